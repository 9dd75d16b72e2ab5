/*
 * Builds the machine-settings window, a ribbon form whose public numeric boxes, combo boxes, check
 * boxes, text boxes and tabs hold machine parameters. Other code can read and set these controls
 * directly because they are public. The constructor runs in a fixed order. It captures a size from
 * stored settings, lets InitializeComponent create the controls, and lays out the panel from
 * settings. It then creates a hot-spot control, wires its event to OnHotSpot and adds it to the
 * form. Last, it shows or hides several ribbon groups and one button. All of this state comes from
 * Settings.Default, so what it holds when the form is built decides the result.
 */
namespace RoutePro3000
{
    using C1.Win.C1Ribbon;
    using C1.Win.C1SuperTooltip;
    using DockFloat.Docking;
    using HotSpotLib;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class GlobalMachineSettings : C1RibbonForm
    {
        /// <summary>
        /// Fixed once, before InitializeComponent, from the stored form width and height. It is
        /// passed to the hot-spot control as its size, so changing those settings later
        /// only affects forms built afterwards.
        /// </summary>
        private readonly Size hotSpotMouseWheelVelocity;
        /// <summary>
        /// Tooltip component for the ribbon. The constructor doesn't configure it, so any setup it
        /// gets happens in InitializeComponent.
        /// </summary>
        private C1SuperTooltip superTooltip;
        private IContainer components;
        /// <summary>
        /// Static, so a single instance is shared by every GlobalMachineSettings form and lives as
        /// long as the type. It is created when the class is first used. The constructor does not
        /// add this instance to the form; it builds and adds a separate MyHotSpotControl instead.
        /// </summary>
        public static HotSpotControl sourceKeep = new MyHotSpotControl();
        /// <summary>
        /// Public container whose AutoScroll, Dock, Location and Visible are all taken from stored
        /// settings in the constructor, replacing whatever InitializeComponent assigned.
        /// </summary>
        public Panel panel1;
        private C1Ribbon ribbon;
        private RibbonApplicationMenu applicationMenu;
        private RibbonConfigToolBar configToolbar;
        private RibbonQat quickAccessToolbar;
        private RibbonTab tableTab;
        private RibbonGroup tableGroup;
        public RibbonNumericBox Xtable_6910;
        public RibbonNumericBox Ytable_6910;
        public RibbonNumericBox StrokeLimit_6910;
        private RibbonGroup sessionSet;
        public RibbonNumericBox BoXOffset_6911;
        public RibbonTab RTxyMotor_6904;
        private RibbonTab motorZTab;
        private RibbonTab pathPosition;
        private RibbonGroup spindleGroup;
        private RibbonGroup filterCache;
        public RibbonNumericBox SpindleDelay_6917;
        private RibbonTab toolTestTab;
        private RibbonGroup optionsPosition;
        public RibbonNumericBox ToolTestXPos_6920;
        public RibbonNumericBox ToolTestYPos_6920;
        public RibbonNumericBox ToolTestZPos_6920;
        private RibbonTab optionsTab;
        private RibbonGroup namesToken;
        public RibbonCheckBox AutomaticToolChange_7004;
        public RibbonCheckBox ToolTester_7003;
        public RibbonTab RTatc_6907;
        private RibbonGroup lineAvailable;
        public RibbonTab RTlaser;
        private RibbonGroup nextSyncObject;
        private RibbonButton appMenuButton1;
        public RibbonNumericBox BoYOffset_6911;
        public RibbonNumericBox BoZOffset;
        private RibbonButton appMenuButton2;
        private Label machineNameLabel;
        public RibbonButton ParamWriteDefault;
        private RibbonButton parametersPdfButton;
        /// <summary>
        /// The constructor fills its Text from label2_6901. That copy happens once at construction,
        /// so a later change to the label does not reach the combo box.
        /// </summary>
        public ComboBox MachineType_6901;
        public System.Windows.Forms.Label label2_6901;
        private RibbonSeparator tableSeparator1;
        public RibbonNumericBox strokefree_6910;
        public C1.Win.C1Input.C1Button c1Button1;
        private RibbonButton optionsCache;
        public RibbonNumericBox NrATCslots_6913;
        private RibbonGroup variableInstance;
        private RibbonButton atcStartButton;
        private RibbonButton toolTestGotoButton;
        private RibbonGroup nextGenerator;
        private RibbonButton toolTestButton1;
        private RibbonButton toolTestButton2;
        private RibbonButton toolTestButton3;
        private RibbonButton toolTestButton4;
        private RibbonButton toolTestButton5;
        private RibbonButton lastQuery;
        private RibbonButton wrapperInstance;
        private RibbonButton rootLock;
        private RibbonButton parentVariable;
        private RibbonSeparator toolTestSeparator1;
        private RibbonButton versionCount;
        private RibbonButton userDataInitialized;
        private RibbonButton previousNames;
        private RibbonSeparator toolTestSeparator2;
        private RibbonComboBox calibrationComboBox;
        private RibbonButton nextCaption;
        private RibbonButton firstPropStore;
        private RibbonButton categoryCollection;
        private RibbonButton logInstance;
        private RibbonButton variableLength;
        private RibbonButton lockPosition;
        private RibbonButton outputList;
        private RibbonGroup allowedRangeGroup;
        public RibbonNumericBox tbTest;
        public RibbonNumericBox tcTest;
        public RibbonNumericBox AllowedRange;
        public C1.Win.C1Input.C1Button c1Button2;
        public RibbonNumericBox MaxLengthCorrection_6921;
        public RibbonNumericBox LaserMinWidth;
        public RibbonNumericBox LaserMaxWidth;
        public RibbonNumericBox LaserMaxHeight;
        private RibbonGroup laserHeightGroup;
        public RibbonNumericBox LaserXoffset;
        public RibbonNumericBox LaserYoffset;
        public RibbonNumericBox LaserMinHeight;
        private RibbonGroup laserOffsetGroup;
        private Button machineStartButton;
        public RibbonGroup ToolTestCalibrationGroup;
        private RibbonSeparator calibrationSeparator1;
        private RibbonButton namesMap;
        private RibbonGroup atcGroup;
        private RibbonComboBox atcComboBox;
        private RibbonButton colorMap;
        private RibbonButton handlerInitialized;
        private RibbonButton syncObjectList;
        private RibbonButton pathInitialized;
        private RibbonButton firstPath;
        private RibbonButton colorToken;
        private RibbonButton rootCancel;
        private RibbonButton windowInstance;
        private RibbonCheckBox atcCheckBox1;
        private RibbonSeparator atcSeparator1;
        private RibbonSeparator atcSeparator2;
        private RibbonNumericBox atcNumericBox1;
        private RibbonNumericBox atcNumericBox2;
        private RibbonNumericBox atcNumericBox3;
        private RibbonCheckBox atcCheckBox2;
        public RibbonGroup ribbonGroup2;
        public RibbonToggleButton CalibrateToolTest;
        private RibbonSeparator calibrationSeparator2;
        private RibbonCheckBox calibrationCheckBox;
        private RibbonButton lineSet;
        private RibbonButton containerDisposed;
        public RibbonTab RTDispense;
        private RibbonGroup dispenseOffsetGroup;
        public RibbonNumericBox DispenseXoffset;
        public RibbonNumericBox DispenseYoffset;
        public RibbonNumericBox DispenseZoffset;
        private RibbonGroup motorXYGroup;
        public RibbonNumericBox NewCCDMSXYREFSPEED_6912;
        public RibbonNumericBox NewCCDMSXYMAXSPEED_6912;
        private RibbonSeparator motorXYSeparator1;
        public RibbonNumericBox NewCCDMSXYRAMPSPEED_6913;
        public RibbonComboBox NewCCDMSXYACC_6913;
        private RibbonButton rootSession;
        private RibbonButton versionInstance;
        private RibbonButton nameEnabled;
        private RibbonButton parentUserData;
        private RibbonButton firstTimer;
        private RibbonButton cancelHeader;
        private RibbonButton outputCache;
        private RibbonButton currentName;
        private RibbonSeparator motorXYSeparator2;
        public RibbonNumericBox NewCCDMSXYSTEPSIZE_7002;
        public RibbonComboBox NewCCDMSXYSTEPRATE_7002;
        private RibbonButton parentValues;
        private RibbonButton uriToken;
        private RibbonButton addressToken;
        private RibbonSeparator motorXYSeparator3;
        public RibbonNumericBox NewCCDMSXCORRFACT_7001;
        public RibbonNumericBox NewCCDMSYCORRFACT_7001;
        public RibbonComboBox NewCCDMSXYTORQUE_7001;
        private RibbonButton parentAddress;
        private RibbonButton lineMap;
        private RibbonButton currentUri;
        private RibbonButton urlDisposed;
        private RibbonGroup motorZGroup;
        public RibbonNumericBox NewCCDMSZMAXSPEED_6914;
        public RibbonNumericBox NewCCDMSZRAMPSPEED_6915;
        private RibbonSeparator motorZSeparator1;
        public RibbonComboBox NewCCDMSZACC_6915;
        private RibbonButton firstValues;
        private RibbonButton pathLength;
        private RibbonButton handlerPosition;
        private RibbonButton urlInitialized;
        private RibbonButton managerInstance;
        private RibbonButton lastPath;
        private RibbonButton messageCount;
        private RibbonButton wrapperLength;
        public RibbonNumericBox NewCCDMSZREFSPEED_6914;
        private RibbonSeparator motorZSeparator2;
        public RibbonNumericBox NewCCDMSZSTEPSIZE_7002;
        public RibbonComboBox NewCCDMSZSTEPRATE_7002;
        private RibbonButton queryID;
        private RibbonButton generatorInstance;
        private RibbonButton managerLength;
        private RibbonSeparator motorZSeparator3;
        public RibbonNumericBox NewCCDMSZCORRFACT_7001;
        public RibbonComboBox NewCCDMSZTORQUE_7001;
        private RibbonButton propStoreHandle;
        private RibbonButton userDataInstance;
        private RibbonButton wrapperCollection;
        private RibbonButton activeLog;
        private RibbonButton childGenerator;
        private RibbonButton nextColor;
        private RibbonButton addressID;
        private RibbonButton filter;
        private RibbonButton nextFont;
        private RibbonButton sessionList;
        private RibbonButton dataSet;
        private RibbonButton cancelCollection;
        private RibbonButton color;
        private RibbonButton syncObjectCount;
        private RibbonButton activeUrl;
        private RibbonButton variableHeader;
        private RibbonButton pathCollection;
        private RibbonButton propStoreHeader;
        private RibbonButton rootManager;
        private RibbonButton fontToken;
        public RibbonNumericBox CBXdist;
        public RibbonNumericBox CBYdist;
        public RibbonComboBox SpindleType;
        private RibbonButton activeNode;
        private RibbonButton userDataMap;
        private RibbonButton parentPropStore;
        private RibbonButton syncObjectSet;
        private RibbonButton rootFont;
        public RibbonTextBox SpindleMinSpeed_6916;
        public RibbonTextBox SpindleMaxSpeed_6916;
        public RibbonNumericBox PlusValueATCslot;
        private RibbonButton rootVariable;
        private RibbonButton messageID;
        /// <summary>
        /// Public flag that starts false. The constructor never changes it, so it keeps that value
        /// until something outside the constructor sets it.
        /// </summary>
        public bool SkipStepRateReading = false;
        private RibbonButton firstUserData;
        private RibbonButton nodeLength;
        public RibbonTab RTdealer;
        public RibbonTab RTmanufacturer;
        public RibbonGroup RTMiscellaneous;
        public RibbonGroup SerialNrGroup;
        public RibbonTextBox SerialNr;
        public RibbonGroup ReversalPlay;
        public RibbonNumericBox Xr;
        public RibbonNumericBox Yr;
        public RibbonNumericBox Zr;
        public RibbonGroup DealerGroup;
        public RibbonTextBox DealerName;
        public RibbonTextBox DealerTelephone;
        private RibbonSeparator dealerSeparator;
        public RibbonTextBox DealerWebSite;
        public RibbonTextBox DealerEmailAddress;
        private RibbonGroup logLevelGroup;
        public RibbonNumericBox LogLevel_7009;
        public RibbonCheckBox RCBrepeatDemo;
        public RibbonGroup RTActiveLicenses;
        public RibbonCheckBox RCBrouteProExtra;
        public RibbonCheckBox RCBdocumentation;
        public RibbonCheckBox RCBinspection;
        public RibbonCheckBox RCBcalibration;
        public RibbonCheckBox RCBlaser;
        public RibbonCheckBox RCBdispense;
        public RibbonCheckBox RCBlanguage;
        public RibbonCheckBox RCBmanufacturer;
        public RibbonCheckBox RCBdealer;
        public RibbonCheckBox RCBapi;
        public RibbonCheckBox RCBqrCode;
        public RibbonCheckBox RCBwifi;
        public RibbonCheckBox RCBscript;
        public RibbonCheckBox RCBBarcodeSpecial;
        public RibbonTab RTbarcodeSpecial;
        private RibbonGroup barcodeSpecialGroup;
        public RibbonTextBox BarcodeSpecialPath;
        public RibbonCheckBox BarcodeSpecialActive;
        private RibbonSeparator barcodeSpecialSeparator;
        private RibbonButton activeFont;
        /// <summary>
        /// Folder picker dialog. No shown code opens it, so its settings come from
        /// InitializeComponent.
        /// </summary>
        private FolderBrowserDialog settingsProvider1;
        public RibbonCheckBox BarcodeSpecialDocumentation;
        private RibbonSeparator tableSeparator2;
        public RibbonNumericBox Sgap;
        public RibbonTab RTQRcode;
        private RibbonGroup qrCodeGroup;
        public RibbonCheckBox CBqrCodeActive;
        /// <summary>
        /// Public docking host. The constructor leaves it as InitializeComponent set it up.
        /// </summary>
        public DockPanel dockPanel1;
        private OpenFileDialog openFileDialog1;
        private RibbonButton childLine;
        private RibbonLabel appMenuSeparator1;
        private RibbonButton appMenuButton3;
        private RibbonLabel appMenuSeparator2;
        private RibbonLabel appMenuSeparator3;
        private RibbonLabel appMenuSeparator4;
        private FolderBrowserDialog settingsProvider2;
        private RibbonButton colorEnabled;
        private RibbonTab scannerTab;
        private RibbonGroup scannerGroup;
        private RibbonComboBox scannerComboBox1;
        private RibbonComboBox scannerComboBox2;
        private RibbonComboBox scannerComboBox3;
        private RibbonSeparator scannerSeparator1;
        private RibbonCheckBox scannerCheckBox1;
        private RibbonSeparator scannerSeparator2;
        private RibbonButton previousLog;
        private RibbonCheckBox scannerCheckBox2;
        public RibbonCheckBox RCBSMC2014;
        private RibbonButton wrapperInitialized;
        public RibbonComboBox NewCCDBaseStepsXY;
        private RibbonButton pathInstance;
        private RibbonButton childQuery;
        private RibbonButton nameMap;
        public RibbonComboBox NewCCDBaseStepsZ;
        private RibbonButton outputToken;
        private RibbonButton childWindow;
        private RibbonButton parentSession;
        private RibbonGroup maxLengthGroup;
        private RibbonGroup laserPulseGroup;
        private RibbonNumericBox laserPulseBox1;
        private RibbonNumericBox laserPulseBox2;
        private RibbonGroup laserGroup;
        private RibbonToggleButton laserToggleButton;
        /// <summary>
        /// Public flag with no initializer, so as a bool field it starts false, like
        /// SkipStepRateReading. The constructor does not set it either.
        /// </summary>
        public bool SkipMachineReading;

        public GlobalMachineSettings()
        {
            // The casts turn the stored width and height into ints. If those settings hold
            // fractional numbers, the fraction is dropped, e.g. 812.9 becomes 812. Because the
            // field is readonly, only this constructor can assign it.
            this.hotSpotMouseWheelVelocity = new Size((int) Settings.Default.GlobalMachineSettingsFormSizeWidth, (int) Settings.Default.GlobalMachineSettingsFormSizeHeight);
            // Every control field below is null until this call creates it. Each later statement
            // that touches a control must therefore stay after this line, or it throws
            // NullReferenceException.
            this.InitializeComponent();
            this.panel1.AutoScroll =  Settings.Default.GlobalMachineSettingsAutoScroll;
            // The stored number is cast straight to DockStyle. A value that matches no DockStyle
            // member is rejected by the WinForms Dock setter with an InvalidEnumArgumentException,
            // which aborts construction of the form.
            this.panel1.Dock =  (DockStyle) Settings.Default.GlobalMachineSettingsFormPanelDock;
            // Location only decides where the panel sits when the docking from the previous line
            // is None. With any other dock style, the layout engine repositions the panel and
            // overrides this point.
            this.panel1.Location = new Point((int) Settings.Default.GlobalMachineSettingsFormPanelLocationX, (int) Settings.Default.GlobalMachineSettingsFormPanelLocationY);
            this.panel1.Visible =  Settings.Default.GlobalMachineSettingsPanelVisible;
            // Copies whatever text InitializeComponent gave the label into the combo box's
            // editable text. This depends on both controls already existing.
            this.MachineType_6901.Text =  this.label2_6901.Text;
            // A fresh control for this form only, separate from the static sourceKeep instance.
            MyHotSpotControl hotSpot = new MyHotSpotControl();
            // The language setting is narrowed to a byte. In the default unchecked context a value
            // above 255 wraps, e.g. 256 becomes 0, and gives the control Id 0.
            hotSpot.Id =  (byte)Settings.Default.Language;
            // Docking comes from its own setting, separate from the panel's dock setting, so the
            // two can be placed independently.
            hotSpot.Dock =  (DockStyle) Settings.Default.GlobalMachineSettingsSourceKeepDock;
            // Applies the size captured before InitializeComponent. If the dock style above is
            // Fill, the layout engine sizes the control and this value has no visible effect. With
            // Top or Bottom only the height matters, and with Left or Right only the width.
            hotSpot.Size =  this.hotSpotMouseWheelVelocity;
            // Hot-spot events raised by this control are handled by OnHotSpot on this form. The
            // subscription keeps a reference to the form for as long as the control lives.
            hotSpot.HotSpotEvent +=  new HotSpotControl.HotSpotEventHandler(this.OnHotSpot);
            // Added to the form's own Controls rather than to panel1. It therefore takes part in
            // the form-level docking layout alongside the panel, after everything
            // InitializeComponent added.
            this.Controls.Add(hotSpot);
            // From here on, visibility set in InitializeComponent is overridden by stored flags.
            // The setting names differ from the control names: GlobalMachineSettingsGroup12Visible
            // drives allowedRangeGroup.
            this.allowedRangeGroup.Visible =  Settings.Default.GlobalMachineSettingsGroup12Visible;
            // GlobalMachineSettingsButton5Visible drives only toolTestGotoButton. Other buttons in
            // the same tool-test tab keep their designer visibility.
            this.toolTestGotoButton.Visible =  Settings.Default.GlobalMachineSettingsButton5Visible;
            // Here the setting name matches the public ToolTestCalibrationGroup it controls.
            this.ToolTestCalibrationGroup.Visible =  Settings.Default.ToolTestCalibrationGroupVisible;
            // atcGroup and variableInstance share one setting and always show or hide together.
            // Separating them needs a second setting.
            this.atcGroup.Visible =  Settings.Default.variableInstanceVisible;
            this.variableInstance.Visible =  Settings.Default.variableInstanceVisible;
            // lineAvailable has its own flag, so it can be shown or hidden apart from the ATC pair
            // above.
            this.lineAvailable.Visible =  Settings.Default.lineAvailableVisible;
            // NCCIntervalVisible decides whether the whole XY motor group is shown, including its
            // speed, ramp, step and correction controls.
            this.motorXYGroup.Visible =  Settings.Default.NCCIntervalVisible;
            // The Z motor group follows NewCCDMSZMAXSPEEDVisible, a flag named after one of its
            // boxes but applied to the entire group. Hiding it hides every Z motor field at once.
            this.motorZGroup.Visible =  Settings.Default.NewCCDMSZMAXSPEEDVisible;
        }
    }
}
