/*
 * Runs the open-job command of the main form along one of two routes. When the machine setting and
 * Globals.BarcodeSpecial both allow it, a barcode form is shown, its text is split into parts, and
 * paths are built from Globals.BarcodeSpecialFolder and those parts. The code then fills cells of
 * rows near the end of Main.Layerform2._flex and copies matching tool data from a cached default
 * tool table into the layer's tool grid. Otherwise it may read a QR code, shows the dialog aaz
 * unless the result already settles it, and loads the chosen file through Main.Layerform2. The two
 * grid handlers ask Main.m_viewer to redraw its line or dot grid.
 */
namespace RoutePro3000
{
    using System;
    using DevComponents.DotNetBar;

    public partial class Form1 : RibbonForm
    {
        /// <summary>
        /// Routes are chosen in order: barcode-special first, then the normal route. A barcode run
        /// that completes ends with its own refresh steps and a return, so the normal route never
        /// runs after it. Several failures end the method early with no refresh at all.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            // The starting dialog result comes from configuration, not from a dialog. The QR step
            // can replace it, and so can the dialog shown further down. The two checks at the end
            // compare it against separate configured values.
            System.Windows.Forms.DialogResult dialogResult = (System.Windows.Forms.DialogResult)ConfigSettings.DetachCommand(68080);
            // Both the machine setting, read through StubQueue.DetachCommand, and the global flag
            // below must be true before any barcode form is shown.
            if (StubQueue.DetachCommand(Main.GMachineSettings.BarcodeSpecialActive))
            {
                if (Globals.BarcodeSpecial)
                {
                    // The barcode form is created, passed to ActionOptions.DetachCommand, and its
                    // outcome is then read back from Globals.BarcodeReadOK and Globals.BarcodeText
                    // instead of from the form.
                    BarcodeSpecialForm barcodeForm = ProjectContext.DetachCommand();
                    ActionOptions.DetachCommand(barcodeForm);
                    // A read result of 0 ends the whole method here, so no file dialog opens and
                    // no refresh runs.
                    if (Globals.BarcodeReadOK == 0)
                    {
                        return;
                    }
                    // Only the configured success value continues the barcode job. Any other
                    // nonzero value falls through to the normal open route below.
                    if (Globals.BarcodeReadOK == ConfigSettings.DetachCommand(68084))
                    {
                        string separatorText = StreamInvoker.DetachCommand(97843);
                        char[] separators = DockingPaneProvider.DetachCommand(separatorText);
                        // The barcode text is split on the characters from
                        // DockingPaneProvider.DetachCommand. Later code reads fixed indexes of
                        // barcodeParts, so a barcode with too few parts makes those reads throw
                        // IndexOutOfRangeException.
                        string[] barcodeParts = DeviceDictionary.DetachCommand(Globals.BarcodeText, separators, ConfigSettings.DetachCommand(68088));
                        // Two parts are rewritten in place by passing each, with two configured
                        // characters, to DirectoryType.DetachCommand. Every later use of those
                        // indexes sees the rewritten text.
                        barcodeParts[ConfigSettings.DetachCommand(68092)] = DirectoryType.DetachCommand(barcodeParts[ConfigSettings.DetachCommand(68096)], (char)ConfigSettings.DetachCommand(68100), (char)ConfigSettings.DetachCommand(68104));
                        barcodeParts[ConfigSettings.DetachCommand(68108)] = DirectoryType.DetachCommand(barcodeParts[ConfigSettings.DetachCommand(68112)], (char)ConfigSettings.DetachCommand(68116), (char)ConfigSettings.DetachCommand(68120));
                        // Each path here is a string array filled slot by slot: the barcode
                        // folder, the StreamInvoker text 34085, a barcode part, the same text
                        // again, and a last piece. FunctionFactory.DetachCommand then receives the
                        // array. The same text 34085 also sits between the pieces in every
                        // AssistantFactory call below.
                        string[] folderParts = new string[ConfigSettings.DetachCommand(68124)];
                        folderParts[ConfigSettings.DetachCommand(68128)] = Globals.BarcodeSpecialFolder;
                        folderParts[ConfigSettings.DetachCommand(68132)] = StreamInvoker.DetachCommand(34085);
                        folderParts[ConfigSettings.DetachCommand(68136)] = barcodeParts[ConfigSettings.DetachCommand(68140)];
                        folderParts[ConfigSettings.DetachCommand(68144)] = StreamInvoker.DetachCommand(34085);
                        folderParts[ConfigSettings.DetachCommand(68148)] = barcodeParts[ConfigSettings.DetachCommand(68152)];
                        // The folder value goes to GroupEventArgs.DetachCommand, and a barcode
                        // part combined with a fixed text goes to TemplateStack.DetachCommand.
                        // ServerHelper.DetachCommand is read afterwards and serves as the base for
                        // the later path pieces.
                        GroupEventArgs.DetachCommand(FunctionFactory.DetachCommand(folderParts));
                        TemplateStack.DetachCommand(PathQueue.DetachCommand(barcodeParts[ConfigSettings.DetachCommand(68156)], StreamInvoker.DetachCommand(41872)));
                        try
                        {
                            // When SolutionCollection.DetachCommand accepts the ServerHelper
                            // value, TemplateCollection and PageType run before the directory is
                            // examined.
                            if (SolutionCollection.DetachCommand(ServerHelper.DetachCommand()))
                            {
                                TemplateCollection.DetachCommand(ServerHelper.DetachCommand());
                                PageType.DetachCommand();
                            }
                            System.IO.DirectoryInfo directoryInfo = PathService.DetachCommand(ServerHelper.DetachCommand());
                            // A rejected directory ends the whole method, because a return inside
                            // try leaves the method and not just the block.
                            if (!BitmapDesigner.DetachCommand(directoryInfo))
                            {
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception here is reported and then ignored, so the layer setup
                            // below still runs after a failed directory check.
                            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(68160));
                        }
                        // These calls prepare the layer form and the layer-table button before any
                        // rows are touched. Each boolean comes from a configured value that is
                        // compared with zero.
                        FileSet.DetachCommand(Main.Layerform2);
                        SelectionEditor.DetachCommand(Main.MainForm.ShowLayerTable_4306, ConfigSettings.DetachCommand(68164) != 0);
                        ResourceLoader.DetachCommand(Main.MainForm.ShowLayerTable_4306, ConfigSettings.DetachCommand(68168) != 0);
                        BookmarkDesigner.DetachCommand(Main.MainForm, sender, e);
                        StreamEventArgs.DetachCommand(Main.MainForm, sender, e, ConfigSettings.DetachCommand(68172) != 0);
                        // The starting table index and empty layer type matter only on paths that
                        // never reach the cell writes. Every run that gets there has taken the
                        // branch that overwrites both.
                        int toolTableIndex = ConfigSettings.DetachCommand(68176);
                        string layerType = "";
                        string drillMaterialTypes = Tools.DrillMaterialTypes;
                        char[] materialSeparators = new char[ConfigSettings.DetachCommand(68180)];
                        materialSeparators[ConfigSettings.DetachCommand(68184)] = (char)ConfigSettings.DetachCommand(68188);
                        // materialTypes is split from Tools.DrillMaterialTypes on a single
                        // configured character. One fixed index of it is written to the layer row,
                        // and another is used later to match default tools.
                        string[] materialTypes = FormCollectionAdapter.DetachCommand(drillMaterialTypes, materialSeparators);
                        try
                        {
                            AssemblySettings.DetachCommand(PathQueue.DetachCommand(barcodeParts[ConfigSettings.DetachCommand(68192)], StreamInvoker.DetachCommand(97848)));
                            // The AssistantFactory path joins the ServerHelper value, the text
                            // 34085 and ReferenceSettings.DetachCommand. When
                            // DeploymentStack.DetachCommand returns false for it, the code builds
                            // a source path under the barcode folder and passes both paths to
                            // ServerInfo.DetachCommand.
                            if (!DeploymentStack.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand())))
                            {
                                string[] sourceParts = new string[ConfigSettings.DetachCommand(68196)];
                                sourceParts[ConfigSettings.DetachCommand(68200)] = Globals.BarcodeSpecialFolder;
                                sourceParts[ConfigSettings.DetachCommand(68204)] = StreamInvoker.DetachCommand(34085);
                                sourceParts[ConfigSettings.DetachCommand(68208)] = barcodeParts[ConfigSettings.DetachCommand(68212)];
                                sourceParts[ConfigSettings.DetachCommand(68216)] = StreamInvoker.DetachCommand(34085);
                                sourceParts[ConfigSettings.DetachCommand(68220)] = ReferenceSettings.DetachCommand();
                                ServerInfo.DetachCommand(FunctionFactory.DetachCommand(sourceParts), AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()), ConfigSettings.DetachCommand(68224) != 0);
                                // EmulatorSet.DetachCommand receives the grid's row collection and
                                // its current count plus an offset. This happens only in this
                                // branch, yet the cell writes below always target rows counted
                                // back from the count.
                                C1.Win.C1FlexGrid.RowCollection layerRows = ConnectionDictionary.DetachCommand(Main.Layerform2._flex);
                                EmulatorSet.DetachCommand(layerRows, OutlineSite.DetachCommand(layerRows) + ConfigSettings.DetachCommand(68228));
                            }
                            string[] jobParts = new string[ConfigSettings.DetachCommand(68232)];
                            jobParts[ConfigSettings.DetachCommand(68236)] = Globals.BarcodeSpecialFolder;
                            jobParts[ConfigSettings.DetachCommand(68240)] = StreamInvoker.DetachCommand(34085);
                            jobParts[ConfigSettings.DetachCommand(68244)] = barcodeParts[ConfigSettings.DetachCommand(68248)];
                            jobParts[ConfigSettings.DetachCommand(68252)] = StreamInvoker.DetachCommand(34085);
                            jobParts[ConfigSettings.DetachCommand(68256)] = ReferenceSettings.DetachCommand();
                            // The job path is rebuilt fresh with the same pattern as sourceParts.
                            // RegistryScope.SplitDisk decides whether the job can go on.
                            if (RegistryScope.SplitDisk(FunctionFactory.DetachCommand(jobParts)))
                            {
                                // Only this branch sets layerType and the tool table index. The
                                // other branch returns, so all code after the if/else sees these
                                // two values.
                                layerType = StreamInvoker.DetachCommand(42337);
                                toolTableIndex = ConfigSettings.DetachCommand(68260);
                            }
                            else
                            {
                                // A localized text from ProjectInfo.DetachCommand with Main.LT is
                                // shown through ActivatorResolver.DetachCommand. The return after
                                // it leaves the layer grid partly prepared.
                                ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(68264), StreamInvoker.DetachCommand(97857)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(68268), ConfigSettings.DetachCommand(68272), ConfigSettings.DetachCommand(68276) != 0);
                                return;
                            }
                            // The cell style is created under a name built from a fixed text and
                            // the current row count. Further down it receives the default layer
                            // color, after the value for the new row has been chosen.
                            C1.Win.C1FlexGrid.CellStyle layerStyle = GroupToken.DetachCommand(ViewSettings.DetachCommand(Main.Layerform2._flex), Device.DetachCommand(StreamInvoker.DetachCommand(42502), OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex))));
                            C1.Win.C1FlexGrid.Column materialColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.Layerform2._flex), ConfigSettings.DetachCommand(68280));
                            // The material column gets Tools.RouteMaterialTypes before its cell is
                            // filled, so the value written into it comes from that list.
                            StubService.DetachCommand(materialColumn, Tools.RouteMaterialTypes);
                            // Each of these writes targets the row at the grid's row count minus
                            // its own configured offset, in a configured column. For example, with
                            // 12 rows and an offset of 1, the write lands on row 11. Because each
                            // row is computed afresh, a change in row count between writes would
                            // move later writes.
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68284), ConfigSettings.DetachCommand(68288), AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()));
                            string[] filePathParts = new string[ConfigSettings.DetachCommand(68300)];
                            filePathParts[ConfigSettings.DetachCommand(68304)] = Globals.BarcodeSpecialFolder;
                            filePathParts[ConfigSettings.DetachCommand(68308)] = StreamInvoker.DetachCommand(34085);
                            filePathParts[ConfigSettings.DetachCommand(68312)] = barcodeParts[ConfigSettings.DetachCommand(68316)];
                            filePathParts[ConfigSettings.DetachCommand(68320)] = StreamInvoker.DetachCommand(34085);
                            filePathParts[ConfigSettings.DetachCommand(68324)] = ReferenceSettings.DetachCommand();
                            // This cell gets the job path built by the same five-slot pattern, so
                            // it names the file that RegistryScope.SplitDisk accepted.
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68292), ConfigSettings.DetachCommand(68296), FunctionFactory.DetachCommand(filePathParts));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68328), ConfigSettings.DetachCommand(68332), layerType);
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68336), ConfigSettings.DetachCommand(68340), Tools._DRILLs);
                            // The material cell gets one fixed entry of materialTypes. Too few
                            // entries in Tools.DrillMaterialTypes make this throw, and the catch
                            // below reports that and ends the method.
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68344), ConfigSettings.DetachCommand(68348), materialTypes[ConfigSettings.DetachCommand(68352)]);
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68356), ConfigSettings.DetachCommand(68360), ConfigSettings.DetachCommand(68364) != 0);
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68368), ConfigSettings.DetachCommand(68372), ConfigSettings.DetachCommand(68376) != 0);
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68380), ConfigSettings.DetachCommand(68384), "");
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68388), ConfigSettings.DetachCommand(68392), ConfigSettings.DetachCommand(68396));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68400), ConfigSettings.DetachCommand(68404), ConfigSettings.DetachCommand(68408));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68412), ConfigSettings.DetachCommand(68416), ConfigSettings.DetachCommand(68420));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68424), ConfigSettings.DetachCommand(68428), ConfigSettings.DetachCommand(68432));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68436), ConfigSettings.DetachCommand(68440), StreamInvoker.DetachCommand(26713));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68444), ConfigSettings.DetachCommand(68448), StreamInvoker.DetachCommand(27911));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68452), ConfigSettings.DetachCommand(68456), ConfigEventArgs.DetachCommand());
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68460), ConfigSettings.DetachCommand(68464), ConfigSettings.DetachCommand(68468));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68472), ConfigSettings.DetachCommand(68476), ConfigSettings.DetachCommand(68480));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68484), ConfigSettings.DetachCommand(68488), ConfigSettings.DetachCommand(68492));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68496), ConfigSettings.DetachCommand(68500), ConfigSettings.DetachCommand(68504));
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68508), ConfigSettings.DetachCommand(68512), ConfigSettings.DetachCommand(68516) != 0);
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68520), ConfigSettings.DetachCommand(68524), Tools.SideBottom);
                            // The candidate value is seeded before the scan. Whatever
                            // VectorAttribute.DetachCommand returns afterwards is written as the
                            // layer value and used to pick the layer's tool form.
                            ConditionSettings.DetachCommand(ConfigSettings.DetachCommand(68528));
                            int row = ConfigSettings.DetachCommand(68532);
                            // The scan stops short of the grid's last rows by a configured offset.
                            // Each row's cell is compared with the current VectorAttribute value.
                            while (row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68552))
                            {
                                // On a hit, the row index jumps back to a configured start and
                                // ConditionSettings gets the current value plus a step. Rows
                                // already passed are then checked again against the new value
                                // before the scan can finish.
                                if ((int)ConditionEditor.DetachCommand(Main.Layerform2._flex, row, ConfigSettings.DetachCommand(68536)) == VectorAttribute.DetachCommand())
                                {
                                    row = ConfigSettings.DetachCommand(68540);
                                    ConditionSettings.DetachCommand(VectorAttribute.DetachCommand() + ConfigSettings.DetachCommand(68544));
                                }
                                row += ConfigSettings.DetachCommand(68548);
                            }
                            // The value the scan settled on goes into the layer row. It then
                            // indexes Main.m_viewer.DefLayerColors for both the style and the
                            // color cell, so it must lie within that array.
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68556), ConfigSettings.DetachCommand(68560), VectorAttribute.DetachCommand());
                            DomainTree.DetachCommand(layerStyle, Main.m_viewer.DefLayerColors[VectorAttribute.DetachCommand()]);
                            AddinHelper.DetachCommand(Main.Layerform2._flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) - ConfigSettings.DetachCommand(68564), ConfigSettings.DetachCommand(68568), Main.m_viewer.DefLayerColors[VectorAttribute.DetachCommand()]);
                            BuilderLayout.DetachCommand(Main.MainForm.dockPanel, ConfigSettings.DetachCommand(68572) != 0);
                            // ComponentProvider.DetachCommand receives the layer value and the
                            // tool table index chosen above. The layer's tool form from
                            // SymbolDesigner.DetachCommand is then passed to
                            // EditorStack.DetachCommand.
                            ComponentProvider.DetachCommand(Main.MainForm, VectorAttribute.DetachCommand(), toolTableIndex, ConfigSettings.DetachCommand(68576) != 0);
                            EditorStack.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]);
                            ToolbarEditor.DetachCommand(Main.MainForm.dockPanel, ConfigSettings.DetachCommand(68580) != 0, ConfigSettings.DetachCommand(68584) != 0);
                            ControlHelper.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), ReferenceSettings.DetachCommand()));
                            RegistryScope.DetachCommand(ConfigSettings.DetachCommand(68588));
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the layer setup is reported, a localized message
                            // is shown, and the method returns. Cells already written stay in the
                            // grid.
                            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(68592));
                            ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(68596), StreamInvoker.DetachCommand(97934)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(68600), ConfigSettings.DetachCommand(68604), ConfigSettings.DetachCommand(68608) != 0);
                            return;
                        }
                        // These starting values are written to no row. Every matching row resets
                        // all the tool fields before any write.
                        string toolName = "";
                        float toolDiameter = ConfigSettings.btr(68620);
                        float toolFeed = ConfigSettings.btr(68624);
                        float toolSpeed = ConfigSettings.btr(68628);
                        string toolUnit = StreamInvoker.DetachCommand(19271);
                        string toolId = "";
                        string toolNumber = StreamInvoker.DetachCommand(15412);
                        string drillToolTypesText = Tools.DrillToolTypes;
                        // drillToolTypes is split from Tools.DrillToolTypes on one configured
                        // character. One fixed entry is both the default tool name and the type a
                        // default-table row must match.
                        char[] toolSeparators = new char[ConfigSettings.DetachCommand(68632)];
                        toolSeparators[ConfigSettings.DetachCommand(68636)] = (char)ConfigSettings.DetachCommand(68640);
                        string[] drillToolTypes = FormCollectionAdapter.DetachCommand(drillToolTypesText, toolSeparators);
                        C1.Win.C1FlexGrid.C1FlexGrid layerToolGrid = SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex;
                        // Default tool forms are created lazily, one per table index, and cached
                        // in Globals.DefaultToolForm_Array. A later open with the same index
                        // reuses the form and its grid.
                        if (Globals.DefaultToolForm_Array[toolTableIndex] == null)
                        {
                            Globals.DefaultToolForm_Array[toolTableIndex] = PackageProvider.DetachCommand(toolTableIndex, ConfigSettings.DetachCommand(68652) != 0);
                            // A new form is passed to ImageCollection.DetachCommand with
                            // Main.MainForm.dockPanel and a configured rectangle before
                            // EditorStack receives it.
                            ImageCollection.DetachCommand(Globals.DefaultToolForm_Array[toolTableIndex], Main.MainForm.dockPanel, new System.Drawing.Rectangle(ConfigSettings.DetachCommand(68656), ConfigSettings.DetachCommand(68660), ConfigSettings.DetachCommand(68664), ConfigSettings.DetachCommand(68668)));
                            EditorStack.DetachCommand(Globals.DefaultToolForm_Array[toolTableIndex]);
                        }
                        C1.Win.C1FlexGrid.C1FlexGrid defaultToolGrid = Globals.DefaultToolForm_Array[toolTableIndex]._flex;
                        try
                        {
                            // The tool fields are declared outside this loop and are reassigned
                            // and written only inside the check below.
                            int toolRow = ConfigSettings.DetachCommand(68676);
                            // The bound is read again on each pass from
                            // SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex,
                            // not from layerToolGrid. It stays the same grid only while
                            // VectorAttribute returns the same value.
                            while (toolRow < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex)))
                            {
                                // Only rows whose checked cell is zero are filled. Rows with any
                                // other value are skipped and written nowhere in this loop.
                                if ((int)ConditionEditor.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68680)) == 0)
                                {
                                    toolName = drillToolTypes[ConfigSettings.DetachCommand(68684)];
                                    toolDiameter = ConfigSettings.btr(68688);
                                    toolFeed = ConfigSettings.btr(68692);
                                    toolUnit = StreamInvoker.DetachCommand(19271);
                                    toolSpeed = ConfigSettings.btr(68696);
                                    toolId = StreamInvoker.DetachCommand(98003);
                                    // The tool number comes from the row index minus a configured
                                    // offset. MenuSite.DetachCommand takes that index by ref, so a
                                    // local copy is passed and toolRow stays unchanged.
                                    int toolIndex = toolRow - ConfigSettings.DetachCommand(68700);
                                    toolNumber = MenuSite.DetachCommand(ref toolIndex);
                                    float diameter = (float)ConditionEditor.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68704));
                                    // A diameter equal to one configured value is swapped for
                                    // another, and that swap is written back to the grid. The
                                    // check below, and the match against default tools, then see
                                    // the new value.
                                    if (diameter == ConfigSettings.btr(68708))
                                    {
                                        diameter = ConfigSettings.btr(68712);
                                        AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68716), diameter);
                                    }
                                    // The default table is searched only for a diameter above the
                                    // lower bound and at most the upper bound. A diameter outside
                                    // that range keeps the default name and values set above.
                                    if (diameter > ConfigSettings.btr(68720))
                                    {
                                        if (diameter <= ConfigSettings.btr(68724))
                                        {
                                            toolDiameter = diameter;
                                            try
                                            {
                                                int defaultRow = ConfigSettings.DetachCommand(68732);
                                                while (defaultRow < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(defaultToolGrid)))
                                                {
                                                    // The match reads the layer grid cell again instead
                                                    // of the local diameter, and uses exact float
                                                    // equality. A default diameter that differs in its
                                                    // last bit does not match.
                                                    if ((float)ConditionEditor.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68736)) == (float)ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68740)))
                                                    {
                                                        // LineQueue.DetachCommand must accept both the drill
                                                        // tool type and the material type in that default
                                                        // row before any field is copied.
                                                        if (LineQueue.DetachCommand(drillToolTypes[ConfigSettings.DetachCommand(68744)], (string)ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68748))))
                                                        {
                                                            if (LineQueue.DetachCommand(materialTypes[ConfigSettings.DetachCommand(68752)], (string)ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68756))))
                                                            {
                                                                // Every tool field is taken from the first default
                                                                // row that matches. The break makes later duplicate
                                                                // rows have no effect, and the tool number then
                                                                // follows the default row's index instead of the
                                                                // layer row's index.
                                                                toolName = (string)ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68760));
                                                                toolDiameter = Bookmark.DetachCommand(ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68764)));
                                                                toolFeed = Bookmark.DetachCommand(ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68768)));
                                                                toolUnit = (string)ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68772));
                                                                toolSpeed = Bookmark.DetachCommand(ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68776)));
                                                                toolId = DiskQueue.DetachCommand(ConditionEditor.DetachCommand(defaultToolGrid, defaultRow, ConfigSettings.DetachCommand(68780)));
                                                                int defaultIndex = defaultRow - ConfigSettings.DetachCommand(68784);
                                                                toolNumber = MenuSite.DetachCommand(ref defaultIndex);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    defaultRow += ConfigSettings.DetachCommand(68788);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failure during the search is reported and the
                                                // diameter is reset to a configured value. Fields
                                                // already copied from a default row are kept, so the
                                                // row can get mixed data.
                                                FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(68792));
                                                toolDiameter = ConfigSettings.btr(68796);
                                            }
                                        }
                                    }
                                    // Only a row that passed the check is written, so the
                                    // other rows keep their own tools.
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68800), toolName);
                                    // These writes use the values from the default row when one
                                    // matched, or the drill-type defaults otherwise. The last two
                                    // cells always get configured constants.
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68804), ConfigSettings.DetachCommand(68808) != 0);
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68812), StreamInvoker.DetachCommand(98012));
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68816), toolDiameter);
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68820), toolFeed);
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68824), toolUnit);
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68828), toolSpeed);
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68832), toolId);
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68836), toolNumber);
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68840), ConfigSettings.DetachCommand(68844));
                                    AddinHelper.DetachCommand(layerToolGrid, toolRow, ConfigSettings.DetachCommand(68848), ConfigSettings.DetachCommand(68852));
                                }
                                toolRow += ConfigSettings.DetachCommand(68856);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure outside the inner search stops the whole tool pass. Rows
                            // already written keep their values, a message is shown, and the
                            // method returns.
                            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(68860));
                            ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(68864), StreamInvoker.DetachCommand(97934)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(68868), ConfigSettings.DetachCommand(68872), ConfigSettings.DetachCommand(68876) != 0);
                            return;
                        }
                        // The viewer repaint flag is set from separate configured values before
                        // and after ProjectSet.DetachCommand runs on the layer form.
                        Layers2.SuspendRepaintViewer = ConfigSettings.DetachCommand(68880) != 0;
                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                        Layers2.SuspendRepaintViewer = ConfigSettings.DetachCommand(68884) != 0;
                        // The same row-count check and the same two branches follow the file load
                        // on the normal route. A change to one branch likely belongs in its twin
                        // too.
                        if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) > ConfigSettings.DetachCommand(68888))
                        {
                            // With enough layer rows, the code updates the main form, reports a
                            // text built from ServerHelper and MemoryStreamAdapter, passes the
                            // combined path to DriveService, and sets Main.MainForm.timer5.
                            Method.DetachCommand(Main.MainForm, PathQueue.DetachCommand(StreamInvoker.DetachCommand(42521), MemoryStreamAdapter.DetachCommand()));
                            FunctionInvoker.DetachCommand(DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(98019), ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand()), ConfigSettings.DetachCommand(68892));
                            DriveService.DetachCommand(Main.Layerform2, BuilderScope.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand()), ConfigSettings.DetachCommand(68896)));
                            StreamEventArgs.DetachCommand(Main.MainForm, sender, e, ConfigSettings.DetachCommand(68900) != 0);
                            OutlineDictionary.DetachCommand(Main.MainForm.timer5, ConfigSettings.DetachCommand(68904) != 0);
                        }
                        else
                        {
                            StreamEventArgs.DetachCommand(Main.MainForm, sender, e, ConfigSettings.DetachCommand(68908) != 0);
                            // With too few rows, only StreamEventArgs and TemplateCollection run,
                            // and the timer is left alone.
                            TemplateCollection.DetachCommand(ServerHelper.DetachCommand());
                        }
                        // The barcode route does its own final refresh here and returns, so the
                        // normal route below never runs after a completed barcode job.
                        SelectionEditor.DetachCommand(UpdateButton_4305, ConfigSettings.DetachCommand(68912) != 0);
                        Globals.SkipEvent = ConfigSettings.DetachCommand(68916) != 0;
                        ControlLoader.DetachCommand(this, sender, e);
                        OutlineFactory.DetachCommand(this, sender, e);
                        ResourceLoader.DetachCommand(ShowLayerTable_4306, ConfigSettings.DetachCommand(68920) != 0);
                        BookmarkDesigner.SplitDisk(this, sender, e);
                        ConnectionManager.DetachCommand(abi);
                        return;
                    }
                }
            }
            // The normal route starts here. It also receives a barcode read whose result was
            // neither zero nor the success value.
            Globals.SkipEvent = ConfigSettings.DetachCommand(68924) != 0;
            DriveLoader.DetachCommand(CBcalibrationStatus_5331, ConfigSettings.DetachCommand(68928) != 0);
            // A pending update, reported by PageSet.DetachCommand on UpdateButton_4305, is applied
            // through the layer form before any new file is chosen.
            if (PageSet.DetachCommand(UpdateButton_4305))
            {
                ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                SelectionEditor.DetachCommand(UpdateButton_4305, ConfigSettings.DetachCommand(68932) != 0);
            }
            if (StubQueue.DetachCommand(Main.GMachineSettings.CBqrCodeActive))
            {
                // A QR code is read only when both machine settings pass StubQueue.DetachCommand
                // and Globals.QR_code is set.
                if (StubQueue.DetachCommand(Main.GMachineSettings.RCBqrCode) && Globals.QR_code)
                {
                    QRcodeForm qrForm = ToolboxInvoker.DetachCommand();
                    ActionOptions.DetachCommand(qrForm);
                    // On a successful read, the dialog result is forced to a configured value and
                    // the QR text is passed to aaz with SelectionOptions.DetachCommand. That is
                    // the same call that gets an empty string before the dialog is shown.
                    if (Globals.QRcodeReadOK == ConfigSettings.DetachCommand(68936))
                    {
                        dialogResult = (System.Windows.Forms.DialogResult)ConfigSettings.DetachCommand(68940);
                        SelectionOptions.DetachCommand(aaz, Globals.QRcodeText);
                    }
                }
            }
            // The dialog aaz is set up and shown only when the current result differs from this
            // configured value. The dialog's own result then replaces it.
            if ((int)dialogResult != ConfigSettings.DetachCommand(68944))
            {
                StreamSettings.DetachCommand(aaz, ServerHelper.DetachCommand());
                ConnectionTable.DetachCommand(aaz, PathQueue.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(68948), StreamInvoker.DetachCommand(77155)), StreamInvoker.DetachCommand(98052)));
                SelectionOptions.DetachCommand(aaz, "");
                AssistantStream.DetachCommand(aaz, ConfigSettings.DetachCommand(68952));
                dialogResult = AssemblySet.DetachCommand(aaz);
            }
            // A file is loaded only when the result equals this configured value. Any other result
            // skips straight to the closing refresh.
            if ((int)dialogResult == ConfigSettings.DetachCommand(68956))
            {
                Group.DetachCommand(this);
                // The chosen name is read from aaz. Two values derived from it go to
                // GroupEventArgs and TemplateStack before the layer form loads the file.
                string fileName = DiskQueue.DetachCommand(MenuSet.DetachCommand(aaz));
                GroupEventArgs.DetachCommand(ConditionQueue.DetachCommand(fileName));
                TemplateStack.DetachCommand(PageTable.DetachCommand(fileName));
                Layers2.SuspendRepaintViewer = ConfigSettings.DetachCommand(68960) != 0;
                // A failed load resets Globals.SkipEvent and the repaint flag and then returns.
                // The closing refresh below is skipped in that case.
                if (!TreeNodeLoader.DetachCommand(Main.Layerform2, sender, e))
                {
                    Globals.SkipEvent = ConfigSettings.DetachCommand(68964) != 0;
                    Layers2.SuspendRepaintViewer = ConfigSettings.DetachCommand(68968) != 0;
                    return;
                }
                Layers2.SuspendRepaintViewer = ConfigSettings.DetachCommand(68972) != 0;
                if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) > ConfigSettings.DetachCommand(68976))
                {
                    Method.DetachCommand(Main.MainForm, PathQueue.DetachCommand(StreamInvoker.DetachCommand(42521), MemoryStreamAdapter.DetachCommand()));
                    FunctionInvoker.DetachCommand(DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(98019), ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand()), ConfigSettings.DetachCommand(68980));
                    DriveService.DetachCommand(Main.Layerform2, BuilderScope.DetachCommand(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand()), ConfigSettings.DetachCommand(68984)));
                    StreamEventArgs.DetachCommand(Main.MainForm, sender, e, ConfigSettings.DetachCommand(68988) != 0);
                    OutlineDictionary.DetachCommand(Main.MainForm.timer5, ConfigSettings.DetachCommand(68992) != 0);
                }
                else
                {
                    StreamEventArgs.DetachCommand(Main.MainForm, sender, e, ConfigSettings.DetachCommand(68996) != 0);
                    TemplateCollection.DetachCommand(ServerHelper.DetachCommand());
                }
            }
            // These closing steps run for every normal-route call that does not return early,
            // whether or not a file was loaded.
            SelectionEditor.DetachCommand(UpdateButton_4305, ConfigSettings.DetachCommand(69000) != 0);
            Globals.SkipEvent = ConfigSettings.DetachCommand(69004) != 0;
            ControlLoader.DetachCommand(this, sender, e);
            FunctionTable.DetachCommand(this, ConfigSettings.DetachCommand(69008));
        }

        /// <summary>
        /// A new line grid step: the viewer draws the line grid again.
        /// </summary>
        private void CBviewLineGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Main.m_viewer.VP_ChangeLineGrid(true);
            }
            catch (Exception serr)
            {
                // The exception is passed to BitmapSet.SplitDisk with the form, sender and event
                // args and then rethrown, so callers still see the original failure.
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// A new dot grid step: the viewer draws the dot grid again.
        /// </summary>
        private void CBviewDotGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Main.m_viewer.VP_ChangeDotGrid(true);
            }
            catch (Exception serr)
            {
                // The same handling as the line-grid handler applies: the exception is passed to
                // BitmapSet.SplitDisk and then rethrown.
                BitmapSet.SplitDisk(serr, this, sender, e);
                throw;
            }
        }
    }
}
