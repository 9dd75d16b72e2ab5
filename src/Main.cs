/*
 * Startup splash form that loads settings, creates the shared forms and then runs a chain of
 * one-shot timers that ends the startup. Main_Load fills the four profile slots and the static
 * form and settings fields, creates four directories if they are missing, and arms startupTimer
 * last. Each Tick handler first passes its own timer with false to
 * OutlineDictionary.DetachCommand, then arms the next timer by passing it with true.
 * detectGeneratorTimer_Tick runs a sequence of requests and waits on usb_hid. Every handler reads
 * the static fields that Main_Load set, so none of the timers may fire before Main_Load has
 * finished.
 */
using DirectShowLib;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Threading;
using System.Linq;
using AMS.Profile;

namespace RoutePro3000
{
    public class Main : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Index constants for m_profiles, matching the slots Main_Load fills: Registry at 0, Ini
        /// at 1, Xml at 2, Config at 3. The rest of the code indexes with the literal 3 rather than
        /// PROFILE_CONFIG, so the two must stay equal.
        /// </summary>
        public const int PROFILE_REGISTRY = 0;
        public const int PROFILE_INI = 1;
        public const int PROFILE_XML = 2;
        public const int PROFILE_CONFIG = 3;

        /// <summary>
        /// Motion types of the line-scanner and eMotion tower-laser machines, compared with the
        /// selected process type. This machine's process list holds neither, so their numbers lie
        /// past the end of that list.
        /// </summary>
        public enum FormMotionType
        {
            Scanner = 100,
            EMotion_TowerLaser = 101
        }

        /// <summary>
        /// Replaced in Main_Load by ContextHelperDiskLayout.DetachCommand() before the settings
        /// load passes it to SymbolStack, so this initial instance is only seen by code that runs
        /// before Main_Load.
        /// </summary>
        public static Parameters Paramet = new Parameters();        
        public static EncDecXML Cxml;
        public static FWupgrade FWU;
        public static Language LT;
        public static Panelize panelize;
        public static Teach teach;
        public static Maintenance maintenance;
        public static SE SE;
        public static ComPortSettings ComSettings;
        public static GlobalMachineSettings GMachineSettings;
        public static ATCtable ATCSettings;
        public static Layers2 Layerform2;
        public static Tools ToolsForm;
        public static viewer m_viewer;
        public static CameraForm cam1;
        public static hid_form usb_hid;
        public static Form1 MainForm;
        public static QrCode qr_code;
        /// <summary>
        /// Holds four slots, all null until Main_Load assigns them; anything that reads
        /// m_profiles[3] before Main_Load sees null.
        /// </summary>
        public static Profile[] m_profiles = new Profile[4];

        private bool generatorConnected;
        /// <summary>
        /// Set in the constructor and compared against the name and version that usb_hid reports
        /// during detectGeneratorTimer_Tick.
        /// </summary>
        private string expectedFirmwareName;
        private string expectedFirmwareVersion;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Timer detectGeneratorTimer;
        private System.Windows.Forms.GroupBox mainGroupBox;
        private C1.Win.C1Input.C1PictureBox statusPictureBox;
        private System.Windows.Forms.Timer transferOkTimer;
        private System.Windows.Forms.Timer transferCancelledTimer;
        private System.Windows.Forms.Timer stopTransferTimer;
        private System.Windows.Forms.Timer startupTimer;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Timer usbErrorTimer;

        /// <summary>
        /// Calls the 64-bit or 32-bit binding depending on the process bitness, because a process
        /// can only load a native DLL of its own bitness. Returns the int from GetDiagnosticInfo
        /// unchanged.
        /// </summary>
        private static int DetectGenericLibrary(string libraryName)
        {
            int dongleid = 0;
            if (Environment.Is64BitProcess == false)
            {
                dongleid = Main.NativeMethods32.GetDiagnosticInfo(libraryName);
            }
            else
            {
                dongleid = Main.NativeMethods64.GetDiagnosticInfo(libraryName);
            }
            return dongleid;
        }

        public Main(Int32 mode)
        {
            // Read before InitializeComponent, so both values are in place before any timer that
            // compares against them can run.
            expectedFirmwareName = StreamInvoker.DetachCommand(166204);
            expectedFirmwareVersion = StreamInvoker.DetachCommand(166237);

            // The culture object goes to three calls before InitializeComponent, so the controls
            // the designer creates are built after those calls have run.
            System.Globalization.CultureInfo ci = (System.Globalization.CultureInfo)EmulatorInfoDiskLayout.DetachCommand(CommandSerializerDiskLayout.DetachCommand());
            EmulatorInvokerDiskLayout.DetachCommand(AssemblyFactoryDiskLayout.DetachCommand(ci), StreamInvoker.DetachCommand(32931));
            QueueTableDiskLayout.DetachCommand(AssemblyFactoryDiskLayout.DetachCommand(ci), StreamInvoker.DetachCommand(32310));

            GroupServiceDiskLayout.DetachCommand(ci);
            InitializeComponent();
            // If loading the logo image throws, the fallback image from AssemblyList is shown
            // instead, and the exception is swallowed after a call to
            // FunctionInvoker.DetachCommand.
            try
            {
                MenuItemDictionary.DetachCommand(logoPictureBox, IconLoader.DetachCommand(PathQueue.DetachCommand(DockingPaneService.DetachCommand(), StreamInvoker.DetachCommand(71316))));
            }
            catch (System.Exception)
            {
                MenuItemDictionary.DetachCommand(logoPictureBox, AssemblyList.DetachCommand());
                FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(71355), ConfigSettings.DetachCommand(115000));
            }
            // With mode 1 the constructor returns early, so infoLabel keeps the visibility the
            // designer gave it; every other mode hides it.
            if (mode == 1)
            {
                return;
            }

            infoLabel.Visible = false;
        }

        /// <summary>
        /// Runs once after the 1000 interval set in the designer. Either the device path or the
        /// ComSettings path can call SymbolFactory.SplitDisk(this) and ActionOptions on MainForm,
        /// and most exits end in BitmapType.DetachCommand(). The bad-serial exit does not: it hands
        /// over to usbErrorTimer instead.
        /// </summary>
        private void detectGeneratorTimer_Tick(object sender, EventArgs e)
        {
            OutlineDictionary.DetachCommand(detectGeneratorTimer, false);
            FunctionHelper.DetachCommand(usb_hid);
            SymbolFactory.DetachCommand(usb_hid);

            // When no device is detected, ToolboxResolverDiskLayout is asked with ComSettings.
            // Only a true result leads to the MainForm step; a false result falls straight through
            // to BitmapType.DetachCommand().
            if (usb_hid.myDeviceDetected)
            {
                // rec_ok is cleared before every request. A true value left over from the last
                // exchange would otherwise end the wait before the reply arrives. The wait ends
                // when rec_ok becomes true or after hid_form.REPLY_TIMEOUT; with no reply,
                // serial_ok stays false and the bad-serial exit below is taken.
                usb_hid.rec_ok = false;
                ProjectHelper.SplitDisk(usb_hid, sender, e);
                usb_hid.WaitForReply();

                // This exit returns without calling BitmapType. usbErrorTimer is armed with
                // (LineTree result + a ConfigSettings offset) * another ConfigSettings factor, and
                // its own Tick finishes the sequence.
                if (!usb_hid.serial_ok)
                {
                    DateTime serialTime = FunctionManager.DetachCommand();
                    DiskResolver.DetachCommand(usbErrorTimer, (LineTree.DetachCommand(ref serialTime) + ConfigSettings.DetachCommand(114308)) * ConfigSettings.DetachCommand(114312));
                    OutlineDictionary.DetachCommand(usbErrorTimer, true);
                    return;
                }

                // Four parts, alternating fixed strings with the serial number and the date from
                // the reply; SolutionInvoker combines them into Globals.FirmwareSerial.
                object[] serialParts = new object[4];
                serialParts[0] = StreamInvoker.DetachCommand(163907);
                serialParts[1] = VectorStack.DetachCommand(usb_hid.serial_nr);
                serialParts[2] = StreamInvoker.DetachCommand(163942);
                serialParts[3] = SolutionTree.DetachCommand(usb_hid.Date);
                Globals.FirmwareSerial = SolutionInvoker.DetachCommand(serialParts);
                FunctionInvoker.DetachCommand(Globals.FirmwareSerial, ConfigSettings.DetachCommand(114340));

                usb_hid.rec_ok = false;
                EditorSerializer.SplitDisk(usb_hid, sender, e);
                usb_hid.WaitForReply();

                // application_crc is read from the state the second exchange left behind; when it
                // is false, a message box is shown over MainForm and the method exits after
                // BitmapType.
                if (!usb_hid.application_crc)
                {
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(163965), ConfigSettings.DetachCommand(114348));
                    string crcMsg = ClientService.DetachCommand(MainForm, ProjectInfo.DetachCommand(LT, ConfigSettings.DetachCommand(114352), StreamInvoker.DetachCommand(164090)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(114356), (MessageBoxExIcon)ConfigSettings.DetachCommand(114360), ConfigSettings.DetachCommand(114364), ConfigSettings.DetachCommand(114368) != 0, ConfigSettings.DetachCommand(114372) != 0);
                    BitmapType.DetachCommand();
                    return;
                }

                // Neither of these two exchanges is checked. name_in_fw and version_in_fw, read
                // next, hold whatever the replies stored by the end of the waits.
                usb_hid.rec_ok = false;
                MethodContext.SplitDisk(usb_hid, sender, e);
                usb_hid.WaitForReply();

                usb_hid.rec_ok = false;
                ClientSettings.SplitDisk(usb_hid, sender, e);
                usb_hid.WaitForReply();

                Globals.FirmwareVersion = DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(164248), usb_hid.name_in_fw, StreamInvoker.DetachCommand(164285), usb_hid.version_in_fw);
                FunctionInvoker.DetachCommand(Globals.FirmwareVersion, ConfigSettings.DetachCommand(114384));

                // A true result from DomainStack for the reported and expected name takes this
                // error exit, so the version is only compared once the name has passed.
                if (DomainStack.DetachCommand(usb_hid.name_in_fw, expectedFirmwareName))
                {
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(164306), ConfigSettings.DetachCommand(114388));
                    string nameMsg = ClientService.DetachCommand(MainForm, ProjectInfo.DetachCommand(LT, ConfigSettings.DetachCommand(114392), StreamInvoker.DetachCommand(164433)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(114396), (MessageBoxExIcon)ConfigSettings.DetachCommand(114400), ConfigSettings.DetachCommand(114404), ConfigSettings.DetachCommand(114408) != 0, ConfigSettings.DetachCommand(114412) != 0);
                    BitmapType.DetachCommand();
                    return;
                }

                if (DomainStack.DetachCommand(usb_hid.version_in_fw, expectedFirmwareVersion))
                {
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(164583), ConfigSettings.DetachCommand(114416));
                    string versionMsg = ClientService.DetachCommand(MainForm, ProjectInfo.DetachCommand(LT, ConfigSettings.DetachCommand(114420), PathQueue.DetachCommand(StreamInvoker.DetachCommand(164723), expectedFirmwareVersion)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(114424), (MessageBoxExIcon)ConfigSettings.DetachCommand(114428), ConfigSettings.DetachCommand(114432), ConfigSettings.DetachCommand(114436) != 0, ConfigSettings.DetachCommand(114440) != 0);
                    BitmapType.DetachCommand();
                    return;
                }

                // The result of this fifth exchange is not tested before the settings are
                // reloaded.
                usb_hid.rec_ok = false;
                ConfigQueueDiskLayout.DetachCommand(usb_hid, sender, e);
                usb_hid.WaitForReply();

                Globals.NewCCDtype = ConfigSettings.DetachCommand(114448) != 0;
                // Same reload sequence as in Main_Load, but without a try block here, so an
                // exception from it leaves the Tick handler and skips the steps after it.
                MethodStream.DetachCommand(Cxml, DomainInvoker.DetachCommand(m_profiles[3]));
                SymbolStack.DetachCommand(Paramet, "");
                BitmapService.DetachCommand(Cxml, DomainInvoker.DetachCommand(m_profiles[3]));

                SymbolFactory.SplitDisk(this);
                DialogResult mainResult = ActionOptions.DetachCommand(MainForm);
            }
            else if (ToolboxResolverDiskLayout.DetachCommand(ComSettings, sender, e))
            {
                SymbolFactory.SplitDisk(this);
                DialogResult comResult = ActionOptions.DetachCommand(MainForm);
            }
            BitmapType.DetachCommand();
        }  // detectGeneratorTimer_Tick

        /// <summary>
        /// Asks source for an exception for each PartitionInvoker value and adds each error as
        /// value name, separator, message. The first separator is appended only when text is
        /// non-empty, so it falls between entries and never before the first. With errors for A and
        /// B, the result is A, sep2, msgA, sep1, B, sep2, msgB. With no errors it returns an empty
        /// string.
        /// </summary>
        private string GetErrorText(VectorConverter source)
        {
            PartitionInvoker[] values = (PartitionInvoker[])Enum.GetValues(typeof(PartitionInvoker));
            StringBuilder text = new StringBuilder();

            foreach (PartitionInvoker value in values)
            {
                Exception error = source.BatchBuildAssistant(value);
                if (error != null)
                {
                    if (text.Length > 0)
                    {
                        text.Append(StreamInvoker.DetachCommand(12420));
                    }
                    text.Append(value.ToString());
                    text.Append(StreamInvoker.DetachCommand(34300));
                    text.Append(error.Message);
                }
            }
            return text.ToString();
        }  // GetErrorText

        /// <summary>
        /// The order matters: the profiles must exist before m_profiles[3] is configured and read,
        /// and LT must exist before any ProjectInfo call uses it. usb_hid and MainForm must be set
        /// before startupTimer is armed at the end, because every timer handler uses them.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            m_profiles[0] = new Registry();
            m_profiles[1] = new Ini();
            m_profiles[2] = new Xml();
            m_profiles[3] = new Config();

            OutlineOptions.DetachCommand(m_profiles[3], PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()), StreamInvoker.DetachCommand(164863)));

            Cxml = DatabaseProviderDiskLayout.DetachCommand();
            Globals.MachineConnectedTo = ProjectDiskLayout.DetachCommand(m_profiles[3], StreamInvoker.DetachCommand(61956), StreamInvoker.DetachCommand(137428), "");
            Language.LanguageNr = ProjectDiskLayout.DetachCommand(m_profiles[3], StreamInvoker.DetachCommand(97093), StreamInvoker.DetachCommand(25090), StreamInvoker.DetachCommand(34293));
            Globals.PWPassword = ProjectDiskLayout.DetachCommand(m_profiles[3], StreamInvoker.DetachCommand(97093), StreamInvoker.DetachCommand(104408), "");

            LT = DomainManagerDiskLayout.DetachCommand();

            // Errors from FileTreeDiskLayout with LT are swallowed, so loading continues with LT
            // as DomainManagerDiskLayout returned it.
            try
            {
                FileTreeDiskLayout.DetachCommand(LT, sender, e);

            }
            catch (Exception)
            {
            }

            panelize = FormInvokerDiskLayout.DetachCommand();
            teach = VectorSerializerDiskLayout.DetachCommand();
            maintenance = PcitureStreamDiskLayout.DetachCommand();
            SE = OptionsInvokerDiskLayout.DetachCommand();

            ComSettings = RegistryDiskLayout.DetachCommand();

            Paramet = ContextHelperDiskLayout.DetachCommand();
            GMachineSettings = BookmarkSerializerDiskLayout.DetachCommand();
            ATCSettings = DriveContextDiskLayout.DetachCommand();
            Layerform2 = OptionsStreamDiskLayout.DetachCommand();
            ToolsForm = PackageProvider.DetachCommand(25, false);
            m_viewer = MemoryInfoDiskLayout.DetachCommand();
            cam1 = DockingPaneTypeDiskLayout.DetachCommand();
            usb_hid = NetworkTokenDiskLayout.DetachCommand();
            qr_code = DatabaseSetDiskLayout.DetachCommand();
            MainForm = DiskDictionaryDiskLayout.DetachCommand();

            // If the settings load throws, the exception is discarded and Paramet keeps the
            // instance created above.
            try
            {
                MethodStream.DetachCommand(Cxml, DomainInvoker.DetachCommand(m_profiles[3]));
                SymbolStack.DetachCommand(Paramet, "");

                BitmapService.DetachCommand(Cxml, DomainInvoker.DetachCommand(m_profiles[3]));


            }
            catch (Exception)
            {
            }


            // Four directories are each created through PathService only when SolutionCollection
            // reports them absent; the second path is also kept in Globals.BU.
            string xmldir = StreamInvoker.DetachCommand(164918);
            bool existFoo = SolutionCollection.DetachCommand(xmldir);

            if (existFoo == false)
            {
                string dirpath = StreamInvoker.DetachCommand(164918);
                DirectoryInfo myDirInfo = PathService.DetachCommand(dirpath);

            }

            string xmldirX = StreamInvoker.DetachCommand(165003);
            bool existBackup = SolutionCollection.DetachCommand(xmldirX);

            if (existBackup == false)
            {
                string dirpath = StreamInvoker.DetachCommand(165003);
                DirectoryInfo myDirInfo = PathService.DetachCommand(dirpath);

            }
            string xmldirXY = StreamInvoker.DetachCommand(165094);
            bool existBackupxy = SolutionCollection.DetachCommand(xmldirXY);

            if (existBackupxy == false)
            {
                string dirpath = StreamInvoker.DetachCommand(165094);
                DirectoryInfo myDirInfo = PathService.DetachCommand(dirpath);

            }

            string xmldirXm = StreamInvoker.DetachCommand(165191);
            bool existBackupxm = SolutionCollection.DetachCommand(xmldirXm);

            if (existBackupxm == false)
            {
                string dirpath = StreamInvoker.DetachCommand(165191);
                DirectoryInfo myDirInfo = PathService.DetachCommand(dirpath);

            }

            Globals.LOG = StreamInvoker.DetachCommand(165284);
            Globals.BU = StreamInvoker.DetachCommand(165003);
            Globals.DEACTIVATEFILE = StreamInvoker.DetachCommand(165391);

            // The writer opened for Globals.LOG is passed to DeviceProvider, so Globals.LOG must
            // be set before this line.
            StreamWriter outputFile = ConnectionResolver.DetachCommand(Globals.LOG);

            DeviceProvider.DetachCommand(outputFile);

            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(165512), DiskQueue.DetachCommand(NetworkTableDiskLayout.DetachCommand(LineAttribute.DetachCommand(SolutionOptions.DetachCommand())))), ConfigSettings.DetachCommand(114520));
            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(165539), DiskQueue.DetachCommand(ToolboxFactory.DetachCommand(LineAttribute.DetachCommand(SolutionOptions.DetachCommand())))), ConfigSettings.DetachCommand(114524));

            // Taken from MainForm, which must have been created above.
            Globals.MasterWindowHandle = MemoryManager.DetachCommand(DeviceHelper.DetachCommand(MainForm));

            // Armed last, so its 34000 interval from the designer starts only after every static
            // above is assigned.
            OutlineDictionary.DetachCommand(startupTimer, true);
        }  // Main_Load

        /// <summary>
        /// Branches on the result of DialogSet.SplitDisk. A result of 1 arms transferOkTimer with
        /// (t + 100) * 40, where t is the LineTree result; with t = 0 that gives 4000. A result of
        /// 2 arms transferCancelledTimer with (t + 250) * 40. Any other result that equals the
        /// ConfigSettings value arms detectGeneratorTimer. Every remaining result arms
        /// stopTransferTimer with (t + 250) * 40.
        /// </summary>
        private void startupTimer_Tick(object sender, EventArgs e)
        {
            int x = 0;
            OutlineDictionary.DetachCommand(startupTimer, false);

            Method.DetachCommand(statusLabel, ProjectInfo.DetachCommand(LT, 2, StreamInvoker.DetachCommand(165584)));
            FormSet.DetachCommand(statusPictureBox, VectorTableDiskLayout.DetachCommand());

            x = DialogSet.SplitDisk(MainForm, true, true);
            switch (x)
            {
                case 1:
                    DateTime foundDinkey = FunctionManager.DetachCommand();
                    DiskResolver.DetachCommand(transferOkTimer, (LineTree.DetachCommand(ref foundDinkey) + 100) * 40);
                    OutlineDictionary.DetachCommand(transferOkTimer, true);
                    return;
                case 2:
                    DateTime searchingForTime = FunctionManager.DetachCommand();
                    DiskResolver.DetachCommand(transferCancelledTimer, (LineTree.DetachCommand(ref searchingForTime) + 250) * 40);
                    OutlineDictionary.DetachCommand(transferCancelledTimer, true);
                    return;

                default:
                    // Checked only in default, so if that ConfigSettings value were 1 or 2, the
                    // case branches above would take it first.
                    if (x == ConfigSettings.DetachCommand(114552))
                    {
                        OutlineDictionary.DetachCommand(detectGeneratorTimer, true);
                        return;
                    }
                    DateTime searchingForTimex = FunctionManager.DetachCommand();
                    DiskResolver.DetachCommand(stopTransferTimer, (LineTree.DetachCommand(ref searchingForTimex) + 250) * 40);
                    OutlineDictionary.DetachCommand(stopTransferTimer, true);
                    return;
            }
        }  // startupTimer_Tick

        /// <summary>
        /// Shows an AbortRetryIgnore message over MainForm, then arms stopTransferTimer with (t +
        /// 250) * 40; with t = 3 that gives 10120.
        /// </summary>
        private void transferOkTimer_Tick(object sender, EventArgs e)
        {
            OutlineDictionary.DetachCommand(transferOkTimer, false);
            FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(165609), ConfigSettings.DetachCommand(114600));
            ActivityToken.SplitDisk(MainForm, StreamInvoker.DetachCommand(165682), 60);

            string myMsg = ClientService.DetachCommand(MainForm, ProjectInfo.DetachCommand(LT, 27, StreamInvoker.DetachCommand(165682)), StreamInvoker.DetachCommand(28001), MessageBoxButtons.AbortRetryIgnore, MessageBoxExIcon.Asterisk, 25, false, false);

            DateTime sendTime = FunctionManager.DetachCommand();
            DiskResolver.DetachCommand(stopTransferTimer, (LineTree.DetachCommand(ref sendTime) + 250) * 40);
            OutlineDictionary.DetachCommand(stopTransferTimer, true);
        }  // transferOkTimer_Tick

        /// <summary>
        /// Same shape as transferOkTimer_Tick, with an Error icon and a shorter offset: (t + 150) *
        /// 40, so t = 0 gives 6000.
        /// </summary>
        private void transferCancelledTimer_Tick(object sender, EventArgs e)
        {
            OutlineDictionary.DetachCommand(transferCancelledTimer, false);
            FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(165727), ConfigSettings.DetachCommand(114648));
            ActivityToken.SplitDisk(MainForm, StreamInvoker.DetachCommand(165810), 60);
            string myMsg = ClientService.DetachCommand(MainForm, ProjectInfo.DetachCommand(LT, 25, StreamInvoker.DetachCommand(165855)), StreamInvoker.DetachCommand(28001), MessageBoxButtons.AbortRetryIgnore, MessageBoxExIcon.Error, 25, false, false);

            DateTime cancelTime = FunctionManager.DetachCommand();
            DiskResolver.DetachCommand(stopTransferTimer, (LineTree.DetachCommand(ref cancelTime) + 150) * 40);
            OutlineDictionary.DetachCommand(stopTransferTimer, true);
        }  // transferCancelledTimer_Tick

        /// <summary>
        /// Last step of every timer chain except the ones that return early after BitmapType; it
        /// stops itself and calls BitmapType.DetachCommand().
        /// </summary>
        private void stopTransferTimer_Tick(object sender, EventArgs e)
        {
            OutlineDictionary.DetachCommand(stopTransferTimer, false);
            BitmapType.DetachCommand();
        }  // stopTransferTimer_Tick

        /// <summary>
        /// Reached only from the bad-serial exit of detectGeneratorTimer_Tick. It shows an error
        /// over MainForm and waits the longest before stopTransferTimer: (t + 500) * 40, so t = 0
        /// gives 20000.
        /// </summary>
        private void usbErrorTimer_Tick(object sender, EventArgs e)
        {
            OutlineDictionary.DetachCommand(usbErrorTimer, false);

            FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(165910), ConfigSettings.DetachCommand(114700));
            ActivityToken.SplitDisk(MainForm, StreamInvoker.DetachCommand(165987), 40);
            string myMsg = ClientService.DetachCommand(MainForm, ProjectInfo.DetachCommand(LT, 13, StreamInvoker.DetachCommand(166036)), StreamInvoker.DetachCommand(28001), MessageBoxButtons.AbortRetryIgnore, MessageBoxExIcon.Error, 25, false, false);


            DateTime cancelTime = FunctionManager.DetachCommand();
            DiskResolver.DetachCommand(stopTransferTimer, (LineTree.DetachCommand(ref cancelTime) + 500) * 40);
            OutlineDictionary.DetachCommand(stopTransferTimer, true);
        }  // usbErrorTimer_Tick

        /// <summary>
        /// Any exception from building the path or from PackageService is passed with its text to
        /// FunctionInvoker.DetachCommand. e.Cancel is never set, so the form always closes.
        /// </summary>
        private void Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            string port = null;
            try
            {
                port = PathQueue.DetachCommand(DockingPaneService.DetachCommand(), StreamInvoker.DetachCommand(73751));
                PackageService.DetachCommand(port);
            }
            catch (Exception excpt)
            {
                FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(excpt)), ConfigSettings.DetachCommand(114744));
            }
        }  // Main_FormClosing

        /// <summary>
        /// components owns the six timers created with this.components, so disposing it disposes
        /// them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }  // Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.statusLabel = new System.Windows.Forms.Label();
            this.mainGroupBox = new System.Windows.Forms.GroupBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.statusPictureBox = new C1.Win.C1Input.C1PictureBox();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.detectGeneratorTimer = new System.Windows.Forms.Timer(this.components);
            this.transferOkTimer = new System.Windows.Forms.Timer(this.components);
            this.transferCancelledTimer = new System.Windows.Forms.Timer(this.components);
            this.stopTransferTimer = new System.Windows.Forms.Timer(this.components);
            this.startupTimer = new System.Windows.Forms.Timer(this.components);
            this.usbErrorTimer = new System.Windows.Forms.Timer(this.components);
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font(StreamInvoker.DetachCommand(12664), 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.ForeColor = System.Drawing.Color.FromArgb(ConfigSettings.DetachCommand(114764), ConfigSettings.DetachCommand(114768), ConfigSettings.DetachCommand(114772));
            this.statusLabel.Location = new System.Drawing.Point(36, 88);
            this.statusLabel.Name = "label1";
            this.statusLabel.Size = new System.Drawing.Size(ConfigSettings.DetachCommand(114784), ConfigSettings.DetachCommand(114788));
            this.statusLabel.TabIndex = ConfigSettings.DetachCommand(114792);
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.BackColor = ControlTable.DetachCommand();
            this.mainGroupBox.Controls.Add(this.infoLabel);
            this.mainGroupBox.Controls.Add(this.statusLabel);
            this.mainGroupBox.Controls.Add(this.statusPictureBox);
            this.mainGroupBox.Controls.Add(this.logoPictureBox);
            this.mainGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainGroupBox.Location = new System.Drawing.Point(243, 190);
            this.mainGroupBox.Name = "groupBox1";
            this.mainGroupBox.Size = new System.Drawing.Size(80, 80);
            this.mainGroupBox.TabIndex = ConfigSettings.DetachCommand(114820);
            this.mainGroupBox.TabStop = ConfigSettings.DetachCommand(114824) != 0;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = ConfigSettings.DetachCommand(114828) != 0;
            this.infoLabel.Font = new System.Drawing.Font(StreamInvoker.DetachCommand(12664), 15.6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel.ForeColor = LineLayout.DetachCommand();
            this.infoLabel.Location = new System.Drawing.Point(10, 160);
            this.infoLabel.Name = "label6";
            this.infoLabel.Size = new System.Drawing.Size(100, 30);
            this.infoLabel.TabIndex = 24;
            this.infoLabel.Text = StreamInvoker.DetachCommand(92757);
            // 
            // statusPictureBox
            // 
            this.statusPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusPictureBox.Image = VectorTableDiskLayout.DetachCommand();
            this.statusPictureBox.InitialImage = null;
            this.statusPictureBox.Location = new System.Drawing.Point(166, 23);
            this.statusPictureBox.Name = "pictureBox3";
            this.statusPictureBox.Size = new System.Drawing.Size(20, 20);
            this.statusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.statusPictureBox.TabIndex = 29;
            this.statusPictureBox.TabStop = false;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.ErrorImage = null;
            this.logoPictureBox.ImageLocation = "";
            this.logoPictureBox.Location = new System.Drawing.Point(266, 23);
            this.logoPictureBox.Name = StreamInvoker.DetachCommand(70517);
            this.logoPictureBox.Size = new System.Drawing.Size(20, 20);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 3;
            this.logoPictureBox.TabStop = false;
            // 
            // detectGeneratorTimer
            // 
            this.detectGeneratorTimer.Interval = 1000;
            this.detectGeneratorTimer.Tick += new System.EventHandler(this.detectGeneratorTimer_Tick);
            // 
            // transferOkTimer
            // 
            this.transferOkTimer.Tick += new System.EventHandler(this.transferOkTimer_Tick);
            // 
            // transferCancelledTimer
            // 
            this.transferCancelledTimer.Tick += new System.EventHandler(this.transferCancelledTimer_Tick);
            // 
            // stopTransferTimer
            // 
            this.stopTransferTimer.Tick += new System.EventHandler(this.stopTransferTimer_Tick);
            // 
            // startupTimer
            // 
            this.startupTimer.Interval = 34000;
            this.startupTimer.Tick += new System.EventHandler(this.startupTimer_Tick);
            // 
            // usbErrorTimer
            // 
            this.usbErrorTimer.Interval = 34000;
            this.usbErrorTimer.Tick += new System.EventHandler(this.usbErrorTimer_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(ConfigSettings.DetachCommand(114952), ConfigSettings.DetachCommand(114956), ConfigSettings.DetachCommand(114960));
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConfigSettings.DetachCommand(114964);
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = ConfigSettings.DetachCommand(114976) != 0;
            this.Controls.Add(this.mainGroupBox);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StreamInvoker.DetachCommand(28001);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Binding to the 32-bit DLL; NativeMethods64 binds the same entry point in the 64-bit DLL.
        /// CharSet.Ansi marshals the managed string as an ANSI char pointer.
        /// </summary>
        private sealed class NativeMethods32
        {
            [System.Runtime.InteropServices.DllImport("DinkeyChange.dll", EntryPoint = "DCGetDiagnosticInfo", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
            public static extern int GetDiagnosticInfo(string info);
        }

        private sealed class NativeMethods64
        {
            /// <summary>
            /// Same signature as the 32-bit binding, so DetectGenericLibrary can call either one
            /// with the same argument.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("DinkeyChange64.dll", EntryPoint = "DCGetDiagnosticInfo", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
            public static extern int GetDiagnosticInfo(string info);
        }
    }
}
