/*
 * Handles the events of a machine settings form built on a C1 ribbon form: load-time setup, tab
 * and panel switching, machine-type editing, the Addin write buttons, the tool changer start
 * button, tool-test positioning and tool measuring. Many handlers set control states from
 * ConfigSettings.DetachCommand lookups, turning the numeric result into a flag by comparing it
 * with zero, so any nonzero value gives true. The write paths share one sequence: six
 * Addin.DetachCommand calls on values MenuProvider takes from sourceKeep, then Group.DetachCommand
 * on sourceKeep, with a failure there kept in a local and reported so the rest of the handler
 * still runs. Profile reloads run in a fixed order: MethodStream on Main.Cxml with a
 * Main.m_profiles entry, a call on Main.Paramet, then BitmapService on Main.Cxml with another
 * entry. Each handler's outer catch hands the exception, the form, sender and arguments, plus any
 * kept value, to a BitmapSet method and then rethrows.
 */
namespace RoutePro3000 {
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.IO;
    using System.Drawing.Imaging;
    using System.Security.Cryptography;
    using System.Timers;
    using System.Media;
    using System.Management;

    public partial class GlobalMachineSettings : C1.Win.C1Ribbon.C1RibbonForm {
        [System.STAThread]
        private void DetachCommand( object sender, System.EventArgs e ) {
            try {
            }
            catch( System.Exception c ) {
                // The bare throw after reporting keeps the original stack trace for whoever raised
                // the event.
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        private void SplitDisk( object sender, System.EventArgs e ) {
            try {
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        private void SortXmlFile( object sender, System.EventArgs e ) {
            try {
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        /// <summary>
        /// Overloads the EventArgs handler of the same name; C# picks this one for handlers wired
        /// with RibbonEventArgs, since the two differ only in argument type.
        /// </summary>
        private void DetachCommand( object sender, C1.Win.C1Ribbon.RibbonEventArgs e ) {
            try {
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        private void HideToolbox( object sender, System.EventArgs e ) {
            try {
                // The ribbon flag comes from lookup 4324 compared with zero.
                NetworkLoader.DetachCommand(ribbon,ConfigSettings.DetachCommand(4324)!=0);
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        private void RemoveDrive( object sender, System.EventArgs e ) {
            try {
                // Same pattern as HideToolbox but with its own lookup, so the two handlers can
                // leave the ribbon in different states.
                NetworkLoader.DetachCommand(ribbon,ConfigSettings.DetachCommand(4328)!=0);
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        public void test_Load( object sender, System.EventArgs e ) {
            try {
                // Main.cam1 is set before any branching, so it is applied whatever the CCD type.
                NetworkScope.DetachCommand(Main.cam1,ConfigSettings.DetachCommand(4332)!=0);

                // Globals.NewCCDtype picks between two lookup sets for the same WindowStack
                // controls; only the new-type branch touches the six controls addressToken through
                // lineMap.
                if( Globals.NewCCDtype ) {
                    WindowStack.DetachCommand(queryID,ConfigSettings.DetachCommand(4336)!=0);
                    WindowStack.DetachCommand(generatorInstance,ConfigSettings.DetachCommand(4340)!=0);
                    WindowStack.DetachCommand(parentValues,ConfigSettings.DetachCommand(4344)!=0);
                    WindowStack.DetachCommand(uriToken,ConfigSettings.DetachCommand(4348)!=0);

                    // Both arms set the same six controls and differ only in which lookups supply
                    // their flags, chosen by comparing Globals.MachineType with a lookup value.
                    if( Globals.MachineType == ConfigSettings.DetachCommand(4352) ) {
                        WindowStack.DetachCommand(addressToken,ConfigSettings.DetachCommand(4356)!=0);
                        WindowStack.DetachCommand(managerLength,ConfigSettings.DetachCommand(4360)!=0);
                        WindowStack.DetachCommand(wrapperCollection,ConfigSettings.DetachCommand(4364)!=0);
                        WindowStack.DetachCommand(activeLog,ConfigSettings.DetachCommand(4368)!=0);
                        WindowStack.DetachCommand(parentAddress,ConfigSettings.DetachCommand(4372)!=0);
                        WindowStack.DetachCommand(lineMap,ConfigSettings.DetachCommand(4376)!=0);
                    }
                    else {
                        WindowStack.DetachCommand(addressToken,ConfigSettings.DetachCommand(4380)!=0);
                        WindowStack.DetachCommand(managerLength,ConfigSettings.DetachCommand(4384)!=0);
                        WindowStack.DetachCommand(wrapperCollection,ConfigSettings.DetachCommand(4388)!=0);
                        WindowStack.DetachCommand(activeLog,ConfigSettings.DetachCommand(4392)!=0);
                        WindowStack.DetachCommand(parentAddress,ConfigSettings.DetachCommand(4396)!=0);
                        WindowStack.DetachCommand(lineMap,ConfigSettings.DetachCommand(4400)!=0);
                    }

                    WindowStack.DetachCommand(lineSet,ConfigSettings.DetachCommand(4404)!=0);
                    WindowStack.DetachCommand(containerDisposed,ConfigSettings.DetachCommand(4408)!=0);

                    // NewCCDMSXYTORQUE_7001 and NewCCDMSZTORQUE_7001 are set in both CCD branches,
                    // each branch using its own lookups.
                    ReferenceTree.DetachCommand(NewCCDMSXYTORQUE_7001,ConfigSettings.DetachCommand(4412)!=0);
                    ReferenceTree.DetachCommand(NewCCDMSZTORQUE_7001,ConfigSettings.DetachCommand(4416)!=0);
                }
                else {
                    // StubQueue.DetachCommand on RCBSMC2014 returns a bool that selects which of
                    // two lookup sets drives the four WindowStack controls.
                    if( StubQueue.DetachCommand(RCBSMC2014) ) {
                        WindowStack.DetachCommand(queryID,ConfigSettings.DetachCommand(4420)!=0);
                        WindowStack.DetachCommand(parentValues,ConfigSettings.DetachCommand(4424)!=0);
                        WindowStack.DetachCommand(generatorInstance,ConfigSettings.DetachCommand(4428)!=0);
                        WindowStack.DetachCommand(uriToken,ConfigSettings.DetachCommand(4432)!=0);
                    }
                    else {
                        WindowStack.DetachCommand(queryID,ConfigSettings.DetachCommand(4436)!=0);
                        WindowStack.DetachCommand(parentValues,ConfigSettings.DetachCommand(4440)!=0);
                        WindowStack.DetachCommand(generatorInstance,ConfigSettings.DetachCommand(4444)!=0);
                        WindowStack.DetachCommand(uriToken,ConfigSettings.DetachCommand(4448)!=0);
                    }

                    WindowStack.DetachCommand(lineSet,ConfigSettings.DetachCommand(4452)!=0);
                    WindowStack.DetachCommand(containerDisposed,ConfigSettings.DetachCommand(4456)!=0);

                    ReferenceTree.DetachCommand(NewCCDMSXYTORQUE_7001,ConfigSettings.DetachCommand(4460)!=0);
                    ReferenceTree.DetachCommand(NewCCDMSZTORQUE_7001,ConfigSettings.DetachCommand(4464)!=0);
                }
            }
            catch( System.Exception g ) {
                BitmapSet.SplitDisk( g, this, sender, e );
                throw ;
            }
        }


        private void ReplaceBuilder( object sender, System.EventArgs e ) {
            // c stays null unless the inner write block fails; the outer reporter receives it so
            // it can see that earlier failure.
            System.Exception c = null;

            try {
                try {
                // Each call passes Addin.DetachCommand a value MenuProvider reads from sourceKeep
                // at one lookup index, plus a second lookup value; they run in order and the first
                // throw skips the rest.
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4468)),ConfigSettings.DetachCommand(4472));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4476)),ConfigSettings.DetachCommand(4480));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4484)),ConfigSettings.DetachCommand(4488));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4492)),ConfigSettings.DetachCommand(4496));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4500)),ConfigSettings.DetachCommand(4504));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4508)),ConfigSettings.DetachCommand(4512));

                    // Reached only when all six writes succeed.
                    Group.DetachCommand( sourceKeep );
                }
                catch( System.Exception s ) {
                    // The exception is kept instead of rethrown, so the panel and profile steps
                    // below still run; it reaches BitmapSet only if a later step throws.
                    c = s;

                    // FunctionInvoker gets text PathQueue builds from
                    // StreamInvoker.DetachCommand(12420) and DiskQueue's result for the exception,
                    // plus a lookup value.
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420),DiskQueue.DetachCommand(c)),ConfigSettings.DetachCommand(4516));
                }

                // panel1 is set whether or not the writes failed.
                ComponentContext.DetachCommand(panel1,ConfigSettings.DetachCommand(4520)!=0);

                // The three reload calls run in this order; a throw in any of them skips the rest
                // and goes to the outer catch together with c.
                MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4524)]));
                PaneFactory.DetachCommand(Main.Paramet,"");
                BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4528)]));
            }
            catch( System.Exception ay ) {
                // This BitmapSet overload also takes c, which is null unless the inner writes
                // failed.
                BitmapSet.ReplaceBuilder( ay, this, sender, e, c ); throw ;
            }
        }


        private void TestPage( object sender, System.EventArgs e ) {
            // Same structure as ReplaceBuilder with its own lookups, but it leaves panel1 alone
            // and uses SymbolStack rather than PaneFactory on Main.Paramet.
            System.Exception c = null;

            try {
                try {
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4532)),ConfigSettings.DetachCommand(4536));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4540)),ConfigSettings.DetachCommand(4544));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4548)),ConfigSettings.DetachCommand(4552));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4556)),ConfigSettings.DetachCommand(4560));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4564)),ConfigSettings.DetachCommand(4568));
                Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4572)),ConfigSettings.DetachCommand(4576));

                    Group.DetachCommand( sourceKeep );
                }
                catch( System.Exception s ) {
                    c = s;

                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420),DiskQueue.DetachCommand(c)),ConfigSettings.DetachCommand(4580));
                }

                MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4584)]));
                SymbolStack.DetachCommand(Main.Paramet,"");
                BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4588)]));
            }
            catch( System.Exception ay ) {
                BitmapSet.ReplaceBuilder( ay, this, sender, e, c ); throw ;
            }
        }


        private void Check( object sender, System.EventArgs e ) {
            try {
                // Sets panel1 and fourteen tab flags straight from lookups, without the Globals
                // feature checks that appMenuButton2_Click applies.
                ComponentContext.DetachCommand(panel1,ConfigSettings.DetachCommand(4592)!=0);
                WindowOptions.DetachCommand(RTxyMotor_6904,ConfigSettings.DetachCommand(4596)!=0);
                WindowOptions.DetachCommand(tableTab,ConfigSettings.DetachCommand(4600)!=0);
                WindowOptions.DetachCommand(motorZTab,ConfigSettings.DetachCommand(4604)!=0);
                WindowOptions.DetachCommand(pathPosition,ConfigSettings.DetachCommand(4608)!=0);
                WindowOptions.DetachCommand(toolTestTab,ConfigSettings.DetachCommand(4612)!=0);
                WindowOptions.DetachCommand(optionsTab,ConfigSettings.DetachCommand(4616)!=0);
                WindowOptions.DetachCommand(RTatc_6907,ConfigSettings.DetachCommand(4620)!=0);
                WindowOptions.DetachCommand(RTlaser,ConfigSettings.DetachCommand(4624)!=0);
                WindowOptions.DetachCommand(RTmanufacturer,ConfigSettings.DetachCommand(4628)!=0);
                WindowOptions.DetachCommand(RTDispense,ConfigSettings.DetachCommand(4632)!=0);
                WindowOptions.DetachCommand(RTdealer,ConfigSettings.DetachCommand(4636)!=0);
                WindowOptions.DetachCommand(RTbarcodeSpecial,ConfigSettings.DetachCommand(4640)!=0);
                WindowOptions.DetachCommand(RTQRcode,ConfigSettings.DetachCommand(4644)!=0);
                // The lookup value is cast straight to DockStyle, so it must hold one of that
                // enum's values; scannerTab is set after docking.
                GroupOptions.DetachCommand(panel1,(System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(4648));
                WindowOptions.DetachCommand(scannerTab,ConfigSettings.DetachCommand(4652)!=0);
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        private void ListWindow( object sender, System.EventArgs e ) {
            try {
                // FileInfoAdapter gets Main.Paramet and the text from
                // StreamInvoker.DetachCommand(27186).
                FileInfoAdapter.DetachCommand(Main.Paramet,StreamInvoker.DetachCommand(27186));                
            }
            catch( System.Exception g ) {
                BitmapSet.SplitDisk( g, this, sender, e ); throw ;
            }
        }


        private void AllocateDirectory( object sender, System.EventArgs e ) {
            try {
                // Same three-step reload as the write handlers, but SymbolStack gets the
                // StreamInvoker.DetachCommand(27186) text instead of an empty string.
                MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4656)]));

                SymbolStack.DetachCommand(Main.Paramet,StreamInvoker.DetachCommand(27186));
                BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4660)]));
            }
            catch( System.Exception r ) {
                BitmapSet.SplitDisk( r, this, sender, e ); throw ;
            }
        }


        private void appMenuButton2_Click( object sender, System.EventArgs e ) {
            try {
                // A fixed group of tabs is set first; the optional feature tabs below each depend
                // on a Globals flag and a StubQueue test.
                ComponentContext.DetachCommand(panel1,ConfigSettings.DetachCommand(4664)!=0);
                WindowOptions.DetachCommand(RTxyMotor_6904,ConfigSettings.DetachCommand(4668)!=0);
                WindowOptions.DetachCommand(tableTab,ConfigSettings.DetachCommand(4672)!=0);
                WindowOptions.DetachCommand(motorZTab,ConfigSettings.DetachCommand(4676)!=0);
                WindowOptions.DetachCommand(pathPosition,ConfigSettings.DetachCommand(4680)!=0);
                WindowOptions.DetachCommand(toolTestTab,ConfigSettings.DetachCommand(4684)!=0);
                WindowOptions.DetachCommand(RTatc_6907,ConfigSettings.DetachCommand(4688)!=0);
                WindowOptions.DetachCommand(scannerTab,ConfigSettings.DetachCommand(4692)!=0);

                // Two-level test: the inner else and the outer else both use lookup 4700, so only
                // Globals.Dealer true with StubQueue true on RCBdealer yields lookup 4696.
                if( Globals.Dealer ) {
                    if( StubQueue.DetachCommand(RCBdealer) ) {
                        WindowOptions.DetachCommand(RTdealer,ConfigSettings.DetachCommand(4696)!=0);
                    }
                    else {
                        WindowOptions.DetachCommand(RTdealer,ConfigSettings.DetachCommand(4700)!=0);
                    }
                }
                else {
                    WindowOptions.DetachCommand(RTdealer,ConfigSettings.DetachCommand(4700)!=0);
                }

                WindowOptions.DetachCommand(optionsTab,ConfigSettings.DetachCommand(4704)!=0);

                // Same two-level pattern as the dealer tab; both fallback paths use lookup 4712.
                if( Globals.Manufacturer ) {
                    if( StubQueue.DetachCommand(RCBmanufacturer) ) {
                        WindowOptions.DetachCommand(RTmanufacturer,ConfigSettings.DetachCommand(4708)!=0);
                    }
                    else {
                        WindowOptions.DetachCommand(RTmanufacturer,ConfigSettings.DetachCommand(4712)!=0);
                    }
                }
                else {
                    WindowOptions.DetachCommand(RTmanufacturer,ConfigSettings.DetachCommand(4712)!=0);
                }

                // Laser tab: lookup 4716 only when Globals.LaserPro and the RCBlaser test are both
                // true, 4720 otherwise.
                if( Globals.LaserPro ) {
                    if( StubQueue.DetachCommand(RCBlaser) ) {
                        WindowOptions.DetachCommand(RTlaser,ConfigSettings.DetachCommand(4716)!=0);
                    }
                    else {
                        WindowOptions.DetachCommand(RTlaser,ConfigSettings.DetachCommand(4720)!=0);
                    }
                }
                else {
                    WindowOptions.DetachCommand(RTlaser,ConfigSettings.DetachCommand(4720)!=0);
                }

                // Dispense tab: lookup 4724 only when Globals.DispPro and the RCBdispense test are
                // both true, 4728 otherwise.
                if( Globals.DispPro ) {
                    if( StubQueue.DetachCommand(RCBdispense) ) {
                        WindowOptions.DetachCommand(RTDispense,ConfigSettings.DetachCommand(4724)!=0);
                    }
                    else {
                        WindowOptions.DetachCommand(RTDispense,ConfigSettings.DetachCommand(4728)!=0);
                    }
                }
                else {
                    WindowOptions.DetachCommand(RTDispense,ConfigSettings.DetachCommand(4728)!=0);
                }

                // Special barcode tab: lookup 4732 only when both tests pass, 4736 otherwise.
                if( Globals.BarcodeSpecial ) {
                    if( StubQueue.DetachCommand(RCBBarcodeSpecial) ) {
                        WindowOptions.DetachCommand(RTbarcodeSpecial,ConfigSettings.DetachCommand(4732)!=0);
                    }
                    else {
                        WindowOptions.DetachCommand(RTbarcodeSpecial,ConfigSettings.DetachCommand(4736)!=0);
                    }
                }
                else {
                    WindowOptions.DetachCommand(RTbarcodeSpecial,ConfigSettings.DetachCommand(4736)!=0);
                }

                // QR code tab: lookup 4740 only when Globals.QR_code and the RCBqrCode test are
                // both true, 4744 otherwise.
                if( Globals.QR_code ) {
                    if( StubQueue.DetachCommand(RCBqrCode) ) {
                        WindowOptions.DetachCommand(RTQRcode,ConfigSettings.DetachCommand(4740)!=0);
                    }
                    else {
                        WindowOptions.DetachCommand(RTQRcode,ConfigSettings.DetachCommand(4744)!=0);
                    }
                }
                else {
                    WindowOptions.DetachCommand(RTQRcode,ConfigSettings.DetachCommand(4744)!=0);
                }

                // Docking comes last here, after every tab flag, while Check docks before its
                // final scanner tab.
                GroupOptions.DetachCommand(panel1,(System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(4748));
            }
            catch( System.Exception r ) {
                BitmapSet.SplitDisk( r, this, sender, e ); throw ;
            }
        }


        private void GenerateConnection( object sender, System.EventArgs e ) {
            try {
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        private void label2_6901_MouseClick( object sender, MouseEventArgs e ) {
            try {
                // label2_6901 feeds MachineType_6901 here. CleanFile links them in the opposite
                // direction, and MachineType_6901_Leave switches the MachineType_6901 state back.
                Method.DetachCommand(MachineType_6901,VectorStack.DetachCommand(label2_6901));
                // MachineType_6901 takes its flag from lookup 4752 here; the Leave handler uses
                // 4756 for the same control.
                ComponentContext.DetachCommand(MachineType_6901,ConfigSettings.DetachCommand(4752)!=0);
            }
            catch( System.Exception g ) {
                BitmapSet.SplitDisk( g, this, sender, e );
                throw;
            }
        }


        private void MachineType_6901_Leave( object sender, System.EventArgs e ) {
            try {
                ComponentContext.DetachCommand(MachineType_6901,ConfigSettings.DetachCommand(4756)!=0);
            }
            catch( System.Exception c ) {
                BitmapSet.SplitDisk( c, this, sender, e ); throw ;
            }
        }


        private void CleanFile( object generatorList, System.EventArgs sessionSet ) {
            // c and e keep exceptions from the two guarded blocks so the handler can go on; e is a
            // local exception, not the event arguments, which arrive as sessionSet.
            System.Exception c = null, e = null;

            try {
                // With Globals.SkipEvent set, the handler returns before touching anything,
                // including both MethodInvokerAdapter calls.
                if( Globals.SkipEvent ) {
                    return;
                }

                // The form is passed to MethodInvokerAdapter with
                // DockingPaneSettings.DetachCommand() here and with DomainLoader.DetachCommand()
                // at the end; a throw from an unguarded step in between skips the closing call.
                MethodInvokerAdapter.DetachCommand(this,DockingPaneSettings.DetachCommand());

                try {
                    // For the new CCD type, a matching Globals.MachineType sets the field to one
                    // lookup value; otherwise the field is replaced only when its number is below
                    // one lookup or equal to another.
                    if( Globals.NewCCDtype ) {
                        if( Globals.MachineType == ConfigSettings.DetachCommand(4760) ) {
                            SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,ConfigSettings.DetachCommand(4764));
                        }
                        else if( AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901) < ConfigSettings.DetachCommand(4768) ||
                            AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901) == ConfigSettings.DetachCommand(4772) ) {
                            SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,ConfigSettings.DetachCommand(4776));
                        }
                    }
                    else {
                        // Without the new CCD type, the field is replaced only when its number is
                        // above a lookup limit.
                        if( AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901) > ConfigSettings.DetachCommand(4780) ) {
                            SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,ConfigSettings.DetachCommand(4784));
                        }
                    }
                }
                catch( System.Exception s ) {
                    // A failure while adjusting the machine type is kept and does not stop the ATC
                    // settings call.
                    c = s;
                }

                try {
                    // ServerEditor receives the ATC settings together with this handler's own
                    // sender, arguments and an empty string.
                    ServerEditor.DetachCommand(Main.ATCSettings,generatorList,sessionSet,"");
                }
                catch( System.Exception t ) {
                    e = t;
                }

                // These two steps have no inner guard, so a throw here skips the profile reload
                // and the closing MethodInvokerAdapter call.
                ComponentContext.DetachCommand(MachineType_6901,ConfigSettings.DetachCommand(4788)!=0);
                Method.DetachCommand(label2_6901,VectorStack.DetachCommand(MachineType_6901));

                try {
                    // SkipMachineReading gets one lookup before the reload and is overwritten by
                    // another only if the reload throws.
                    SkipMachineReading = ConfigSettings.DetachCommand(4792)!=0;

                    MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4796)]));
                    SymbolStack.DetachCommand(Main.Paramet,"");
                    BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4800)]));
                }
                catch( System.Exception ) { // eg machine parameters not defined
                    // This exception is swallowed and never reaches the BitmapSet reporter.
                    SkipMachineReading = ConfigSettings.DetachCommand(4804)!=0;
                }

                MethodInvokerAdapter.DetachCommand(this,DomainLoader.DetachCommand());
            }
            catch( System.Exception @do ) {
                BitmapSet.SortXmlFile( @do, this, generatorList, sessionSet, c, e ); throw ;
            }
        }


        private void c1Button1_Click( object sender, System.EventArgs e ) {
            try {
                // If tool-test calibration is active, it is switched off and CalibrateToolTest_Click runs
                // before the settings are saved and the controls are reset.
                if( ControlEditor.DetachCommand(CalibrateToolTest) ) {
                    OptionsInfo.DetachCommand(CalibrateToolTest,ConfigSettings.DetachCommand(4808)!=0);

                    CalibrateToolTest_Click( sender, e );
                }

                // Here the ATC settings call runs after calibration is ended; c1Button2_Click runs it
                // before.
                SymbolFactory.DetachCommand(Main.ATCSettings);

                // The reload uses PaneFactory on Main.Paramet, as ReplaceBuilder does, and then
                // ActivityScope passes this event's sender and arguments to Main.MainForm.
                MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4812)]));
                PaneFactory.DetachCommand(Main.Paramet,"");
                BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(4816)]));
                ActivityScope.DetachCommand(Main.MainForm,sender,e);

                // The checkbox, groups, ribbon and CalibrateToolTest are reset from lookups
                // whether or not the calibration branch above ran.
                Node.DetachCommand(calibrationCheckBox,ConfigSettings.DetachCommand(4820)!=0);
                SelectionDesigner.DetachCommand(atcGroup,ConfigSettings.DetachCommand(4824)!=0);
                SelectionDesigner.DetachCommand(lineAvailable,ConfigSettings.DetachCommand(4828)!=0);
                SelectionDesigner.DetachCommand(variableInstance,ConfigSettings.DetachCommand(4832)!=0);

                OptionsInfo.DetachCommand(CalibrateToolTest,ConfigSettings.DetachCommand(4836)!=0);
                SelectionDesigner.DetachCommand(ToolTestCalibrationGroup,ConfigSettings.DetachCommand(4840)!=0);
                SelectionDesigner.DetachCommand(nextGenerator,ConfigSettings.DetachCommand(4844)!=0);
                StubSettings.DetachCommand(ribbon,ConfigSettings.DetachCommand(4848)!=0);
                // ControlConverter on the form is the last step.
                ControlConverter.DetachCommand(this);
            }
            catch( System.Exception p ) {
                BitmapSet.SplitDisk( p, this, sender, e ); throw ;
            }
        }


        private void atcStartButton_Click( object sender, System.EventArgs e ) {
            // c is declared outside the try so its last value reaches the reporter, showing how
            // far the slot loop got.
            int c = 0;

            try {
                FunctionHelper.DetachCommand(Main.ATCSettings);
                // EmulatorSet gets the value ConnectionDictionary reads from the ATC grid and the
                // number ComponentInfo derives from NrATCslots_6913 plus a lookup offset.
                EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(Main.ATCSettings._flex),ComponentInfo.DetachCommand(ServerOptions.DetachCommand(NrATCslots_6913))+ConfigSettings.DetachCommand(4852));

                // c starts at one lookup and steps by another while ControlSet compares
                // PackageInvoker(c) with the slot count from FileList.
                c = ConfigSettings.DetachCommand(4856);

                // The loop bound reads NrATCslots_6913 through Main.GMachineSettings, while the
                // call above reads this form's field; they agree when this form is that instance.
                while( ControlSet.DetachCommand(PackageInvoker.DetachCommand(c),FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913))) ) {
                    // Each pass hands AddinHelper the grid, c plus an offset, a fixed lookup and c
                    // itself.
                    AddinHelper.DetachCommand(Main.ATCSettings._flex,c+ConfigSettings.DetachCommand(4860),ConfigSettings.DetachCommand(4864),c);
                    c += ConfigSettings.DetachCommand(4868);
                }

                // Three entries taken from the grid by index lookups are flagged through
                // ToolboxProvider, then c1Button2 on the ATC form is set.
                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex),ConfigSettings.DetachCommand(4872)),ConfigSettings.DetachCommand(4876)!=0);
                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex),ConfigSettings.DetachCommand(4880)),ConfigSettings.DetachCommand(4884)!=0);
                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex),ConfigSettings.DetachCommand(4888)),ConfigSettings.DetachCommand(4892)!=0);
                ComponentContext.DetachCommand(Main.ATCSettings.c1Button2,ConfigSettings.DetachCommand(4896)!=0);
            }
            catch( System.Exception ax ) {
                BitmapSet.ReplaceBuilder( ax, this, sender, e, c ); throw ;
            }
        }


        public void GotoToolTestPosition( object sender, System.EventArgs e ) {
            try {
                // Returns at once while Globals.HandleEscape is set, before any SE field is
                // written.
                if( Globals.HandleEscape ) {
                    return;
                }

                // IconLayout combines each tool-test position field with the matching BoX or BoY
                // offset, and DatabaseQueue turns the result into the number stored in SE.XX or
                // SE.YY.
                SE.XX = PackageDictionary.DetachCommand(DatabaseQueue.DetachCommand(IconLayout.DetachCommand(ServerOptions.DetachCommand(ToolTestXPos_6920),ServerOptions.DetachCommand(Main.GMachineSettings.BoXOffset_6911))));
                SE.YY = ServerSerializer.DetachCommand(DatabaseQueue.DetachCommand(IconLayout.DetachCommand(ServerOptions.DetachCommand(ToolTestYPos_6920),ServerOptions.DetachCommand(Main.GMachineSettings.BoYOffset_6911))));

                // SE.XXt uses the tool-test X without the offset, less a btr amount, while SE.YYt
                // copies SE.YY, so the Y offset is kept in both.
                SE.XXt = PackageDictionary.DetachCommand(DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(ToolTestXPos_6920)))-PackageDictionary.DetachCommand(ConfigSettings.btr(4900));
                SE.YYt = SE.YY;
                // SF and SM come from the strokefree_6910 and StrokeLimit_6910 fields of
                // Main.GMachineSettings.
                SE.SF =DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.strokefree_6910));
                SE.SM =DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));

                // The current X and Y are read from the main form, each multiplied by a btr
                // factor, and the int cast drops the fraction.
                IconManager.DetachCommand(Main.m_viewer,(int)(DatabaseQueue.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.CurXpos_4907))*ConfigSettings.btr(4904)),
                    (int)(DatabaseQueue.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.CurYpos_4907))*ConfigSettings.btr(4908)));

                // Only SE.IntReq differs between the two cases; the coordinates above are set
                // either way.
                if( Globals.HomePosDone ) // check home position is done. 
                {
                    SE.IntReq = StreamInvoker.DetachCommand(27203);
                }
                else
                {
                    SE.IntReq = StreamInvoker.DetachCommand(27377);
                }

                // DeploymentConverter runs only after every SE field for this move is set.
                DeploymentConverter.DetachCommand();

                int rc = TextFileQueue.DetachCommand(Main.MainForm,ConfigSettings.DetachCommand(4912),ConfigSettings.DetachCommand(4916));
                ConfigSettings.DetachCommand(4920);
            }
            catch( System.Exception sm ) {
                BitmapSet.SplitDisk( sm, this, sender, e ); throw ;
            }
        }


        private void c1Button2_Click( object sender, System.EventArgs e ) {
            // c keeps a failure from the Addin writes and is passed to ReplaceBuilder only if a
            // later step throws.
            System.Exception c = null;

            try {
                SymbolFactory.DetachCommand(Main.ATCSettings);

                // Same calibration shutdown as c1Button1_Click. It runs before the Addin saves so that
                // calibration is not left active while they run.
                if( ControlEditor.DetachCommand(CalibrateToolTest) ) {
                    OptionsInfo.DetachCommand(CalibrateToolTest,ConfigSettings.DetachCommand(4924)!=0);

                    CalibrateToolTest_Click( sender, e );
                }

                try {
                    Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4928)),ConfigSettings.DetachCommand(4932));
                    Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4936)),ConfigSettings.DetachCommand(4940));
                    Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4944)),ConfigSettings.DetachCommand(4948));
                    Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4952)),ConfigSettings.DetachCommand(4956));
                    Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4960)),ConfigSettings.DetachCommand(4964));
                    Addin.DetachCommand(MenuProvider.DetachCommand(sourceKeep,ConfigSettings.DetachCommand(4968)),ConfigSettings.DetachCommand(4972));

                    Group.DetachCommand( sourceKeep );
                }
                catch( System.Exception t ) {
                    c = t;

                    // Reported the same way as in ReplaceBuilder, after which the handler goes on.
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420),DiskQueue.DetachCommand(c)),ConfigSettings.DetachCommand(4976));
                }

                ComponentContext.DetachCommand(panel1,ConfigSettings.DetachCommand(4980)!=0);
                // This path skips the profile reload that c1Button1_Click performs before this call.
                ActivityScope.DetachCommand(Main.MainForm,sender,e);

                // Same reset sequence as c1Button1_Click, with its own lookup values.
                Node.DetachCommand(calibrationCheckBox,ConfigSettings.DetachCommand(4984)!=0);
                SelectionDesigner.DetachCommand(atcGroup,ConfigSettings.DetachCommand(4988)!=0);
                SelectionDesigner.DetachCommand(lineAvailable,ConfigSettings.DetachCommand(4992)!=0);
                SelectionDesigner.DetachCommand(variableInstance,ConfigSettings.DetachCommand(4996)!=0);

                OptionsInfo.DetachCommand(CalibrateToolTest,ConfigSettings.DetachCommand(5000)!=0);
                SelectionDesigner.DetachCommand(ToolTestCalibrationGroup,ConfigSettings.DetachCommand(5004)!=0);
                SelectionDesigner.DetachCommand(nextGenerator,ConfigSettings.DetachCommand(5008)!=0);
                StubSettings.DetachCommand(ribbon,ConfigSettings.DetachCommand(5012)!=0);
                ControlConverter.DetachCommand(this);
            }

            catch( System.Exception y ) {
                BitmapSet.ReplaceBuilder( y, this, sender, e, c ); throw ;
            }
        }


        /// <summary>
        /// mode plays no part in the move; it is only passed to DatabaseDesigner at the end and to
        /// the reporter.
        /// </summary>
        public void MeasureTool( object sender, System.EventArgs e, bool mode ) {
            try {
                if( Globals.HandleEscape ) {
                    return;
                }

                // The Z target is the stroke limit from DatabaseQueue less a btr amount, passed
                // through ContextSite into SE.ZZ.
                SE.ZZ =ContextSite.DetachCommand(DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910))-ConfigSettings.btr(5016));
                // Speed and request texts come from StreamInvoker before DeploymentConverter runs.
                SE.ZtoolSpeed = StreamInvoker.DetachCommand(27721);
                SE.IntReq = StreamInvoker.DetachCommand(27728);

                DeploymentConverter.DetachCommand();

                // A TextFileQueue result above the lookup threshold ends the handler without
                // calling DatabaseDesigner.
                if( TextFileQueue.DetachCommand(Main.MainForm,ConfigSettings.DetachCommand(5020),ConfigSettings.DetachCommand(5024)) > ConfigSettings.DetachCommand(5028) )
                {
                    return;
                }

                // HandleEscape is checked again after TextFileQueue returns, so an escape raised
                // while it ran also skips DatabaseDesigner.
                if( Globals.HandleEscape ) {
                    return;
                }

                DatabaseDesigner.DetachCommand(this,mode);
            }
            catch( System.Exception t ) {
                // mode goes to the reporter in the place the other handlers use for a kept
                // exception.
                BitmapSet.ReplaceBuilder( t, this, sender, e, mode ); throw ;
            }
        }
    }
}
