/*
 * Layer rows are added and removed in the Layers2 grid. HideToolbox configures the OpenFileDialog
 * xf, grows the rows of Main.Layerform2._flex, fills the last row, picks a layer index and colour,
 * replaces and docks the viewer held at that index, then writes and rereads the layer table.
 * RemoveDrive shrinks this._flex when its row measure is above a configured value. Both methods
 * catch any exception, pass it with the call's state to BitmapSet, and rethrow it. The state
 * HideToolbox needs is spread over Main.Layerform2, Main.MainForm, Main.m_viewer and the array
 * returned by SymbolDesigner.DetachCommand.
 */
namespace RoutePro3000
{
    using System;
    using System.Windows.Forms;
    using DockFloat.Docking;
    using C1.Win.C1FlexGrid;

    public partial class Layers2 : DockContent
    {
        /// <summary>
        /// Handler that adds a layer (the layer table's add, the import's Open file). It grows the
        /// grid by one row, imports the chosen file, fills that row, then opens the layer in a
        /// docked viewer. Any branch that rejects the file leaves the grid as it was.
        /// </summary>
        internal void HideToolbox(object sender, EventArgs args)
        {
            // The locals are declared before the try block so the catch block can still read them.
            // Whatever they hold when an exception occurs goes into the state array.
            int layerKind = 0;
            CellStyle cellStyle = null;
            string caption = null;
            string message = null;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            int layerIndex = 0;
            int row = 0;
            string[] filters = null;
            try
            {
                layerKind = ConfigSettings.DetachCommand(37344);
                // Work is done only when this check is false. When it is true the handler returns
                // without touching the dialog or the grid.
                if (LineQueue.DetachCommand(MemoryStreamAdapter.DetachCommand(), ""))
                {
                }
                else
                {
                    ResourceLoader.DetachCommand(Main.MainForm.ShowLayerTable_4306, ConfigSettings.DetachCommand(37348) != 0);
                    BookmarkDesigner.DetachCommand(Main.MainForm, sender, args);
                    // The row measure of this._flex is compared with a configured bound. Once the
                    // grid reaches that bound, nothing is added and no dialog is set up.
                    if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this._flex)) < ConfigSettings.DetachCommand(37352))
                    {
                        StreamSettings.DetachCommand(this.xf, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(37356), StreamInvoker.DetachCommand(60456)));
                        // dialog and this.xf name the same OpenFileDialog. The filter is applied
                        // through dialog, and the other settings through this.xf.
                        OpenFileDialog dialog = this.xf;
                        // The six slots alternate: a localized text from ProjectInfo.DetachCommand
                        // with Main.LT, then a string from StreamInvoker.
                        // FunctionFactory.DetachCommand turns the whole array into the single
                        // value ConnectionTable.DetachCommand applies to the dialog.
                        filters = new string[ConfigSettings.DetachCommand(37360)];
                        filters[ConfigSettings.DetachCommand(37364)] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(37368), StreamInvoker.DetachCommand(43023));
                        filters[ConfigSettings.DetachCommand(37372)] = StreamInvoker.DetachCommand(43048);
                        filters[ConfigSettings.DetachCommand(37376)] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(37380), StreamInvoker.DetachCommand(43079));
                        filters[ConfigSettings.DetachCommand(37384)] = StreamInvoker.DetachCommand(43102);
                        filters[ConfigSettings.DetachCommand(37388)] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(37392), StreamInvoker.DetachCommand(43153));
                        filters[ConfigSettings.DetachCommand(37396)] = StreamInvoker.DetachCommand(43172);
                        ConnectionTable.DetachCommand(dialog, FunctionFactory.DetachCommand(filters));
                        SelectionOptions.DetachCommand(this.xf, "");
                        AssistantStream.DetachCommand(this.xf, ConfigSettings.DetachCommand(37400));
                        // The cast result from the dialog is compared with a configured value. Any
                        // other result ends the handler with the grid unchanged.
                        if ((int) AssemblySet.DetachCommand(this.xf) == ConfigSettings.DetachCommand(37404))
                        {
                            OptionsHelper.DetachCommand(DiskQueue.DetachCommand(MenuSet.DetachCommand(this.xf)));
                            AssemblySettings.DetachCommand(PageTable.DetachCommand(AspectStack.DetachCommand()));
                            if (ActivatorProvider.DetachCommand(ReferenceSettings.DetachCommand()) > ConfigSettings.DetachCommand(37408))
                            {
                                // The rows are taken from Main.Layerform2._flex, not from
                                // this._flex. Every later read and write in this method uses that
                                // grid.
                                RowCollection rows = ConnectionDictionary.DetachCommand(Main.Layerform2._flex);
                                // The row count grows before the file kind is known. So the
                                // branches below must either fill the new last row or undo this
                                // change.
                                EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(37412));
                                if (RegistryScope.DetachCommand(AspectStack.DetachCommand()))
                                {
                                    // One recognized kind writes a fixed string into a configured
                                    // column of the row found by subtracting a configured value
                                    // from the count. layerKind is then set for
                                    // PackageProvider.DetachCommand.
                                    AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37416)), ConfigSettings.DetachCommand(37420), StreamInvoker.DetachCommand(42328));
                                    layerKind = ConfigSettings.DetachCommand(37424);
                                }
                                else if (RegistryScope.SplitDisk(AspectStack.DetachCommand()))
                                {
                                    AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37428)), ConfigSettings.DetachCommand(37432), StreamInvoker.DetachCommand(42337));
                                    layerKind = ConfigSettings.DetachCommand(37436);
                                }
                                else
                                {
                                    // For an unrecognized kind, the earlier row-count change is
                                    // reversed with a second configured value. A localized caption
                                    // and message are then shown through
                                    // ClientService.DetachCommand, and the method returns before
                                    // any cell is written or any viewer is created.
                                    RowCollection rowsToTrim = ConnectionDictionary.DetachCommand(Main.Layerform2._flex);
                                    EmulatorSet.DetachCommand(rowsToTrim, OutlineSite.DetachCommand(rowsToTrim) - ConfigSettings.DetachCommand(37440));
                                    caption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(37444), StreamInvoker.DetachCommand(42354));
                                    message = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(37448), StreamInvoker.DetachCommand(60499));
                                    buttons = (MessageBoxButtons)ConfigSettings.DetachCommand(37452);
                                    MessageBoxExIcon icon = (MessageBoxExIcon)ConfigSettings.DetachCommand(37456);
                                    string result = ClientService.DetachCommand(Main.MainForm, caption, message, buttons, icon, ConfigSettings.DetachCommand(37460), ConfigSettings.DetachCommand(37464) != 0, ConfigSettings.DetachCommand(37468) != 0);
                                    return;
                                }
                                // The combined value from AssistantFactory.DetachCommand is built
                                // again when the cells are filled. Both uses are computed
                                // separately from the same three inputs.
                                ServerInfo.DetachCommand(AspectStack.DetachCommand(), AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()), ConfigSettings.DetachCommand(37472) != 0);
                                // The cell style comes from the grid's styles. The key passed to
                                // GroupToken is built from a StreamInvoker string and the current
                                // row count, so it differs for each row count.
                                cellStyle = GroupToken.DetachCommand(ViewSettings.DetachCommand(Main.Layerform2._flex), Device.DetachCommand(StreamInvoker.DetachCommand(42502), OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex))));
                                // Each AddinHelper.DetachCommand call from here to the loop writes
                                // one column of the same target row: the row count minus a
                                // configured offset. Together the calls store the combined value,
                                // the AspectStack value, flags, an empty string, configured
                                // numbers, two StreamInvoker strings and a ConfigEventArgs value.
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37476)), ConfigSettings.DetachCommand(37480), AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37484)), ConfigSettings.DetachCommand(37488), AspectStack.DetachCommand());
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37492)), ConfigSettings.DetachCommand(37496), (ConfigSettings.DetachCommand(37500) != 0));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37504)), ConfigSettings.DetachCommand(37508), (ConfigSettings.DetachCommand(37512) != 0));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37516)), ConfigSettings.DetachCommand(37520), "");
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37524)), ConfigSettings.DetachCommand(37528), ConfigSettings.DetachCommand(37532));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37536)), ConfigSettings.DetachCommand(37540), ConfigSettings.DetachCommand(37544));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37548)), ConfigSettings.DetachCommand(37552), ConfigSettings.DetachCommand(37556));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37560)), ConfigSettings.DetachCommand(37564), ConfigSettings.DetachCommand(37568));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37572)), ConfigSettings.DetachCommand(37576), StreamInvoker.DetachCommand(26713));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37580)), ConfigSettings.DetachCommand(37584), StreamInvoker.DetachCommand(27911));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37588)), ConfigSettings.DetachCommand(37592), ConfigEventArgs.DetachCommand());
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37596)), ConfigSettings.DetachCommand(37600), ConfigSettings.DetachCommand(37604));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37608)), ConfigSettings.DetachCommand(37612), ConfigSettings.DetachCommand(37616));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37620)), ConfigSettings.DetachCommand(37624), ConfigSettings.DetachCommand(37628));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37632)), ConfigSettings.DetachCommand(37636), ConfigSettings.DetachCommand(37640));
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37644)), ConfigSettings.DetachCommand(37648), (ConfigSettings.DetachCommand(37652) != 0));
                                // The loop searches for a layer index. When a row's cell in a
                                // configured column equals layerIndex, row is reset and layerIndex
                                // is advanced, so every remaining row is checked again against the
                                // new index. The loop ends when row reaches the count minus a
                                // configured offset, which leaves out trailing rows from the scan.
                                layerIndex = ConfigSettings.DetachCommand(37656);
                                row = ConfigSettings.DetachCommand(37660);
                                while (row < (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37680)))
                                {
                                    // The cell value is cast straight to int. A cell holding
                                    // anything other than a boxed int throws here, and the catch
                                    // block records the current row and layerIndex.
                                    if ((int) ConditionEditor.DetachCommand(Main.Layerform2._flex, row, ConfigSettings.DetachCommand(37664)) == layerIndex)
                                    {
                                        row = ConfigSettings.DetachCommand(37668);
                                        layerIndex += ConfigSettings.DetachCommand(37672);
                                    }
                                    row += ConfigSettings.DetachCommand(37676);
                                }
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37684)), ConfigSettings.DetachCommand(37688), layerIndex);
                                // layerIndex indexes both DefLayerColors and the array from
                                // SymbolDesigner.DetachCommand. An index past either array's end
                                // throws, and nothing is done to undo the rows already written.
                                DomainTree.DetachCommand(cellStyle, Main.m_viewer.DefLayerColors[layerIndex]);
                                AddinHelper.DetachCommand(Main.Layerform2._flex, (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(37692)), ConfigSettings.DetachCommand(37696), Main.m_viewer.DefLayerColors[layerIndex]);
                                // A viewer already held at this index is passed to
                                // ComponentCollection.DetachCommand and its slot is cleared. Only
                                // then is the new one stored, so one index never refers to two
                                // viewers.
                                if (SymbolDesigner.DetachCommand()[layerIndex] != null)
                                {
                                    ComponentCollection.DetachCommand(SymbolDesigner.DetachCommand()[layerIndex]);
                                    SymbolDesigner.DetachCommand()[layerIndex] = null;
                                }
                                // The new viewer is created from layerKind. That value is either
                                // the one set at the start or the one chosen by the matching
                                // file-kind branch.
                                SymbolDesigner.DetachCommand()[layerIndex] = PackageProvider.DetachCommand(layerKind, ConfigSettings.DetachCommand(37700) != 0);
                                // The dock panel is given configured flags before and after
                                // BookmarkContext.DetachCommand places the new viewer in it.
                                BuilderLayout.DetachCommand(Main.MainForm.dockPanel, ConfigSettings.DetachCommand(37704) != 0);
                                BookmarkContext.DetachCommand(SymbolDesigner.DetachCommand()[layerIndex], Main.MainForm.dockPanel);
                                ToolbarEditor.DetachCommand(Main.MainForm.dockPanel, ConfigSettings.DetachCommand(37708) != 0, ConfigSettings.DetachCommand(37712) != 0);
                                // SuspendRepaintViewer is set before the write-and-read sequence
                                // and set again after it. If an exception occurs in between, the
                                // catch block rethrows without running the second assignment.
                                SuspendRepaintViewer = ConfigSettings.DetachCommand(37716) != 0;
                                Group.DetachCommand(this);
                                // ProjectSet.DetachCommand runs on Main.Layerform2 with the same
                                // sender and args before the table is saved.
                                ProjectSet.DetachCommand(Main.Layerform2, sender, args);
                                // The table is saved before it is read back, so the new row and its
                                // tool grid are part of what ReadLayerXML loads.
                                Main.Layerform2.WriteLayerXML(sender, args);
                                bool handled = TreeNodeLoader.DetachCommand(Main.Layerform2, sender, args);
                                SuspendRepaintViewer = ConfigSettings.DetachCommand(37720) != 0;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The array holds this, sender, args and each local as they stood when the
                // exception occurred. BitmapSet.DetachCommand receives it with the exception, and
                // the bare throw then rethrows the original exception with its stack trace.
                object[] state = new object[ConfigSettings.DetachCommand(37724)];
                state[ConfigSettings.DetachCommand(37728)] = this;
                state[ConfigSettings.DetachCommand(37732)] = sender;
                state[ConfigSettings.DetachCommand(37736)] = args;
                state[ConfigSettings.DetachCommand(37740)] = layerKind;
                state[ConfigSettings.DetachCommand(37744)] = cellStyle;
                state[ConfigSettings.DetachCommand(37748)] = caption;
                state[ConfigSettings.DetachCommand(37752)] = message;
                state[ConfigSettings.DetachCommand(37756)] = buttons;
                state[ConfigSettings.DetachCommand(37760)] = layerIndex;
                state[ConfigSettings.DetachCommand(37764)] = row;
                state[ConfigSettings.DetachCommand(37768)] = filters;
                BitmapSet.DetachCommand(ex, state);
                throw;
            }
        }

        /// <summary>
        /// This method changes only this._flex. The row count goes down by a configured value, and
        /// only when the row measure is above a configured floor, so nothing is removed at or below
        /// that floor.
        /// </summary>
        private void RemoveDrive(object sender, EventArgs args)
        {
            try
            {
                if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this._flex)) > ConfigSettings.DetachCommand(37772))
                {
                    RowCollection rows = ConnectionDictionary.DetachCommand(this._flex);
                    EmulatorSet.DetachCommand(rows, (OutlineSite.DetachCommand(rows) - ConfigSettings.DetachCommand(37776)));
                }
            }
            catch (Exception ex)
            {
                // This catch uses the SplitDisk overload, which takes this, sender and args as
                // separate arguments instead of a state array, and then rethrows.
                BitmapSet.SplitDisk(ex, this, sender, args);
                throw;
            }
        }
    }
}
