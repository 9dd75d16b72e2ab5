using System;
using System.Windows.Forms;

namespace RoutePro3000
{
    public partial class CameraForm : DockFloat.Docking.DockContent
    {
        /// <summary>
        /// Builds the whole camera window in a fixed order. Every control is created first. Each
        /// container and value control is then opened. After that, each control in turn gets its
        /// properties, children and handlers. Last, the opened controls are closed again in the
        /// order they were opened. Any control used by a later step must be created in the first
        /// block, or that step runs against a null field.
        /// </summary>
        private void InitializeComponent()
        {
            // Scratch value rebuilt for every decimal setting below. Each block assigns it before
            // use, so no block depends on what the block before it left behind.
            decimal d;
            // Scratch array for the decimal constructor. Each block allocates a fresh array, so
            // any element a block does not set is zero rather than left over from the previous
            // block.
            int[] bits;
            // Created before everything else because toolTip is built from it further down. Moving
            // this below that line would pass a null to IconEditor.DetachCommand.
            components = ConnectionStream.DetachCommand();
            // The tooltip text of pictureBoxCamera, the image of pictureBox2 and the window icon
            // are all fetched through this object, so it must exist before any of those steps.
            System.ComponentModel.ComponentResourceManager resources = FunctionToken.DetachCommand(ComponentSite.DetachCommand(typeof(CameraForm).TypeHandle));
            groupBoxCamera = DirectoryLayout.DetachCommand();
            buttonX3 = ProcessStream.DetachCommand();
            btnResetCamera = ProcessStream.DetachCommand();
            button2 = ProcessStream.DetachCommand();
            pictureBoxCamera = PartitionCollection.DetachCommand();
            groupBoxWidth = DirectoryLayout.DetachCommand();
            cmWidth = WindowStream.DetachCommand();
            labelWidth = PluginType.DetachCommand();
            namesToken = PluginType.DetachCommand();
            PnlColor_4936 = NetworkContext.DetachCommand();
            groupBoxArc2 = DirectoryLayout.DetachCommand();
            nextGenerator = PluginType.DetachCommand();
            lastQuery = PluginType.DetachCommand();
            CBarc2Sync_4934 = ServerConverter.DetachCommand();
            CBarc2Vis_4933 = ServerConverter.DetachCommand();
            ceArc2_4932 = WindowStream.DetachCommand();
            lineAvailable = PluginType.DetachCommand();
            groupBoxArc1 = DirectoryLayout.DetachCommand();
            wrapperInstance = PluginType.DetachCommand();
            rootLock = PluginType.DetachCommand();
            CBarc1Sync_4930 = ServerConverter.DetachCommand();
            CBarc1Vis_4929 = ServerConverter.DetachCommand();
            ceArc1 = WindowStream.DetachCommand();
            nextSyncObject = PluginType.DetachCommand();
            sessionSet = DirectoryLayout.DetachCommand();
            parentVariable = PluginType.DetachCommand();
            CBcrossHair_4928 = ServerConverter.DetachCommand();
            cmEye = WindowStream.DetachCommand();
            cmLength = WindowStream.DetachCommand();
            labelEye = PluginType.DetachCommand();
            pathPosition = PluginType.DetachCommand();
            groupBoxView = DirectoryLayout.DetachCommand();
            CBoverview_4919 = ServerConverter.DetachCommand();
            versionCount = PluginType.DetachCommand();
            vsw_4922 = XmlFileQueueDiskLayout.DetachCommand();
            CBcameraFlipY_4920 = ServerConverter.DetachCommand();
            CBcameraFlipX_4921 = ServerConverter.DetachCommand();
            comboBoxCameras_4918 = Activity.DetachCommand();
            DistanceCalGroup = DirectoryLayout.DetachCommand();
            CalDist = ProcessStream.DetachCommand();
            nextCaption = PluginType.DetachCommand();
            firstPropStore = PluginType.DetachCommand();
            CalTool = WindowStream.DetachCommand();
            CalibrationFact = WindowStream.DetachCommand();
            previousNames = PluginType.DetachCommand();
            ThresHold = WindowStream.DetachCommand();
            GBcalibratie = DirectoryLayout.DetachCommand();
            pictureBoxCalibration = ProcessContext.DetachCommand();
            userDataInitialized = PluginType.DetachCommand();
            comboBoxCalibration = Activity.DetachCommand();
            CmPosY_4941 = WindowStream.DetachCommand();
            CmPosX_4941 = WindowStream.DetachCommand();
            filterCache = PluginType.DetachCommand();
            optionsPosition = PluginType.DetachCommand();
            variableInstance = PluginType.DetachCommand();
            CBresolution = Activity.DetachCommand();
            checkBoxCameraFPSLimit = ServerConverter.DetachCommand();
            numericUpDownCameraFPSLimit = WindowStream.DetachCommand();
            // Every SymbolScope.DetachCommand call below takes this toolTip, so it has to be
            // created before the first of them. It is built from components, which is why that
            // field is created at the very top.
            toolTip = IconEditor.DetachCommand(components);
            Grid = ServerConverter.DetachCommand();
            panelPreview = NetworkContext.DetachCommand();
            pictureBoxPreview = ProcessContext.DetachCommand();
            pictureBoxOverlay = ProcessContext.DetachCommand();
            numericUpDownScale = WindowStream.DetachCommand();
            buttonOptions = TreeNodeScope.DetachCommand();
            buttonScale = TreeNodeScope.DetachCommand();
            line1 = BitmapFactory.DetachCommand();
            line2 = BitmapFactory.DetachCommand();
            line3 = BitmapFactory.DetachCommand();
            groupBoxSettings = DirectoryLayout.DetachCommand();
            categoryCollection = PluginType.DetachCommand();
            buttonApply = TreeNodeScope.DetachCommand();
            logInstance = PluginType.DetachCommand();
            variableLength = PluginType.DetachCommand();
            checkBoxOption = ServerConverter.DetachCommand();
            trackBarValue = AssemblyAttributeDiskLayout.DetachCommand();
            buttonClear = TreeNodeScope.DetachCommand();
            linkLabelInfo = SolutionInfo.DetachCommand();
            line4 = BitmapFactory.DetachCommand();
            pictureBox2 = ProcessContext.DetachCommand();
            // Opening calls. Containers go through ImageSite.SplitDisk, picture and value controls
            // through DockingPaneEventArgs.DetachCommand, and the form itself comes last. Each one
            // is matched by a closing call at the end of the method, in the same order. A
            // container or value control added here needs its closing call added there as well,
            // and the other way round.
            ImageSite.SplitDisk(groupBoxCamera);
            DockingPaneEventArgs.DetachCommand(pictureBoxCamera);
            ImageSite.SplitDisk(groupBoxWidth);
            DockingPaneEventArgs.DetachCommand(cmWidth);
            ImageSite.SplitDisk(groupBoxArc2);
            DockingPaneEventArgs.DetachCommand(ceArc2_4932);
            ImageSite.SplitDisk(groupBoxArc1);
            DockingPaneEventArgs.DetachCommand(ceArc1);
            ImageSite.SplitDisk(sessionSet);
            DockingPaneEventArgs.DetachCommand(cmEye);
            DockingPaneEventArgs.DetachCommand(cmLength);
            ImageSite.SplitDisk(groupBoxView);
            ImageSite.SplitDisk(DistanceCalGroup);
            DockingPaneEventArgs.DetachCommand(CalTool);
            DockingPaneEventArgs.DetachCommand(CalibrationFact);
            DockingPaneEventArgs.DetachCommand(ThresHold);
            ImageSite.SplitDisk(GBcalibratie);
            DockingPaneEventArgs.DetachCommand(pictureBoxCalibration);
            DockingPaneEventArgs.DetachCommand(CmPosY_4941);
            DockingPaneEventArgs.DetachCommand(CmPosX_4941);
            DockingPaneEventArgs.DetachCommand(numericUpDownCameraFPSLimit);
            ImageSite.SplitDisk(panelPreview);
            DockingPaneEventArgs.DetachCommand(pictureBoxPreview);
            DockingPaneEventArgs.DetachCommand(pictureBoxOverlay);
            DockingPaneEventArgs.DetachCommand(numericUpDownScale);
            ImageSite.SplitDisk(groupBoxSettings);
            DockingPaneEventArgs.DetachCommand(trackBarValue);
            DockingPaneEventArgs.DetachCommand(pictureBox2);
            // The form is opened after all of its controls and is also closed after all of them.
            ImageSite.DetachCommand(this);
            // These controls are passed with groupBoxCamera: three buttons, the camera picture,
            // comboBoxCameras_4918 and the seven inner group boxes. Every one of them must already be
            // created above. The inner group boxes receive their own children further down.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), buttonX3);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), btnResetCamera);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), button2);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), pictureBoxCamera);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), groupBoxWidth);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), groupBoxArc2);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), groupBoxArc1);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), sessionSet);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), groupBoxView);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), comboBoxCameras_4918);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), DistanceCalGroup);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxCamera), GBcalibratie);
            // From here on, each control is configured in a single run: position, id string, size,
            // then its own settings and handlers. Keep that grouping when adding a control.
            PageSettings.DetachCommand(groupBoxCamera, Connection.DetachCommand());
            MenuSettings.DetachCommand(groupBoxCamera, new System.Drawing.Point(ConfigSettings.DetachCommand(115016), ConfigSettings.DetachCommand(115020)));
            PackageAttribute.DetachCommand(groupBoxCamera, StreamInvoker.DetachCommand(166270));
            StubList.DetachCommand(groupBoxCamera, new System.Drawing.Size(ConfigSettings.DetachCommand(115024), ConfigSettings.DetachCommand(115028)));
            ViewDesigner.DetachCommand(groupBoxCamera, ConfigSettings.DetachCommand(115032));
            // An int compared with zero gives the flag, so any nonzero value, negative ones
            // included, reads as true.
            StoreConverter.DetachCommand(groupBoxCamera, ConfigSettings.DetachCommand(115036) != 0);
            Method.DetachCommand(groupBoxCamera, StreamInvoker.DetachCommand(166299));
            ComponentContext.DetachCommand(groupBoxCamera, ConfigSettings.DetachCommand(115040) != 0);
            // A C# cast from int to an enum never checks that the number is a defined member. An
            // undefined value passes the cast and reaches the setter as it is.
            ClientProvider.DetachCommand(buttonX3, (AccessibleRole)ConfigSettings.DetachCommand(115044));
            MethodSerializer.DetachCommand(buttonX3, (DevComponents.DotNetBar.eButtonColor)ConfigSettings.DetachCommand(115048));
            ClientFactory.DetachCommand(buttonX3, ToolboxOptionsDiskLayout.DetachCommand());
            MenuSettings.DetachCommand(buttonX3, new System.Drawing.Point(ConfigSettings.DetachCommand(115052), ConfigSettings.DetachCommand(115056)));
            PackageAttribute.DetachCommand(buttonX3, StreamInvoker.DetachCommand(166330));
            StubList.DetachCommand(buttonX3, new System.Drawing.Size(ConfigSettings.DetachCommand(115060), ConfigSettings.DetachCommand(115064)));
            BookmarkSet.DetachCommand(buttonX3, (DevComponents.DotNetBar.eDotNetBarStyle)ConfigSettings.DetachCommand(115068));
            ViewDesigner.DetachCommand(buttonX3, ConfigSettings.DetachCommand(115072));
            ComponentContext.DetachCommand(buttonX3, ConfigSettings.DetachCommand(115076) != 0);
            // Each of the three camera buttons gets its own handler through StreamInfo:
            // buttonX3_Click here, btnResetCamera_Click and button2_Click below. All three also share
            // CleanFile through AddinInvoker.
            StreamInfo.DetachCommand(buttonX3, new System.EventHandler(buttonX3_Click));
            // CleanFile is bound through AddinInvoker to most controls in this window, so any
            // change to CleanFile affects all of them. The sender is the only thing that tells
            // them apart.
            AddinInvoker.DetachCommand(buttonX3, new System.EventHandler(CleanFile));
            ClientProvider.DetachCommand(btnResetCamera, (AccessibleRole)ConfigSettings.DetachCommand(115080));
            MethodSerializer.DetachCommand(btnResetCamera, (DevComponents.DotNetBar.eButtonColor)ConfigSettings.DetachCommand(115084));
            ClientFactory.DetachCommand(btnResetCamera, ActivityListDiskLayout.DetachCommand());
            MenuSettings.DetachCommand(btnResetCamera, new System.Drawing.Point(ConfigSettings.DetachCommand(115088), ConfigSettings.DetachCommand(115092)));
            PackageAttribute.DetachCommand(btnResetCamera, StreamInvoker.DetachCommand(166347));
            StubList.DetachCommand(btnResetCamera, new System.Drawing.Size(ConfigSettings.DetachCommand(115096), ConfigSettings.DetachCommand(115100)));
            BookmarkSet.DetachCommand(btnResetCamera, (DevComponents.DotNetBar.eDotNetBarStyle)ConfigSettings.DetachCommand(115104));
            ViewDesigner.DetachCommand(btnResetCamera, ConfigSettings.DetachCommand(115108));
            StreamInfo.DetachCommand(btnResetCamera, new System.EventHandler(btnResetCamera_Click));
            AddinInvoker.DetachCommand(btnResetCamera, new System.EventHandler(CleanFile));
            ClientProvider.DetachCommand(button2, (AccessibleRole)ConfigSettings.DetachCommand(115112));
            MethodSerializer.DetachCommand(button2, (DevComponents.DotNetBar.eButtonColor)ConfigSettings.DetachCommand(115116));
            ClientFactory.DetachCommand(button2, ImageEditorDiskLayout.DetachCommand());
            MenuSettings.DetachCommand(button2, new System.Drawing.Point(ConfigSettings.DetachCommand(115120), ConfigSettings.DetachCommand(115124)));
            PackageAttribute.DetachCommand(button2, StreamInvoker.DetachCommand(166376));
            StubList.DetachCommand(button2, new System.Drawing.Size(ConfigSettings.DetachCommand(115128), ConfigSettings.DetachCommand(115132)));
            BookmarkSet.DetachCommand(button2, (DevComponents.DotNetBar.eDotNetBarStyle)ConfigSettings.DetachCommand(115136));
            ViewDesigner.DetachCommand(button2, ConfigSettings.DetachCommand(115140));
            StreamInfo.DetachCommand(button2, new System.EventHandler(button2_Click));
            AddinInvoker.DetachCommand(button2, new System.EventHandler(CleanFile));
            FormSet.DetachCommand(pictureBoxCamera, ResourceProviderDiskLayout.DetachCommand());
            MenuSettings.DetachCommand(pictureBoxCamera, new System.Drawing.Point(ConfigSettings.DetachCommand(115144), ConfigSettings.DetachCommand(115148)));
            PackageAttribute.DetachCommand(pictureBoxCamera, StreamInvoker.DetachCommand(50102));
            StubList.DetachCommand(pictureBoxCamera, new System.Drawing.Size(ConfigSettings.DetachCommand(115152), ConfigSettings.DetachCommand(115156)));
            PageQueue.DetachCommand(pictureBoxCamera, ConfigSettings.DetachCommand(115160));
            TreeNodeSite.DetachCommand(pictureBoxCamera, ConfigSettings.DetachCommand(115164) != 0);
            // Unlike every other tooltip here, this text is looked up through resources instead of
            // coming straight from StreamInvoker. It therefore depends on the resource object
            // created at the top.
            SymbolScope.DetachCommand(toolTip, pictureBoxCamera, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(166417)));
            AddinInvoker.DetachCommand(pictureBoxCamera, new System.EventHandler(CleanFile));
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxWidth), cmWidth);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxWidth), labelWidth);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxWidth), namesToken);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxWidth), PnlColor_4936);
            PageSettings.DetachCommand(groupBoxWidth, Connection.DetachCommand());
            MenuSettings.DetachCommand(groupBoxWidth, new System.Drawing.Point(ConfigSettings.DetachCommand(115168), ConfigSettings.DetachCommand(115172)));
            PackageAttribute.DetachCommand(groupBoxWidth, StreamInvoker.DetachCommand(40387));
            StubList.DetachCommand(groupBoxWidth, new System.Drawing.Size(ConfigSettings.DetachCommand(115176), ConfigSettings.DetachCommand(115180)));
            ViewDesigner.DetachCommand(groupBoxWidth, ConfigSettings.DetachCommand(115184));
            StoreConverter.DetachCommand(groupBoxWidth, ConfigSettings.DetachCommand(115188) != 0);
            Method.DetachCommand(groupBoxWidth, StreamInvoker.DetachCommand(166460));
            PageSettings.DetachCommand(cmWidth, Connection.DetachCommand());
            MenuSettings.DetachCommand(cmWidth, new System.Drawing.Point(ConfigSettings.DetachCommand(115192), ConfigSettings.DetachCommand(115196)));
            // new decimal(int[]) needs exactly four elements: the low, middle and high 32 bits of
            // a 96-bit integer, then a flags word with the scale in bits 16 to 23 and the sign in
            // bit 31. Any other length, a scale above 28, or any other flag bit set throws
            // ArgumentException while the window is being built. For example, {125, 0, 0,
            // 0x00020000} gives 1.25, and {5, 0, 0, 0} gives 5.
            bits = new int[ConfigSettings.DetachCommand(115200)];
            bits[ConfigSettings.DetachCommand(115204)] = ConfigSettings.DetachCommand(115208);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(cmWidth, d);
            // Only one element is set, so the other three stay zero. The result is then either a
            // whole number held in one word, or zero carrying only a scale or sign.
            bits = new int[ConfigSettings.DetachCommand(115212)];
            bits[ConfigSettings.DetachCommand(115216)] = ConfigSettings.DetachCommand(115220);
            d = new System.Decimal(bits);
            // cmWidth receives three decimals in a row: PcitureSerializer, ActivatorSet, then
            // OutlineConverter. The same sequence is used for ceArc1 and cmLength, so keep the
            // order the same when editing any of them.
            ActivatorSet.DetachCommand(cmWidth, d);
            PackageAttribute.DetachCommand(cmWidth, StreamInvoker.DetachCommand(166473));
            StubList.DetachCommand(cmWidth, new System.Drawing.Size(ConfigSettings.DetachCommand(115224), ConfigSettings.DetachCommand(115228)));
            ViewDesigner.DetachCommand(cmWidth, ConfigSettings.DetachCommand(115232));
            FunctionStream.DetachCommand(cmWidth, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(115236));
            bits = new int[ConfigSettings.DetachCommand(115240)];
            bits[ConfigSettings.DetachCommand(115244)] = ConfigSettings.DetachCommand(115248);
            d = new System.Decimal(bits);
            OutlineConverter.DetachCommand(cmWidth, d);
            // AllocateDirectory is bound here and also to ceArc2_4932, ceArc1, cmEye, cmLength and both
            // arc Sync check boxes, so one handler serves seven controls. Anything it does for a
            // particular control has to go by the sender.
            VectorScope.DetachCommand(cmWidth, new System.EventHandler(AllocateDirectory));
            DialogSettings.DetachCommand(labelWidth, ConfigSettings.DetachCommand(115252) != 0);
            MenuSettings.DetachCommand(labelWidth, new System.Drawing.Point(ConfigSettings.DetachCommand(115256), ConfigSettings.DetachCommand(115260)));
            PackageAttribute.DetachCommand(labelWidth, StreamInvoker.DetachCommand(166488));
            StubList.DetachCommand(labelWidth, new System.Drawing.Size(ConfigSettings.DetachCommand(115264), ConfigSettings.DetachCommand(115268)));
            ViewDesigner.DetachCommand(labelWidth, ConfigSettings.DetachCommand(115272));
            Method.DetachCommand(labelWidth, StreamInvoker.DetachCommand(4774));
            AddinInvoker.DetachCommand(labelWidth, new System.EventHandler(CleanFile));
            DialogSettings.DetachCommand(namesToken, ConfigSettings.DetachCommand(115276) != 0);
            MenuSettings.DetachCommand(namesToken, new System.Drawing.Point(ConfigSettings.DetachCommand(115280), ConfigSettings.DetachCommand(115284)));
            PackageAttribute.DetachCommand(namesToken, StreamInvoker.DetachCommand(40469));
            StubList.DetachCommand(namesToken, new System.Drawing.Size(ConfigSettings.DetachCommand(115288), ConfigSettings.DetachCommand(115292)));
            ViewDesigner.DetachCommand(namesToken, ConfigSettings.DetachCommand(115296));
            Method.DetachCommand(namesToken, StreamInvoker.DetachCommand(57979));
            DomainType.DetachCommand(PnlColor_4936, ReferenceTable.DetachCommand());
            PageEditor.DetachCommand(PnlColor_4936, (System.Windows.Forms.BorderStyle)ConfigSettings.DetachCommand(115300));
            MenuSettings.DetachCommand(PnlColor_4936, new System.Drawing.Point(ConfigSettings.DetachCommand(115304), ConfigSettings.DetachCommand(115308)));
            PackageAttribute.DetachCommand(PnlColor_4936, StreamInvoker.DetachCommand(166511));
            StubList.DetachCommand(PnlColor_4936, new System.Drawing.Size(ConfigSettings.DetachCommand(115312), ConfigSettings.DetachCommand(115316)));
            ViewDesigner.DetachCommand(PnlColor_4936, ConfigSettings.DetachCommand(115320));
            SymbolScope.DetachCommand(toolTip, PnlColor_4936, StreamInvoker.DetachCommand(166538));
            // PnlColor_4936 is the only control with both a StreamInfo handler, PnlColor_4936_Click, and a paint
            // handler.
            StreamInfo.DetachCommand(PnlColor_4936, new System.EventHandler(PnlColor_4936_Click));
            // The paint handler is DrawHandler: it rebuilds the overlay geometry with the panel's
            // colour.
            NodeTable.SplitDisk(PnlColor_4936, new System.Windows.Forms.PaintEventHandler(DrawHandler));
            AddinInvoker.DetachCommand(PnlColor_4936, new System.EventHandler(CleanFile));
            // Children of groupBoxArc2. The arc 1 group below is built the same way from its own
            // six controls.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc2), nextGenerator);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc2), lastQuery);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc2), CBarc2Sync_4934);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc2), CBarc2Vis_4933);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc2), ceArc2_4932);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc2), lineAvailable);
            StubSettings.DetachCommand(groupBoxArc2, ConfigSettings.DetachCommand(115324) != 0);
            PageSettings.DetachCommand(groupBoxArc2, Connection.DetachCommand());
            MenuSettings.DetachCommand(groupBoxArc2, new System.Drawing.Point(ConfigSettings.DetachCommand(115328), ConfigSettings.DetachCommand(115332)));
            PackageAttribute.DetachCommand(groupBoxArc2, StreamInvoker.DetachCommand(50693));
            StubList.DetachCommand(groupBoxArc2, new System.Drawing.Size(ConfigSettings.DetachCommand(115336), ConfigSettings.DetachCommand(115340)));
            ViewDesigner.DetachCommand(groupBoxArc2, ConfigSettings.DetachCommand(115344));
            StoreConverter.DetachCommand(groupBoxArc2, ConfigSettings.DetachCommand(115348) != 0);
            Method.DetachCommand(groupBoxArc2, StreamInvoker.DetachCommand(166589));
            DialogSettings.DetachCommand(nextGenerator, ConfigSettings.DetachCommand(115352) != 0);
            MenuSettings.DetachCommand(nextGenerator, new System.Drawing.Point(ConfigSettings.DetachCommand(115356), ConfigSettings.DetachCommand(115360)));
            // new Padding(int) puts the same value on all four sides. Padding(3), for example, is
            // 3 on the left, top, right and bottom.
            ServerResolver.DetachCommand(nextGenerator, new System.Windows.Forms.Padding(ConfigSettings.DetachCommand(115364)));
            PackageAttribute.DetachCommand(nextGenerator, StreamInvoker.DetachCommand(40840));
            StubList.DetachCommand(nextGenerator, new System.Drawing.Size(ConfigSettings.DetachCommand(115368), ConfigSettings.DetachCommand(115372)));
            ViewDesigner.DetachCommand(nextGenerator, ConfigSettings.DetachCommand(115376));
            // String id 32958 is also given to wrapperInstance in the arc 1 group. Changing the
            // string behind it changes both.
            Method.DetachCommand(nextGenerator, StreamInvoker.DetachCommand(32958));
            DialogSettings.DetachCommand(lastQuery, ConfigSettings.DetachCommand(115380) != 0);
            MenuSettings.DetachCommand(lastQuery, new System.Drawing.Point(ConfigSettings.DetachCommand(115384), ConfigSettings.DetachCommand(115388)));
            ServerResolver.DetachCommand(lastQuery, new System.Windows.Forms.Padding(ConfigSettings.DetachCommand(115392)));
            PackageAttribute.DetachCommand(lastQuery, StreamInvoker.DetachCommand(40038));
            StubList.DetachCommand(lastQuery, new System.Drawing.Size(ConfigSettings.DetachCommand(115396), ConfigSettings.DetachCommand(115400)));
            ViewDesigner.DetachCommand(lastQuery, ConfigSettings.DetachCommand(115404));
            // String id 166600 is shared with rootLock and parentVariable.
            Method.DetachCommand(lastQuery, StreamInvoker.DetachCommand(166600));
            DialogSettings.DetachCommand(CBarc2Sync_4934, ConfigSettings.DetachCommand(115408) != 0);
            MenuItemService.DetachCommand(CBarc2Sync_4934, ConfigSettings.DetachCommand(115412) != 0);
            // CheckState is 0 for Unchecked, 1 for Checked and 2 for Indeterminate. The cast does
            // not reject any other number.
            ClientHelper.DetachCommand(CBarc2Sync_4934, (System.Windows.Forms.CheckState)ConfigSettings.DetachCommand(115416));
            MenuSettings.DetachCommand(CBarc2Sync_4934, new System.Drawing.Point(ConfigSettings.DetachCommand(115420), ConfigSettings.DetachCommand(115424)));
            PackageAttribute.DetachCommand(CBarc2Sync_4934, StreamInvoker.DetachCommand(166603));
            StubList.DetachCommand(CBarc2Sync_4934, new System.Drawing.Size(ConfigSettings.DetachCommand(115428), ConfigSettings.DetachCommand(115432)));
            ViewDesigner.DetachCommand(CBarc2Sync_4934, ConfigSettings.DetachCommand(115436));
            // The tooltip string 166634 is also used for Grid, so both controls show the same tip.
            SymbolScope.DetachCommand(toolTip, CBarc2Sync_4934, StreamInvoker.DetachCommand(166634));
            PackageType.DetachCommand(CBarc2Sync_4934, ConfigSettings.DetachCommand(115440) != 0);
            // Of the two arc 2 check boxes, only this Sync box gets AllocateDirectory. CBarc2Vis_4933
            // gets CleanFile and nothing else.
            StubConverter.DetachCommand(CBarc2Sync_4934, new System.EventHandler(AllocateDirectory));
            AddinInvoker.DetachCommand(CBarc2Sync_4934, new System.EventHandler(CleanFile));
            DialogSettings.DetachCommand(CBarc2Vis_4933, ConfigSettings.DetachCommand(115444) != 0);
            MenuItemService.DetachCommand(CBarc2Vis_4933, ConfigSettings.DetachCommand(115448) != 0);
            ClientHelper.DetachCommand(CBarc2Vis_4933, (System.Windows.Forms.CheckState)ConfigSettings.DetachCommand(115452));
            MenuSettings.DetachCommand(CBarc2Vis_4933, new System.Drawing.Point(ConfigSettings.DetachCommand(115456), ConfigSettings.DetachCommand(115460)));
            PackageAttribute.DetachCommand(CBarc2Vis_4933, StreamInvoker.DetachCommand(166675));
            StubList.DetachCommand(CBarc2Vis_4933, new System.Drawing.Size(ConfigSettings.DetachCommand(115464), ConfigSettings.DetachCommand(115468)));
            ViewDesigner.DetachCommand(CBarc2Vis_4933, ConfigSettings.DetachCommand(115472));
            // The tooltip string 166704 is also used for CBarc1Vis_4929.
            SymbolScope.DetachCommand(toolTip, CBarc2Vis_4933, StreamInvoker.DetachCommand(166704));
            PackageType.DetachCommand(CBarc2Vis_4933, ConfigSettings.DetachCommand(115476) != 0);
            AddinInvoker.DetachCommand(CBarc2Vis_4933, new System.EventHandler(CleanFile));
            PageSettings.DetachCommand(ceArc2_4932, Connection.DetachCommand());
            MenuSettings.DetachCommand(ceArc2_4932, new System.Drawing.Point(ConfigSettings.DetachCommand(115480), ConfigSettings.DetachCommand(115484)));
            PackageAttribute.DetachCommand(ceArc2_4932, StreamInvoker.DetachCommand(166721));
            StubList.DetachCommand(ceArc2_4932, new System.Drawing.Size(ConfigSettings.DetachCommand(115488), ConfigSettings.DetachCommand(115492)));
            ViewDesigner.DetachCommand(ceArc2_4932, ConfigSettings.DetachCommand(115496));
            FunctionStream.DetachCommand(ceArc2_4932, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(115500));
            bits = new int[ConfigSettings.DetachCommand(115504)];
            bits[ConfigSettings.DetachCommand(115508)] = ConfigSettings.DetachCommand(115512);
            d = new System.Decimal(bits);
            // ceArc2_4932 receives only this one decimal. ceArc1 also gets PcitureSerializer and
            // ActivatorSet values, so the two arc fields do not share every setting.
            OutlineConverter.DetachCommand(ceArc2_4932, d);
            VectorScope.DetachCommand(ceArc2_4932, new System.EventHandler(AllocateDirectory));
            DialogSettings.DetachCommand(lineAvailable, ConfigSettings.DetachCommand(115516) != 0);
            MenuSettings.DetachCommand(lineAvailable, new System.Drawing.Point(ConfigSettings.DetachCommand(115520), ConfigSettings.DetachCommand(115524)));
            PackageAttribute.DetachCommand(lineAvailable, StreamInvoker.DetachCommand(49639));
            StubList.DetachCommand(lineAvailable, new System.Drawing.Size(ConfigSettings.DetachCommand(115528), ConfigSettings.DetachCommand(115532)));
            ViewDesigner.DetachCommand(lineAvailable, ConfigSettings.DetachCommand(115536));
            // String id 166744 is shared with nextSyncObject in the arc 1 group.
            Method.DetachCommand(lineAvailable, StreamInvoker.DetachCommand(166744));
            AddinInvoker.DetachCommand(lineAvailable, new System.EventHandler(CleanFile));
            // Children of groupBoxArc1, in the same order as the arc 2 group.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc1), wrapperInstance);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc1), rootLock);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc1), CBarc1Sync_4930);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc1), CBarc1Vis_4929);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc1), ceArc1);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxArc1), nextSyncObject);
            StubSettings.DetachCommand(groupBoxArc1, ConfigSettings.DetachCommand(115540) != 0);
            PageSettings.DetachCommand(groupBoxArc1, Connection.DetachCommand());
            MenuSettings.DetachCommand(groupBoxArc1, new System.Drawing.Point(ConfigSettings.DetachCommand(115544), ConfigSettings.DetachCommand(115548)));
            PackageAttribute.DetachCommand(groupBoxArc1, StreamInvoker.DetachCommand(39501));
            StubList.DetachCommand(groupBoxArc1, new System.Drawing.Size(ConfigSettings.DetachCommand(115552), ConfigSettings.DetachCommand(115556)));
            ViewDesigner.DetachCommand(groupBoxArc1, ConfigSettings.DetachCommand(115560));
            StoreConverter.DetachCommand(groupBoxArc1, ConfigSettings.DetachCommand(115564) != 0);
            Method.DetachCommand(groupBoxArc1, StreamInvoker.DetachCommand(166757));
            DialogSettings.DetachCommand(wrapperInstance, ConfigSettings.DetachCommand(115568) != 0);
            MenuSettings.DetachCommand(wrapperInstance, new System.Drawing.Point(ConfigSettings.DetachCommand(115572), ConfigSettings.DetachCommand(115576)));
            ServerResolver.DetachCommand(wrapperInstance, new System.Windows.Forms.Padding(ConfigSettings.DetachCommand(115580)));
            PackageAttribute.DetachCommand(wrapperInstance, StreamInvoker.DetachCommand(55952));
            StubList.DetachCommand(wrapperInstance, new System.Drawing.Size(ConfigSettings.DetachCommand(115584), ConfigSettings.DetachCommand(115588)));
            ViewDesigner.DetachCommand(wrapperInstance, ConfigSettings.DetachCommand(115592));
            Method.DetachCommand(wrapperInstance, StreamInvoker.DetachCommand(32958));
            DialogSettings.DetachCommand(rootLock, ConfigSettings.DetachCommand(115596) != 0);
            MenuSettings.DetachCommand(rootLock, new System.Drawing.Point(ConfigSettings.DetachCommand(115600), ConfigSettings.DetachCommand(115604)));
            ServerResolver.DetachCommand(rootLock, new System.Windows.Forms.Padding(ConfigSettings.DetachCommand(115608)));
            PackageAttribute.DetachCommand(rootLock, StreamInvoker.DetachCommand(50232));
            StubList.DetachCommand(rootLock, new System.Drawing.Size(ConfigSettings.DetachCommand(115612), ConfigSettings.DetachCommand(115616)));
            ViewDesigner.DetachCommand(rootLock, ConfigSettings.DetachCommand(115620));
            Method.DetachCommand(rootLock, StreamInvoker.DetachCommand(166600));
            DialogSettings.DetachCommand(CBarc1Sync_4930, ConfigSettings.DetachCommand(115624) != 0);
            MenuSettings.DetachCommand(CBarc1Sync_4930, new System.Drawing.Point(ConfigSettings.DetachCommand(115628), ConfigSettings.DetachCommand(115632)));
            PackageAttribute.DetachCommand(CBarc1Sync_4930, StreamInvoker.DetachCommand(166768));
            StubList.DetachCommand(CBarc1Sync_4930, new System.Drawing.Size(ConfigSettings.DetachCommand(115636), ConfigSettings.DetachCommand(115640)));
            ViewDesigner.DetachCommand(CBarc1Sync_4930, ConfigSettings.DetachCommand(115644));
            SymbolScope.DetachCommand(toolTip, CBarc1Sync_4930, StreamInvoker.DetachCommand(166799));
            PackageType.DetachCommand(CBarc1Sync_4930, ConfigSettings.DetachCommand(115648) != 0);
            // As in arc 2, only the Sync box of this group is bound to AllocateDirectory.
            StubConverter.DetachCommand(CBarc1Sync_4930, new System.EventHandler(AllocateDirectory));
            AddinInvoker.DetachCommand(CBarc1Sync_4930, new System.EventHandler(CleanFile));
            DialogSettings.DetachCommand(CBarc1Vis_4929, ConfigSettings.DetachCommand(115652) != 0);
            MenuItemService.DetachCommand(CBarc1Vis_4929, ConfigSettings.DetachCommand(115656) != 0);
            ClientHelper.DetachCommand(CBarc1Vis_4929, (System.Windows.Forms.CheckState)ConfigSettings.DetachCommand(115660));
            MenuSettings.DetachCommand(CBarc1Vis_4929, new System.Drawing.Point(ConfigSettings.DetachCommand(115664), ConfigSettings.DetachCommand(115668)));
            PackageAttribute.DetachCommand(CBarc1Vis_4929, StreamInvoker.DetachCommand(166846));
            StubList.DetachCommand(CBarc1Vis_4929, new System.Drawing.Size(ConfigSettings.DetachCommand(115672), ConfigSettings.DetachCommand(115676)));
            ViewDesigner.DetachCommand(CBarc1Vis_4929, ConfigSettings.DetachCommand(115680));
            // Same tooltip string as CBarc2Vis_4933.
            SymbolScope.DetachCommand(toolTip, CBarc1Vis_4929, StreamInvoker.DetachCommand(166704));
            PackageType.DetachCommand(CBarc1Vis_4929, ConfigSettings.DetachCommand(115684) != 0);
            AddinInvoker.DetachCommand(CBarc1Vis_4929, new System.EventHandler(CleanFile));
            PageSettings.DetachCommand(ceArc1, Connection.DetachCommand());
            MenuSettings.DetachCommand(ceArc1, new System.Drawing.Point(ConfigSettings.DetachCommand(115688), ConfigSettings.DetachCommand(115692)));
            bits = new int[ConfigSettings.DetachCommand(115696)];
            bits[ConfigSettings.DetachCommand(115700)] = ConfigSettings.DetachCommand(115704);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(ceArc1, d);
            bits = new int[ConfigSettings.DetachCommand(115708)];
            bits[ConfigSettings.DetachCommand(115712)] = ConfigSettings.DetachCommand(115716);
            d = new System.Decimal(bits);
            ActivatorSet.DetachCommand(ceArc1, d);
            PackageAttribute.DetachCommand(ceArc1, StreamInvoker.DetachCommand(166875));
            StubList.DetachCommand(ceArc1, new System.Drawing.Size(ConfigSettings.DetachCommand(115720), ConfigSettings.DetachCommand(115724)));
            ViewDesigner.DetachCommand(ceArc1, ConfigSettings.DetachCommand(115728));
            FunctionStream.DetachCommand(ceArc1, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(115732));
            bits = new int[ConfigSettings.DetachCommand(115736)];
            bits[ConfigSettings.DetachCommand(115740)] = ConfigSettings.DetachCommand(115744);
            d = new System.Decimal(bits);
            OutlineConverter.DetachCommand(ceArc1, d);
            VectorScope.DetachCommand(ceArc1, new System.EventHandler(AllocateDirectory));
            DialogSettings.DetachCommand(nextSyncObject, ConfigSettings.DetachCommand(115748) != 0);
            MenuSettings.DetachCommand(nextSyncObject, new System.Drawing.Point(ConfigSettings.DetachCommand(115752), ConfigSettings.DetachCommand(115756)));
            PackageAttribute.DetachCommand(nextSyncObject, StreamInvoker.DetachCommand(166888));
            StubList.DetachCommand(nextSyncObject, new System.Drawing.Size(ConfigSettings.DetachCommand(115760), ConfigSettings.DetachCommand(115764)));
            ViewDesigner.DetachCommand(nextSyncObject, ConfigSettings.DetachCommand(115768));
            Method.DetachCommand(nextSyncObject, StreamInvoker.DetachCommand(166744));
            AddinInvoker.DetachCommand(nextSyncObject, new System.EventHandler(CleanFile));
            // Children of sessionSet: the crosshair check box, the two numeric fields cmEye and
            // cmLength, and three text controls.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(sessionSet), parentVariable);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(sessionSet), CBcrossHair_4928);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(sessionSet), cmEye);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(sessionSet), cmLength);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(sessionSet), labelEye);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(sessionSet), pathPosition);
            PageSettings.DetachCommand(sessionSet, Connection.DetachCommand());
            MenuSettings.DetachCommand(sessionSet, new System.Drawing.Point(ConfigSettings.DetachCommand(115772), ConfigSettings.DetachCommand(115776)));
            PackageAttribute.DetachCommand(sessionSet, StreamInvoker.DetachCommand(50620));
            StubList.DetachCommand(sessionSet, new System.Drawing.Size(ConfigSettings.DetachCommand(115780), ConfigSettings.DetachCommand(115784)));
            ViewDesigner.DetachCommand(sessionSet, ConfigSettings.DetachCommand(115788));
            StoreConverter.DetachCommand(sessionSet, ConfigSettings.DetachCommand(115792) != 0);
            Method.DetachCommand(sessionSet, StreamInvoker.DetachCommand(166911));
            DialogSettings.DetachCommand(parentVariable, ConfigSettings.DetachCommand(115796) != 0);
            MenuSettings.DetachCommand(parentVariable, new System.Drawing.Point(ConfigSettings.DetachCommand(115800), ConfigSettings.DetachCommand(115804)));
            ServerResolver.DetachCommand(parentVariable, new System.Windows.Forms.Padding(ConfigSettings.DetachCommand(115808)));
            PackageAttribute.DetachCommand(parentVariable, StreamInvoker.DetachCommand(40872));
            StubList.DetachCommand(parentVariable, new System.Drawing.Size(ConfigSettings.DetachCommand(115812), ConfigSettings.DetachCommand(115816)));
            ViewDesigner.DetachCommand(parentVariable, ConfigSettings.DetachCommand(115820));
            Method.DetachCommand(parentVariable, StreamInvoker.DetachCommand(166600));
            DialogSettings.DetachCommand(CBcrossHair_4928, ConfigSettings.DetachCommand(115824) != 0);
            MenuItemService.DetachCommand(CBcrossHair_4928, ConfigSettings.DetachCommand(115828) != 0);
            ClientHelper.DetachCommand(CBcrossHair_4928, (System.Windows.Forms.CheckState)ConfigSettings.DetachCommand(115832));
            MenuSettings.DetachCommand(CBcrossHair_4928, new System.Drawing.Point(ConfigSettings.DetachCommand(115836), ConfigSettings.DetachCommand(115840)));
            PackageAttribute.DetachCommand(CBcrossHair_4928, StreamInvoker.DetachCommand(166932));
            StubList.DetachCommand(CBcrossHair_4928, new System.Drawing.Size(ConfigSettings.DetachCommand(115844), ConfigSettings.DetachCommand(115848)));
            ViewDesigner.DetachCommand(CBcrossHair_4928, ConfigSettings.DetachCommand(115852));
            SymbolScope.DetachCommand(toolTip, CBcrossHair_4928, StreamInvoker.DetachCommand(166965));
            PackageType.DetachCommand(CBcrossHair_4928, ConfigSettings.DetachCommand(115856) != 0);
            AddinInvoker.DetachCommand(CBcrossHair_4928, new System.EventHandler(CleanFile));
            PageSettings.DetachCommand(cmEye, Connection.DetachCommand());
            MenuSettings.DetachCommand(cmEye, new System.Drawing.Point(ConfigSettings.DetachCommand(115860), ConfigSettings.DetachCommand(115864)));
            PackageAttribute.DetachCommand(cmEye, StreamInvoker.DetachCommand(166996));
            StubList.DetachCommand(cmEye, new System.Drawing.Size(ConfigSettings.DetachCommand(115868), ConfigSettings.DetachCommand(115872)));
            ViewDesigner.DetachCommand(cmEye, ConfigSettings.DetachCommand(115876));
            FunctionStream.DetachCommand(cmEye, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(115880));
            bits = new int[ConfigSettings.DetachCommand(115884)];
            bits[ConfigSettings.DetachCommand(115888)] = ConfigSettings.DetachCommand(115892);
            d = new System.Decimal(bits);
            // cmEye gets only this OutlineConverter decimal. cmLength below gets the full
            // three-decimal sequence.
            OutlineConverter.DetachCommand(cmEye, d);
            VectorScope.DetachCommand(cmEye, new System.EventHandler(AllocateDirectory));
            PageSettings.DetachCommand(cmLength, Connection.DetachCommand());
            MenuSettings.DetachCommand(cmLength, new System.Drawing.Point(ConfigSettings.DetachCommand(115896), ConfigSettings.DetachCommand(115900)));
            bits = new int[ConfigSettings.DetachCommand(115904)];
            bits[ConfigSettings.DetachCommand(115908)] = ConfigSettings.DetachCommand(115912);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(cmLength, d);
            bits = new int[ConfigSettings.DetachCommand(115916)];
            bits[ConfigSettings.DetachCommand(115920)] = ConfigSettings.DetachCommand(115924);
            d = new System.Decimal(bits);
            ActivatorSet.DetachCommand(cmLength, d);
            PackageAttribute.DetachCommand(cmLength, StreamInvoker.DetachCommand(167007));
            StubList.DetachCommand(cmLength, new System.Drawing.Size(ConfigSettings.DetachCommand(115928), ConfigSettings.DetachCommand(115932)));
            ViewDesigner.DetachCommand(cmLength, ConfigSettings.DetachCommand(115936));
            FunctionStream.DetachCommand(cmLength, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(115940));
            bits = new int[ConfigSettings.DetachCommand(115944)];
            bits[ConfigSettings.DetachCommand(115948)] = ConfigSettings.DetachCommand(115952);
            d = new System.Decimal(bits);
            OutlineConverter.DetachCommand(cmLength, d);
            VectorScope.DetachCommand(cmLength, new System.EventHandler(AllocateDirectory));
            DialogSettings.DetachCommand(labelEye, ConfigSettings.DetachCommand(115956) != 0);
            MenuSettings.DetachCommand(labelEye, new System.Drawing.Point(ConfigSettings.DetachCommand(115960), ConfigSettings.DetachCommand(115964)));
            PackageAttribute.DetachCommand(labelEye, StreamInvoker.DetachCommand(167024));
            StubList.DetachCommand(labelEye, new System.Drawing.Size(ConfigSettings.DetachCommand(115968), ConfigSettings.DetachCommand(115972)));
            ViewDesigner.DetachCommand(labelEye, ConfigSettings.DetachCommand(115976));
            Method.DetachCommand(labelEye, StreamInvoker.DetachCommand(60443));
            AddinInvoker.DetachCommand(labelEye, new System.EventHandler(CleanFile));
            DialogSettings.DetachCommand(pathPosition, ConfigSettings.DetachCommand(115980) != 0);
            MenuSettings.DetachCommand(pathPosition, new System.Drawing.Point(ConfigSettings.DetachCommand(115984), ConfigSettings.DetachCommand(115988)));
            PackageAttribute.DetachCommand(pathPosition, StreamInvoker.DetachCommand(167047));
            StubList.DetachCommand(pathPosition, new System.Drawing.Size(ConfigSettings.DetachCommand(115992), ConfigSettings.DetachCommand(115996)));
            ViewDesigner.DetachCommand(pathPosition, ConfigSettings.DetachCommand(116000));
            Method.DetachCommand(pathPosition, StreamInvoker.DetachCommand(167070));
            AddinInvoker.DetachCommand(pathPosition, new System.EventHandler(CleanFile));
            // Children of groupBoxView: the overview box, the flip boxes and vsw_4922.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxView), CBoverview_4919);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxView), versionCount);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxView), vsw_4922);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxView), CBcameraFlipY_4920);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxView), CBcameraFlipX_4921);
            StubSettings.DetachCommand(groupBoxView, ConfigSettings.DetachCommand(116004) != 0);
            PageSettings.DetachCommand(groupBoxView, Connection.DetachCommand());
            MenuSettings.DetachCommand(groupBoxView, new System.Drawing.Point(ConfigSettings.DetachCommand(116008), ConfigSettings.DetachCommand(116012)));
            PackageAttribute.DetachCommand(groupBoxView, StreamInvoker.DetachCommand(167077));
            StubList.DetachCommand(groupBoxView, new System.Drawing.Size(ConfigSettings.DetachCommand(116016), ConfigSettings.DetachCommand(116020)));
            ViewDesigner.DetachCommand(groupBoxView, ConfigSettings.DetachCommand(116024));
            StoreConverter.DetachCommand(groupBoxView, ConfigSettings.DetachCommand(116028) != 0);
            Method.DetachCommand(groupBoxView, StreamInvoker.DetachCommand(167124));
            MenuSettings.DetachCommand(CBoverview_4919, new System.Drawing.Point(ConfigSettings.DetachCommand(116032), ConfigSettings.DetachCommand(116036)));
            PackageAttribute.DetachCommand(CBoverview_4919, StreamInvoker.DetachCommand(167161));
            StubList.DetachCommand(CBoverview_4919, new System.Drawing.Size(ConfigSettings.DetachCommand(116040), ConfigSettings.DetachCommand(116044)));
            ViewDesigner.DetachCommand(CBoverview_4919, ConfigSettings.DetachCommand(116048));
            Method.DetachCommand(CBoverview_4919, StreamInvoker.DetachCommand(167192));
            PackageType.DetachCommand(CBoverview_4919, ConfigSettings.DetachCommand(116052) != 0);
            AddinInvoker.DetachCommand(CBoverview_4919, new System.EventHandler(CleanFile));
            DialogSettings.DetachCommand(versionCount, ConfigSettings.DetachCommand(116056) != 0);
            MenuSettings.DetachCommand(versionCount, new System.Drawing.Point(ConfigSettings.DetachCommand(116060), ConfigSettings.DetachCommand(116064)));
            PackageAttribute.DetachCommand(versionCount, StreamInvoker.DetachCommand(49981));
            StubList.DetachCommand(versionCount, new System.Drawing.Size(ConfigSettings.DetachCommand(116068), ConfigSettings.DetachCommand(116072)));
            ViewDesigner.DetachCommand(versionCount, ConfigSettings.DetachCommand(116076));
            Method.DetachCommand(versionCount, StreamInvoker.DetachCommand(66065));
            // ContentAlignment values are single bits (1, 2, 4 up to 1024). The cast passes any
            // other number through unchecked.
            FormConverter.DetachCommand(versionCount, (System.Drawing.ContentAlignment)ConfigSettings.DetachCommand(116080));
            MenuSettings.DetachCommand(vsw_4922, new System.Drawing.Point(ConfigSettings.DetachCommand(116084), ConfigSettings.DetachCommand(116088)));
            PluginLoaderDiskLayout.DetachCommand(vsw_4922, ConfigSettings.DetachCommand(116092));
            IconTreeDiskLayout.DetachCommand(vsw_4922, ConfigSettings.DetachCommand(116096));
            PackageAttribute.DetachCommand(vsw_4922, StreamInvoker.DetachCommand(167209));
            DriveEventArgs.DetachCommand(vsw_4922, (System.Windows.Forms.RightToLeft)ConfigSettings.DetachCommand(116100));
            StubList.DetachCommand(vsw_4922, new System.Drawing.Size(ConfigSettings.DetachCommand(116104), ConfigSettings.DetachCommand(116108)));
            ViewDesigner.DetachCommand(vsw_4922, ConfigSettings.DetachCommand(116112));
            Page.DetachCommand(vsw_4922, ConfigSettings.DetachCommand(116116));
            // vsw_4922_ValueChanged is bound only here, so vsw_4922 is its only sender.
            ToolbarTreeDiskLayout.DetachCommand(vsw_4922, new System.EventHandler(vsw_4922_ValueChanged));
            AddinInvoker.DetachCommand(vsw_4922, new System.EventHandler(CleanFile));
            MenuSettings.DetachCommand(CBcameraFlipY_4920, new System.Drawing.Point(ConfigSettings.DetachCommand(116120), ConfigSettings.DetachCommand(116124)));
            PackageAttribute.DetachCommand(CBcameraFlipY_4920, StreamInvoker.DetachCommand(167226));
            StubList.DetachCommand(CBcameraFlipY_4920, new System.Drawing.Size(ConfigSettings.DetachCommand(116128), ConfigSettings.DetachCommand(116132)));
            ViewDesigner.DetachCommand(CBcameraFlipY_4920, ConfigSettings.DetachCommand(116136));
            Method.DetachCommand(CBcameraFlipY_4920, StreamInvoker.DetachCommand(167263));
            PackageType.DetachCommand(CBcameraFlipY_4920, ConfigSettings.DetachCommand(116140) != 0);
            // HideToolbox is bound to both flip boxes, so its sender may be either check box.
            StubConverter.DetachCommand(CBcameraFlipY_4920, new System.EventHandler(HideToolbox));
            AddinInvoker.DetachCommand(CBcameraFlipY_4920, new System.EventHandler(CleanFile));
            MenuSettings.DetachCommand(CBcameraFlipX_4921, new System.Drawing.Point(ConfigSettings.DetachCommand(116144), ConfigSettings.DetachCommand(116148)));
            PackageAttribute.DetachCommand(CBcameraFlipX_4921, StreamInvoker.DetachCommand(167306));
            StubList.DetachCommand(CBcameraFlipX_4921, new System.Drawing.Size(ConfigSettings.DetachCommand(116152), ConfigSettings.DetachCommand(116156)));
            ViewDesigner.DetachCommand(CBcameraFlipX_4921, ConfigSettings.DetachCommand(116160));
            Method.DetachCommand(CBcameraFlipX_4921, StreamInvoker.DetachCommand(167343));
            PackageType.DetachCommand(CBcameraFlipX_4921, ConfigSettings.DetachCommand(116164) != 0);
            StubConverter.DetachCommand(CBcameraFlipX_4921, new System.EventHandler(HideToolbox));
            AddinInvoker.DetachCommand(CBcameraFlipX_4921, new System.EventHandler(CleanFile));
            PageSettings.DetachCommand(comboBoxCameras_4918, Connection.DetachCommand());
            ServerSet.DetachCommand(comboBoxCameras_4918, ConfigSettings.DetachCommand(116168) != 0);
            MenuSettings.DetachCommand(comboBoxCameras_4918, new System.Drawing.Point(ConfigSettings.DetachCommand(116172), ConfigSettings.DetachCommand(116176)));
            PackageAttribute.DetachCommand(comboBoxCameras_4918, StreamInvoker.DetachCommand(167390));
            StubList.DetachCommand(comboBoxCameras_4918, new System.Drawing.Size(ConfigSettings.DetachCommand(116180), ConfigSettings.DetachCommand(116184)));
            ViewDesigner.DetachCommand(comboBoxCameras_4918, ConfigSettings.DetachCommand(116188));
            Method.DetachCommand(comboBoxCameras_4918, StreamInvoker.DetachCommand(167431));
            DirectoryEditorDiskLayout.DetachCommand(comboBoxCameras_4918, new System.EventHandler(comboBoxCameras_4918_DropDown));
            // comboBoxCameras_4918 carries three handlers: comboBoxCameras_4918_DropDown,
            // comboBoxCameras_SelectedIndexChanged and CleanFile. All three are bound here on the
            // same control.
            ActionScope.DetachCommand(comboBoxCameras_4918, new System.EventHandler(comboBoxCameras_SelectedIndexChanged));
            AddinInvoker.DetachCommand(comboBoxCameras_4918, new System.EventHandler(CleanFile));
            // Children of DistanceCalGroup: the CalDist button, the three numeric fields CalTool,
            // CalibrationFact and ThresHold, and three text controls.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(DistanceCalGroup), CalDist);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(DistanceCalGroup), nextCaption);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(DistanceCalGroup), firstPropStore);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(DistanceCalGroup), CalTool);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(DistanceCalGroup), CalibrationFact);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(DistanceCalGroup), previousNames);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(DistanceCalGroup), ThresHold);
            PageSettings.DetachCommand(DistanceCalGroup, Connection.DetachCommand());
            MenuSettings.DetachCommand(DistanceCalGroup, new System.Drawing.Point(ConfigSettings.DetachCommand(116192), ConfigSettings.DetachCommand(116196)));
            PackageAttribute.DetachCommand(DistanceCalGroup, StreamInvoker.DetachCommand(167462));
            StubList.DetachCommand(DistanceCalGroup, new System.Drawing.Size(ConfigSettings.DetachCommand(116200), ConfigSettings.DetachCommand(116204)));
            ViewDesigner.DetachCommand(DistanceCalGroup, ConfigSettings.DetachCommand(116208));
            StoreConverter.DetachCommand(DistanceCalGroup, ConfigSettings.DetachCommand(116212) != 0);
            Method.DetachCommand(DistanceCalGroup, StreamInvoker.DetachCommand(167495));
            ComponentContext.DetachCommand(DistanceCalGroup, ConfigSettings.DetachCommand(116216) != 0);
            ClientProvider.DetachCommand(CalDist, (AccessibleRole)ConfigSettings.DetachCommand(116220));
            MethodSerializer.DetachCommand(CalDist, (DevComponents.DotNetBar.eButtonColor)ConfigSettings.DetachCommand(116224));
            ClientFactory.DetachCommand(CalDist, ProjectProviderDiskLayout.DetachCommand());
            MenuSettings.DetachCommand(CalDist, new System.Drawing.Point(ConfigSettings.DetachCommand(116228), ConfigSettings.DetachCommand(116232)));
            PackageAttribute.DetachCommand(CalDist, StreamInvoker.DetachCommand(167536));
            StubList.DetachCommand(CalDist, new System.Drawing.Size(ConfigSettings.DetachCommand(116236), ConfigSettings.DetachCommand(116240)));
            BookmarkSet.DetachCommand(CalDist, (DevComponents.DotNetBar.eDotNetBarStyle)ConfigSettings.DetachCommand(116244));
            ViewDesigner.DetachCommand(CalDist, ConfigSettings.DetachCommand(116248));
            // CalDist_Click is bound only to CalDist.
            StreamInfo.DetachCommand(CalDist, new System.EventHandler(CalDist_Click));
            DialogSettings.DetachCommand(nextCaption, ConfigSettings.DetachCommand(116252) != 0);
            MenuSettings.DetachCommand(nextCaption, new System.Drawing.Point(ConfigSettings.DetachCommand(116256), ConfigSettings.DetachCommand(116260)));
            PackageAttribute.DetachCommand(nextCaption, StreamInvoker.DetachCommand(40506));
            StubList.DetachCommand(nextCaption, new System.Drawing.Size(ConfigSettings.DetachCommand(116264), ConfigSettings.DetachCommand(116268)));
            ViewDesigner.DetachCommand(nextCaption, ConfigSettings.DetachCommand(116272));
            Method.DetachCommand(nextCaption, StreamInvoker.DetachCommand(167551));
            DialogSettings.DetachCommand(firstPropStore, ConfigSettings.DetachCommand(116276) != 0);
            MenuSettings.DetachCommand(firstPropStore, new System.Drawing.Point(ConfigSettings.DetachCommand(116280), ConfigSettings.DetachCommand(116284)));
            PackageAttribute.DetachCommand(firstPropStore, StreamInvoker.DetachCommand(39541));
            StubList.DetachCommand(firstPropStore, new System.Drawing.Size(ConfigSettings.DetachCommand(116288), ConfigSettings.DetachCommand(116292)));
            ViewDesigner.DetachCommand(firstPropStore, ConfigSettings.DetachCommand(116296));
            Method.DetachCommand(firstPropStore, StreamInvoker.DetachCommand(167574));
            CommandSet.DetachCommand(CalTool, ConfigSettings.DetachCommand(116300));
            PageSettings.DetachCommand(CalTool, Connection.DetachCommand());
            // Two elements are set here, so the value can carry both digits and a scale or sign.
            // {15, 0, 0, 0x00010000}, for example, is 1.5.
            bits = new int[ConfigSettings.DetachCommand(116304)];
            bits[ConfigSettings.DetachCommand(116308)] = ConfigSettings.DetachCommand(116312);
            bits[ConfigSettings.DetachCommand(116316)] = ConfigSettings.DetachCommand(116320);
            d = new System.Decimal(bits);
            // CalTool, CalibrationFact, ThresHold, CmPosY_4941 and CmPosX_4941 each start with an XmlFile
            // decimal. CalTool and CalibrationFact then continue with PcitureSerializer, while the
            // other three get PcitureSerializer right after their position.
            XmlFile.DetachCommand(CalTool, d);
            MenuSettings.DetachCommand(CalTool, new System.Drawing.Point(ConfigSettings.DetachCommand(116324), ConfigSettings.DetachCommand(116328)));
            bits = new int[ConfigSettings.DetachCommand(116332)];
            bits[ConfigSettings.DetachCommand(116336)] = ConfigSettings.DetachCommand(116340);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(CalTool, d);
            PackageAttribute.DetachCommand(CalTool, StreamInvoker.DetachCommand(167593));
            StubList.DetachCommand(CalTool, new System.Drawing.Size(ConfigSettings.DetachCommand(116344), ConfigSettings.DetachCommand(116348)));
            ViewDesigner.DetachCommand(CalTool, ConfigSettings.DetachCommand(116352));
            FunctionStream.DetachCommand(CalTool, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(116356));
            bits = new int[ConfigSettings.DetachCommand(116360)];
            bits[ConfigSettings.DetachCommand(116364)] = ConfigSettings.DetachCommand(116368);
            bits[ConfigSettings.DetachCommand(116372)] = ConfigSettings.DetachCommand(116376);
            d = new System.Decimal(bits);
            OutlineConverter.DetachCommand(CalTool, d);
            CommandSet.DetachCommand(CalibrationFact, ConfigSettings.DetachCommand(116380));
            PageSettings.DetachCommand(CalibrationFact, Connection.DetachCommand());
            bits = new int[ConfigSettings.DetachCommand(116384)];
            bits[ConfigSettings.DetachCommand(116388)] = ConfigSettings.DetachCommand(116392);
            bits[ConfigSettings.DetachCommand(116396)] = ConfigSettings.DetachCommand(116400);
            d = new System.Decimal(bits);
            XmlFile.DetachCommand(CalibrationFact, d);
            MenuSettings.DetachCommand(CalibrationFact, new System.Drawing.Point(ConfigSettings.DetachCommand(116404), ConfigSettings.DetachCommand(116408)));
            bits = new int[ConfigSettings.DetachCommand(116412)];
            bits[ConfigSettings.DetachCommand(116416)] = ConfigSettings.DetachCommand(116420);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(CalibrationFact, d);
            bits = new int[ConfigSettings.DetachCommand(116424)];
            bits[ConfigSettings.DetachCommand(116428)] = ConfigSettings.DetachCommand(116432);
            d = new System.Decimal(bits);
            ActivatorSet.DetachCommand(CalibrationFact, d);
            PackageAttribute.DetachCommand(CalibrationFact, StreamInvoker.DetachCommand(167608));
            StubList.DetachCommand(CalibrationFact, new System.Drawing.Size(ConfigSettings.DetachCommand(116436), ConfigSettings.DetachCommand(116440)));
            ViewDesigner.DetachCommand(CalibrationFact, ConfigSettings.DetachCommand(116444));
            FunctionStream.DetachCommand(CalibrationFact, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(116448));
            // CalibrationFact is the only field in this group with a tooltip.
            SymbolScope.DetachCommand(toolTip, CalibrationFact, StreamInvoker.DetachCommand(167639));
            bits = new int[ConfigSettings.DetachCommand(116452)];
            bits[ConfigSettings.DetachCommand(116456)] = ConfigSettings.DetachCommand(116460);
            d = new System.Decimal(bits);
            OutlineConverter.DetachCommand(CalibrationFact, d);
            DialogSettings.DetachCommand(previousNames, ConfigSettings.DetachCommand(116464) != 0);
            MenuSettings.DetachCommand(previousNames, new System.Drawing.Point(ConfigSettings.DetachCommand(116468), ConfigSettings.DetachCommand(116472)));
            PackageAttribute.DetachCommand(previousNames, StreamInvoker.DetachCommand(39613));
            StubList.DetachCommand(previousNames, new System.Drawing.Size(ConfigSettings.DetachCommand(116476), ConfigSettings.DetachCommand(116480)));
            ViewDesigner.DetachCommand(previousNames, ConfigSettings.DetachCommand(116484));
            Method.DetachCommand(previousNames, StreamInvoker.DetachCommand(167891));
            PageSettings.DetachCommand(ThresHold, Connection.DetachCommand());
            bits = new int[ConfigSettings.DetachCommand(116488)];
            bits[ConfigSettings.DetachCommand(116492)] = ConfigSettings.DetachCommand(116496);
            d = new System.Decimal(bits);
            XmlFile.DetachCommand(ThresHold, d);
            MenuSettings.DetachCommand(ThresHold, new System.Drawing.Point(ConfigSettings.DetachCommand(116500), ConfigSettings.DetachCommand(116504)));
            bits = new int[ConfigSettings.DetachCommand(116508)];
            bits[ConfigSettings.DetachCommand(116512)] = ConfigSettings.DetachCommand(116516);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(ThresHold, d);
            PackageAttribute.DetachCommand(ThresHold, StreamInvoker.DetachCommand(167910));
            StubList.DetachCommand(ThresHold, new System.Drawing.Size(ConfigSettings.DetachCommand(116520), ConfigSettings.DetachCommand(116524)));
            ViewDesigner.DetachCommand(ThresHold, ConfigSettings.DetachCommand(116528));
            FunctionStream.DetachCommand(ThresHold, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(116532));
            bits = new int[ConfigSettings.DetachCommand(116536)];
            bits[ConfigSettings.DetachCommand(116540)] = ConfigSettings.DetachCommand(116544);
            d = new System.Decimal(bits);
            OutlineConverter.DetachCommand(ThresHold, d);
            // Children of GBcalibratie: the calibration picture and combo box, the two position
            // fields CmPosY_4941 and CmPosX_4941, and three text controls.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(GBcalibratie), pictureBoxCalibration);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(GBcalibratie), userDataInitialized);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(GBcalibratie), comboBoxCalibration);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(GBcalibratie), CmPosY_4941);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(GBcalibratie), CmPosX_4941);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(GBcalibratie), filterCache);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(GBcalibratie), optionsPosition);
            PageSettings.DetachCommand(GBcalibratie, Connection.DetachCommand());
            MenuSettings.DetachCommand(GBcalibratie, new System.Drawing.Point(ConfigSettings.DetachCommand(116548), ConfigSettings.DetachCommand(116552)));
            PackageAttribute.DetachCommand(GBcalibratie, StreamInvoker.DetachCommand(167929));
            StubList.DetachCommand(GBcalibratie, new System.Drawing.Size(ConfigSettings.DetachCommand(116556), ConfigSettings.DetachCommand(116560)));
            ViewDesigner.DetachCommand(GBcalibratie, ConfigSettings.DetachCommand(116564));
            StoreConverter.DetachCommand(GBcalibratie, ConfigSettings.DetachCommand(116568) != 0);
            Method.DetachCommand(GBcalibratie, StreamInvoker.DetachCommand(167954));
            MethodTable.DetachCommand(pictureBoxCalibration, BuilderTreeDiskLayout.DetachCommand());
            PageProvider.DetachCommand(pictureBoxCalibration, (System.Windows.Forms.ImageLayout)ConfigSettings.DetachCommand(116572));
            MenuSettings.DetachCommand(pictureBoxCalibration, new System.Drawing.Point(ConfigSettings.DetachCommand(116576), ConfigSettings.DetachCommand(116580)));
            PackageAttribute.DetachCommand(pictureBoxCalibration, StreamInvoker.DetachCommand(167981));
            StubList.DetachCommand(pictureBoxCalibration, new System.Drawing.Size(ConfigSettings.DetachCommand(116584), ConfigSettings.DetachCommand(116588)));
            PageQueue.DetachCommand(pictureBoxCalibration, ConfigSettings.DetachCommand(116592));
            TreeNodeSite.DetachCommand(pictureBoxCalibration, ConfigSettings.DetachCommand(116596) != 0);
            DialogSettings.DetachCommand(userDataInitialized, ConfigSettings.DetachCommand(116600) != 0);
            MenuSettings.DetachCommand(userDataInitialized, new System.Drawing.Point(ConfigSettings.DetachCommand(116604), ConfigSettings.DetachCommand(116608)));
            PackageAttribute.DetachCommand(userDataInitialized, StreamInvoker.DetachCommand(49379));
            StubList.DetachCommand(userDataInitialized, new System.Drawing.Size(ConfigSettings.DetachCommand(116612), ConfigSettings.DetachCommand(116616)));
            ViewDesigner.DetachCommand(userDataInitialized, ConfigSettings.DetachCommand(116620));
            Method.DetachCommand(userDataInitialized, StreamInvoker.DetachCommand(168004));
            ServerSet.DetachCommand(comboBoxCalibration, ConfigSettings.DetachCommand(116624) != 0);
            // oc is the item collection of comboBoxCalibration. The array below is handed on
            // together with it.
            System.Windows.Forms.ComboBox.ObjectCollection oc = OptionsDictionary.DetachCommand(comboBoxCalibration);
            // The array is indexed by values from ConfigSettings. Eight slots are filled, so an
            // index at or past the length throws IndexOutOfRangeException. A length larger than
            // needed leaves trailing slots null, and they are passed on as null.
            object[] oa = new object[ConfigSettings.DetachCommand(116628)];
            // This first item uses string id 16166, the same one given to comboBoxCalibration at
            // the end of this block. The two stay equal only while both use 16166.
            oa[ConfigSettings.DetachCommand(116632)] = StreamInvoker.DetachCommand(16166);
            oa[ConfigSettings.DetachCommand(116636)] = StreamInvoker.DetachCommand(168033);
            oa[ConfigSettings.DetachCommand(116640)] = StreamInvoker.DetachCommand(20810);
            oa[ConfigSettings.DetachCommand(116644)] = StreamInvoker.DetachCommand(20848);
            oa[ConfigSettings.DetachCommand(116648)] = StreamInvoker.DetachCommand(20886);
            oa[ConfigSettings.DetachCommand(116652)] = StreamInvoker.DetachCommand(15412);
            oa[ConfigSettings.DetachCommand(116656)] = StreamInvoker.DetachCommand(15273);
            oa[ConfigSettings.DetachCommand(116660)] = StreamInvoker.DetachCommand(15537);
            GroupDictionary.DetachCommand(oc, oa);
            MenuSettings.DetachCommand(comboBoxCalibration, new System.Drawing.Point(ConfigSettings.DetachCommand(116664), ConfigSettings.DetachCommand(116668)));
            PackageAttribute.DetachCommand(comboBoxCalibration, StreamInvoker.DetachCommand(168042));
            StubList.DetachCommand(comboBoxCalibration, new System.Drawing.Size(ConfigSettings.DetachCommand(116672), ConfigSettings.DetachCommand(116676)));
            ViewDesigner.DetachCommand(comboBoxCalibration, ConfigSettings.DetachCommand(116680));
            Method.DetachCommand(comboBoxCalibration, StreamInvoker.DetachCommand(16166));
            // comboBoxCalibration_TextChanged is bound only here, so comboBoxCalibration is its only sender.
            ComponentStream.DetachCommand(comboBoxCalibration, new System.EventHandler(comboBoxCalibration_TextChanged));
            CommandSet.DetachCommand(CmPosY_4941, ConfigSettings.DetachCommand(116684));
            PageSettings.DetachCommand(CmPosY_4941, Connection.DetachCommand());
            bits = new int[ConfigSettings.DetachCommand(116688)];
            bits[ConfigSettings.DetachCommand(116692)] = ConfigSettings.DetachCommand(116696);
            bits[ConfigSettings.DetachCommand(116700)] = ConfigSettings.DetachCommand(116704);
            d = new System.Decimal(bits);
            XmlFile.DetachCommand(CmPosY_4941, d);
            MenuSettings.DetachCommand(CmPosY_4941, new System.Drawing.Point(ConfigSettings.DetachCommand(116708), ConfigSettings.DetachCommand(116712)));
            bits = new int[ConfigSettings.DetachCommand(116716)];
            bits[ConfigSettings.DetachCommand(116720)] = ConfigSettings.DetachCommand(116724);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(CmPosY_4941, d);
            PackageAttribute.DetachCommand(CmPosY_4941, StreamInvoker.DetachCommand(168073));
            StubList.DetachCommand(CmPosY_4941, new System.Drawing.Size(ConfigSettings.DetachCommand(116728), ConfigSettings.DetachCommand(116732)));
            ViewDesigner.DetachCommand(CmPosY_4941, ConfigSettings.DetachCommand(116736));
            FunctionStream.DetachCommand(CmPosY_4941, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(116740));
            DialogDictionary.DetachCommand(CmPosY_4941, new System.Windows.Forms.MouseEventHandler(CmPosY_4941_MouseUp));
            CommandSet.DetachCommand(CmPosX_4941, ConfigSettings.DetachCommand(116744));
            PageSettings.DetachCommand(CmPosX_4941, Connection.DetachCommand());
            bits = new int[ConfigSettings.DetachCommand(116748)];
            bits[ConfigSettings.DetachCommand(116752)] = ConfigSettings.DetachCommand(116756);
            bits[ConfigSettings.DetachCommand(116760)] = ConfigSettings.DetachCommand(116764);
            d = new System.Decimal(bits);
            XmlFile.DetachCommand(CmPosX_4941, d);
            MenuSettings.DetachCommand(CmPosX_4941, new System.Drawing.Point(ConfigSettings.DetachCommand(116768), ConfigSettings.DetachCommand(116772)));
            bits = new int[ConfigSettings.DetachCommand(116776)];
            bits[ConfigSettings.DetachCommand(116780)] = ConfigSettings.DetachCommand(116784);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(CmPosX_4941, d);
            PackageAttribute.DetachCommand(CmPosX_4941, StreamInvoker.DetachCommand(168096));
            StubList.DetachCommand(CmPosX_4941, new System.Drawing.Size(ConfigSettings.DetachCommand(116788), ConfigSettings.DetachCommand(116792)));
            ViewDesigner.DetachCommand(CmPosX_4941, ConfigSettings.DetachCommand(116796));
            FunctionStream.DetachCommand(CmPosX_4941, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(116800));
            DialogDictionary.DetachCommand(CmPosX_4941, new System.Windows.Forms.MouseEventHandler(CmPosX_4941_MouseUp));
            DialogSettings.DetachCommand(filterCache, ConfigSettings.DetachCommand(116804) != 0);
            MenuSettings.DetachCommand(filterCache, new System.Drawing.Point(ConfigSettings.DetachCommand(116808), ConfigSettings.DetachCommand(116812)));
            PackageAttribute.DetachCommand(filterCache, StreamInvoker.DetachCommand(39641));
            StubList.DetachCommand(filterCache, new System.Drawing.Size(ConfigSettings.DetachCommand(116816), ConfigSettings.DetachCommand(116820)));
            ViewDesigner.DetachCommand(filterCache, ConfigSettings.DetachCommand(116824));
            Method.DetachCommand(filterCache, StreamInvoker.DetachCommand(109414));
            DialogSettings.DetachCommand(optionsPosition, ConfigSettings.DetachCommand(116828) != 0);
            MenuSettings.DetachCommand(optionsPosition, new System.Drawing.Point(ConfigSettings.DetachCommand(116832), ConfigSettings.DetachCommand(116836)));
            PackageAttribute.DetachCommand(optionsPosition, StreamInvoker.DetachCommand(26700));
            StubList.DetachCommand(optionsPosition, new System.Drawing.Size(ConfigSettings.DetachCommand(116840), ConfigSettings.DetachCommand(116844)));
            ViewDesigner.DetachCommand(optionsPosition, ConfigSettings.DetachCommand(116848));
            Method.DetachCommand(optionsPosition, StreamInvoker.DetachCommand(109397));
            MenuSettings.DetachCommand(variableInstance, new System.Drawing.Point(ConfigSettings.DetachCommand(116852), ConfigSettings.DetachCommand(116856)));
            PackageAttribute.DetachCommand(variableInstance, StreamInvoker.DetachCommand(41145));
            StubList.DetachCommand(variableInstance, new System.Drawing.Size(ConfigSettings.DetachCommand(116860), ConfigSettings.DetachCommand(116864)));
            ViewDesigner.DetachCommand(variableInstance, ConfigSettings.DetachCommand(116868));
            Method.DetachCommand(variableInstance, StreamInvoker.DetachCommand(168119));
            ComponentContext.DetachCommand(variableInstance, ConfigSettings.DetachCommand(116872) != 0);
            PageSettings.DetachCommand(CBresolution, Connection.DetachCommand());
            ServerSet.DetachCommand(CBresolution, ConfigSettings.DetachCommand(116876) != 0);
            // oc2 is the item collection of CBresolution. Five slots are filled below, with the
            // same length and index rules as the calibration list.
            System.Windows.Forms.ComboBox.ObjectCollection oc2 = OptionsDictionary.DetachCommand(CBresolution);
            object[] oa2 = new object[ConfigSettings.DetachCommand(116880)];
            oa2[ConfigSettings.DetachCommand(116884)] = StreamInvoker.DetachCommand(168154);
            oa2[ConfigSettings.DetachCommand(116888)] = StreamInvoker.DetachCommand(168169);
            oa2[ConfigSettings.DetachCommand(116892)] = StreamInvoker.DetachCommand(168184);
            oa2[ConfigSettings.DetachCommand(116896)] = StreamInvoker.DetachCommand(168199);
            oa2[ConfigSettings.DetachCommand(116900)] = StreamInvoker.DetachCommand(168216);
            GroupDictionary.DetachCommand(oc2, oa2);
            MenuSettings.DetachCommand(CBresolution, new System.Drawing.Point(ConfigSettings.DetachCommand(116904), ConfigSettings.DetachCommand(116908)));
            PackageAttribute.DetachCommand(CBresolution, StreamInvoker.DetachCommand(168235));
            StubList.DetachCommand(CBresolution, new System.Drawing.Size(ConfigSettings.DetachCommand(116912), ConfigSettings.DetachCommand(116916)));
            ViewDesigner.DetachCommand(CBresolution, ConfigSettings.DetachCommand(116920));
            // Uses string id 168154, the same as the first resolution item, so the two match while
            // both keep that id.
            Method.DetachCommand(CBresolution, StreamInvoker.DetachCommand(168154));
            ComponentContext.DetachCommand(CBresolution, ConfigSettings.DetachCommand(116924) != 0);
            // CBresolution_SelectedIndexChanged is bound only here. Both combo boxes use ActionScope, but with
            // separate handlers.
            ActionScope.DetachCommand(CBresolution, new System.EventHandler(CBresolution_SelectedIndexChanged));
            MenuSettings.DetachCommand(checkBoxCameraFPSLimit, new System.Drawing.Point(ConfigSettings.DetachCommand(116928), ConfigSettings.DetachCommand(116932)));
            PackageAttribute.DetachCommand(checkBoxCameraFPSLimit, StreamInvoker.DetachCommand(168260));
            StubList.DetachCommand(checkBoxCameraFPSLimit, new System.Drawing.Size(ConfigSettings.DetachCommand(116936), ConfigSettings.DetachCommand(116940)));
            ViewDesigner.DetachCommand(checkBoxCameraFPSLimit, ConfigSettings.DetachCommand(116944));
            Method.DetachCommand(checkBoxCameraFPSLimit, StreamInvoker.DetachCommand(168305));
            PackageType.DetachCommand(checkBoxCameraFPSLimit, ConfigSettings.DetachCommand(116948) != 0);
            ComponentContext.DetachCommand(checkBoxCameraFPSLimit, ConfigSettings.DetachCommand(116952) != 0);
            StubConverter.DetachCommand(checkBoxCameraFPSLimit, new System.EventHandler(checkBoxCameraFPSLimit_CheckedChanged));
            StubSettings.DetachCommand(numericUpDownCameraFPSLimit, ConfigSettings.DetachCommand(116956) != 0);
            PageSettings.DetachCommand(numericUpDownCameraFPSLimit, Connection.DetachCommand());
            MenuSettings.DetachCommand(numericUpDownCameraFPSLimit, new System.Drawing.Point(ConfigSettings.DetachCommand(116960), ConfigSettings.DetachCommand(116964)));
            bits = new int[ConfigSettings.DetachCommand(116968)];
            bits[ConfigSettings.DetachCommand(116972)] = ConfigSettings.DetachCommand(116976);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(numericUpDownCameraFPSLimit, d);
            PackageAttribute.DetachCommand(numericUpDownCameraFPSLimit, StreamInvoker.DetachCommand(168352));
            StubList.DetachCommand(numericUpDownCameraFPSLimit, new System.Drawing.Size(ConfigSettings.DetachCommand(116980), ConfigSettings.DetachCommand(116984)));
            ViewDesigner.DetachCommand(numericUpDownCameraFPSLimit, ConfigSettings.DetachCommand(116988));
            FunctionStream.DetachCommand(numericUpDownCameraFPSLimit, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(116992));
            bits = new int[ConfigSettings.DetachCommand(116996)];
            bits[ConfigSettings.DetachCommand(117000)] = ConfigSettings.DetachCommand(117004);
            d = new System.Decimal(bits);
            OutlineConverter.DetachCommand(numericUpDownCameraFPSLimit, d);
            ComponentContext.DetachCommand(numericUpDownCameraFPSLimit, ConfigSettings.DetachCommand(117008) != 0);
            VectorScope.DetachCommand(numericUpDownCameraFPSLimit, new System.EventHandler(numericUpDownCameraFPSLimit_ValueChanged));
            OptionsAttribute.DetachCommand(toolTip, Database.DetachCommand(StreamInvoker.DetachCommand(12651), ConfigSettings.btr(117012)));
            DialogSettings.DetachCommand(Grid, ConfigSettings.DetachCommand(117016) != 0);
            MenuSettings.DetachCommand(Grid, new System.Drawing.Point(ConfigSettings.DetachCommand(117020), ConfigSettings.DetachCommand(117024)));
            PackageAttribute.DetachCommand(Grid, StreamInvoker.DetachCommand(168407));
            StubList.DetachCommand(Grid, new System.Drawing.Size(ConfigSettings.DetachCommand(117028), ConfigSettings.DetachCommand(117032)));
            ViewDesigner.DetachCommand(Grid, ConfigSettings.DetachCommand(117036));
            // Grid reuses the tooltip string of CBarc2Sync_4934.
            SymbolScope.DetachCommand(toolTip, Grid, StreamInvoker.DetachCommand(166634));
            PackageType.DetachCommand(Grid, ConfigSettings.DetachCommand(117040) != 0);
            // Children of panelPreview: the preview picture and the overlay picture, passed in
            // that order.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(panelPreview), pictureBoxPreview);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(panelPreview), pictureBoxOverlay);
            MenuSettings.DetachCommand(panelPreview, new System.Drawing.Point(ConfigSettings.DetachCommand(117044), ConfigSettings.DetachCommand(117048)));
            PackageAttribute.DetachCommand(panelPreview, StreamInvoker.DetachCommand(12810));
            StubList.DetachCommand(panelPreview, new System.Drawing.Size(ConfigSettings.DetachCommand(117052), ConfigSettings.DetachCommand(117056)));
            ViewDesigner.DetachCommand(panelPreview, ConfigSettings.DetachCommand(117060));
            MenuSettings.DetachCommand(pictureBoxPreview, new System.Drawing.Point(ConfigSettings.DetachCommand(117064), ConfigSettings.DetachCommand(117068)));
            PackageAttribute.DetachCommand(pictureBoxPreview, StreamInvoker.DetachCommand(168416));
            StubList.DetachCommand(pictureBoxPreview, new System.Drawing.Size(ConfigSettings.DetachCommand(117072), ConfigSettings.DetachCommand(117076)));
            DriveSettings.DetachCommand(pictureBoxPreview, (System.Windows.Forms.PictureBoxSizeMode)ConfigSettings.DetachCommand(117080));
            PageQueue.DetachCommand(pictureBoxPreview, ConfigSettings.DetachCommand(117084));
            TreeNodeSite.DetachCommand(pictureBoxPreview, ConfigSettings.DetachCommand(117088) != 0);
            // pictureBoxPreview gets pictureBoxPreview_MouseLeave and pictureBoxPreview_MouseHover, and no CleanFile.
            ConditionCollection.DetachCommand(pictureBoxPreview, new System.EventHandler(pictureBoxPreview_MouseLeave));
            ServerTypeDiskLayout.DetachCommand(pictureBoxPreview, new System.EventHandler(pictureBoxPreview_MouseHover));
            PageProvider.DetachCommand(pictureBoxOverlay, (System.Windows.Forms.ImageLayout)ConfigSettings.DetachCommand(117092));
            MethodInvokerAdapter.DetachCommand(pictureBoxOverlay, DomainLoader.DetachCommand());
            MenuSettings.DetachCommand(pictureBoxOverlay, new System.Drawing.Point(ConfigSettings.DetachCommand(117096), ConfigSettings.DetachCommand(117100)));
            ServerResolver.DetachCommand(pictureBoxOverlay, new System.Windows.Forms.Padding(ConfigSettings.DetachCommand(117104)));
            PackageAttribute.DetachCommand(pictureBoxOverlay, StreamInvoker.DetachCommand(70517));
            StubList.DetachCommand(pictureBoxOverlay, new System.Drawing.Size(ConfigSettings.DetachCommand(117108), ConfigSettings.DetachCommand(117112)));
            PageQueue.DetachCommand(pictureBoxOverlay, ConfigSettings.DetachCommand(117116));
            TreeNodeSite.DetachCommand(pictureBoxOverlay, ConfigSettings.DetachCommand(117120) != 0);
            // pictureBoxOverlay carries four handlers: pictureBox1_MouseClick, pictureBoxOverlay_MouseEnter
            // (through AddinInvoker, where other controls get CleanFile), pictureBoxOverlay_MouseLeave and
            // pictureBoxOverlay_MouseMove.
            ConnectionSite.DetachCommand(pictureBoxOverlay, new System.Windows.Forms.MouseEventHandler(pictureBox1_MouseClick));
            AddinInvoker.DetachCommand(pictureBoxOverlay, new System.EventHandler(pictureBoxOverlay_MouseEnter));
            ConditionCollection.DetachCommand(pictureBoxOverlay, new System.EventHandler(pictureBoxOverlay_MouseLeave));
            BuilderProvider.DetachCommand(pictureBoxOverlay, new System.Windows.Forms.MouseEventHandler(pictureBoxOverlay_MouseMove));
            MenuSettings.DetachCommand(numericUpDownScale, new System.Drawing.Point(ConfigSettings.DetachCommand(117124), ConfigSettings.DetachCommand(117128)));
            bits = new int[ConfigSettings.DetachCommand(117132)];
            bits[ConfigSettings.DetachCommand(117136)] = ConfigSettings.DetachCommand(117140);
            d = new System.Decimal(bits);
            PcitureSerializer.DetachCommand(numericUpDownScale, d);
            PackageAttribute.DetachCommand(numericUpDownScale, StreamInvoker.DetachCommand(168439));
            StubList.DetachCommand(numericUpDownScale, new System.Drawing.Size(ConfigSettings.DetachCommand(117144), ConfigSettings.DetachCommand(117148)));
            ViewDesigner.DetachCommand(numericUpDownScale, ConfigSettings.DetachCommand(117152));
            ComponentContext.DetachCommand(numericUpDownScale, ConfigSettings.DetachCommand(117156) != 0);
            MenuSettings.DetachCommand(buttonOptions, new System.Drawing.Point(ConfigSettings.DetachCommand(117160), ConfigSettings.DetachCommand(117164)));
            PackageAttribute.DetachCommand(buttonOptions, StreamInvoker.DetachCommand(168446));
            StubList.DetachCommand(buttonOptions, new System.Drawing.Size(ConfigSettings.DetachCommand(117168), ConfigSettings.DetachCommand(117172)));
            ViewDesigner.DetachCommand(buttonOptions, ConfigSettings.DetachCommand(117176));
            Method.DetachCommand(buttonOptions, StreamInvoker.DetachCommand(7720));
            PackageType.DetachCommand(buttonOptions, ConfigSettings.DetachCommand(117180) != 0);
            StreamInfo.DetachCommand(buttonOptions, new System.EventHandler(buttonOptions_Click));
            MenuSettings.DetachCommand(buttonScale, new System.Drawing.Point(ConfigSettings.DetachCommand(117184), ConfigSettings.DetachCommand(117188)));
            PackageAttribute.DetachCommand(buttonScale, StreamInvoker.DetachCommand(168461));
            StubList.DetachCommand(buttonScale, new System.Drawing.Size(ConfigSettings.DetachCommand(117192), ConfigSettings.DetachCommand(117196)));
            ViewDesigner.DetachCommand(buttonScale, ConfigSettings.DetachCommand(117200));
            // Both calls for buttonScale take string id 168461. The same pairing of one id for
            // both calls is used for groupBoxSettings, categoryCollection, logInstance and
            // variableLength.
            Method.DetachCommand(buttonScale, StreamInvoker.DetachCommand(168461));
            PackageType.DetachCommand(buttonScale, ConfigSettings.DetachCommand(117204) != 0);
            StreamInfo.DetachCommand(buttonScale, new System.EventHandler(buttonScale_Click));
            MenuSettings.DetachCommand(line1, new System.Drawing.Point(ConfigSettings.DetachCommand(117208), ConfigSettings.DetachCommand(117212)));
            PackageAttribute.DetachCommand(line1, StreamInvoker.DetachCommand(50163));
            StubList.DetachCommand(line1, new System.Drawing.Size(ConfigSettings.DetachCommand(117216), ConfigSettings.DetachCommand(117220)));
            ViewDesigner.DetachCommand(line1, ConfigSettings.DetachCommand(117224));
            MenuSettings.DetachCommand(line2, new System.Drawing.Point(ConfigSettings.DetachCommand(117228), ConfigSettings.DetachCommand(117232)));
            PackageAttribute.DetachCommand(line2, StreamInvoker.DetachCommand(39697));
            StubList.DetachCommand(line2, new System.Drawing.Size(ConfigSettings.DetachCommand(117236), ConfigSettings.DetachCommand(117240)));
            ViewDesigner.DetachCommand(line2, ConfigSettings.DetachCommand(117244));
            MenuSettings.DetachCommand(line3, new System.Drawing.Point(ConfigSettings.DetachCommand(117248), ConfigSettings.DetachCommand(117252)));
            PackageAttribute.DetachCommand(line3, StreamInvoker.DetachCommand(41128));
            StubList.DetachCommand(line3, new System.Drawing.Size(ConfigSettings.DetachCommand(117256), ConfigSettings.DetachCommand(117260)));
            ViewDesigner.DetachCommand(line3, ConfigSettings.DetachCommand(117264));
            // groupBoxSettings and the form itself are the only two controls given a value built
            // from three ints through MenuItemCollection.DetachCommand.
            DomainType.DetachCommand(groupBoxSettings, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(117268), ConfigSettings.DetachCommand(117272), ConfigSettings.DetachCommand(117276)));
            // The twenty children of groupBoxSettings. The FPS, resolution, scale and option
            // controls above are all reached through this list, so each of them must be created
            // before this point.
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), categoryCollection);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), buttonApply);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), logInstance);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), variableLength);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), checkBoxOption);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), trackBarValue);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), buttonClear);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), linkLabelInfo);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), line4);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), Grid);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), buttonScale);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), line2);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), buttonOptions);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), line3);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), numericUpDownScale);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), checkBoxCameraFPSLimit);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), numericUpDownCameraFPSLimit);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), CBresolution);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), variableInstance);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(groupBoxSettings), line1);
            MenuSettings.DetachCommand(groupBoxSettings, new System.Drawing.Point(ConfigSettings.DetachCommand(117280), ConfigSettings.DetachCommand(117284)));
            PackageAttribute.DetachCommand(groupBoxSettings, StreamInvoker.DetachCommand(39780));
            StubList.DetachCommand(groupBoxSettings, new System.Drawing.Size(ConfigSettings.DetachCommand(117288), ConfigSettings.DetachCommand(117292)));
            ViewDesigner.DetachCommand(groupBoxSettings, ConfigSettings.DetachCommand(117296));
            StoreConverter.DetachCommand(groupBoxSettings, ConfigSettings.DetachCommand(117300) != 0);
            Method.DetachCommand(groupBoxSettings, StreamInvoker.DetachCommand(39780));
            DialogSettings.DetachCommand(categoryCollection, ConfigSettings.DetachCommand(117304) != 0);
            MenuSettings.DetachCommand(categoryCollection, new System.Drawing.Point(ConfigSettings.DetachCommand(117308), ConfigSettings.DetachCommand(117312)));
            PackageAttribute.DetachCommand(categoryCollection, StreamInvoker.DetachCommand(50219));
            StubList.DetachCommand(categoryCollection, new System.Drawing.Size(ConfigSettings.DetachCommand(117316), ConfigSettings.DetachCommand(117320)));
            ViewDesigner.DetachCommand(categoryCollection, ConfigSettings.DetachCommand(117324));
            Method.DetachCommand(categoryCollection, StreamInvoker.DetachCommand(50219));
            MenuSettings.DetachCommand(buttonApply, new System.Drawing.Point(ConfigSettings.DetachCommand(117328), ConfigSettings.DetachCommand(117332)));
            PackageAttribute.DetachCommand(buttonApply, StreamInvoker.DetachCommand(40772));
            StubList.DetachCommand(buttonApply, new System.Drawing.Size(ConfigSettings.DetachCommand(117336), ConfigSettings.DetachCommand(117340)));
            ViewDesigner.DetachCommand(buttonApply, ConfigSettings.DetachCommand(117344));
            Method.DetachCommand(buttonApply, StreamInvoker.DetachCommand(168474));
            PackageType.DetachCommand(buttonApply, ConfigSettings.DetachCommand(117348) != 0);
            // buttonApply_Click is bound only to buttonApply.
            StreamInfo.DetachCommand(buttonApply, new System.EventHandler(buttonApply_Click));
            DialogSettings.DetachCommand(logInstance, ConfigSettings.DetachCommand(117352) != 0);
            MenuSettings.DetachCommand(logInstance, new System.Drawing.Point(ConfigSettings.DetachCommand(117356), ConfigSettings.DetachCommand(117360)));
            PackageAttribute.DetachCommand(logInstance, StreamInvoker.DetachCommand(50036));
            StubList.DetachCommand(logInstance, new System.Drawing.Size(ConfigSettings.DetachCommand(117364), ConfigSettings.DetachCommand(117368)));
            ViewDesigner.DetachCommand(logInstance, ConfigSettings.DetachCommand(117372));
            Method.DetachCommand(logInstance, StreamInvoker.DetachCommand(50036));
            DialogSettings.DetachCommand(variableLength, ConfigSettings.DetachCommand(117376) != 0);
            MenuSettings.DetachCommand(variableLength, new System.Drawing.Point(ConfigSettings.DetachCommand(117380), ConfigSettings.DetachCommand(117384)));
            PackageAttribute.DetachCommand(variableLength, StreamInvoker.DetachCommand(49864));
            StubList.DetachCommand(variableLength, new System.Drawing.Size(ConfigSettings.DetachCommand(117388), ConfigSettings.DetachCommand(117392)));
            ViewDesigner.DetachCommand(variableLength, ConfigSettings.DetachCommand(117396));
            Method.DetachCommand(variableLength, StreamInvoker.DetachCommand(49864));
            DialogSettings.DetachCommand(checkBoxOption, ConfigSettings.DetachCommand(117400) != 0);
            MenuSettings.DetachCommand(checkBoxOption, new System.Drawing.Point(ConfigSettings.DetachCommand(117404), ConfigSettings.DetachCommand(117408)));
            PackageAttribute.DetachCommand(checkBoxOption, StreamInvoker.DetachCommand(162211));
            StubList.DetachCommand(checkBoxOption, new System.Drawing.Size(ConfigSettings.DetachCommand(117412), ConfigSettings.DetachCommand(117416)));
            ViewDesigner.DetachCommand(checkBoxOption, ConfigSettings.DetachCommand(117420));
            Method.DetachCommand(checkBoxOption, StreamInvoker.DetachCommand(168481));
            PackageType.DetachCommand(checkBoxOption, ConfigSettings.DetachCommand(117424) != 0);
            // checkBoxOption_CheckedChanged is bound only to checkBoxOption.
            StubConverter.DetachCommand(checkBoxOption, new System.EventHandler(checkBoxOption_CheckedChanged));
            MenuSettings.DetachCommand(trackBarValue, new System.Drawing.Point(ConfigSettings.DetachCommand(117428), ConfigSettings.DetachCommand(117432)));
            PackageAttribute.DetachCommand(trackBarValue, StreamInvoker.DetachCommand(168490));
            StubList.DetachCommand(trackBarValue, new System.Drawing.Size(ConfigSettings.DetachCommand(117436), ConfigSettings.DetachCommand(117440)));
            ViewDesigner.DetachCommand(trackBarValue, ConfigSettings.DetachCommand(117444));
            // trackBarValue_Scroll is bound only to trackBarValue.
            NetworkConverterDiskLayout.DetachCommand(trackBarValue, new System.EventHandler(trackBarValue_Scroll));
            MenuSettings.DetachCommand(buttonClear, new System.Drawing.Point(ConfigSettings.DetachCommand(117448), ConfigSettings.DetachCommand(117452)));
            PackageAttribute.DetachCommand(buttonClear, StreamInvoker.DetachCommand(26923));
            StubList.DetachCommand(buttonClear, new System.Drawing.Size(ConfigSettings.DetachCommand(117456), ConfigSettings.DetachCommand(117460)));
            ViewDesigner.DetachCommand(buttonClear, ConfigSettings.DetachCommand(117464));
            Method.DetachCommand(buttonClear, StreamInvoker.DetachCommand(94180));
            PackageType.DetachCommand(buttonClear, ConfigSettings.DetachCommand(117468) != 0);
            // buttonClear_Click is bound only to buttonClear.
            StreamInfo.DetachCommand(buttonClear, new System.EventHandler(buttonClear_Click));
            DialogSettings.DetachCommand(linkLabelInfo, ConfigSettings.DetachCommand(117472) != 0);
            ContextStack.DetachCommand(linkLabelInfo, ConnectionScopeDiskLayout.DetachCommand());
            MenuSettings.DetachCommand(linkLabelInfo, new System.Drawing.Point(ConfigSettings.DetachCommand(117476), ConfigSettings.DetachCommand(117480)));
            PackageAttribute.DetachCommand(linkLabelInfo, StreamInvoker.DetachCommand(12743));
            StubList.DetachCommand(linkLabelInfo, new System.Drawing.Size(ConfigSettings.DetachCommand(117484), ConfigSettings.DetachCommand(117488)));
            ViewDesigner.DetachCommand(linkLabelInfo, ConfigSettings.DetachCommand(117492));
            PackageType.DetachCommand(linkLabelInfo, ConfigSettings.DetachCommand(117496) != 0);
            // linkLabelInfo_Click is bound only to linkLabelInfo.
            StreamInfo.DetachCommand(linkLabelInfo, new System.EventHandler(linkLabelInfo_Click));
            MenuSettings.DetachCommand(line4, new System.Drawing.Point(ConfigSettings.DetachCommand(117500), ConfigSettings.DetachCommand(117504)));
            PackageAttribute.DetachCommand(line4, StreamInvoker.DetachCommand(156145));
            StubList.DetachCommand(line4, new System.Drawing.Size(ConfigSettings.DetachCommand(117508), ConfigSettings.DetachCommand(117512)));
            ViewDesigner.DetachCommand(line4, ConfigSettings.DetachCommand(117516));
            DomainType.DetachCommand(pictureBox2, StubDesigner.DetachCommand());
            // The resource result is cast to Image. A null passes the cast as null, while an
            // object of any other type throws InvalidCastException during construction.
            MethodTable.DetachCommand(pictureBox2, (System.Drawing.Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(168509)));
            PageProvider.DetachCommand(pictureBox2, (System.Windows.Forms.ImageLayout)ConfigSettings.DetachCommand(117520));
            MethodInvokerAdapter.DetachCommand(pictureBox2, AddinCollection.DetachCommand());
            MenuSettings.DetachCommand(pictureBox2, new System.Drawing.Point(ConfigSettings.DetachCommand(117524), ConfigSettings.DetachCommand(117528)));
            PackageAttribute.DetachCommand(pictureBox2, StreamInvoker.DetachCommand(168574));
            StubList.DetachCommand(pictureBox2, new System.Drawing.Size(ConfigSettings.DetachCommand(117532), ConfigSettings.DetachCommand(117536)));
            PageQueue.DetachCommand(pictureBox2, ConfigSettings.DetachCommand(117540));
            TreeNodeSite.DetachCommand(pictureBox2, ConfigSettings.DetachCommand(117544) != 0);
            // pictureBox2 gets pictureBox2_Click, checkBoxCameraPrev_CheckedChanged and
            // CameraTouchButton_CheckedChanged. Like
            // pictureBoxOverlay, it does not get CleanFile through AddinInvoker.
            StreamInfo.DetachCommand(pictureBox2, new System.EventHandler(pictureBox2_Click));
            AddinInvoker.DetachCommand(pictureBox2, new System.EventHandler(checkBoxCameraPrev_CheckedChanged));
            ConditionCollection.DetachCommand(pictureBox2, new System.EventHandler(CameraTouchButton_CheckedChanged));
            // Settings for the form itself start here, after every control has been configured.
            AssemblyStream.DetachCommand(this, new System.Drawing.SizeF(ConfigSettings.btr(117548), ConfigSettings.btr(117552)));
            AssistantConverter.DetachCommand(this, (System.Windows.Forms.AutoScaleMode)ConfigSettings.DetachCommand(117556));
            GroupStream.DetachCommand(this, (System.Windows.Forms.AutoSizeMode)ConfigSettings.DetachCommand(117560));
            DomainType.DetachCommand(this, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(117564), ConfigSettings.DetachCommand(117568), ConfigSettings.DetachCommand(117572)));
            DriveProvider.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(117576), ConfigSettings.DetachCommand(117580)));
            PartitionManager.DetachCommand(this, ConfigSettings.DetachCommand(117584) != 0);
            PcitureList.DetachCommand(this, ConfigSettings.DetachCommand(117588) != 0);
            ConnectionConverter.DetachCommand(this, ConfigSettings.DetachCommand(117592) != 0);
            // The direct children of the form are pictureBox2, groupBoxCamera, groupBoxSettings
            // and panelPreview. Every other control was passed to one of these, or to a group box
            // under groupBoxCamera.
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), pictureBox2);
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), groupBoxCamera);
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), groupBoxSettings);
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), panelPreview);
            OptionsList.DetachCommand(this, (DockFloat.Docking.DockAreas)ConfigSettings.DetachCommand(117596));
            LineSite.DetachCommand(this, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(117600), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(117604), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(117608), (byte)ConfigSettings.DetachCommand(117612)));
            PageSettings.DetachCommand(this, Connection.DetachCommand());
            StreamContext.DetachCommand(this, (System.Windows.Forms.FormBorderStyle)ConfigSettings.DetachCommand(117616));
            // Same cast rule as for the pictureBox2 image: null passes, while an object that is
            // not an Icon throws InvalidCastException.
            OptionsFactory.DetachCommand(this, (System.Drawing.Icon)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(27122)));
            ClientLayout.DetachCommand(this, ConfigSettings.DetachCommand(117620) != 0);
            DeviceSite.DetachCommand(this, ConfigSettings.DetachCommand(117624) != 0);
            ResourceScope.DetachCommand(this, ConfigSettings.DetachCommand(117628) != 0);
            ActivatorDictionary.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(117632), ConfigSettings.DetachCommand(117636)));
            PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(168607));
            SolutionResolver.DetachCommand(this, (System.Windows.Forms.FormStartPosition)ConfigSettings.DetachCommand(117640));
            Method.DetachCommand(this, StreamInvoker.DetachCommand(77218));
            GroupTreeDiskLayout.DetachCommand(this, new System.EventHandler(CameraForm_Shown));
            ConnectionDesigner.DetachCommand(this, new System.Windows.Forms.FormClosedEventHandler(CameraForm_FormClosed));
            FileStack.DetachCommand(this, new System.EventHandler(CameraForm_Load));
            NetworkSettingsDiskLayout.DetachCommand(this, new System.EventHandler(CameraForm_Deactivate));
            // The form has two separate key handlers, each wired through its own call.
            TextFileFactory.DetachCommand(this, new System.Windows.Forms.KeyEventHandler(CameraForm_KeyDown));
            ResourceSerializerDiskLayout.DetachCommand(this, new System.Windows.Forms.KeyEventHandler(CameraForm_KeyUp));
            OutlineTable.DetachCommand(this, new System.Windows.Forms.PreviewKeyDownEventHandler(CameraForm_PreviewKeyDown));
            // Closing calls, in the same order as the opening calls at the top. Containers take
            // ToolbarScope.SplitDisk with a flag, and all of them except groupBoxCamera and
            // panelPreview also take SymbolEditor.SplitDisk. Picture and value controls go through
            // EmulatorStream.DetachCommand.
            ToolbarScope.SplitDisk(groupBoxCamera, ConfigSettings.DetachCommand(117644) != 0);
            EmulatorStream.DetachCommand(pictureBoxCamera);
            ToolbarScope.SplitDisk(groupBoxWidth, ConfigSettings.DetachCommand(117648) != 0);
            SymbolEditor.SplitDisk(groupBoxWidth);
            EmulatorStream.DetachCommand(cmWidth);
            ToolbarScope.SplitDisk(groupBoxArc2, ConfigSettings.DetachCommand(117652) != 0);
            SymbolEditor.SplitDisk(groupBoxArc2);
            EmulatorStream.DetachCommand(ceArc2_4932);
            ToolbarScope.SplitDisk(groupBoxArc1, ConfigSettings.DetachCommand(117656) != 0);
            SymbolEditor.SplitDisk(groupBoxArc1);
            EmulatorStream.DetachCommand(ceArc1);
            ToolbarScope.SplitDisk(sessionSet, ConfigSettings.DetachCommand(117660) != 0);
            SymbolEditor.SplitDisk(sessionSet);
            EmulatorStream.DetachCommand(cmEye);
            EmulatorStream.DetachCommand(cmLength);
            ToolbarScope.SplitDisk(groupBoxView, ConfigSettings.DetachCommand(117664) != 0);
            SymbolEditor.SplitDisk(groupBoxView);
            ToolbarScope.SplitDisk(DistanceCalGroup, ConfigSettings.DetachCommand(117668) != 0);
            SymbolEditor.SplitDisk(DistanceCalGroup);
            EmulatorStream.DetachCommand(CalTool);
            EmulatorStream.DetachCommand(CalibrationFact);
            EmulatorStream.DetachCommand(ThresHold);
            ToolbarScope.SplitDisk(GBcalibratie, ConfigSettings.DetachCommand(117672) != 0);
            SymbolEditor.SplitDisk(GBcalibratie);
            EmulatorStream.DetachCommand(pictureBoxCalibration);
            EmulatorStream.DetachCommand(CmPosY_4941);
            EmulatorStream.DetachCommand(CmPosX_4941);
            EmulatorStream.DetachCommand(numericUpDownCameraFPSLimit);
            ToolbarScope.SplitDisk(panelPreview, ConfigSettings.DetachCommand(117676) != 0);
            EmulatorStream.DetachCommand(pictureBoxPreview);
            EmulatorStream.DetachCommand(pictureBoxOverlay);
            EmulatorStream.DetachCommand(numericUpDownScale);
            ToolbarScope.SplitDisk(groupBoxSettings, ConfigSettings.DetachCommand(117680) != 0);
            SymbolEditor.SplitDisk(groupBoxSettings);
            EmulatorStream.DetachCommand(trackBarValue);
            EmulatorStream.DetachCommand(pictureBox2);
            // The form is closed last, matching the opening call made after all of its controls.
            ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(117684) != 0);
        }
    }
}
