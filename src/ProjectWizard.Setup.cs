/*
 * Sets up and drives a project wizard docked as a form. On load it fills the lists wf and wg with
 * one pair of entries per ATC slot, up to Main.GMachineSettings.NrATCslots_6913, and sets three
 * decimal values on uh and uq that depend on the spindle type. When pathPosition is nonzero it
 * also fills the tool list sj and the material list sk, preselects both from the first matching
 * row of Main.Layerform2._flex, and then runs CleanMethod. c1Button2_Click checks the name in
 * c1TextBox1, builds and checks a path, refreshes the layer views, and moves to a tab chosen from
 * filterCache and pathPosition. The smaller handlers switch tab pages or pass mi or mj to four
 * controls, and DetachCommand picks ml, optionsPosition and mk from a RegistryScope test. Every
 * handler passes its exception to BitmapSet and rethrows it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using DockFloat.Docking;

namespace RoutePro3000
{
    public partial class ProjectWizard : DockContent
    {
        /// <summary>
        /// Load handler. The locals are declared before the try so that the catch block can still
        /// read them and record how far setup got when something failed.
        /// </summary>
        void ProjectWizard_Load(object sender, EventArgs e)
        {
            int slot = 0;
            string material = null;
            int row = 0;
            string toolType = null;
            string materialType = null;
            int spindleType = 0;
            char[] separators = null;
            string[] materials = null;
            int index = 0;

            try
            {
                // Both tab controls get a boolean taken from ConfigSettings before any page is
                // chosen. The page itself is set at the end of the method, or in the early return.
                RegistryDesigner.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15256) != 0);
                RegistryDesigner.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(15260) != 0);
                // FormLayout runs on the item collections of wf and wg before the slot loop adds
                // anything, so the loop's entries are the first ones written into the lists here.
                FormLayout.DetachCommand(OptionsDictionary.DetachCommand(wf));
                FormLayout.DetachCommand(OptionsDictionary.DetachCommand(wg));
                // The slot counter starts from a ConfigSettings value. It goes up by a second
                // ConfigSettings value on each pass until the ControlSet comparison with the ATC
                // slot count fails.
                slot = ConfigSettings.DetachCommand(15264);
                while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(slot), FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913))))
                {
                    // Each pass adds four entries: to wf and then to wg, first the slot text on
                    // its own and then the same text with a fixed string prefixed by PathQueue.
                    if (NetworkEventArgs.DetachCommand(PackageInvoker.DetachCommand(slot), ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913)))
                    {
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wf), MenuSite.DetachCommand(ref slot));
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wf), PathQueue.DetachCommand(StreamInvoker.DetachCommand(41757), MenuSite.DetachCommand(ref slot)));
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wg), MenuSite.DetachCommand(ref slot));
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wg), PathQueue.DetachCommand(StreamInvoker.DetachCommand(41757), MenuSite.DetachCommand(ref slot)));
                    }
                    else
                    {
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wf), MenuSite.DetachCommand(ref slot));
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wf), PathQueue.DetachCommand(StreamInvoker.DetachCommand(41757), MenuSite.DetachCommand(ref slot)));
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wg), MenuSite.DetachCommand(ref slot));
                        AddinType.DetachCommand(OptionsDictionary.DetachCommand(wg), PathQueue.DetachCommand(StreamInvoker.DetachCommand(41757), MenuSite.DetachCommand(ref slot)));
                    }
                    // The step is applied after all four entries are added, so the four entries of
                    // one pass share the same slot value.
                    slot += ConfigSettings.DetachCommand(15268);
                }

                // Once the lists are filled, SymbolTable gives wf and wg each a value from
                // ConfigSettings.
                SymbolTable.DetachCommand(wf, ConfigSettings.DetachCommand(15272));
                SymbolTable.DetachCommand(wg, ConfigSettings.DetachCommand(15276));
                // The spindle type picks one of five sets of limits for uh and uq. Types 0 and 2
                // share a set, types 1 and 3 share a set, 4 and 5 each have their own, and any
                // other value uses the default set.
                spindleType = AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType);
                switch (spindleType)
                {
                    case 0:
                    case 2:
                        // In every branch, ActivatorSet, PcitureSerializer and XmlFile each get a
                        // decimal built from a separate ConfigSettings value, first for uh and
                        // then for uq. A new spindle type needs all six of these calls.
                        ActivatorSet.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15280)));
                        PcitureSerializer.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15284)));
                        XmlFile.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15288)));
                        ActivatorSet.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15292)));
                        PcitureSerializer.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15296)));
                        XmlFile.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15300)));
                        break;
                    case 1:
                    case 3:
                        ActivatorSet.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15304)));
                        PcitureSerializer.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15308)));
                        XmlFile.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15312)));
                        ActivatorSet.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15316)));
                        PcitureSerializer.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15320)));
                        XmlFile.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15324)));
                        break;
                    case 4:
                        ActivatorSet.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15328)));
                        PcitureSerializer.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15332)));
                        XmlFile.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15336)));
                        ActivatorSet.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15340)));
                        PcitureSerializer.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15344)));
                        XmlFile.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15348)));
                        break;
                    case 5:
                        ActivatorSet.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15352)));
                        PcitureSerializer.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15356)));
                        XmlFile.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15360)));
                        ActivatorSet.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15364)));
                        PcitureSerializer.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15368)));
                        XmlFile.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15372)));
                        break;
                    default:
                        ActivatorSet.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15376)));
                        PcitureSerializer.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15380)));
                        XmlFile.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(15384)));
                        ActivatorSet.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15388)));
                        PcitureSerializer.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15392)));
                        XmlFile.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(15396)));
                        break;
                }
                // All four controls get mj here, the same as in ReplaceBuilder. TestPage, Check,
                // ListWindow and AllocateDirectory each later switch one of them to mi.
                DomainType.DetachCommand(rootVariable, mj);
                DomainType.DetachCommand(firstUserData, mj);
                DomainType.DetachCommand(windowInstance, mj);
                DomainType.DetachCommand(rootCancel, mj);
                // c1TextBox1, c1TextBox2 and c1Button1 get booleans from ConfigSettings before the
                // pathPosition branch, so they are set on both load paths.
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15400) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15404) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15408) != 0);
                // When pathPosition is 0 the load shows one tab and stops there. The tool and
                // material lists stay unfilled, nothing is preselected and CleanMethod is not
                // called.
                if (pathPosition == 0)
                {
                    ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15412));
                    return;
                }

                // From here on the code runs only when pathPosition is nonzero. It starts by
                // setting flags on rl and rn and calling FormLayout on the items of sj before the
                // tool entries are added.
                ComponentContext.DetachCommand(rl, ConfigSettings.DetachCommand(15416) != 0);
                ComponentContext.DetachCommand(rn, ConfigSettings.DetachCommand(15420) != 0);
                FormLayout.DetachCommand(OptionsDictionary.DetachCommand(sj));

                // Route and drill entries are always offered. The laser line entry appears only
                // when Globals.LaserPro is set, and both dispense entries only when
                // Globals.DispPro is set.
                AddinType.DetachCommand(OptionsDictionary.DetachCommand(sj), Tools._ROUTEs);
                AddinType.DetachCommand(OptionsDictionary.DetachCommand(sj), Tools._DRILLs);
                if (Globals.LaserPro) { AddinType.DetachCommand(OptionsDictionary.DetachCommand(sj), Tools._LINE_LASERs); }
                if (Globals.DispPro)
                {
                    AddinType.DetachCommand(OptionsDictionary.DetachCommand(sj), Tools._LINE_DISPENSEs);
                    AddinType.DetachCommand(OptionsDictionary.DetachCommand(sj), Tools._DOT_DISPENSEs);
                }

                FormLayout.DetachCommand(OptionsDictionary.DetachCommand(sk));
                // Tools.RouteMaterialTypes is split on a one-element separator array whose length,
                // index and character all come from ConfigSettings.
                string materialTypes = Tools.RouteMaterialTypes;
                separators = new char[ConfigSettings.DetachCommand(15424)];
                separators[ConfigSettings.DetachCommand(15428)] = (char)ConfigSettings.DetachCommand(15432);
                // The split result goes into the static ProjectWizard.generatorList, which all
                // instances of the form share, and into the local materials array that the loop
                // below walks.
                ProjectWizard.generatorList = FormCollectionAdapter.DetachCommand(materialTypes, separators);
                materials = ProjectWizard.generatorList;
                index = ConfigSettings.DetachCommand(15436);
                // Each material string is added to sk in the order the split returns it. The start
                // index and the step both come from ConfigSettings.
                while (index < materials.Length)
                {
                    material = materials[index];
                    AddinType.DetachCommand(OptionsDictionary.DetachCommand(sk), material);
                    index += ConfigSettings.DetachCommand(15440);
                }
                row = ConfigSettings.DetachCommand(15444);
                // The rows of Main.Layerform2._flex are scanned from a start row taken from
                // ConfigSettings. A row matches when one of its cells, cast to int, equals
                // VectorAttribute.DetachCommand().
                while (row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)))
                {
                    if ((int)ConditionEditor.DetachCommand(Main.Layerform2._flex, row, ConfigSettings.DetachCommand(15448)) == VectorAttribute.DetachCommand())
                    {
                        // The first matching row gives the tool and material strings. Method sets
                        // them as the text of sj and sk, and IconAttribute is called with each
                        // string on the matching item collection.
                        toolType = DiskQueue.DetachCommand(ConditionEditor.DetachCommand(Main.Layerform2._flex, row, ConfigSettings.DetachCommand(15452)));
                        materialType = DiskQueue.DetachCommand(ConditionEditor.DetachCommand(Main.Layerform2._flex, row, ConfigSettings.DetachCommand(15456)));
                        Method.DetachCommand(sj, toolType);
                        IconAttribute.DetachCommand(OptionsDictionary.DetachCommand(sj), toolType);
                        Method.DetachCommand(sk, materialType);
                        IconAttribute.DetachCommand(OptionsDictionary.DetachCommand(sk), materialType);
                        // The break keeps only the first matching row. If no row matches, sj and
                        // sk keep whatever the calls above left in them.
                        break;
                    }
                    row += ConfigSettings.DetachCommand(15460);
                }
                // Both tab controls move to their pages, and CleanMethod runs last, after the
                // lists and their preselection are in place.
                ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15464));
                ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(15468));
                CleanMethod(sender, e);
            }
            catch (Exception ex)
            {
                // The array records the form, the event arguments and every local, including null
                // or zero for those not reached yet. BitmapSet receives it, and the bare throw
                // keeps the original stack trace.
                object[] state = new object[ConfigSettings.DetachCommand(15472)];
                state[ConfigSettings.DetachCommand(15476)] = this;
                state[ConfigSettings.DetachCommand(15480)] = sender;
                state[ConfigSettings.DetachCommand(15484)] = e;
                state[ConfigSettings.DetachCommand(15488)] = slot;
                state[ConfigSettings.DetachCommand(15492)] = material;
                state[ConfigSettings.DetachCommand(15496)] = row;
                state[ConfigSettings.DetachCommand(15500)] = toolType;
                state[ConfigSettings.DetachCommand(15504)] = materialType;
                state[ConfigSettings.DetachCommand(15508)] = spindleType;
                state[ConfigSettings.DetachCommand(15512)] = separators;
                state[ConfigSettings.DetachCommand(15516)] = materials;
                state[ConfigSettings.DetachCommand(15520)] = index;
                BitmapSet.DetachCommand(ex, state);
                throw;
            }
        }

        /// <summary>
        /// Handler that moves ProjectWizardTabs to the page index read from ConfigSettings.
        /// Exceptions go to BitmapSet.SplitDisk with the form and event arguments and are then
        /// rethrown.
        /// </summary>
        void SortXmlFile(object sender, EventArgs e)
        {
            try
            {
                ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15524));
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Handler for c1Button2. Like ProjectWizard_Load, it declares its locals before the try so
        /// that its catch block can report them.
        /// </summary>
        void c1Button2_Click(object sender, EventArgs e)
        {
            string message = null;
            string caption = null;
            string answer = null;
            Exception error = null;
            Column firstColumn = null;
            Column secondColumn = null;
            Column thirdColumn = null;
            Column fourthColumn = null;
            int mode = 0;

            try
            {
                // If c1TextBox1 holds an empty value, a message is shown, c1TextBox1 is passed to
                // DeviceCollection, and the handler stops before any folder work.
                if (LineQueue.DetachCommand(VectorStack.DetachCommand(c1TextBox1), ""))
                {
                    ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15528), StreamInvoker.DetachCommand(41760)), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15532), StreamInvoker.DetachCommand(41831)), (MessageBoxButtons)ConfigSettings.DetachCommand(15536), (MessageBoxExIcon)ConfigSettings.DetachCommand(15540), ConfigSettings.DetachCommand(15544), ConfigSettings.DetachCommand(15548) != 0, ConfigSettings.DetachCommand(15552) != 0);
                    DeviceCollection.DetachCommand(c1TextBox1);
                    return;
                }

                // The path parts are combined from c1TextBox2, c1TextBox3 and c1TextBox1 before the folder check below
                // uses ServerHelper.
                GroupEventArgs.DetachCommand(DockingPaneToken.DetachCommand(VectorStack.DetachCommand(c1TextBox2), StreamInvoker.DetachCommand(34085), VectorStack.DetachCommand(c1TextBox3), VectorStack.DetachCommand(c1TextBox1)));
                // TemplateStack gets the value of c1TextBox3 combined with c1TextBox1 and a fixed
                // string. Then rj gets a text looked up through ProjectInfo with Main.LT.
                TemplateStack.DetachCommand(AssistantFactory.DetachCommand(VectorStack.DetachCommand(c1TextBox3), VectorStack.DetachCommand(c1TextBox1), StreamInvoker.DetachCommand(41872)));
                Method.DetachCommand(rj, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15556), StreamInvoker.DetachCommand(41881)));
                // Failures inside this inner try are reported through FunctionInvoker, using a
                // fixed string joined with the exception text, and do not end the handler. The
                // layer refresh and the tab switch below still run.
                try
                {
                    // DeploymentStack tests a value combined from ServerHelper, a fixed string and
                    // MemoryStreamAdapter. When the test fails, no question is asked and the code
                    // goes on to the SolutionCollection check.
                    if (DeploymentStack.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand())))
                    {
                        message = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15560), StreamInvoker.DetachCommand(41916));
                        caption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15564), StreamInvoker.DetachCommand(42023));
                        // The user is asked a question, and the returned string is compared
                        // through LineQueue with one fixed string to decide which branch runs.
                        answer = ClientService.DetachCommand(Main.MainForm, message, caption, (MessageBoxButtons)ConfigSettings.DetachCommand(15568), (MessageBoxExIcon)ConfigSettings.DetachCommand(15572), ConfigSettings.DetachCommand(15576), ConfigSettings.DetachCommand(15580) != 0, ConfigSettings.DetachCommand(15584) != 0);
                        if (LineQueue.DetachCommand(answer, StreamInvoker.DetachCommand(29469)))
                        {
                            // On the matching answer, TemplateCollection runs on the ServerHelper
                            // value and FunctionInvoker is then called with a fixed string and a
                            // ConfigSettings value.
                            TemplateCollection.DetachCommand(ServerHelper.DetachCommand());
                            FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(42050), ConfigSettings.DetachCommand(15588));
                        }
                        else
                        {
                            // Any other answer shows a message, passes c1TextBox1 to DeviceCollection and
                            // ends the handler. The layer views are not refreshed.
                            ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15592), StreamInvoker.DetachCommand(42137)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(15596), (MessageBoxExIcon)ConfigSettings.DetachCommand(15600), ConfigSettings.DetachCommand(15604), ConfigSettings.DetachCommand(15608) != 0, ConfigSettings.DetachCommand(15612) != 0);
                            DeviceCollection.DetachCommand(c1TextBox1);
                            return;
                        }
                    }

                    // When SolutionCollection returns false for the ServerHelper value,
                    // PathService is called with that value. This also runs when the
                    // DeploymentStack test above failed.
                    if (!SolutionCollection.DetachCommand(ServerHelper.DetachCommand()))
                    {
                        PathService.DetachCommand(ServerHelper.DetachCommand());
                    }
                }
                catch (Exception inner)
                {
                    error = inner;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(15616));
                }
                // This layer-view refresh is the same sequence that opens RemoveDrive: FileSet on
                // Layerform2, two flags on ShowLayerTable_4306, then BookmarkDesigner with this
                // handler's sender and e.
                FileSet.DetachCommand(Main.Layerform2);
                SelectionEditor.DetachCommand(Main.MainForm.ShowLayerTable_4306, ConfigSettings.DetachCommand(15620) != 0);
                ResourceLoader.DetachCommand(Main.MainForm.ShowLayerTable_4306, ConfigSettings.DetachCommand(15624) != 0);
                BookmarkDesigner.DetachCommand(Main.MainForm, sender, e);
                // Only filterCache values 0 to 3 switch tabs and adjust columns. The switch has no
                // default, so any other value ends the handler after the refresh.
                mode = filterCache;
                switch (mode)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15628));
                        ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(15632));
                        // TestRegistry runs after both tab controls are set and before the column
                        // flags change.
                        TestRegistry(sender, e);
                        // pathPosition picks which pair of rp columns gets its flag set through
                        // ToolboxProvider. This is the same pathPosition test that decides whether
                        // the load fills the tool lists.
                        if (pathPosition == 0)
                        {
                            firstColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(rp), ConfigSettings.DetachCommand(15636));
                            ToolboxProvider.DetachCommand(firstColumn, ConfigSettings.DetachCommand(15640) != 0);
                            secondColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(rp), ConfigSettings.DetachCommand(15644));
                            ToolboxProvider.DetachCommand(secondColumn, ConfigSettings.DetachCommand(15648) != 0);
                        }
                        else
                        {
                            thirdColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(rp), ConfigSettings.DetachCommand(15652));
                            ToolboxProvider.DetachCommand(thirdColumn, ConfigSettings.DetachCommand(15656) != 0);
                            fourthColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(rp), ConfigSettings.DetachCommand(15660));
                            ToolboxProvider.DetachCommand(fourthColumn, ConfigSettings.DetachCommand(15664) != 0);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The twelve locals are recorded together with the form and event arguments,
                // including the inner error if one was caught earlier. The exception is then
                // rethrown.
                object[] state = new object[ConfigSettings.DetachCommand(15668)];
                state[ConfigSettings.DetachCommand(15672)] = this;
                state[ConfigSettings.DetachCommand(15676)] = sender;
                state[ConfigSettings.DetachCommand(15680)] = e;
                state[ConfigSettings.DetachCommand(15684)] = message;
                state[ConfigSettings.DetachCommand(15688)] = caption;
                state[ConfigSettings.DetachCommand(15692)] = answer;
                state[ConfigSettings.DetachCommand(15696)] = error;
                state[ConfigSettings.DetachCommand(15700)] = firstColumn;
                state[ConfigSettings.DetachCommand(15704)] = secondColumn;
                state[ConfigSettings.DetachCommand(15708)] = thirdColumn;
                state[ConfigSettings.DetachCommand(15712)] = fourthColumn;
                state[ConfigSettings.DetachCommand(15716)] = mode;
                BitmapSet.DetachCommand(ex, state);
                throw;
            }
        }

        /// <summary>
        /// Refreshes the layer views, then sets sb and sa and the text of ov depending on
        /// ServerTree.DetachCommand(oi). Both branches call the same methods but read different
        /// ConfigSettings values and a different localized text.
        /// </summary>
        void RemoveDrive(object sender, EventArgs e)
        {
            try
            {
                FileSet.DetachCommand(Main.Layerform2);
                SelectionEditor.DetachCommand(Main.MainForm.ShowLayerTable_4306, ConfigSettings.DetachCommand(15720) != 0);
                ResourceLoader.DetachCommand(Main.MainForm.ShowLayerTable_4306, ConfigSettings.DetachCommand(15724) != 0);
                BookmarkDesigner.DetachCommand(Main.MainForm, sender, e);
                if (ServerTree.DetachCommand(oi))
                {
                    ContextManager.DetachCommand(sb, ConfigSettings.DetachCommand(15728) != 0);
                    ContextManager.DetachCommand(sa, ConfigSettings.DetachCommand(15732) != 0);
                    ComponentContext.DetachCommand(sb, ConfigSettings.DetachCommand(15736) != 0);
                    ComponentContext.DetachCommand(sa, ConfigSettings.DetachCommand(15740) != 0);
                    Method.DetachCommand(ov, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15744), StreamInvoker.DetachCommand(42230)));
                }
                else
                {
                    ContextManager.DetachCommand(sb, ConfigSettings.DetachCommand(15748) != 0);
                    ContextManager.DetachCommand(sa, ConfigSettings.DetachCommand(15752) != 0);
                    ComponentContext.DetachCommand(sb, ConfigSettings.DetachCommand(15756) != 0);
                    ComponentContext.DetachCommand(sa, ConfigSettings.DetachCommand(15760) != 0);
                    Method.DetachCommand(ov, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15764), StreamInvoker.DetachCommand(42279)));
                }
                // After either branch, ProjectWizardTabs moves to a fixed page and pj is passed to
                // DeviceCollection.
                ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15768));
                DeviceCollection.DetachCommand(pj);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Puts all four controls back to mj, the same state the load sets, undoing any mi set by
        /// the four single-control handlers below.
        /// </summary>
        void ReplaceBuilder(object sender, EventArgs e)
        {
            try
            {
                DomainType.DetachCommand(rootVariable, mj);
                DomainType.DetachCommand(firstUserData, mj);
                DomainType.DetachCommand(windowInstance, mj);
                DomainType.DetachCommand(rootCancel, mj);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Passes mi to firstUserData alone. The other three controls keep whatever they last
        /// received.
        /// </summary>
        void TestPage(object sender, EventArgs e)
        {
            try
            {
                DomainType.DetachCommand(firstUserData, mi);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Passes mi to rootVariable alone. The other three controls keep whatever they last
        /// received.
        /// </summary>
        void Check(object sender, EventArgs e)
        {
            try
            {
                DomainType.DetachCommand(rootVariable, mi);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Passes mi to rootCancel alone. The other three controls keep whatever they last
        /// received.
        /// </summary>
        void ListWindow(object sender, EventArgs e)
        {
            try
            {
                DomainType.DetachCommand(rootCancel, mi);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Passes mi to windowInstance alone. The other three controls keep whatever they last
        /// received.
        /// </summary>
        void AllocateDirectory(object sender, EventArgs e)
        {
            try
            {
                DomainType.DetachCommand(windowInstance, mi);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Moves ProjectWizardTabs to the page index read from ConfigSettings and does nothing
        /// else.
        /// </summary>
        void ToggleTreeNode(object sender, EventArgs e)
        {
            try
            {
                ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15772));
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Moves ProjectWizardTabs to the page index read from ConfigSettings and does nothing
        /// else.
        /// </summary>
        void GenerateConnection(object sender, EventArgs e)
        {
            try
            {
                ClientSet.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(15776));
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Returns a flag read from ConfigSettings. The first RegistryScope test on AspectStack
        /// that passes sets ml, optionsPosition and mk to the route values or to the drill values.
        /// </summary>
        bool DetachCommand()
        {
            string message = null;
            string caption = null;
            MessageBoxButtons buttons = default(MessageBoxButtons);
            Exception error = null;
            bool result = false;
            try
            {
                try
                {
                    // The two tests are checked in order, so when both would pass, the route
                    // values win. Both passing branches return the flag read from the same
                    // ConfigSettings value.
                    if (RegistryScope.DetachCommand(AspectStack.DetachCommand()))
                    {
                        ml = StreamInvoker.DetachCommand(42328);
                        optionsPosition = ConfigSettings.DetachCommand(15780);
                        mk = Tools._ROUTEs;
                        result = ConfigSettings.DetachCommand(15820) != 0;
                    }
                    else if (RegistryScope.SplitDisk(AspectStack.DetachCommand()))
                    {
                        ml = StreamInvoker.DetachCommand(42337);
                        optionsPosition = ConfigSettings.DetachCommand(15784);
                        mk = Tools._DRILLs;
                        result = ConfigSettings.DetachCommand(15820) != 0;
                    }
                    else
                    {
                        // When neither test passes, ml, optionsPosition and mk are left as they
                        // were, a message box is shown, and a different ConfigSettings value gives
                        // the result.
                        message = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15788), StreamInvoker.DetachCommand(42354));
                        caption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15792), StreamInvoker.DetachCommand(42477));
                        buttons = (MessageBoxButtons)ConfigSettings.DetachCommand(15796);
                        ClientService.DetachCommand(Main.MainForm, message, caption, buttons, (MessageBoxExIcon)ConfigSettings.DetachCommand(15800), ConfigSettings.DetachCommand(15804), ConfigSettings.DetachCommand(15808) != 0, ConfigSettings.DetachCommand(15812) != 0);
                        result = ConfigSettings.DetachCommand(15816) != 0;
                    }
                }
                catch (Exception inner)
                {
                    // An exception from the tests or the message box is reported through
                    // FunctionInvoker and turned into a third result flag, so callers get a value
                    // instead of an exception.
                    error = inner;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(15824));
                    result = ConfigSettings.DetachCommand(15828) != 0;
                }
                return result;
            }
            catch (Exception ex)
            {
                // The outer catch sees only failures that escape the inner handler, for example
                // from the report itself. It passes the partly set locals to BitmapSet.TestPage
                // and then rethrows.
                BitmapSet.TestPage(ex, this, message, caption, buttons, error, result);
                throw;
            }
        }
    }
}
