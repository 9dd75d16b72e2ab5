/*
 * Sets up and runs the main ribbon window of the program: the load handler wires key handlers,
 * applies many stored settings to check boxes, combo boxes, the flex grid and the docking panel,
 * picks the interface language and help file, and fills the laser-power list. The remaining
 * methods are event handlers and docking helpers that find, list and act on the windows held in
 * dockPanel, working either on the form's MDI-style child array or on the panel's contents
 * depending on its current DocumentStyle. The handlers Check, ListWindow and
 * CBorigin_4303_SelectedIndexChanged share Globals.SkipEvent, which the load handler sets at its
 * start and again at its end. Every method wraps its body in a try block whose catch passes the
 * exception, along with its arguments and locals, to a BitmapSet method and then rethrows with a
 * bare throw, so the original stack trace is kept.
 */
using System;
using System.Drawing;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;

using DevComponents.Editors;
using DevComponents.DotNetBar;

using AMS.Profile;
using RoutePro3000.Properties;

using DockFloat.Docking;
using C1.Win.C1Ribbon;
using C1.C1Pdf;
using UsbHid;


using System.Collections.Generic;

using System.Management;

namespace RoutePro3000
{
    public partial class Form1 : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Runs once when the form loads. Every local is declared before the try block so the catch
        /// at the bottom can pass their current values to BitmapSet.DetachCommand. Steps run in
        /// order, and the later steps assume the dock contents and controls set up by the earlier
        /// ones. Three inner try blocks store their exception in err0, err1 or err2 and let loading
        /// carry on. Any other exception aborts the load.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            int i = 0;
            Size size = new Size();
            bool exit1 = false;
            int j = 0;
            string[] sa1 = null;
            string[] sa0 = null;
            Exception err0 = null;
            Exception err1 = null;
            Exception err2 = null;
            string[] sa3 = null;
            string next_lang = "";
            char[] ch = null;
            char[] ch2 = null;
            int index = 0;



            try
            {
                // The handler delegate is created only on the first call, so later calls pass the
                // same delegate instance to MenuInfo.
                if (onkeydown == null)
                    onkeydown = Form1_KeyDown;
                MenuInfo.DetachCommand(onkeydown);
                // Check, ListWindow and CBorigin_4303_SelectedIndexChanged return at once while Globals.SkipEvent
                // is true. The flag is set again near the end of this method, and that later value
                // is what those handlers see once loading is done.
                Globals.SkipEvent = ConfigSettings.DetachCommand(67204) != 0;


                // Each call from here to the loop below pushes a boolean or integer from
                // ConfigSettings.DetachCommand into one control through its helper; a nonzero
                // result counts as true.
                ReplaceBuilder();
                bool mygood1 = DeviceCollection.SplitDisk(this);
                QueueConverter.DetachCommand(CBdropNotAny, ConfigSettings.DetachCommand(67208) != 0);
                QueueConverter.DetachCommand(CBdropNotlast, ConfigSettings.DetachCommand(67212) != 0);
                QueueConverter.DetachCommand(CBdropPick, ConfigSettings.DetachCommand(67216) != 0);
                QueueConverter.DetachCommand(CBdropOnly, ConfigSettings.DetachCommand(67220) != 0);
                QueueConverter.DetachCommand(CBdropAny, ConfigSettings.DetachCommand(67224) != 0);
                DriveLoader.DetachCommand(CBMaterialView, ConfigSettings.DetachCommand(67228) != 0);
                QueueConverter.DetachCommand(CBpcbOnTop, ConfigSettings.DetachCommand(67232) != 0);
                ComponentContext.DetachCommand(GrpSizes_4308, ConfigSettings.DetachCommand(67236) != 0);
                ComponentContext.DetachCommand(CB_skip_frame, ConfigSettings.DetachCommand(67240) != 0);
                ComponentContext.DetachCommand(firstStartup1, ConfigSettings.DetachCommand(67244) != 0);
                ComponentContext.DetachCommand(singleHoldMode, ConfigSettings.DetachCommand(67248) != 0);
                QueueConverter.DetachCommand(useCameraCheckBox, ConfigSettings.DetachCommand(67252) != 0);
                i = ConfigSettings.DetachCommand(67256);
                // Fills the same index of three arrays on each pass, with the bound taken from
                // Toolbar's array only. MenuItemInvoker's and MenuDesigner's arrays therefore must
                // be at least that long, or the assignment throws into the outer catch.
                while (i < Toolbar.DetachCommand().Length)
                {
                    Toolbar.DetachCommand()[i] = QueueInfo.DetachCommand();
                    MenuItemInvoker.DetachCommand()[i] = QueueInfo.DetachCommand();
                    MenuDesigner.DetachCommand()[i] = QueueInfo.DetachCommand();
                    i += ConfigSettings.DetachCommand(67260);
                }

                BuilderLayout.DetachCommand(dockPanel, ConfigSettings.DetachCommand(67264) != 0);
                // Dock contents are attached to dockPanel one by one, and most are then passed to
                // EditorStack. Main.LT must be attached first because the grid steps below work on
                // its _flex grid.
                BookmarkContext.DetachCommand(Main.LT, dockPanel);
                EditorStack.DetachCommand(Main.LT);
                // If the first PathType call on the grid throws, the exception is swallowed. The
                // catch instead grows the row collection by a configured count beyond its current
                // count and writes four cells with StreamInvoker strings. The PathType call after
                // the block then runs in both cases.
                try
                {
                    PathType.DetachCommand(Main.LT._flex, ConfigSettings.DetachCommand(67268));
                }
                catch (Exception)
                {
                    C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(Main.LT._flex);
                    EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(67272));
                    AddinHelper.DetachCommand(Main.LT._flex, ConfigSettings.DetachCommand(67276), ConfigSettings.DetachCommand(67280), StreamInvoker.DetachCommand(97484));
                    AddinHelper.DetachCommand(Main.LT._flex, ConfigSettings.DetachCommand(67284), ConfigSettings.DetachCommand(67288), StreamInvoker.DetachCommand(34293));
                    AddinHelper.DetachCommand(Main.LT._flex, ConfigSettings.DetachCommand(67292), ConfigSettings.DetachCommand(67296), StreamInvoker.DetachCommand(97495));
                    AddinHelper.DetachCommand(Main.LT._flex, ConfigSettings.DetachCommand(67300), ConfigSettings.DetachCommand(67304), StreamInvoker.DetachCommand(97510));
                }
                PathType.DetachCommand(Main.LT._flex, ConfigSettings.DetachCommand(67308));

                BookmarkContext.DetachCommand(Main.m_viewer, dockPanel);
                BookmarkContext.DetachCommand(Main.Layerform2, dockPanel);
                EditorStack.DetachCommand(Main.Layerform2);

                ActionSettings.DetachCommand(Main.ATCSettings, dockPanel);
                SymbolFactory.DetachCommand(Main.ATCSettings);

                BookmarkContext.DetachCommand(Main.panelize, dockPanel);
                EditorStack.DetachCommand(Main.panelize);
                BookmarkContext.DetachCommand(Main.teach, dockPanel);
                EditorStack.DetachCommand(Main.teach);
                BookmarkContext.DetachCommand(Main.maintenance, dockPanel);
                EditorStack.DetachCommand(Main.maintenance);

                size = new Size();
                // The panel size is built field by field in the local size, which must be filled
                // before DialogConverter receives it.
                DeploymentHelper.DetachCommand(ref size, ConfigSettings.DetachCommand(67312));
                ProcessQueue.DetachCommand(ref size, ConfigSettings.DetachCommand(67316));
                DialogConverter.DetachCommand(dockPanel, size);

                // Calls the private DetachCommand(bool) below, which either styles the auto-hide
                // and pane-strip skins or applies the default skin.
                this.DetachCommand(ConfigSettings.DetachCommand(67320) != 0);
                ToolbarEditor.DetachCommand(dockPanel, ConfigSettings.DetachCommand(67324) != 0, ConfigSettings.DetachCommand(67328) != 0);

                // When the viewer is not active, a message box built from two ProjectInfo texts is
                // shown, BitmapType.DetachCommand runs, and the load returns at once. FormloadedOK
                // is then never set, and Globals.SkipEvent keeps the value from the start of this
                // method.
                if (!viewer.ViewerActive)
                {
                    string answer = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(67332), StreamInvoker.DetachCommand(97529)), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(67336), StreamInvoker.DetachCommand(97568)), (MessageBoxButtons)ConfigSettings.DetachCommand(67340), (MessageBoxExIcon)ConfigSettings.DetachCommand(67344), ConfigSettings.DetachCommand(67348), ConfigSettings.DetachCommand(67352) != 0, ConfigSettings.DetachCommand(67356) != 0);
                    BitmapType.DetachCommand();

                    return;
                }
                ViewInvoker.DetachCommand(sender, e);




                // NoUpdate is set here and set again after the language choice, so it frames the
                // combo-box changes made in the loop below.
                NoUpdate = ConfigSettings.DetachCommand(67360) != 0;
                OptionsContext.SplitDisk(this, sender, e);

                exit1 = ConfigSettings.DetachCommand(67364) != 0;
                j = ConfigSettings.DetachCommand(67368);
                // Scans the language combo box by moving its selection to each index j and reading
                // back the shown text. On the first entry that PcitureEditor matches against
                // Language.LanguageNr, the text is split by the separator array in ch. One part
                // becomes the new LanguageNr, which also names the help file, and then ListLine
                // runs. exit1 records whether a match was found.
                while (j < OutlineProvider.DetachCommand(PackageSettings.DetachCommand(CBlanguage_5104)))
                {
                    QueueService.DetachCommand(CBlanguage_5104, j);
                    if (PcitureEditor.DetachCommand(ImageStream.DetachCommand(CBlanguage_5104), Language.LanguageNr))
                    {
                        string selected = ImageStream.DetachCommand(CBlanguage_5104);
                        // A separator array is built with its length and its single set element
                        // taken from settings, for the split on the next line.
                        ch = new char[ConfigSettings.DetachCommand(67372)]; ch[ConfigSettings.DetachCommand(67376)] = (char)ConfigSettings.DetachCommand(67380);
                        sa0 = FormCollectionAdapter.DetachCommand(selected, ch);
                        Language.LanguageNr = sa0[ConfigSettings.DetachCommand(67384)];
                        Globals.HelpFile = DockingPaneToken.DetachCommand(DockingPaneService.DetachCommand(), StreamInvoker.DetachCommand(97579), Language.LanguageNr, StreamInvoker.DetachCommand(97628));
                        ListLine();
                        exit1 = ConfigSettings.DetachCommand(67388) != 0;
                        break;
                    }
                    j += ConfigSettings.DetachCommand(67392);
                }
                // Fallback when no combo-box entry matched: a fixed StreamInvoker language string
                // and a help path from DockingPaneService are used, and ListLine still runs so
                // both paths reach the same state.
                if (!exit1)
                {
                    Language.LanguageNr = StreamInvoker.DetachCommand(34293);
                    Globals.HelpFile = PathQueue.DetachCommand(DockingPaneService.DetachCommand(), StreamInvoker.DetachCommand(97637));
                    ListLine();
                }

                NoUpdate = ConfigSettings.DetachCommand(67396) != 0;
                SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(67400) != 0);

                // The wheel handlers are added here, after the language setup, so the offset
                // fields react to the mouse only once the load has got this far.
                BuilderDictionary.DetachCommand(MaterialOffsetX, new MouseEventHandler(MaterialOffsetX_MouseWheel));
                BuilderDictionary.DetachCommand(MaterialOffsetY, new MouseEventHandler(MaterialOffsetY_MouseWheel));
                // Polling is configured only outside demo mode. In demo mode PollTimer and
                // SE.DoPolling keep whatever values they already had.
                if (!Globals.DemoMode)
                {
                    OutlineDictionary.DetachCommand(PollTimer, ConfigSettings.DetachCommand(67404) != 0);
                    SE.DoPolling = ConfigSettings.DetachCommand(67408);
                }


                ComponentContext.DetachCommand(emergencyCheckBox, ConfigSettings.DetachCommand(67412) != 0);
                QueueConverter.DetachCommand(DesignForm_MB_Visualize_2D_Dye_close, ConfigSettings.DetachCommand(67416) != 0);
                QueueConverter.DetachCommand(DesignForm_MB_Visualize_2D_Dye_open, ConfigSettings.DetachCommand(67420) != 0);
                QueueConverter.DetachCommand(DesignForm_MB_Visualize_2D, ConfigSettings.DetachCommand(67424) != 0);
                // Both branches set dragPickButton and VacuumCleaner, each from its own setting.
                // Only the branch without the new CCD type also sets checkbox_sand_from_teach.
                if (Globals.NewCCDtype)
                {
                    QueueConverter.DetachCommand(dragPickButton, ConfigSettings.DetachCommand(67428) != 0);
                    QueueConverter.DetachCommand(VacuumCleaner, ConfigSettings.DetachCommand(67432) != 0);
                }
                else
                {
                    QueueConverter.DetachCommand(dragPickButton, ConfigSettings.DetachCommand(67436) != 0);
                    QueueConverter.DetachCommand(VacuumCleaner, ConfigSettings.DetachCommand(67440) != 0);
                    QueueConverter.DetachCommand(checkbox_sand_from_teach, ConfigSettings.DetachCommand(67444) != 0);
                }
                // A failure in the style manager or the 3D view button is kept in err0 and does
                // not stop the load. err0 only reaches BitmapSet if a later exception hits the
                // outer catch.
                try
                {
                    MethodSet.DetachCommand(Main.MainForm.styleManager1, (eStyle)ConfigSettings.DetachCommand(67448));
                    CommandManager.DetachCommand(Main.MainForm.styleManager1, ToolbarHelper.DetachCommand(ConfigSettings.DetachCommand(67452)));
                    ConnectionManager.DetachCommand(DesignForm_TB_Home_3DView);
                }
                catch (Exception pex)
                {
                    err0 = pex;
                }


                // Restores the stored selection or value of each step-size, grid, table and import
                // combo box through ImageToken.
                ImageToken.DetachCommand(CBstepSize_4905, ConfigSettings.DetachCommand(67456));
                ImageToken.DetachCommand(Main.MainForm.CBviewLineGrid_5502, ConfigSettings.DetachCommand(67460));
                ImageToken.DetachCommand(Main.MainForm.CBviewDotGrid_5503, ConfigSettings.DetachCommand(67464));
                ImageToken.DetachCommand(Main.MainForm.TBtable_5504, ConfigSettings.DetachCommand(67468));

                ImageToken.DetachCommand(Main.MainForm.CBexcellonStepSize_4606, ConfigSettings.DetachCommand(67472));
                ImageToken.DetachCommand(Main.MainForm.CBhpglStepSize_4604, ConfigSettings.DetachCommand(67476));
                ImageToken.DetachCommand(Main.MainForm.CBhpglSegmentsSmall_4602, ConfigSettings.DetachCommand(67480));
                ImageToken.DetachCommand(Main.MainForm.CBhpglSegmentsBig_4603, ConfigSettings.DetachCommand(67484));

                ImageToken.DetachCommand(Main.MainForm.CBexcellonSort_4607, ConfigSettings.DetachCommand(67488));
                // The Excellon sort box also gets a text from ProjectInfo, taken from Main.LT.
                Method.DetachCommand(Main.MainForm.CBexcellonSort_4607, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(67492), StreamInvoker.DetachCommand(86431)));

                ImageToken.DetachCommand(Main.MainForm.CBorigin_4303, ConfigSettings.DetachCommand(67496));


                // The object in arg is stored on the form before MyKeyDown is attached to it, so
                // the handler stays reachable through that field.
                arg = ConditionTree.DetachCommand();
                TemplateResolver.DetachCommand(arg, MyKeyDown);

                DriveLoader.DetachCommand(Main.MainForm.CBMaterialView, ConfigSettings.DetachCommand(67500) != 0);
                // Applies a setting to each docked content in turn. The first failure skips the
                // remaining ones in this block, and its exception is kept in err1.
                try
                {
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_1), ConfigSettings.DetachCommand(67504));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_3), ConfigSettings.DetachCommand(67508));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_4), ConfigSettings.DetachCommand(67512));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_5), ConfigSettings.DetachCommand(67516));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_7), ConfigSettings.DetachCommand(67520));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_6), ConfigSettings.DetachCommand(67524));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_8), ConfigSettings.DetachCommand(67528));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_9), ConfigSettings.DetachCommand(67532));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_10), ConfigSettings.DetachCommand(67536));
                    ProcessToken.DetachCommand(DockingPane.DetachCommand(adockContent_12), ConfigSettings.DetachCommand(67540));
                }
                catch (Exception serr)
                {
                    err1 = serr;
                }

                // Fills CB_translate_style with one indexed entry from a chain of lookups that
                // starts at XmlFileDesigner. On failure, FunctionInvoker reports a message joined
                // from a fixed string and err2's text, and the load continues.
                try
                {
                    SelectionCollection.DetachCommand(CB_translate_style, DiskQueue.DetachCommand(DirectoryToken.DetachCommand(AddinService.DetachCommand(XmlFileDesigner.DetachCommand()))[ConfigSettings.DetachCommand(67544)]));
                }
                catch (Exception err)
                {
                    err2 = err;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(err2)), ConfigSettings.DetachCommand(67548));
                }

                // FormLayout is applied to the laser-power item collection before new entries are
                // added. The string in Tools.LaserPowerNegative is then split by ch2, and each
                // part is added as an item.
                FormLayout.DetachCommand(PackageSettings.DetachCommand(CBlaserPower));
                String st800 = Tools.LaserPowerNegative;
                ch2 = new char[ConfigSettings.DetachCommand(67552)]; ch2[ConfigSettings.DetachCommand(67556)] = (char)ConfigSettings.DetachCommand(67560);
                sa1 = FormCollectionAdapter.DetachCommand(st800, ch2);

                // sa3 refers to the same array as sa1, not a copy.
                sa3 = sa1;
                index = ConfigSettings.DetachCommand(67564);
                for (; index < sa3.Length; index += ConfigSettings.DetachCommand(67568))
                {
                    next_lang = sa3[index];
                    int weird312 = AddinType.DetachCommand(PackageSettings.DetachCommand(CBlaserPower), next_lang);
                }
                // Sets the laser-power selection to a stored index after the list is filled. Doing
                // it earlier would point at an index that does not exist yet.
                QueueService.DetachCommand(CBlaserPower, ConfigSettings.DetachCommand(67572));

                resourceState = ResourceSettings.DetachCommand();
                FormloadedOK = ConfigSettings.DetachCommand(67576) != 0;

                // This second assignment comes after all the control setup above, so any change
                // events raised during loading saw the earlier SkipEvent value. Handlers see this
                // one only from here on.
                Globals.SkipEvent = ConfigSettings.DetachCommand(67580) != 0;

                OutlineDictionary.DetachCommand(RB_isEntered, ConfigSettings.DetachCommand(67584) != 0);

                ActionSerializer.DetachCommand();
            }
            catch (Exception serr)
            {
                // Passes every local to the logger so the failure can be traced to the step it
                // came from; throw rethrows without losing the stack.
                BitmapSet.DetachCommand(serr, this, sender, e, i, size, exit1, j, sa0, err0, err1, err2, sa1, next_lang, ch, ch2, sa3, index);
                throw;
            }
        }

        /// <summary>
        /// Attached to arg in Form1_Load. It acts only when the key value from ServerService equals
        /// the one configured key. It then sets a flag on the event arguments through DomainToken
        /// and forwards the event to ActivatorContext with the main form.
        /// </summary>
        public void MyKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)ServerService.DetachCommand(e) == ConfigSettings.DetachCommand(67660))
                {
                    DomainToken.DetachCommand(e, ConfigSettings.DetachCommand(67664) != 0);
                    ActivatorContext.SplitDisk(Main.MainForm, sender, e);
                }
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Returns without changes if NetworkSerializer rejects this form. Otherwise it toggles
        /// primaryItem and secondaryItem, runs CloseClient, shows the machine-settings dialog
        /// modally, and runs CloseClient a second time after the dialog closes, so the state is
        /// refreshed both before and after the user's changes.
        /// </summary>
        private void primaryItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!NetworkSerializer.DetachCommand(this))
                {
                    return;
                }

                ResourceLoader.DetachCommand(primaryItem, ConfigSettings.DetachCommand(67668) != 0);

                CloseClient(sender, e);
                ResourceLoader.DetachCommand(secondaryItem, ConfigSettings.DetachCommand(67672) != 0);

                EditorStack.DetachCommand(Main.LT);

                SymbolFactory.SplitDisk(this);

                // The code waits here until the dialog closes, so FunctionHelper and the second
                // CloseClient see any settings changed in it.
                DialogResult dialogResult = ActionOptions.DetachCommand(Main.GMachineSettings);

                FunctionHelper.SplitDisk(this);
                ResourceLoader.DetachCommand(primaryItem, ConfigSettings.DetachCommand(67676) != 0);

                CloseClient(sender, e);
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Ignored while Globals.SkipEvent is true. Otherwise it resets the panel's PCBnrX and
        /// PCBnrY counts to configured values, runs ProcessDesigner on this form, and updates the
        /// update button.
        /// </summary>
        internal void Check(object sender, EventArgs e)
        {
            try
            {
                if (Globals.SkipEvent)
                    return;

                OutlineConverter.DetachCommand(Main.panelize.PCBnrX, new decimal(ConfigSettings.DetachCommand(67680)));
                OutlineConverter.DetachCommand(Main.panelize.PCBnrY, new decimal(ConfigSettings.DetachCommand(67684)));
                ProcessDesigner.DetachCommand(this);

                SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(67688) != 0);
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// This overload takes event arguments and is distinct from the parameterless ListWindow
        /// below. It updates the update button first, resets the panel counts, then reads the X and
        /// Y offset texts through a chain of conversions; text that fails to convert throws into
        /// the catch.
        /// </summary>
        private void ListWindow(object sender, EventArgs e)
        {
            try
            {
                if (Globals.SkipEvent)
                    return;

                SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(67692) != 0);

                OutlineConverter.DetachCommand(Main.panelize.PCBnrX, new decimal(ConfigSettings.DetachCommand(67696)));
                OutlineConverter.DetachCommand(Main.panelize.PCBnrY, new decimal(ConfigSettings.DetachCommand(67700)));

                int xpos = BuilderContext.DetachCommand(ComponentInfo.DetachCommand(TextFileContext.DetachCommand(Xoffset_4303)));
                int ypos = BuilderContext.DetachCommand(ComponentInfo.DetachCommand(TextFileContext.DetachCommand(Yoffset_4303)));
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Checks the same SkipEvent flag as ListWindow before delegating to it, so nothing at all
        /// runs while loading.
        /// </summary>
        private void CBorigin_4303_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Globals.SkipEvent)
                    return;

                ListWindow(sender, e);
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        internal void refreshViewerButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the single viewer instance held in Main.m_viewer to ActionAdapter.
                ActionAdapter.DetachCommand(Main.m_viewer);
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Looks up a docked window whose name matches theForm and returns null when nothing
        /// matches. In one configured document style it scans the form array from OutlineEditor. In
        /// any other style it walks an enumerator over dockPanel's contents.
        /// </summary>
        private IDockContent FindDockContent(string theForm)
        {
            Form thisForm = null;
            IDockContent myform = null, myform2 = null;

            Form[] forms = null;
            int i = 0;
            IEnumerator<IDockContent> enu = null;

            try
            {
                if (EmulatorScope.DetachCommand(dockPanel) == (DocumentStyle)ConfigSettings.DetachCommand(67704))
                {
                    forms = OutlineEditor.DetachCommand(this);
                    for (i = ConfigSettings.DetachCommand(67708); i < forms.Length; i += ConfigSettings.DetachCommand(67712))
                    {
                        thisForm = forms[i];
                        if (LineQueue.DetachCommand(VectorStack.DetachCommand(thisForm), theForm))
                        {
                            // The as cast gives null when the matching form is not an
                            // IDockContent, so the caller can receive null even after a match.
                            myform2 = thisForm as IDockContent;
                            return myform2;
                        }
                    }
                    return null;
                }
                enu = SelectionInfo.DetachCommand(EditorDictionary.DetachCommand(dockPanel));
                try
                {
                    while (SelectionStack.DetachCommand(enu))
                    {
                        myform = BookmarkOptions.DetachCommand(enu);
                        if (LineQueue.DetachCommand(ProjectEventArgs.DetachCommand(EmulatorTable.DetachCommand(myform)), theForm))
                        {
                            myform2 = myform;
                            return myform2;
                        }
                    }
                }
                finally
                {
                    // The enumerator is released in finally, so early returns from inside the loop
                    // still release it.
                    if (enu != null)
                        DomainSet.DetachCommand(enu);
                }
                return null;
            }
            catch (Exception serr)
            {
                BitmapSet.Check(serr, this, theForm, thisForm, myform, myform2, forms, i, enu);
                throw;
            }
        }

        /// <summary>
        /// Acts on every open document. In one configured style each form in the array goes to
        /// ControlConverter. Otherwise the content list is walked by index from its count minus an
        /// offset, and the index is reduced each pass. If the call removes entries, counting down
        /// keeps the indices still to visit valid.
        /// </summary>
        private void ListWindow()
        {
            Form thisForm = null;
            int i = 0;
            IDockContent deform = null;
            Form[] forms = null;
            int j = 0;
            try
            {
                if (EmulatorScope.DetachCommand(dockPanel) == (DocumentStyle)ConfigSettings.DetachCommand(67716))
                {
                    forms = OutlineEditor.DetachCommand(this);
                    for (j = ConfigSettings.DetachCommand(67720); j < forms.Length; j += ConfigSettings.DetachCommand(67724))
                    {
                        thisForm = forms[j];
                        ControlConverter.SplitDisk(thisForm);
                    }
                    return;
                }
                for (i = RegistryConverter.DetachCommand(EditorDictionary.DetachCommand(dockPanel)) - ConfigSettings.DetachCommand(67728); i >= ConfigSettings.DetachCommand(67736); i -= ConfigSettings.DetachCommand(67732))
                {
                    // Null entries are skipped. The entry is fetched a second time for the call
                    // rather than reused from the check.
                    if (StoreLayout.DetachCommand(EditorDictionary.DetachCommand(dockPanel), i) != null)
                    {
                        deform = StoreLayout.DetachCommand(EditorDictionary.DetachCommand(dockPanel), i);
                        {
                            AssistantToken.DetachCommand(EmulatorTable.DetachCommand(deform));
                        }
                    } // end if
                } // end for
            }
            catch (Exception serr)
            {
                BitmapSet.TestPage(serr, this, thisForm, i, deform, forms, j);
                throw;
            }
        }

        /// <summary>
        /// Maps a type name to one of two shared instances. A name matching the viewer type's name
        /// gives Main.m_viewer, one matching Layers2 gives Main.Layerform2, and any other gives
        /// null.
        /// </summary>
        private IDockContent SplitDisk(string theForm)
        {
            try
            {
                if (LineQueue.DetachCommand(theForm, DiskQueue.DetachCommand(ComponentSite.DetachCommand(typeof(viewer).TypeHandle))))
                    return Main.m_viewer;
                if (LineQueue.DetachCommand(theForm, DiskQueue.DetachCommand(ComponentSite.DetachCommand(typeof(Layers2).TypeHandle))))
                    return Main.Layerform2;
                else
                    return null;
            }
            catch (Exception serr)
            {
                BitmapSet.RemoveDrive(serr, this, theForm);
                throw;
            }
        }

        /// <summary>
        /// Clears a reference on the viewer and the layer form through TemplateInfo before handling
        /// the remaining documents, so those two shared windows are dealt with apart from the
        /// general pass.
        /// </summary>
        private void AllocateDirectory()
        {
            try
            {
                TemplateInfo.DetachCommand(Main.m_viewer, null);
                TemplateInfo.DetachCommand(Main.Layerform2, null);
                ListWindow();
            }
            catch (Exception serr)
            {
                BitmapSet.DetachCommand(serr, this);
                throw;
            }
        }

        private void closeAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                AllocateDirectory();
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        private void dockStyleButton_Click(object sender, EventArgs e)
        {
            // Both styles are declared before the try so the catch can report them.
            DocumentStyle oldstyle = DocumentStyle.DockingMdi, newstyle = DocumentStyle.DockingMdi;
            try
            {
                oldstyle = EmulatorScope.DetachCommand(dockPanel);
                newstyle = (DocumentStyle)ConfigSettings.DetachCommand(67740);

                // Returns with no change when the style from settings is already in use.
                if (oldstyle == newstyle)
                    return;
                // Runs the document pass before the style switch when leaving or entering the
                // configured style, because the two styles keep their documents in different
                // places.
                if (oldstyle == (DocumentStyle)ConfigSettings.DetachCommand(67744) || newstyle == (DocumentStyle)ConfigSettings.DetachCommand(67748))
                    ListWindow();

                QueueDesigner.DetachCommand(dockPanel, newstyle);
            }
            catch (Exception serr)
            {
                BitmapSet.SortXmlFile(serr, this, sender, e, oldstyle, newstyle);
                throw;
            }
        }

        /// <summary>
        /// With value true, builds an auto-hide skin and a pane-strip skin, sets their gradient
        /// start and end colours, gradient mode and text colour from settings, and assigns both to
        /// dockPanel. With false, the skin from NodeTree is applied instead. Group.DetachCommand
        /// runs on this form in both cases.
        /// </summary>
        private void DetachCommand(bool value)
        {
            AutoHideStripSkin autoHideSkin = null;
            DockPaneStripSkin dockPaneStripSkin = null;

            try
            {
                if (value)
                {
                    autoHideSkin = ActivityInvoker.DetachCommand();
                    // MenuItemCollection builds each colour from three integers read from
                    // settings.
                    PathFactory.DetachCommand(LineDictionary.DetachCommand(autoHideSkin), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67752), ConfigSettings.DetachCommand(67756), ConfigSettings.DetachCommand(67760)));
                    DatabaseInvoker.DetachCommand(LineDictionary.DetachCommand(autoHideSkin), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67764), ConfigSettings.DetachCommand(67768), ConfigSettings.DetachCommand(67772)));
                    ConditionFactory.DetachCommand(LineDictionary.DetachCommand(autoHideSkin), (System.Drawing.Drawing2D.LinearGradientMode)ConfigSettings.DetachCommand(67776));
                    PathFactory.DetachCommand(MemoryStack.DetachCommand(autoHideSkin), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67780), ConfigSettings.DetachCommand(67784), ConfigSettings.DetachCommand(67788)));
                    DatabaseInvoker.DetachCommand(MemoryStack.DetachCommand(autoHideSkin), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67792), ConfigSettings.DetachCommand(67796), ConfigSettings.DetachCommand(67800)));
                    DatabaseManager.DetachCommand(MemoryStack.DetachCommand(autoHideSkin), StubDesigner.DetachCommand());
                    ToolboxSet.DetachCommand(WindowSerializer.DetachCommand(dockPanel), autoHideSkin);

                    dockPaneStripSkin = ClientSerializer.DetachCommand();

                    PathFactory.DetachCommand(TreeNodeManager.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67804), ConfigSettings.DetachCommand(67808), ConfigSettings.DetachCommand(67812)));
                    DatabaseInvoker.DetachCommand(TreeNodeManager.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67816), ConfigSettings.DetachCommand(67820), ConfigSettings.DetachCommand(67824)));

                    PathFactory.DetachCommand(ConnectionLoader.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67828), ConfigSettings.DetachCommand(67832), ConfigSettings.DetachCommand(67836)));
                    DatabaseInvoker.DetachCommand(ConnectionLoader.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67840), ConfigSettings.DetachCommand(67844), ConfigSettings.DetachCommand(67848)));
                    DatabaseManager.DetachCommand(ConnectionLoader.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), StubDesigner.DetachCommand());

                    PathFactory.DetachCommand(ToolbarService.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67852), ConfigSettings.DetachCommand(67856), ConfigSettings.DetachCommand(67860)));
                    DatabaseInvoker.DetachCommand(ToolbarService.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(67864), ConfigSettings.DetachCommand(67868), ConfigSettings.DetachCommand(67872)));
                    DatabaseManager.DetachCommand(ToolbarService.DetachCommand(AssistantEventArgs.DetachCommand(dockPaneStripSkin)), StubDesigner.DetachCommand());

                    DatabaseEditor.DetachCommand(WindowSerializer.DetachCommand(dockPanel), dockPaneStripSkin);
                }
                else
                    DatabaseContext.DetachCommand(dockPanel, NodeTree.DetachCommand());
                Group.DetachCommand(this);

            }
            catch (Exception serr)
            {
                BitmapSet.ReplaceBuilder(serr, this, value, autoHideSkin, dockPaneStripSkin);
                throw;
            }
        }

        /// <summary>
        /// Its try block is empty, so the handler has no effect.
        /// </summary>
        internal void CleanFile(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Shows a configured open-file dialog. Only when its result equals the configured value
        /// does it take the chosen file name, derive a name from it through PageTable, and look
        /// that up with FindDockContent.
        /// </summary>
        private void ProcessStub(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog SelFileDialog =null;
            string toberead = "", exten = "";
            try
            {

                SelFileDialog = NetworkService.DetachCommand();
                StreamSettings.DetachCommand(SelFileDialog, PackageTree.DetachCommand());
                ConnectionTable.DetachCommand(SelFileDialog, StreamInvoker.DetachCommand(97700));
                AssistantStream.DetachCommand(SelFileDialog, ConfigSettings.DetachCommand(67876));
                PluginDictionary.DetachCommand(SelFileDialog, ConfigSettings.DetachCommand(67880) != 0);

                if ((int)AssemblySet.DetachCommand(SelFileDialog) == ConfigSettings.DetachCommand(67884))
                {
                    toberead = MenuSet.DetachCommand(SelFileDialog);
                    exten = PageTable.DetachCommand(toberead);
                    IDockContent theform = FindDockContent(exten);
                }
            }
            catch (Exception serr)
            {
                BitmapSet.TestPage(serr, this, sender, e, SelFileDialog, toberead, exten);
                throw;
            }
        }

        private void closeWindowButton_Click(object sender, EventArgs e)
        {
            try
            {
                // In the configured style, ControlConverter acts on the form returned by
                // ViewEventArgs and the method returns. Otherwise the panel's current content,
                // when there is one, is passed through EmulatorTable to AssistantToken.
                if (EmulatorScope.DetachCommand(dockPanel) == (DocumentStyle)ConfigSettings.DetachCommand(67888))
                {
                    ControlConverter.SplitDisk(ViewEventArgs.DetachCommand(this));
                    return;
                }
                if (StoreDictionary.DetachCommand(dockPanel) != null)
                {
                    AssistantToken.DetachCommand(EmulatorTable.DetachCommand(StoreDictionary.DetachCommand(dockPanel)));
                }
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs the same document pass as closeAllButton's path, but without first clearing the
        /// viewer and layer form through TemplateInfo.
        /// </summary>
        private void closeDocumentsButton_Click(object sender, EventArgs e)
        {
            try
            {
                ListWindow();
            }
            catch (Exception serr)
            {
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

    }
}
