/*
 * Drives a camera form: it passes looked-up texts to its controls, sets the controls' starting
 * states from ConfigSettings keys, and gathers Camera objects from bku when the form is shown. It
 * also handles mouse, key and button events over the picture boxes. CameraForm_Shown hands each
 * camera to comboBoxCameras_4918, selects an index, then calls GetStartWaardes and several of the
 * form's own handlers directly. The click and button handlers share fields such as bku, bko, bkz,
 * bla, bji and vsw_4922, and forward work to Main.MainForm. Every method passes a caught
 * exception, with this form and sometimes its locals, to a BitmapSet method and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DockFloat.Docking;
using TouchlessLib;

namespace RoutePro3000
{
    public partial class CameraForm : DockContent
    {
        /// <summary>
        /// Each line builds a lookup result and hands it to a control. ConfigSettings.DetachCommand
        /// turns an integer key into a value, which ProjectInfo.DetachCommand takes together with
        /// Main.LT and a StreamInvoker.DetachCommand key. The calls run in sequence, so if one
        /// throws, every control after it is left untouched and the exception goes to the catch at
        /// the end.
        /// </summary>
        public void SetTranslation()
        {
            try
            {
                // Method.DetachCommand takes only the control and the lookup result. The
                // ConfigSettings keys rise by 4 per line, from 119016 here to 119180 at
                // previousNames, so each line has its own key.
                Method.DetachCommand(nextSyncObject, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119016), StreamInvoker.DetachCommand(166744)));
                // StreamInvoker key 166600 is also passed for parentVariable and lastQuery, so
                // these three controls receive lookups made with the same key.
                Method.DetachCommand(rootLock, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119020), StreamInvoker.DetachCommand(166600)));
                Method.DetachCommand(namesToken, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119024), StreamInvoker.DetachCommand(57979)));
                Method.DetachCommand(labelWidth, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119028), StreamInvoker.DetachCommand(4774)));
                Method.DetachCommand(pathPosition, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119032), StreamInvoker.DetachCommand(167070)));
                Method.DetachCommand(labelEye, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119036), StreamInvoker.DetachCommand(60443)));
                Method.DetachCommand(filterCache, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119040), StreamInvoker.DetachCommand(109414)));
                Method.DetachCommand(versionCount, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119044), StreamInvoker.DetachCommand(66065)));
                Method.DetachCommand(userDataInitialized, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119048), StreamInvoker.DetachCommand(168004)));
                Method.DetachCommand(parentVariable, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119052), StreamInvoker.DetachCommand(166600)));
                // Key 32958 is passed again for wrapperInstance two lines below.
                Method.DetachCommand(nextGenerator, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119056), StreamInvoker.DetachCommand(32958)));
                Method.DetachCommand(lastQuery, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119060), StreamInvoker.DetachCommand(166600)));
                Method.DetachCommand(wrapperInstance, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119064), StreamInvoker.DetachCommand(32958)));
                // Same StreamInvoker key, 166744, as nextSyncObject at the top.
                Method.DetachCommand(lineAvailable, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119068), StreamInvoker.DetachCommand(166744)));
                Method.DetachCommand(optionsPosition, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119072), StreamInvoker.DetachCommand(109397)));
                Method.DetachCommand(groupBoxView, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119076), StreamInvoker.DetachCommand(167124)));
                Method.DetachCommand(groupBoxCamera, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119080), StreamInvoker.DetachCommand(166299)));
                Method.DetachCommand(groupBoxWidth, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119084), StreamInvoker.DetachCommand(166460)));
                Method.DetachCommand(groupBoxArc2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119088), StreamInvoker.DetachCommand(166589)));
                Method.DetachCommand(groupBoxArc1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119092), StreamInvoker.DetachCommand(166757)));
                Method.DetachCommand(sessionSet, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119096), StreamInvoker.DetachCommand(166911)));
                Method.DetachCommand(GBcalibratie, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119100), StreamInvoker.DetachCommand(167954)));
                Method.DetachCommand(comboBoxCameras_4918, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119104), StreamInvoker.DetachCommand(167431)));
                Method.DetachCommand(CBcameraFlipY_4920, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119108), StreamInvoker.DetachCommand(167263)));
                Method.DetachCommand(CBcameraFlipX_4921, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119112), StreamInvoker.DetachCommand(167343)));
                Method.DetachCommand(CBoverview_4919, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119116), StreamInvoker.DetachCommand(167192)));
                // From here SymbolScope.DetachCommand is used; it also takes the shared toolTip
                // field as its first argument, unlike Method.DetachCommand.
                SymbolScope.DetachCommand(toolTip, PnlColor_4936, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119120), StreamInvoker.DetachCommand(166538)));
                SymbolScope.DetachCommand(toolTip, CBcrossHair_4928, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119124), StreamInvoker.DetachCommand(166965)));
                // CBarc1Vis_4929 two lines below uses the same StreamInvoker key, 166704.
                SymbolScope.DetachCommand(toolTip, CBarc2Vis_4933, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119128), StreamInvoker.DetachCommand(166704)));
                SymbolScope.DetachCommand(toolTip, CBarc2Sync_4934, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119132), StreamInvoker.DetachCommand(166634)));
                SymbolScope.DetachCommand(toolTip, CBarc1Vis_4929, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119136), StreamInvoker.DetachCommand(166704)));
                SymbolScope.DetachCommand(toolTip, CBarc1Sync_4930, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119140), StreamInvoker.DetachCommand(166799)));
                SymbolScope.DetachCommand(toolTip, button2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119144), StreamInvoker.DetachCommand(168628)));
                SymbolScope.DetachCommand(toolTip, CalDist, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119148), StreamInvoker.DetachCommand(169264)));
                SymbolScope.DetachCommand(toolTip, CalibrationFact, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119152), StreamInvoker.DetachCommand(170184)));
                // textLeft and textRight are kept in fields rather than set on a control. Code that reads
                // them sees the text from the most recent call of this method.
                textLeft = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119156), StreamInvoker.DetachCommand(170420));
                textRight = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119160), StreamInvoker.DetachCommand(170447));
                // After buttonApply, the last four lines go back to Method.DetachCommand without
                // toolTip.
                SymbolScope.DetachCommand(toolTip, buttonApply, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119164), StreamInvoker.DetachCommand(170460)));
                Method.DetachCommand(DistanceCalGroup, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119168), StreamInvoker.DetachCommand(167495)));
                Method.DetachCommand(nextCaption, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119172), StreamInvoker.DetachCommand(167551)));
                Method.DetachCommand(firstPropStore, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119176), StreamInvoker.DetachCommand(167574)));
                Method.DetachCommand(previousNames, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119180), StreamInvoker.DetachCommand(167891)));
            }
            catch (Exception ex)
            {
                // throw; rethrows the same exception object with its original stack trace, after
                // BitmapSet.DetachCommand has received it along with this form.
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Chooses one of three key sets for the controls' starting states: a calibration branch, a
        /// normal branch, and a fallback that runs when either branch throws. CameraForm_Shown
        /// calls it only after a camera index has been applied.
        /// </summary>
        public void GetStartWaardes()
        {
            try
            {
                try
                {
                    // && short-circuits, so StubQueue.DetachCommand on RCBcalibration is evaluated
                    // only when Globals.PCBcalibrate is true. This branch sets just the three
                    // group boxes, button2 and ribbonBar15. The check-box controls and vsw_4922
                    // keep whatever state they had.
                    if (Globals.PCBcalibrate && StubQueue.DetachCommand(Main.GMachineSettings.RCBcalibration))
                    {
                        // Each bool comes from comparing a ConfigSettings value with zero, so any
                        // non-zero value gives true.
                        StubSettings.DetachCommand(groupBoxView, ConfigSettings.DetachCommand(119184) != 0);
                        StubSettings.DetachCommand(groupBoxArc1, ConfigSettings.DetachCommand(119188) != 0);
                        StubSettings.DetachCommand(groupBoxArc2, ConfigSettings.DetachCommand(119192) != 0);
                        ComponentContext.DetachCommand(button2, ConfigSettings.DetachCommand(119196) != 0);
                        ComponentContext.DetachCommand(Main.MainForm.ribbonBar15, ConfigSettings.DetachCommand(119200) != 0);
                    }
                    else
                    {
                        StubSettings.DetachCommand(groupBoxView, ConfigSettings.DetachCommand(119204) != 0);
                        StubSettings.DetachCommand(groupBoxArc1, ConfigSettings.DetachCommand(119208) != 0);
                        StubSettings.DetachCommand(groupBoxArc2, ConfigSettings.DetachCommand(119212) != 0);
                        ComponentContext.DetachCommand(button2, ConfigSettings.DetachCommand(119216) != 0);
                        // The seven check-box controls go through MenuItemService.DetachCommand,
                        // each with its own key from 119220 to 119244.
                        MenuItemService.DetachCommand(CBoverview_4919, ConfigSettings.DetachCommand(119220) != 0);
                        MenuItemService.DetachCommand(CBarc1Sync_4930, ConfigSettings.DetachCommand(119224) != 0);
                        MenuItemService.DetachCommand(CBarc1Vis_4929, ConfigSettings.DetachCommand(119228) != 0);
                        MenuItemService.DetachCommand(CBarc2Sync_4934, ConfigSettings.DetachCommand(119232) != 0);
                        MenuItemService.DetachCommand(CBarc2Vis_4933, ConfigSettings.DetachCommand(119236) != 0);
                        MenuItemService.DetachCommand(CBcameraFlipX_4921, ConfigSettings.DetachCommand(119240) != 0);
                        MenuItemService.DetachCommand(CBcameraFlipY_4920, ConfigSettings.DetachCommand(119244) != 0);
                        // vsw_4922 is passed back the value
                        // ConditionStreamDiskLayout.DetachCommand reads from it, not a
                        // ConfigSettings value.
                        Page.DetachCommand(vsw_4922, ConditionStreamDiskLayout.DetachCommand(vsw_4922));

                        // ribbonBar15 is handled last in this branch. If an earlier call throws,
                        // it is skipped, and the catch below does not touch it either.
                        ComponentContext.DetachCommand(Main.MainForm.ribbonBar15, ConfigSettings.DetachCommand(119248) != 0);
                    }
                }
                catch (Exception)
                {
                    // An exception from either branch lands here and is not rethrown. The normal
                    // branch's controls, except ribbonBar15, are set again from keys 119252 to
                    // 119292, including any that were already set before the failure. If a call in
                    // here throws, the outer catch reports and rethrows it.
                    StubSettings.DetachCommand(groupBoxView, ConfigSettings.DetachCommand(119252) != 0);
                    StubSettings.DetachCommand(groupBoxArc1, ConfigSettings.DetachCommand(119256) != 0);
                    StubSettings.DetachCommand(groupBoxArc2, ConfigSettings.DetachCommand(119260) != 0);
                    ComponentContext.DetachCommand(button2, ConfigSettings.DetachCommand(119264) != 0);
                    MenuItemService.DetachCommand(CBoverview_4919, ConfigSettings.DetachCommand(119268) != 0);
                    MenuItemService.DetachCommand(CBarc1Sync_4930, ConfigSettings.DetachCommand(119272) != 0);
                    MenuItemService.DetachCommand(CBarc1Vis_4929, ConfigSettings.DetachCommand(119276) != 0);
                    MenuItemService.DetachCommand(CBarc2Sync_4934, ConfigSettings.DetachCommand(119280) != 0);
                    MenuItemService.DetachCommand(CBarc2Vis_4933, ConfigSettings.DetachCommand(119284) != 0);
                    MenuItemService.DetachCommand(CBcameraFlipX_4921, ConfigSettings.DetachCommand(119288) != 0);
                    MenuItemService.DetachCommand(CBcameraFlipY_4920, ConfigSettings.DetachCommand(119292) != 0);
                    Page.DetachCommand(vsw_4922, ConditionStreamDiskLayout.DetachCommand(vsw_4922));
                }
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Converts what VectorStack.DetachCommand reads from comboBoxCalibration to a decimal
        /// through ActionInvoker.DetachCommand, and gives that one value to both CmPosX_4941 and
        /// CmPosY_4941.
        /// </summary>
        private void comboBoxCalibration_TextChanged(object sender, EventArgs e)
        {
            // Declared before the try so the catch can pass it to BitmapSet.ReplaceBuilder. If the
            // conversion throws, the reported value is still 0.
            decimal position = default(decimal);
            try
            {
                // The assignment inside the argument stores the converted value in position, so
                // the next line reuses it without reading the combo box a second time.
                XmlFile.DetachCommand(CmPosX_4941, position = ActionInvoker.DetachCommand(VectorStack.DetachCommand(comboBoxCalibration)));
                XmlFile.DetachCommand(CmPosY_4941, position);
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, position);
                throw;
            }
        }

        /// <summary>
        /// Forwards sender and e unchanged to BitmapDictionary.DetachCommand with Main.MainForm.
        /// pictureBox1_MouseClick makes the same call after updating both position controls.
        /// </summary>
        private void CmPosX_4941_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Same forwarding as CmPosX_4941_MouseUp. CameraForm_Shown also calls this handler
        /// directly, passing e as MouseEventArgs, which is null when the Shown arguments are plain
        /// EventArgs.
        /// </summary>
        private void CmPosY_4941_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Forwards sender and e unchanged to Stub.DetachCommand with Main.MainForm.
        /// </summary>
        private void CleanFile(object sender, EventArgs e)
        {
            try
            {
                Stub.DetachCommand(Main.MainForm, sender, e);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// If the cameras object holds no more entries than a ConfigSettings limit, this returns
        /// early. GetStartWaardes, the two paint-handler calls and the direct handler calls are
        /// then skipped, and Globals.Camerafound keeps the value set on the first line.
        /// </summary>
        private void CameraForm_Shown(object sender, EventArgs e)
        {
            // camera and enumerator live outside the try so the catch can pass them to
            // BitmapSet.SortXmlFile; either may still be null at that point.
            Camera camera = null;
            IEnumerator<Camera> enumerator = null;
            try
            {
                Globals.Camerafound = ConfigSettings.DetachCommand(119296) != 0;
                // Runs on the object OptionsDictionary.DetachCommand returns for
                // comboBoxCameras_4918. The loop below later passes each camera to
                // AddinType.DetachCommand together with this same object.
                FormLayout.DetachCommand(OptionsDictionary.DetachCommand(comboBoxCameras_4918));
                DeploymentSerializerDiskLayout.DetachCommand(bku);
                // AllocateDirectory receives this handler's own sender and e before the enumerator
                // is taken from bku.
                AllocateDirectory(sender, e);
                // The enumerator is walked by hand. SelectionStack.DetachCommand decides whether
                // to continue, and ConnectionFactoryDiskLayout.DetachCommand yields the current
                // camera.
                enumerator = ActivityQueueDiskLayout.DetachCommand(ClientQueueDiskLayout.DetachCommand(bku));
                try
                {
                    while (SelectionStack.DetachCommand(enumerator))
                    {
                        camera = ConnectionFactoryDiskLayout.DetachCommand(enumerator);
                        // Only cameras for which LineQueue.DetachCommand returns true against key
                        // 171028 get DiskDesignerDiskLayout.DetachCommand with a looked-up text.
                        // Every camera is handed to AddinType.DetachCommand regardless.
                        if (LineQueue.DetachCommand(DiskQueue.DetachCommand(camera), StreamInvoker.DetachCommand(171028)))
                        {
                            DiskDesignerDiskLayout.DetachCommand(camera, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(119300), StreamInvoker.DetachCommand(171087)));
                        }
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(comboBoxCameras_4918), camera);
                    }
                }
                finally
                {
                    // The finally passes the enumerator to DomainSet.DetachCommand even when the
                    // loop throws. The null check covers a failure before the enumerator was
                    // assigned.
                    if (enumerator != null)
                    {
                        DomainSet.DetachCommand(enumerator);
                    }
                }

                // Setup continues only when OutlineProvider.DetachCommand on that object is
                // greater than the config value; otherwise the method returns.
                if (OutlineProvider.DetachCommand(OptionsDictionary.DetachCommand(comboBoxCameras_4918)) > ConfigSettings.DetachCommand(119304))
                {
                    try
                    {
                        // If applying Globals.CurrentCameraIndex throws, the catch applies a
                        // config index instead. It also writes an index back to
                        // Globals.CurrentCameraIndex, so later code does not reuse the failing
                        // one.
                        SymbolTable.DetachCommand(comboBoxCameras_4918, Globals.CurrentCameraIndex);
                    }
                    catch (Exception)
                    {
                        SymbolTable.DetachCommand(comboBoxCameras_4918, ConfigSettings.DetachCommand(119308));
                        Globals.CurrentCameraIndex = ConfigSettings.DetachCommand(119312);
                    }
                }
                else
                {
                    return;
                }
                // Camerafound is set a second time, from a different key, once an index has been
                // applied.
                Globals.Camerafound = ConfigSettings.DetachCommand(119316) != 0;
                GetStartWaardes();
                // Both calls receive a new PaintEventHandler wrapping pictureBoxOverlay_Paint,
                // first through PathResolverDiskLayout and then through NodeTable.SplitDisk.
                PathResolverDiskLayout.DetachCommand(pictureBoxOverlay, new PaintEventHandler(pictureBoxOverlay_Paint));
                NodeTable.SplitDisk(pictureBoxOverlay, new PaintEventHandler(pictureBoxOverlay_Paint));
                // These handlers get the Shown event's own arguments. e as MouseEventArgs yields
                // null when e is not a MouseEventArgs, so the next two handlers may receive a null
                // e.
                CBresolution_SelectedIndexChanged(sender, e);
                CmPosY_4941_MouseUp(sender, e as MouseEventArgs);
                pictureBoxOverlay_MouseMove(sender, e as MouseEventArgs);
                // TestPage runs last, after the overlay handler calls and the direct handler
                // calls.
                TestPage();
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, sender, e, camera, enumerator);
                throw;
            }
        }

        /// <summary>
        /// Updates CurXpos_4907 and CurYpos_4907 on Main.MainForm from a click. It returns with
        /// nothing changed when GBcalibratie passes the EmulatorStack check, when
        /// Globals.MouseMovInCam is false, or when the ribbon checks below refuse. The click
        /// coordinates, less config offsets, are combined with CalibrationFact and per-axis factors
        /// taken from vsw_4922.
        /// </summary>
        public void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Declared before the try so the catch can report all four through
            // BitmapSet.HideToolbox. Each stays 0 if a failure happens before it is computed.
            decimal factorX = default(decimal);
            decimal factorY = default(decimal);
            decimal offsetX = default(decimal);
            decimal offsetY = default(decimal);
            try
            {
                if (EmulatorStack.DetachCommand(GBcalibratie))
                {
                    return;
                }
                if (!Globals.MouseMovInCam)
                {
                    return;
                }
                // The ribbon check is skipped only when Globals.RoutePro3000Extra and the
                // RCBrouteProExtra setting both hold. Otherwise, the object found with key 89277
                // on ribbonControl1 must be the same instance ProcessOptions.DetachCommand
                // returns, compared by reference.
                if (!Globals.RoutePro3000Extra || !StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
                {
                    if (!ReferenceEquals(ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(89277)), ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1)))
                    {
                        return;
                    }
                }
                // When Start_5303 fails PageSet.DetachCommand, the click is refused if the lookup
                // with key 60378 matches. This is the opposite sense of the check above.
                if (!PageSet.DetachCommand(Main.MainForm.Start_5303))
                {
                    if (ReferenceEquals(ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(60378)), ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1)))
                    {
                        return;
                    }
                }
                // factorX combines a config value with what ViewSerializerDiskLayout.DetachCommand
                // reads from vsw_4922. factorY uses that same reading together with a decimal
                // built from five config parts by the decimal(lo, mid, hi, isNegative, scale)
                // constructor.
                factorX = ContextSet.DetachCommand(new decimal(ConfigSettings.DetachCommand(119320)), PackageInvoker.DetachCommand(ViewSerializerDiskLayout.DetachCommand(vsw_4922)));
                factorY = ContextSet.DetachCommand(new decimal(ConfigSettings.DetachCommand(119324)), NetworkQueue.DetachCommand(PackageInvoker.DetachCommand(ViewSerializerDiskLayout.DetachCommand(vsw_4922)), new decimal(ConfigSettings.DetachCommand(119328), ConfigSettings.DetachCommand(119332), ConfigSettings.DetachCommand(119336), ConfigSettings.DetachCommand(119340) != 0, (byte)ConfigSettings.DetachCommand(119344))));
                // Each offset subtracts a config value from a coordinate read from e, converts the
                // difference, and combines it with what TextFileContext.DetachCommand reads from
                // CalibrationFact and that axis's factor.
                offsetX = ContextSet.DetachCommand(PackageInvoker.DetachCommand(Solution.DetachCommand(e) - ConfigSettings.DetachCommand(119348)), NetworkQueue.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), factorX));
                offsetY = ContextSet.DetachCommand(PackageInvoker.DetachCommand(PcitureDictionary.DetachCommand(e) - ConfigSettings.DetachCommand(119352)), NetworkQueue.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), factorY));
                // X and Y are updated in separate try blocks, so a failure on X does not stop the
                // Y update.
                try
                {
                    NumericUpDown curXpos_4907 = Main.MainForm.CurXpos_4907;
                    // The new X comes from IconLayout.DetachCommand applied to the control's
                    // current reading and offsetX. If that throws, the catch below does not
                    // rethrow.
                    OutlineConverter.DetachCommand(curXpos_4907, IconLayout.DetachCommand(TextFileContext.DetachCommand(curXpos_4907), offsetX));
                }
                catch (Exception)
                {
                    // On failure, ControlSet.DetachCommand tests offsetX against a config value.
                    // When it holds, X gets a fixed config value; otherwise X gets what
                    // NetworkResolver.DetachCommand returns for the same control.
                    if (ControlSet.DetachCommand(offsetX, new decimal(ConfigSettings.DetachCommand(119356))))
                    {
                        OutlineConverter.DetachCommand(Main.MainForm.CurXpos_4907, new decimal(ConfigSettings.DetachCommand(119360)));
                    }
                    else
                    {
                        OutlineConverter.DetachCommand(Main.MainForm.CurXpos_4907, NetworkResolver.DetachCommand(Main.MainForm.CurXpos_4907));
                    }
                }
                try
                {
                    NumericUpDown curYpos_4907 = Main.MainForm.CurYpos_4907;
                    // Y uses AddinEditor.DetachCommand where X uses IconLayout.DetachCommand, and
                    // its fallback test uses DeviceToken.DetachCommand instead of
                    // ControlSet.DetachCommand.
                    OutlineConverter.DetachCommand(curYpos_4907, AddinEditor.DetachCommand(TextFileContext.DetachCommand(curYpos_4907), offsetY));
                }
                catch (Exception)
                {
                    if (DeviceToken.DetachCommand(offsetY, new decimal(ConfigSettings.DetachCommand(119364))))
                    {
                        OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, new decimal(ConfigSettings.DetachCommand(119368)));
                    }
                    else
                    {
                        OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, NetworkResolver.DetachCommand(Main.MainForm.CurYpos_4907));
                    }
                }
                // Forwards the click the same way the CmPos MouseUp handlers do, and only after
                // both position controls have been handled.
                BitmapDictionary.DetachCommand(Main.MainForm, sender, e);
                TriggerAtEveryFrame = ConfigSettings.DetachCommand(119372) != 0;
                // bji keeps what ViewSerializerDiskLayout.DetachCommand reads from vsw_4922 before
                // the next line passes a config value to vsw_4922.
                bji = ViewSerializerDiskLayout.DetachCommand(vsw_4922);
                Page.DetachCommand(vsw_4922, ConfigSettings.DetachCommand(119376));
                // Both calls act on MemoryFactoryDiskLayout.DetachCommand(bku), each with a config
                // value multiplied by bko. CalDist_Click and buttonOptions_Click repeat this pair.
                EditorServiceDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119380) * bko);
                PathInfoDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119384) * bko);
                PageType.DetachCommand();
                // bla is set last, so it changes only when every earlier step in the try
                // succeeded.
                bla = ConfigSettings.DetachCommand(119388) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.HideToolbox(ex, this, sender, e, factorX, factorY, offsetX, offsetY);
                throw;
            }
        }

        /// <summary>
        /// Hands the key event and a config-derived bool to PcitureScopeDiskLayout.DetachCommand;
        /// nothing else is done with the key.
        /// </summary>
        private void CameraForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                PcitureScopeDiskLayout.DetachCommand(e, ConfigSettings.DetachCommand(119392) != 0);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs the same TriggerAtEveryFrame, vsw_4922, bku and PageType.DetachCommand steps as the
        /// end of pictureBox1_MouseClick. It keeps no copy in bji, and it sets bkz where the click
        /// sets bla.
        /// </summary>
        private void CalDist_Click(object sender, EventArgs e)
        {
            try
            {
                TriggerAtEveryFrame = ConfigSettings.DetachCommand(119396) != 0;
                Page.DetachCommand(vsw_4922, ConfigSettings.DetachCommand(119400));
                EditorServiceDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119404) * bko);
                PathInfoDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119408) * bko);
                PageType.DetachCommand();
                bkz = ConfigSettings.DetachCommand(119412) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Records the pointer only while Globals.MouseMovInCam holds and the key 89277 lookup
        /// matches by reference; otherwise bjz keeps its last values.
        /// </summary>
        private void pictureBoxOverlay_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (Globals.MouseMovInCam)
                {
                    if (ReferenceEquals(ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(89277)), ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1)))
                    {
                        // bjz receives bjp and the same two readings from e that
                        // pictureBox1_MouseClick turns into offsets.
                        bjz.p = bjp;
                        bjz.xs = Solution.DetachCommand(e);
                        bjz.ys = PcitureDictionary.DetachCommand(e);
                    }
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void pictureBoxOverlay_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Called with no arguments, so nothing from the leave event is passed on.
                AssistantInfoDiskLayout.DetachCommand();
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The pictureBox2 call runs on every call. Only the second call is guarded.
        /// </summary>
        private void pictureBoxOverlay_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                DeviceCollection.DetachCommand(pictureBox2);
                if (Globals.MouseMovInCam)
                {
                    // Same reference test as in pictureBoxOverlay_MouseMove.
                    // MethodDesignerDiskLayout.DetachCommand runs only when this test and
                    // Globals.MouseMovInCam both hold.
                    if (ReferenceEquals(ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(89277)), ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1)))
                    {
                        MethodDesignerDiskLayout.DetachCommand();
                    }
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void CameraForm_Deactivate(object sender, EventArgs e)
        {
            try
            {
                // On deactivation, blj and vsw_4922 get config-derived bools, and CalDist is
                // passed the result of EditorTreeDiskLayout.DetachCommand.
                blj = ConfigSettings.DetachCommand(119416) != 0;
                StubSettings.DetachCommand(vsw_4922, ConfigSettings.DetachCommand(119420) != 0);
                ClientFactory.DetachCommand(CalDist, EditorTreeDiskLayout.DetachCommand());
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void buttonOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets bkz and repeats the two bku calls scaled by bko. It skips the
                // TriggerAtEveryFrame, vsw_4922 and PageType.DetachCommand steps that
                // CalDist_Click also runs.
                bkz = ConfigSettings.DetachCommand(119424) != 0;
                EditorServiceDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119428) * bko);
                PathInfoDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119432) * bko);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void buttonScale_Click(object sender, EventArgs e)
        {
            try
            {
                // AssistantFactory.DetachCommand combines the readings from CurZpos_4907 and line2
                // with the lookup for key 171108. Its result goes, with a config value, to
                // FunctionInvoker.DetachCommand.
                FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(VectorStack.DetachCommand(Main.MainForm.CurZpos_4907), StreamInvoker.DetachCommand(171108), VectorStack.DetachCommand(line2)), ConfigSettings.DetachCommand(119436));
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }
    }
}
