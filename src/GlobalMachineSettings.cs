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
        /// passed to the hot-spot control as its wheel velocity, so changing those settings later
        /// only affects forms built afterwards.
        /// </summary>
        private readonly Size hotSpotMouseWheelVelocity;
        private C1SuperTooltip superTooltip;
        private IContainer components;
        /// <summary>
        /// Static, so one instance is shared by every GlobalMachineSettings form and created when
        /// the type is first used. The constructor builds its own separate MyHotSpotControl and
        /// does not add this one to the form.
        /// </summary>
        public static HotSpotControl sourceKeep = new MyHotSpotControl();
        public Panel panel1;
        private C1Ribbon ribbon;
        private RibbonApplicationMenu applicationMenu;
        private RibbonConfigToolBar configToolBar;
        private RibbonQat quickAccessToolbar;
        private RibbonTab ribbonTab1;
        private RibbonGroup ribbonGroup1;
        public RibbonNumericBox Xtable_6910;
        public RibbonNumericBox Ytable_6910;
        public RibbonNumericBox StrokeLimit_6910;
        private RibbonGroup ribbonGroup3;
        public RibbonNumericBox BoXOffset_6911;
        public RibbonTab RTxyMotor_6904;
        private RibbonTab ribbonTab2;
        private RibbonTab ribbonTab3;
        private RibbonGroup ribbonGroup4;
        private RibbonGroup ribbonGroup5;
        public RibbonNumericBox SpindleDelay_6917;
        private RibbonTab ribbonTab4;
        private RibbonGroup ribbonGroup6;
        public RibbonNumericBox ToolTestXPos_6920;
        public RibbonNumericBox ToolTestYPos_6920;
        public RibbonNumericBox ToolTestZPos_6920;
        private RibbonTab ribbonTab5;
        private RibbonGroup ribbonGroup7;
        public RibbonCheckBox AutomaticToolChange_7004;
        public RibbonCheckBox ToolTester_7003;
        public RibbonTab RTatc_6907;
        private RibbonGroup ribbonGroup8;
        public RibbonTab RTlaser;
        private RibbonGroup ribbonGroup9;
        private RibbonButton ribbonButton1;
        public RibbonNumericBox BoYOffset_6911;
        public RibbonNumericBox BoZOffset;
        private RibbonButton ribbonButton2;
        private Label label1;
        public RibbonButton ParamWriteDefault;
        public ComboBox MachineType_6901;
        public System.Windows.Forms.Label label2_6901;
        private RibbonSeparator ribbonSeparator1;
        public RibbonNumericBox strokefree_6910;
        public C1.Win.C1Input.C1Button c1Button1;
        private RibbonButton ribbonButton3;
        public RibbonNumericBox NrATCslots_6913;
        private RibbonGroup ribbonGroup10;
        private RibbonButton ribbonButton4;
        private RibbonButton ribbonButton5;
        private RibbonGroup ribbonGroup11;
        private RibbonButton ribbonButton6;
        private RibbonButton ribbonButton7;
        private RibbonButton ribbonButton8;
        private RibbonButton ribbonButton9;
        private RibbonButton ribbonButton10;
        private RibbonButton ribbonButton11;
        private RibbonButton ribbonButton12;
        private RibbonButton ribbonButton13;
        private RibbonButton ribbonButton14;
        private RibbonSeparator ribbonSeparator2;
        private RibbonButton ribbonButton15;
        private RibbonButton ribbonButton16;
        private RibbonButton ribbonButton17;
        private RibbonSeparator ribbonSeparator3;
        private RibbonComboBox ribbonComboBox1;
        private RibbonButton ribbonButton18;
        private RibbonButton ribbonButton19;
        private RibbonButton ribbonButton20;
        private RibbonButton ribbonButton21;
        private RibbonButton ribbonButton22;
        private RibbonButton ribbonButton23;
        private RibbonButton ribbonButton24;
        private RibbonGroup ribbonGroup12;
        public RibbonNumericBox tbTest;
        public RibbonNumericBox tcTest;
        public RibbonNumericBox AllowedRange;
        public C1.Win.C1Input.C1Button c1Button2;
        public RibbonNumericBox MaxLengthCorrection_6921;
        public RibbonNumericBox LaserMinWidth;
        public RibbonNumericBox LaserMaxWidth;
        public RibbonNumericBox LaserMaxHeight;
        private RibbonGroup ribbonGroup13;
        public RibbonNumericBox LaserXoffset;
        public RibbonNumericBox LaserYoffset;
        public RibbonNumericBox LaserMinHeight;
        private RibbonGroup ribbonGroup14;
        private Button button1;
        public RibbonGroup ToolTestCalibrationGroup;
        private RibbonSeparator ribbonSeparator4;
        private RibbonButton ribbonButton25;
        private RibbonGroup ribbonGroup15;
        private RibbonComboBox ribbonComboBox2;
        private RibbonButton ribbonButton26;
        private RibbonButton ribbonButton27;
        private RibbonButton ribbonButton28;
        private RibbonButton ribbonButton29;
        private RibbonButton ribbonButton30;
        private RibbonButton ribbonButton31;
        private RibbonButton ribbonButton32;
        private RibbonButton ribbonButton33;
        private RibbonCheckBox ribbonCheckBox1;
        private RibbonSeparator ribbonSeparator5;
        private RibbonSeparator ribbonSeparator6;
        private RibbonNumericBox ribbonNumericBox1;
        private RibbonNumericBox ribbonNumericBox2;
        private RibbonNumericBox ribbonNumericBox3;
        private RibbonCheckBox ribbonCheckBox2;
        public RibbonGroup ribbonGroup2;
        public RibbonToggleButton CalibrateToolTest;
        private RibbonSeparator ribbonSeparator7;
        private RibbonCheckBox ribbonCheckBox3;
        private RibbonButton ribbonButton34;
        private RibbonButton ribbonButton35;
        public RibbonTab RTDispense;
        private RibbonGroup ribbonGroup16;
        public RibbonNumericBox DispenseXoffset;
        public RibbonNumericBox DispenseYoffset;
        public RibbonNumericBox DispenseZoffset;
        private RibbonGroup ribbonGroup17;
        public RibbonNumericBox NewCCDMSXYREFSPEED_6912;
        public RibbonNumericBox NewCCDMSXYMAXSPEED_6912;
        private RibbonSeparator ribbonSeparator8;
        public RibbonNumericBox NewCCDMSXYRAMPSPEED_6913;
        public RibbonComboBox NewCCDMSXYACC_6913;
        private RibbonButton ribbonButton36;
        private RibbonButton ribbonButton37;
        private RibbonButton ribbonButton38;
        private RibbonButton ribbonButton39;
        private RibbonButton ribbonButton40;
        private RibbonButton ribbonButton41;
        private RibbonButton ribbonButton42;
        private RibbonButton ribbonButton43;
        private RibbonSeparator ribbonSeparator9;
        public RibbonNumericBox NewCCDMSXYSTEPSIZE_7002;
        public RibbonComboBox NewCCDMSXYSTEPRATE_7002;
        private RibbonButton ribbonButton44;
        private RibbonButton ribbonButton45;
        private RibbonButton ribbonButton46;
        private RibbonSeparator ribbonSeparator10;
        public RibbonNumericBox NewCCDMSXCORRFACT_7001;
        public RibbonNumericBox NewCCDMSYCORRFACT_7001;
        public RibbonComboBox NewCCDMSXYTORQUE_7001;
        private RibbonButton ribbonButton47;
        private RibbonButton ribbonButton48;
        private RibbonButton ribbonButton49;
        private RibbonButton ribbonButton50;
        private RibbonGroup ribbonGroup18;
        public RibbonNumericBox NewCCDMSZMAXSPEED_6914;
        public RibbonNumericBox NewCCDMSZRAMPSPEED_6915;
        private RibbonSeparator ribbonSeparator11;
        public RibbonComboBox NewCCDMSZACC_6915;
        private RibbonButton ribbonButton51;
        private RibbonButton ribbonButton52;
        private RibbonButton ribbonButton53;
        private RibbonButton ribbonButton54;
        private RibbonButton ribbonButton55;
        private RibbonButton ribbonButton56;
        private RibbonButton ribbonButton57;
        private RibbonButton ribbonButton58;
        public RibbonNumericBox NewCCDMSZREFSPEED_6914;
        private RibbonSeparator ribbonSeparator12;
        public RibbonNumericBox NewCCDMSZSTEPSIZE_7002;
        public RibbonComboBox NewCCDMSZSTEPRATE_7002;
        private RibbonButton ribbonButton59;
        private RibbonButton ribbonButton60;
        private RibbonButton ribbonButton61;
        private RibbonSeparator ribbonSeparator13;
        public RibbonNumericBox NewCCDMSZCORRFACT_7001;
        public RibbonComboBox NewCCDMSZTORQUE_7001;
        private RibbonButton ribbonButton62;
        private RibbonButton ribbonButton63;
        private RibbonButton ribbonButton64;
        private RibbonButton ribbonButton65;
        private RibbonButton ribbonButton66;
        private RibbonButton ribbonButton67;
        private RibbonButton ribbonButton68;
        private RibbonButton ribbonButton69;
        private RibbonButton ribbonButton70;
        private RibbonButton ribbonButton71;
        private RibbonButton ribbonButton72;
        private RibbonButton ribbonButton73;
        private RibbonButton ribbonButton74;
        private RibbonButton ribbonButton75;
        private RibbonButton ribbonButton76;
        private RibbonButton ribbonButton77;
        private RibbonButton ribbonButton78;
        private RibbonButton ribbonButton79;
        private RibbonButton ribbonButton80;
        private RibbonButton ribbonButton81;
        public RibbonNumericBox CBXdist;
        public RibbonNumericBox CBYdist;
        public RibbonComboBox SpindleType;
        private RibbonButton ribbonButton82;
        private RibbonButton ribbonButton83;
        private RibbonButton ribbonButton84;
        private RibbonButton ribbonButton85;
        private RibbonButton ribbonButton86;
        public RibbonTextBox SpindleMinSpeed_6916;
        public RibbonTextBox SpindleMaxSpeed_6916;
        public RibbonNumericBox PlusValueATCslot;
        private RibbonButton ribbonButton87;
        private RibbonButton ribbonButton88;
        public bool SkipStepRateReading = false;
        private RibbonButton ribbonButton89;
        private RibbonButton ribbonButton90;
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
        private RibbonSeparator ribbonSeparator14;
        public RibbonTextBox DealerWebSite;
        public RibbonTextBox DealerEmailAddress;
        private RibbonGroup ribbonGroup19;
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
        private RibbonGroup ribbonGroup20;
        public RibbonTextBox BarcodeSpecialPath;
        public RibbonCheckBox BarcodeSpecialActive;
        private RibbonSeparator ribbonSeparator15;
        private RibbonButton ribbonButton91;
        private FolderBrowserDialog folderBrowserDialog1;
        public RibbonCheckBox BarcodeSpecialDocumentation;
        private RibbonSeparator ribbonSeparator16;
        public RibbonNumericBox Sgap;
        public RibbonTab RTQRcode;
        private RibbonGroup ribbonGroup21;
        public RibbonCheckBox CBqrCodeActive;
        public DockPanel dockPanel1;
        private OpenFileDialog openFileDialog1;
        private RibbonButton ribbonButton92;
        private RibbonLabel ribbonLabel1;
        private RibbonButton ribbonButton93;
        private RibbonLabel ribbonLabel2;
        private RibbonLabel ribbonLabel3;
        private RibbonLabel ribbonLabel4;
        private FolderBrowserDialog folderBrowserDialog2;
        private RibbonButton ribbonButton94;
        private RibbonTab ribbonTab6;
        private RibbonGroup ribbonGroup22;
        private RibbonComboBox ribbonComboBox3;
        private RibbonComboBox ribbonComboBox4;
        private RibbonComboBox ribbonComboBox5;
        private RibbonSeparator ribbonSeparator17;
        private RibbonCheckBox ribbonCheckBox4;
        private RibbonSeparator ribbonSeparator18;
        private RibbonButton ribbonButton95;
        private RibbonCheckBox ribbonCheckBox5;
        public RibbonCheckBox RCBSMC2014;
        private RibbonButton ribbonButton96;
        public RibbonComboBox NewCCDBaseStepsXY;
        private RibbonButton ribbonButton97;
        private RibbonButton ribbonButton98;
        private RibbonButton ribbonButton99;
        public RibbonComboBox NewCCDBaseStepsZ;
        private RibbonButton ribbonButton100;
        private RibbonButton ribbonButton101;
        private RibbonButton ribbonButton102;
        private RibbonGroup ribbonGroup23;
        private RibbonGroup ribbonGroup24;
        private RibbonNumericBox ribbonNumericBox4;
        private RibbonNumericBox ribbonNumericBox5;
        private RibbonGroup ribbonGroup25;
        private RibbonToggleButton ribbonToggleButton1;
        public bool SkipMachineReading;

        /// <summary>
        /// InitializeComponent must run before the panel, combo box, label and ribbon groups are
        /// touched below, because it builds them. The hot-spot control is added last, after the
        /// designer controls.
        /// </summary>
        public GlobalMachineSettings()
        {
            // The (int) casts drop any fraction if these settings are stored as floating point,
            // e.g. 812.7 becomes 812.
            this.hotSpotMouseWheelVelocity = new Size((int) Settings.Default.GlobalMachineSettingsFormSizeWidth, (int) Settings.Default.GlobalMachineSettingsFormSizeHeight);
            this.InitializeComponent();
            this.panel1.AutoScroll =  Settings.Default.GlobalMachineSettingsAutoScroll;
            // The enum cast does no range check on the stored number. Control.Dock rejects values
            // outside DockStyle with an InvalidEnumArgumentException, which would abort
            // construction here.
            this.panel1.Dock =  (DockStyle) Settings.Default.GlobalMachineSettingsFormPanelDock;
            // The Location only holds while the stored dock style is None. Any other dock style
            // lets the layout place and size the panel, overriding these coordinates.
            this.panel1.Location = new Point((int) Settings.Default.GlobalMachineSettingsFormPanelLocationX, (int) Settings.Default.GlobalMachineSettingsFormPanelLocationY);
            this.panel1.Visible =  Settings.Default.GlobalMachineSettingsPanelVisible;
            // This copies whatever text the designer gave the label, so the combo box opens
            // showing that text rather than a value read from the machine.
            this.MachineType_6901.Text =  this.label2_6901.Text;
            // Local control, separate from the static sourceKeep. It is reachable afterwards only
            // through the form's Controls collection, and it is disposed with the form.
            MyHotSpotControl hotSpot = new MyHotSpotControl();
            // The language setting is narrowed to a byte. In the default unchecked context a value
            // above 255 wraps, e.g. 256 becomes 0, and selects layout 0.
            hotSpot.CurrentLayout =  (byte)Settings.Default.Language;
            hotSpot.Dock =  (DockStyle) Settings.Default.GlobalMachineSettingsSourceKeepDock;
            // Passes the size captured before InitializeComponent, not the form's current size.
            hotSpot.SetMouseWheelVelocity =  this.hotSpotMouseWheelVelocity;
            // The handler is attached before the control is added, so no hot-spot hit can occur
            // without OnHotSpot receiving it.
            hotSpot.hotSpotHit +=  new HotSpotControl.HotSpotEventHandler(this.OnHotSpot);
            // Added after the designer controls, it sits at the back of the z-order. Windows Forms
            // docks from the back forward, so when this control is docked to an edge it claims
            // that edge before panel1 and the ribbon.
            this.Controls.Add(hotSpot);
            // These visibility settings are read only here. Changing them while the form is open
            // has no effect until a new form is built.
            this.ribbonGroup12.Visible =  Settings.Default.GlobalMachineSettingsGroup12Visible;
            this.ribbonButton5.Visible =  Settings.Default.GlobalMachineSettingsButton5Visible;
            this.ToolTestCalibrationGroup.Visible =  Settings.Default.ToolTestCalibrationGroupVisible;
            // Groups 15 and 10 share one setting and always show or hide together. Separating them
            // needs a second setting.
            this.ribbonGroup15.Visible =  Settings.Default.variableInstanceVisible;
            this.ribbonGroup10.Visible =  Settings.Default.variableInstanceVisible;
            this.ribbonGroup8.Visible =  Settings.Default.lineAvailableVisible;
            this.ribbonGroup17.Visible =  Settings.Default.NCCIntervalVisible;
            this.ribbonGroup18.Visible =  Settings.Default.NewCCDMSZMAXSPEEDVisible;
        }
    }
}
