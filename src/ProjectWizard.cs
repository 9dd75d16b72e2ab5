/*
 * Sets up and drives a docked project dialog built on DockContent. The constructor fills color,
 * string and counter fields from configured values and runs buf() to create the controls. It then
 * adjusts ProjectWizardTabs, two columns of the rp grid and UpdateProjectButton, and all three
 * steps depend on buf() having run first. Four mouse handlers put c1TextBox1, c1TextBox2,
 * c1TextBox3, c1Button1 and c1Button2 into a configured state and overwrite filterCache, which the
 * constructor also writes. Three of those handlers first require the RoutePro3000Extra check to
 * pass. c1Button1_Click lets folderBrowserDialog1 replace the c1TextBox2 value that the handlers
 * also set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1SuperTooltip;
using DockFloat.Docking;
namespace RoutePro3000
{
	    #region ProjectWizard Dialog

    public partial class ProjectWizard : DockContent
    {
        #region pre-defined grid column indices
        /// <summary>
        /// File Name Column.
        /// </summary>
        public const int _FnameShortCol = 0;

        /// <summary>
        /// File Type Column.
        /// </summary>
        public const int _FileTypeCol = 1;

        /// <summary>
        /// File Update Column.
        /// </summary>
        public const int _UpdateCol = 2;

        /// <summary>
        /// File Delete Column.
        /// </summary>
        public const int _DeleteCol = 3;

        /// <summary>
        /// File Name Long Column.
        /// </summary>
        public const int _FnameLongCol = 4;
        #endregion

        private static string[] generatorList;

        private bool me;

        private int mf;

        private C1FlexGrid mg;

        private C1FlexGrid sessionSet;

        private int mh;

        /// <summary>
        /// Holds the constructor's mode argument only when mode equals the configured value for
        /// 34604. For any other mode it keeps the int default of 0.
        /// </summary>
        private int pathPosition;

        /// <summary>
        /// Assigned in the constructor from ActivityTable.DetachCommand().
        /// </summary>
        private Color mi;

        /// <summary>
        /// Set in the constructor by passing the configured values for 34584, 34588 and 34592, in
        /// that order, to MenuItemCollection.DetachCommand.
        /// </summary>
        private Color mj;

        /// <summary>
        /// The constructor writes this first, using the value for 34596. After that, each mouse
        /// handler that gets through to its main steps overwrites it with its own configured value:
        /// 15124, 15164, 15204 or 15244. A handler that shows its message and returns early leaves
        /// it unchanged.
        /// </summary>
        private int filterCache;

        private int optionsPosition;

        /// <summary>
        /// Given an empty string in the constructor, before buf() runs.
        /// </summary>
        private string mk;

        /// <summary>
        /// Given an empty string in the constructor, before buf() runs, like mk.
        /// </summary>
        private string ml;

        private static HitTestInfo mm;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer mn;

        private C1CommandHolder commandHolder1;

        private C1DockingTabPage tabPage1;

        private System.Windows.Forms.Panel ty;

        private System.Windows.Forms.Panel vd;

        private System.Windows.Forms.Panel vm;

        private C1PictureBox oq;

        private System.Windows.Forms.Panel wc;

        /// <summary>
        /// Each mouse handler passes a configured flag for this button to
        /// StubSettings.DetachCommand.
        /// </summary>
        private C1Button c1Button1;

        private Label mp;

        private Label mw;

        private System.Windows.Forms.Panel panel5;

        /// <summary>
        /// Each mouse handler applies a configured flag to this button through
        /// StubSettings.DetachCommand, after setting filterCache.
        /// </summary>
        private C1Button c1Button2;

        private System.Windows.Forms.Panel namesToken;

        private Label mx;

        private C1DockingTabPage tabPage2;

        private System.Windows.Forms.Panel lineAvailable;

        private C1PictureBox st;

        private System.Windows.Forms.Panel nextSyncObject;

        private C1Button nd;

        private System.Windows.Forms.Panel variableInstance;

        private C1DockingTabPage tabPage3;

        private System.Windows.Forms.Panel nextGenerator;

        private C1PictureBox c1PictureBox3;

        private System.Windows.Forms.Panel lastQuery;

        private C1Button ng;

        private C1Button nh;

        private System.Windows.Forms.Panel wrapperInstance;

        private Label na;

        private C1DockingTabPage tabPage4;

        private System.Windows.Forms.Panel rootLock;

        private C1PictureBox c1PictureBox4;

        private System.Windows.Forms.Panel parentVariable;

        private C1Button nl;

        private C1Button nm;

        private System.Windows.Forms.Panel versionCount;

        private Label nb;

        private C1DockingTabPage tabPage5;

        private System.Windows.Forms.Panel userDataInitialized;

        private C1PictureBox c1PictureBox5;

        private System.Windows.Forms.Panel previousNames;

        private C1Button nq;

        private C1Button nr;

        private System.Windows.Forms.Panel nextCaption;

        private Label ne;

        private C1DockingTabPage tabPage6;

        private System.Windows.Forms.Panel firstPropStore;

        private C1PictureBox c1PictureBox6;

        private System.Windows.Forms.Panel categoryCollection;

        private C1Button nv;

        private C1Button nw;

        private System.Windows.Forms.Panel logInstance;

        private Label ni;

        private C1DockingTabPage tabPage7;

        private System.Windows.Forms.Panel variableLength;

        private C1PictureBox c1PictureBox7;

        private System.Windows.Forms.Panel lockPosition;

        private C1Button oa;

        private System.Windows.Forms.Panel outputList;

        private Label nj;

        private Label nn;

        /// <summary>
        /// Every mouse handler gives this a configured flag as its first step. It is also the
        /// control passed to DeviceCollection.DetachCommand as the handler's last step.
        /// </summary>
        private C1TextBox c1TextBox1;

        /// <summary>
        /// Each mouse handler sets this to a fixed StreamInvoker string. c1Button1_Click reads it
        /// to seed folderBrowserDialog1 and may then replace it, so whichever of these ran last
        /// decides its value.
        /// </summary>
        private C1TextBox c1TextBox2;

        /// <summary>
        /// Every mouse handler sets this to a string from ProjectInfo.DetachCommand(Main.LT, ...).
        /// Each handler passes its own configured value and StreamInvoker string to that call.
        /// </summary>
        private C1TextBox c1TextBox3;

        private Label no;

        private System.Windows.Forms.Panel namesMap;

        private System.Windows.Forms.RadioButton oi;

        private System.Windows.Forms.RadioButton sa;

        private Label ns;

        private Label nt;

        private Label nx;

        private Label ny;

        private Label ob;

        private C1DockingTabPage tabPage8;

        private System.Windows.Forms.Panel colorMap;

        private C1PictureBox c1PictureBox8;

        private System.Windows.Forms.Panel handlerInitialized;

        private C1Button os;

        private C1Button ot;

        private System.Windows.Forms.Panel syncObjectList;

        private Label oc;

        private Label og;

        private C1DockingTabPage tabPage9;

        private System.Windows.Forms.Panel pathInitialized;

        private C1PictureBox c1PictureBox9;

        private System.Windows.Forms.Panel firstPath;

        private C1Button pj;

        private System.Windows.Forms.Panel colorToken;

        private Label oh;

        private System.Windows.Forms.Panel rootCancel;

        private Label oj;

        private PictureBox pictureBox1;

        private System.Windows.Forms.Panel windowInstance;

        private Label ok;

        private PictureBox pictureBox2;

        private System.Windows.Forms.Panel rootVariable;

        private Label ol;

        private PictureBox pictureBox3;

        private System.Windows.Forms.Panel firstUserData;

        private Label om;

        private PictureBox pictureBox4;

        /// <summary>
        /// Read and written only by c1Button1_Click.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;

        private C1Button po;

        private OpenFileDialog pk;

        private GroupBox groupBox1;

        private Label oo;

        private Label op;

        private C1Button pp;

        private C1Button pq;

        private C1Button pr;

        private C1Button ps;

        private C1Button pt;

        private C1Button pu;

        private C1Button pv;

        private C1Button pw;

        private C1Button qg;

        private C1DockingTabPage tabPage10;

        private C1DockingTabPage tabPage11;

        private C1DockingTabPage tabPage12;

        private C1DockingTabPage tabPage13;

        private C1DockingTabPage tabPage14;

        private C1DockingTabPage tabPage15;

        private System.Windows.Forms.Panel rootSession;

        private C1PictureBox c1PictureBox10;

        private System.Windows.Forms.Panel versionInstance;

        private Label ou;

        private Label ov;

        private System.Windows.Forms.Panel nameEnabled;

        private C1Button qh;

        private C1Button qi;

        private C1Button qm;

        private System.Windows.Forms.Panel parentUserData;

        private C1PictureBox c1PictureBox11;

        private System.Windows.Forms.Panel firstTimer;

        private Label ow;

        private Label oy;

        private System.Windows.Forms.Panel cancelHeader;

        private C1Button qn;

        private C1Button qo;

        private C1Button qs;

        private System.Windows.Forms.Panel outputCache;

        private C1PictureBox c1PictureBox12;

        private System.Windows.Forms.Panel currentName;

        private Label oz;

        private Label pa;

        private System.Windows.Forms.Panel parentValues;

        private C1Button qt;

        private C1Button qu;

        private C1Button qy;

        private System.Windows.Forms.Panel addressToken;

        private C1PictureBox c1PictureBox13;

        private System.Windows.Forms.Panel lineSet;

        private Label pc;

        private Label pe;

        private System.Windows.Forms.Panel parentAddress;

        private C1Button qz;

        private C1Button ra;

        private C1Button rf;

        private System.Windows.Forms.Panel lineMap;

        private C1PictureBox c1PictureBox14;

        private System.Windows.Forms.Panel currentUri;

        private Label pg;

        private Label pl;

        private System.Windows.Forms.Panel urlDisposed;

        private C1Button rg;

        private C1Button rh;

        private C1Button rl;

        private System.Windows.Forms.Panel firstValues;

        private C1PictureBox c1PictureBox15;

        private System.Windows.Forms.Panel pathLength;

        private Label pn;

        private Label px;

        private System.Windows.Forms.Panel handlerPosition;

        private C1Button rm;

        private C1Button rn;

        private C1Button c1Button43;

        private C1DockingTabPage tabPage16;

        /// <summary>
        /// The constructor adjusts two of this grid's columns, picked by the configured indices for
        /// 34608 and 34616. Both lookups go through TreeNodeDictionary.DetachCommand(rp), so rp
        /// must already be assigned by buf() when they run.
        /// </summary>
        private C1FlexGrid rp;

        private C1Button c1Button44;

        private Label py;

        private C1DockingTabPage tabPage17;

        private C1DockingTabPage tabPage18;

        private C1DockingTabPage tabPage19;

        private C1DockingTabPage tabPage20;

        private GroupBox groupBox2;

        private TextBox rx;

        private Label pz;

        private GroupBox groupBox3;

        private RadioButton sb;

        private RadioButton radioButton4;

        private Label qa;

        private Label qb;

        private TextBox textBox2;

        private TextBox textBox3;

        private TextBox textBox4;

        private GroupBox groupBox4;

        private GroupBox groupBox5;

        private ComboBox sj;

        private ComboBox sk;

        private ImageList sl;

        private System.Windows.Forms.Panel urlInitialized;

        private C1DockingTabPage tabPage21;

        private ImageList so;

        private ImageList sp;

        private ComboBox sq;

        private Label qc;

        private Label qe;

        private PictureBox pictureBox5;

        private ImageList su;

        private System.Windows.Forms.Timer sv;

        private System.Windows.Forms.Timer sw;

        private Label qf;

        private Label qk;

        private Label ql;

        private Label qq;

        private GroupBox groupBox6;

        private GroupBox groupBox7;

        private GroupBox groupBox8;

        private GroupBox groupBox9;

        private GroupBox groupBox10;

        private Label qr;

        private GroupBox groupBox11;

        private ComboBox ti;

        private GroupBox groupBox12;

        private Label qw;

        private Label qx;

        private Label rd;

        private GroupBox groupBox13;

        private Label re;

        private Label rj;

        private System.Windows.Forms.Panel managerInstance;

        private TextBox textBox5;

        private Label rk;

        private GroupBox groupBox14;

        private ComboBox tt;

        private GroupBox groupBox15;

        private Label ro;

        private Label rr;

        private ComboBox tx;

        private Label lastPath;

        private Label messageCount;

        private Label wrapperLength;

        private System.Windows.Forms.Panel panel6;

        private TextBox textBox6;

        private Label queryID;

        private Label managerLength;

        private CheckBox ua;

        private CheckBox ub;

        private CheckBox uc;

        private C1SuperTooltip ud;

        private Label containerDisposed;

        private Label propStoreHandle;

        private Label userDataInstance;

        private TextBox textBox7;

        private Label wrapperCollection;

        private C1CommandHolder commandHolder2;

        public C1DockingTab PCBsubTabs;

        /// <summary>
        /// Public field. The constructor passes it to FunctionList.DetachCommand together with a
        /// configured flag, right after buf().
        /// </summary>
        public C1DockingTab ProjectWizardTabs;

        private NumericUpDown ug;

        private NumericUpDown uh;

        private NumericUpDown ui;

        private NumericUpDown uj;

        private NumericUpDown uk;

        private NumericUpDown ul;

        private NumericUpDown um;

        private NumericUpDown un;

        private NumericUpDown uo;

        private NumericUpDown up;

        private NumericUpDown uq;

        private NumericUpDown us;

        private NumericUpDown ut;

        private NumericUpDown va;

        /// <summary>
        /// Public field. The constructor gives it exactly one flag, chosen by comparing a value
        /// taken from Main.Layerform2._flex with a configured threshold.
        /// </summary>
        public C1Button UpdateProjectButton;

        private NumericUpDown vb;

        private Label activeLog;

        private C1DockingTabPage tabPage22;

        private Label childGenerator;

        private CheckBox uw;

        private GroupBox groupBox16;

        private ComboBox uy;

        private GroupBox groupBox17;

        private NumericUpDown vc;

        private NumericUpDown vk;

        private NumericUpDown vl;

        private Label nextColor;

        private Label addressID;

        private Label filter;

        private Label nextFont;

        private Label sessionList;

        private System.Windows.Forms.Panel panel7;

        private TextBox textBox8;

        private Label dataSet;

        private C1DockingTabPage tabPage23;

        private Label cancelCollection;

        private CheckBox vg;

        private GroupBox groupBox18;

        private ComboBox vi;

        private GroupBox groupBox19;

        private NumericUpDown vo;

        private NumericUpDown vp;

        private Label color;

        private Label syncObjectCount;

        private Label activeUrl;

        private Label variableHeader;

        private System.Windows.Forms.Panel panel8;

        private TextBox textBox9;

        private Label pathCollection;

        private NumericUpDown vq;

        private NumericUpDown vr;

        private NumericUpDown vz;

        private NumericUpDown wa;

        private ImageList vs;

        private NumericUpDown wb;

        private C1DockingTabPage tabPage24;

        private Label propStoreHeader;

        private CheckBox vv;

        private GroupBox groupBox20;

        private ComboBox vx;

        private GroupBox groupBox21;

        private NumericUpDown uu;

        private NumericUpDown numericUpDown27;

        private NumericUpDown numericUpDown28;

        private Label rootManager;

        private Label fontToken;

        private Label activeNode;

        private System.Windows.Forms.Panel panel9;

        private TextBox textBox10;

        private Label userDataMap;

        private ComboBox we;

        private Label parentPropStore;

        private ComboBox wf;

        private ComboBox wg;

        private Label rs;

        private Label rt;

        private Label ru;

        private Label rv;

        private Label rw;

        private Label ry;

        private Label rz;

        private Label sc;

        private Label sd;

        private Label se;

        private Label sf;

        private Label sg;

        private Label sh;

        private Label si;

        private Label sn;

        private Label sr;

        private Label ss;

        private Label sx;

        private Label sy;

        private Label sz;

        private Label ta;

        private Label tb;

        private Label tc;

        private Label td;

        private Label te;

        private Label tf;

        private Label tg;

        private Label th;

        private Label tj;

        private Label tk;

        private Label tl;

        private Label tm;

        private Label tn;

        private Label to;

        private Label tp;

        private Label tq;

        private Label tr;

        private Label ts;

        private Label tu;

        private Label tv;

        private Label tw;

        private Label tz;

        private Label ue;

        private Label ux;

        private Label uz;

        private Label ve;

        private Label vh;

        private Label vj;

        private Label vn;

        private Label vw;

        private Label vy;

        private Label wd;

        #region ProjectWizard Form Constructor and Destructor

        /// <summary>
        /// Constructor for the ProjectWizard dialog.
        /// </summary> 
        public ProjectWizard(int mode)
        {
            // The mode argument plays no part in these field values. Only pathPosition, set below,
            // depends on it.
            mi = ActivityTable.DetachCommand();
            // mj is built from three separately configured values in a single call.
            mj = MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(34584), ConfigSettings.DetachCommand(34588), ConfigSettings.DetachCommand(34592));
            // This is the starting filterCache value, kept until a mouse handler gets past its
            // check.
            filterCache = ConfigSettings.DetachCommand(34596);
            // Assigning empty strings means mk and ml hold a string rather than the null default
            // for string fields.
            mk = "";
            ml = "";
            buf();
            // This step and the grid and button steps below use ProjectWizardTabs, rp and
            // UpdateProjectButton. These fields are null until assigned, so these steps must stay
            // after buf().
            FunctionList.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(34600) != 0);
            // Example: if the value configured for 34604 equals mode, pathPosition becomes mode.
            // Any other mode leaves it at 0.
            if (mode == ConfigSettings.DetachCommand(34604))
            {
                pathPosition = mode;
            }
            // Column taken by a configured index from rp's columns, then given the type
            // handle of Image.
            Column imageColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(rp), ConfigSettings.DetachCommand(34608));
            DeviceScope.DetachCommand(imageColumn, ComponentSite.DetachCommand(typeof(Image).TypeHandle));
            // A second configured value is applied to the same Column object held in imageColumn,
            // so both settings land on one column.
            ProcessTree.DetachCommand(imageColumn, ConfigSettings.DetachCommand(34612));
            // Looked up the same way as imageColumn, through rp's columns, but with the index
            // configured for 34616.
            Column secondColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(rp), ConfigSettings.DetachCommand(34616));
            // The configured integer for 34620 becomes a bool by comparison with 0, so any nonzero
            // value gives true.
            ToolboxProvider.DetachCommand(secondColumn, ConfigSettings.DetachCommand(34620) != 0);
            // Compares a value derived from the grid Main.Layerform2._flex with the configured
            // threshold for 34624. Only a strictly greater value takes this branch; an equal value
            // falls to the else branch.
            if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) > ConfigSettings.DetachCommand(34624))
            {
                // Used when the grid value is above the threshold; the flag comes from 34628.
                ComponentContext.DetachCommand(UpdateProjectButton, ConfigSettings.DetachCommand(34628) != 0);
            }
            else
            {
                // Used when the grid value is at or below the threshold; the flag comes from
                // 34632. Either way UpdateProjectButton gets exactly one call.
                ComponentContext.DetachCommand(UpdateProjectButton, ConfigSettings.DetachCommand(34632) != 0);
            }
        }

        #endregion

        #region ProjectWizard Control Event Methods

        #region ProjectWizard Event Messages

        /// <summary>
        /// Mouse handler that runs the control reset sequence with no feature check. SplitDisk,
        /// SortXmlFile and HideToolbox check first; this one goes straight to the steps below.
        /// </summary>
        private void DetachCommand(object sender, MouseEventArgs e)
        {
            try
            {
                // The order is: flags for the two text boxes and c1Button1, then the c1TextBox3
                // string, filterCache, the c1Button2 flag, the c1TextBox2 string, and finally the
                // two calls that take the whole form and c1TextBox1.
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15108) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15112) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15116) != 0);
                // ProjectInfo.DetachCommand receives Main.LT, the configured value for 15120 and
                // StreamInvoker string 41236. The other handlers use the same call shape with
                // their own arguments.
                Method.DetachCommand(c1TextBox3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15120), StreamInvoker.DetachCommand(41236)));
                filterCache = ConfigSettings.DetachCommand(15124);
                StubSettings.DetachCommand(c1Button2, ConfigSettings.DetachCommand(15128) != 0);
                // Set after the flags, so c1TextBox2 ends up holding this string whatever
                // c1Button1_Click put there before.
                Method.DetachCommand(c1TextBox2, StreamInvoker.DetachCommand(41253));
                // Group.DetachCommand receives the form only after every control above has been
                // set.
                Group.DetachCommand(this);
                bool result = DeviceCollection.DetachCommand(c1TextBox1);
            }
            catch (Exception ex)
            {
                // The exception, the form, the sender and the event args are handed to
                // BitmapSet.SplitDisk before the exception leaves the handler.
                BitmapSet.SplitDisk(ex, this, sender, e);
                // A bare throw rethrows the same exception with its original stack trace, so the
                // failure still reaches the caller after it has been reported.
                throw;
            }
        }

        /// <summary>
        /// Guarded version of the first mouse handler. Its steps run only when
        /// Globals.RoutePro3000Extra is true and StubQueue.DetachCommand accepts
        /// Main.GMachineSettings.RCBrouteProExtra.
        /// </summary>
        private void SplitDisk(object sender, MouseEventArgs e)
        {
            try
            {
                // Either check failing is enough to stop. When the global is false, the
                // machine-settings check is never evaluated because || short-circuits.
                if (!Globals.RoutePro3000Extra || !StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
                {
                    // Shows a message on Main.MainForm through ActivatorResolver.DetachCommand,
                    // with an icon cast from a configured integer. The text uses StreamInvoker
                    // string 41336, the same one that SortXmlFile and HideToolbox use.
                    string answer = ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15132), StreamInvoker.DetachCommand(41336)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(15136), ConfigSettings.DetachCommand(15140), ConfigSettings.DetachCommand(15144) != 0);
                    // Returning here leaves every control and filterCache exactly as they were.
                    return;
                }
                // From here the steps mirror DetachCommand, using configured values 15148 to 15168
                // and the strings 41409 and 41434.
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15148) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15152) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15156) != 0);
                Method.DetachCommand(c1TextBox3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15160), StreamInvoker.DetachCommand(41409)));
                filterCache = ConfigSettings.DetachCommand(15164);
                StubSettings.DetachCommand(c1Button2, ConfigSettings.DetachCommand(15168) != 0);
                Method.DetachCommand(c1TextBox2, StreamInvoker.DetachCommand(41434));
                Group.DetachCommand(this);
                bool result = DeviceCollection.DetachCommand(c1TextBox1);
            }
            catch (Exception ex)
            {
                // The same report-then-rethrow handling as the first handler.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Third mouse handler, with the same feature check and reset sequence as SplitDisk. Only
        /// its configured values (15172 to 15208) and the strings 41525 and 41556 differ.
        /// </summary>
        private void SortXmlFile(object sender, MouseEventArgs e)
        {
            try
            {
                // The same two-part check as SplitDisk. If it fails, the shared 41336 message is
                // shown and nothing else changes.
                if (!Globals.RoutePro3000Extra || !StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
                {
                    string answer = ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15172), StreamInvoker.DetachCommand(41336)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(15176), ConfigSettings.DetachCommand(15180), ConfigSettings.DetachCommand(15184) != 0);
                    return;
                }
                // Reached only after both checks pass.
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15188) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15192) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15196) != 0);
                Method.DetachCommand(c1TextBox3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15200), StreamInvoker.DetachCommand(41525)));
                // Overwrites filterCache with the value for 15204.
                filterCache = ConfigSettings.DetachCommand(15204);
                StubSettings.DetachCommand(c1Button2, ConfigSettings.DetachCommand(15208) != 0);
                Method.DetachCommand(c1TextBox2, StreamInvoker.DetachCommand(41556));
                Group.DetachCommand(this);
                bool result = DeviceCollection.DetachCommand(c1TextBox1);
            }
            catch (Exception ex)
            {
                // Reports the exception with the form, sender and args, then rethrows it
                // unchanged.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Fourth mouse handler, the same guarded pattern using configured values 15212 to 15248
        /// and the strings 41653 and 41672.
        /// </summary>
        private void HideToolbox(object sender, MouseEventArgs e)
        {
            try
            {
                // A failed check shows the 41336 message and returns before any control is
                // touched.
                if (!Globals.RoutePro3000Extra || !StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
                {
                    string answer = ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15212), StreamInvoker.DetachCommand(41336)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(15216), ConfigSettings.DetachCommand(15220), ConfigSettings.DetachCommand(15224) != 0);
                    return;
                }
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15228) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15232) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15236) != 0);
                Method.DetachCommand(c1TextBox3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15240), StreamInvoker.DetachCommand(41653)));
                // Overwrites filterCache with the value for 15244.
                filterCache = ConfigSettings.DetachCommand(15244);
                StubSettings.DetachCommand(c1Button2, ConfigSettings.DetachCommand(15248) != 0);
                Method.DetachCommand(c1TextBox2, StreamInvoker.DetachCommand(41672));
                // As in the other handlers, the whole-form call comes only after c1TextBox2 has
                // received its string.
                Group.DetachCommand(this);
                bool result = DeviceCollection.DetachCommand(c1TextBox1);
            }
            catch (Exception ex)
            {
                // Reports the exception with the form, sender and args, then rethrows it
                // unchanged.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Click handler that lets folderBrowserDialog1 replace the value of c1TextBox2.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is seeded from c1TextBox2's current value, passed through VectorStack
                // and then DiskQueue. It therefore starts from whatever a mouse handler or an
                // earlier click last left there.
                OptionsQueue.DetachCommand(folderBrowserDialog1, DiskQueue.DetachCommand(VectorStack.DetachCommand(c1TextBox2)));
                // c1TextBox2 is overwritten only when the value read back from the dialog, cast to
                // int, equals the configured value for 15252. Any other value leaves it as it was.
                if ((int)AssemblySet.DetachCommand(folderBrowserDialog1) == ConfigSettings.DetachCommand(15252))
                {
                    // The new value comes from StubOptions.DetachCommand applied to the dialog.
                    Method.DetachCommand(c1TextBox2, StubOptions.DetachCommand(folderBrowserDialog1));
                }
            }
            catch (Exception ex)
            {
                // The same report-then-rethrow handling as the mouse handlers, so a failure here
                // still reaches the caller.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
