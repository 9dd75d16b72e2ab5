/*
 * Reconfigures the form's tabs and panel1 in response to a HotSpotControl event and releases the
 * form's components on dispose. OnHotSpot keeps the control in the shared field sourceKeep and
 * passes seven values derived from it to Addin. It then gives each of thirteen tabs a flag from
 * configuration and sets up panel1, where a failure in the dock step is reported without stopping
 * the handler. When ContextLoader returns a non-null value for the control, a name read from it
 * picks one of six branches that flag a single tab again and set panel1. Both methods send any
 * escaping exception, with their arguments, to a BitmapSet method and rethrow it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Net.Sockets;
using C1.Win.C1Ribbon;
using HotSpotLib;

namespace RoutePro3000
{
    public partial class GlobalMachineSettings : C1RibbonForm
    {
        public void OnHotSpot(HotSpotControl source, EventArgs hea)
        {
            // Both locals are declared before the try so the outer catch can pass them on. Each
            // stays null until its step has run, so a null there shows how far the handler got.
            // methodName also stays null when CommandCollection returns null.
            Exception dockException = null;
            String methodName = null;
            try
            {
                // sourceKeep is a form field, so the last control passed in stays reachable after
                // the handler returns. It is set before any call that could throw.
                sourceKeep = source;
                // Six calls pair a value that MenuProvider reads from source with a ConfigSettings
                // value. The seventh uses ContextLoader's value for source, the same value tested
                // for null further down.
                Addin.DetachCommand(MenuProvider.DetachCommand(source, ConfigSettings.DetachCommand(568)), ConfigSettings.DetachCommand(572));
                Addin.DetachCommand(MenuProvider.DetachCommand(source, ConfigSettings.DetachCommand(576)), ConfigSettings.DetachCommand(580));
                Addin.DetachCommand(MenuProvider.DetachCommand(source, ConfigSettings.DetachCommand(584)), ConfigSettings.DetachCommand(588));
                Addin.DetachCommand(MenuProvider.DetachCommand(source, ConfigSettings.DetachCommand(592)), ConfigSettings.DetachCommand(596));
                Addin.DetachCommand(MenuProvider.DetachCommand(source, ConfigSettings.DetachCommand(600)), ConfigSettings.DetachCommand(604));
                Addin.DetachCommand(MenuProvider.DetachCommand(source, ConfigSettings.DetachCommand(608)), ConfigSettings.DetachCommand(612));
                Addin.DetachCommand(ContextLoader.DetachCommand(source), ConfigSettings.DetachCommand(616));

                // Each flag is true exactly when its ConfigSettings value is nonzero. These
                // defaults apply for every source, before the branches below override one of them.
                WindowOptions.DetachCommand(scannerTab, ConfigSettings.DetachCommand(620) != 0);
                WindowOptions.DetachCommand(RTxyMotor_6904, ConfigSettings.DetachCommand(624) != 0);
                WindowOptions.DetachCommand(tableTab, ConfigSettings.DetachCommand(628) != 0);
                WindowOptions.DetachCommand(motorZTab, ConfigSettings.DetachCommand(632) != 0);
                WindowOptions.DetachCommand(pathPosition, ConfigSettings.DetachCommand(636) != 0);
                WindowOptions.DetachCommand(toolTestTab, ConfigSettings.DetachCommand(640) != 0);
                WindowOptions.DetachCommand(optionsTab, ConfigSettings.DetachCommand(644) != 0);
                WindowOptions.DetachCommand(RTatc_6907, ConfigSettings.DetachCommand(648) != 0);
                WindowOptions.DetachCommand(RTlaser, ConfigSettings.DetachCommand(652) != 0);
                WindowOptions.DetachCommand(RTmanufacturer, ConfigSettings.DetachCommand(656) != 0);
                WindowOptions.DetachCommand(RTDispense, ConfigSettings.DetachCommand(660) != 0);
                WindowOptions.DetachCommand(RTdealer, ConfigSettings.DetachCommand(664) != 0);
                WindowOptions.DetachCommand(RTQRcode, ConfigSettings.DetachCommand(668) != 0);
                // This is panel1's default setting, which most of the branches below replace.
                FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(672));

                // The dock step has its own try. A failure here is stored in dockException and
                // reported, and the handler continues to the branches instead of unwinding.
                try
                {
                    GroupOptions.DetachCommand(panel1, (DockStyle)ConfigSettings.DetachCommand(676));
                }
                catch (Exception ex)
                {
                    dockException = ex;
                    // The report is built from a StreamInvoker string and DiskQueue's value for
                    // the exception, then passed with a config value to FunctionInvoker. The
                    // exception is not rethrown.
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(dockException)), ConfigSettings.DetachCommand(680));
                }
                // ContextLoader is called again rather than reused. When it returns null, both the
                // name dispatch and the final ComponentContext call are skipped.
                if (ContextLoader.DetachCommand(source) != null)
                {
                    // If this is null, no name comparison runs, but ComponentContext below still
                    // does.
                    methodName = CommandCollection.DetachCommand(ContextLoader.DetachCommand(source));
                    if (methodName != null)
                    {
                        // The names are tested in order and the first match wins. A name that
                        // matches none of the six strings leaves the defaults set above unchanged.
                        if (LineQueue.DetachCommand(methodName, StreamInvoker.DetachCommand(12423)))
                        {
                            WindowOptions.DetachCommand(pathPosition, ConfigSettings.DetachCommand(684) != 0);
                            FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(688));
                        }
                        else if (LineQueue.DetachCommand(methodName, StreamInvoker.DetachCommand(12456)))
                        {
                            WindowOptions.DetachCommand(tableTab, ConfigSettings.DetachCommand(692) != 0);
                            FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(696));
                        }
                        else if (LineQueue.DetachCommand(methodName, StreamInvoker.DetachCommand(12485)))
                        {
                            // When StubQueue gives false for AutomaticToolChange_7004, optionsTab
                            // is flagged instead of RTatc_6907, and panel1 keeps its earlier
                            // setting.
                            if (StubQueue.DetachCommand(AutomaticToolChange_7004))
                            {
                                WindowOptions.DetachCommand(RTatc_6907, ConfigSettings.DetachCommand(700) != 0);
                                // The panel1 value depends on what ControlEditor reports for
                                // CalibrateToolTest.
                                if (ControlEditor.DetachCommand(CalibrateToolTest))
                                {
                                    FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(704));
                                }
                                else
                                {
                                    FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(708));
                                }
                            }
                            else
                            {
                                WindowOptions.DetachCommand(optionsTab, ConfigSettings.DetachCommand(712) != 0);
                            }
                        }
                        else if (LineQueue.DetachCommand(methodName, StreamInvoker.DetachCommand(12546)))
                        {
                            WindowOptions.DetachCommand(motorZTab, ConfigSettings.DetachCommand(716) != 0);
                            FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(720));
                            // Only the Z and XY branches also set a flag on a ribbon group, here
                            // motorZGroup.
                            SelectionDesigner.DetachCommand(motorZGroup, ConfigSettings.DetachCommand(724) != 0);
                        }
                        else if (LineQueue.DetachCommand(methodName, StreamInvoker.DetachCommand(12579)))
                        {
                            WindowOptions.DetachCommand(RTxyMotor_6904, ConfigSettings.DetachCommand(728) != 0);
                            FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(732));
                            SelectionDesigner.DetachCommand(motorXYGroup, ConfigSettings.DetachCommand(736) != 0);
                        }
                        else if (LineQueue.DetachCommand(methodName, StreamInvoker.DetachCommand(12614)))
                        {
                            // This branch nests two tests, ToolTester_7003 and then ribbonGroup2
                            // with CalibrateToolTest, to choose among three panel1 values.
                            if (StubQueue.DetachCommand(ToolTester_7003))
                            {
                                WindowOptions.DetachCommand(toolTestTab, ConfigSettings.DetachCommand(740) != 0);
                                if (EditorStream.DetachCommand(ribbonGroup2))
                                {
                                    if (ControlEditor.DetachCommand(CalibrateToolTest))
                                    {
                                        FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(744));
                                    }
                                    else
                                    {
                                        FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(748));
                                    }
                                }
                                else
                                {
                                    FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(752));
                                }
                            }
                            else
                            {
                                WindowOptions.DetachCommand(optionsTab, ConfigSettings.DetachCommand(756) != 0);
                            }
                            // This line runs after either path, so in this branch it gives panel1
                            // its final value, replacing whatever the nested tests chose.
                            FunctionAttribute.DetachCommand(panel1, ConfigSettings.DetachCommand(760));
                        }
                    }
                    // This runs for any non-null ContextLoader value, whether or not methodName
                    // matched a branch.
                    ComponentContext.DetachCommand(panel1, ConfigSettings.DetachCommand(764) != 0);
                }
            }
            catch (Exception ex)
            {
                // The exception goes to SortXmlFile together with the form, the event arguments
                // and both progress locals. The bare throw then rethrows it with its original
                // stack trace.
                BitmapSet.SortXmlFile(ex, this, source, hea, dockException, methodName);
                throw;
            }
        }

        /// <summary>
        /// This follows the standard dispose pattern, wrapped so that any failure is reported
        /// before it propagates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is released only on an explicit dispose, never from a finalizer pass.
                if (disposing)
                {
                    if (components != null)
                    {
                        // The form's component container is handed to DomainSet for release.
                        DomainSet.DetachCommand(components);
                    }
                }
                // The base class is disposed for both values of disposing and inside the try, so
                // its failures are reported too.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                // The disposing flag is reported along with the exception, which shows whether the
                // failure came from an explicit dispose or a finalizer pass.
                BitmapSet.RemoveDrive(ex, this, disposing);
                throw;
            }
        }
    }
}
