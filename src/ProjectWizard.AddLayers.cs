/*
 * Sets up layer rows for the project wizard and closes it. SplitDisk fills one row of the
 * Main.Layerform2 grid from wizard fields and configured values, picks a layer value that no
 * earlier row uses, applies the matching default color, and then branches on optionsPosition.
 * ListLine and ProcessStub both end in ExitGroup, which branches on the row count of rp and then
 * calls ControlConverter on the wizard. TestRegistry lets the user pick files in the pk dialog and
 * appends one rp row for each file whose compared value is not already present. Every method hands
 * its exception and current locals to a BitmapSet helper and rethrows; only SplitDisk's inner
 * catch turns a failure into a message and a returned bool.
 */
using System;
using System.Windows.Forms;
using System.IO;
using AMS.Profile;
using System.Management;
using DockFloat.Docking;
using System.Diagnostics.CodeAnalysis;

namespace RoutePro3000
{
    public partial class ProjectWizard : DockContent
    {
        /// <summary>
        /// Two try blocks nest here. Any exception from the grid work is caught by the inner catch,
        /// which shows a message and returns a configured bool instead of throwing. The outer catch
        /// therefore sees only exceptions raised inside that inner catch or by the final return,
        /// reports them with the locals and rethrows.
        /// </summary>
        private bool SplitDisk()
        {
            // These locals are declared before the try so the outer catch can pass their latest
            // values to HideToolbox, even when the failure comes partway through the method.
            C1.Win.C1FlexGrid.CellStyle layerStyle = null;
            C1.Win.C1FlexGrid.Column materialColumn = null;
            int row = 0;
            Exception error = null;
            bool result = false;
            int option = 0;
            try
            {
                try
                {
                    // The grid's row collection is adjusted by a configured amount only when the
                    // DeploymentStack check on the three-part string fails. Otherwise the cell
                    // writes below reuse the rows already present. The same three-part string is
                    // built again later for ImageManager and ControlHelper.
                    if (!DeploymentStack.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand())))
                    {
                        ServerInfo.DetachCommand(AspectStack.DetachCommand(), AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()), ConfigSettings.DetachCommand(15832) != 0);
                        C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(Main.Layerform2._flex);
                        EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(15836));
                    }
                    // The style key is built from a stored string and the current row count, so it
                    // must be taken after any row adjustment above. The style is kept in
                    // layerStyle so that it can get the default layer color once the layer value
                    // is chosen.
                    layerStyle = GroupToken.DetachCommand(ViewSettings.DetachCommand(Main.Layerform2._flex), Device.DetachCommand(StreamInvoker.DetachCommand(42502), OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex))));
                    // The column at a configured index gets Tools.RouteMaterialTypes before any
                    // cell is written, so its cells are filled under that setting.
                    materialColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.Layerform2._flex), ConfigSettings.DetachCommand(15840));
                    StubService.DetachCommand(materialColumn, Tools.RouteMaterialTypes);
                    // Each AddinHelper call in this run gets the grid, a row index equal to the
                    // row count minus a configured offset, a configured column, and a value. The
                    // index is recomputed from the live count on every call, so all the writes
                    // land relative to the row count left by the adjustment above. The values come
                    // from wizard fields, the three-part string, configured flags and numbers, and
                    // stored strings.
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15844), ConfigSettings.DetachCommand(15848), AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15852), ConfigSettings.DetachCommand(15856), AspectStack.DetachCommand());
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15860), ConfigSettings.DetachCommand(15864), ml);
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15868), ConfigSettings.DetachCommand(15872), VectorStack.DetachCommand(sj));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15876), ConfigSettings.DetachCommand(15880), VectorStack.DetachCommand(sk));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15884), ConfigSettings.DetachCommand(15888), (ConfigSettings.DetachCommand(15892) != 0));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15896), ConfigSettings.DetachCommand(15900), (ConfigSettings.DetachCommand(15904) != 0));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15908), ConfigSettings.DetachCommand(15912), VectorStack.DetachCommand(rx));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15916), ConfigSettings.DetachCommand(15920), ConfigSettings.DetachCommand(15924));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15928), ConfigSettings.DetachCommand(15932), ConfigSettings.DetachCommand(15936));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15940), ConfigSettings.DetachCommand(15944), ConfigSettings.DetachCommand(15948));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15952), ConfigSettings.DetachCommand(15956), ConfigSettings.DetachCommand(15960));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15964), ConfigSettings.DetachCommand(15968), StreamInvoker.DetachCommand(26713));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15972), ConfigSettings.DetachCommand(15976), StreamInvoker.DetachCommand(27911));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15980), ConfigSettings.DetachCommand(15984), ConfigEventArgs.DetachCommand());
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(15988), ConfigSettings.DetachCommand(15992), ConfigSettings.DetachCommand(15996));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16000), ConfigSettings.DetachCommand(16004), ConfigSettings.DetachCommand(16008));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16012), ConfigSettings.DetachCommand(16016), ConfigSettings.DetachCommand(16020));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16024), ConfigSettings.DetachCommand(16028), ConfigSettings.DetachCommand(16032));
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16036), ConfigSettings.DetachCommand(16040), (ConfigSettings.DetachCommand(16044) != 0));
                    // The ServerTree result on sb decides whether this cell gets Tools.SideBottom
                    // or Tools.SideTop. Both branches write the same relative row.
                    if (ServerTree.DetachCommand(sb))
                    {
                        AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16048), ConfigSettings.DetachCommand(16052), Tools.SideBottom);
                    }
                    else
                    {
                        AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16056), ConfigSettings.DetachCommand(16060), Tools.SideTop);
                    }
                    // ConditionSettings gets a configured start value before the scan. Inside the
                    // loop the comparison reads VectorAttribute, and a match feeds that value plus
                    // a configured step back into ConditionSettings.
                    ConditionSettings.DetachCommand(ConfigSettings.DetachCommand(16064));
                    // The upper bound is recomputed from the row count minus a configured offset
                    // on every pass, so the rows near the end are left out of the comparison. When
                    // a match resets row, the loop increment still runs before the next test. The
                    // rescan therefore starts one step after the reset value, not at it.
                    for (row = ConfigSettings.DetachCommand(16068); row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16088); row += ConfigSettings.DetachCommand(16084))
                    {
                        // The cell is unboxed with a cast to int. A null cell or a value of
                        // another type throws here, and the inner catch then ends the method with
                        // its message and configured result.
                        if ((int)ConditionEditor.DetachCommand(Main.Layerform2._flex, row, ConfigSettings.DetachCommand(16072)) == VectorAttribute.DetachCommand())
                        {
                            // A match restarts the scan with a value moved on by the configured
                            // step. The loop only ends after a full pass finds no row holding the
                            // current VectorAttribute value. A grid in which every candidate value
                            // is taken keeps the scan running.
                            row = ConfigSettings.DetachCommand(16076);
                            ConditionSettings.DetachCommand(VectorAttribute.DetachCommand() + ConfigSettings.DetachCommand(16080));
                        }
                    }
                    // The value chosen by the scan is written into the row. The same value then
                    // indexes Main.m_viewer.DefLayerColors, so the layer style and the color cell
                    // agree with the stored layer value.
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16092), ConfigSettings.DetachCommand(16096), VectorAttribute.DetachCommand());
                    DomainTree.DetachCommand(layerStyle, Main.m_viewer.DefLayerColors[VectorAttribute.DetachCommand()]);
                    AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(16100), ConfigSettings.DetachCommand(16104), Main.m_viewer.DefLayerColors[VectorAttribute.DetachCommand()]);
                    // The dockPanel calls with configured flags come before and after the
                    // ComponentProvider and EditorStack calls. ComponentProvider receives the
                    // chosen value and optionsPosition.
                    BuilderLayout.DetachCommand(Main.MainForm.dockPanel, ConfigSettings.DetachCommand(16108) != 0);
                    ComponentProvider.DetachCommand(Main.MainForm, VectorAttribute.DetachCommand(), optionsPosition, ConfigSettings.DetachCommand(16112) != 0);
                    EditorStack.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]);
                    ToolbarEditor.DetachCommand(Main.MainForm.dockPanel, ConfigSettings.DetachCommand(16116) != 0, ConfigSettings.DetachCommand(16120) != 0);
                    // optionsPosition is copied into option so that the outer catch can report the
                    // value the switch used.
                    option = optionsPosition;
                    // Cases 0, 2 and 3 pass the three-part string to ImageManager with a
                    // configured flag. Cases 1, 4 and 8 pass it to ControlHelper. Only cases 2 and
                    // 8 also set Globals.CalculateLaser. Each case ends with RegistryScope and its
                    // own configured value. Any other optionsPosition value skips all of these,
                    // and the method still returns the success result.
                    switch (option)
                    {
                        case 0:
                            ImageManager.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()), ConfigSettings.DetachCommand(16124) != 0);
                            RegistryScope.DetachCommand(ConfigSettings.DetachCommand(16128));
                            break;
                        case 2:
                            ImageManager.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()), ConfigSettings.DetachCommand(16132) != 0);
                            Globals.CalculateLaser = ConfigSettings.DetachCommand(16136) != 0;
                            RegistryScope.DetachCommand(ConfigSettings.DetachCommand(16140));
                            break;
                        case 3:
                            ImageManager.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()), ConfigSettings.DetachCommand(16144) != 0);
                            RegistryScope.DetachCommand(ConfigSettings.DetachCommand(16148));
                            break;
                        case 4:
                            ControlHelper.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()));
                            RegistryScope.DetachCommand(ConfigSettings.DetachCommand(16152));
                            break;
                        case 1:
                            ControlHelper.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()));
                            RegistryScope.DetachCommand(ConfigSettings.DetachCommand(16156));
                            break;
                        case 8:
                            ControlHelper.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()));
                            Globals.CalculateLaser = ConfigSettings.DetachCommand(16160) != 0;
                            RegistryScope.DetachCommand(ConfigSettings.DetachCommand(16164));
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // error is stored so the outer catch can report it too if the message call
                    // below throws. The message text joins a stored string with what DiskQueue
                    // derives from the exception.
                    error = ex;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(16168));
                    result = ConfigSettings.DetachCommand(16172) != 0;
                    return result;
                }
                // The success result is a configured value turned into a bool. It is returned only
                // when every step in the inner try has finished.
                return ConfigSettings.DetachCommand(16176) != 0;
            }
            catch (Exception outerEx)
            {
                // Plain throw rethrows the original exception with its stack trace, after the
                // locals have been handed to HideToolbox.
                BitmapSet.HideToolbox(outerEx, (object)this, (object)layerStyle, (object)materialColumn, (object)row, (object)error, (object)result, (object)option);
                throw;
            }
        }

        /// <summary>
        /// The static Layers2.SuspendRepaintViewer is set before the layer form's steps run and set
        /// again after them. If any step in between throws, the second assignment is skipped and
        /// the flag keeps its first value.
        /// </summary>
        private void ListLine(object sender, System.EventArgs e)
        {
            try
            {
                StubSettings.DetachCommand(pp, ConfigSettings.DetachCommand(16180) != 0);
                StubSettings.DetachCommand(oa, ConfigSettings.DetachCommand(16184) != 0);
                Layers2.SuspendRepaintViewer = ConfigSettings.DetachCommand(16188) != 0;
                // ProjectSet runs on the layer form with this handler's sender and arguments. It
                // must come before the write and read-back below, so that what is saved includes
                // its effect.
                ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                // The table is saved before it is read back, as the layer table's add does, so the
                // wizard's rows are what ReadLayerXML loads.
                Main.Layerform2.WriteLayerXML(sender, e);
                bool deleted = TreeNodeLoader.DetachCommand(Main.Layerform2, sender, e);
                Layers2.SuspendRepaintViewer = ConfigSettings.DetachCommand(16192) != 0;
                // The text passed to Method joins a stored string with the contents of c1TextBox3
                // and c1TextBox1. Those boxes therefore need to be filled before this handler
                // runs.
                Method.DetachCommand(Main.MainForm, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(42521), VectorStack.DetachCommand(c1TextBox3), VectorStack.DetachCommand(c1TextBox1)));
                Globals.CalculateLaser = ConfigSettings.DetachCommand(16196) != 0;
                // ExitGroup finishes the wizard, the same way as after ProcessStub's matching
                // answer.
                ExitGroup(sender, e);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }

        /// <summary>
        /// Runs only the final ControlConverter step that ExitGroup also ends with. The rp branch
        /// and the messages in ExitGroup are skipped.
        /// </summary>
        private void CleanFile(object sender, System.EventArgs e)
        {
            try
            {
                ControlConverter.DetachCommand(this);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }


        /// <summary>
        /// caption, text, buttons and answer live outside the try so that the catch can report
        /// them. Nothing happens unless the answer matches the stored string.
        /// </summary>
        private void ProcessStub(object sender, System.EventArgs e)
        {
            string caption = null, text = null;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            string answer = null;
            try
            {
                caption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16200), StreamInvoker.DetachCommand(42552));
                text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16204), StreamInvoker.DetachCommand(42581));
                buttons = (MessageBoxButtons)ConfigSettings.DetachCommand(16208);
                // The dialog's caption and text come from ProjectInfo lookups on Main.LT. Its
                // buttons, icon and remaining options are configured values, and the user's choice
                // comes back as a string.
                answer = ClientService.DetachCommand(Main.MainForm, text, caption, buttons, (MessageBoxExIcon)ConfigSettings.DetachCommand(16212), ConfigSettings.DetachCommand(16216), ConfigSettings.DetachCommand(16220) != 0, ConfigSettings.DetachCommand(16224) != 0);
                if (LineQueue.DetachCommand(answer, StreamInvoker.DetachCommand(29469)))
                {
                    // When the DeploymentStack check fails, rows are removed down to a configured
                    // count. The while loop ends only because each EmulatorSet call lowers the
                    // count it tests. If the count is already at or below the limit, no rows are
                    // touched.
                    if (!DeploymentStack.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand())))
                    {
                        while (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) > ConfigSettings.DetachCommand(16232))
                        {
                            C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(Main.Layerform2._flex);
                            EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) - ConfigSettings.DetachCommand(16228));
                        }
                        // After the rows are trimmed, GroupEventArgs and TemplateStack get an
                        // empty string. DriveService then gets the layer form and a ProjectInfo
                        // lookup.
                        GroupEventArgs.DetachCommand("");
                        TemplateStack.DetachCommand("");
                        DriveService.DetachCommand(Main.Layerform2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16236), StreamInvoker.DetachCommand(42660)));
                    }
                    // ExitGroup runs for every matching answer, whether or not the rows were
                    // trimmed.
                    ExitGroup(sender, e);
                }
            }
            catch (Exception ex)
            {
                BitmapSet.HideToolbox(ex, (object)this, sender, (object)e, (object)caption, (object)text, (object)buttons, (object)answer);
                throw;
            }
        }




        /// <summary>
        /// Shared closing step for ListLine and ProcessStub. The branch depends on whether rp holds
        /// more rows than a configured count. ControlConverter then runs on both paths, but it is
        /// skipped if an earlier call throws.
        /// </summary>
        private void ExitGroup(object sender, System.EventArgs e)
        {
            try
            {
                if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) > ConfigSettings.DetachCommand(16240))
                {
                    // In this branch the main form gets a composed string, the layer form gets a
                    // value from BuilderScope, and timer5 gets a configured flag. StreamEventArgs
                    // gets a different flag in each branch.
                    Method.DetachCommand(Main.MainForm, PathQueue.DetachCommand(StreamInvoker.DetachCommand(42521), MemoryStreamAdapter.DetachCommand()));
                    DriveService.DetachCommand(Main.Layerform2, BuilderScope.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand()), ConfigSettings.DetachCommand(16244)));
                    StreamEventArgs.DetachCommand(Main.MainForm, sender, e, ConfigSettings.DetachCommand(16248) != 0);
                    OutlineDictionary.DetachCommand(Main.MainForm.timer5, ConfigSettings.DetachCommand(16252) != 0);
                }
                else
                {
                    StreamEventArgs.DetachCommand(Main.MainForm, sender, e, ConfigSettings.DetachCommand(16256) != 0);
                    // When rp has too few rows, TemplateCollection and a configured message run
                    // instead of the layer form calls.
                    TemplateCollection.DetachCommand(ServerHelper.DetachCommand());
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(42695), ConfigSettings.DetachCommand(16260));
                }
                ControlConverter.DetachCommand(this);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }

        private void tabPage4_Enter(object sender, System.EventArgs e)
        {
            try
            {
                // DeviceCollection is called on pj. Its bool result is kept only in a local.
                bool focused = DeviceCollection.DetachCommand(pj);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }



        /// <summary>
        /// Every local sits outside the try so that ListWindow can report the state reached, down
        /// to the file and row being handled.
        /// </summary>
        private void TestRegistry(object sender, System.EventArgs e)
        {
            bool exists = false;
            int remaining = 0;
            string fileName = null;
            int index = 0;
            string[] filters = null;
            string[] fileNames = null;
            int i = 0;

            try
            {
                exists = ConfigSettings.DetachCommand(16264) != 0;
                // remaining is the number of entries still allowed: PathLoader's value minus rp's
                // row count less a configured offset. For example, a PathLoader value of 10 with 7
                // counted rows leaves 3.
                remaining = PathLoader.DetachCommand() - (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(16268));
                // This guard compares the raw row count with PathLoader's value, without the
                // offset used for remaining. When it is exceeded, the user gets a message that
                // includes the limit and no dialog opens.
                if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) > PathLoader.DetachCommand())
                {
                    string answer = ClientService.DetachCommand(Main.MainForm, Device.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16272), StreamInvoker.DetachCommand(42816)), PathLoader.DetachCommand()), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(16276), (MessageBoxExIcon)ConfigSettings.DetachCommand(16280), ConfigSettings.DetachCommand(16284), ConfigSettings.DetachCommand(16288) != 0, ConfigSettings.DetachCommand(16292) != 0);
                    return;
                }
                StreamSettings.DetachCommand(pk, SolutionHelper.DetachCommand());
                // pk is the OpenFileDialog used for the rest of the method. Its filter text is
                // built from four ProjectInfo lookups and four stored strings, which sit at
                // configured indices of an array of configured size.
                System.Windows.Forms.OpenFileDialog dialog = pk;
                filters = new string[ConfigSettings.DetachCommand(16296)];
                filters[ConfigSettings.DetachCommand(16300)] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16304), StreamInvoker.DetachCommand(42921));
                filters[ConfigSettings.DetachCommand(16308)] = StreamInvoker.DetachCommand(42948);
                filters[ConfigSettings.DetachCommand(16312)] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16316), StreamInvoker.DetachCommand(43023));
                filters[ConfigSettings.DetachCommand(16320)] = StreamInvoker.DetachCommand(43048);
                filters[ConfigSettings.DetachCommand(16324)] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16328), StreamInvoker.DetachCommand(43079));
                filters[ConfigSettings.DetachCommand(16332)] = StreamInvoker.DetachCommand(43102);
                filters[ConfigSettings.DetachCommand(16336)] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16340), StreamInvoker.DetachCommand(43153));
                filters[ConfigSettings.DetachCommand(16344)] = StreamInvoker.DetachCommand(43172);
                ConnectionTable.DetachCommand(dialog, FunctionFactory.DetachCommand(filters));
                SelectionOptions.DetachCommand(pk, "");
                AssistantStream.DetachCommand(pk, ConfigSettings.DetachCommand(16348));
                if ((int)AssemblySet.DetachCommand(pk) == ConfigSettings.DetachCommand(16352))
                {
                    // If the selection holds more files than remaining, the user is told the
                    // limit, rm and PCBsubTabs are adjusted, and the method calls itself to reopen
                    // the dialog. Each over-limit pick adds one nested call. The check counts the
                    // whole selection, including files that would later be skipped as already
                    // present.
                    if (StreamSerializer.DetachCommand(pk).Length > remaining)
                    {
                        string answer = ClientService.DetachCommand(Main.MainForm, Store.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16356), StreamInvoker.DetachCommand(43193)), remaining, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16360), StreamInvoker.DetachCommand(43270))), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(16364), (MessageBoxExIcon)ConfigSettings.DetachCommand(16368), ConfigSettings.DetachCommand(16372), ConfigSettings.DetachCommand(16376) != 0, ConfigSettings.DetachCommand(16380) != 0);
                        StubSettings.DetachCommand(rm, ConfigSettings.DetachCommand(16384) != 0);
                        ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(16388));
                        TestRegistry(sender, e);
                        return;
                    }
                    // The value MenuSet takes from pk passes through ConditionQueue to
                    // DeviceEventArgs before any file is handled.
                    DeviceEventArgs.DetachCommand(ConditionQueue.DetachCommand(MenuSet.DetachCommand(pk)));
                    fileNames = StreamSerializer.DetachCommand(pk);
                    for (i = ConfigSettings.DetachCommand(16392); i < fileNames.Length; i += ConfigSettings.DetachCommand(16468))
                    {
                        fileName = fileNames[i];
                        // exists is reset for each file, so an earlier file's match does not cause
                        // the next file to be skipped.
                        exists = ConfigSettings.DetachCommand(16396) != 0;
                        OptionsHelper.DetachCommand(fileName);
                        // The row scan runs only when this class's own DetachCommand returns true
                        // after OptionsHelper has received the file. Otherwise exists stays at its
                        // reset value, and the outcome depends on that value alone.
                        if (DetachCommand())
                        {
                            AssemblySettings.DetachCommand(PageTable.DetachCommand(AspectStack.DetachCommand()));
                            index = ConfigSettings.DetachCommand(16400);
                            while (index < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)))
                            {
                                // A row matches when ReferenceSettings equals the value derived
                                // from its cell at a configured column. The first match sets
                                // exists and stops the scan.
                                if (LineQueue.DetachCommand(ReferenceSettings.DetachCommand(), PageTable.DetachCommand(DiskQueue.DetachCommand(ConditionEditor.DetachCommand(rp, index, ConfigSettings.DetachCommand(16404))))))
                                {
                                    exists = ConfigSettings.DetachCommand(16408) != 0;
                                    break;
                                }
                                index += ConfigSettings.DetachCommand(16412);
                            }
                        }
                        // A new row is appended, and five cells are written at the row count minus
                        // configured offsets: a BuilderScope value from the file name, the file
                        // name itself, ml, a configured flag, and ConfigEventArgs. Rows added for
                        // earlier files in the same pick are part of the scan for later ones.
                        if (!exists)
                        {
                            C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(rp);
                            EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(16416));
                            AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(16420), ConfigSettings.DetachCommand(16424), BuilderScope.DetachCommand(fileName, ConfigSettings.DetachCommand(16428)));
                            AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(16432), ConfigSettings.DetachCommand(16436), fileName);
                            AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(16440), ConfigSettings.DetachCommand(16444), ml);
                            AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(16448), ConfigSettings.DetachCommand(16452), (ConfigSettings.DetachCommand(16456) != 0));
                            AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(16460), ConfigSettings.DetachCommand(16464), ConfigEventArgs.DetachCommand());
                        }
                    }
                    // SortXmlFile runs once, after every selected file has been handled, even when
                    // no row was added.
                    bool sorted = SortXmlFile();
                }

            }
            catch (Exception ex)
            {
                // The exception is passed on with the file name, row index, filter array,
                // selection and loop position current at the failure, and then rethrown.
                BitmapSet.ListWindow(ex, this, sender, e, (object)exists, (object)remaining, fileName, (object)index, filters, fileNames, (object)i);
                throw;
            }
        }
    }
}
