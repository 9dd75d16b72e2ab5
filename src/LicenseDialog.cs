/*
 * A ribbon-styled Windows Forms dialog whose controls are declared as fields, and whose default
 * constructor fills two strings, runs the instance DetachCommand, passes the form to
 * ActivityContextDiskLayout.DetachCommand and then hands dockingTab1 to
 * FunctionList.DetachCommand. The license-taking constructor runs all of that before storing its
 * argument. A static string table is built once, on first use of the type, by
 * CreateLocalizedTexts, which pairs integer lookups from ConfigSettings with string lookups from
 * StreamInvoker and ProjectInfo. Dispose sends any exception to BitmapSet.RemoveDrive before
 * letting it continue.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1Input;
using System.Threading;
using System.IO.Ports;
using System.Management;


namespace RoutePro3000
{
    public partial class LicenseDialog : C1RibbonForm
    {
        private C1DockingTabPage generatorList;
        private Label label1;
        private Label sessionSet;
        private Label pathPosition;
        private Label filterCache;
        private Label optionsPosition;
        private Label namesToken;
        private Label lineAvailable;
        private TextBox bpi;
        private TextBox bpj;
        private System.Windows.Forms.Timer timer1;
        private Label nextSyncObject;
        public GroupBox groupBox2;
        public GroupBox groupBox1;
        public GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private TextBox bpp;
        private Panel pictureBox1;
        private Panel pictureBox2;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private C1Button button1;
        private C1Button button2;
        private Label variableInstance;
        public C1CheckBox TermsAcceptance;
        private System.Windows.Forms.Timer bpw;
        private GroupBox groupBox10;
        private C1Button button3;
        private C1Button button4;
        private GroupBox groupBox11;
        private Label nextGenerator;
        private C1DockingTabPage tabPage1;
        private GroupBox groupBox12;
        private C1Button button5;
        private C1Button button6;
        private C1Button button7;
        private GroupBox groupBox13;
        private Label lastQuery;
        private TextBox bqh;
        private Label wrapperInstance;
        private C1Button button8;
        private System.ComponentModel.IContainer components;
        private TextBox textBox5;
        private C1DockingTab dockingTab1;
        private C1DockingTabPage tabPage2;
        private C1DockingTabPage tabPage3;
        private C1Button button9;
        private Label rootLock;
        private ProgressBar progressBar1;
        private Label parentVariable;
        private C1Button button10;
        private C1Button button11;
        private C1Button button12;
        private C1DockingTabPage tabPage4;
        private C1Button button13;
        private C1Button button14;
        private C1Button versionCount;
        private C1Button userDataInitialized;
        private C1DockingTabPage tabPage5;
        private Label label2;
        private TextBox textBox6;
        private Label label3;
        private TextBox textBox7;
        private Label previousNames;
        private TextBox textBox8;
        private Label nextCaption;
        private TextBox textBox9;
        private Label firstPropStore;
        private TextBox textBox10;
        private Label categoryCollection;
        private TextBox textBox11;
        private C1Button button15;

        public bool NoTimer;
        public string EmailAddress;
        private string brg;
        private bool brh;
        private string defaultValue;
        private bool brj;
        private VectorConverter brk;

        public LicenseDialog()
        {
            EmailAddress = StreamInvoker.DetachCommand(190134);
            defaultValue = StreamInvoker.DetachCommand(190179);
            // dockingTab1 is read only after this call and the one below it, so the order of these
            // three calls must be kept.
            DetachCommand();
            ActivityContextDiskLayout.DetachCommand(this);
            // The second argument is true only when the integer lookup returns a nonzero value.
            FunctionList.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(141844) != 0);
        }

        /// <summary>
        /// Because of the this() chain, the whole default setup runs while brk is still null, and
        /// brk is assigned only afterwards.
        /// </summary>
        public LicenseDialog(VectorConverter license)
            : this()
        {
            this.brk = license;
        }

        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits inside the try, so exceptions it raises are also passed to
            // RemoveDrive.
            try
            {
                if (disposing)
                {
                    // Owned components are released only on an explicit dispose, not when
                    // disposing is false.
                    if (components != null) components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, disposing);

                // A bare throw rethrows the same exception with its original stack trace after it
                // has been reported.
                throw;
            }
        }

        /// <summary>
        /// Static field initializers run in text order, so this table is built before
        /// exitButtonClicked and staticText are set.
        /// </summary>
        private static string[] brl = CreateLocalizedTexts();

        /// <summary>
        /// True when the lookup is nonzero, and it is shared by every instance of the dialog.
        /// </summary>
        public static bool exitButtonClicked = ConfigSettings.DetachCommand(141984) != 0;

        private static readonly string staticText = StreamInvoker.DetachCommand(190433);

        /// <summary>
        /// Each loop pass i reads slots[i], keys[i] and fallbacks[i] together, so the three arrays
        /// must stay the same length. The loop bound is slots.Length, and a shorter keys or
        /// fallbacks array would throw. If a looked-up slot index falls outside texts, the
        /// exception surfaces as a TypeInitializationException when the type is first used.
        /// </summary>
        private static string[] CreateLocalizedTexts()
        {
            int[] slots = { 141856, 141864, 141872, 141880, 141888, 141896, 141904, 141912,
                            141920, 141928, 141936, 141944, 141952, 141960, 141968, 141976 };
            int[] keys = { 141860, 141868, 141876, 141884, 141892, 141900, 141908, 141916,
                           141924, 141932, 141940, 141948, 141956, 141964, 141972, 141980 };
            int[] fallbacks = { 190247, 5752, 5641, 5668, 5612, 190274, 190315, 5541,
                                190344, 5693, 5779, 5733, 5560, 5587, 190369, 190402 };

            // The array size and the one directly filled index both come from lookups, so every
            // slot index must be below that size.
            string[] texts = new string[ConfigSettings.DetachCommand(141848)];
            texts[ConfigSettings.DetachCommand(141852)] = StreamInvoker.DetachCommand(190236);
            for (int i = 0; i < slots.Length; i++)
            {
                // For example, when i is 0, this pass writes to the index returned for slots[0].
                // It uses keys[0] and fallbacks[0] to produce the text.
                int slot = ConfigSettings.DetachCommand(slots[i]);
                // Main.LT is read here during static initialization, so it must be usable by the
                // time this type is first touched.
                texts[slot] = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(keys[i]), StreamInvoker.DetachCommand(fallbacks[i]));
            }
            return texts;
        }
    }
}
