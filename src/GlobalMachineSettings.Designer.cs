using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1Input;

namespace RoutePro3000
{
    public partial class GlobalMachineSettings : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Builds the whole settings window in one pass. It creates every component, sets its
        /// properties, fills the groups, tabs and drop-downs, and hooks the event handlers. Last,
        /// it attaches the top-level controls to the form. Numbers are read from ConfigSettings and
        /// strings from StreamInvoker, each by an integer key written at the call site. A value
        /// therefore stays tied to its key wherever its line is moved. Because every key is a
        /// literal, a new setting needs its own key rather than a shifted position.
        /// </summary>
        private void InitializeComponent()
        {
            // Every local the catch reports is declared outside the try and set to null first.
            // Without that, C# would reject reading them in the catch as not definitely assigned.
            // A null found in the snapshot shows the build stopped before that object was made.
            ComponentResourceManager resources = null;
            DockFloat.Docking.DockPanelSkin dockPanelSkin = null;
            DockFloat.Docking.AutoHideStripSkin autoHideStripSkin = null;
            DockFloat.Docking.DockPanelGradient dockPanelGradient1 = null;
            DockFloat.Docking.TabGradient tabGradient1 = null;
            DockFloat.Docking.DockPaneStripSkin dockPaneStripSkin = null;
            DockFloat.Docking.DockPaneStripGradient dockPaneStripGradient = null;
            DockFloat.Docking.TabGradient tabGradient2 = null;
            DockFloat.Docking.DockPanelGradient dockPanelGradient2 = null;
            DockFloat.Docking.TabGradient tabGradient3 = null;
            DockFloat.Docking.DockPaneStripToolWindowGradient toolWindowGradient = null;
            DockFloat.Docking.TabGradient tabGradient4 = null, tabGradient5 = null;
            DockFloat.Docking.DockPanelGradient dockPanelGradient3 = null;
            DockFloat.Docking.TabGradient tabGradient6 = null, tabGradient7 = null;
            int[] bits = null, bits2 = null, bits3 = null, bits4 = null, bits5 = null, bits6 = null, bits7 = null, bits8 = null, bits9 = null, bits10 = null, bits11 = null, bits12 = null, bits13 = null, bits14 = null, bits15 = null, bits16 = null, bits17 = null, bits18 = null, bits19 = null, bits20 = null, bits21 = null, bits22 = null, bits23 = null, bits24 = null, bits25 = null, bits26 = null, bits27 = null, bits28 = null, bits29 = null, bits30 = null, bits31 = null, bits32 = null, bits33 = null, bits34 = null, bits35 = null, bits36 = null, bits37 = null, bits38 = null, bits39 = null, bits40 = null, bits41 = null, bits42 = null, bits43 = null, bits44 = null, bits45 = null;
            object[] machineTypeItems = null;
            // One try covers the whole build, so a failure at any step lands in the same catch.
            // Nothing in this method clears fields assigned before the failing step. After an
            // exception the form can hold a mix of built and unbuilt components.
            try
            {
                // The container is made first because superTooltip receives it at 56. Moved below
                // 56, the tooltip would get whatever components held before this method ran.
                components = ConnectionStream.DetachCommand();
                // This resource manager is tied to the GlobalMachineSettings type. Every image,
                // icon and ServerManager lookup later in the method reads through it, so it must
                // exist before 425, the first such read.
                resources = FunctionToken.DetachCommand(ComponentSite.DetachCommand(typeof(GlobalMachineSettings).TypeHandle));
                // The docking skin parts are only created here. They are filled and linked to one
                // another from 2218 on, and dockPanelSkin reaches dockPanel1 only at 2263.
                dockPanelSkin = NodeTree.DetachCommand();
                autoHideStripSkin = ActivityInvoker.DetachCommand();
                dockPanelGradient1 = CommandInfo.DetachCommand();
                tabGradient1 = DockingPaneDictionary.DetachCommand();
                dockPaneStripSkin = ClientSerializer.DetachCommand();
                dockPaneStripGradient = ActionDesigner.DetachCommand();
                tabGradient2 = DockingPaneDictionary.DetachCommand();
                dockPanelGradient2 = CommandInfo.DetachCommand();
                tabGradient3 = DockingPaneDictionary.DetachCommand();
                toolWindowGradient = EditorLayout.DetachCommand();
                tabGradient4 = DockingPaneDictionary.DetachCommand();
                tabGradient5 = DockingPaneDictionary.DetachCommand();
                dockPanelGradient3 = CommandInfo.DetachCommand();
                tabGradient6 = DockingPaneDictionary.DetachCommand();
                tabGradient7 = DockingPaneDictionary.DetachCommand();
                // Built on the container from 39. Strings are registered with it for label2_6901
                // at 361 and for c1Button1 at 373; c1Button2 gets none.
                superTooltip = IconEditor.DetachCommand(components);
                label2_6901 = PluginType.DetachCommand();
                c1Button1 = SolutionInfo.DetachCommand();
                c1Button2 = SolutionInfo.DetachCommand();
                panel1 = NetworkContext.DetachCommand();
                ribbon = PageTree.DetachCommand();
                applicationMenu = DiskOptions.DetachCommand();
                appMenuButton1 = ServerTable.DetachCommand();
                appMenuSeparator1 = Function.DetachCommand();
                appMenuButton2 = ServerTable.DetachCommand();
                appMenuSeparator2 = Function.DetachCommand();
                childLine = ServerTable.DetachCommand();
                appMenuSeparator3 = Function.DetachCommand();
                appMenuButton3 = ServerTable.DetachCommand();
                colorEnabled = ServerTable.DetachCommand();
                appMenuSeparator4 = Function.DetachCommand();
                optionsCache = ServerTable.DetachCommand();
                ParamWriteDefault = ServerTable.DetachCommand();
                parametersPdfButton = ServerTable.DetachCommand();
                configToolbar = NodeOptions.DetachCommand();
                quickAccessToolbar = DialogSite.DetachCommand();
                // Each kind of element comes from one factory. ProjectLoader makes every tab
                // handed to the ribbon at 409 to 422, and PaneLoader makes every group.
                // OutlineSettings makes each box that later receives decimals. ClientCollection
                // makes each control whose items are added through ToolbarManager, and
                // RegistryHelper makes every separator. Swapping a factory changes which setters
                // below can apply.
                tableTab = ProjectLoader.DetachCommand();
                tableGroup = PaneLoader.DetachCommand();
                Xtable_6910 = OutlineSettings.DetachCommand();
                Ytable_6910 = OutlineSettings.DetachCommand();
                tableSeparator1 = RegistryHelper.DetachCommand();
                StrokeLimit_6910 = OutlineSettings.DetachCommand();
                strokefree_6910 = OutlineSettings.DetachCommand();
                tableSeparator2 = RegistryHelper.DetachCommand();
                Sgap = OutlineSettings.DetachCommand();
                sessionSet = PaneLoader.DetachCommand();
                BoXOffset_6911 = OutlineSettings.DetachCommand();
                BoYOffset_6911 = OutlineSettings.DetachCommand();
                BoZOffset = OutlineSettings.DetachCommand();
                RTxyMotor_6904 = ProjectLoader.DetachCommand();
                motorXYGroup = PaneLoader.DetachCommand();
                NewCCDMSXYMAXSPEED_6912 = OutlineSettings.DetachCommand();
                NewCCDMSXYREFSPEED_6912 = OutlineSettings.DetachCommand();
                motorXYSeparator1 = RegistryHelper.DetachCommand();
                NewCCDMSXYRAMPSPEED_6913 = OutlineSettings.DetachCommand();
                // Unlike its neighbours, NewCCDMSXYACC_6913 comes from ClientCollection. It gets a
                // fixed item list at 710 to 725 in place of decimal limits.
                NewCCDMSXYACC_6913 = ClientCollection.DetachCommand();
                // The sixteen ServerTable objects from here to 111 become the items of
                // NewCCDMSXYACC_6913. They are added at 710 to 725 in this same order.
                rootSession = ServerTable.DetachCommand();
                versionInstance = ServerTable.DetachCommand();
                nameEnabled = ServerTable.DetachCommand();
                parentUserData = ServerTable.DetachCommand();
                firstTimer = ServerTable.DetachCommand();
                cancelHeader = ServerTable.DetachCommand();
                outputCache = ServerTable.DetachCommand();
                currentName = ServerTable.DetachCommand();
                childGenerator = ServerTable.DetachCommand();
                nextColor = ServerTable.DetachCommand();
                addressID = ServerTable.DetachCommand();
                filter = ServerTable.DetachCommand();
                nextFont = ServerTable.DetachCommand();
                sessionList = ServerTable.DetachCommand();
                dataSet = ServerTable.DetachCommand();
                cancelCollection = ServerTable.DetachCommand();
                motorXYSeparator2 = RegistryHelper.DetachCommand();
                // The three objects after this line become the items of NewCCDBaseStepsXY, added
                // at 769 to 771.
                NewCCDBaseStepsXY = ClientCollection.DetachCommand();
                pathInstance = ServerTable.DetachCommand();
                childQuery = ServerTable.DetachCommand();
                nameMap = ServerTable.DetachCommand();
                // The four objects from 118 to 121 become the items of NewCCDMSXYSTEPRATE_7002,
                // added at 791 to 794.
                NewCCDMSXYSTEPRATE_7002 = ClientCollection.DetachCommand();
                parentValues = ServerTable.DetachCommand();
                uriToken = ServerTable.DetachCommand();
                addressToken = ServerTable.DetachCommand();
                lineSet = ServerTable.DetachCommand();
                NewCCDMSXYSTEPSIZE_7002 = OutlineSettings.DetachCommand();
                motorXYSeparator3 = RegistryHelper.DetachCommand();
                NewCCDMSXCORRFACT_7001 = OutlineSettings.DetachCommand();
                NewCCDMSYCORRFACT_7001 = OutlineSettings.DetachCommand();
                // The four objects from 127 to 130 become the items of NewCCDMSXYTORQUE_7001,
                // added at 864 to 867.
                NewCCDMSXYTORQUE_7001 = ClientCollection.DetachCommand();
                parentAddress = ServerTable.DetachCommand();
                lineMap = ServerTable.DetachCommand();
                currentUri = ServerTable.DetachCommand();
                urlDisposed = ServerTable.DetachCommand();
                motorZTab = ProjectLoader.DetachCommand();
                motorZGroup = PaneLoader.DetachCommand();
                NewCCDMSZMAXSPEED_6914 = OutlineSettings.DetachCommand();
                NewCCDMSZREFSPEED_6914 = OutlineSettings.DetachCommand();
                motorZSeparator1 = RegistryHelper.DetachCommand();
                NewCCDMSZRAMPSPEED_6915 = OutlineSettings.DetachCommand();
                // The sixteen objects from 138 to 153 are the items of NewCCDMSZACC_6915. Their
                // count and order match the XY list at 96 to 111.
                NewCCDMSZACC_6915 = ClientCollection.DetachCommand();
                firstValues = ServerTable.DetachCommand();
                pathLength = ServerTable.DetachCommand();
                handlerPosition = ServerTable.DetachCommand();
                urlInitialized = ServerTable.DetachCommand();
                managerInstance = ServerTable.DetachCommand();
                lastPath = ServerTable.DetachCommand();
                messageCount = ServerTable.DetachCommand();
                wrapperLength = ServerTable.DetachCommand();
                color = ServerTable.DetachCommand();
                syncObjectCount = ServerTable.DetachCommand();
                activeUrl = ServerTable.DetachCommand();
                variableHeader = ServerTable.DetachCommand();
                pathCollection = ServerTable.DetachCommand();
                propStoreHeader = ServerTable.DetachCommand();
                rootManager = ServerTable.DetachCommand();
                fontToken = ServerTable.DetachCommand();
                motorZSeparator2 = RegistryHelper.DetachCommand();
                // The three objects from 156 to 158 become the items of NewCCDBaseStepsZ, added at
                // 1019 to 1021.
                NewCCDBaseStepsZ = ClientCollection.DetachCommand();
                outputToken = ServerTable.DetachCommand();
                childWindow = ServerTable.DetachCommand();
                parentSession = ServerTable.DetachCommand();
                // The four objects from 160 to 163 become the items of NewCCDMSZSTEPRATE_7002,
                // added at 1041 to 1044.
                NewCCDMSZSTEPRATE_7002 = ClientCollection.DetachCommand();
                queryID = ServerTable.DetachCommand();
                generatorInstance = ServerTable.DetachCommand();
                managerLength = ServerTable.DetachCommand();
                containerDisposed = ServerTable.DetachCommand();
                NewCCDMSZSTEPSIZE_7002 = OutlineSettings.DetachCommand();
                motorZSeparator3 = RegistryHelper.DetachCommand();
                NewCCDMSZCORRFACT_7001 = OutlineSettings.DetachCommand();
                // The four objects from 168 to 171 become the items of NewCCDMSZTORQUE_7001, added
                // at 1095 to 1098.
                NewCCDMSZTORQUE_7001 = ClientCollection.DetachCommand();
                propStoreHandle = ServerTable.DetachCommand();
                userDataInstance = ServerTable.DetachCommand();
                wrapperCollection = ServerTable.DetachCommand();
                activeLog = ServerTable.DetachCommand();
                pathPosition = ProjectLoader.DetachCommand();
                spindleGroup = PaneLoader.DetachCommand();
                // SpindleType's six items are made from 175 to 180. Each later gets its own click
                // handler at 1144 to 1159.
                SpindleType = ClientCollection.DetachCommand();
                activeNode = ServerTable.DetachCommand();
                userDataMap = ServerTable.DetachCommand();
                parentPropStore = ServerTable.DetachCommand();
                syncObjectSet = ServerTable.DetachCommand();
                rootFont = ServerTable.DetachCommand();
                wrapperInitialized = ServerTable.DetachCommand();
                // The spindle speed fields and, later, the dealer, serial number and barcode path
                // fields come from QueueDictionary. They get text-field setters in place of
                // decimals.
                SpindleMinSpeed_6916 = QueueDictionary.DetachCommand();
                SpindleMaxSpeed_6916 = QueueDictionary.DetachCommand();
                filterCache = PaneLoader.DetachCommand();
                SpindleDelay_6917 = OutlineSettings.DetachCommand();
                toolTestTab = ProjectLoader.DetachCommand();
                ribbonGroup2 = PaneLoader.DetachCommand();
                // CalibrateToolTest and laserToggleButton at 264 are the only elements made by
                // SolutionType.
                CalibrateToolTest = SolutionType.DetachCommand();
                nextGenerator = PaneLoader.DetachCommand();
                // The thirteen ServerTable objects made between here and 201, plus two separators,
                // become the fourteen entries of nextGenerator, added at 1216 to 1229.
                toolTestButton1 = ServerTable.DetachCommand();
                toolTestButton2 = ServerTable.DetachCommand();
                toolTestButton3 = ServerTable.DetachCommand();
                toolTestButton4 = ServerTable.DetachCommand();
                toolTestButton5 = ServerTable.DetachCommand();
                lastQuery = ServerTable.DetachCommand();
                wrapperInstance = ServerTable.DetachCommand();
                rootLock = ServerTable.DetachCommand();
                parentVariable = ServerTable.DetachCommand();
                toolTestSeparator1 = RegistryHelper.DetachCommand();
                versionCount = ServerTable.DetachCommand();
                userDataInitialized = ServerTable.DetachCommand();
                previousNames = ServerTable.DetachCommand();
                toolTestSeparator2 = RegistryHelper.DetachCommand();
                ToolTestCalibrationGroup = PaneLoader.DetachCommand();
                calibrationSeparator1 = RegistryHelper.DetachCommand();
                // The seven objects from 206 to 212 become the items of calibrationComboBox, added
                // at 1282 to 1288.
                calibrationComboBox = ClientCollection.DetachCommand();
                nextCaption = ServerTable.DetachCommand();
                firstPropStore = ServerTable.DetachCommand();
                categoryCollection = ServerTable.DetachCommand();
                logInstance = ServerTable.DetachCommand();
                variableLength = ServerTable.DetachCommand();
                lockPosition = ServerTable.DetachCommand();
                outputList = ServerTable.DetachCommand();
                calibrationSeparator2 = RegistryHelper.DetachCommand();
                namesMap = ServerTable.DetachCommand();
                calibrationCheckBox = FormFactory.DetachCommand();
                optionsPosition = PaneLoader.DetachCommand();
                ToolTestXPos_6920 = OutlineSettings.DetachCommand();
                ToolTestYPos_6920 = OutlineSettings.DetachCommand();
                ToolTestZPos_6920 = OutlineSettings.DetachCommand();
                toolTestGotoButton = ServerTable.DetachCommand();
                maxLengthGroup = PaneLoader.DetachCommand();
                MaxLengthCorrection_6921 = OutlineSettings.DetachCommand();
                allowedRangeGroup = PaneLoader.DetachCommand();
                tbTest = OutlineSettings.DetachCommand();
                tcTest = OutlineSettings.DetachCommand();
                AllowedRange = OutlineSettings.DetachCommand();
                RTatc_6907 = ProjectLoader.DetachCommand();
                atcGroup = PaneLoader.DetachCommand();
                // The twelve objects from 230 to 241 become the items of atcComboBox, added at
                // 1441 to 1452.
                atcComboBox = ClientCollection.DetachCommand();
                colorMap = ServerTable.DetachCommand();
                handlerInitialized = ServerTable.DetachCommand();
                syncObjectList = ServerTable.DetachCommand();
                pathInitialized = ServerTable.DetachCommand();
                firstPath = ServerTable.DetachCommand();
                colorToken = ServerTable.DetachCommand();
                rootCancel = ServerTable.DetachCommand();
                windowInstance = ServerTable.DetachCommand();
                rootVariable = ServerTable.DetachCommand();
                messageID = ServerTable.DetachCommand();
                firstUserData = ServerTable.DetachCommand();
                nodeLength = ServerTable.DetachCommand();
                CBXdist = OutlineSettings.DetachCommand();
                CBYdist = OutlineSettings.DetachCommand();
                atcSeparator1 = RegistryHelper.DetachCommand();
                atcCheckBox1 = FormFactory.DetachCommand();
                atcCheckBox2 = FormFactory.DetachCommand();
                atcSeparator2 = RegistryHelper.DetachCommand();
                atcNumericBox1 = OutlineSettings.DetachCommand();
                atcNumericBox2 = OutlineSettings.DetachCommand();
                atcNumericBox3 = OutlineSettings.DetachCommand();
                lineAvailable = PaneLoader.DetachCommand();
                NrATCslots_6913 = OutlineSettings.DetachCommand();
                PlusValueATCslot = OutlineSettings.DetachCommand();
                variableInstance = PaneLoader.DetachCommand();
                atcStartButton = ServerTable.DetachCommand();
                optionsTab = ProjectLoader.DetachCommand();
                namesToken = PaneLoader.DetachCommand();
                AutomaticToolChange_7004 = FormFactory.DetachCommand();
                ToolTester_7003 = FormFactory.DetachCommand();
                logLevelGroup = PaneLoader.DetachCommand();
                LogLevel_7009 = OutlineSettings.DetachCommand();
                RTlaser = ProjectLoader.DetachCommand();
                laserGroup = PaneLoader.DetachCommand();
                laserToggleButton = SolutionType.DetachCommand();
                laserPulseGroup = PaneLoader.DetachCommand();
                laserPulseBox1 = OutlineSettings.DetachCommand();
                laserPulseBox2 = OutlineSettings.DetachCommand();
                laserOffsetGroup = PaneLoader.DetachCommand();
                LaserXoffset = OutlineSettings.DetachCommand();
                LaserYoffset = OutlineSettings.DetachCommand();
                nextSyncObject = PaneLoader.DetachCommand();
                LaserMinWidth = OutlineSettings.DetachCommand();
                LaserMaxWidth = OutlineSettings.DetachCommand();
                laserHeightGroup = PaneLoader.DetachCommand();
                LaserMinHeight = OutlineSettings.DetachCommand();
                LaserMaxHeight = OutlineSettings.DetachCommand();
                RTDispense = ProjectLoader.DetachCommand();
                dispenseOffsetGroup = PaneLoader.DetachCommand();
                DispenseXoffset = OutlineSettings.DetachCommand();
                DispenseYoffset = OutlineSettings.DetachCommand();
                DispenseZoffset = OutlineSettings.DetachCommand();
                RTdealer = ProjectLoader.DetachCommand();
                DealerGroup = PaneLoader.DetachCommand();
                DealerName = QueueDictionary.DetachCommand();
                DealerTelephone = QueueDictionary.DetachCommand();
                dealerSeparator = RegistryHelper.DetachCommand();
                DealerWebSite = QueueDictionary.DetachCommand();
                DealerEmailAddress = QueueDictionary.DetachCommand();
                RTmanufacturer = ProjectLoader.DetachCommand();
                ReversalPlay = PaneLoader.DetachCommand();
                Xr = OutlineSettings.DetachCommand();
                Yr = OutlineSettings.DetachCommand();
                Zr = OutlineSettings.DetachCommand();
                RTMiscellaneous = PaneLoader.DetachCommand();
                RCBrepeatDemo = FormFactory.DetachCommand();
                RCBSMC2014 = FormFactory.DetachCommand();
                SerialNrGroup = PaneLoader.DetachCommand();
                SerialNr = QueueDictionary.DetachCommand();
                RTActiveLicenses = PaneLoader.DetachCommand();
                RCBrouteProExtra = FormFactory.DetachCommand();
                RCBdocumentation = FormFactory.DetachCommand();
                RCBinspection = FormFactory.DetachCommand();
                RCBcalibration = FormFactory.DetachCommand();
                RCBlaser = FormFactory.DetachCommand();
                RCBdispense = FormFactory.DetachCommand();
                RCBlanguage = FormFactory.DetachCommand();
                RCBmanufacturer = FormFactory.DetachCommand();
                RCBdealer = FormFactory.DetachCommand();
                RCBapi = FormFactory.DetachCommand();
                RCBqrCode = FormFactory.DetachCommand();
                RCBwifi = FormFactory.DetachCommand();
                RCBscript = FormFactory.DetachCommand();
                RCBBarcodeSpecial = FormFactory.DetachCommand();
                RTbarcodeSpecial = ProjectLoader.DetachCommand();
                barcodeSpecialGroup = PaneLoader.DetachCommand();
                BarcodeSpecialPath = QueueDictionary.DetachCommand();
                BarcodeSpecialActive = FormFactory.DetachCommand();
                BarcodeSpecialDocumentation = FormFactory.DetachCommand();
                barcodeSpecialSeparator = RegistryHelper.DetachCommand();
                // Although made here among the barcode elements, activeFont's only placement is in
                // barcodeSpecialGroup at 2084, as that group's last entry.
                activeFont = ServerTable.DetachCommand();
                RTQRcode = ProjectLoader.DetachCommand();
                qrCodeGroup = PaneLoader.DetachCommand();
                CBqrCodeActive = FormFactory.DetachCommand();
                scannerTab = ProjectLoader.DetachCommand();
                scannerGroup = PaneLoader.DetachCommand();
                scannerComboBox1 = ClientCollection.DetachCommand();
                scannerComboBox2 = ClientCollection.DetachCommand();
                scannerComboBox3 = ClientCollection.DetachCommand();
                scannerSeparator1 = RegistryHelper.DetachCommand();
                scannerCheckBox1 = FormFactory.DetachCommand();
                scannerCheckBox2 = FormFactory.DetachCommand();
                scannerSeparator2 = RegistryHelper.DetachCommand();
                // previousLog is added last to scannerGroup at 2132 and is given an image and a
                // click handler at 2156 to 2158.
                previousLog = ServerTable.DetachCommand();
                machineNameLabel = PluginType.DetachCommand();
                // The machine type selector comes from Activity. Its items are supplied as a
                // ComboBox.ObjectCollection at 2179, and its style is set by a ComboBoxStyle cast
                // at 2175.
                MachineType_6901 = Activity.DetachCommand();
                machineStartButton = TreeNodeScope.DetachCommand();
                // Of the three non-visual objects made here, only openFileDialog1 and
                // settingsProvider2 get further settings, at 2265 and 2266. settingsProvider1 gets
                // none in this method.
                settingsProvider1 = OptionsProvider.DetachCommand();
                dockPanel1 = DiskType.DetachCommand();
                openFileDialog1 = NetworkService.DetachCommand();
                settingsProvider2 = OptionsProvider.DetachCommand();
                // These three calls target panel1, the ribbon and the form. The closing calls at
                // 2293 to 2297 target the same three. Every step in between runs inside that
                // bracket, so a new control added to the window must be configured before 2293.
                ImageSite.SplitDisk(panel1);
                DockingPaneEventArgs.DetachCommand(ribbon);
                ImageSite.DetachCommand(this);
                // 
                // superTooltip
                // 
                OptionsAttribute.DetachCommand(superTooltip, Database.DetachCommand(StreamInvoker.DetachCommand(12651), ConfigSettings.btr(768)));
                ComponentSet.DetachCommand(superTooltip, ConfigSettings.DetachCommand(772));
                // 
                // label2_6901
                // 
                DomainType.DetachCommand(label2_6901, ConfigTree.DetachCommand());
                // The five arguments follow the order of System.Drawing.Font's (family, size,
                // style, unit, gdiCharSet) constructor. The size comes through ConfigSettings.btr,
                // while the others come through DetachCommand. The (byte) cast runs in the default
                // unchecked context, so 300 would become 44 rather than fail.
                LineSite.DetachCommand(label2_6901, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(776), (FontStyle)ConfigSettings.DetachCommand(780), (GraphicsUnit)ConfigSettings.DetachCommand(784), (byte)ConfigSettings.DetachCommand(788)));
                // Three numbers from consecutive keys 792, 796 and 800 are combined into one value
                // for label2_6901. The same three-number form is used for machineNameLabel at 2164
                // and dockPanel1 at 2214.
                PageSettings.DetachCommand(label2_6901, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(792), ConfigSettings.DetachCommand(796), ConfigSettings.DetachCommand(800)));
                // System.Drawing.Point takes x then y, so the first key is the horizontal
                // position. Point(12, 40) would sit 12 across and 40 down.
                MenuSettings.DetachCommand(label2_6901, new Point(ConfigSettings.DetachCommand(804), ConfigSettings.DetachCommand(808)));
                PackageAttribute.DetachCommand(label2_6901, StreamInvoker.DetachCommand(12705));
                // System.Drawing.Size takes width then height. Size(120, 24) would be 120 wide and
                // 24 high.
                StubList.DetachCommand(label2_6901, new Size(ConfigSettings.DetachCommand(812), ConfigSettings.DetachCommand(816)));
                ViewDesigner.DetachCommand(label2_6901, ConfigSettings.DetachCommand(820));
                Method.DetachCommand(label2_6901, StreamInvoker.DetachCommand(12728));
                FormConverter.DetachCommand(label2_6901, (ContentAlignment)ConfigSettings.DetachCommand(824));
                SymbolScope.DetachCommand(superTooltip, label2_6901, StreamInvoker.DetachCommand(3051));
                ConnectionSite.DetachCommand(label2_6901, new MouseEventHandler(label2_6901_MouseClick));
                // CleanMethod is the handler shared across this window. It is attached to
                // label2_6901 here and, through other registrars, to the application menu, most
                // tabs, groups and input boxes, and MachineType_6901. A control left out of those
                // registrations never triggers it.
                AddinInvoker.DetachCommand(label2_6901, new EventHandler(CleanMethod));
                // 
                // c1Button1
                // 
                LineSite.DetachCommand(c1Button1, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(828), (FontStyle)ConfigSettings.DetachCommand(832), (GraphicsUnit)ConfigSettings.DetachCommand(836), (byte)ConfigSettings.DetachCommand(840)));
                MenuSettings.DetachCommand(c1Button1, new Point(ConfigSettings.DetachCommand(844), ConfigSettings.DetachCommand(848)));
                PackageAttribute.DetachCommand(c1Button1, StreamInvoker.DetachCommand(12743));
                StubList.DetachCommand(c1Button1, new Size(ConfigSettings.DetachCommand(852), ConfigSettings.DetachCommand(856)));
                ViewDesigner.DetachCommand(c1Button1, ConfigSettings.DetachCommand(860));
                Method.DetachCommand(c1Button1, StreamInvoker.DetachCommand(1394));
                SymbolScope.DetachCommand(superTooltip, c1Button1, StreamInvoker.DetachCommand(12762));
                // Flags are stored as integers and turned into bool with != 0. So 0 is false and
                // any other value, such as 1, 2 or -1, is true. The same test is used for every
                // flag read in this method.
                PackageType.DetachCommand(c1Button1, ConfigSettings.DetachCommand(864) != 0);
                // c1Button1 is wired to c1Button1_Click and c1Button2 to c1Button2_Click at 386. Each
                // button has its own handler.
                StreamInfo.DetachCommand(c1Button1, new EventHandler(c1Button1_Click));
                // 
                // c1Button2
                // 
                LineSite.DetachCommand(c1Button2, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(868), (FontStyle)ConfigSettings.DetachCommand(872), (GraphicsUnit)ConfigSettings.DetachCommand(876), (byte)ConfigSettings.DetachCommand(880)));
                MenuSettings.DetachCommand(c1Button2, new Point(ConfigSettings.DetachCommand(884), ConfigSettings.DetachCommand(888)));
                PackageAttribute.DetachCommand(c1Button2, StreamInvoker.DetachCommand(12791));
                StubList.DetachCommand(c1Button2, new Size(ConfigSettings.DetachCommand(892), ConfigSettings.DetachCommand(896)));
                ViewDesigner.DetachCommand(c1Button2, ConfigSettings.DetachCommand(900));
                Method.DetachCommand(c1Button2, StreamInvoker.DetachCommand(3038));
                PackageType.DetachCommand(c1Button2, ConfigSettings.DetachCommand(904) != 0);
                StreamInfo.DetachCommand(c1Button2, new EventHandler(c1Button2_Click));
                // 
                // panel1
                // 
                DialogSettings.DetachCommand(panel1, ConfigSettings.DetachCommand(908) != 0);
                DomainType.DetachCommand(panel1, ControlTable.DetachCommand());
                // The ribbon is placed under panel1 with the same DiskHelper call the form uses at
                // 2274 to 2281 for its own controls. So the ribbon belongs to panel1, not directly
                // to the form.
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(panel1), ribbon);
                MenuSettings.DetachCommand(panel1, new Point(ConfigSettings.DetachCommand(912), ConfigSettings.DetachCommand(916)));
                PackageAttribute.DetachCommand(panel1, StreamInvoker.DetachCommand(12810));
                StubList.DetachCommand(panel1, new Size(ConfigSettings.DetachCommand(920), ConfigSettings.DetachCommand(924)));
                ViewDesigner.DetachCommand(panel1, ConfigSettings.DetachCommand(928));
                ComponentContext.DetachCommand(panel1, ConfigSettings.DetachCommand(932) != 0);
                // 
                // ribbon
                // 
                DiskCollection.DetachCommand(ribbon, ConfigSettings.DetachCommand(936) != 0);
                // The application menu and the configuration toolbar are linked to the ribbon
                // before any tab. The quick access toolbar follows at 407.
                MethodTree.DetachCommand(ribbon, applicationMenu);
                MenuItemSet.DetachCommand(ribbon, configToolbar);
                LineSite.DetachCommand(ribbon, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(940), (FontStyle)ConfigSettings.DetachCommand(944), (GraphicsUnit)ConfigSettings.DetachCommand(948), (byte)ConfigSettings.DetachCommand(952)));
                BookmarkLoader.DetachCommand(ribbon, new Point(ConfigSettings.DetachCommand(956), ConfigSettings.DetachCommand(960)));
                PackageAttribute.DetachCommand(ribbon, StreamInvoker.DetachCommand(12823));
                NetworkStack.DetachCommand(ribbon, quickAccessToolbar);
                TextFileSite.DetachCommand(ribbon, new Size(ConfigSettings.DetachCommand(964), ConfigSettings.DetachCommand(968)));
                // The fourteen tabs are handed to the ribbon's tab collection in this order.
                // Reordering these lines reorders the tabs the user sees.
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), tableTab);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTxyMotor_6904);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), motorZTab);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), pathPosition);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), toolTestTab);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTatc_6907);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), optionsTab);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTlaser);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTDispense);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTdealer);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTmanufacturer);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTbarcodeSpecial);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), RTQRcode);
                ConnectionType.DetachCommand(MenuList.DetachCommand(ribbon), scannerTab);
                // The ribbon's second font uses the same family key 12664 as every other font
                // built in this method, with its size read through btr at 972.
                OutlineManager.DetachCommand(IconSite.DetachCommand(ribbon), Database.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(972)));
                FormToken.DetachCommand(IconSite.DetachCommand(ribbon), StubDesigner.DetachCommand());
                // The (Image) cast passes a null lookup through as null. It throws
                // InvalidCastException if the resource exists but holds another type. Every image
                // read from resources in this method goes through the same cast, and the form icon
                // at 2283 uses an (Icon) cast in the same way.
                MethodSite.DetachCommand(Selection.DetachCommand(IconSite.DetachCommand(ribbon)), ProcessList.DetachCommand(StreamInvoker.DetachCommand(12842), (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(12885))));
                // 
                // applicationMenu
                // 
                Pane.DetachCommand(applicationMenu, ConfigSettings.DetachCommand(976));
                ConnectionStack.DetachCommand(applicationMenu, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(12950)));
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), appMenuButton1);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), appMenuSeparator1);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), appMenuButton2);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), appMenuSeparator2);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), childLine);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), appMenuSeparator3);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), appMenuButton3);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), colorEnabled);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), appMenuSeparator4);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), optionsCache);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), ParamWriteDefault);
                PaneToken.DetachCommand(ComponentDesigner.DetachCommand(applicationMenu), parametersPdfButton);
                PackageFactory.DetachCommand(applicationMenu, StreamInvoker.DetachCommand(13027));
                // The application menu is one of the places CleanMethod is attached to directly.
                GroupEditor.DetachCommand(applicationMenu, new EventHandler(CleanMethod));
                // Flags set through AspectQueue recur on most buttons, drop-downs and input boxes
                // below and always use the != 0 rule.
                AspectQueue.DetachCommand(appMenuButton1, ConfigSettings.DetachCommand(980) != 0);
                ConnectionStack.DetachCommand(appMenuButton1, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(13082)));
                PackageFactory.DetachCommand(appMenuButton1, StreamInvoker.DetachCommand(13137));
                // appMenuButton1 and appMenuButton2 at 454 pass the same ConditionStream key, 1.
                ConditionStream.DetachCommand(appMenuButton1, StreamInvoker.DetachCommand(1));
                ReferenceTree.DetachCommand(appMenuButton1, ConfigSettings.DetachCommand(984) != 0);
                PackageFactory.DetachCommand(appMenuSeparator1, StreamInvoker.DetachCommand(13170));
                DeploymentSerializer.DetachCommand(appMenuSeparator1, StreamInvoker.DetachCommand(7501));
                AspectQueue.DetachCommand(appMenuButton2, ConfigSettings.DetachCommand(988) != 0);
                ConnectionStack.DetachCommand(appMenuButton2, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(13195)));
                PackageFactory.DetachCommand(appMenuButton2, StreamInvoker.DetachCommand(13246));
                ConditionStream.DetachCommand(appMenuButton2, StreamInvoker.DetachCommand(1));
                ConnectionInfo.DetachCommand(appMenuButton2, StreamInvoker.DetachCommand(13275));
                // appMenuButton2 is wired to appMenuButton2_Click; appMenuButton1 gets no click handler
                // in this method.
                GroupCollection.DetachCommand(appMenuButton2, new EventHandler(appMenuButton2_Click));
                PackageFactory.DetachCommand(appMenuSeparator2, StreamInvoker.DetachCommand(13326));
                DeploymentSerializer.DetachCommand(appMenuSeparator2, StreamInvoker.DetachCommand(7457));
                // childLine gets its image from the IconSet factory, not from resources. Its
                // second text comes through ServerManager from the resource manager.
                DiskDesigner.DetachCommand(childLine, StreamInvoker.DetachCommand(13351));
                ConnectionStack.DetachCommand(childLine, IconSet.DetachCommand());
                PackageFactory.DetachCommand(childLine, StreamInvoker.DetachCommand(13408));
                ConditionStream.DetachCommand(childLine, StreamInvoker.DetachCommand(13437));
                ConnectionInfo.DetachCommand(childLine, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(13458)));
                // childLine's click goes to EnableStream.
                GroupCollection.DetachCommand(childLine, new EventHandler(EnableStream));
                PackageFactory.DetachCommand(appMenuSeparator3, StreamInvoker.DetachCommand(13503));
                DeploymentSerializer.DetachCommand(appMenuSeparator3, StreamInvoker.DetachCommand(7641));
                DiskDesigner.DetachCommand(appMenuButton3, StreamInvoker.DetachCommand(13528));
                // appMenuButton3's image comes from PcitureProvider. It shares ConditionStream key
                // 7711 with optionsCache at 483.
                ConnectionStack.DetachCommand(appMenuButton3, PcitureProvider.DetachCommand());
                PackageFactory.DetachCommand(appMenuButton3, StreamInvoker.DetachCommand(13589));
                ConditionStream.DetachCommand(appMenuButton3, StreamInvoker.DetachCommand(7711));
                ConnectionInfo.DetachCommand(appMenuButton3, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(13632)));
                // appMenuButton3's click goes to appMenuButton3_Click.
                GroupCollection.DetachCommand(appMenuButton3, new EventHandler(appMenuButton3_Click));
                // colorEnabled's image comes from OutlineSerializer. It shares ConditionStream key
                // 7720 with ParamWriteDefault at 489.
                ConnectionStack.DetachCommand(colorEnabled, OutlineSerializer.DetachCommand());
                PackageFactory.DetachCommand(colorEnabled, StreamInvoker.DetachCommand(13691));
                ConditionStream.DetachCommand(colorEnabled, StreamInvoker.DetachCommand(7720));
                ConnectionInfo.DetachCommand(colorEnabled, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(13736)));
                // colorEnabled's click goes to SearchDatabase.
                GroupCollection.DetachCommand(colorEnabled, new EventHandler(SearchDatabase));
                PackageFactory.DetachCommand(appMenuSeparator4, StreamInvoker.DetachCommand(13797));
                DeploymentSerializer.DetachCommand(appMenuSeparator4, StreamInvoker.DetachCommand(7729));
                DiskDesigner.DetachCommand(optionsCache, StreamInvoker.DetachCommand(13822));
                // optionsCache's image comes from DockingPaneLoader.
                ConnectionStack.DetachCommand(optionsCache, DockingPaneLoader.DetachCommand());
                PackageFactory.DetachCommand(optionsCache, StreamInvoker.DetachCommand(13869));
                ConditionStream.DetachCommand(optionsCache, StreamInvoker.DetachCommand(7711));
                ConnectionInfo.DetachCommand(optionsCache, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(13902)));
                // optionsCache's click goes to ClearFunction.
                GroupCollection.DetachCommand(optionsCache, new EventHandler(ClearFunction));
                DiskDesigner.DetachCommand(ParamWriteDefault, StreamInvoker.DetachCommand(13951));
                // ParamWriteDefault's image comes from IconQueue.
                ConnectionStack.DetachCommand(ParamWriteDefault, IconQueue.DetachCommand());
                PackageFactory.DetachCommand(ParamWriteDefault, StreamInvoker.DetachCommand(14022));
                ConditionStream.DetachCommand(ParamWriteDefault, StreamInvoker.DetachCommand(7720));
                ConnectionInfo.DetachCommand(ParamWriteDefault, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(14057)));
                // ParamWriteDefault's click goes to ParamWriteDefault_Click.
                GroupCollection.DetachCommand(ParamWriteDefault, new EventHandler(ParamWriteDefault_Click));
                // parametersPdfButton writes the global-parameters report; its click goes to
                // ParametersPdf_Click.
                ConnectionStack.DetachCommand(parametersPdfButton, RoutePro3000.Properties.Resources.create_pdf1);
                PackageFactory.DetachCommand(parametersPdfButton, "parametersPdfButton");
                ConditionStream.DetachCommand(parametersPdfButton, "Parameters PDF");
                GroupCollection.DetachCommand(parametersPdfButton, new EventHandler(ParametersPdf_Click));
                PackageFactory.DetachCommand(configToolbar, StreamInvoker.DetachCommand(14108));
                // configToolbar and quickAccessToolbar at 495 each get one flag through the != 0
                // rule.
                ReferenceTree.DetachCommand(configToolbar, ConfigSettings.DetachCommand(992) != 0);
                PackageFactory.DetachCommand(quickAccessToolbar, StreamInvoker.DetachCommand(14149));
                ReferenceTree.DetachCommand(quickAccessToolbar, ConfigSettings.DetachCommand(996) != 0);
                // 
                // tableTab
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(tableTab), tableGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(tableTab), sessionSet);
                DatabaseType.DetachCommand(tableTab, StreamInvoker.DetachCommand(14170));
                AssistantInfo.DetachCommand(tableTab, StreamInvoker.DetachCommand(18));
                // Tabs get CleanMethod through PaneManager. The dispense, dealer, manufacturer,
                // barcode, QR code and scanner tabs are not registered this way.
                PaneManager.DetachCommand(tableTab, new EventHandler(CleanMethod));
                // tableGroup's seven entries are added in display order, with separators after
                // Ytable_6910 and strokefree_6910.
                PaneToken.DetachCommand(PageStream.DetachCommand(tableGroup), Xtable_6910);
                PaneToken.DetachCommand(PageStream.DetachCommand(tableGroup), Ytable_6910);
                PaneToken.DetachCommand(PageStream.DetachCommand(tableGroup), tableSeparator1);
                PaneToken.DetachCommand(PageStream.DetachCommand(tableGroup), StrokeLimit_6910);
                PaneToken.DetachCommand(PageStream.DetachCommand(tableGroup), strokefree_6910);
                PaneToken.DetachCommand(PageStream.DetachCommand(tableGroup), tableSeparator2);
                PaneToken.DetachCommand(PageStream.DetachCommand(tableGroup), Sgap);
                PaneLayout.DetachCommand(tableGroup, StreamInvoker.DetachCommand(14195));
                PcitureScope.DetachCommand(tableGroup, StreamInvoker.DetachCommand(29));
                // Groups get CleanMethod through BuilderCollection, not through the registrar used
                // for boxes.
                BuilderCollection.DetachCommand(tableGroup, new EventHandler(CleanMethod));
                // Every decimal box is set up in the same order. First come DirectoryScope and
                // PaneTable, then up to three of TextFileCollection, XmlFileTree and
                // ProjectSettings. Text, alignment and width follow, and PcitureConverter is set
                // last. New boxes should keep that order.
                DirectoryScope.DetachCommand(Xtable_6910, StreamInvoker.DetachCommand(62));
                PaneTable.DetachCommand(Xtable_6910, ConfigSettings.DetachCommand(1000));
                // new decimal(int[]) needs exactly four ints, or it throws ArgumentException.
                // Slots 0 to 2 are the low, middle and high 32 bits of the whole number. Slot 3
                // carries the scale in bits 16 to 23 (0 to 28) and the sign in bit 31. Its other
                // bits must be zero. Value = (hi·2^64 + mid·2^32 + lo) / 10^scale. For example
                // {15,0,0,65536} is 1.5 and {1000,0,0,0} is 1000. Slots not assigned stay 0.
                bits = new int[ConfigSettings.DetachCommand(1004)];
                bits[ConfigSettings.DetachCommand(1008)] = ConfigSettings.DetachCommand(1012);
                // Slots not assigned in bits stay 0. With only slot 0 set, for example, the result
                // is a whole number with no scale.
                XmlFileTree.DetachCommand(Xtable_6910, new decimal(bits));
                PackageFactory.DetachCommand(Xtable_6910, StreamInvoker.DetachCommand(14230));
                // Casting an int to an enum never checks the range. A number outside
                // HorizontalAlignment's defined values is passed on as-is instead of failing here.
                // The same holds for every enum cast in this method: FontStyle, GraphicsUnit,
                // ContentAlignment, ComboBoxStyle, RibbonComboBoxStyle, LinearGradientMode,
                // ImageLayout, FormBorderStyle and FormStartPosition.
                TemplateDictionary.DetachCommand(Xtable_6910, (HorizontalAlignment)ConfigSettings.DetachCommand(1016));
                WindowSet.DetachCommand(Xtable_6910, ConfigSettings.DetachCommand(1020));
                ConnectionInfo.DetachCommand(Xtable_6910, StreamInvoker.DetachCommand(3108));
                // Each box gets a second, separate array for its PcitureConverter value. The two
                // decimals never share storage.
                bits2 = new int[ConfigSettings.DetachCommand(1024)];
                bits2[ConfigSettings.DetachCommand(1028)] = ConfigSettings.DetachCommand(1032);
                PcitureConverter.DetachCommand(Xtable_6910, new decimal(bits2));
                // Xtable_6910, Ytable_6910 and StrokeLimit_6910 share the RemoveLine handler.
                // strokefree_6910 gets only CleanMethod.
                MemoryProvider.DetachCommand(Xtable_6910, new EventHandler(RemoveLine));
                GroupEditor.DetachCommand(Xtable_6910, new EventHandler(CleanMethod));
                DirectoryScope.DetachCommand(Ytable_6910, StreamInvoker.DetachCommand(75));
                PaneTable.DetachCommand(Ytable_6910, ConfigSettings.DetachCommand(1036));
                bits3 = new int[ConfigSettings.DetachCommand(1040)];
                bits3[ConfigSettings.DetachCommand(1044)] = ConfigSettings.DetachCommand(1048);
                XmlFileTree.DetachCommand(Ytable_6910, new decimal(bits3));
                PackageFactory.DetachCommand(Ytable_6910, StreamInvoker.DetachCommand(14253));
                TemplateDictionary.DetachCommand(Ytable_6910, (HorizontalAlignment)ConfigSettings.DetachCommand(1052));
                WindowSet.DetachCommand(Ytable_6910, ConfigSettings.DetachCommand(1056));
                ConnectionInfo.DetachCommand(Ytable_6910, StreamInvoker.DetachCommand(3171));
                bits4 = new int[ConfigSettings.DetachCommand(1060)];
                bits4[ConfigSettings.DetachCommand(1064)] = ConfigSettings.DetachCommand(1068);
                PcitureConverter.DetachCommand(Ytable_6910, new decimal(bits4));
                MemoryProvider.DetachCommand(Ytable_6910, new EventHandler(RemoveLine));
                GroupEditor.DetachCommand(Ytable_6910, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(tableSeparator1, StreamInvoker.DetachCommand(14276));
                DirectoryScope.DetachCommand(StrokeLimit_6910, StreamInvoker.DetachCommand(88));
                PaneTable.DetachCommand(StrokeLimit_6910, ConfigSettings.DetachCommand(1072));
                bits5 = new int[ConfigSettings.DetachCommand(1076)];
                bits5[ConfigSettings.DetachCommand(1080)] = ConfigSettings.DetachCommand(1084);
                XmlFileTree.DetachCommand(StrokeLimit_6910, new decimal(bits5));
                PackageFactory.DetachCommand(StrokeLimit_6910, StreamInvoker.DetachCommand(14309));
                TemplateDictionary.DetachCommand(StrokeLimit_6910, (HorizontalAlignment)ConfigSettings.DetachCommand(1088));
                WindowSet.DetachCommand(StrokeLimit_6910, ConfigSettings.DetachCommand(1092));
                ConnectionInfo.DetachCommand(StrokeLimit_6910, StreamInvoker.DetachCommand(3234));
                bits6 = new int[ConfigSettings.DetachCommand(1096)];
                // Two slots are set here. Typically slot 0 holds the digits and slot 3 the scale:
                // {25,0,0,65536} is 2.5 and {25,0,0,131072} is 0.25.
                bits6[ConfigSettings.DetachCommand(1100)] = ConfigSettings.DetachCommand(1104);
                bits6[ConfigSettings.DetachCommand(1108)] = ConfigSettings.DetachCommand(1112);
                PcitureConverter.DetachCommand(StrokeLimit_6910, new decimal(bits6));
                MemoryProvider.DetachCommand(StrokeLimit_6910, new EventHandler(RemoveLine));
                GroupEditor.DetachCommand(StrokeLimit_6910, new EventHandler(CleanMethod));
                DirectoryScope.DetachCommand(strokefree_6910, StreamInvoker.DetachCommand(99));
                PaneTable.DetachCommand(strokefree_6910, ConfigSettings.DetachCommand(1116));
                bits7 = new int[ConfigSettings.DetachCommand(1120)];
                bits7[ConfigSettings.DetachCommand(1124)] = ConfigSettings.DetachCommand(1128);
                XmlFileTree.DetachCommand(strokefree_6910, new decimal(bits7));
                PackageFactory.DetachCommand(strokefree_6910, StreamInvoker.DetachCommand(14342));
                TemplateDictionary.DetachCommand(strokefree_6910, (HorizontalAlignment)ConfigSettings.DetachCommand(1132));
                WindowSet.DetachCommand(strokefree_6910, ConfigSettings.DetachCommand(1136));
                ConnectionInfo.DetachCommand(strokefree_6910, StreamInvoker.DetachCommand(3297));
                bits8 = new int[ConfigSettings.DetachCommand(1140)];
                bits8[ConfigSettings.DetachCommand(1144)] = ConfigSettings.DetachCommand(1148);
                PcitureConverter.DetachCommand(strokefree_6910, new decimal(bits8));
                GroupEditor.DetachCommand(strokefree_6910, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(tableSeparator2, StreamInvoker.DetachCommand(14373));
                // Sgap is the only box in tableGroup set with all four decimal setters, starting
                // with TextFileCollection.
                bits9 = new int[ConfigSettings.DetachCommand(1152)];
                bits9[ConfigSettings.DetachCommand(1156)] = ConfigSettings.DetachCommand(1160);
                bits9[ConfigSettings.DetachCommand(1164)] = ConfigSettings.DetachCommand(1168);
                TextFileCollection.DetachCommand(Sgap, new decimal(bits9));
                DirectoryScope.DetachCommand(Sgap, StreamInvoker.DetachCommand(5850));
                PaneTable.DetachCommand(Sgap, ConfigSettings.DetachCommand(1172));
                bits10 = new int[ConfigSettings.DetachCommand(1176)];
                bits10[ConfigSettings.DetachCommand(1180)] = ConfigSettings.DetachCommand(1184);
                XmlFileTree.DetachCommand(Sgap, new decimal(bits10));
                bits11 = new int[ConfigSettings.DetachCommand(1188)];
                bits11[ConfigSettings.DetachCommand(1192)] = ConfigSettings.DetachCommand(1196);
                bits11[ConfigSettings.DetachCommand(1200)] = ConfigSettings.DetachCommand(1204);
                ProjectSettings.DetachCommand(Sgap, new decimal(bits11));
                PackageFactory.DetachCommand(Sgap, StreamInvoker.DetachCommand(14408));
                TemplateDictionary.DetachCommand(Sgap, (HorizontalAlignment)ConfigSettings.DetachCommand(1208));
                WindowSet.DetachCommand(Sgap, ConfigSettings.DetachCommand(1212));
                // ConnectionInfo takes either a direct StreamInvoker string or a ServerManager
                // lookup through resources. Sgap uses the resource route, while the other table
                // boxes use the direct one.
                ConnectionInfo.DetachCommand(Sgap, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(14417)));
                bits12 = new int[ConfigSettings.DetachCommand(1216)];
                bits12[ConfigSettings.DetachCommand(1220)] = ConfigSettings.DetachCommand(1224);
                bits12[ConfigSettings.DetachCommand(1228)] = ConfigSettings.DetachCommand(1232);
                PcitureConverter.DetachCommand(Sgap, new decimal(bits12));
                // sessionSet holds the three offset boxes in X, Y, Z order.
                PaneToken.DetachCommand(PageStream.DetachCommand(sessionSet), BoXOffset_6911);
                PaneToken.DetachCommand(PageStream.DetachCommand(sessionSet), BoYOffset_6911);
                PaneToken.DetachCommand(PageStream.DetachCommand(sessionSet), BoZOffset);
                PaneLayout.DetachCommand(sessionSet, StreamInvoker.DetachCommand(14442));
                PcitureScope.DetachCommand(sessionSet, StreamInvoker.DetachCommand(112));
                BuilderCollection.DetachCommand(sessionSet, new EventHandler(CleanMethod));
                DirectoryScope.DetachCommand(BoXOffset_6911, StreamInvoker.DetachCommand(14477));
                PaneTable.DetachCommand(BoXOffset_6911, ConfigSettings.DetachCommand(1236));
                bits13 = new int[ConfigSettings.DetachCommand(1240)];
                bits13[ConfigSettings.DetachCommand(1244)] = ConfigSettings.DetachCommand(1248);
                bits13[ConfigSettings.DetachCommand(1252)] = ConfigSettings.DetachCommand(1256);
                ProjectSettings.DetachCommand(BoXOffset_6911, new decimal(bits13));
                PackageFactory.DetachCommand(BoXOffset_6911, StreamInvoker.DetachCommand(14480));
                TemplateDictionary.DetachCommand(BoXOffset_6911, (HorizontalAlignment)ConfigSettings.DetachCommand(1260));
                WindowSet.DetachCommand(BoXOffset_6911, ConfigSettings.DetachCommand(1264));
                ConnectionInfo.DetachCommand(BoXOffset_6911, StreamInvoker.DetachCommand(3364));
                bits14 = new int[ConfigSettings.DetachCommand(1268)];
                // No slot of bits14 is assigned. So if its length is four, this decimal is 0 and
                // carries no scale. The same holds for bits16 and bits17 below.
                PcitureConverter.DetachCommand(BoXOffset_6911, new decimal(bits14));
                GroupEditor.DetachCommand(BoXOffset_6911, new EventHandler(CleanMethod));
                DirectoryScope.DetachCommand(BoYOffset_6911, StreamInvoker.DetachCommand(14509));
                PaneTable.DetachCommand(BoYOffset_6911, ConfigSettings.DetachCommand(1272));
                bits15 = new int[ConfigSettings.DetachCommand(1276)];
                bits15[ConfigSettings.DetachCommand(1280)] = ConfigSettings.DetachCommand(1284);
                bits15[ConfigSettings.DetachCommand(1288)] = ConfigSettings.DetachCommand(1292);
                ProjectSettings.DetachCommand(BoYOffset_6911, new decimal(bits15));
                PackageFactory.DetachCommand(BoYOffset_6911, StreamInvoker.DetachCommand(14512));
                TemplateDictionary.DetachCommand(BoYOffset_6911, (HorizontalAlignment)ConfigSettings.DetachCommand(1296));
                WindowSet.DetachCommand(BoYOffset_6911, ConfigSettings.DetachCommand(1300));
                ConnectionInfo.DetachCommand(BoYOffset_6911, StreamInvoker.DetachCommand(3421));
                bits16 = new int[ConfigSettings.DetachCommand(1304)];
                PcitureConverter.DetachCommand(BoYOffset_6911, new decimal(bits16));
                GroupEditor.DetachCommand(BoYOffset_6911, new EventHandler(CleanMethod));
                // BoZOffset gets no XmlFileTree or ProjectSettings value and no CleanMethod
                // handler. It gets a ReferenceTree flag at 632 that its X and Y neighbours lack.
                DirectoryScope.DetachCommand(BoZOffset, StreamInvoker.DetachCommand(14541));
                PaneTable.DetachCommand(BoZOffset, ConfigSettings.DetachCommand(1308));
                PackageFactory.DetachCommand(BoZOffset, StreamInvoker.DetachCommand(14558));
                TemplateDictionary.DetachCommand(BoZOffset, (HorizontalAlignment)ConfigSettings.DetachCommand(1312));
                WindowSet.DetachCommand(BoZOffset, ConfigSettings.DetachCommand(1316));
                bits17 = new int[ConfigSettings.DetachCommand(1320)];
                PcitureConverter.DetachCommand(BoZOffset, new decimal(bits17));
                ReferenceTree.DetachCommand(BoZOffset, ConfigSettings.DetachCommand(1324) != 0);
                // 
                // RTxyMotor_6904
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTxyMotor_6904), motorXYGroup);
                DatabaseType.DetachCommand(RTxyMotor_6904, StreamInvoker.DetachCommand(14577));
                AssistantInfo.DetachCommand(RTxyMotor_6904, StreamInvoker.DetachCommand(143));
                PaneManager.DetachCommand(RTxyMotor_6904, new EventHandler(CleanMethod));
                // ReferenceService sets a group-level flag. It is used on motorXYGroup,
                // motorZGroup, logLevelGroup, DealerGroup and the manufacturer groups.
                ReferenceService.DetachCommand(motorXYGroup, ConfigSettings.DetachCommand(1328) != 0);
                // The thirteen entries are added in display order, with separators after the
                // reference speed, after the acceleration drop-down and after the step size.
                // motorZGroup at 892 repeats this layout.
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXYMAXSPEED_6912);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXYREFSPEED_6912);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), motorXYSeparator1);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXYRAMPSPEED_6913);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXYACC_6913);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), motorXYSeparator2);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDBaseStepsXY);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXYSTEPRATE_7002);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXYSTEPSIZE_7002);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), motorXYSeparator3);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXCORRFACT_7001);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSYCORRFACT_7001);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorXYGroup), NewCCDMSXYTORQUE_7001);
                PaneLayout.DetachCommand(motorXYGroup, StreamInvoker.DetachCommand(14606));
                // motorXYGroup and motorZGroup at 905 share PcitureScope key 14637.
                PcitureScope.DetachCommand(motorXYGroup, StreamInvoker.DetachCommand(14637));
                AspectQueue.DetachCommand(NewCCDMSXYMAXSPEED_6912, ConfigSettings.DetachCommand(1332) != 0);
                bits18 = new int[ConfigSettings.DetachCommand(1336)];
                bits18[ConfigSettings.DetachCommand(1340)] = ConfigSettings.DetachCommand(1344);
                TextFileCollection.DetachCommand(NewCCDMSXYMAXSPEED_6912, new decimal(bits18));
                DirectoryScope.DetachCommand(NewCCDMSXYMAXSPEED_6912, StreamInvoker.DetachCommand(14668));
                PaneTable.DetachCommand(NewCCDMSXYMAXSPEED_6912, ConfigSettings.DetachCommand(1348));
                bits19 = new int[ConfigSettings.DetachCommand(1352)];
                bits19[ConfigSettings.DetachCommand(1356)] = ConfigSettings.DetachCommand(1360);
                XmlFileTree.DetachCommand(NewCCDMSXYMAXSPEED_6912, new decimal(bits19));
                PackageFactory.DetachCommand(NewCCDMSXYMAXSPEED_6912, StreamInvoker.DetachCommand(14689));
                TemplateDictionary.DetachCommand(NewCCDMSXYMAXSPEED_6912, (HorizontalAlignment)ConfigSettings.DetachCommand(1364));
                WindowSet.DetachCommand(NewCCDMSXYMAXSPEED_6912, ConfigSettings.DetachCommand(1368));
                ConnectionInfo.DetachCommand(NewCCDMSXYMAXSPEED_6912, StreamInvoker.DetachCommand(14736));
                bits20 = new int[ConfigSettings.DetachCommand(1372)];
                bits20[ConfigSettings.DetachCommand(1376)] = ConfigSettings.DetachCommand(1380);
                PcitureConverter.DetachCommand(NewCCDMSXYMAXSPEED_6912, new decimal(bits20));
                GroupEditor.DetachCommand(NewCCDMSXYMAXSPEED_6912, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NewCCDMSXYREFSPEED_6912, ConfigSettings.DetachCommand(1384) != 0);
                bits21 = new int[ConfigSettings.DetachCommand(1388)];
                bits21[ConfigSettings.DetachCommand(1392)] = ConfigSettings.DetachCommand(1396);
                TextFileCollection.DetachCommand(NewCCDMSXYREFSPEED_6912, new decimal(bits21));
                DirectoryScope.DetachCommand(NewCCDMSXYREFSPEED_6912, StreamInvoker.DetachCommand(14807));
                PaneTable.DetachCommand(NewCCDMSXYREFSPEED_6912, ConfigSettings.DetachCommand(1400));
                bits22 = new int[ConfigSettings.DetachCommand(1404)];
                bits22[ConfigSettings.DetachCommand(1408)] = ConfigSettings.DetachCommand(1412);
                XmlFileTree.DetachCommand(NewCCDMSXYREFSPEED_6912, new decimal(bits22));
                PackageFactory.DetachCommand(NewCCDMSXYREFSPEED_6912, StreamInvoker.DetachCommand(14828));
                TemplateDictionary.DetachCommand(NewCCDMSXYREFSPEED_6912, (HorizontalAlignment)ConfigSettings.DetachCommand(1416));
                WindowSet.DetachCommand(NewCCDMSXYREFSPEED_6912, ConfigSettings.DetachCommand(1420));
                ConnectionInfo.DetachCommand(NewCCDMSXYREFSPEED_6912, StreamInvoker.DetachCommand(14875));
                bits23 = new int[ConfigSettings.DetachCommand(1424)];
                bits23[ConfigSettings.DetachCommand(1428)] = ConfigSettings.DetachCommand(1432);
                PcitureConverter.DetachCommand(NewCCDMSXYREFSPEED_6912, new decimal(bits23));
                GroupEditor.DetachCommand(NewCCDMSXYREFSPEED_6912, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(motorXYSeparator1, StreamInvoker.DetachCommand(15009));
                AspectQueue.DetachCommand(NewCCDMSXYRAMPSPEED_6913, ConfigSettings.DetachCommand(1436) != 0);
                bits24 = new int[ConfigSettings.DetachCommand(1440)];
                bits24[ConfigSettings.DetachCommand(1444)] = ConfigSettings.DetachCommand(1448);
                TextFileCollection.DetachCommand(NewCCDMSXYRAMPSPEED_6913, new decimal(bits24));
                DirectoryScope.DetachCommand(NewCCDMSXYRAMPSPEED_6913, StreamInvoker.DetachCommand(15044));
                PaneTable.DetachCommand(NewCCDMSXYRAMPSPEED_6913, ConfigSettings.DetachCommand(1452));
                bits25 = new int[ConfigSettings.DetachCommand(1456)];
                bits25[ConfigSettings.DetachCommand(1460)] = ConfigSettings.DetachCommand(1464);
                XmlFileTree.DetachCommand(NewCCDMSXYRAMPSPEED_6913, new decimal(bits25));
                PackageFactory.DetachCommand(NewCCDMSXYRAMPSPEED_6913, StreamInvoker.DetachCommand(15065));
                TemplateDictionary.DetachCommand(NewCCDMSXYRAMPSPEED_6913, (HorizontalAlignment)ConfigSettings.DetachCommand(1468));
                WindowSet.DetachCommand(NewCCDMSXYRAMPSPEED_6913, ConfigSettings.DetachCommand(1472));
                ConnectionInfo.DetachCommand(NewCCDMSXYRAMPSPEED_6913, StreamInvoker.DetachCommand(15114));
                bits26 = new int[ConfigSettings.DetachCommand(1476)];
                bits26[ConfigSettings.DetachCommand(1480)] = ConfigSettings.DetachCommand(1484);
                PcitureConverter.DetachCommand(NewCCDMSXYRAMPSPEED_6913, new decimal(bits26));
                GroupEditor.DetachCommand(NewCCDMSXYRAMPSPEED_6913, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NewCCDMSXYACC_6913, ConfigSettings.DetachCommand(1488) != 0);
                // The RibbonComboBoxStyle value comes from an int cast, so it is not range-checked
                // here.
                SolutionScope.DetachCommand(NewCCDMSXYACC_6913, (RibbonComboBoxStyle)ConfigSettings.DetachCommand(1492));
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), rootSession);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), versionInstance);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), nameEnabled);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), parentUserData);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), firstTimer);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), cancelHeader);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), outputCache);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), currentName);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), childGenerator);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), nextColor);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), addressID);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), filter);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), nextFont);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), sessionList);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), dataSet);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYACC_6913), cancelCollection);
                // From here to 733 the drop-down's own settings follow. MethodDesigner, PluginSite
                // and PackageFactory come first, then GroupConverter, alignment and width.
                MethodDesigner.DetachCommand(NewCCDMSXYACC_6913, StreamInvoker.DetachCommand(15215));
                PluginSite.DetachCommand(NewCCDMSXYACC_6913, ConfigSettings.DetachCommand(1496));
                PackageFactory.DetachCommand(NewCCDMSXYACC_6913, StreamInvoker.DetachCommand(15236));
                // Key 15273 is the same key versionInstance is given at 737. If the item keys
                // change, change this one with them.
                GroupConverter.DetachCommand(NewCCDMSXYACC_6913, StreamInvoker.DetachCommand(15273));
                AssemblySerializer.DetachCommand(NewCCDMSXYACC_6913, (HorizontalAlignment)ConfigSettings.DetachCommand(1500));
                ActionResolver.DetachCommand(NewCCDMSXYACC_6913, ConfigSettings.DetachCommand(1504));
                ConnectionInfo.DetachCommand(NewCCDMSXYACC_6913, StreamInvoker.DetachCommand(15276));
                GroupEditor.DetachCommand(NewCCDMSXYACC_6913, new EventHandler(CleanMethod));
                // The sixteen items get one PackageFactory and one ConditionStream key each. The Z
                // acceleration list at 984 to 1015 uses the same sixteen ConditionStream keys in
                // the same order.
                PackageFactory.DetachCommand(rootSession, StreamInvoker.DetachCommand(15383));
                ConditionStream.DetachCommand(rootSession, StreamInvoker.DetachCommand(15412));
                PackageFactory.DetachCommand(versionInstance, StreamInvoker.DetachCommand(15415));
                ConditionStream.DetachCommand(versionInstance, StreamInvoker.DetachCommand(15273));
                PackageFactory.DetachCommand(nameEnabled, StreamInvoker.DetachCommand(15444));
                ConditionStream.DetachCommand(nameEnabled, StreamInvoker.DetachCommand(15473));
                PackageFactory.DetachCommand(parentUserData, StreamInvoker.DetachCommand(15476));
                ConditionStream.DetachCommand(parentUserData, StreamInvoker.DetachCommand(15505));
                PackageFactory.DetachCommand(firstTimer, StreamInvoker.DetachCommand(15508));
                ConditionStream.DetachCommand(firstTimer, StreamInvoker.DetachCommand(15537));
                PackageFactory.DetachCommand(cancelHeader, StreamInvoker.DetachCommand(15540));
                ConditionStream.DetachCommand(cancelHeader, StreamInvoker.DetachCommand(15569));
                PackageFactory.DetachCommand(outputCache, StreamInvoker.DetachCommand(15572));
                ConditionStream.DetachCommand(outputCache, StreamInvoker.DetachCommand(15603));
                PackageFactory.DetachCommand(currentName, StreamInvoker.DetachCommand(15606));
                ConditionStream.DetachCommand(currentName, StreamInvoker.DetachCommand(15637));
                PackageFactory.DetachCommand(childGenerator, StreamInvoker.DetachCommand(15640));
                ConditionStream.DetachCommand(childGenerator, StreamInvoker.DetachCommand(15669));
                PackageFactory.DetachCommand(nextColor, StreamInvoker.DetachCommand(15672));
                ConditionStream.DetachCommand(nextColor, StreamInvoker.DetachCommand(15701));
                PackageFactory.DetachCommand(addressID, StreamInvoker.DetachCommand(15706));
                ConditionStream.DetachCommand(addressID, StreamInvoker.DetachCommand(15735));
                PackageFactory.DetachCommand(filter, StreamInvoker.DetachCommand(15740));
                ConditionStream.DetachCommand(filter, StreamInvoker.DetachCommand(15769));
                PackageFactory.DetachCommand(nextFont, StreamInvoker.DetachCommand(15774));
                ConditionStream.DetachCommand(nextFont, StreamInvoker.DetachCommand(15803));
                PackageFactory.DetachCommand(sessionList, StreamInvoker.DetachCommand(15808));
                ConditionStream.DetachCommand(sessionList, StreamInvoker.DetachCommand(15837));
                PackageFactory.DetachCommand(dataSet, StreamInvoker.DetachCommand(15842));
                ConditionStream.DetachCommand(dataSet, StreamInvoker.DetachCommand(15871));
                PackageFactory.DetachCommand(cancelCollection, StreamInvoker.DetachCommand(15876));
                ConditionStream.DetachCommand(cancelCollection, StreamInvoker.DetachCommand(15905));
                PackageFactory.DetachCommand(motorXYSeparator2, StreamInvoker.DetachCommand(15910));
                AspectQueue.DetachCommand(NewCCDBaseStepsXY, ConfigSettings.DetachCommand(1508) != 0);
                // NewCCDBaseStepsXY gets its style by the same unchecked enum cast as the
                // acceleration list.
                SolutionScope.DetachCommand(NewCCDBaseStepsXY, (RibbonComboBoxStyle)ConfigSettings.DetachCommand(1512));
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDBaseStepsXY), pathInstance);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDBaseStepsXY), childQuery);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDBaseStepsXY), nameMap);
                MethodDesigner.DetachCommand(NewCCDBaseStepsXY, StreamInvoker.DetachCommand(15945));
                PluginSite.DetachCommand(NewCCDBaseStepsXY, ConfigSettings.DetachCommand(1516));
                PackageFactory.DetachCommand(NewCCDBaseStepsXY, StreamInvoker.DetachCommand(15966));
                // Key 16001 matches pathInstance's ConditionStream key at 783; NewCCDBaseStepsZ
                // uses it at 1025 as well.
                GroupConverter.DetachCommand(NewCCDBaseStepsXY, StreamInvoker.DetachCommand(16001));
                AssemblySerializer.DetachCommand(NewCCDBaseStepsXY, (HorizontalAlignment)ConfigSettings.DetachCommand(1520));
                ActionResolver.DetachCommand(NewCCDBaseStepsXY, ConfigSettings.DetachCommand(1524));
                ConnectionInfo.DetachCommand(NewCCDBaseStepsXY, StreamInvoker.DetachCommand(15276));
                // QuoteFunction is shared with NewCCDBaseStepsZ at 1029, so both step lists run
                // the same handler.
                EditorResolver.DetachCommand(NewCCDBaseStepsXY, new EventHandler(QuoteFunction));
                GroupEditor.DetachCommand(NewCCDBaseStepsXY, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(pathInstance, StreamInvoker.DetachCommand(16014));
                // Each of the three step items gets its own resource image through Toolbox. The Z
                // items at 1032 to 1038 use different image keys.
                Toolbox.DetachCommand(pathInstance, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(16041)));
                ConditionStream.DetachCommand(pathInstance, StreamInvoker.DetachCommand(16001));
                PackageFactory.DetachCommand(childQuery, StreamInvoker.DetachCommand(16090));
                Toolbox.DetachCommand(childQuery, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(16117)));
                ConditionStream.DetachCommand(childQuery, StreamInvoker.DetachCommand(16166));
                PackageFactory.DetachCommand(nameMap, StreamInvoker.DetachCommand(16179));
                Toolbox.DetachCommand(nameMap, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(16206)));
                ConditionStream.DetachCommand(nameMap, StreamInvoker.DetachCommand(16255));
                AspectQueue.DetachCommand(NewCCDMSXYSTEPRATE_7002, ConfigSettings.DetachCommand(1528) != 0);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYSTEPRATE_7002), parentValues);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYSTEPRATE_7002), uriToken);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYSTEPRATE_7002), addressToken);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYSTEPRATE_7002), lineSet);
                MethodDesigner.DetachCommand(NewCCDMSXYSTEPRATE_7002, StreamInvoker.DetachCommand(16268));
                PluginSite.DetachCommand(NewCCDMSXYSTEPRATE_7002, ConfigSettings.DetachCommand(1532));
                PackageFactory.DetachCommand(NewCCDMSXYSTEPRATE_7002, StreamInvoker.DetachCommand(16287));
                // Key 16334 matches addressToken's ConditionStream key at 809.
                GroupConverter.DetachCommand(NewCCDMSXYSTEPRATE_7002, StreamInvoker.DetachCommand(16334));
                AssemblySerializer.DetachCommand(NewCCDMSXYSTEPRATE_7002, (HorizontalAlignment)ConfigSettings.DetachCommand(1536));
                ActionResolver.DetachCommand(NewCCDMSXYSTEPRATE_7002, ConfigSettings.DetachCommand(1540));
                // The step rate list reads its ConnectionInfo string through the resource manager,
                // not directly.
                ConnectionInfo.DetachCommand(NewCCDMSXYSTEPRATE_7002, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(16341)));
                // The XY step rate list is wired to NewCCDMSXYSTEPRATE_7002_SelectedIndexChanged, while the Z list at 1052 uses
                // NewCCDMSZSTEPRATE_7002_SelectedIndexChanged.
                EditorResolver.DetachCommand(NewCCDMSXYSTEPRATE_7002, new EventHandler(NewCCDMSXYSTEPRATE_7002_SelectedIndexChanged));
                GroupEditor.DetachCommand(NewCCDMSXYSTEPRATE_7002, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(parentValues, StreamInvoker.DetachCommand(16404));
                ConditionStream.DetachCommand(parentValues, StreamInvoker.DetachCommand(16425));
                PackageFactory.DetachCommand(uriToken, StreamInvoker.DetachCommand(16432));
                ConditionStream.DetachCommand(uriToken, StreamInvoker.DetachCommand(16453));
                PackageFactory.DetachCommand(addressToken, StreamInvoker.DetachCommand(16460));
                ConditionStream.DetachCommand(addressToken, StreamInvoker.DetachCommand(16334));
                PackageFactory.DetachCommand(lineSet, StreamInvoker.DetachCommand(16481));
                ConditionStream.DetachCommand(lineSet, StreamInvoker.DetachCommand(16504));
                // The step size box gets no range decimals and no WindowSet width. It gets a
                // SymbolSet flag and a single two-slot PcitureConverter decimal.
                AspectQueue.DetachCommand(NewCCDMSXYSTEPSIZE_7002, ConfigSettings.DetachCommand(1544) != 0);
                DirectoryScope.DetachCommand(NewCCDMSXYSTEPSIZE_7002, StreamInvoker.DetachCommand(16513));
                PaneTable.DetachCommand(NewCCDMSXYSTEPSIZE_7002, ConfigSettings.DetachCommand(1548));
                PackageFactory.DetachCommand(NewCCDMSXYSTEPSIZE_7002, StreamInvoker.DetachCommand(16530));
                SymbolSet.DetachCommand(NewCCDMSXYSTEPSIZE_7002, ConfigSettings.DetachCommand(1552) != 0);
                TemplateDictionary.DetachCommand(NewCCDMSXYSTEPSIZE_7002, (HorizontalAlignment)ConfigSettings.DetachCommand(1556));
                ConnectionInfo.DetachCommand(NewCCDMSXYSTEPSIZE_7002, StreamInvoker.DetachCommand(16577));
                bits27 = new int[ConfigSettings.DetachCommand(1560)];
                bits27[ConfigSettings.DetachCommand(1564)] = ConfigSettings.DetachCommand(1568);
                bits27[ConfigSettings.DetachCommand(1572)] = ConfigSettings.DetachCommand(1576);
                PcitureConverter.DetachCommand(NewCCDMSXYSTEPSIZE_7002, new decimal(bits27));
                GroupEditor.DetachCommand(NewCCDMSXYSTEPSIZE_7002, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(motorXYSeparator3, StreamInvoker.DetachCommand(16642));
                // The X correction factor gets TextFileCollection and XmlFileTree values before
                // its PcitureConverter value. The Y box at 844 and the Z box at 1075 follow the
                // same pattern.
                AspectQueue.DetachCommand(NewCCDMSXCORRFACT_7001, ConfigSettings.DetachCommand(1580) != 0);
                bits28 = new int[ConfigSettings.DetachCommand(1584)];
                bits28[ConfigSettings.DetachCommand(1588)] = ConfigSettings.DetachCommand(1592);
                bits28[ConfigSettings.DetachCommand(1596)] = ConfigSettings.DetachCommand(1600);
                TextFileCollection.DetachCommand(NewCCDMSXCORRFACT_7001, new decimal(bits28));
                DirectoryScope.DetachCommand(NewCCDMSXCORRFACT_7001, StreamInvoker.DetachCommand(16677));
                PaneTable.DetachCommand(NewCCDMSXCORRFACT_7001, ConfigSettings.DetachCommand(1604));
                bits29 = new int[ConfigSettings.DetachCommand(1608)];
                bits29[ConfigSettings.DetachCommand(1612)] = ConfigSettings.DetachCommand(1616);
                XmlFileTree.DetachCommand(NewCCDMSXCORRFACT_7001, new decimal(bits29));
                PackageFactory.DetachCommand(NewCCDMSXCORRFACT_7001, StreamInvoker.DetachCommand(16690));
                TemplateDictionary.DetachCommand(NewCCDMSXCORRFACT_7001, (HorizontalAlignment)ConfigSettings.DetachCommand(1620));
                WindowSet.DetachCommand(NewCCDMSXCORRFACT_7001, ConfigSettings.DetachCommand(1624));
                // X uses ConnectionInfo key 7244. The Y box at 857 and the Z box at 1088 both use
                // 7309.
                ConnectionInfo.DetachCommand(NewCCDMSXCORRFACT_7001, StreamInvoker.DetachCommand(7244));
                bits30 = new int[ConfigSettings.DetachCommand(1628)];
                bits30[ConfigSettings.DetachCommand(1632)] = ConfigSettings.DetachCommand(1636);
                PcitureConverter.DetachCommand(NewCCDMSXCORRFACT_7001, new decimal(bits30));
                // Each correction factor has its own extra handler: NewCCDMSXCORRFACT_7001_ValueChanged for X, NewCCDMSYCORRFACT_7001_ValueChanged
                // for Y and NewCCDMSZCORRFACT_7001_ValueChanged for Z.
                MemoryProvider.DetachCommand(NewCCDMSXCORRFACT_7001, new EventHandler(NewCCDMSXCORRFACT_7001_ValueChanged));
                GroupEditor.DetachCommand(NewCCDMSXCORRFACT_7001, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NewCCDMSYCORRFACT_7001, ConfigSettings.DetachCommand(1640) != 0);
                bits31 = new int[ConfigSettings.DetachCommand(1644)];
                bits31[ConfigSettings.DetachCommand(1648)] = ConfigSettings.DetachCommand(1652);
                bits31[ConfigSettings.DetachCommand(1656)] = ConfigSettings.DetachCommand(1660);
                TextFileCollection.DetachCommand(NewCCDMSYCORRFACT_7001, new decimal(bits31));
                DirectoryScope.DetachCommand(NewCCDMSYCORRFACT_7001, StreamInvoker.DetachCommand(16735));
                PaneTable.DetachCommand(NewCCDMSYCORRFACT_7001, ConfigSettings.DetachCommand(1664));
                bits32 = new int[ConfigSettings.DetachCommand(1668)];
                bits32[ConfigSettings.DetachCommand(1672)] = ConfigSettings.DetachCommand(1676);
                XmlFileTree.DetachCommand(NewCCDMSYCORRFACT_7001, new decimal(bits32));
                PackageFactory.DetachCommand(NewCCDMSYCORRFACT_7001, StreamInvoker.DetachCommand(16748));
                TemplateDictionary.DetachCommand(NewCCDMSYCORRFACT_7001, (HorizontalAlignment)ConfigSettings.DetachCommand(1680));
                WindowSet.DetachCommand(NewCCDMSYCORRFACT_7001, ConfigSettings.DetachCommand(1684));
                ConnectionInfo.DetachCommand(NewCCDMSYCORRFACT_7001, StreamInvoker.DetachCommand(7309));
                bits33 = new int[ConfigSettings.DetachCommand(1688)];
                bits33[ConfigSettings.DetachCommand(1692)] = ConfigSettings.DetachCommand(1696);
                PcitureConverter.DetachCommand(NewCCDMSYCORRFACT_7001, new decimal(bits33));
                MemoryProvider.DetachCommand(NewCCDMSYCORRFACT_7001, new EventHandler(NewCCDMSYCORRFACT_7001_ValueChanged));
                GroupEditor.DetachCommand(NewCCDMSYCORRFACT_7001, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NewCCDMSXYTORQUE_7001, ConfigSettings.DetachCommand(1700) != 0);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYTORQUE_7001), parentAddress);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYTORQUE_7001), lineMap);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYTORQUE_7001), currentUri);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSXYTORQUE_7001), urlDisposed);
                MethodDesigner.DetachCommand(NewCCDMSXYTORQUE_7001, StreamInvoker.DetachCommand(16793));
                PluginSite.DetachCommand(NewCCDMSXYTORQUE_7001, ConfigSettings.DetachCommand(1704));
                PackageFactory.DetachCommand(NewCCDMSXYTORQUE_7001, StreamInvoker.DetachCommand(16806));
                // Key 16849 matches parentAddress's ConditionStream key at 877, and the Z torque
                // list reuses it at 1102.
                GroupConverter.DetachCommand(NewCCDMSXYTORQUE_7001, StreamInvoker.DetachCommand(16849));
                AssemblySerializer.DetachCommand(NewCCDMSXYTORQUE_7001, (HorizontalAlignment)ConfigSettings.DetachCommand(1708));
                ActionResolver.DetachCommand(NewCCDMSXYTORQUE_7001, ConfigSettings.DetachCommand(1712));
                ConnectionInfo.DetachCommand(NewCCDMSXYTORQUE_7001, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(16858)));
                GroupEditor.DetachCommand(NewCCDMSXYTORQUE_7001, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(parentAddress, StreamInvoker.DetachCommand(16917));
                ConditionStream.DetachCommand(parentAddress, StreamInvoker.DetachCommand(16849));
                PackageFactory.DetachCommand(lineMap, StreamInvoker.DetachCommand(16940));
                ConditionStream.DetachCommand(lineMap, StreamInvoker.DetachCommand(16961));
                PackageFactory.DetachCommand(currentUri, StreamInvoker.DetachCommand(16968));
                ConditionStream.DetachCommand(currentUri, StreamInvoker.DetachCommand(16989));
                PackageFactory.DetachCommand(urlDisposed, StreamInvoker.DetachCommand(16996));
                ConditionStream.DetachCommand(urlDisposed, StreamInvoker.DetachCommand(17017));
                // 
                // motorZTab
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(motorZTab), motorZGroup);
                DatabaseType.DetachCommand(motorZTab, StreamInvoker.DetachCommand(17024));
                AssistantInfo.DetachCommand(motorZTab, StreamInvoker.DetachCommand(160));
                PaneManager.DetachCommand(motorZTab, new EventHandler(CleanMethod));
                ReferenceService.DetachCommand(motorZGroup, ConfigSettings.DetachCommand(1716) != 0);
                // Same entry order as motorXYGroup at 641 to 653.
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZMAXSPEED_6914);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZREFSPEED_6914);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), motorZSeparator1);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZRAMPSPEED_6915);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZACC_6915);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), motorZSeparator2);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDBaseStepsZ);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZSTEPRATE_7002);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZSTEPSIZE_7002);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), motorZSeparator3);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZCORRFACT_7001);
                PaneToken.DetachCommand(PageStream.DetachCommand(motorZGroup), NewCCDMSZTORQUE_7001);
                PaneLayout.DetachCommand(motorZGroup, StreamInvoker.DetachCommand(17051));
                PcitureScope.DetachCommand(motorZGroup, StreamInvoker.DetachCommand(14637));
                // Z maximum and reference speed share their DirectoryScope and ConnectionInfo keys
                // with the XY boxes. Z maximum uses 14668 like XY at 660, and Z reference uses
                // 14875 like XY at 685.
                AspectQueue.DetachCommand(NewCCDMSZMAXSPEED_6914, ConfigSettings.DetachCommand(1720) != 0);
                bits34 = new int[ConfigSettings.DetachCommand(1724)];
                bits34[ConfigSettings.DetachCommand(1728)] = ConfigSettings.DetachCommand(1732);
                TextFileCollection.DetachCommand(NewCCDMSZMAXSPEED_6914, new decimal(bits34));
                DirectoryScope.DetachCommand(NewCCDMSZMAXSPEED_6914, StreamInvoker.DetachCommand(14668));
                PaneTable.DetachCommand(NewCCDMSZMAXSPEED_6914, ConfigSettings.DetachCommand(1736));
                bits35 = new int[ConfigSettings.DetachCommand(1740)];
                bits35[ConfigSettings.DetachCommand(1744)] = ConfigSettings.DetachCommand(1748);
                XmlFileTree.DetachCommand(NewCCDMSZMAXSPEED_6914, new decimal(bits35));
                PackageFactory.DetachCommand(NewCCDMSZMAXSPEED_6914, StreamInvoker.DetachCommand(17076));
                TemplateDictionary.DetachCommand(NewCCDMSZMAXSPEED_6914, (HorizontalAlignment)ConfigSettings.DetachCommand(1752));
                WindowSet.DetachCommand(NewCCDMSZMAXSPEED_6914, ConfigSettings.DetachCommand(1756));
                ConnectionInfo.DetachCommand(NewCCDMSZMAXSPEED_6914, StreamInvoker.DetachCommand(17121));
                bits36 = new int[ConfigSettings.DetachCommand(1760)];
                bits36[ConfigSettings.DetachCommand(1764)] = ConfigSettings.DetachCommand(1768);
                PcitureConverter.DetachCommand(NewCCDMSZMAXSPEED_6914, new decimal(bits36));
                GroupEditor.DetachCommand(NewCCDMSZMAXSPEED_6914, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NewCCDMSZREFSPEED_6914, ConfigSettings.DetachCommand(1772) != 0);
                bits37 = new int[ConfigSettings.DetachCommand(1776)];
                bits37[ConfigSettings.DetachCommand(1780)] = ConfigSettings.DetachCommand(1784);
                TextFileCollection.DetachCommand(NewCCDMSZREFSPEED_6914, new decimal(bits37));
                DirectoryScope.DetachCommand(NewCCDMSZREFSPEED_6914, StreamInvoker.DetachCommand(14807));
                PaneTable.DetachCommand(NewCCDMSZREFSPEED_6914, ConfigSettings.DetachCommand(1788));
                bits38 = new int[ConfigSettings.DetachCommand(1792)];
                bits38[ConfigSettings.DetachCommand(1796)] = ConfigSettings.DetachCommand(1800);
                XmlFileTree.DetachCommand(NewCCDMSZREFSPEED_6914, new decimal(bits38));
                PackageFactory.DetachCommand(NewCCDMSZREFSPEED_6914, StreamInvoker.DetachCommand(17190));
                TemplateDictionary.DetachCommand(NewCCDMSZREFSPEED_6914, (HorizontalAlignment)ConfigSettings.DetachCommand(1804));
                WindowSet.DetachCommand(NewCCDMSZREFSPEED_6914, ConfigSettings.DetachCommand(1808));
                ConnectionInfo.DetachCommand(NewCCDMSZREFSPEED_6914, StreamInvoker.DetachCommand(14875));
                bits39 = new int[ConfigSettings.DetachCommand(1812)];
                bits39[ConfigSettings.DetachCommand(1816)] = ConfigSettings.DetachCommand(1820);
                PcitureConverter.DetachCommand(NewCCDMSZREFSPEED_6914, new decimal(bits39));
                GroupEditor.DetachCommand(NewCCDMSZREFSPEED_6914, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(motorZSeparator1, StreamInvoker.DetachCommand(17235));
                AspectQueue.DetachCommand(NewCCDMSZRAMPSPEED_6915, ConfigSettings.DetachCommand(1824) != 0);
                bits40 = new int[ConfigSettings.DetachCommand(1828)];
                bits40[ConfigSettings.DetachCommand(1832)] = ConfigSettings.DetachCommand(1836);
                TextFileCollection.DetachCommand(NewCCDMSZRAMPSPEED_6915, new decimal(bits40));
                DirectoryScope.DetachCommand(NewCCDMSZRAMPSPEED_6915, StreamInvoker.DetachCommand(15044));
                PaneTable.DetachCommand(NewCCDMSZRAMPSPEED_6915, ConfigSettings.DetachCommand(1840));
                bits41 = new int[ConfigSettings.DetachCommand(1844)];
                bits41[ConfigSettings.DetachCommand(1848)] = ConfigSettings.DetachCommand(1852);
                XmlFileTree.DetachCommand(NewCCDMSZRAMPSPEED_6915, new decimal(bits41));
                PackageFactory.DetachCommand(NewCCDMSZRAMPSPEED_6915, StreamInvoker.DetachCommand(17268));
                TemplateDictionary.DetachCommand(NewCCDMSZRAMPSPEED_6915, (HorizontalAlignment)ConfigSettings.DetachCommand(1856));
                WindowSet.DetachCommand(NewCCDMSZRAMPSPEED_6915, ConfigSettings.DetachCommand(1860));
                ConnectionInfo.DetachCommand(NewCCDMSZRAMPSPEED_6915, StreamInvoker.DetachCommand(17315));
                bits42 = new int[ConfigSettings.DetachCommand(1864)];
                bits42[ConfigSettings.DetachCommand(1868)] = ConfigSettings.DetachCommand(1872);
                PcitureConverter.DetachCommand(NewCCDMSZRAMPSPEED_6915, new decimal(bits42));
                GroupEditor.DetachCommand(NewCCDMSZRAMPSPEED_6915, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NewCCDMSZACC_6915, ConfigSettings.DetachCommand(1876) != 0);
                SolutionScope.DetachCommand(NewCCDMSZACC_6915, (RibbonComboBoxStyle)ConfigSettings.DetachCommand(1880));
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), firstValues);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), pathLength);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), handlerPosition);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), urlInitialized);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), managerInstance);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), lastPath);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), messageCount);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), wrapperLength);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), color);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), syncObjectCount);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), activeUrl);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), variableHeader);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), pathCollection);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), propStoreHeader);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), rootManager);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZACC_6915), fontToken);
                MethodDesigner.DetachCommand(NewCCDMSZACC_6915, StreamInvoker.DetachCommand(15215));
                PluginSite.DetachCommand(NewCCDMSZACC_6915, ConfigSettings.DetachCommand(1884));
                PackageFactory.DetachCommand(NewCCDMSZACC_6915, StreamInvoker.DetachCommand(17414));
                // Key 15273 matches pathLength's ConditionStream key at 987.
                GroupConverter.DetachCommand(NewCCDMSZACC_6915, StreamInvoker.DetachCommand(15273));
                AssemblySerializer.DetachCommand(NewCCDMSZACC_6915, (HorizontalAlignment)ConfigSettings.DetachCommand(1888));
                ActionResolver.DetachCommand(NewCCDMSZACC_6915, ConfigSettings.DetachCommand(1892));
                ConnectionInfo.DetachCommand(NewCCDMSZACC_6915, StreamInvoker.DetachCommand(15276));
                GroupEditor.DetachCommand(NewCCDMSZACC_6915, new EventHandler(CleanMethod));
                // These ConditionStream keys repeat the XY list at 734 to 765 one for one.
                // Changing one list without the other makes them differ.
                PackageFactory.DetachCommand(firstValues, StreamInvoker.DetachCommand(17449));
                ConditionStream.DetachCommand(firstValues, StreamInvoker.DetachCommand(15412));
                PackageFactory.DetachCommand(pathLength, StreamInvoker.DetachCommand(17480));
                ConditionStream.DetachCommand(pathLength, StreamInvoker.DetachCommand(15273));
                PackageFactory.DetachCommand(handlerPosition, StreamInvoker.DetachCommand(17511));
                ConditionStream.DetachCommand(handlerPosition, StreamInvoker.DetachCommand(15473));
                PackageFactory.DetachCommand(urlInitialized, StreamInvoker.DetachCommand(17542));
                ConditionStream.DetachCommand(urlInitialized, StreamInvoker.DetachCommand(15505));
                PackageFactory.DetachCommand(managerInstance, StreamInvoker.DetachCommand(17573));
                ConditionStream.DetachCommand(managerInstance, StreamInvoker.DetachCommand(15537));
                PackageFactory.DetachCommand(lastPath, StreamInvoker.DetachCommand(17604));
                ConditionStream.DetachCommand(lastPath, StreamInvoker.DetachCommand(15569));
                PackageFactory.DetachCommand(messageCount, StreamInvoker.DetachCommand(17635));
                ConditionStream.DetachCommand(messageCount, StreamInvoker.DetachCommand(15603));
                PackageFactory.DetachCommand(wrapperLength, StreamInvoker.DetachCommand(17666));
                ConditionStream.DetachCommand(wrapperLength, StreamInvoker.DetachCommand(15637));
                PackageFactory.DetachCommand(color, StreamInvoker.DetachCommand(17697));
                ConditionStream.DetachCommand(color, StreamInvoker.DetachCommand(15669));
                PackageFactory.DetachCommand(syncObjectCount, StreamInvoker.DetachCommand(17726));
                ConditionStream.DetachCommand(syncObjectCount, StreamInvoker.DetachCommand(15701));
                PackageFactory.DetachCommand(activeUrl, StreamInvoker.DetachCommand(17755));
                ConditionStream.DetachCommand(activeUrl, StreamInvoker.DetachCommand(15735));
                PackageFactory.DetachCommand(variableHeader, StreamInvoker.DetachCommand(17784));
                ConditionStream.DetachCommand(variableHeader, StreamInvoker.DetachCommand(15769));
                PackageFactory.DetachCommand(pathCollection, StreamInvoker.DetachCommand(17813));
                ConditionStream.DetachCommand(pathCollection, StreamInvoker.DetachCommand(15803));
                PackageFactory.DetachCommand(propStoreHeader, StreamInvoker.DetachCommand(17842));
                ConditionStream.DetachCommand(propStoreHeader, StreamInvoker.DetachCommand(15837));
                PackageFactory.DetachCommand(rootManager, StreamInvoker.DetachCommand(17871));
                ConditionStream.DetachCommand(rootManager, StreamInvoker.DetachCommand(15871));
                PackageFactory.DetachCommand(fontToken, StreamInvoker.DetachCommand(17900));
                ConditionStream.DetachCommand(fontToken, StreamInvoker.DetachCommand(15905));
                PackageFactory.DetachCommand(motorZSeparator2, StreamInvoker.DetachCommand(17929));
                AspectQueue.DetachCommand(NewCCDBaseStepsZ, ConfigSettings.DetachCommand(1896) != 0);
                SolutionScope.DetachCommand(NewCCDBaseStepsZ, (RibbonComboBoxStyle)ConfigSettings.DetachCommand(1900));
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDBaseStepsZ), outputToken);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDBaseStepsZ), childWindow);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDBaseStepsZ), parentSession);
                MethodDesigner.DetachCommand(NewCCDBaseStepsZ, StreamInvoker.DetachCommand(15945));
                PluginSite.DetachCommand(NewCCDBaseStepsZ, ConfigSettings.DetachCommand(1904));
                PackageFactory.DetachCommand(NewCCDBaseStepsZ, StreamInvoker.DetachCommand(17962));
                // Key 16001 matches outputToken's ConditionStream key at 1033.
                GroupConverter.DetachCommand(NewCCDBaseStepsZ, StreamInvoker.DetachCommand(16001));
                AssemblySerializer.DetachCommand(NewCCDBaseStepsZ, (HorizontalAlignment)ConfigSettings.DetachCommand(1908));
                ActionResolver.DetachCommand(NewCCDBaseStepsZ, ConfigSettings.DetachCommand(1912));
                ConnectionInfo.DetachCommand(NewCCDBaseStepsZ, StreamInvoker.DetachCommand(15276));
                EditorResolver.DetachCommand(NewCCDBaseStepsZ, new EventHandler(QuoteFunction));
                GroupEditor.DetachCommand(NewCCDBaseStepsZ, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(outputToken, StreamInvoker.DetachCommand(17995));
                Toolbox.DetachCommand(outputToken, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(18020)));
                ConditionStream.DetachCommand(outputToken, StreamInvoker.DetachCommand(16001));
                PackageFactory.DetachCommand(childWindow, StreamInvoker.DetachCommand(18067));
                Toolbox.DetachCommand(childWindow, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(18092)));
                ConditionStream.DetachCommand(childWindow, StreamInvoker.DetachCommand(16166));
                PackageFactory.DetachCommand(parentSession, StreamInvoker.DetachCommand(18139));
                Toolbox.DetachCommand(parentSession, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(18164)));
                ConditionStream.DetachCommand(parentSession, StreamInvoker.DetachCommand(16255));
                AspectQueue.DetachCommand(NewCCDMSZSTEPRATE_7002, ConfigSettings.DetachCommand(1916) != 0);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZSTEPRATE_7002), queryID);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZSTEPRATE_7002), generatorInstance);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZSTEPRATE_7002), managerLength);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZSTEPRATE_7002), containerDisposed);
                MethodDesigner.DetachCommand(NewCCDMSZSTEPRATE_7002, StreamInvoker.DetachCommand(16268));
                PluginSite.DetachCommand(NewCCDMSZSTEPRATE_7002, ConfigSettings.DetachCommand(1920));
                PackageFactory.DetachCommand(NewCCDMSZSTEPRATE_7002, StreamInvoker.DetachCommand(18211));
                // Key 16334 matches managerLength's ConditionStream key at 1059.
                GroupConverter.DetachCommand(NewCCDMSZSTEPRATE_7002, StreamInvoker.DetachCommand(16334));
                AssemblySerializer.DetachCommand(NewCCDMSZSTEPRATE_7002, (HorizontalAlignment)ConfigSettings.DetachCommand(1924));
                ActionResolver.DetachCommand(NewCCDMSZSTEPRATE_7002, ConfigSettings.DetachCommand(1928));
                ConnectionInfo.DetachCommand(NewCCDMSZSTEPRATE_7002, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(18256)));
                EditorResolver.DetachCommand(NewCCDMSZSTEPRATE_7002, new EventHandler(NewCCDMSZSTEPRATE_7002_SelectedIndexChanged));
                GroupEditor.DetachCommand(NewCCDMSZSTEPRATE_7002, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(queryID, StreamInvoker.DetachCommand(18317));
                ConditionStream.DetachCommand(queryID, StreamInvoker.DetachCommand(16425));
                PackageFactory.DetachCommand(generatorInstance, StreamInvoker.DetachCommand(18336));
                ConditionStream.DetachCommand(generatorInstance, StreamInvoker.DetachCommand(16453));
                PackageFactory.DetachCommand(managerLength, StreamInvoker.DetachCommand(18355));
                ConditionStream.DetachCommand(managerLength, StreamInvoker.DetachCommand(16334));
                PackageFactory.DetachCommand(containerDisposed, StreamInvoker.DetachCommand(18374));
                ConditionStream.DetachCommand(containerDisposed, StreamInvoker.DetachCommand(16504));
                // The Z step size mirrors the XY step size at 812 to 823, with the same
                // DirectoryScope and ConnectionInfo keys.
                AspectQueue.DetachCommand(NewCCDMSZSTEPSIZE_7002, ConfigSettings.DetachCommand(1932) != 0);
                DirectoryScope.DetachCommand(NewCCDMSZSTEPSIZE_7002, StreamInvoker.DetachCommand(16513));
                PaneTable.DetachCommand(NewCCDMSZSTEPSIZE_7002, ConfigSettings.DetachCommand(1936));
                PackageFactory.DetachCommand(NewCCDMSZSTEPSIZE_7002, StreamInvoker.DetachCommand(18395));
                SymbolSet.DetachCommand(NewCCDMSZSTEPSIZE_7002, ConfigSettings.DetachCommand(1940) != 0);
                TemplateDictionary.DetachCommand(NewCCDMSZSTEPSIZE_7002, (HorizontalAlignment)ConfigSettings.DetachCommand(1944));
                ConnectionInfo.DetachCommand(NewCCDMSZSTEPSIZE_7002, StreamInvoker.DetachCommand(16577));
                bits43 = new int[ConfigSettings.DetachCommand(1948)];
                bits43[ConfigSettings.DetachCommand(1952)] = ConfigSettings.DetachCommand(1956);
                bits43[ConfigSettings.DetachCommand(1960)] = ConfigSettings.DetachCommand(1964);
                PcitureConverter.DetachCommand(NewCCDMSZSTEPSIZE_7002, new decimal(bits43));
                GroupEditor.DetachCommand(NewCCDMSZSTEPSIZE_7002, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(motorZSeparator3, StreamInvoker.DetachCommand(18440));
                AspectQueue.DetachCommand(NewCCDMSZCORRFACT_7001, ConfigSettings.DetachCommand(1968) != 0);
                bits44 = new int[ConfigSettings.DetachCommand(1972)];
                bits44[ConfigSettings.DetachCommand(1976)] = ConfigSettings.DetachCommand(1980);
                bits44[ConfigSettings.DetachCommand(1984)] = ConfigSettings.DetachCommand(1988);
                TextFileCollection.DetachCommand(NewCCDMSZCORRFACT_7001, new decimal(bits44));
                DirectoryScope.DetachCommand(NewCCDMSZCORRFACT_7001, StreamInvoker.DetachCommand(18477));
                PaneTable.DetachCommand(NewCCDMSZCORRFACT_7001, ConfigSettings.DetachCommand(1992));
                bits45 = new int[ConfigSettings.DetachCommand(1996)];
                bits45[ConfigSettings.DetachCommand(2000)] = ConfigSettings.DetachCommand(2004);
                XmlFileTree.DetachCommand(NewCCDMSZCORRFACT_7001, new decimal(bits45));
                PackageFactory.DetachCommand(NewCCDMSZCORRFACT_7001, StreamInvoker.DetachCommand(18490));
                TemplateDictionary.DetachCommand(NewCCDMSZCORRFACT_7001, (HorizontalAlignment)ConfigSettings.DetachCommand(2008));
                WindowSet.DetachCommand(NewCCDMSZCORRFACT_7001, ConfigSettings.DetachCommand(2012));
                ConnectionInfo.DetachCommand(NewCCDMSZCORRFACT_7001, StreamInvoker.DetachCommand(7309));
                // From here on only bits is reused for every decimal array, so the catch sees only
                // its most recent contents.
                bits = new int[ConfigSettings.DetachCommand(2016)];
                bits[ConfigSettings.DetachCommand(2020)] = ConfigSettings.DetachCommand(2024);
                PcitureConverter.DetachCommand(NewCCDMSZCORRFACT_7001, new decimal(bits));
                MemoryProvider.DetachCommand(NewCCDMSZCORRFACT_7001, new EventHandler(NewCCDMSZCORRFACT_7001_ValueChanged));
                GroupEditor.DetachCommand(NewCCDMSZCORRFACT_7001, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NewCCDMSZTORQUE_7001, ConfigSettings.DetachCommand(2028) != 0);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZTORQUE_7001), propStoreHandle);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZTORQUE_7001), userDataInstance);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZTORQUE_7001), wrapperCollection);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(NewCCDMSZTORQUE_7001), activeLog);
                MethodDesigner.DetachCommand(NewCCDMSZTORQUE_7001, StreamInvoker.DetachCommand(16793));
                PluginSite.DetachCommand(NewCCDMSZTORQUE_7001, ConfigSettings.DetachCommand(2032));
                PackageFactory.DetachCommand(NewCCDMSZTORQUE_7001, StreamInvoker.DetachCommand(18535));
                // Key 16849 matches propStoreHandle's ConditionStream key at 1108.
                GroupConverter.DetachCommand(NewCCDMSZTORQUE_7001, StreamInvoker.DetachCommand(16849));
                AssemblySerializer.DetachCommand(NewCCDMSZTORQUE_7001, (HorizontalAlignment)ConfigSettings.DetachCommand(2036));
                ActionResolver.DetachCommand(NewCCDMSZTORQUE_7001, ConfigSettings.DetachCommand(2040));
                ConnectionInfo.DetachCommand(NewCCDMSZTORQUE_7001, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(18576)));
                GroupEditor.DetachCommand(NewCCDMSZTORQUE_7001, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(propStoreHandle, StreamInvoker.DetachCommand(18633));
                ConditionStream.DetachCommand(propStoreHandle, StreamInvoker.DetachCommand(16849));
                PackageFactory.DetachCommand(userDataInstance, StreamInvoker.DetachCommand(18654));
                ConditionStream.DetachCommand(userDataInstance, StreamInvoker.DetachCommand(16961));
                PackageFactory.DetachCommand(wrapperCollection, StreamInvoker.DetachCommand(18673));
                ConditionStream.DetachCommand(wrapperCollection, StreamInvoker.DetachCommand(16989));
                PackageFactory.DetachCommand(activeLog, StreamInvoker.DetachCommand(18692));
                ConditionStream.DetachCommand(activeLog, StreamInvoker.DetachCommand(17017));
                // 
                // pathPosition
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(pathPosition), spindleGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(pathPosition), filterCache);
                DatabaseType.DetachCommand(pathPosition, StreamInvoker.DetachCommand(18711));
                AssistantInfo.DetachCommand(pathPosition, StreamInvoker.DetachCommand(175));
                PaneManager.DetachCommand(pathPosition, new EventHandler(CleanMethod));
                PaneToken.DetachCommand(PageStream.DetachCommand(spindleGroup), SpindleType);
                PaneToken.DetachCommand(PageStream.DetachCommand(spindleGroup), SpindleMinSpeed_6916);
                PaneToken.DetachCommand(PageStream.DetachCommand(spindleGroup), SpindleMaxSpeed_6916);
                PaneLayout.DetachCommand(spindleGroup, StreamInvoker.DetachCommand(18740));
                PcitureScope.DetachCommand(spindleGroup, StreamInvoker.DetachCommand(190));
                BuilderCollection.DetachCommand(spindleGroup, new EventHandler(CleanMethod));
                // SpindleType gets no SolutionScope style and no alignment, unlike the other
                // drop-downs.
                AspectQueue.DetachCommand(SpindleType, ConfigSettings.DetachCommand(2044) != 0);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(SpindleType), activeNode);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(SpindleType), userDataMap);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(SpindleType), parentPropStore);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(SpindleType), syncObjectSet);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(SpindleType), rootFont);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(SpindleType), wrapperInitialized);
                MethodDesigner.DetachCommand(SpindleType, StreamInvoker.DetachCommand(18775));
                PluginSite.DetachCommand(SpindleType, ConfigSettings.DetachCommand(2048));
                PackageFactory.DetachCommand(SpindleType, StreamInvoker.DetachCommand(18784));
                // Key 18807 matches syncObjectSet's ConditionStream key at 1152.
                GroupConverter.DetachCommand(SpindleType, StreamInvoker.DetachCommand(18807));
                ActionResolver.DetachCommand(SpindleType, ConfigSettings.DetachCommand(2052));
                // SpindleType_SelectedIndexChanged handles the list as a whole; each item below also has its own
                // click handler.
                EditorResolver.DetachCommand(SpindleType, new EventHandler(SpindleType_SelectedIndexChanged));
                PackageFactory.DetachCommand(activeNode, StreamInvoker.DetachCommand(18850));
                ConditionStream.DetachCommand(activeNode, StreamInvoker.DetachCommand(18875));
                GroupCollection.DetachCommand(activeNode, new EventHandler(CloseDatabase));
                PackageFactory.DetachCommand(userDataMap, StreamInvoker.DetachCommand(18918));
                ConditionStream.DetachCommand(userDataMap, StreamInvoker.DetachCommand(18943));
                GroupCollection.DetachCommand(userDataMap, new EventHandler(FreeDrive));
                PackageFactory.DetachCommand(parentPropStore, StreamInvoker.DetachCommand(18986));
                ConditionStream.DetachCommand(parentPropStore, StreamInvoker.DetachCommand(19011));
                GroupCollection.DetachCommand(parentPropStore, new EventHandler(FormatEmulator));
                PackageFactory.DetachCommand(syncObjectSet, StreamInvoker.DetachCommand(19054));
                ConditionStream.DetachCommand(syncObjectSet, StreamInvoker.DetachCommand(18807));
                GroupCollection.DetachCommand(syncObjectSet, new EventHandler(DeleteProject));
                PackageFactory.DetachCommand(rootFont, StreamInvoker.DetachCommand(19079));
                ConditionStream.DetachCommand(rootFont, StreamInvoker.DetachCommand(19104));
                GroupCollection.DetachCommand(rootFont, new EventHandler(UpdatePage));
                PackageFactory.DetachCommand(wrapperInitialized, StreamInvoker.DetachCommand(19145));
                ConditionStream.DetachCommand(wrapperInitialized, StreamInvoker.DetachCommand(19170));
                GroupCollection.DetachCommand(wrapperInitialized, new EventHandler(EnableTextFile));
                // The spindle speed fields are QueueDictionary text fields, not decimal boxes. Any
                // number typed there reaches the handlers as text.
                TextFileSerializer.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19203));
                FileFactory.DetachCommand(SpindleMinSpeed_6916, ConfigSettings.DetachCommand(2056));
                PackageFactory.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19230));
                SelectionLayout.DetachCommand(SpindleMinSpeed_6916, ConfigSettings.DetachCommand(2060) != 0);
                ToolbarStream.DetachCommand(SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19271));
                IconDictionary.DetachCommand(SpindleMinSpeed_6916, (HorizontalAlignment)ConfigSettings.DetachCommand(2064));
                DialogAttribute.DetachCommand(SpindleMinSpeed_6916, ConfigSettings.DetachCommand(2068));
                TextFileSerializer.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19282));
                FileFactory.DetachCommand(SpindleMaxSpeed_6916, ConfigSettings.DetachCommand(2072));
                PackageFactory.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19309));
                SelectionLayout.DetachCommand(SpindleMaxSpeed_6916, ConfigSettings.DetachCommand(2076) != 0);
                ToolbarStream.DetachCommand(SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
                IconDictionary.DetachCommand(SpindleMaxSpeed_6916, (HorizontalAlignment)ConfigSettings.DetachCommand(2080));
                DialogAttribute.DetachCommand(SpindleMaxSpeed_6916, ConfigSettings.DetachCommand(2084));
                PaneToken.DetachCommand(PageStream.DetachCommand(filterCache), SpindleDelay_6917);
                PaneLayout.DetachCommand(filterCache, StreamInvoker.DetachCommand(19361));
                PcitureScope.DetachCommand(filterCache, StreamInvoker.DetachCommand(279));
                BuilderCollection.DetachCommand(filterCache, new EventHandler(CleanMethod));
                // Each reuse of bits allocates a fresh array before any slot is set, so nothing
                // carries over from the previous box. If a reuse dropped the new and only set
                // slots, leftover scale or sign bits from the earlier value would silently change
                // this one. The decimal is a value type built from the array's contents, so the
                // array can be replaced right after.
                bits = new int[ConfigSettings.DetachCommand(2088)];
                bits[ConfigSettings.DetachCommand(2092)] = ConfigSettings.DetachCommand(2096);
                TextFileCollection.DetachCommand(SpindleDelay_6917, new decimal(bits));
                DirectoryScope.DetachCommand(SpindleDelay_6917, StreamInvoker.DetachCommand(308));
                PaneTable.DetachCommand(SpindleDelay_6917, ConfigSettings.DetachCommand(2100));
                bits = new int[ConfigSettings.DetachCommand(2104)];
                bits[ConfigSettings.DetachCommand(2108)] = ConfigSettings.DetachCommand(2112);
                XmlFileTree.DetachCommand(SpindleDelay_6917, new decimal(bits));
                PackageFactory.DetachCommand(SpindleDelay_6917, StreamInvoker.DetachCommand(19382));
                TemplateDictionary.DetachCommand(SpindleDelay_6917, (HorizontalAlignment)ConfigSettings.DetachCommand(2116));
                WindowSet.DetachCommand(SpindleDelay_6917, ConfigSettings.DetachCommand(2120));
                ConnectionInfo.DetachCommand(SpindleDelay_6917, StreamInvoker.DetachCommand(3644));
                bits = new int[ConfigSettings.DetachCommand(2124)];
                bits[ConfigSettings.DetachCommand(2128)] = ConfigSettings.DetachCommand(2132);
                PcitureConverter.DetachCommand(SpindleDelay_6917, new decimal(bits));
                GroupEditor.DetachCommand(SpindleDelay_6917, new EventHandler(CleanMethod));
                // 
                // toolTestTab
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(toolTestTab), ribbonGroup2);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(toolTestTab), nextGenerator);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(toolTestTab), ToolTestCalibrationGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(toolTestTab), optionsPosition);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(toolTestTab), maxLengthGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(toolTestTab), allowedRangeGroup);
                DatabaseType.DetachCommand(toolTestTab, StreamInvoker.DetachCommand(19417));
                AssistantInfo.DetachCommand(toolTestTab, StreamInvoker.DetachCommand(319));
                // ReduceView is registered on toolTestTab and on RTatc_6907 at 1425 through
                // ClientEditor.
                ClientEditor.DetachCommand(toolTestTab, new EventHandler(ReduceView));
                PaneManager.DetachCommand(toolTestTab, new EventHandler(CleanMethod));
                PaneToken.DetachCommand(PageStream.DetachCommand(ribbonGroup2), CalibrateToolTest);
                PaneLayout.DetachCommand(ribbonGroup2, StreamInvoker.DetachCommand(19448));
                PcitureScope.DetachCommand(ribbonGroup2, StreamInvoker.DetachCommand(3750));
                AspectQueue.DetachCommand(CalibrateToolTest, ConfigSettings.DetachCommand(2136) != 0);
                // CalibrateToolTest gets two images from different resource keys, one through
                // ConnectionStack and one through Toolbox.
                ConnectionStack.DetachCommand(CalibrateToolTest, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(19473)));
                PackageFactory.DetachCommand(CalibrateToolTest, StreamInvoker.DetachCommand(19530));
                Toolbox.DetachCommand(CalibrateToolTest, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(19565)));
                ConnectionInfo.DetachCommand(CalibrateToolTest, StreamInvoker.DetachCommand(19622));
                // CalibrateToolTest's click goes to CalibrateToolTest_Click.
                GroupCollection.DetachCommand(CalibrateToolTest, new EventHandler(CalibrateToolTest_Click));
                // nextGenerator takes fourteen entries in display order and ends with
                // toolTestSeparator2.
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), toolTestButton1);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), toolTestButton2);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), toolTestButton3);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), toolTestButton4);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), toolTestButton5);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), lastQuery);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), wrapperInstance);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), rootLock);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), parentVariable);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), toolTestSeparator1);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), versionCount);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), userDataInitialized);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), previousNames);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextGenerator), toolTestSeparator2);
                PaneLayout.DetachCommand(nextGenerator, StreamInvoker.DetachCommand(19667));
                PcitureScope.DetachCommand(nextGenerator, StreamInvoker.DetachCommand(19704));
                // nextGenerator and laserPulseGroup at 1673 are the only groups given a
                // SelectionDesigner flag.
                SelectionDesigner.DetachCommand(nextGenerator, ConfigSettings.DetachCommand(2140) != 0);
                PackageFactory.DetachCommand(toolTestButton1, StreamInvoker.DetachCommand(19759));
                // Most entries get an ImageTree number. toolTestButton5 and userDataInitialized do
                // not, and get a ConnectionInfo string at 1247 and 1266 instead.
                ImageTree.DetachCommand(toolTestButton1, ConfigSettings.DetachCommand(2144));
                Toolbox.DetachCommand(toolTestButton1, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(19780)));
                PackageFactory.DetachCommand(toolTestButton2, StreamInvoker.DetachCommand(19823));
                ImageTree.DetachCommand(toolTestButton2, ConfigSettings.DetachCommand(2148));
                Toolbox.DetachCommand(toolTestButton2, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(19840)));
                PackageFactory.DetachCommand(toolTestButton3, StreamInvoker.DetachCommand(19879));
                ImageTree.DetachCommand(toolTestButton3, ConfigSettings.DetachCommand(2152));
                Toolbox.DetachCommand(toolTestButton3, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(19904)));
                PackageFactory.DetachCommand(toolTestButton4, StreamInvoker.DetachCommand(19951));
                ImageTree.DetachCommand(toolTestButton4, ConfigSettings.DetachCommand(2156));
                Toolbox.DetachCommand(toolTestButton4, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(19964)));
                PackageFactory.DetachCommand(toolTestButton5, StreamInvoker.DetachCommand(19999));
                Toolbox.DetachCommand(toolTestButton5, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20020)));
                ConnectionInfo.DetachCommand(toolTestButton5, StreamInvoker.DetachCommand(20063));
                PackageFactory.DetachCommand(lastQuery, StreamInvoker.DetachCommand(20104));
                ImageTree.DetachCommand(lastQuery, ConfigSettings.DetachCommand(2160));
                Toolbox.DetachCommand(lastQuery, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20121)));
                PackageFactory.DetachCommand(wrapperInstance, StreamInvoker.DetachCommand(20160));
                ImageTree.DetachCommand(wrapperInstance, ConfigSettings.DetachCommand(2164));
                Toolbox.DetachCommand(wrapperInstance, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20183)));
                PackageFactory.DetachCommand(rootLock, StreamInvoker.DetachCommand(20228));
                ImageTree.DetachCommand(rootLock, ConfigSettings.DetachCommand(2168));
                Toolbox.DetachCommand(rootLock, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20247)));
                PackageFactory.DetachCommand(parentVariable, StreamInvoker.DetachCommand(20288));
                ImageTree.DetachCommand(parentVariable, ConfigSettings.DetachCommand(2172));
                Toolbox.DetachCommand(parentVariable, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20315)));
                PackageFactory.DetachCommand(toolTestSeparator1, StreamInvoker.DetachCommand(20364));
                PackageFactory.DetachCommand(versionCount, StreamInvoker.DetachCommand(20399));
                ImageTree.DetachCommand(versionCount, ConfigSettings.DetachCommand(2176));
                Toolbox.DetachCommand(versionCount, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20414)));
                PackageFactory.DetachCommand(userDataInitialized, StreamInvoker.DetachCommand(20451));
                Toolbox.DetachCommand(userDataInitialized, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20470)));
                ConnectionInfo.DetachCommand(userDataInitialized, StreamInvoker.DetachCommand(20511));
                PackageFactory.DetachCommand(previousNames, StreamInvoker.DetachCommand(20548));
                ImageTree.DetachCommand(previousNames, ConfigSettings.DetachCommand(2180));
                Toolbox.DetachCommand(previousNames, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(20567)));
                PackageFactory.DetachCommand(toolTestSeparator2, StreamInvoker.DetachCommand(20608));
                // ToolTestCalibrationGroup starts with a separator. calibrationSeparator1 also
                // gets a ReferenceTree flag at 1279.
                PaneToken.DetachCommand(PageStream.DetachCommand(ToolTestCalibrationGroup), calibrationSeparator1);
                PaneToken.DetachCommand(PageStream.DetachCommand(ToolTestCalibrationGroup), calibrationComboBox);
                PaneToken.DetachCommand(PageStream.DetachCommand(ToolTestCalibrationGroup), calibrationSeparator2);
                PaneToken.DetachCommand(PageStream.DetachCommand(ToolTestCalibrationGroup), namesMap);
                PaneToken.DetachCommand(PageStream.DetachCommand(ToolTestCalibrationGroup), calibrationCheckBox);
                PaneLayout.DetachCommand(ToolTestCalibrationGroup, StreamInvoker.DetachCommand(20643));
                PcitureScope.DetachCommand(ToolTestCalibrationGroup, StreamInvoker.DetachCommand(3763));
                PackageFactory.DetachCommand(calibrationSeparator1, StreamInvoker.DetachCommand(20692));
                ReferenceTree.DetachCommand(calibrationSeparator1, ConfigSettings.DetachCommand(2184) != 0);
                AspectQueue.DetachCommand(calibrationComboBox, ConfigSettings.DetachCommand(2188) != 0);
                SolutionScope.DetachCommand(calibrationComboBox, (RibbonComboBoxStyle)ConfigSettings.DetachCommand(2192));
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(calibrationComboBox), nextCaption);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(calibrationComboBox), firstPropStore);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(calibrationComboBox), categoryCollection);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(calibrationComboBox), logInstance);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(calibrationComboBox), variableLength);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(calibrationComboBox), lockPosition);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(calibrationComboBox), outputList);
                MethodDesigner.DetachCommand(calibrationComboBox, StreamInvoker.DetachCommand(3798));
                PluginSite.DetachCommand(calibrationComboBox, ConfigSettings.DetachCommand(2196));
                // calibrationComboBox and atcComboBox at 1455 are the two drop-downs that also get
                // a ResourceResolver number.
                ResourceResolver.DetachCommand(calibrationComboBox, ConfigSettings.DetachCommand(2200));
                PackageFactory.DetachCommand(calibrationComboBox, StreamInvoker.DetachCommand(20725));
                // Key 15412 matches variableLength's ConditionStream key at 1306.
                GroupConverter.DetachCommand(calibrationComboBox, StreamInvoker.DetachCommand(15412));
                AssemblySerializer.DetachCommand(calibrationComboBox, (HorizontalAlignment)ConfigSettings.DetachCommand(2204));
                ActionResolver.DetachCommand(calibrationComboBox, ConfigSettings.DetachCommand(2208));
                // FileManager registers calibrationComboBox_TextChanged, a different event from the EditorResolver used
                // by the motor lists.
                FileManager.DetachCommand(calibrationComboBox, new EventHandler(calibrationComboBox_TextChanged));
                PackageFactory.DetachCommand(nextCaption, StreamInvoker.DetachCommand(20748));
                ConditionStream.DetachCommand(nextCaption, StreamInvoker.DetachCommand(16166));
                PackageFactory.DetachCommand(firstPropStore, StreamInvoker.DetachCommand(20779));
                ConditionStream.DetachCommand(firstPropStore, StreamInvoker.DetachCommand(20810));
                PackageFactory.DetachCommand(categoryCollection, StreamInvoker.DetachCommand(20817));
                ConditionStream.DetachCommand(categoryCollection, StreamInvoker.DetachCommand(20848));
                PackageFactory.DetachCommand(logInstance, StreamInvoker.DetachCommand(20855));
                ConditionStream.DetachCommand(logInstance, StreamInvoker.DetachCommand(20886));
                PackageFactory.DetachCommand(variableLength, StreamInvoker.DetachCommand(20893));
                ConditionStream.DetachCommand(variableLength, StreamInvoker.DetachCommand(15412));
                PackageFactory.DetachCommand(lockPosition, StreamInvoker.DetachCommand(20924));
                ConditionStream.DetachCommand(lockPosition, StreamInvoker.DetachCommand(15273));
                PackageFactory.DetachCommand(outputList, StreamInvoker.DetachCommand(20955));
                ConditionStream.DetachCommand(outputList, StreamInvoker.DetachCommand(15537));
                AspectQueue.DetachCommand(calibrationSeparator2, ConfigSettings.DetachCommand(2212) != 0);
                PackageFactory.DetachCommand(calibrationSeparator2, StreamInvoker.DetachCommand(20986));
                AspectQueue.DetachCommand(namesMap, ConfigSettings.DetachCommand(2216) != 0);
                PackageFactory.DetachCommand(namesMap, StreamInvoker.DetachCommand(21019));
                Toolbox.DetachCommand(namesMap, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(21054)));
                ConditionStream.DetachCommand(namesMap, StreamInvoker.DetachCommand(3817));
                ConnectionInfo.DetachCommand(namesMap, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(21111)));
                // namesMap's click goes to ShowTreeNode.
                GroupCollection.DetachCommand(namesMap, new EventHandler(ShowTreeNode));
                PackageFactory.DetachCommand(calibrationCheckBox, StreamInvoker.DetachCommand(21162));
                ConditionStream.DetachCommand(calibrationCheckBox, StreamInvoker.DetachCommand(4486));
                // Check boxes register through GroupQueue; calibrationCheckBox goes to
                // calibrationCheckBox_CheckedChanged.
                GroupQueue.DetachCommand(calibrationCheckBox, new EventHandler(calibrationCheckBox_CheckedChanged));
                // optionsPosition holds the X, Y and Z test positions, then the goto button.
                PaneToken.DetachCommand(PageStream.DetachCommand(optionsPosition), ToolTestXPos_6920);
                PaneToken.DetachCommand(PageStream.DetachCommand(optionsPosition), ToolTestYPos_6920);
                PaneToken.DetachCommand(PageStream.DetachCommand(optionsPosition), ToolTestZPos_6920);
                PaneToken.DetachCommand(PageStream.DetachCommand(optionsPosition), toolTestGotoButton);
                PaneLayout.DetachCommand(optionsPosition, StreamInvoker.DetachCommand(21203));
                PcitureScope.DetachCommand(optionsPosition, StreamInvoker.DetachCommand(342));
                BuilderCollection.DetachCommand(optionsPosition, new EventHandler(CleanMethod));
                DirectoryScope.DetachCommand(ToolTestXPos_6920, StreamInvoker.DetachCommand(4639));
                PaneTable.DetachCommand(ToolTestXPos_6920, ConfigSettings.DetachCommand(2220));
                bits = new int[ConfigSettings.DetachCommand(2224)];
                bits[ConfigSettings.DetachCommand(2228)] = ConfigSettings.DetachCommand(2232);
                XmlFileTree.DetachCommand(ToolTestXPos_6920, new decimal(bits));
                PackageFactory.DetachCommand(ToolTestXPos_6920, StreamInvoker.DetachCommand(21218));
                TemplateDictionary.DetachCommand(ToolTestXPos_6920, (HorizontalAlignment)ConfigSettings.DetachCommand(2236));
                WindowSet.DetachCommand(ToolTestXPos_6920, ConfigSettings.DetachCommand(2240));
                bits = new int[ConfigSettings.DetachCommand(2244)];
                PcitureConverter.DetachCommand(ToolTestXPos_6920, new decimal(bits));
                // The X position has two extra handlers, ToolTestXPos_6920_Leave and ToolTestXPos_6920_ValueChanged. The Y position
                // uses ToolTestYPos_6920_Leave and ToolTestYPos_6920_ValueChanged at 1352 to 1353.
                RegistryCollection.DetachCommand(ToolTestXPos_6920, new EventHandler(ToolTestXPos_6920_Leave));
                MemoryProvider.DetachCommand(ToolTestXPos_6920, new EventHandler(ToolTestXPos_6920_ValueChanged));
                GroupEditor.DetachCommand(ToolTestXPos_6920, new EventHandler(CleanMethod));
                DirectoryScope.DetachCommand(ToolTestYPos_6920, StreamInvoker.DetachCommand(4660));
                PaneTable.DetachCommand(ToolTestYPos_6920, ConfigSettings.DetachCommand(2248));
                bits = new int[ConfigSettings.DetachCommand(2252)];
                bits[ConfigSettings.DetachCommand(2256)] = ConfigSettings.DetachCommand(2260);
                XmlFileTree.DetachCommand(ToolTestYPos_6920, new decimal(bits));
                PackageFactory.DetachCommand(ToolTestYPos_6920, StreamInvoker.DetachCommand(21253));
                TemplateDictionary.DetachCommand(ToolTestYPos_6920, (HorizontalAlignment)ConfigSettings.DetachCommand(2264));
                WindowSet.DetachCommand(ToolTestYPos_6920, ConfigSettings.DetachCommand(2268));
                bits = new int[ConfigSettings.DetachCommand(2272)];
                PcitureConverter.DetachCommand(ToolTestYPos_6920, new decimal(bits));
                RegistryCollection.DetachCommand(ToolTestYPos_6920, new EventHandler(ToolTestYPos_6920_Leave));
                MemoryProvider.DetachCommand(ToolTestYPos_6920, new EventHandler(ToolTestYPos_6920_ValueChanged));
                GroupEditor.DetachCommand(ToolTestYPos_6920, new EventHandler(CleanMethod));
                // The Z position gets no XmlFileTree value and reads its ConnectionInfo through
                // the resource manager.
                DirectoryScope.DetachCommand(ToolTestZPos_6920, StreamInvoker.DetachCommand(425));
                PaneTable.DetachCommand(ToolTestZPos_6920, ConfigSettings.DetachCommand(2276));
                PackageFactory.DetachCommand(ToolTestZPos_6920, StreamInvoker.DetachCommand(21288));
                TemplateDictionary.DetachCommand(ToolTestZPos_6920, (HorizontalAlignment)ConfigSettings.DetachCommand(2280));
                WindowSet.DetachCommand(ToolTestZPos_6920, ConfigSettings.DetachCommand(2284));
                ConnectionInfo.DetachCommand(ToolTestZPos_6920, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(21323)));
                bits = new int[ConfigSettings.DetachCommand(2288)];
                PcitureConverter.DetachCommand(ToolTestZPos_6920, new decimal(bits));
                GroupEditor.DetachCommand(ToolTestZPos_6920, new EventHandler(CleanMethod));
                ConnectionStack.DetachCommand(toolTestGotoButton, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(21374)));
                PackageFactory.DetachCommand(toolTestGotoButton, StreamInvoker.DetachCommand(21425));
                Toolbox.DetachCommand(toolTestGotoButton, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(21454)));
                ConnectionInfo.DetachCommand(toolTestGotoButton, StreamInvoker.DetachCommand(21505));
                ReferenceTree.DetachCommand(toolTestGotoButton, ConfigSettings.DetachCommand(2292) != 0);
                // toolTestGotoButton goes to GotoToolTestPosition, the only handler named for its
                // task here.
                GroupCollection.DetachCommand(toolTestGotoButton, new EventHandler(GotoToolTestPosition));
                PaneToken.DetachCommand(PageStream.DetachCommand(maxLengthGroup), MaxLengthCorrection_6921);
                PaneLayout.DetachCommand(maxLengthGroup, StreamInvoker.DetachCommand(21552));
                PcitureScope.DetachCommand(maxLengthGroup, StreamInvoker.DetachCommand(4544));
                BuilderCollection.DetachCommand(maxLengthGroup, new EventHandler(CleanMethod));
                // PartitionLayout sets a number on MaxLengthCorrection_6921, AllowedRange,
                // NrATCslots_6913 and LaserMaxHeight only.
                PartitionLayout.DetachCommand(MaxLengthCorrection_6921, ConfigSettings.DetachCommand(2296));
                DirectoryScope.DetachCommand(MaxLengthCorrection_6921, StreamInvoker.DetachCommand(4527));
                PaneTable.DetachCommand(MaxLengthCorrection_6921, ConfigSettings.DetachCommand(2300));
                bits = new int[ConfigSettings.DetachCommand(2304)];
                bits[ConfigSettings.DetachCommand(2308)] = ConfigSettings.DetachCommand(2312);
                XmlFileTree.DetachCommand(MaxLengthCorrection_6921, new decimal(bits));
                PackageFactory.DetachCommand(MaxLengthCorrection_6921, StreamInvoker.DetachCommand(21589));
                TemplateDictionary.DetachCommand(MaxLengthCorrection_6921, (HorizontalAlignment)ConfigSettings.DetachCommand(2316));
                WindowSet.DetachCommand(MaxLengthCorrection_6921, ConfigSettings.DetachCommand(2320));
                ConnectionInfo.DetachCommand(MaxLengthCorrection_6921, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(21638)));
                bits = new int[ConfigSettings.DetachCommand(2324)];
                PcitureConverter.DetachCommand(MaxLengthCorrection_6921, new decimal(bits));
                GroupEditor.DetachCommand(MaxLengthCorrection_6921, new EventHandler(CleanMethod));
                // The three boxes in allowedRangeGroup get only a ProjectSettings decimal and no
                // PcitureConverter value. tbTest and tcTest also get a SymbolSet flag.
                PaneToken.DetachCommand(PageStream.DetachCommand(allowedRangeGroup), tbTest);
                PaneToken.DetachCommand(PageStream.DetachCommand(allowedRangeGroup), tcTest);
                PaneToken.DetachCommand(PageStream.DetachCommand(allowedRangeGroup), AllowedRange);
                PaneLayout.DetachCommand(allowedRangeGroup, StreamInvoker.DetachCommand(21703));
                PcitureScope.DetachCommand(allowedRangeGroup, StreamInvoker.DetachCommand(21734));
                DirectoryScope.DetachCommand(tbTest, StreamInvoker.DetachCommand(21745));
                PaneTable.DetachCommand(tbTest, ConfigSettings.DetachCommand(2328));
                bits = new int[ConfigSettings.DetachCommand(2332)];
                bits[ConfigSettings.DetachCommand(2336)] = ConfigSettings.DetachCommand(2340);
                bits[ConfigSettings.DetachCommand(2344)] = ConfigSettings.DetachCommand(2348);
                ProjectSettings.DetachCommand(tbTest, new decimal(bits));
                PackageFactory.DetachCommand(tbTest, StreamInvoker.DetachCommand(21762));
                SymbolSet.DetachCommand(tbTest, ConfigSettings.DetachCommand(2352) != 0);
                DirectoryScope.DetachCommand(tcTest, StreamInvoker.DetachCommand(21775));
                PaneTable.DetachCommand(tcTest, ConfigSettings.DetachCommand(2356));
                bits = new int[ConfigSettings.DetachCommand(2360)];
                bits[ConfigSettings.DetachCommand(2364)] = ConfigSettings.DetachCommand(2368);
                bits[ConfigSettings.DetachCommand(2372)] = ConfigSettings.DetachCommand(2376);
                ProjectSettings.DetachCommand(tcTest, new decimal(bits));
                PackageFactory.DetachCommand(tcTest, StreamInvoker.DetachCommand(21796));
                SymbolSet.DetachCommand(tcTest, ConfigSettings.DetachCommand(2380) != 0);
                PartitionLayout.DetachCommand(AllowedRange, ConfigSettings.DetachCommand(2384));
                // AllowedRange and NrATCslots_6913 at 1559 share XmlFileManager key 21809.
                XmlFileManager.DetachCommand(AllowedRange, StreamInvoker.DetachCommand(21809));
                DirectoryScope.DetachCommand(AllowedRange, StreamInvoker.DetachCommand(21812));
                PaneTable.DetachCommand(AllowedRange, ConfigSettings.DetachCommand(2388));
                bits = new int[ConfigSettings.DetachCommand(2392)];
                bits[ConfigSettings.DetachCommand(2396)] = ConfigSettings.DetachCommand(2400);
                bits[ConfigSettings.DetachCommand(2404)] = ConfigSettings.DetachCommand(2408);
                ProjectSettings.DetachCommand(AllowedRange, new decimal(bits));
                PackageFactory.DetachCommand(AllowedRange, StreamInvoker.DetachCommand(21839));
                // 
                // RTatc_6907
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTatc_6907), atcGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTatc_6907), lineAvailable);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTatc_6907), variableInstance);
                DatabaseType.DetachCommand(RTatc_6907, StreamInvoker.DetachCommand(21864));
                AssistantInfo.DetachCommand(RTatc_6907, StreamInvoker.DetachCommand(1149));
                ClientEditor.DetachCommand(RTatc_6907, new EventHandler(ReduceView));
                PaneManager.DetachCommand(RTatc_6907, new EventHandler(CleanMethod));
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcComboBox);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), CBXdist);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), CBYdist);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcSeparator1);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcCheckBox1);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcCheckBox2);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcSeparator2);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcNumericBox1);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcNumericBox2);
                PaneToken.DetachCommand(PageStream.DetachCommand(atcGroup), atcNumericBox3);
                PaneLayout.DetachCommand(atcGroup, StreamInvoker.DetachCommand(21885));
                PcitureScope.DetachCommand(atcGroup, StreamInvoker.DetachCommand(4696));
                AspectQueue.DetachCommand(atcComboBox, ConfigSettings.DetachCommand(2412) != 0);
                SolutionScope.DetachCommand(atcComboBox, (RibbonComboBoxStyle)ConfigSettings.DetachCommand(2416));
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), colorMap);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), handlerInitialized);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), syncObjectList);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), pathInitialized);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), firstPath);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), colorToken);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), rootCancel);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), windowInstance);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), rootVariable);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), messageID);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), firstUserData);
                PaneToken.DetachCommand(ToolbarManager.DetachCommand(atcComboBox), nodeLength);
                MethodDesigner.DetachCommand(atcComboBox, StreamInvoker.DetachCommand(3798));
                PluginSite.DetachCommand(atcComboBox, ConfigSettings.DetachCommand(2420));
                ResourceResolver.DetachCommand(atcComboBox, ConfigSettings.DetachCommand(2424));
                PackageFactory.DetachCommand(atcComboBox, StreamInvoker.DetachCommand(21924));
                // Key 15412 matches firstPath's ConditionStream key at 1470.
                GroupConverter.DetachCommand(atcComboBox, StreamInvoker.DetachCommand(15412));
                AssemblySerializer.DetachCommand(atcComboBox, (HorizontalAlignment)ConfigSettings.DetachCommand(2428));
                ActionResolver.DetachCommand(atcComboBox, ConfigSettings.DetachCommand(2432));
                // atcComboBox's FileManager event goes to atcComboBox_TextChanged.
                FileManager.DetachCommand(atcComboBox, new EventHandler(atcComboBox_TextChanged));
                PackageFactory.DetachCommand(colorMap, StreamInvoker.DetachCommand(21951));
                ConditionStream.DetachCommand(colorMap, StreamInvoker.DetachCommand(21984));
                PackageFactory.DetachCommand(handlerInitialized, StreamInvoker.DetachCommand(21993));
                ConditionStream.DetachCommand(handlerInitialized, StreamInvoker.DetachCommand(20810));
                PackageFactory.DetachCommand(syncObjectList, StreamInvoker.DetachCommand(22026));
                ConditionStream.DetachCommand(syncObjectList, StreamInvoker.DetachCommand(20848));
                PackageFactory.DetachCommand(pathInitialized, StreamInvoker.DetachCommand(22059));
                ConditionStream.DetachCommand(pathInitialized, StreamInvoker.DetachCommand(20886));
                PackageFactory.DetachCommand(firstPath, StreamInvoker.DetachCommand(22092));
                ConditionStream.DetachCommand(firstPath, StreamInvoker.DetachCommand(15412));
                PackageFactory.DetachCommand(colorToken, StreamInvoker.DetachCommand(22125));
                ConditionStream.DetachCommand(colorToken, StreamInvoker.DetachCommand(15273));
                PackageFactory.DetachCommand(rootCancel, StreamInvoker.DetachCommand(22158));
                ConditionStream.DetachCommand(rootCancel, StreamInvoker.DetachCommand(15537));
                PackageFactory.DetachCommand(windowInstance, StreamInvoker.DetachCommand(22191));
                ConditionStream.DetachCommand(windowInstance, StreamInvoker.DetachCommand(15701));
                PackageFactory.DetachCommand(rootVariable, StreamInvoker.DetachCommand(22220));
                ConditionStream.DetachCommand(rootVariable, StreamInvoker.DetachCommand(22247));
                PackageFactory.DetachCommand(messageID, StreamInvoker.DetachCommand(22252));
                ConditionStream.DetachCommand(messageID, StreamInvoker.DetachCommand(22279));
                PackageFactory.DetachCommand(firstUserData, StreamInvoker.DetachCommand(22284));
                ConditionStream.DetachCommand(firstUserData, StreamInvoker.DetachCommand(22311));
                PackageFactory.DetachCommand(nodeLength, StreamInvoker.DetachCommand(22316));
                ConditionStream.DetachCommand(nodeLength, StreamInvoker.DetachCommand(22343));
                // CBXdist and CBYdist get only a PcitureConverter decimal and no CleanMethod
                // handler.
                DirectoryScope.DetachCommand(CBXdist, StreamInvoker.DetachCommand(5484));
                PaneTable.DetachCommand(CBXdist, ConfigSettings.DetachCommand(2436));
                PackageFactory.DetachCommand(CBXdist, StreamInvoker.DetachCommand(22350));
                TemplateDictionary.DetachCommand(CBXdist, (HorizontalAlignment)ConfigSettings.DetachCommand(2440));
                WindowSet.DetachCommand(CBXdist, ConfigSettings.DetachCommand(2444));
                ConnectionInfo.DetachCommand(CBXdist, StreamInvoker.DetachCommand(22365));
                bits = new int[ConfigSettings.DetachCommand(2448)];
                bits[ConfigSettings.DetachCommand(2452)] = ConfigSettings.DetachCommand(2456);
                PcitureConverter.DetachCommand(CBXdist, new decimal(bits));
                DirectoryScope.DetachCommand(CBYdist, StreamInvoker.DetachCommand(5497));
                PaneTable.DetachCommand(CBYdist, ConfigSettings.DetachCommand(2460));
                PackageFactory.DetachCommand(CBYdist, StreamInvoker.DetachCommand(22428));
                TemplateDictionary.DetachCommand(CBYdist, (HorizontalAlignment)ConfigSettings.DetachCommand(2464));
                WindowSet.DetachCommand(CBYdist, ConfigSettings.DetachCommand(2468));
                ConnectionInfo.DetachCommand(CBYdist, StreamInvoker.DetachCommand(22443));
                bits = new int[ConfigSettings.DetachCommand(2472)];
                bits[ConfigSettings.DetachCommand(2476)] = ConfigSettings.DetachCommand(2480);
                PcitureConverter.DetachCommand(CBYdist, new decimal(bits));
                PackageFactory.DetachCommand(atcSeparator1, StreamInvoker.DetachCommand(22504));
                AspectQueue.DetachCommand(atcCheckBox1, ConfigSettings.DetachCommand(2484) != 0);
                PackageFactory.DetachCommand(atcCheckBox1, StreamInvoker.DetachCommand(22537));
                ConditionStream.DetachCommand(atcCheckBox1, StreamInvoker.DetachCommand(4579));
                // atcCheckBox1 goes to atcCheckBox1_CheckedChanged. atcCheckBox2 gets Node and WindowStack
                // flags and goes to atcCheckBox2_CheckedChanged at 1513.
                GroupQueue.DetachCommand(atcCheckBox1, new EventHandler(atcCheckBox1_CheckedChanged));
                AspectQueue.DetachCommand(atcCheckBox2, ConfigSettings.DetachCommand(2488) != 0);
                Node.DetachCommand(atcCheckBox2, ConfigSettings.DetachCommand(2492) != 0);
                WindowStack.DetachCommand(atcCheckBox2, ConfigSettings.DetachCommand(2496) != 0);
                PackageFactory.DetachCommand(atcCheckBox2, StreamInvoker.DetachCommand(22554));
                ConditionStream.DetachCommand(atcCheckBox2, StreamInvoker.DetachCommand(4614));
                GroupQueue.DetachCommand(atcCheckBox2, new EventHandler(atcCheckBox2_CheckedChanged));
                PackageFactory.DetachCommand(atcSeparator2, StreamInvoker.DetachCommand(22569));
                // Each of the three ATC boxes has a RegistryCollection and a MemoryProvider
                // handler. Boxes 1 and 2 share HideOutline, and box 3 uses atcNumericBox3_ValueChanged and also
                // gets a WindowStack flag.
                AspectQueue.DetachCommand(atcNumericBox1, ConfigSettings.DetachCommand(2500) != 0);
                DirectoryScope.DetachCommand(atcNumericBox1, StreamInvoker.DetachCommand(4639));
                PaneTable.DetachCommand(atcNumericBox1, ConfigSettings.DetachCommand(2504));
                bits = new int[ConfigSettings.DetachCommand(2508)];
                bits[ConfigSettings.DetachCommand(2512)] = ConfigSettings.DetachCommand(2516);
                XmlFileTree.DetachCommand(atcNumericBox1, new decimal(bits));
                PackageFactory.DetachCommand(atcNumericBox1, StreamInvoker.DetachCommand(22602));
                TemplateDictionary.DetachCommand(atcNumericBox1, (HorizontalAlignment)ConfigSettings.DetachCommand(2520));
                WindowSet.DetachCommand(atcNumericBox1, ConfigSettings.DetachCommand(2524));
                bits = new int[ConfigSettings.DetachCommand(2528)];
                PcitureConverter.DetachCommand(atcNumericBox1, new decimal(bits));
                RegistryCollection.DetachCommand(atcNumericBox1, new EventHandler(atcNumericBox1_Leave));
                MemoryProvider.DetachCommand(atcNumericBox1, new EventHandler(HideOutline));
                AspectQueue.DetachCommand(atcNumericBox2, ConfigSettings.DetachCommand(2532) != 0);
                DirectoryScope.DetachCommand(atcNumericBox2, StreamInvoker.DetachCommand(4660));
                PaneTable.DetachCommand(atcNumericBox2, ConfigSettings.DetachCommand(2536));
                bits = new int[ConfigSettings.DetachCommand(2540)];
                bits[ConfigSettings.DetachCommand(2544)] = ConfigSettings.DetachCommand(2548);
                XmlFileTree.DetachCommand(atcNumericBox2, new decimal(bits));
                PackageFactory.DetachCommand(atcNumericBox2, StreamInvoker.DetachCommand(22629));
                TemplateDictionary.DetachCommand(atcNumericBox2, (HorizontalAlignment)ConfigSettings.DetachCommand(2552));
                WindowSet.DetachCommand(atcNumericBox2, ConfigSettings.DetachCommand(2556));
                bits = new int[ConfigSettings.DetachCommand(2560)];
                PcitureConverter.DetachCommand(atcNumericBox2, new decimal(bits));
                RegistryCollection.DetachCommand(atcNumericBox2, new EventHandler(atcNumericBox2_Leave));
                MemoryProvider.DetachCommand(atcNumericBox2, new EventHandler(HideOutline));
                AspectQueue.DetachCommand(atcNumericBox3, ConfigSettings.DetachCommand(2564) != 0);
                WindowStack.DetachCommand(atcNumericBox3, ConfigSettings.DetachCommand(2568) != 0);
                DirectoryScope.DetachCommand(atcNumericBox3, StreamInvoker.DetachCommand(4681));
                PaneTable.DetachCommand(atcNumericBox3, ConfigSettings.DetachCommand(2572));
                PackageFactory.DetachCommand(atcNumericBox3, StreamInvoker.DetachCommand(22656));
                TemplateDictionary.DetachCommand(atcNumericBox3, (HorizontalAlignment)ConfigSettings.DetachCommand(2576));
                WindowSet.DetachCommand(atcNumericBox3, ConfigSettings.DetachCommand(2580));
                bits = new int[ConfigSettings.DetachCommand(2584)];
                PcitureConverter.DetachCommand(atcNumericBox3, new decimal(bits));
                RegistryCollection.DetachCommand(atcNumericBox3, new EventHandler(atcNumericBox3_Leave));
                MemoryProvider.DetachCommand(atcNumericBox3, new EventHandler(atcNumericBox3_ValueChanged));
                // lineAvailable holds the slot count and the slot increment.
                PaneToken.DetachCommand(PageStream.DetachCommand(lineAvailable), NrATCslots_6913);
                PaneToken.DetachCommand(PageStream.DetachCommand(lineAvailable), PlusValueATCslot);
                PaneLayout.DetachCommand(lineAvailable, StreamInvoker.DetachCommand(22683));
                PcitureScope.DetachCommand(lineAvailable, StreamInvoker.DetachCommand(1192));
                BuilderCollection.DetachCommand(lineAvailable, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(NrATCslots_6913, ConfigSettings.DetachCommand(2588) != 0);
                PartitionLayout.DetachCommand(NrATCslots_6913, ConfigSettings.DetachCommand(2592));
                XmlFileManager.DetachCommand(NrATCslots_6913, StreamInvoker.DetachCommand(21809));
                DirectoryScope.DetachCommand(NrATCslots_6913, StreamInvoker.DetachCommand(1209));
                PaneTable.DetachCommand(NrATCslots_6913, ConfigSettings.DetachCommand(2596));
                // NrATCslots_6913 gets XmlFileTree, ProjectSettings and PcitureConverter values
                // but no TextFileCollection value.
                bits = new int[ConfigSettings.DetachCommand(2600)];
                bits[ConfigSettings.DetachCommand(2604)] = ConfigSettings.DetachCommand(2608);
                XmlFileTree.DetachCommand(NrATCslots_6913, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(2612)];
                bits[ConfigSettings.DetachCommand(2616)] = ConfigSettings.DetachCommand(2620);
                ProjectSettings.DetachCommand(NrATCslots_6913, new decimal(bits));
                PackageFactory.DetachCommand(NrATCslots_6913, StreamInvoker.DetachCommand(22720));
                TemplateDictionary.DetachCommand(NrATCslots_6913, (HorizontalAlignment)ConfigSettings.DetachCommand(2624));
                WindowSet.DetachCommand(NrATCslots_6913, ConfigSettings.DetachCommand(2628));
                ConnectionInfo.DetachCommand(NrATCslots_6913, StreamInvoker.DetachCommand(4912));
                bits = new int[ConfigSettings.DetachCommand(2632)];
                bits[ConfigSettings.DetachCommand(2636)] = ConfigSettings.DetachCommand(2640);
                PcitureConverter.DetachCommand(NrATCslots_6913, new decimal(bits));
                MemoryProvider.DetachCommand(NrATCslots_6913, new EventHandler(NrATCslots_6913_ValueChanged));
                GroupEditor.DetachCommand(NrATCslots_6913, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(PlusValueATCslot, ConfigSettings.DetachCommand(2644) != 0);
                // PlusValueATCslot sets two slots in each of its four decimals, so every value can
                // carry a scale or sign.
                bits = new int[ConfigSettings.DetachCommand(2648)];
                bits[ConfigSettings.DetachCommand(2652)] = ConfigSettings.DetachCommand(2656);
                bits[ConfigSettings.DetachCommand(2660)] = ConfigSettings.DetachCommand(2664);
                TextFileCollection.DetachCommand(PlusValueATCslot, new decimal(bits));
                DirectoryScope.DetachCommand(PlusValueATCslot, StreamInvoker.DetachCommand(5408));
                PaneTable.DetachCommand(PlusValueATCslot, ConfigSettings.DetachCommand(2668));
                bits = new int[ConfigSettings.DetachCommand(2672)];
                bits[ConfigSettings.DetachCommand(2676)] = ConfigSettings.DetachCommand(2680);
                bits[ConfigSettings.DetachCommand(2684)] = ConfigSettings.DetachCommand(2688);
                XmlFileTree.DetachCommand(PlusValueATCslot, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(2692)];
                bits[ConfigSettings.DetachCommand(2696)] = ConfigSettings.DetachCommand(2700);
                bits[ConfigSettings.DetachCommand(2704)] = ConfigSettings.DetachCommand(2708);
                ProjectSettings.DetachCommand(PlusValueATCslot, new decimal(bits));
                PackageFactory.DetachCommand(PlusValueATCslot, StreamInvoker.DetachCommand(22751));
                TemplateDictionary.DetachCommand(PlusValueATCslot, (HorizontalAlignment)ConfigSettings.DetachCommand(2712));
                WindowSet.DetachCommand(PlusValueATCslot, ConfigSettings.DetachCommand(2716));
                ConnectionInfo.DetachCommand(PlusValueATCslot, StreamInvoker.DetachCommand(22784));
                bits = new int[ConfigSettings.DetachCommand(2720)];
                bits[ConfigSettings.DetachCommand(2724)] = ConfigSettings.DetachCommand(2728);
                PcitureConverter.DetachCommand(PlusValueATCslot, new decimal(bits));
                // variableInstance holds only atcStartButton.
                PaneToken.DetachCommand(PageStream.DetachCommand(variableInstance), atcStartButton);
                PaneLayout.DetachCommand(variableInstance, StreamInvoker.DetachCommand(23056));
                PcitureScope.DetachCommand(variableInstance, StreamInvoker.DetachCommand(1230));
                BuilderCollection.DetachCommand(variableInstance, new EventHandler(CleanMethod));
                AspectQueue.DetachCommand(atcStartButton, ConfigSettings.DetachCommand(2732) != 0);
                ConnectionStack.DetachCommand(atcStartButton, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(23093)));
                PackageFactory.DetachCommand(atcStartButton, StreamInvoker.DetachCommand(23154));
                Toolbox.DetachCommand(atcStartButton, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(23193)));
                ConnectionInfo.DetachCommand(atcStartButton, StreamInvoker.DetachCommand(5023));
                // atcStartButton's click goes to atcStartButton_Click.
                GroupCollection.DetachCommand(atcStartButton, new EventHandler(atcStartButton_Click));
                GroupEditor.DetachCommand(atcStartButton, new EventHandler(CleanMethod));
                // 
                // optionsTab
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(optionsTab), namesToken);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(optionsTab), logLevelGroup);
                DatabaseType.DetachCommand(optionsTab, StreamInvoker.DetachCommand(23254));
                AssistantInfo.DetachCommand(optionsTab, StreamInvoker.DetachCommand(1080));
                StubHelper.DetachCommand(optionsTab, new EventHandler(optionsTab_Leave));
                PaneManager.DetachCommand(optionsTab, new EventHandler(CleanMethod));
                PaneToken.DetachCommand(PageStream.DetachCommand(namesToken), AutomaticToolChange_7004);
                PaneToken.DetachCommand(PageStream.DetachCommand(namesToken), ToolTester_7003);
                PaneLayout.DetachCommand(namesToken, StreamInvoker.DetachCommand(23295));
                PcitureScope.DetachCommand(namesToken, StreamInvoker.DetachCommand(1107));
                BuilderCollection.DetachCommand(namesToken, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(AutomaticToolChange_7004, StreamInvoker.DetachCommand(23330));
                ConditionStream.DetachCommand(AutomaticToolChange_7004, StreamInvoker.DetachCommand(1142));
                ConnectionInfo.DetachCommand(AutomaticToolChange_7004, StreamInvoker.DetachCommand(4731));
                // The automatic tool change box goes to AutomaticToolChange_CheckedChanged;
                // ToolTester_7003 goes to ToolTester_7003_CheckedChanged at 1631.
                GroupQueue.DetachCommand(AutomaticToolChange_7004, new EventHandler(AutomaticToolChange_CheckedChanged));
                GroupEditor.DetachCommand(AutomaticToolChange_7004, new EventHandler(CleanMethod));
                PackageFactory.DetachCommand(ToolTester_7003, StreamInvoker.DetachCommand(23379));
                ConditionStream.DetachCommand(ToolTester_7003, StreamInvoker.DetachCommand(319));
                GroupQueue.DetachCommand(ToolTester_7003, new EventHandler(ToolTester_7003_CheckedChanged));
                GroupEditor.DetachCommand(ToolTester_7003, new EventHandler(CleanMethod));
                ReferenceService.DetachCommand(logLevelGroup, ConfigSettings.DetachCommand(2736) != 0);
                PaneToken.DetachCommand(PageStream.DetachCommand(logLevelGroup), LogLevel_7009);
                PaneLayout.DetachCommand(logLevelGroup, StreamInvoker.DetachCommand(23410));
                PcitureScope.DetachCommand(logLevelGroup, StreamInvoker.DetachCommand(1259));
                // LogLevel_7009 reads its ConnectionInfo through the resource manager and ends
                // with a PcitureConverter array that has no slot assigned.
                AspectQueue.DetachCommand(LogLevel_7009, ConfigSettings.DetachCommand(2740) != 0);
                DirectoryScope.DetachCommand(LogLevel_7009, StreamInvoker.DetachCommand(1274));
                PaneTable.DetachCommand(LogLevel_7009, ConfigSettings.DetachCommand(2744));
                bits = new int[ConfigSettings.DetachCommand(2748)];
                bits[ConfigSettings.DetachCommand(2752)] = ConfigSettings.DetachCommand(2756);
                XmlFileTree.DetachCommand(LogLevel_7009, new decimal(bits));
                PackageFactory.DetachCommand(LogLevel_7009, StreamInvoker.DetachCommand(23445));
                TemplateDictionary.DetachCommand(LogLevel_7009, (HorizontalAlignment)ConfigSettings.DetachCommand(2760));
                WindowSet.DetachCommand(LogLevel_7009, ConfigSettings.DetachCommand(2764));
                ConnectionInfo.DetachCommand(LogLevel_7009, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(23472)));
                bits = new int[ConfigSettings.DetachCommand(2768)];
                PcitureConverter.DetachCommand(LogLevel_7009, new decimal(bits));
                // 
                // RTlaser
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTlaser), laserGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTlaser), laserPulseGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTlaser), laserOffsetGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTlaser), nextSyncObject);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTlaser), laserHeightGroup);
                DatabaseType.DetachCommand(RTlaser, StreamInvoker.DetachCommand(23515));
                AssistantInfo.DetachCommand(RTlaser, StreamInvoker.DetachCommand(23530));
                PaneManager.DetachCommand(RTlaser, new EventHandler(CleanMethod));
                PaneToken.DetachCommand(PageStream.DetachCommand(laserGroup), laserToggleButton);
                PaneLayout.DetachCommand(laserGroup, StreamInvoker.DetachCommand(23541));
                PcitureScope.DetachCommand(laserGroup, StreamInvoker.DetachCommand(4893));
                AspectQueue.DetachCommand(laserToggleButton, ConfigSettings.DetachCommand(2772) != 0);
                ConnectionStack.DetachCommand(laserToggleButton, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(23570)));
                PackageFactory.DetachCommand(laserToggleButton, StreamInvoker.DetachCommand(23621));
                Toolbox.DetachCommand(laserToggleButton, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(23650)));
                ConnectionInfo.DetachCommand(laserToggleButton, StreamInvoker.DetachCommand(23701));
                // laserToggleButton's click goes to laserToggleButton_Click.
                GroupCollection.DetachCommand(laserToggleButton, new EventHandler(laserToggleButton_Click));
                PaneToken.DetachCommand(PageStream.DetachCommand(laserPulseGroup), laserPulseBox1);
                PaneToken.DetachCommand(PageStream.DetachCommand(laserPulseGroup), laserPulseBox2);
                PaneLayout.DetachCommand(laserPulseGroup, StreamInvoker.DetachCommand(23736));
                PcitureScope.DetachCommand(laserPulseGroup, StreamInvoker.DetachCommand(23771));
                SelectionDesigner.DetachCommand(laserPulseGroup, ConfigSettings.DetachCommand(2776) != 0);
                bits = new int[ConfigSettings.DetachCommand(2780)];
                bits[ConfigSettings.DetachCommand(2784)] = ConfigSettings.DetachCommand(2788);
                bits[ConfigSettings.DetachCommand(2792)] = ConfigSettings.DetachCommand(2796);
                TextFileCollection.DetachCommand(laserPulseBox1, new decimal(bits));
                // Key 14477 is shared by BoXOffset_6911, laserPulseBox1, LaserXoffset,
                // DispenseXoffset and Xr. Key 14509 is shared by their Y counterparts.
                DirectoryScope.DetachCommand(laserPulseBox1, StreamInvoker.DetachCommand(14477));
                PaneTable.DetachCommand(laserPulseBox1, ConfigSettings.DetachCommand(2800));
                bits = new int[ConfigSettings.DetachCommand(2804)];
                bits[ConfigSettings.DetachCommand(2808)] = ConfigSettings.DetachCommand(2812);
                bits[ConfigSettings.DetachCommand(2816)] = ConfigSettings.DetachCommand(2820);
                ProjectSettings.DetachCommand(laserPulseBox1, new decimal(bits));
                PackageFactory.DetachCommand(laserPulseBox1, StreamInvoker.DetachCommand(23796));
                TemplateDictionary.DetachCommand(laserPulseBox1, (HorizontalAlignment)ConfigSettings.DetachCommand(2824));
                WindowSet.DetachCommand(laserPulseBox1, ConfigSettings.DetachCommand(2828));
                bits = new int[ConfigSettings.DetachCommand(2832)];
                PcitureConverter.DetachCommand(laserPulseBox1, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(2836)];
                bits[ConfigSettings.DetachCommand(2840)] = ConfigSettings.DetachCommand(2844);
                bits[ConfigSettings.DetachCommand(2848)] = ConfigSettings.DetachCommand(2852);
                TextFileCollection.DetachCommand(laserPulseBox2, new decimal(bits));
                DirectoryScope.DetachCommand(laserPulseBox2, StreamInvoker.DetachCommand(14509));
                PaneTable.DetachCommand(laserPulseBox2, ConfigSettings.DetachCommand(2856));
                bits = new int[ConfigSettings.DetachCommand(2860)];
                bits[ConfigSettings.DetachCommand(2864)] = ConfigSettings.DetachCommand(2868);
                bits[ConfigSettings.DetachCommand(2872)] = ConfigSettings.DetachCommand(2876);
                ProjectSettings.DetachCommand(laserPulseBox2, new decimal(bits));
                PackageFactory.DetachCommand(laserPulseBox2, StreamInvoker.DetachCommand(23829));
                TemplateDictionary.DetachCommand(laserPulseBox2, (HorizontalAlignment)ConfigSettings.DetachCommand(2880));
                WindowSet.DetachCommand(laserPulseBox2, ConfigSettings.DetachCommand(2884));
                bits = new int[ConfigSettings.DetachCommand(2888)];
                PcitureConverter.DetachCommand(laserPulseBox2, new decimal(bits));
                PaneToken.DetachCommand(PageStream.DetachCommand(laserOffsetGroup), LaserXoffset);
                PaneToken.DetachCommand(PageStream.DetachCommand(laserOffsetGroup), LaserYoffset);
                PaneLayout.DetachCommand(laserOffsetGroup, StreamInvoker.DetachCommand(23862));
                PcitureScope.DetachCommand(laserOffsetGroup, StreamInvoker.DetachCommand(5070));
                bits = new int[ConfigSettings.DetachCommand(2892)];
                bits[ConfigSettings.DetachCommand(2896)] = ConfigSettings.DetachCommand(2900);
                bits[ConfigSettings.DetachCommand(2904)] = ConfigSettings.DetachCommand(2908);
                TextFileCollection.DetachCommand(LaserXoffset, new decimal(bits));
                DirectoryScope.DetachCommand(LaserXoffset, StreamInvoker.DetachCommand(14477));
                PaneTable.DetachCommand(LaserXoffset, ConfigSettings.DetachCommand(2912));
                bits = new int[ConfigSettings.DetachCommand(2916)];
                bits[ConfigSettings.DetachCommand(2920)] = ConfigSettings.DetachCommand(2924);
                bits[ConfigSettings.DetachCommand(2928)] = ConfigSettings.DetachCommand(2932);
                ProjectSettings.DetachCommand(LaserXoffset, new decimal(bits));
                PackageFactory.DetachCommand(LaserXoffset, StreamInvoker.DetachCommand(23887));
                TemplateDictionary.DetachCommand(LaserXoffset, (HorizontalAlignment)ConfigSettings.DetachCommand(2936));
                WindowSet.DetachCommand(LaserXoffset, ConfigSettings.DetachCommand(2940));
                bits = new int[ConfigSettings.DetachCommand(2944)];
                PcitureConverter.DetachCommand(LaserXoffset, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(2948)];
                bits[ConfigSettings.DetachCommand(2952)] = ConfigSettings.DetachCommand(2956);
                bits[ConfigSettings.DetachCommand(2960)] = ConfigSettings.DetachCommand(2964);
                TextFileCollection.DetachCommand(LaserYoffset, new decimal(bits));
                DirectoryScope.DetachCommand(LaserYoffset, StreamInvoker.DetachCommand(14509));
                PaneTable.DetachCommand(LaserYoffset, ConfigSettings.DetachCommand(2968));
                bits = new int[ConfigSettings.DetachCommand(2972)];
                bits[ConfigSettings.DetachCommand(2976)] = ConfigSettings.DetachCommand(2980);
                bits[ConfigSettings.DetachCommand(2984)] = ConfigSettings.DetachCommand(2988);
                ProjectSettings.DetachCommand(LaserYoffset, new decimal(bits));
                PackageFactory.DetachCommand(LaserYoffset, StreamInvoker.DetachCommand(23912));
                TemplateDictionary.DetachCommand(LaserYoffset, (HorizontalAlignment)ConfigSettings.DetachCommand(2992));
                WindowSet.DetachCommand(LaserYoffset, ConfigSettings.DetachCommand(2996));
                bits = new int[ConfigSettings.DetachCommand(3000)];
                PcitureConverter.DetachCommand(LaserYoffset, new decimal(bits));
                PaneToken.DetachCommand(PageStream.DetachCommand(nextSyncObject), LaserMinWidth);
                PaneToken.DetachCommand(PageStream.DetachCommand(nextSyncObject), LaserMaxWidth);
                PaneLayout.DetachCommand(nextSyncObject, StreamInvoker.DetachCommand(23937));
                PcitureScope.DetachCommand(nextSyncObject, StreamInvoker.DetachCommand(4774));
                AspectQueue.DetachCommand(LaserMinWidth, ConfigSettings.DetachCommand(3004) != 0);
                DirectoryScope.DetachCommand(LaserMinWidth, StreamInvoker.DetachCommand(4815));
                PaneTable.DetachCommand(LaserMinWidth, ConfigSettings.DetachCommand(3008));
                bits = new int[ConfigSettings.DetachCommand(3012)];
                bits[ConfigSettings.DetachCommand(3016)] = ConfigSettings.DetachCommand(3020);
                XmlFileTree.DetachCommand(LaserMinWidth, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(3024)];
                bits[ConfigSettings.DetachCommand(3028)] = ConfigSettings.DetachCommand(3032);
                bits[ConfigSettings.DetachCommand(3036)] = ConfigSettings.DetachCommand(3040);
                ProjectSettings.DetachCommand(LaserMinWidth, new decimal(bits));
                PackageFactory.DetachCommand(LaserMinWidth, StreamInvoker.DetachCommand(23974));
                TemplateDictionary.DetachCommand(LaserMinWidth, (HorizontalAlignment)ConfigSettings.DetachCommand(3044));
                WindowSet.DetachCommand(LaserMinWidth, ConfigSettings.DetachCommand(3048));
                bits = new int[ConfigSettings.DetachCommand(3052)];
                bits[ConfigSettings.DetachCommand(3056)] = ConfigSettings.DetachCommand(3060);
                bits[ConfigSettings.DetachCommand(3064)] = ConfigSettings.DetachCommand(3068);
                PcitureConverter.DetachCommand(LaserMinWidth, new decimal(bits));
                // Each laser size box has its own handler: LaserMinWidth_ValueChanged, LaserMaxWidth_ValueChanged at 1776,
                // LaserMinHeight_ValueChanged at 1799 and LaserMaxHeight_ValueChanged at 1814.
                MemoryProvider.DetachCommand(LaserMinWidth, new EventHandler(LaserMinWidth_ValueChanged));
                AspectQueue.DetachCommand(LaserMaxWidth, ConfigSettings.DetachCommand(3072) != 0);
                DirectoryScope.DetachCommand(LaserMaxWidth, StreamInvoker.DetachCommand(4830));
                PaneTable.DetachCommand(LaserMaxWidth, ConfigSettings.DetachCommand(3076));
                bits = new int[ConfigSettings.DetachCommand(3080)];
                bits[ConfigSettings.DetachCommand(3084)] = ConfigSettings.DetachCommand(3088);
                XmlFileTree.DetachCommand(LaserMaxWidth, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(3092)];
                bits[ConfigSettings.DetachCommand(3096)] = ConfigSettings.DetachCommand(3100);
                bits[ConfigSettings.DetachCommand(3104)] = ConfigSettings.DetachCommand(3108);
                ProjectSettings.DetachCommand(LaserMaxWidth, new decimal(bits));
                PackageFactory.DetachCommand(LaserMaxWidth, StreamInvoker.DetachCommand(24001));
                TemplateDictionary.DetachCommand(LaserMaxWidth, (HorizontalAlignment)ConfigSettings.DetachCommand(3112));
                WindowSet.DetachCommand(LaserMaxWidth, ConfigSettings.DetachCommand(3116));
                bits = new int[ConfigSettings.DetachCommand(3120)];
                bits[ConfigSettings.DetachCommand(3124)] = ConfigSettings.DetachCommand(3128);
                PcitureConverter.DetachCommand(LaserMaxWidth, new decimal(bits));
                MemoryProvider.DetachCommand(LaserMaxWidth, new EventHandler(LaserMaxWidth_ValueChanged));
                PaneToken.DetachCommand(PageStream.DetachCommand(laserHeightGroup), LaserMinHeight);
                PaneToken.DetachCommand(PageStream.DetachCommand(laserHeightGroup), LaserMaxHeight);
                PaneLayout.DetachCommand(laserHeightGroup, StreamInvoker.DetachCommand(24028));
                PcitureScope.DetachCommand(laserHeightGroup, StreamInvoker.DetachCommand(4785));
                // Both laser height boxes share XmlFileManager key 24067.
                XmlFileManager.DetachCommand(LaserMinHeight, StreamInvoker.DetachCommand(24067));
                bits = new int[ConfigSettings.DetachCommand(3132)];
                bits[ConfigSettings.DetachCommand(3136)] = ConfigSettings.DetachCommand(3140);
                bits[ConfigSettings.DetachCommand(3144)] = ConfigSettings.DetachCommand(3148);
                TextFileCollection.DetachCommand(LaserMinHeight, new decimal(bits));
                DirectoryScope.DetachCommand(LaserMinHeight, StreamInvoker.DetachCommand(4815));
                PaneTable.DetachCommand(LaserMinHeight, ConfigSettings.DetachCommand(3152));
                bits = new int[ConfigSettings.DetachCommand(3156)];
                bits[ConfigSettings.DetachCommand(3160)] = ConfigSettings.DetachCommand(3164);
                bits[ConfigSettings.DetachCommand(3168)] = ConfigSettings.DetachCommand(3172);
                ProjectSettings.DetachCommand(LaserMinHeight, new decimal(bits));
                PackageFactory.DetachCommand(LaserMinHeight, StreamInvoker.DetachCommand(24072));
                TemplateDictionary.DetachCommand(LaserMinHeight, (HorizontalAlignment)ConfigSettings.DetachCommand(3176));
                WindowSet.DetachCommand(LaserMinHeight, ConfigSettings.DetachCommand(3180));
                bits = new int[ConfigSettings.DetachCommand(3184)];
                bits[ConfigSettings.DetachCommand(3188)] = ConfigSettings.DetachCommand(3192);
                bits[ConfigSettings.DetachCommand(3196)] = ConfigSettings.DetachCommand(3200);
                PcitureConverter.DetachCommand(LaserMinHeight, new decimal(bits));
                MemoryProvider.DetachCommand(LaserMinHeight, new EventHandler(LaserMinHeight_ValueChanged));
                AspectQueue.DetachCommand(LaserMaxHeight, ConfigSettings.DetachCommand(3204) != 0);
                PartitionLayout.DetachCommand(LaserMaxHeight, ConfigSettings.DetachCommand(3208));
                XmlFileManager.DetachCommand(LaserMaxHeight, StreamInvoker.DetachCommand(24067));
                DirectoryScope.DetachCommand(LaserMaxHeight, StreamInvoker.DetachCommand(4830));
                PaneTable.DetachCommand(LaserMaxHeight, ConfigSettings.DetachCommand(3212));
                bits = new int[ConfigSettings.DetachCommand(3216)];
                bits[ConfigSettings.DetachCommand(3220)] = ConfigSettings.DetachCommand(3224);
                XmlFileTree.DetachCommand(LaserMaxHeight, new decimal(bits));
                PackageFactory.DetachCommand(LaserMaxHeight, StreamInvoker.DetachCommand(24101));
                TemplateDictionary.DetachCommand(LaserMaxHeight, (HorizontalAlignment)ConfigSettings.DetachCommand(3228));
                WindowSet.DetachCommand(LaserMaxHeight, ConfigSettings.DetachCommand(3232));
                bits = new int[ConfigSettings.DetachCommand(3236)];
                bits[ConfigSettings.DetachCommand(3240)] = ConfigSettings.DetachCommand(3244);
                PcitureConverter.DetachCommand(LaserMaxHeight, new decimal(bits));
                MemoryProvider.DetachCommand(LaserMaxHeight, new EventHandler(LaserMaxHeight_ValueChanged));
                // 
                // RTDispense
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTDispense), dispenseOffsetGroup);
                DatabaseType.DetachCommand(RTDispense, StreamInvoker.DetachCommand(24130));
                DirectoryList.DetachCommand(RTDispense, "");
                AssistantInfo.DetachCommand(RTDispense, StreamInvoker.DetachCommand(24151));
                PaneToken.DetachCommand(PageStream.DetachCommand(dispenseOffsetGroup), DispenseXoffset);
                PaneToken.DetachCommand(PageStream.DetachCommand(dispenseOffsetGroup), DispenseYoffset);
                PaneToken.DetachCommand(PageStream.DetachCommand(dispenseOffsetGroup), DispenseZoffset);
                PaneLayout.DetachCommand(dispenseOffsetGroup, StreamInvoker.DetachCommand(24168));
                PcitureScope.DetachCommand(dispenseOffsetGroup, StreamInvoker.DetachCommand(5070));
                bits = new int[ConfigSettings.DetachCommand(3248)];
                bits[ConfigSettings.DetachCommand(3252)] = ConfigSettings.DetachCommand(3256);
                bits[ConfigSettings.DetachCommand(3260)] = ConfigSettings.DetachCommand(3264);
                TextFileCollection.DetachCommand(DispenseXoffset, new decimal(bits));
                DirectoryScope.DetachCommand(DispenseXoffset, StreamInvoker.DetachCommand(14477));
                PaneTable.DetachCommand(DispenseXoffset, ConfigSettings.DetachCommand(3268));
                bits = new int[ConfigSettings.DetachCommand(3272)];
                bits[ConfigSettings.DetachCommand(3276)] = ConfigSettings.DetachCommand(3280);
                bits[ConfigSettings.DetachCommand(3284)] = ConfigSettings.DetachCommand(3288);
                ProjectSettings.DetachCommand(DispenseXoffset, new decimal(bits));
                PackageFactory.DetachCommand(DispenseXoffset, StreamInvoker.DetachCommand(24199));
                TemplateDictionary.DetachCommand(DispenseXoffset, (HorizontalAlignment)ConfigSettings.DetachCommand(3292));
                WindowSet.DetachCommand(DispenseXoffset, ConfigSettings.DetachCommand(3296));
                bits = new int[ConfigSettings.DetachCommand(3300)];
                PcitureConverter.DetachCommand(DispenseXoffset, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(3304)];
                bits[ConfigSettings.DetachCommand(3308)] = ConfigSettings.DetachCommand(3312);
                bits[ConfigSettings.DetachCommand(3316)] = ConfigSettings.DetachCommand(3320);
                TextFileCollection.DetachCommand(DispenseYoffset, new decimal(bits));
                DirectoryScope.DetachCommand(DispenseYoffset, StreamInvoker.DetachCommand(14509));
                PaneTable.DetachCommand(DispenseYoffset, ConfigSettings.DetachCommand(3324));
                bits = new int[ConfigSettings.DetachCommand(3328)];
                bits[ConfigSettings.DetachCommand(3332)] = ConfigSettings.DetachCommand(3336);
                bits[ConfigSettings.DetachCommand(3340)] = ConfigSettings.DetachCommand(3344);
                ProjectSettings.DetachCommand(DispenseYoffset, new decimal(bits));
                PackageFactory.DetachCommand(DispenseYoffset, StreamInvoker.DetachCommand(24230));
                TemplateDictionary.DetachCommand(DispenseYoffset, (HorizontalAlignment)ConfigSettings.DetachCommand(3348));
                WindowSet.DetachCommand(DispenseYoffset, ConfigSettings.DetachCommand(3352));
                bits = new int[ConfigSettings.DetachCommand(3356)];
                PcitureConverter.DetachCommand(DispenseYoffset, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(3360)];
                bits[ConfigSettings.DetachCommand(3364)] = ConfigSettings.DetachCommand(3368);
                bits[ConfigSettings.DetachCommand(3372)] = ConfigSettings.DetachCommand(3376);
                TextFileCollection.DetachCommand(DispenseZoffset, new decimal(bits));
                // DispenseZoffset and Zr at 1955 share DirectoryScope key 24261.
                DirectoryScope.DetachCommand(DispenseZoffset, StreamInvoker.DetachCommand(24261));
                PaneTable.DetachCommand(DispenseZoffset, ConfigSettings.DetachCommand(3380));
                bits = new int[ConfigSettings.DetachCommand(3384)];
                bits[ConfigSettings.DetachCommand(3388)] = ConfigSettings.DetachCommand(3392);
                bits[ConfigSettings.DetachCommand(3396)] = ConfigSettings.DetachCommand(3400);
                ProjectSettings.DetachCommand(DispenseZoffset, new decimal(bits));
                PackageFactory.DetachCommand(DispenseZoffset, StreamInvoker.DetachCommand(24264));
                TemplateDictionary.DetachCommand(DispenseZoffset, (HorizontalAlignment)ConfigSettings.DetachCommand(3404));
                WindowSet.DetachCommand(DispenseZoffset, ConfigSettings.DetachCommand(3408));
                bits = new int[ConfigSettings.DetachCommand(3412)];
                PcitureConverter.DetachCommand(DispenseZoffset, new decimal(bits));
                // 
                // RTdealer
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTdealer), DealerGroup);
                DatabaseType.DetachCommand(RTdealer, StreamInvoker.DetachCommand(24295));
                AssistantInfo.DetachCommand(RTdealer, StreamInvoker.DetachCommand(5120));
                ReferenceService.DetachCommand(DealerGroup, ConfigSettings.DetachCommand(3416) != 0);
                PaneToken.DetachCommand(PageStream.DetachCommand(DealerGroup), DealerName);
                PaneToken.DetachCommand(PageStream.DetachCommand(DealerGroup), DealerTelephone);
                PaneToken.DetachCommand(PageStream.DetachCommand(DealerGroup), dealerSeparator);
                PaneToken.DetachCommand(PageStream.DetachCommand(DealerGroup), DealerWebSite);
                PaneToken.DetachCommand(PageStream.DetachCommand(DealerGroup), DealerEmailAddress);
                PaneLayout.DetachCommand(DealerGroup, StreamInvoker.DetachCommand(24312));
                PcitureScope.DetachCommand(DealerGroup, StreamInvoker.DetachCommand(5083));
                // Key 5120 is shared by DealerName here, RTdealer at 1877 and RCBdealer at 2049.
                TextFileSerializer.DetachCommand(DealerName, StreamInvoker.DetachCommand(5120));
                FileFactory.DetachCommand(DealerName, ConfigSettings.DetachCommand(3420));
                // TemplateOptions sets a number only on the four dealer fields.
                TemplateOptions.DetachCommand(DealerName, ConfigSettings.DetachCommand(3424));
                PackageFactory.DetachCommand(DealerName, StreamInvoker.DetachCommand(24335));
                DialogAttribute.DetachCommand(DealerName, ConfigSettings.DetachCommand(3428));
                TextFileSerializer.DetachCommand(DealerTelephone, StreamInvoker.DetachCommand(24356));
                FileFactory.DetachCommand(DealerTelephone, ConfigSettings.DetachCommand(3432));
                TemplateOptions.DetachCommand(DealerTelephone, ConfigSettings.DetachCommand(3436));
                PackageFactory.DetachCommand(DealerTelephone, StreamInvoker.DetachCommand(24375));
                DialogAttribute.DetachCommand(DealerTelephone, ConfigSettings.DetachCommand(3440));
                PackageFactory.DetachCommand(dealerSeparator, StreamInvoker.DetachCommand(24406));
                TextFileSerializer.DetachCommand(DealerWebSite, StreamInvoker.DetachCommand(24439));
                FileFactory.DetachCommand(DealerWebSite, ConfigSettings.DetachCommand(3444));
                TemplateOptions.DetachCommand(DealerWebSite, ConfigSettings.DetachCommand(3448));
                PackageFactory.DetachCommand(DealerWebSite, StreamInvoker.DetachCommand(24454));
                DialogAttribute.DetachCommand(DealerWebSite, ConfigSettings.DetachCommand(3452));
                TextFileSerializer.DetachCommand(DealerEmailAddress, StreamInvoker.DetachCommand(5133));
                FileFactory.DetachCommand(DealerEmailAddress, ConfigSettings.DetachCommand(3456));
                TemplateOptions.DetachCommand(DealerEmailAddress, ConfigSettings.DetachCommand(3460));
                PackageFactory.DetachCommand(DealerEmailAddress, StreamInvoker.DetachCommand(24481));
                DialogAttribute.DetachCommand(DealerEmailAddress, ConfigSettings.DetachCommand(3464));
                // 
                // RTmanufacturer
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTmanufacturer), ReversalPlay);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTmanufacturer), RTMiscellaneous);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTmanufacturer), SerialNrGroup);
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTmanufacturer), RTActiveLicenses);
                DatabaseType.DetachCommand(RTmanufacturer, StreamInvoker.DetachCommand(24518));
                AssistantInfo.DetachCommand(RTmanufacturer, StreamInvoker.DetachCommand(5802));
                ReferenceService.DetachCommand(ReversalPlay, ConfigSettings.DetachCommand(3468) != 0);
                PaneToken.DetachCommand(PageStream.DetachCommand(ReversalPlay), Xr);
                PaneToken.DetachCommand(PageStream.DetachCommand(ReversalPlay), Yr);
                PaneToken.DetachCommand(PageStream.DetachCommand(ReversalPlay), Zr);
                PaneLayout.DetachCommand(ReversalPlay, StreamInvoker.DetachCommand(24547));
                PcitureScope.DetachCommand(ReversalPlay, StreamInvoker.DetachCommand(3729));
                AspectQueue.DetachCommand(Xr, ConfigSettings.DetachCommand(3472) != 0);
                DirectoryScope.DetachCommand(Xr, StreamInvoker.DetachCommand(14477));
                PaneTable.DetachCommand(Xr, ConfigSettings.DetachCommand(3476));
                bits = new int[ConfigSettings.DetachCommand(3480)];
                bits[ConfigSettings.DetachCommand(3484)] = ConfigSettings.DetachCommand(3488);
                XmlFileTree.DetachCommand(Xr, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(3492)];
                bits[ConfigSettings.DetachCommand(3496)] = ConfigSettings.DetachCommand(3500);
                bits[ConfigSettings.DetachCommand(3504)] = ConfigSettings.DetachCommand(3508);
                ProjectSettings.DetachCommand(Xr, new decimal(bits));
                PackageFactory.DetachCommand(Xr, StreamInvoker.DetachCommand(24572));
                TemplateDictionary.DetachCommand(Xr, (HorizontalAlignment)ConfigSettings.DetachCommand(3512));
                WindowSet.DetachCommand(Xr, ConfigSettings.DetachCommand(3516));
                ConnectionInfo.DetachCommand(Xr, StreamInvoker.DetachCommand(24577));
                bits = new int[ConfigSettings.DetachCommand(3520)];
                PcitureConverter.DetachCommand(Xr, new decimal(bits));
                AspectQueue.DetachCommand(Yr, ConfigSettings.DetachCommand(3524) != 0);
                DirectoryScope.DetachCommand(Yr, StreamInvoker.DetachCommand(14509));
                PaneTable.DetachCommand(Yr, ConfigSettings.DetachCommand(3528));
                bits = new int[ConfigSettings.DetachCommand(3532)];
                bits[ConfigSettings.DetachCommand(3536)] = ConfigSettings.DetachCommand(3540);
                XmlFileTree.DetachCommand(Yr, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(3544)];
                bits[ConfigSettings.DetachCommand(3548)] = ConfigSettings.DetachCommand(3552);
                bits[ConfigSettings.DetachCommand(3556)] = ConfigSettings.DetachCommand(3560);
                ProjectSettings.DetachCommand(Yr, new decimal(bits));
                PackageFactory.DetachCommand(Yr, StreamInvoker.DetachCommand(24624));
                TemplateDictionary.DetachCommand(Yr, (HorizontalAlignment)ConfigSettings.DetachCommand(3564));
                WindowSet.DetachCommand(Yr, ConfigSettings.DetachCommand(3568));
                ConnectionInfo.DetachCommand(Yr, StreamInvoker.DetachCommand(24577));
                bits = new int[ConfigSettings.DetachCommand(3572)];
                PcitureConverter.DetachCommand(Yr, new decimal(bits));
                AspectQueue.DetachCommand(Zr, ConfigSettings.DetachCommand(3576) != 0);
                DirectoryScope.DetachCommand(Zr, StreamInvoker.DetachCommand(24261));
                PaneTable.DetachCommand(Zr, ConfigSettings.DetachCommand(3580));
                bits = new int[ConfigSettings.DetachCommand(3584)];
                bits[ConfigSettings.DetachCommand(3588)] = ConfigSettings.DetachCommand(3592);
                XmlFileTree.DetachCommand(Zr, new decimal(bits));
                bits = new int[ConfigSettings.DetachCommand(3596)];
                bits[ConfigSettings.DetachCommand(3600)] = ConfigSettings.DetachCommand(3604);
                bits[ConfigSettings.DetachCommand(3608)] = ConfigSettings.DetachCommand(3612);
                ProjectSettings.DetachCommand(Zr, new decimal(bits));
                PackageFactory.DetachCommand(Zr, StreamInvoker.DetachCommand(24629));
                TemplateDictionary.DetachCommand(Zr, (HorizontalAlignment)ConfigSettings.DetachCommand(3616));
                WindowSet.DetachCommand(Zr, ConfigSettings.DetachCommand(3620));
                ConnectionInfo.DetachCommand(Zr, StreamInvoker.DetachCommand(24577));
                bits = new int[ConfigSettings.DetachCommand(3624)];
                PcitureConverter.DetachCommand(Zr, new decimal(bits));
                ReferenceService.DetachCommand(RTMiscellaneous, ConfigSettings.DetachCommand(3628) != 0);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTMiscellaneous), RCBrepeatDemo);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTMiscellaneous), RCBSMC2014);
                PaneLayout.DetachCommand(RTMiscellaneous, StreamInvoker.DetachCommand(24634));
                PcitureScope.DetachCommand(RTMiscellaneous, StreamInvoker.DetachCommand(1080));
                AspectQueue.DetachCommand(RCBrepeatDemo, ConfigSettings.DetachCommand(3632) != 0);
                PackageFactory.DetachCommand(RCBrepeatDemo, StreamInvoker.DetachCommand(24665));
                ConditionStream.DetachCommand(RCBrepeatDemo, StreamInvoker.DetachCommand(5827));
                PackageFactory.DetachCommand(RCBSMC2014, StreamInvoker.DetachCommand(24692));
                ConditionStream.DetachCommand(RCBSMC2014, StreamInvoker.DetachCommand(24713));
                // RCBSMC2014 registers RCBSMC2014_CheckedChanged through GroupQueue, the check-box registrar,
                // while the licence boxes below use GroupCollection.
                GroupQueue.DetachCommand(RCBSMC2014, new EventHandler(RCBSMC2014_CheckedChanged));
                ReferenceService.DetachCommand(SerialNrGroup, ConfigSettings.DetachCommand(3636) != 0);
                PaneToken.DetachCommand(PageStream.DetachCommand(SerialNrGroup), SerialNr);
                PaneLayout.DetachCommand(SerialNrGroup, StreamInvoker.DetachCommand(24728));
                PcitureScope.DetachCommand(SerialNrGroup, StreamInvoker.DetachCommand(4866));
                TextFileSerializer.DetachCommand(SerialNr, StreamInvoker.DetachCommand(4845));
                FileFactory.DetachCommand(SerialNr, ConfigSettings.DetachCommand(3640));
                PackageFactory.DetachCommand(SerialNr, StreamInvoker.DetachCommand(24755));
                DialogAttribute.DetachCommand(SerialNr, ConfigSettings.DetachCommand(3644));
                ReferenceService.DetachCommand(RTActiveLicenses, ConfigSettings.DetachCommand(3648) != 0);
                // The fourteen licence boxes are added in display order.
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBrouteProExtra);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBdocumentation);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBinspection);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBcalibration);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBlaser);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBdispense);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBlanguage);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBmanufacturer);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBdealer);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBapi);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBqrCode);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBwifi);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBscript);
                PaneToken.DetachCommand(PageStream.DetachCommand(RTActiveLicenses), RCBBarcodeSpecial);
                PaneLayout.DetachCommand(RTActiveLicenses, StreamInvoker.DetachCommand(24772));
                PcitureScope.DetachCommand(RTActiveLicenses, StreamInvoker.DetachCommand(5510));
                // Most licence boxes get both a Node and a WindowStack flag. RCBwifi, RCBscript
                // and RCBBarcodeSpecial get WindowStack and ReferenceTree flags instead.
                Node.DetachCommand(RCBrouteProExtra, ConfigSettings.DetachCommand(3652) != 0);
                WindowStack.DetachCommand(RCBrouteProExtra, ConfigSettings.DetachCommand(3656) != 0);
                PackageFactory.DetachCommand(RCBrouteProExtra, StreamInvoker.DetachCommand(24805));
                ConditionStream.DetachCommand(RCBrouteProExtra, StreamInvoker.DetachCommand(24838));
                GroupCollection.DetachCommand(RCBrouteProExtra, new EventHandler(RCBrouteProExtra_Click));
                Node.DetachCommand(RCBdocumentation, ConfigSettings.DetachCommand(3660) != 0);
                WindowStack.DetachCommand(RCBdocumentation, ConfigSettings.DetachCommand(3664) != 0);
                PackageFactory.DetachCommand(RCBdocumentation, StreamInvoker.DetachCommand(24867));
                ConditionStream.DetachCommand(RCBdocumentation, StreamInvoker.DetachCommand(24900));
                GroupCollection.DetachCommand(RCBdocumentation, new EventHandler(RCBdocumentation_Click));
                Node.DetachCommand(RCBinspection, ConfigSettings.DetachCommand(3668) != 0);
                WindowStack.DetachCommand(RCBinspection, ConfigSettings.DetachCommand(3672) != 0);
                PackageFactory.DetachCommand(RCBinspection, StreamInvoker.DetachCommand(24927));
                ConditionStream.DetachCommand(RCBinspection, StreamInvoker.DetachCommand(24954));
                GroupCollection.DetachCommand(RCBinspection, new EventHandler(RCBinspection_Click));
                Node.DetachCommand(RCBcalibration, ConfigSettings.DetachCommand(3676) != 0);
                WindowStack.DetachCommand(RCBcalibration, ConfigSettings.DetachCommand(3680) != 0);
                PackageFactory.DetachCommand(RCBcalibration, StreamInvoker.DetachCommand(24975));
                ConditionStream.DetachCommand(RCBcalibration, StreamInvoker.DetachCommand(25004));
                GroupCollection.DetachCommand(RCBcalibration, new EventHandler(RCBcalibration_Click));
                Node.DetachCommand(RCBlaser, ConfigSettings.DetachCommand(3684) != 0);
                WindowStack.DetachCommand(RCBlaser, ConfigSettings.DetachCommand(3688) != 0);
                PackageFactory.DetachCommand(RCBlaser, StreamInvoker.DetachCommand(25027));
                // RCBlaser shares key 23530 with RTlaser at 1658, and RCBdispense shares 24151
                // with RTDispense at 1821. RCBqrCode shares 6559 with RTQRcode at 2111.
                ConditionStream.DetachCommand(RCBlaser, StreamInvoker.DetachCommand(23530));
                GroupCollection.DetachCommand(RCBlaser, new EventHandler(RCBlaser_Click));
                Node.DetachCommand(RCBdispense, ConfigSettings.DetachCommand(3692) != 0);
                WindowStack.DetachCommand(RCBdispense, ConfigSettings.DetachCommand(3696) != 0);
                PackageFactory.DetachCommand(RCBdispense, StreamInvoker.DetachCommand(25044));
                ConditionStream.DetachCommand(RCBdispense, StreamInvoker.DetachCommand(24151));
                GroupCollection.DetachCommand(RCBdispense, new EventHandler(RCBdispense_Click));
                Node.DetachCommand(RCBlanguage, ConfigSettings.DetachCommand(3700) != 0);
                WindowStack.DetachCommand(RCBlanguage, ConfigSettings.DetachCommand(3704) != 0);
                PackageFactory.DetachCommand(RCBlanguage, StreamInvoker.DetachCommand(25067));
                ConditionStream.DetachCommand(RCBlanguage, StreamInvoker.DetachCommand(25090));
                GroupCollection.DetachCommand(RCBlanguage, new EventHandler(RCBlanguage_Click));
                Node.DetachCommand(RCBmanufacturer, ConfigSettings.DetachCommand(3708) != 0);
                WindowStack.DetachCommand(RCBmanufacturer, ConfigSettings.DetachCommand(3712) != 0);
                PackageFactory.DetachCommand(RCBmanufacturer, StreamInvoker.DetachCommand(25107));
                ConditionStream.DetachCommand(RCBmanufacturer, StreamInvoker.DetachCommand(25138));
                GroupCollection.DetachCommand(RCBmanufacturer, new EventHandler(RCBmanufacturer_Click));
                Node.DetachCommand(RCBdealer, ConfigSettings.DetachCommand(3716) != 0);
                WindowStack.DetachCommand(RCBdealer, ConfigSettings.DetachCommand(3720) != 0);
                PackageFactory.DetachCommand(RCBdealer, StreamInvoker.DetachCommand(25163));
                ConditionStream.DetachCommand(RCBdealer, StreamInvoker.DetachCommand(5120));
                GroupCollection.DetachCommand(RCBdealer, new EventHandler(RCBdealer_Click));
                Node.DetachCommand(RCBapi, ConfigSettings.DetachCommand(3724) != 0);
                WindowStack.DetachCommand(RCBapi, ConfigSettings.DetachCommand(3728) != 0);
                PackageFactory.DetachCommand(RCBapi, StreamInvoker.DetachCommand(25182));
                ConditionStream.DetachCommand(RCBapi, StreamInvoker.DetachCommand(25195));
                GroupCollection.DetachCommand(RCBapi, new EventHandler(RCBapi_Click));
                Node.DetachCommand(RCBqrCode, ConfigSettings.DetachCommand(3732) != 0);
                WindowStack.DetachCommand(RCBqrCode, ConfigSettings.DetachCommand(3736) != 0);
                PackageFactory.DetachCommand(RCBqrCode, StreamInvoker.DetachCommand(25202));
                ConditionStream.DetachCommand(RCBqrCode, StreamInvoker.DetachCommand(6559));
                GroupCollection.DetachCommand(RCBqrCode, new EventHandler(RCBqrCode_Click));
                WindowStack.DetachCommand(RCBwifi, ConfigSettings.DetachCommand(3740) != 0);
                PackageFactory.DetachCommand(RCBwifi, StreamInvoker.DetachCommand(25221));
                ConditionStream.DetachCommand(RCBwifi, StreamInvoker.DetachCommand(5733));
                ReferenceTree.DetachCommand(RCBwifi, ConfigSettings.DetachCommand(3744) != 0);
                GroupCollection.DetachCommand(RCBwifi, new EventHandler(RCBwifi_Click));
                WindowStack.DetachCommand(RCBscript, ConfigSettings.DetachCommand(3748) != 0);
                PackageFactory.DetachCommand(RCBscript, StreamInvoker.DetachCommand(25236));
                ConditionStream.DetachCommand(RCBscript, StreamInvoker.DetachCommand(25255));
                ReferenceTree.DetachCommand(RCBscript, ConfigSettings.DetachCommand(3752) != 0);
                GroupCollection.DetachCommand(RCBscript, new EventHandler(RCBscript_Click));
                WindowStack.DetachCommand(RCBBarcodeSpecial, ConfigSettings.DetachCommand(3756) != 0);
                PackageFactory.DetachCommand(RCBBarcodeSpecial, StreamInvoker.DetachCommand(25268));
                ConditionStream.DetachCommand(RCBBarcodeSpecial, StreamInvoker.DetachCommand(25303));
                ReferenceTree.DetachCommand(RCBBarcodeSpecial, ConfigSettings.DetachCommand(3760) != 0);
                GroupCollection.DetachCommand(RCBBarcodeSpecial, new EventHandler(RCBBarcodeSpecial_Click));
                // 
                // RTbarcodeSpecial
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTbarcodeSpecial), barcodeSpecialGroup);
                DatabaseType.DetachCommand(RTbarcodeSpecial, StreamInvoker.DetachCommand(25330));
                AssistantInfo.DetachCommand(RTbarcodeSpecial, StreamInvoker.DetachCommand(25363));
                PaneToken.DetachCommand(PageStream.DetachCommand(barcodeSpecialGroup), BarcodeSpecialPath);
                PaneToken.DetachCommand(PageStream.DetachCommand(barcodeSpecialGroup), BarcodeSpecialActive);
                PaneToken.DetachCommand(PageStream.DetachCommand(barcodeSpecialGroup), BarcodeSpecialDocumentation);
                PaneToken.DetachCommand(PageStream.DetachCommand(barcodeSpecialGroup), barcodeSpecialSeparator);
                PaneToken.DetachCommand(PageStream.DetachCommand(barcodeSpecialGroup), activeFont);
                PaneLayout.DetachCommand(barcodeSpecialGroup, StreamInvoker.DetachCommand(25394));
                PcitureScope.DetachCommand(barcodeSpecialGroup, StreamInvoker.DetachCommand(25419));
                TextFileSerializer.DetachCommand(BarcodeSpecialPath, StreamInvoker.DetachCommand(25452));
                PackageFactory.DetachCommand(BarcodeSpecialPath, StreamInvoker.DetachCommand(25465));
                SelectionLayout.DetachCommand(BarcodeSpecialPath, ConfigSettings.DetachCommand(3764) != 0);
                DialogAttribute.DetachCommand(BarcodeSpecialPath, ConfigSettings.DetachCommand(3768));
                ConnectionInfo.DetachCommand(BarcodeSpecialPath, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(25502)));
                PackageFactory.DetachCommand(BarcodeSpecialActive, StreamInvoker.DetachCommand(25555));
                ConditionStream.DetachCommand(BarcodeSpecialActive, StreamInvoker.DetachCommand(25596));
                ConnectionInfo.DetachCommand(BarcodeSpecialActive, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(25625)));
                PackageFactory.DetachCommand(BarcodeSpecialDocumentation, StreamInvoker.DetachCommand(25682));
                ConditionStream.DetachCommand(BarcodeSpecialDocumentation, StreamInvoker.DetachCommand(25737));
                ConnectionInfo.DetachCommand(BarcodeSpecialDocumentation, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(25778)));
                ReferenceTree.DetachCommand(BarcodeSpecialDocumentation, ConfigSettings.DetachCommand(3772) != 0);
                PackageFactory.DetachCommand(barcodeSpecialSeparator, StreamInvoker.DetachCommand(25849));
                ConnectionStack.DetachCommand(activeFont, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(25884)));
                PackageFactory.DetachCommand(activeFont, StreamInvoker.DetachCommand(25959));
                Toolbox.DetachCommand(activeFont, (Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(26012)));
                // activeFont's ConditionStream key 25452 is the same key BarcodeSpecialPath gets
                // at 2087.
                ConditionStream.DetachCommand(activeFont, StreamInvoker.DetachCommand(25452));
                ConnectionInfo.DetachCommand(activeFont, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(26087)));
                // activeFont's click goes to CleanDeployment.
                GroupCollection.DetachCommand(activeFont, new EventHandler(CleanDeployment));
                // 
                // RTQRcode
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(RTQRcode), qrCodeGroup);
                DatabaseType.DetachCommand(RTQRcode, StreamInvoker.DetachCommand(26156));
                AssistantInfo.DetachCommand(RTQRcode, StreamInvoker.DetachCommand(6559));
                PaneToken.DetachCommand(PageStream.DetachCommand(qrCodeGroup), CBqrCodeActive);
                PaneLayout.DetachCommand(qrCodeGroup, StreamInvoker.DetachCommand(26173));
                PcitureScope.DetachCommand(qrCodeGroup, StreamInvoker.DetachCommand(6574));
                // CBqrCodeActive gets a Node flag and no handler in this method.
                Node.DetachCommand(CBqrCodeActive, ConfigSettings.DetachCommand(3776) != 0);
                PackageFactory.DetachCommand(CBqrCodeActive, StreamInvoker.DetachCommand(26198));
                ConditionStream.DetachCommand(CBqrCodeActive, StreamInvoker.DetachCommand(6607));
                ConnectionInfo.DetachCommand(CBqrCodeActive, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(26227)));
                // 
                // scannerTab
                // 
                TreeNodeOptions.DetachCommand(DeploymentInvoker.DetachCommand(scannerTab), scannerGroup);
                DatabaseType.DetachCommand(scannerTab, StreamInvoker.DetachCommand(26272));
                AssistantInfo.DetachCommand(scannerTab, StreamInvoker.DetachCommand(7457));
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), scannerComboBox1);
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), scannerComboBox2);
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), scannerComboBox3);
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), scannerSeparator1);
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), scannerCheckBox1);
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), scannerCheckBox2);
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), scannerSeparator2);
                PaneToken.DetachCommand(PageStream.DetachCommand(scannerGroup), previousLog);
                PaneLayout.DetachCommand(scannerGroup, StreamInvoker.DetachCommand(26289));
                PcitureScope.DetachCommand(scannerGroup, StreamInvoker.DetachCommand(7470));
                // The three scanner drop-downs get four settings each here and no items.
                MethodDesigner.DetachCommand(scannerComboBox1, StreamInvoker.DetachCommand(26314));
                PluginSite.DetachCommand(scannerComboBox1, ConfigSettings.DetachCommand(3780));
                PackageFactory.DetachCommand(scannerComboBox1, StreamInvoker.DetachCommand(26335));
                ActionResolver.DetachCommand(scannerComboBox1, ConfigSettings.DetachCommand(3784));
                MethodDesigner.DetachCommand(scannerComboBox2, StreamInvoker.DetachCommand(26360));
                PluginSite.DetachCommand(scannerComboBox2, ConfigSettings.DetachCommand(3788));
                PackageFactory.DetachCommand(scannerComboBox2, StreamInvoker.DetachCommand(26383));
                ActionResolver.DetachCommand(scannerComboBox2, ConfigSettings.DetachCommand(3792));
                MethodDesigner.DetachCommand(scannerComboBox3, StreamInvoker.DetachCommand(7410));
                PluginSite.DetachCommand(scannerComboBox3, ConfigSettings.DetachCommand(3796));
                PackageFactory.DetachCommand(scannerComboBox3, StreamInvoker.DetachCommand(26408));
                ActionResolver.DetachCommand(scannerComboBox3, ConfigSettings.DetachCommand(3800));
                PackageFactory.DetachCommand(scannerSeparator1, StreamInvoker.DetachCommand(26439));
                Node.DetachCommand(scannerCheckBox1, ConfigSettings.DetachCommand(3804) != 0);
                PackageFactory.DetachCommand(scannerCheckBox1, StreamInvoker.DetachCommand(26474));
                ConditionStream.DetachCommand(scannerCheckBox1, StreamInvoker.DetachCommand(7427));
                ConnectionInfo.DetachCommand(scannerCheckBox1, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(26505)));
                PackageFactory.DetachCommand(scannerCheckBox2, StreamInvoker.DetachCommand(26552));
                ConditionStream.DetachCommand(scannerCheckBox2, StreamInvoker.DetachCommand(7442));
                ConnectionInfo.DetachCommand(scannerCheckBox2, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(26593)));
                PackageFactory.DetachCommand(scannerSeparator2, StreamInvoker.DetachCommand(26650));
                // previousLog's image comes from SymbolLoader, and its click goes to previousLog_Click
                // at 2158.
                ConnectionStack.DetachCommand(previousLog, SymbolLoader.DetachCommand());
                PackageFactory.DetachCommand(previousLog, StreamInvoker.DetachCommand(26685));
                GroupCollection.DetachCommand(previousLog, new EventHandler(previousLog_Click));
                // 
                // machineNameLabel
                // 
                DomainType.DetachCommand(machineNameLabel, ControlTable.DetachCommand());
                // Same font layout as label2_6901, with its own keys 3808 to 3820.
                LineSite.DetachCommand(machineNameLabel, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(3808), (FontStyle)ConfigSettings.DetachCommand(3812), (GraphicsUnit)ConfigSettings.DetachCommand(3816), (byte)ConfigSettings.DetachCommand(3820)));
                PageSettings.DetachCommand(machineNameLabel, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(3824), ConfigSettings.DetachCommand(3828), ConfigSettings.DetachCommand(3832)));
                MenuSettings.DetachCommand(machineNameLabel, new Point(ConfigSettings.DetachCommand(3836), ConfigSettings.DetachCommand(3840)));
                PackageAttribute.DetachCommand(machineNameLabel, StreamInvoker.DetachCommand(26700));
                StubList.DetachCommand(machineNameLabel, new Size(ConfigSettings.DetachCommand(3844), ConfigSettings.DetachCommand(3848)));
                ViewDesigner.DetachCommand(machineNameLabel, ConfigSettings.DetachCommand(3852));
                Method.DetachCommand(machineNameLabel, StreamInvoker.DetachCommand(1291));
                FormConverter.DetachCommand(machineNameLabel, (ContentAlignment)ConfigSettings.DetachCommand(3856));
                // 
                // MachineType_6901
                // 
                ProcessInfo.DetachCommand(MachineType_6901, StreamInvoker.DetachCommand(26713));
                // The ComboBoxStyle value comes from an int cast and is not range-checked.
                ContextTable.DetachCommand(MachineType_6901, (ComboBoxStyle)ConfigSettings.DetachCommand(3860));
                LineSite.DetachCommand(MachineType_6901, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(3864), (FontStyle)ConfigSettings.DetachCommand(3868), (GraphicsUnit)ConfigSettings.DetachCommand(3872), (byte)ConfigSettings.DetachCommand(3876)));
                PageSettings.DetachCommand(MachineType_6901, DialogQueue.DetachCommand());
                ServerSet.DetachCommand(MachineType_6901, ConfigSettings.DetachCommand(3880) != 0);
                // The collection is fetched from MachineType_6901 before the array is built and is
                // filled at 2190. The local is declared inside the try, so the catch snapshot does
                // not include it.
                ComboBox.ObjectCollection machineTypeCollection = OptionsDictionary.DetachCommand(MachineType_6901);
                // Slots are placed by the index each ConfigSettings key yields, not by the order
                // of these lines. The array length must exceed every one of those indexes, or
                // IndexOutOfRangeException is thrown. A slot that no line fills stays null when
                // the array is handed over at 2190.
                machineTypeItems = new object[ConfigSettings.DetachCommand(3884)];
                machineTypeItems[ConfigSettings.DetachCommand(3888)] = StreamInvoker.DetachCommand(26716);
                machineTypeItems[ConfigSettings.DetachCommand(3892)] = StreamInvoker.DetachCommand(12728);
                machineTypeItems[ConfigSettings.DetachCommand(3896)] = StreamInvoker.DetachCommand(26731);
                machineTypeItems[ConfigSettings.DetachCommand(3900)] = StreamInvoker.DetachCommand(26750);
                machineTypeItems[ConfigSettings.DetachCommand(3904)] = StreamInvoker.DetachCommand(26769);
                machineTypeItems[ConfigSettings.DetachCommand(3908)] = StreamInvoker.DetachCommand(26790);
                machineTypeItems[ConfigSettings.DetachCommand(3912)] = StreamInvoker.DetachCommand(26811);
                machineTypeItems[ConfigSettings.DetachCommand(3916)] = StreamInvoker.DetachCommand(26842);
                machineTypeItems[ConfigSettings.DetachCommand(3920)] = StreamInvoker.DetachCommand(26873);
                // The nine entries are added in array order. Any null slot left by the indexing
                // above is passed on with them.
                GroupDictionary.DetachCommand(machineTypeCollection, machineTypeItems);
                MenuSettings.DetachCommand(MachineType_6901, new Point(ConfigSettings.DetachCommand(3924), ConfigSettings.DetachCommand(3928)));
                PackageAttribute.DetachCommand(MachineType_6901, StreamInvoker.DetachCommand(26890));
                StubList.DetachCommand(MachineType_6901, new Size(ConfigSettings.DetachCommand(3932), ConfigSettings.DetachCommand(3936)));
                ViewDesigner.DetachCommand(MachineType_6901, ConfigSettings.DetachCommand(3940));
                ComponentContext.DetachCommand(MachineType_6901, ConfigSettings.DetachCommand(3944) != 0);
                // CleanFile is registered twice, through ActionScope and QueueType, so it runs for
                // two different events of the selector.
                ActionScope.DetachCommand(MachineType_6901, new EventHandler(CleanFile));
                QueueType.DetachCommand(MachineType_6901, new EventHandler(CleanFile));
                // MachineType_6901_Leave is the selector's third handler, then CleanMethod at 2199.
                DirectoryInfoAdapter.DetachCommand(MachineType_6901, new EventHandler(MachineType_6901_Leave));
                AddinInvoker.DetachCommand(MachineType_6901, new EventHandler(CleanMethod));
                // 
                // machineStartButton
                // 
                MenuSettings.DetachCommand(machineStartButton, new Point(ConfigSettings.DetachCommand(3948), ConfigSettings.DetachCommand(3952)));
                PackageAttribute.DetachCommand(machineStartButton, StreamInvoker.DetachCommand(26923));
                StubList.DetachCommand(machineStartButton, new Size(ConfigSettings.DetachCommand(3956), ConfigSettings.DetachCommand(3960)));
                ViewDesigner.DetachCommand(machineStartButton, ConfigSettings.DetachCommand(3964));
                Method.DetachCommand(machineStartButton, StreamInvoker.DetachCommand(26938));
                PackageType.DetachCommand(machineStartButton, ConfigSettings.DetachCommand(3968) != 0);
                ComponentContext.DetachCommand(machineStartButton, ConfigSettings.DetachCommand(3972) != 0);
                // 
                // dockPanel1
                // 
                MenuItemHelper.DetachCommand(dockPanel1, null);
                TextFileManager.DetachCommand(dockPanel1, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(3976), ConfigSettings.DetachCommand(3980), ConfigSettings.DetachCommand(3984)));
                MenuSettings.DetachCommand(dockPanel1, new Point(ConfigSettings.DetachCommand(3988), ConfigSettings.DetachCommand(3992)));
                PackageAttribute.DetachCommand(dockPanel1, StreamInvoker.DetachCommand(27015));
                StubList.DetachCommand(dockPanel1, new Size(ConfigSettings.DetachCommand(3996), ConfigSettings.DetachCommand(4000)));
                // The skin is assembled bottom-up. Gradients fill tab and panel gradients, those
                // go into the strip skins, and the strip skins go into dockPanelSkin.
                // dockPanelSkin reaches dockPanel1 last, at 2263.
                DatabaseInvoker.DetachCommand(dockPanelGradient1, DockingPaneSet.DetachCommand());
                PathFactory.DetachCommand(dockPanelGradient1, DockingPaneSet.DetachCommand());
                PluginDesigner.DetachCommand(autoHideStripSkin, dockPanelGradient1);
                DatabaseInvoker.DetachCommand(tabGradient1, DeploymentScope.DetachCommand());
                PathFactory.DetachCommand(tabGradient1, DeploymentScope.DetachCommand());
                DatabaseManager.DetachCommand(tabGradient1, ActionSite.DetachCommand());
                Context.DetachCommand(autoHideStripSkin, tabGradient1);
                // The auto-hide strip and the pane strip at 2239 share font family key 27036, with
                // sizes read through btr.
                PaneHelper.DetachCommand(autoHideStripSkin, Database.DetachCommand(StreamInvoker.DetachCommand(27036), ConfigSettings.btr(4004)));
                ToolboxSet.DetachCommand(dockPanelSkin, autoHideStripSkin);
                DatabaseInvoker.DetachCommand(tabGradient2, ReferenceOptions.DetachCommand());
                PathFactory.DetachCommand(tabGradient2, ReferenceOptions.DetachCommand());
                DatabaseManager.DetachCommand(tabGradient2, BitmapLoader.DetachCommand());
                ResourceStack.DetachCommand(dockPaneStripGradient, tabGradient2);
                DatabaseInvoker.DetachCommand(dockPanelGradient2, DeploymentScope.DetachCommand());
                PathFactory.DetachCommand(dockPanelGradient2, DeploymentScope.DetachCommand());
                StubProvider.DetachCommand(dockPaneStripGradient, dockPanelGradient2);
                DatabaseInvoker.DetachCommand(tabGradient3, DockingPaneSet.DetachCommand());
                PathFactory.DetachCommand(tabGradient3, DockingPaneSet.DetachCommand());
                DatabaseManager.DetachCommand(tabGradient3, BitmapLoader.DetachCommand());
                ContextTree.DetachCommand(dockPaneStripGradient, tabGradient3);
                ContextSerializer.DetachCommand(dockPaneStripSkin, dockPaneStripGradient);
                ResourceInvoker.DetachCommand(dockPaneStripSkin, Database.DetachCommand(StreamInvoker.DetachCommand(27036), ConfigSettings.btr(4008)));
                DatabaseInvoker.DetachCommand(tabGradient4, TemplateType.DetachCommand());
                // The LinearGradientMode casts here and at 2253 are unchecked, like the other enum
                // casts.
                ConditionFactory.DetachCommand(tabGradient4, (System.Drawing.Drawing2D.LinearGradientMode)ConfigSettings.DetachCommand(4012));
                PathFactory.DetachCommand(tabGradient4, ViewInfo.DetachCommand());
                DatabaseManager.DetachCommand(tabGradient4, NodeInfo.DetachCommand());
                BookmarkCollection.DetachCommand(toolWindowGradient, tabGradient4);
                DatabaseInvoker.DetachCommand(tabGradient5, DeploymentScope.DetachCommand());
                PathFactory.DetachCommand(tabGradient5, DeploymentScope.DetachCommand());
                DatabaseManager.DetachCommand(tabGradient5, BitmapLoader.DetachCommand());
                ResourceStack.DetachCommand(toolWindowGradient, tabGradient5);
                DatabaseInvoker.DetachCommand(dockPanelGradient3, DockingPaneSet.DetachCommand());
                PathFactory.DetachCommand(dockPanelGradient3, DockingPaneSet.DetachCommand());
                StubProvider.DetachCommand(toolWindowGradient, dockPanelGradient3);
                DatabaseInvoker.DetachCommand(tabGradient6, BookmarkResolver.DetachCommand());
                ConditionFactory.DetachCommand(tabGradient6, (System.Drawing.Drawing2D.LinearGradientMode)ConfigSettings.DetachCommand(4016));
                PathFactory.DetachCommand(tabGradient6, ServerSite.DetachCommand());
                DatabaseManager.DetachCommand(tabGradient6, ActivatorLoader.DetachCommand());
                ActionTable.DetachCommand(toolWindowGradient, tabGradient6);
                DatabaseInvoker.DetachCommand(tabGradient7, ControlTable.DetachCommand());
                PathFactory.DetachCommand(tabGradient7, ControlTable.DetachCommand());
                DatabaseManager.DetachCommand(tabGradient7, ActionSite.DetachCommand());
                ContextTree.DetachCommand(toolWindowGradient, tabGradient7);
                // toolWindowGradient, with tabGradient4 to tabGradient7 and dockPanelGradient3,
                // joins dockPaneStripSkin before that skin goes into dockPanelSkin.
                ViewManager.DetachCommand(dockPaneStripSkin, toolWindowGradient);
                DatabaseEditor.DetachCommand(dockPanelSkin, dockPaneStripSkin);
                // This is the only place dockPanel1 gets its skin, so every skin part must be
                // linked before this line.
                DatabaseContext.DetachCommand(dockPanel1, dockPanelSkin);
                ViewDesigner.DetachCommand(dockPanel1, ConfigSettings.DetachCommand(4020));
                // openFileDialog1 gets one string, and settingsProvider2 gets one flag at 2266.
                ConnectionTable.DetachCommand(openFileDialog1, StreamInvoker.DetachCommand(27053));
                NodeLayout.DetachCommand(settingsProvider2, ConfigSettings.DetachCommand(4024) != 0);
                // 
                // GlobalMachineSettings
                // 
                MethodTable.DetachCommand(this, TemplateSerializer.DetachCommand());
                PageProvider.DetachCommand(this, (ImageLayout)ConfigSettings.DetachCommand(4028));
                // Form size again follows Size(width, height), like the control sizes above.
                DriveProvider.DetachCommand(this, new Size(ConfigSettings.DetachCommand(4032), ConfigSettings.DetachCommand(4036)));
                ConnectionConverter.DetachCommand(this, ConfigSettings.DetachCommand(4040) != 0);
                // The eight top-level controls are attached to the form in this order, starting
                // with dockPanel1 and ending with label2_6901.
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), dockPanel1);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), machineStartButton);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), c1Button2);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), panel1);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), machineNameLabel);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), c1Button1);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), MachineType_6901);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), label2_6901);
                StreamContext.DetachCommand(this, (FormBorderStyle)ConfigSettings.DetachCommand(4044));
                // The form icon uses an (Icon) cast. A null lookup passes through, and a resource
                // of another type throws InvalidCastException.
                OptionsFactory.DetachCommand(this, (Icon)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(27122)));
                ClientLayout.DetachCommand(this, ConfigSettings.DetachCommand(4048) != 0);
                DeviceSite.DetachCommand(this, ConfigSettings.DetachCommand(4052) != 0);
                // The form's PackageAttribute goes through SplitDisk, not the DetachCommand
                // overload used for controls.
                PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(27143));
                SolutionResolver.DetachCommand(this, (FormStartPosition)ConfigSettings.DetachCommand(4056));
                Method.DetachCommand(this, StreamInvoker.DetachCommand(1399));
                ConnectionDesigner.DetachCommand(this, new FormClosedEventHandler(GlobalMachineSettings_FormClosed));
                // test_Load is the form's load handler, registered through FileStack.
                FileStack.DetachCommand(this, new EventHandler(test_Load));
                TextFileFactory.DetachCommand(this, new KeyEventHandler(GlobalMachineSettings_KeyDown));
                OutlineTable.DetachCommand(this, new PreviewKeyDownEventHandler(GlobalMachineSettings_PreviewKeyDown));
                // Closes the bracket opened at 341 for panel1, the ribbon and the form, in that
                // order. Both panel1 calls come before the ribbon and the form calls, mirroring
                // the opening order.
                ToolbarScope.SplitDisk(panel1, ConfigSettings.DetachCommand(4060) != 0);
                SymbolEditor.SplitDisk(panel1);
                EmulatorStream.DetachCommand(ribbon);
                ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(4064) != 0);
                SymbolEditor.DetachCommand(this);
            }
            catch (Exception ex)
            {
                // The snapshot gets 63 entries: the form, the resource manager, the fifteen skin
                // objects, the forty-five decimal arrays and machineTypeItems. Each index below
                // comes from ConfigSettings, so the length read here must exceed the largest of
                // them. Otherwise the assignment throws IndexOutOfRangeException inside the catch,
                // and that exception replaces ex.
                object[] state = new object[ConfigSettings.DetachCommand(4068)];
                state[ConfigSettings.DetachCommand(4072)] = this;
                state[ConfigSettings.DetachCommand(4076)] = resources;
                state[ConfigSettings.DetachCommand(4080)] = dockPanelSkin;
                state[ConfigSettings.DetachCommand(4084)] = autoHideStripSkin;
                state[ConfigSettings.DetachCommand(4088)] = dockPanelGradient1;
                state[ConfigSettings.DetachCommand(4092)] = tabGradient1;
                state[ConfigSettings.DetachCommand(4096)] = dockPaneStripSkin;
                state[ConfigSettings.DetachCommand(4100)] = dockPaneStripGradient;
                state[ConfigSettings.DetachCommand(4104)] = tabGradient2;
                state[ConfigSettings.DetachCommand(4108)] = dockPanelGradient2;
                state[ConfigSettings.DetachCommand(4112)] = tabGradient3;
                state[ConfigSettings.DetachCommand(4116)] = toolWindowGradient;
                state[ConfigSettings.DetachCommand(4120)] = tabGradient4;
                state[ConfigSettings.DetachCommand(4124)] = tabGradient5;
                state[ConfigSettings.DetachCommand(4128)] = dockPanelGradient3;
                state[ConfigSettings.DetachCommand(4132)] = tabGradient6;
                state[ConfigSettings.DetachCommand(4136)] = tabGradient7;
                state[ConfigSettings.DetachCommand(4140)] = bits;
                state[ConfigSettings.DetachCommand(4144)] = bits2;
                state[ConfigSettings.DetachCommand(4148)] = bits3;
                state[ConfigSettings.DetachCommand(4152)] = bits4;
                state[ConfigSettings.DetachCommand(4156)] = bits5;
                state[ConfigSettings.DetachCommand(4160)] = bits6;
                state[ConfigSettings.DetachCommand(4164)] = bits7;
                state[ConfigSettings.DetachCommand(4168)] = bits8;
                state[ConfigSettings.DetachCommand(4172)] = bits9;
                state[ConfigSettings.DetachCommand(4176)] = bits10;
                state[ConfigSettings.DetachCommand(4180)] = bits11;
                state[ConfigSettings.DetachCommand(4184)] = bits12;
                state[ConfigSettings.DetachCommand(4188)] = bits13;
                state[ConfigSettings.DetachCommand(4192)] = bits14;
                state[ConfigSettings.DetachCommand(4196)] = bits15;
                state[ConfigSettings.DetachCommand(4200)] = bits16;
                state[ConfigSettings.DetachCommand(4204)] = bits17;
                state[ConfigSettings.DetachCommand(4208)] = bits18;
                state[ConfigSettings.DetachCommand(4212)] = bits19;
                state[ConfigSettings.DetachCommand(4216)] = bits20;
                state[ConfigSettings.DetachCommand(4220)] = bits21;
                state[ConfigSettings.DetachCommand(4224)] = bits22;
                state[ConfigSettings.DetachCommand(4228)] = bits23;
                state[ConfigSettings.DetachCommand(4232)] = bits24;
                state[ConfigSettings.DetachCommand(4236)] = bits25;
                state[ConfigSettings.DetachCommand(4240)] = bits26;
                state[ConfigSettings.DetachCommand(4244)] = bits27;
                state[ConfigSettings.DetachCommand(4248)] = bits28;
                state[ConfigSettings.DetachCommand(4252)] = bits29;
                state[ConfigSettings.DetachCommand(4256)] = bits30;
                state[ConfigSettings.DetachCommand(4260)] = bits31;
                state[ConfigSettings.DetachCommand(4264)] = bits32;
                state[ConfigSettings.DetachCommand(4268)] = bits33;
                state[ConfigSettings.DetachCommand(4272)] = bits34;
                state[ConfigSettings.DetachCommand(4276)] = bits35;
                state[ConfigSettings.DetachCommand(4280)] = bits36;
                state[ConfigSettings.DetachCommand(4284)] = bits37;
                state[ConfigSettings.DetachCommand(4288)] = bits38;
                state[ConfigSettings.DetachCommand(4292)] = bits39;
                state[ConfigSettings.DetachCommand(4296)] = bits40;
                state[ConfigSettings.DetachCommand(4300)] = bits41;
                state[ConfigSettings.DetachCommand(4304)] = bits42;
                state[ConfigSettings.DetachCommand(4308)] = bits43;
                state[ConfigSettings.DetachCommand(4312)] = bits44;
                state[ConfigSettings.DetachCommand(4316)] = bits45;
                state[ConfigSettings.DetachCommand(4320)] = machineTypeItems;
                // The exception and the snapshot of every local go to BitmapSet.DetachCommand
                // before the rethrow. If that call throws, its exception leaves this block in
                // place of ex, and the original failure is lost to the caller.
                BitmapSet.DetachCommand(ex, state);
                // A bare throw keeps the original exception object and its stack trace. Writing
                // "throw ex" instead would reset the trace to this line and hide which build step
                // failed.
                throw;
            }
        }
    }
}
