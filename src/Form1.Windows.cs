/*
 * Builds and sends the usage report, turns an activation code into a module number, checks whether
 * a web address answers, and runs the ribbon handlers that show or hide the panelize, teach,
 * maintenance, camera and viewer windows. Most handlers read a button's state through LineFactory,
 * then either open a window with OptionsLayout or hide it with EditorStack. The handlers share
 * state through Globals and the Main holder. One example is Globals.SkipEvent, which
 * UpdateButton_Click writes and QuoteFunction reads. Every method wraps its body in a try block.
 * Its catch hands the exception and the method's locals to a BitmapSet method, then rethrows with
 * throw; so callers still get the original exception and stack trace.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using RoutePro3000.Properties;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;
using System.Resources;
namespace RoutePro3000
{
    /// <summary>
    /// Main window of the machine software.
    /// </summary>
    public partial class Form1 : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Builds the usage report with the registration and firmware data and sends it.
        /// </summary>
        public void CreateReport(string msg, int mode)
        {
            // Every local gets a starting value because the catch handler reads them all, and C#
            // requires a variable to be definitely assigned before a catch block can read it.
            string report = "";
            string separator = "";
            VectorConverter vectorConverter = null;
            int reportMode = 0;
            try
            {
                report = "";
                // One separator string is fetched once and added after every field below, up to
                // and including the firmware fields. The mode-specific field that closes the
                // report gets no separator after it.
                separator = StreamInvoker.DetachCommand(12420);
                DateTime dateTime = FunctionManager.DetachCommand();
                // Each call replaces Globals.usageReport with a new OptionsLoader instead of
                // reusing the one left by the previous report. The rest of the method fills this
                // shared object before SolutionFactory receives it.
                Globals.usageReport = new OptionsLoader();
                // ListLine is called on the converter before anything reads it. The converter is
                // kept in two places: the local, which supplies one report field through
                // ProcessBitmap, and usageReport.serviceClient.
                vectorConverter = bvv(StreamInvoker.DetachCommand(97316));
                vectorConverter.ListLine();
                Globals.usageReport.serviceClient = vectorConverter;
                // Each PathQueue call takes the report built so far plus one value, and its result
                // becomes the new report. The fields go in a fixed order: company, country, name,
                // telephone, email, the converter's value, then start date. Reordering these lines
                // moves fields within the sent text.
                report = PathQueue.DetachCommand(report, Globals.UCcompany);
                report = PathQueue.DetachCommand(report, separator);
                report = PathQueue.DetachCommand(report, Globals.UCcountry);
                report = PathQueue.DetachCommand(report, separator);
                report = PathQueue.DetachCommand(report, Globals.UCname);
                report = PathQueue.DetachCommand(report, separator);
                report = PathQueue.DetachCommand(report, Globals.UCtelephone);
                report = PathQueue.DetachCommand(report, separator);
                report = PathQueue.DetachCommand(report, Globals.UCemail);
                report = PathQueue.DetachCommand(report, separator);
                report = PathQueue.DetachCommand(report, vectorConverter.ProcessBitmap());
                report = PathQueue.DetachCommand(report, separator);
                report = PathQueue.DetachCommand(report, Globals.UCstartdate);
                report = PathQueue.DetachCommand(report, separator);
                // AssistantFactory takes the report, a label string and a value. The same
                // three-argument form adds the labelled firmware fields and the message field
                // further down.
                report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106560), WindowEventArgs.DetachCommand());
                report = PathQueue.DetachCommand(report, separator);
                // Exactly one of two fixed texts is added, depending on Globals.DemoMode, so the
                // report has the same number of fields in both cases.
                if (Globals.DemoMode)
                {
                    report = PathQueue.DetachCommand(report, StreamInvoker.DetachCommand(106585));
                    report = PathQueue.DetachCommand(report, separator);
                }
                else
                {
                    report = PathQueue.DetachCommand(report, StreamInvoker.DetachCommand(106604));
                    report = PathQueue.DetachCommand(report, separator);
                }
                // Globals.NewCCDtype picks the firmware source. The newer type reports the serial
                // and version strings held in Globals. The older type reports the current firmware
                // and bootloader versions, each passed through PaneEditor. Either way, two
                // labelled fields follow.
                if (Globals.NewCCDtype)
                {
                    report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106627), Globals.FirmwareSerial);
                    report = PathQueue.DetachCommand(report, separator);
                    report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106658), Globals.FirmwareVersion);
                    report = PathQueue.DetachCommand(report, separator);
                }
                else
                {
                    report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106697), PaneEditor.DetachCommand(Globals.CCDfwVersionCurrent));
                    report = PathQueue.DetachCommand(report, separator);
                    report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106718), PaneEditor.DetachCommand(Globals.CCDfwVersionCurrentBootloader));
                    report = PathQueue.DetachCommand(report, separator);
                }
                // Only modes 0, 1 and 2 add msg under their own label and store the finished
                // report in usageReport.properties under a mode-specific key. For example, mode 1
                // uses the mode-1 label and key. Any other mode adds no message field and writes
                // no property, yet the method still goes on to the two calls after the switch.
                reportMode = mode;
                switch (reportMode)
                {
                    case 0:
                        report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106755), msg);
                        MethodFactory.DetachCommand(Globals.usageReport.properties, StreamInvoker.DetachCommand(106780), report);
                        break;
                    case 1:
                        report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106783), msg);
                        MethodFactory.DetachCommand(Globals.usageReport.properties, StreamInvoker.DetachCommand(106814), report);
                        break;
                    case 2:
                        report = AssistantFactory.DetachCommand(report, StreamInvoker.DetachCommand(106817), msg);
                        MethodFactory.DetachCommand(Globals.usageReport.properties, StreamInvoker.DetachCommand(106832), report);
                        break;
                }
                // The converter's DetachCommand runs before the form and the filled usageReport
                // are passed to SolutionFactory. Keep this order if either call is moved.
                vectorConverter.DetachCommand();
                SolutionFactory.DetachCommand(this, Globals.usageReport);
            }
            catch (Exception value)
            {
                // The parameters and all locals, including reportMode, go to
                // BitmapSet.HideToolbox. Then throw; rethrows the same exception object unchanged.
                BitmapSet.HideToolbox(value, this, msg, mode, report, separator, vectorConverter, reportMode);
                throw;
            }
        }
        /// <summary>
        /// Resets the rows of the tool changer slot grid.
        /// </summary>
        private void atcSlotsButton_Click(object sender, EventArgs e)
        {
            // slot needs a starting value because the catch handler receives it, and C# needs it
            // definitely assigned there.
            int slot = 0;
            try
            {
                // FunctionHelper is given the ATC settings window before the _flex grid inside it
                // is touched.
                FunctionHelper.DetachCommand(Main.ATCSettings);
                // EmulatorSet gets the grid plus a number: the machine's configured ATC slot count
                // converted by ComponentInfo, plus a fixed offset from ConfigSettings. With 8
                // configured slots and an offset of k, the value passed is 8 + k.
                EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(Main.ATCSettings._flex), ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913)) + ConfigSettings.DetachCommand(77944));
                slot = ConfigSettings.DetachCommand(77948);
                // The loop starts slot at a configured value and runs while ControlSet's
                // comparison between slot and the slot count holds. The slot count is read again
                // from the machine settings on every pass.
                while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(slot), FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913))))
                {
                    // Each pass writes the slot number into one cell. The cell's row is slot
                    // shifted by a fixed offset and its column is fixed. Then slot steps by a
                    // fixed increment, so the numbered cells follow the slot count used above.
                    AddinHelper.DetachCommand(Main.ATCSettings._flex, slot + ConfigSettings.DetachCommand(77952), ConfigSettings.DetachCommand(77956), slot);
                    slot += ConfigSettings.DetachCommand(77960);
                }
                // After the rows are filled, three grid columns chosen by fixed indexes through
                // AssistantStack each get a boolean setting through ToolboxProvider.
                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex), ConfigSettings.DetachCommand(77964)), ConfigSettings.DetachCommand(77968) != 0);
                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex), ConfigSettings.DetachCommand(77972)), ConfigSettings.DetachCommand(77976) != 0);
                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex), ConfigSettings.DetachCommand(77980)), ConfigSettings.DetachCommand(77984) != 0);
            }
            catch (Exception value)
            {
                // Only sender, e and the loop counter go to the handler, and throw; keeps the
                // original exception.
                BitmapSet.ReplaceBuilder(value, this, sender, e, slot);
                throw;
            }
        }
        /// <summary>
        /// Splits an activation code, stores the module number and returns the module part.
        /// </summary>
        public string SeparateModule(string w1)
        {
            // All locals start with a value so the catch handler can receive every one of them.
            string moduleNr = "";
            string separatorText = "";
            char[] separators = null;
            string[] fields = null;
            string[] parts = null;
            try
            {
                // The code is passed through PaneEditor first, and the result replaces w1. The
                // checks, the split and the catch handler all see this form.
                w1 = PaneEditor.DetachCommand(w1);
                // A null or empty code returns the same fixed text as a code with too few fields,
                // so callers get one result for both cases. Neither case touches any Globals
                // value.
                if (w1 == null || LineQueue.DetachCommand(w1, ""))
                {
                    return StreamInvoker.DetachCommand(104484);
                }
                moduleNr = StreamInvoker.DetachCommand(97316);
                separatorText = StreamInvoker.DetachCommand(62568);
                // The separator characters come from a fixed string via DockingPaneProvider.
                // DeviceDictionary then splits the code using those characters and a fixed limit
                // on the number of pieces.
                separators = DockingPaneProvider.DetachCommand(separatorText);
                parts = new string[ConfigSettings.DetachCommand(77988)];
                parts[ConfigSettings.DetachCommand(77992)] = "";
                parts[ConfigSettings.DetachCommand(77996)] = "";
                fields = parts;
                fields = DeviceDictionary.DetachCommand(w1, separators, ConfigSettings.DetachCommand(78000));
                // The fields are read below by fixed indexes, so this length check guards every
                // one of those reads. A code that splits into fewer pieces than required returns
                // early.
                if (fields.Length < ConfigSettings.DetachCommand(78004))
                {
                    return StreamInvoker.DetachCommand(104484);
                }
                // The module name is stored before the module is recognised. An unrecognised code
                // therefore still overwrites Globals.CurrentModulenameforActivation, while
                // Globals.ModuleNr keeps its previous value.
                Globals.CurrentModulenameforActivation = fields[ConfigSettings.DetachCommand(78008)];
                // One field is compared against a list of known texts in order, and the first
                // match wins. Most texts come in pairs that map to the same module number. The
                // first pair maps to the same text moduleNr already holds from its initial
                // assignment, so a match there leaves moduleNr as it was.
                if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78012)], StreamInvoker.DetachCommand(28001)))
                {
                    moduleNr = StreamInvoker.DetachCommand(97316);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78016)], StreamInvoker.DetachCommand(106835)))
                {
                    moduleNr = StreamInvoker.DetachCommand(97316);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78020)], StreamInvoker.DetachCommand(106862)))
                {
                    moduleNr = StreamInvoker.DetachCommand(106891);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78024)], StreamInvoker.DetachCommand(106900)))
                {
                    moduleNr = StreamInvoker.DetachCommand(106925);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78028)], StreamInvoker.DetachCommand(106934)))
                {
                    moduleNr = StreamInvoker.DetachCommand(106925);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78032)], StreamInvoker.DetachCommand(106961)))
                {
                    moduleNr = StreamInvoker.DetachCommand(106984);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78036)], StreamInvoker.DetachCommand(106993)))
                {
                    moduleNr = StreamInvoker.DetachCommand(106984);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78040)], StreamInvoker.DetachCommand(107018)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107043);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78044)], StreamInvoker.DetachCommand(107052)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107043);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78048)], StreamInvoker.DetachCommand(5802)))
                {
                    // This text and a few others map alone to a number that no other text in the
                    // chain shares.
                    moduleNr = StreamInvoker.DetachCommand(107079);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78052)], StreamInvoker.DetachCommand(5120)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107088);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78056)], StreamInvoker.DetachCommand(107097)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107124);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78060)], StreamInvoker.DetachCommand(107133)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107124);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78064)], StreamInvoker.DetachCommand(107162)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107175);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78068)], StreamInvoker.DetachCommand(107184)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107175);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78072)], StreamInvoker.DetachCommand(25195)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107199);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78076)], StreamInvoker.DetachCommand(107208)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107199);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78080)], StreamInvoker.DetachCommand(107217)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107236);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78084)], StreamInvoker.DetachCommand(107245)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107236);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78088)], StreamInvoker.DetachCommand(107266)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107275);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78092)], StreamInvoker.DetachCommand(107284)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107275);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78096)], StreamInvoker.DetachCommand(24900)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107295);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78100)], StreamInvoker.DetachCommand(107304)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107295);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78104)], StreamInvoker.DetachCommand(24954)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107333);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78108)], StreamInvoker.DetachCommand(107342)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107333);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78112)], StreamInvoker.DetachCommand(107365)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107394);
                }
                else if (LineQueue.DetachCommand(fields[ConfigSettings.DetachCommand(78116)], StreamInvoker.DetachCommand(107403)))
                {
                    moduleNr = StreamInvoker.DetachCommand(107432);
                }
                else
                {
                    // A field that matches none of the texts returns its own fixed result,
                    // distinct from the empty-or-short result, and leaves Globals.ModuleNr
                    // unchanged.
                    return StreamInvoker.DetachCommand(107441);
                }
                // Globals.ModuleNr is written only after a match. The method then returns another
                // field of the split code, and callers get that field rather than moduleNr.
                Globals.ModuleNr = moduleNr;
                return fields[ConfigSettings.DetachCommand(78120)];
            }
            catch (Exception value)
            {
                BitmapSet.HideToolbox(value, this, w1, moduleNr, separatorText, separators, fields, parts);
                // The same exception is rethrown after the handler receives the input and the
                // split state.
                throw;
            }
        }
        /// <summary>
        /// Checks whether the web can be reached.
        /// </summary>
        public static bool PingWeb()
        {
            // result starts from one fixed setting and is replaced by a second fixed setting only
            // if the web request throws. The return value shows which of the two applied.
            bool result = false;
            WebClient webClient = null;
            Exception ex = null;
            try
            {
                result = ConfigSettings.DetachCommand(78124) != 0;
                try
                {
                    // TreeNodeAttribute supplies the WebClient, and MenuLoader sends the request
                    // to a fixed address. Any exception from either call is caught just below, so
                    // a failed request never leaves the method as an exception.
                    webClient = TreeNodeAttribute.DetachCommand();
                    MenuLoader.DetachCommand(webClient, StreamInvoker.DetachCommand(107480));
                }
                catch (Exception pingError)
                {
                    ex = pingError;
                    // Before result changes, a fixed string is joined with DiskQueue's rendering
                    // of the exception, and the text goes to FunctionInvoker together with a fixed
                    // option value.
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(78128));
                    result = (ConfigSettings.DetachCommand(78132) != 0);
                }
                return result;
            }
            catch (Exception value)
            {
                // This outer handler sees only errors the inner catch does not cover, such as one
                // from reading the first setting or from the logging call. The method is static,
                // so no form instance is passed.
                BitmapSet.SplitDisk(value, result, webClient, ex);
                throw;
            }
        }
        /// <summary>
        /// Shows or hides the panelize window.
        /// </summary>
        private void OpenPanelize_4802_Click(object sender, EventArgs e)
        {
            // Both locals get defaults because the catch handler reads them.
            string text = null;
            MessageBoxButtons messageBoxButtons = default(MessageBoxButtons);
            try
            {
                // The button's state, read through LineFactory, picks the path. One path prepares
                // and possibly shows the panelize window, and the other only hides it.
                if (LineFactory.DetachCommand(OpenPanelize_4802))
                {
                    // The origin selector is set to a fixed index, the material view option is
                    // set, and ToggleTreeNode runs, all before the boundary check. These changes
                    // remain even when the window is then refused.
                    ImageToken.DetachCommand(Main.MainForm.CBorigin_4303, ConfigSettings.DetachCommand(78136));
                    DriveLoader.DetachCommand(CBMaterialView, ConfigSettings.DetachCommand(78140) != 0);
                    ToggleTreeNode();
                    // Without Globals.ProjectInboundary the window stays closed. The viewer is
                    // adjusted, a message from Main.LT is shown, and the button's state is set
                    // back through ResourceLoader before the handler returns.
                    if (!Globals.ProjectInboundary)
                    {
                        // The selector's index is read back right after the fixed assignment
                        // above. The two branches call different viewer methods and load different
                        // text keys.
                        if (VectorHelper.DetachCommand(Main.MainForm.CBorigin_4303) == ConfigSettings.DetachCommand(78144))
                        {
                            MenuItemScope.DetachCommand(Main.m_viewer, ConfigSettings.DetachCommand(78148) != 0, ConfigSettings.DetachCommand(78152) != 0);
                            text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(78156), StreamInvoker.DetachCommand(107527));
                        }
                        else
                        {
                            MenuInvoker.DetachCommand(Main.m_viewer, ConfigSettings.DetachCommand(78160) != 0);
                            text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(78164), StreamInvoker.DetachCommand(101264));
                        }
                        messageBoxButtons = (MessageBoxButtons)ConfigSettings.DetachCommand(78168);
                        // The chosen text appears on the main form with a fixed caption, button
                        // set, icon and options.
                        ClientService.DetachCommand(Main.MainForm, text, StreamInvoker.DetachCommand(28001), messageBoxButtons, (MessageBoxExIcon)ConfigSettings.DetachCommand(78172), ConfigSettings.DetachCommand(78176), ConfigSettings.DetachCommand(78180) != 0, ConfigSettings.DetachCommand(78184) != 0);
                        ResourceLoader.DetachCommand(OpenPanelize_4802, ConfigSettings.DetachCommand(78188) != 0);
                        return;
                    }
                    // When the project fits, the window is shown first. Its width and height
                    // fields then get the design size, formatted by EmulatorList with one shared
                    // format string, and ProcessDesigner runs last.
                    OptionsLayout.DetachCommand(Main.panelize);
                    Method.DetachCommand(Main.panelize.PCBw, EmulatorList.DetachCommand(ref Globals.designWidth, StreamInvoker.DetachCommand(37969)));
                    Method.DetachCommand(Main.panelize.PCBh, EmulatorList.DetachCommand(ref Globals.designHeight, StreamInvoker.DetachCommand(37969)));
                    ProcessDesigner.DetachCommand(this);
                    return;
                }
                // Hiding the window needs none of the setup done on the other path.
                EditorStack.DetachCommand(Main.panelize);
            }
            catch (Exception value)
            {
                BitmapSet.SortXmlFile(value, this, sender, e, text, messageBoxButtons);
                throw;
            }
        }
        /// <summary>
        /// Calculates how many designs fit on the board and updates the panelize window.
        /// </summary>
        public void CalcPanel()
        {
            // Every local starts at zero because the catch handler boxes each one into its state
            // array.
            float width = 0f;
            float height = 0f;
            float panelWidth = 0f;
            float panelHeight = 0f;
            int countX = 0;
            int countY = 0;
            decimal boardLength = 0m;
            decimal boardWidth = 0m;
            decimal lengthValue = 0m;
            decimal widthValue = 0m;
            try
            {
                width = ConfigSettings.btr(78192);
                height = ConfigSettings.btr(78196);
                // The viewer's minimum X is combined with the material X offset field through
                // AddinEditor, then with the machine's X board offset through IconLayout. The Y
                // line does the same with the Y values.
                boardLength = IconLayout.DetachCommand(AddinEditor.DetachCommand(FunctionEventArgs.DetachCommand((float)viewer.VP_MinX), TextFileContext.DetachCommand(MaterialOffsetX)), ServerOptions.DetachCommand(Main.GMachineSettings.BoXOffset_6911));
                boardWidth = IconLayout.DetachCommand(AddinEditor.DetachCommand(FunctionEventArgs.DetachCommand((float)viewer.VP_MinY), TextFileContext.DetachCommand(MaterialOffsetY)), ServerOptions.DetachCommand(Main.GMachineSettings.BoYOffset_6911));
                // The usable width and height come from the board length and width fields combined
                // with those offsets, then converted to float through DialogTable.
                width = (float)DialogTable.DetachCommand(AddinEditor.DetachCommand(TextFileContext.DetachCommand(BoardLength_4801), boardLength));
                height = (float)DialogTable.DetachCommand(AddinEditor.DetachCommand(TextFileContext.DetachCommand(BoardWidth_4801), boardWidth));
                // Each step size is the design size combined with the panelize window's horizontal
                // or vertical spacing through IconLayout. The counts below divide by these steps.
                panelWidth = (float)DialogTable.DetachCommand(IconLayout.DetachCommand(Globals.designWidth, TextFileContext.DetachCommand(Main.panelize.HorSpacing)));
                panelHeight = (float)DialogTable.DetachCommand(IconLayout.DetachCommand(Globals.designHeight, TextFileContext.DetachCommand(Main.panelize.VerSpacing)));
                // The cast truncates toward zero. A usable width of 250 and a step of 60 give
                // 4.1666, so 4 copies fit across. Any quotient between -1 and 1, such as one from
                // a small negative width, gives 0.
                countX = (int)(width / panelWidth);
                countY = (int)(height / panelHeight);
                // If either usable dimension is below its threshold, both counts are replaced by
                // fixed values, whatever the division gave.
                if (width < ConfigSettings.btr(78200) || height < ConfigSettings.btr(78204))
                {
                    countX = ConfigSettings.DetachCommand(78208);
                    countY = ConfigSettings.DetachCommand(78212);
                }
                // The max labels show the counts after that override, formatted by MenuSite.
                Method.DetachCommand(Main.panelize.HmaxLabel, MenuSite.DetachCommand(ref countX));
                Method.DetachCommand(Main.panelize.VmaxLabel, MenuSite.DetachCommand(ref countY));
                // Both size fields are first reset to the same DatabaseEventArgs value. This
                // clears the marking applied below for a zero count once that axis fits again.
                DomainType.DetachCommand(Main.panelize.PCBh, DatabaseEventArgs.DetachCommand());
                DomainType.DetachCommand(Main.panelize.PCBw, DatabaseEventArgs.DetachCommand());
                // A zero count on either axis takes this branch. The generate control and both
                // labels get fixed states, both number boxes get fixed values, and only the
                // failing axis's size field is marked. For example, countX 3 and countY 0 mark
                // only PCBh.
                if (countX == 0 || countY == 0)
                {
                    StubSettings.DetachCommand(Main.panelize.PCBGenerate, ConfigSettings.DetachCommand(78216) != 0);
                    ComponentContext.DetachCommand(Main.panelize.ErrorLabel, ConfigSettings.DetachCommand(78220) != 0);
                    ComponentContext.DetachCommand(Main.panelize.help, ConfigSettings.DetachCommand(78224) != 0);
                    PcitureSerializer.DetachCommand(Main.panelize.PCBnrX, new decimal(ConfigSettings.DetachCommand(78228)));
                    PcitureSerializer.DetachCommand(Main.panelize.PCBnrY, new decimal(ConfigSettings.DetachCommand(78232)));
                    if (countX == 0)
                    {
                        DomainType.DetachCommand(Main.panelize.PCBw, LineLayout.DetachCommand());
                    }
                    if (countY == 0)
                    {
                        DomainType.DetachCommand(Main.panelize.PCBh, LineLayout.DetachCommand());
                    }
                }
                else
                {
                    // With both counts nonzero, the controls get the opposite fixed states and the
                    // number boxes take the counts through PackageInvoker.
                    StubSettings.DetachCommand(Main.panelize.PCBGenerate, ConfigSettings.DetachCommand(78236) != 0);
                    ComponentContext.DetachCommand(Main.panelize.ErrorLabel, ConfigSettings.DetachCommand(78240) != 0);
                    ComponentContext.DetachCommand(Main.panelize.help, ConfigSettings.DetachCommand(78244) != 0);
                    PcitureSerializer.DetachCommand(Main.panelize.PCBnrX, PackageInvoker.DetachCommand(countX));
                    PcitureSerializer.DetachCommand(Main.panelize.PCBnrY, PackageInvoker.DetachCommand(countY));
                }
                // The board length and width fields are echoed in the ML1 and MW1 labels. Each
                // value is copied into a local first because DeviceInfo takes it by ref.
                System.Windows.Forms.Label lengthLabel = Main.panelize.ML1;
                lengthValue = TextFileContext.DetachCommand(BoardLength_4801);
                Method.DetachCommand(lengthLabel, DeviceInfo.DetachCommand(ref lengthValue));
                System.Windows.Forms.Label mW = Main.panelize.MW1;
                widthValue = TextFileContext.DetachCommand(BoardWidth_4801);
                Method.DetachCommand(mW, DeviceInfo.DetachCommand(ref widthValue));
            }
            catch (Exception value)
            {
                // The array's size and every slot index come from ConfigSettings. It holds the
                // form and every local of the method, and goes to BitmapSet.DetachCommand with the
                // exception.
                object[] state = new object[ConfigSettings.DetachCommand(78248)];
                state[ConfigSettings.DetachCommand(78252)] = this;
                state[ConfigSettings.DetachCommand(78256)] = width;
                state[ConfigSettings.DetachCommand(78260)] = height;
                state[ConfigSettings.DetachCommand(78264)] = panelWidth;
                state[ConfigSettings.DetachCommand(78268)] = panelHeight;
                state[ConfigSettings.DetachCommand(78272)] = countX;
                state[ConfigSettings.DetachCommand(78276)] = countY;
                state[ConfigSettings.DetachCommand(78280)] = boardLength;
                state[ConfigSettings.DetachCommand(78284)] = boardWidth;
                state[ConfigSettings.DetachCommand(78288)] = lengthValue;
                state[ConfigSettings.DetachCommand(78292)] = widthValue;
                BitmapSet.DetachCommand(value, state);
                throw;
            }
        }
        /// <summary>
        /// Switches between the update mode and the panelize window.
        /// </summary>
        private void QuoteFunction(object sender, EventArgs e)
        {
            try
            {
                // While Globals.SkipEvent is true this handler does nothing. UpdateButton_Click
                // writes the flag before and after the work that changes the update button.
                if (Globals.SkipEvent)
                {
                    return;
                }
                // When acm reads as checked, a value read from ribbonControl1 is saved in
                // Globals.keeptab, and YmaxButton and the update button get fixed states.
                // OutlineFactory, ProcessDesigner and FunctionTable then run in that order before
                // the return.
                if (LineFactory.DetachCommand(acm))
                {
                    Globals.keeptab = ProcessOptions.DetachCommand(ribbonControl1);
                    ResourceLoader.DetachCommand(YmaxButton_5371, ConfigSettings.DetachCommand(78296) != 0);
                    SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(78300) != 0);
                    OutlineFactory.DetachCommand(this, sender, e);
                    ProcessDesigner.DetachCommand(this);
                    FunctionTable.DetachCommand(this, ConfigSettings.DetachCommand(78304));
                    return;
                }
                // Otherwise the update button gets its other state and OutlineFactory runs with
                // the same arguments. The panelize button is set through ResourceLoader and the
                // panelize window is hidden.
                SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(78308) != 0);
                OutlineFactory.DetachCommand(this, sender, e);
                ResourceLoader.DetachCommand(OpenPanelize_4802, ConfigSettings.DetachCommand(78312) != 0);
                EditorStack.DetachCommand(Main.panelize);
            }
            catch (Exception value)
            {
                BitmapSet.SplitDisk(value, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Handles the X offset field.
        /// </summary>
        private void Xoffset_4303_Click(object sender, EventArgs e)
        {
            try
            {
                // The X offset control is the only argument here. sender and e reach only the
                // catch handler.
                DeviceCollection.DetachCommand(Xoffset_4303);
            }
            catch (Exception value)
            {
                BitmapSet.SplitDisk(value, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Runs the update when the update button is checked.
        /// </summary>
        public void UpdateButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The body runs only when PageSet returns true for the update button.
                if (PageSet.DetachCommand(UpdateButton_4305))
                {
                    // The flag is written before StoreSet.SplitDisk and the button change, and
                    // written again afterwards. QuoteFunction returns at once whenever the flag is
                    // true. The calibration status option is set last.
                    Globals.SkipEvent = (ConfigSettings.DetachCommand(78316) != 0);
                    StoreSet.SplitDisk(this, sender, e);
                    SelectionEditor.DetachCommand(UpdateButton_4305, ConfigSettings.DetachCommand(78320) != 0);
                    Globals.SkipEvent = (ConfigSettings.DetachCommand(78324) != 0);
                    DriveLoader.DetachCommand(CBcalibrationStatus_5331, ConfigSettings.DetachCommand(78328) != 0);
                }
            }
            catch (Exception value)
            {
                BitmapSet.SplitDisk(value, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Shows or hides the teach window.
        /// </summary>
        public void TeachButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A checked teach button shows Main.teach through OptionsLayout, and an unchecked
                // one hides it through EditorStack.
                if (LineFactory.DetachCommand(TeachButton_4943))
                {
                    OptionsLayout.DetachCommand(Main.teach);
                    refreshViewerButton_Click(sender, e);
                }
                else
                {
                    EditorStack.DetachCommand(Main.teach);
                }
                // refreshViewerButton_Click also runs after both branches, so showing the window calls it
                // twice and hiding calls it once. Keep that count when changing the branches.
                refreshViewerButton_Click(sender, e);
            }
            catch (Exception value)
            {
                BitmapSet.SplitDisk(value, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Opens or closes the camera view.
        /// </summary>
        private void CameraSelect_4915_Click(object sender, EventArgs e)
        {
            // zoom defaults to zero so the catch handler always has a value to pass.
            float zoom = 0f;
            try
            {
                // The Z position box gets the machine's stroke limit first, so it is set on both
                // the open and close paths.
                OutlineConverter.DetachCommand(CurZpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
                // After homing, SE's request is set by Globals.NewCCDtype, and the older type also
                // sets CurrentSpindleSpeed. DeploymentConverter then runs. If TextFileQueue
                // returns more than a fixed limit, the handler stops before any camera window
                // change.
                if (Globals.HomePosDone)
                {
                    if (!Globals.NewCCDtype)
                    {
                        SE.CurrentSpindleSpeed = (byte)ConfigSettings.DetachCommand(78332);
                        SE.IntReq = StreamInvoker.DetachCommand(103162);
                    }
                    else
                    {
                        SE.IntReq = StreamInvoker.DetachCommand(103251);
                    }
                    DeploymentConverter.DetachCommand();
                    if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(78336), ConfigSettings.DetachCommand(78340)) > ConfigSettings.DetachCommand(78344))
                    {
                        return;
                    }
                }
                // The calibration group is set before the branch, so it gets this state on both
                // paths. The close path sets it again.
                ComponentContext.DetachCommand(Main.cam1.GBcalibratie, ConfigSettings.DetachCommand(78348) != 0);
                if (LineFactory.DetachCommand(CameraSelect_4915))
                {
                    // Opening moves the X and Y position boxes to the table position combined with
                    // the camera offset fields of cam1.
                    PcitureSerializer.DetachCommand(CurXpos_4907, AddinEditor.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910), TextFileContext.DetachCommand(Main.cam1.CmPosX_4941)));
                    PcitureSerializer.DetachCommand(CurYpos_4907, AddinEditor.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910), TextFileContext.DetachCommand(Main.cam1.CmPosY_4941)));
                    // Whenever ControlSet's comparison between a position and a fixed bound holds,
                    // that position is replaced by a fixed value, so both boxes stay within the
                    // bound.
                    if (ControlSet.DetachCommand(NetworkResolver.DetachCommand(CurXpos_4907), new decimal(ConfigSettings.DetachCommand(78352))))
                    {
                        PcitureSerializer.DetachCommand(CurXpos_4907, new decimal(ConfigSettings.DetachCommand(78356)));
                    }
                    if (ControlSet.DetachCommand(NetworkResolver.DetachCommand(CurYpos_4907), new decimal(ConfigSettings.DetachCommand(78360))))
                    {
                        PcitureSerializer.DetachCommand(CurYpos_4907, new decimal(ConfigSettings.DetachCommand(78364)));
                    }
                    // zoom is a fixed numerator divided by a value StubStream reads from the main
                    // form. If those were 1 and 1.25, the dock panel would get 0.8.
                    zoom = ConfigSettings.btr(78368) / StubStream.DetachCommand(Main.MainForm);
                    QueueStream.DetachCommand(Main.MainForm.dockPanel, zoom);
                    // cam1 is placed in the dock panel with a fixed rectangle before the camera
                    // check, so it is positioned even when it is hidden right after.
                    ImageCollection.DetachCommand(Main.cam1, Main.MainForm.dockPanel, new Rectangle(ConfigSettings.DetachCommand(78372), ConfigSettings.DetachCommand(78376), ConfigSettings.DetachCommand(78380), ConfigSettings.DetachCommand(78384)));
                    // Without a detected camera, cam1 is hidden again, the camera button is set
                    // back and a message from Main.LT is shown. CopyDisk then runs with the same
                    // arguments before the return.
                    if (!Globals.Camerafound)
                    {
                        EditorStack.DetachCommand(Main.cam1);
                        ResourceLoader.DetachCommand(CameraSelect_4915, ConfigSettings.DetachCommand(78388) != 0);
                        ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(78392), StreamInvoker.DetachCommand(28806)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(78396), (MessageBoxExIcon)ConfigSettings.DetachCommand(78400), ConfigSettings.DetachCommand(78404), ConfigSettings.DetachCommand(78408) != 0, ConfigSettings.DetachCommand(78412) != 0);
                        CopyDisk(sender, e);
                        return;
                    }
                    // With a camera, cam1 is docked in a fixed dock state and the panel and cam1's
                    // vsw control are updated. ActionAdapter runs twice on the viewer, and the
                    // spindle, chuck and speed controls get fixed states.
                    // BitmapDictionary.SplitDisk runs whether or not homing is done.
                    ViewScope.DetachCommand(Main.cam1, dockPanel, (DockFloat.Docking.DockState)ConfigSettings.DetachCommand(78416));
                    Group.DetachCommand(dockPanel);
                    Page.DetachCommand(Main.cam1.vsw_4922, ConfigSettings.DetachCommand(78420));
                    ActionAdapter.DetachCommand(Main.m_viewer);
                    ActionAdapter.DetachCommand(Main.m_viewer);
                    ResourceLoader.DetachCommand(MOspindleOnOff_4910, ConfigSettings.DetachCommand(78424) != 0);
                    SelectionEditor.DetachCommand(MOspindleOnOff_4910, ConfigSettings.DetachCommand(78428) != 0);
                    SelectionEditor.DetachCommand(MOchuckOpenClose2_5330, ConfigSettings.DetachCommand(78432) != 0);
                    SelectionEditor.DetachCommand(MOchuckOpenClose, ConfigSettings.DetachCommand(78436) != 0);
                    SelectionEditor.DetachCommand(SpeedTrackBar_4911, ConfigSettings.DetachCommand(78440) != 0);
                    BitmapDictionary.SplitDisk(this, sender, e);
                    return;
                }
                // Closing puts the position boxes back to the plain table position without the
                // camera offset and hides cam1 and both calibration groups. It runs ActionAdapter
                // once and resets the same machine controls. BitmapDictionary.SplitDisk runs here
                // only after homing.
                PcitureSerializer.DetachCommand(CurXpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910));
                PcitureSerializer.DetachCommand(CurYpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910));
                EditorStack.DetachCommand(Main.cam1);
                ComponentContext.DetachCommand(Main.cam1.GBcalibratie, ConfigSettings.DetachCommand(78444) != 0);
                ComponentContext.DetachCommand(Main.cam1.DistanceCalGroup, ConfigSettings.DetachCommand(78448) != 0);
                ActionAdapter.DetachCommand(Main.m_viewer);
                ResourceLoader.DetachCommand(MOspindleOnOff_4910, ConfigSettings.DetachCommand(78452) != 0);
                SelectionEditor.DetachCommand(MOspindleOnOff_4910, ConfigSettings.DetachCommand(78456) != 0);
                SelectionEditor.DetachCommand(MOchuckOpenClose2_5330, ConfigSettings.DetachCommand(78460) != 0);
                SelectionEditor.DetachCommand(MOchuckOpenClose, ConfigSettings.DetachCommand(78464) != 0);
                SelectionEditor.DetachCommand(SpeedTrackBar_4911, ConfigSettings.DetachCommand(78468) != 0);
                if (Globals.HomePosDone)
                {
                    BitmapDictionary.SplitDisk(this, sender, e);
                }
            }
            catch (Exception value)
            {
                // zoom goes to the handler with sender and e, and throw; keeps the original
                // exception.
                BitmapSet.ReplaceBuilder(value, this, sender, e, zoom);
                throw;
            }
        }
        /// <summary>
        /// Shows or hides the maintenance window.
        /// </summary>
        private void DeleteClient(object sender, EventArgs e)
        {
            try
            {
                // rootCancel's state decides whether Main.maintenance is shown through
                // OptionsLayout or hidden through EditorStack, the same pattern TeachButton_Click
                // uses for the teach window.
                if (LineFactory.DetachCommand(rootCancel))
                {
                    OptionsLayout.DetachCommand(Main.maintenance);
                    this.refreshViewerButton_Click(sender, e);
                }
                else
                {
                    EditorStack.DetachCommand(Main.maintenance);
                }
                // refreshViewerButton_Click also runs after both branches, so showing the window calls it
                // twice and hiding calls it once. Keep that count when changing the branches.
                this.refreshViewerButton_Click(sender, e);
            }
            catch (Exception value)
            {
                BitmapSet.SplitDisk(value, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Opens or closes the view according to the check state.
        /// </summary>
        private void SortAction(object sender, EventArgs e)
        {
            // ex lives outside the inner try so the outer catch handler can receive the error
            // caught below.
            Exception ex = null;
            try
            {
                try
                {
                    // When abt reads as checked, LineResolver opens the viewer in dockPanel.
                    // Otherwise ComponentLoader closes it.
                    if (LineFactory.DetachCommand(abt))
                    {
                        LineResolver.DetachCommand(Main.m_viewer, dockPanel);
                    }
                    else
                    {
                        ComponentLoader.DetachCommand(Main.m_viewer);
                    }
                }
                catch (Exception toggleError)
                {
                    // An error from opening or closing is kept in ex and not rethrown, so the
                    // click returns normally and no error from the toggle reaches the caller.
                    ex = toggleError;
                }
            }
            catch (Exception value)
            {
                BitmapSet.ReplaceBuilder(value, this, sender, e, ex);
                throw;
            }
        }
    }
}
