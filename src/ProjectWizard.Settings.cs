/*
 * Event handlers for a docked wizard form that move values between text sources, the rp grid and
 * the Main.Layerform2._flex grid, and make ClientSet calls on the ProjectWizardTabs and PCBsubTabs
 * controls. FindMemory, ReduceView, AddAspect and UnregisterContext share one shape. Each acts
 * only while me is true and writes one entry through AddinHelper on mg and mh. Each then makes a
 * ClientSet call on PCBsubTabs, reassigns me, adds to mf and calls CleanMethod last, so that call
 * sees the updated fields. Failures inside that work are reported through FunctionInvoker rather
 * than propagated. Every handler also has an outer catch that hands the exception, the form, the
 * event arguments and any locals it keeps to a BitmapSet method, then rethrows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace RoutePro3000
{
    public partial class ProjectWizard : DockFloat.Docking.DockContent
	{
        /// <summary>
        /// Runs only while me is true and DeviceToken.DetachCommand accepts uo's text against a
        /// decimal built from setting 19988. It then splits the text VectorStack returns for uo and
        /// passes one element of the split, converted by ConditionManager, to AddinHelper.
        /// </summary>
        private void FindMemory(object sender, System.EventArgs e)
        {
            // These locals are declared before the try blocks so the outer catch can pass their
            // current values to BitmapSet.TestPage, whichever step failed.
            string[] parts = default;
            Exception ex = default;
            char[] separators = default;

            try
            {
                try
                {
                    if (me)
                    {
                        if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(this.uo), new decimal(ConfigSettings.DetachCommand(19988))))
                        {
                            string text = VectorStack.DetachCommand(this.uo);
                            // The separator array's length, the slot filled and the character
                            // stored all come from ConfigSettings; any slot left unset holds '\0'.
                            separators = new char[ConfigSettings.DetachCommand(19992)];
                            separators[ConfigSettings.DetachCommand(19996)] = (char)ConfigSettings.DetachCommand(20000);
                            parts = FormCollectionAdapter.DetachCommand(text, separators);
                            // An index past the end of parts throws here and goes to the inner
                            // catch, so me, mf and CleanMethod are left untouched for that event.
                            AddinHelper.DetachCommand(this.mg, this.mh, ConfigSettings.DetachCommand(20004), ConditionManager.DetachCommand(parts[ConfigSettings.DetachCommand(20008)]));
                            ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(20012));
                            // me is reassigned and mf advanced before CleanMethod runs, so
                            // CleanMethod works with the new values.
                            this.me = (ConfigSettings.DetachCommand(20016) != 0);
                            this.mf += ConfigSettings.DetachCommand(20020);
                            this.CleanMethod(sender, e);
                        }
                    }
                }
                catch (Exception caught)
                {
                    // The exception is kept in ex so the outer catch can pass it on as well. It is
                    // then reported with a message joining StreamInvoker text 12420 and
                    // DiskQueue's rendering of ex, and the handler returns without rethrowing.
                    ex = caught;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(20024));
                }
            }
            catch (Exception outer)
            {
                // Reached only if the inner catch itself throws, since the inner try catches every
                // Exception; a bare throw keeps the original stack trace.
                BitmapSet.TestPage(outer, this, sender, e, parts, ex, separators);
                throw;
            }
        }

        /// <summary>
        /// Forwards straight to ListLine, adding only the shared outer error reporting.
        /// </summary>
        private void CheckPane(object sender, System.EventArgs e)
        {
            try
            {
                this.ListLine(sender, e);
            }
            catch (Exception outer)
            {
                BitmapSet.SplitDisk(outer, this, sender, e);
                throw;
            }
       }

        private void GenerateSolution(object sender, System.EventArgs e)
        {

            try
            {
                // When OutlineSite's value for rp's rows exceeds PathLoader's value, the work is
                // left to ListLine; otherwise each tab control gets a ClientSet call with its own
                // setting.
                if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.rp)) > PathLoader.DetachCommand())
                {

                    this.ListLine(sender, e);
                }
                else
                {
                    ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(20028));
                    ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(20032));
                }
            }
            catch (Exception outer)
            {
                BitmapSet.SplitDisk(outer, this, sender, e);
                throw;
            }

        }

        /// <summary>
        /// Same sequence as FindMemory, but with no DeviceToken test and no splitting: ug's text
        /// from TextFileContext goes to AddinHelper whole.
        /// </summary>
        private void ReduceView(object sender, System.EventArgs e)
        {
            Exception ex = default;
            try
            {
                try
                {
                    if (me)
                    {
                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(20036), TextFileContext.DetachCommand(ug));
                        me = (ConfigSettings.DetachCommand(20040) != 0);
                        mf += ConfigSettings.DetachCommand(20044);
                        ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(20048));
                        CleanMethod(sender, e);

                    }
                }
                catch (Exception caught)
                {
                    ex = caught;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(20052));
                }
            }
            catch (Exception outer)
            {
                // ex is still null here unless the inner catch ran first.
                BitmapSet.ReplaceBuilder(outer, this, sender, e, ex);
                throw;
            }

        }

       
        /// <summary>
        /// Uses FindMemory's gate on uo, with setting 20056 as the decimal, but writes uo's whole
        /// text instead of one split part. Here the PCBsubTabs call comes before me and mf change.
        /// </summary>
        private void AddAspect(object sender, System.EventArgs e)
        {
             Exception ex = default;
            try
            {
                try
                {
                    if (me)
                    {

                        if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(this.uo), new decimal(ConfigSettings.DetachCommand(20056))))
                        {
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(20060), TextFileContext.DetachCommand(uo));
                            ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(20064));
                            me = (ConfigSettings.DetachCommand(20068) != 0);
                            mf += ConfigSettings.DetachCommand(20072);
                            CleanMethod(sender, e);
                        }
                    }
                }
                catch (Exception caught)
                {
                    ex = caught;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(20076));
                }
            }
            catch (Exception outer)
            {
                BitmapSet.ReplaceBuilder(outer, this, sender, e, ex);
                throw;
            }
        }
        /// <summary>
        /// Makes two ComponentContext calls, on st and urlInitialized, and an OutlineDictionary
        /// call on sv, each with a bool made by comparing a setting with zero. It ends with a
        /// MenuItemDictionary call on st using su's value after ActionConverter and
        /// BookmarkConverter. There is no me gate and no inner catch, so any failure goes straight
        /// to BitmapSet.SplitDisk.
        /// </summary>
        private void FreePartition(object sender, System.EventArgs e)
        {

            try
            {
                ComponentContext.DetachCommand(st, ConfigSettings.DetachCommand(20080) != 0);
                ComponentContext.DetachCommand(urlInitialized, ConfigSettings.DetachCommand(20084) != 0);
                OutlineDictionary.DetachCommand(sv, ConfigSettings.DetachCommand(20088) != 0);
                MenuItemDictionary.DetachCommand(st, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(su), ConfigSettings.DetachCommand(20092)));

            }
            catch (Exception outer)
            {
                BitmapSet.SplitDisk(outer, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Repeats FreePartition's first three calls with its own settings and adds an
        /// OutlineDictionary call on sw. It has no MenuItemDictionary step.
        /// </summary>
        private void AddDialog(object sender, System.EventArgs e)
        {
            try
            {
                ComponentContext.DetachCommand(st, ConfigSettings.DetachCommand(20096) != 0);
                ComponentContext.DetachCommand(urlInitialized, ConfigSettings.DetachCommand(20100) != 0);
                OutlineDictionary.DetachCommand(sv, ConfigSettings.DetachCommand(20104) != 0);
                OutlineDictionary.DetachCommand(sw, ConfigSettings.DetachCommand(20108) != 0);

            }
            catch (Exception outer)
            {
                BitmapSet.SplitDisk(outer, this, sender, e);
                throw;
            }
        }
       
        /// <summary>
        /// Same form as AddAspect, but it tests and writes ut's text, using settings 20112 to
        /// 20132.
        /// </summary>
        private void UnregisterContext(object sender, System.EventArgs e)
        {
             Exception ex = default;
            try
            {
                try
                {
                    if (me)
                    {

                        if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(this.ut), new decimal(ConfigSettings.DetachCommand(20112))))
                        {
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(20116), TextFileContext.DetachCommand(ut));
                            ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(20120));
                            me = (ConfigSettings.DetachCommand(20124) != 0);
                            mf += ConfigSettings.DetachCommand(20128);
                            CleanMethod(sender, e);
                        }
                    }
                }
                catch (Exception caught)
                {
                    ex = caught;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(20132));
                }
            }
            catch (Exception outer)
            {
                BitmapSet.ReplaceBuilder(outer, this, sender, e, ex);
                throw;
            }
        }

        /// <summary>
        /// Each pass over Main.Layerform2._flex, from a configured start index, first calls
        /// EmulatorSet on rp's rows. It then writes five rp cells at a row found from OutlineSite's
        /// new value minus a setting. What follows the loop depends on rp's resulting OutlineSite
        /// value.
        /// </summary>
        private void UpdateProjectButton_Click(object sender, System.EventArgs e)
        {
            int rowIndex = default;
            try
            {
                    // Runs once before the loop, on rp's rows with setting 20136, so the loop
                    // starts from that state.
                    EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(rp), ConfigSettings.DetachCommand(20136));
                    rowIndex = ConfigSettings.DetachCommand(20140);
                    // The bound is read again from Layerform2._flex on every pass, and rowIndex
                    // grows by setting 20208 each time.
                    while (rowIndex < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)))
                    {
                       RowCollection rows = ConnectionDictionary.DetachCommand(rp);
                        // Each write below recomputes its target row from rp's rows after this
                        // call, so it addresses the position this call sets up rather than the one
                        // before it.
                        EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(20144));
                       // The first source cell's text goes through BuilderScope with setting 20160
                       // before storage. The next two are copied as DiskQueue text, then a fixed
                       // bool and ConfigEventArgs's value follow.
                       AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(20148), ConfigSettings.DetachCommand(20152), BuilderScope.DetachCommand(DiskQueue.DetachCommand(ConditionEditor.DetachCommand(Main.Layerform2._flex, rowIndex, ConfigSettings.DetachCommand(20156))), ConfigSettings.DetachCommand(20160)));
                    AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(20164), ConfigSettings.DetachCommand(20168), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(Main.Layerform2._flex, rowIndex, ConfigSettings.DetachCommand(20172))));
                    AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(20176), ConfigSettings.DetachCommand(20180), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(Main.Layerform2._flex, rowIndex, ConfigSettings.DetachCommand(20184))));
                    AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(20188), ConfigSettings.DetachCommand(20192), (ConfigSettings.DetachCommand(20196) != 0));
                    AddinHelper.DetachCommand(rp, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) - ConfigSettings.DetachCommand(20200), ConfigSettings.DetachCommand(20204), ConfigEventArgs.DetachCommand());
                    rowIndex += ConfigSettings.DetachCommand(20208);
                    }
                    // If the value after the loop is above setting 20212, the code calls PathType
                    // on rp, calls ClientSet on both tab controls and StubSettings on rm, and
                    // gives rj a ProjectInfo text from Main.LT. Otherwise only ProjectWizardTabs
                    // changes.
                    if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(rp)) > ConfigSettings.DetachCommand(20212))
                    {
                        PathType.DetachCommand(rp, ConfigSettings.DetachCommand(20216)); 
                        ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(20220));
                        ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(20224));
                        StubSettings.DetachCommand(rm, ConfigSettings.DetachCommand(20228) != 0);
                        Method.DetachCommand(rj, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20232), StreamInvoker.DetachCommand(43985)));
                    }
                    else
                    {
                        ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(20236));
                    }
            }
            catch (Exception outer)
            {
                // rowIndex tells the report how far the copy loop had got when the failure
                // happened.
                BitmapSet.ReplaceBuilder(outer, this, sender, e, rowIndex);
                throw;
            }

        }

        /// <summary>
        /// Builds mm from rp and two values taken from the mouse event. It then calls SymbolScope
        /// with ud, rp and a text chosen by mm's row and column.
        /// </summary>
        private void RemoveDrive(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int column = default;
            try
            {
                mm = LineStream.DetachCommand(rp, Solution.DetachCommand(e), PcitureDictionary.DetachCommand(e));
                // Rows below setting 20240 get an empty string and stop here; column stays at its
                // default of 0 for the outer catch.
                if (mm.Row < ConfigSettings.DetachCommand(20240))
                {
                    SymbolScope.DetachCommand(ud, rp, "");
                    return;
                }
                column = mm.Column;
                // Column 0 uses the cell's own text, columns 1 to 3 each take a ProjectInfo text
                // from Main.LT, and any other column gets an empty string. So exactly one
                // SymbolScope call runs per event unless something throws.
                switch (column)
                {
                    case 0:
                        SymbolScope.DetachCommand(ud, rp, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(rp, mm.Row, ConfigSettings.DetachCommand(20244))));
                        break;
                    case 1:
                        SymbolScope.DetachCommand(ud, rp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20248), StreamInvoker.DetachCommand(44022)));
                        break;
                    case 2:
                        SymbolScope.DetachCommand(ud, rp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20252), StreamInvoker.DetachCommand(44061)));
                        break;
                    case 3:
                        SymbolScope.DetachCommand(ud, rp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20256), StreamInvoker.DetachCommand(44136)));
                        break;
                    default:
                        SymbolScope.DetachCommand(ud, rp, "");
                        break;
                }
            }
            catch (Exception outer)
            {
                BitmapSet.ReplaceBuilder(outer, this, sender, e, column);
                throw;
            }

        }

        /// <summary>
        /// Acts only on a row at or above setting 20260 and in the one column equal to setting
        /// 20264. There it shows a prompt and, on the matching answer, runs a sequence on that row
        /// in rp and in Main.Layerform2._flex.
        /// </summary>
        private void ReplaceBuilder(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string text = default;
            MessageBoxButtons value = default;

            string text2 = default;

            IOException ioError = default;
            Exception ex = default;
            int column = default;
            try
            {
                    mm = LineStream.DetachCommand(rp, Solution.DetachCommand(e), PcitureDictionary.DetachCommand(e));
                    if (mm.Row < ConfigSettings.DetachCommand(20260))
                    {
                        return;
                    }
                    column = mm.Column;
                    if (column != ConfigSettings.DetachCommand(20264))
                    {
                        return;
                    }
                    try
                    {
                        // The prompt text is built from two ProjectInfo strings and the clicked
                        // cell's text.
                        text = AssistantFactory.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20268), StreamInvoker.DetachCommand(44205)), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(rp, mm.Row, ConfigSettings.DetachCommand(20272))), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(20276), StreamInvoker.DetachCommand(44276)));
                        value = (MessageBoxButtons)ConfigSettings.DetachCommand(20280);
                        // The prompt is shown with Main.MainForm as owner, and its answer comes
                        // back as text. The sequence below runs only when LineQueue matches that
                        // answer with StreamInvoker text 29469.
                        text2 = ClientService.DetachCommand(Main.MainForm, text, StreamInvoker.DetachCommand(28001), value, (MessageBoxExIcon)ConfigSettings.DetachCommand(20284), ConfigSettings.DetachCommand(20288), ConfigSettings.DetachCommand(20292) != 0, ConfigSettings.DetachCommand(20296) != 0);
                        if (LineQueue.DetachCommand(text2, StreamInvoker.DetachCommand(29469)))
                        {
                            try
                            {
                                // An IOException here is kept in ioError and not rethrown, so the
                                // grid and viewer steps below still run. Any other exception skips
                                // them and goes to the enclosing catch.
                                PackageService.DetachCommand(DiskQueue.DetachCommand(ConditionEditor.DetachCommand(rp, mm.Row, ConfigSettings.DetachCommand(20304))));
                            }
                            catch (IOException caughtIo)
                            {
                                ioError = caughtIo;
                            }
                            // Layerform2._flex rows sit at an offset from setting 20308 past rp's
                            // row. This cell is read before the ToolboxSettings calls that take
                            // the same row numbers.
                            ConditionSettings.DetachCommand((int)ConditionEditor.DetachCommand(Main.Layerform2._flex, mm.Row + ConfigSettings.DetachCommand(20308), ConfigSettings.DetachCommand(20312)));
                            // The same VectorAttribute key goes to DeviceManager for
                            // Main.m_viewer, and the matching SymbolDesigner entry is then set to
                            // null.
                            DeviceManager.DetachCommand(Main.m_viewer, VectorAttribute.DetachCommand());
                            ActionAdapter.DetachCommand(Main.m_viewer);
                            SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()] = null;
                            // rp uses mm.Row directly, while Layerform2._flex uses mm.Row plus
                            // setting 20316, the same offset pattern as the read above.
                            ToolboxSettings.DetachCommand(rp, mm.Row);
                            ToolboxSettings.DetachCommand(Main.Layerform2._flex, mm.Row + ConfigSettings.DetachCommand(20316));
                        }
                    }
                    catch (Exception caught)
                    {
                        ex = caught;
                        FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(20320));
                    }
            }
            catch (Exception outer)
            {
                // Every local is passed, so the report carries the prompt, the button choice, the
                // answer, any stored IOException and the column.
                BitmapSet.RemoveDrive(outer, this, sender, e, text, value, text2, ioError, ex, column);
                throw;
            }
        }
	}
}
