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

        /// <summary>
        /// Static, so one array is shared by every ProjectWizard instance.
        /// </summary>
        private static string[] generatorList;

        private bool wizardFlag;

        private int wizardValue;

        private C1FlexGrid activeGrid;

        private C1FlexGrid sessionSet;

        private int wizardState;

        /// <summary>
        /// Assigned only in the constructor, and only for one mode value; otherwise 0.
        /// </summary>
        private int pathPosition;

        private Color defaultColor;

        private Color customColor;

        /// <summary>
        /// Written by the constructor and by each mouse handler. The handler that ran last
        /// determines its value.
        /// </summary>
        private int filterCache;

        private int optionsPosition;

        private string firstText;

        private string secondText;

        /// <summary>
        /// Static, so one hit-test result is shared by every ProjectWizard instance, not held per
        /// form.
        /// </summary>
        private static HitTestInfo hitTestInfo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private C1CommandHolder commandHolder1;

        private C1DockingTabPage tabPage1;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Panel panel3;

        private C1PictureBox c1PictureBox1;

        private System.Windows.Forms.Panel panel4;

        private C1Button c1Button1;

        private Label label1;

        private Label label2;

        private System.Windows.Forms.Panel panel5;

        private C1Button c1Button2;

        private System.Windows.Forms.Panel namesToken;

        private Label label3;

        private C1DockingTabPage tabPage2;

        private System.Windows.Forms.Panel lineAvailable;

        private C1PictureBox c1PictureBox2;

        private System.Windows.Forms.Panel nextSyncObject;

        private C1Button c1Button3;

        private System.Windows.Forms.Panel variableInstance;

        private C1DockingTabPage tabPage3;

        private System.Windows.Forms.Panel nextGenerator;

        private C1PictureBox c1PictureBox3;

        private System.Windows.Forms.Panel lastQuery;

        private C1Button c1Button4;

        private C1Button c1Button5;

        private System.Windows.Forms.Panel wrapperInstance;

        private Label label4;

        private C1DockingTabPage tabPage4;

        private System.Windows.Forms.Panel rootLock;

        private C1PictureBox c1PictureBox4;

        private System.Windows.Forms.Panel parentVariable;

        private C1Button c1Button6;

        private C1Button c1Button7;

        private System.Windows.Forms.Panel versionCount;

        private Label label5;

        private C1DockingTabPage tabPage5;

        private System.Windows.Forms.Panel userDataInitialized;

        private C1PictureBox c1PictureBox5;

        private System.Windows.Forms.Panel previousNames;

        private C1Button c1Button8;

        private C1Button c1Button9;

        private System.Windows.Forms.Panel nextCaption;

        private Label label6;

        private C1DockingTabPage tabPage6;

        private System.Windows.Forms.Panel firstPropStore;

        private C1PictureBox c1PictureBox6;

        private System.Windows.Forms.Panel categoryCollection;

        private C1Button c1Button10;

        private C1Button c1Button11;

        private System.Windows.Forms.Panel logInstance;

        private Label label7;

        private C1DockingTabPage tabPage7;

        private System.Windows.Forms.Panel variableLength;

        private C1PictureBox c1PictureBox7;

        private System.Windows.Forms.Panel lockPosition;

        private C1Button c1Button12;

        private System.Windows.Forms.Panel outputList;

        private Label label8;

        private Label label9;

        private C1TextBox c1TextBox1;

        private C1TextBox c1TextBox2;

        private C1TextBox c1TextBox3;

        private Label label10;

        private System.Windows.Forms.Panel namesMap;

        private System.Windows.Forms.RadioButton radioButton1;

        private System.Windows.Forms.RadioButton radioButton2;

        private Label label11;

        private Label label12;

        private Label label13;

        private Label label14;

        private Label label15;

        private C1DockingTabPage tabPage8;

        private System.Windows.Forms.Panel colorMap;

        private C1PictureBox c1PictureBox8;

        private System.Windows.Forms.Panel handlerInitialized;

        private C1Button c1Button13;

        private C1Button c1Button14;

        private System.Windows.Forms.Panel syncObjectList;

        private Label label16;

        private Label label17;

        private C1DockingTabPage tabPage9;

        private System.Windows.Forms.Panel pathInitialized;

        private C1PictureBox c1PictureBox9;

        private System.Windows.Forms.Panel firstPath;

        private C1Button c1Button15;

        private System.Windows.Forms.Panel colorToken;

        private Label label18;

        private System.Windows.Forms.Panel rootCancel;

        private Label label19;

        private PictureBox pictureBox1;

        private System.Windows.Forms.Panel windowInstance;

        private Label label20;

        private PictureBox pictureBox2;

        private System.Windows.Forms.Panel rootVariable;

        private Label label21;

        private PictureBox pictureBox3;

        private System.Windows.Forms.Panel firstUserData;

        private Label label22;

        private PictureBox pictureBox4;

        private FolderBrowserDialog folderBrowserDialog1;

        private C1Button c1Button16;

        private OpenFileDialog openFileDialog1;

        private GroupBox groupBox1;

        private Label label23;

        private Label label24;

        private C1Button c1Button17;

        private C1Button c1Button18;

        private C1Button c1Button19;

        private C1Button c1Button20;

        private C1Button c1Button21;

        private C1Button c1Button22;

        private C1Button c1Button23;

        private C1Button c1Button24;

        private C1Button c1Button25;

        private C1DockingTabPage tabPage10;

        private C1DockingTabPage tabPage11;

        private C1DockingTabPage tabPage12;

        private C1DockingTabPage tabPage13;

        private C1DockingTabPage tabPage14;

        private C1DockingTabPage tabPage15;

        private System.Windows.Forms.Panel rootSession;

        private C1PictureBox c1PictureBox10;

        private System.Windows.Forms.Panel versionInstance;

        private Label label25;

        private Label label26;

        private System.Windows.Forms.Panel nameEnabled;

        private C1Button c1Button26;

        private C1Button c1Button27;

        private C1Button c1Button28;

        private System.Windows.Forms.Panel parentUserData;

        private C1PictureBox c1PictureBox11;

        private System.Windows.Forms.Panel firstTimer;

        private Label label27;

        private Label label28;

        private System.Windows.Forms.Panel cancelHeader;

        private C1Button c1Button29;

        private C1Button c1Button30;

        private C1Button c1Button31;

        private System.Windows.Forms.Panel outputCache;

        private C1PictureBox c1PictureBox12;

        private System.Windows.Forms.Panel currentName;

        private Label label29;

        private Label label30;

        private System.Windows.Forms.Panel parentValues;

        private C1Button c1Button32;

        private C1Button c1Button33;

        private C1Button c1Button34;

        private System.Windows.Forms.Panel addressToken;

        private C1PictureBox c1PictureBox13;

        private System.Windows.Forms.Panel lineSet;

        private Label label31;

        private Label label32;

        private System.Windows.Forms.Panel parentAddress;

        private C1Button c1Button35;

        private C1Button c1Button36;

        private C1Button c1Button37;

        private System.Windows.Forms.Panel lineMap;

        private C1PictureBox c1PictureBox14;

        private System.Windows.Forms.Panel currentUri;

        private Label label33;

        private Label label34;

        private System.Windows.Forms.Panel urlDisposed;

        private C1Button c1Button38;

        private C1Button c1Button39;

        private C1Button c1Button40;

        private System.Windows.Forms.Panel firstValues;

        private C1PictureBox c1PictureBox15;

        private System.Windows.Forms.Panel pathLength;

        private Label label35;

        private Label label36;

        private System.Windows.Forms.Panel handlerPosition;

        private C1Button c1Button41;

        private C1Button c1Button42;

        private C1Button c1Button43;

        private C1DockingTabPage tabPage16;

        private C1FlexGrid c1FlexGrid1;

        private C1Button c1Button44;

        private Label label37;

        private C1DockingTabPage tabPage17;

        private C1DockingTabPage tabPage18;

        private C1DockingTabPage tabPage19;

        private C1DockingTabPage tabPage20;

        private GroupBox groupBox2;

        private TextBox textBox1;

        private Label label38;

        private GroupBox groupBox3;

        private RadioButton radioButton3;

        private RadioButton radioButton4;

        private Label label39;

        private Label label40;

        private TextBox textBox2;

        private TextBox textBox3;

        private TextBox textBox4;

        private GroupBox groupBox4;

        private GroupBox groupBox5;

        private ComboBox comboBox1;

        private ComboBox comboBox2;

        private ImageList imageList1;

        private System.Windows.Forms.Panel urlInitialized;

        private C1DockingTabPage tabPage21;

        private ImageList imageList2;

        private ImageList imageList3;

        private ComboBox comboBox3;

        private Label label41;

        private Label label42;

        private PictureBox pictureBox5;

        private ImageList imageList4;

        private System.Windows.Forms.Timer timer1;

        private System.Windows.Forms.Timer timer2;

        private Label label43;

        private Label label44;

        private Label label45;

        private Label label46;

        private GroupBox groupBox6;

        private GroupBox groupBox7;

        private GroupBox groupBox8;

        private GroupBox groupBox9;

        private GroupBox groupBox10;

        private Label label47;

        private GroupBox groupBox11;

        private ComboBox comboBox4;

        private GroupBox groupBox12;

        private Label label48;

        private Label label49;

        private Label label50;

        private GroupBox groupBox13;

        private Label label51;

        private Label label52;

        private System.Windows.Forms.Panel managerInstance;

        private TextBox textBox5;

        private Label label53;

        private GroupBox groupBox14;

        private ComboBox comboBox5;

        private GroupBox groupBox15;

        private Label label54;

        private Label label55;

        private ComboBox comboBox6;

        private Label lastPath;

        private Label messageCount;

        private Label wrapperLength;

        private System.Windows.Forms.Panel panel6;

        private TextBox textBox6;

        private Label queryID;

        private Label managerLength;

        private CheckBox checkBox1;

        private CheckBox checkBox2;

        private CheckBox checkBox3;

        private C1SuperTooltip superTooltip1;

        private Label containerDisposed;

        private Label propStoreHandle;

        private Label userDataInstance;

        private TextBox textBox7;

        private Label wrapperCollection;

        private C1CommandHolder commandHolder2;

        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach it.
        /// </summary>
        public C1DockingTab PCBsubTabs;

        /// <summary>
        /// Public. The constructor passes it to FunctionList.DetachCommand right after buf().
        /// </summary>
        public C1DockingTab ProjectWizardTabs;

        private NumericUpDown numericUpDown1;

        private NumericUpDown numericUpDown2;

        private NumericUpDown numericUpDown3;

        private NumericUpDown numericUpDown4;

        private NumericUpDown numericUpDown5;

        private NumericUpDown numericUpDown6;

        private NumericUpDown numericUpDown7;

        private NumericUpDown numericUpDown8;

        private NumericUpDown numericUpDown9;

        private NumericUpDown numericUpDown10;

        private NumericUpDown numericUpDown11;

        private NumericUpDown numericUpDown12;

        private NumericUpDown numericUpDown13;

        private NumericUpDown numericUpDown14;

        /// <summary>
        /// Public. The constructor sets one of two flags on it depending on the count from
        /// Main.Layerform2._flex.
        /// </summary>
        public C1Button UpdateProjectButton;

        private NumericUpDown numericUpDown15;

        private Label activeLog;

        private C1DockingTabPage tabPage22;

        private Label childGenerator;

        private CheckBox checkBox4;

        private GroupBox groupBox16;

        private ComboBox comboBox7;

        private GroupBox groupBox17;

        private NumericUpDown numericUpDown16;

        private NumericUpDown numericUpDown17;

        private NumericUpDown numericUpDown18;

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

        private CheckBox checkBox5;

        private GroupBox groupBox18;

        private ComboBox comboBox8;

        private GroupBox groupBox19;

        private NumericUpDown numericUpDown19;

        private NumericUpDown numericUpDown20;

        private Label color;

        private Label syncObjectCount;

        private Label activeUrl;

        private Label variableHeader;

        private System.Windows.Forms.Panel panel8;

        private TextBox textBox9;

        private Label pathCollection;

        private NumericUpDown numericUpDown21;

        private NumericUpDown numericUpDown22;

        private NumericUpDown numericUpDown23;

        private NumericUpDown numericUpDown24;

        private ImageList imageList5;

        private NumericUpDown numericUpDown25;

        private C1DockingTabPage tabPage24;

        private Label propStoreHeader;

        private CheckBox checkBox6;

        private GroupBox groupBox20;

        private ComboBox comboBox9;

        private GroupBox groupBox21;

        private NumericUpDown numericUpDown26;

        private NumericUpDown numericUpDown27;

        private NumericUpDown numericUpDown28;

        private Label rootManager;

        private Label fontToken;

        private Label activeNode;

        private System.Windows.Forms.Panel panel9;

        private TextBox textBox10;

        private Label userDataMap;

        private ComboBox comboBox10;

        private Label parentPropStore;

        private ComboBox comboBox11;

        private ComboBox comboBox12;

        #region ProjectWizard Form Constructor and Destructor

        /// <summary>
        /// Constructor for the ProjectWizard dialog.
        /// </summary> 
        public ProjectWizard(int mode)
        {
            // The colours and filterCache are assigned before buf() runs, so anything buf() reads
            // from them already has a value.
            defaultColor = ActivityTable.DetachCommand();
            // customColor is built from three separately configured values in a single call.
            customColor = MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(34584), ConfigSettings.DetachCommand(34588), ConfigSettings.DetachCommand(34592));
            filterCache = ConfigSettings.DetachCommand(34596);
            // Both texts start empty rather than null.
            firstText = "";
            secondText = "";
            buf();
            // This step and the grid and button steps below use ProjectWizardTabs, c1FlexGrid1 and
            // UpdateProjectButton. These fields are null until assigned, so these steps must stay
            // after buf().
            FunctionList.DetachCommand(ProjectWizardTabs, ConfigSettings.DetachCommand(34600) != 0);
            // pathPosition takes mode only when mode equals one configured value. For any other
            // mode it keeps its default of 0.
            if (mode == ConfigSettings.DetachCommand(34604))
            {
                pathPosition = mode;
            }
            // Column taken by a configured index from c1FlexGrid1's columns, then given the type
            // handle of Image.
            Column imageColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(c1FlexGrid1), ConfigSettings.DetachCommand(34608));
            DeviceScope.DetachCommand(imageColumn, ComponentSite.DetachCommand(typeof(Image).TypeHandle));
            ProcessTree.DetachCommand(imageColumn, ConfigSettings.DetachCommand(34612));
            // A second column from the same collection, given one configured flag.
            Column secondColumn = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(c1FlexGrid1), ConfigSettings.DetachCommand(34616));
            ToolboxProvider.DetachCommand(secondColumn, ConfigSettings.DetachCommand(34620) != 0);
            // UpdateProjectButton gets one of two configured flags, chosen by a count taken from
            // Main.Layerform2._flex. Only a count strictly above the configured threshold takes
            // the first branch; a count equal to the threshold falls to the else branch.
            if (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) > ConfigSettings.DetachCommand(34624))
            {
                ComponentContext.DetachCommand(UpdateProjectButton, ConfigSettings.DetachCommand(34628) != 0);
            }
            else
            {
                ComponentContext.DetachCommand(UpdateProjectButton, ConfigSettings.DetachCommand(34632) != 0);
            }
        }

        #endregion

        #region ProjectWizard Control Event Methods

        #region ProjectWizard Event Messages

        /// <summary>
        /// Applies this option on a mouse event without the edition gate used by SplitDisk,
        /// SortXmlFile and HideToolbox. Apart from that gate, all four follow the same step order,
        /// so keep them aligned when changing one.
        /// </summary>
        private void DetachCommand(object sender, MouseEventArgs e)
        {
            try
            {
                // Control states are set first and the texts after, the same order as in the three
                // gated handlers.
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15108) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15112) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15116) != 0);
                Method.DetachCommand(c1TextBox3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15120), StreamInvoker.DetachCommand(41236)));
                // filterCache is also written in the constructor and in each of the other mouse
                // handlers. Each writes its own configured value, so the handler that ran last
                // decides what it holds.
                filterCache = ConfigSettings.DetachCommand(15124);
                StubSettings.DetachCommand(c1Button2, ConfigSettings.DetachCommand(15128) != 0);
                Method.DetachCommand(c1TextBox2, StreamInvoker.DetachCommand(41253));
                // Runs only after both text boxes, both buttons and filterCache have been updated,
                // so it receives the form in its final state for this choice. Moving it earlier
                // would pass it a half-updated form.
                Group.DetachCommand(this);
                bool result = DeviceCollection.DetachCommand(c1TextBox1);
            }
            catch (Exception ex)
            {
                // Reports the failure along with the form, the sender and the mouse arguments. The
                // bare throw then rethrows the same exception with its original stack trace, so
                // the caller still sees it.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void SplitDisk(object sender, MouseEventArgs e)
        {
            try
            {
                // The extended-edition options need both Globals.RoutePro3000Extra and the machine
                // setting RCBrouteProExtra to be true. If either is false, the user gets a message
                // and the handler returns before any control or filterCache changes.
                if (!Globals.RoutePro3000Extra || !StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
                {
                    // The message is owned by Main.MainForm, and its text is looked up through
                    // Main.LT.
                    string answer = ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15132), StreamInvoker.DetachCommand(41336)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(15136), ConfigSettings.DetachCommand(15140), ConfigSettings.DetachCommand(15144) != 0);
                    // Returning here leaves filterCache and every control exactly as it was before
                    // the click.
                    return;
                }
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
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void SortXmlFile(object sender, MouseEventArgs e)
        {
            try
            {
                // Same edition gate as in SplitDisk: both flags must be true, otherwise only the
                // message is shown.
                if (!Globals.RoutePro3000Extra || !StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
                {
                    string answer = ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15172), StreamInvoker.DetachCommand(41336)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(15176), ConfigSettings.DetachCommand(15180), ConfigSettings.DetachCommand(15184) != 0);
                    return;
                }
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15188) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15192) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15196) != 0);
                Method.DetachCommand(c1TextBox3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15200), StreamInvoker.DetachCommand(41525)));
                // Each handler stores its own configured value here, overwriting whatever an
                // earlier handler or the constructor left.
                filterCache = ConfigSettings.DetachCommand(15204);
                StubSettings.DetachCommand(c1Button2, ConfigSettings.DetachCommand(15208) != 0);
                Method.DetachCommand(c1TextBox2, StreamInvoker.DetachCommand(41556));
                Group.DetachCommand(this);
                bool result = DeviceCollection.DetachCommand(c1TextBox1);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void HideToolbox(object sender, MouseEventArgs e)
        {
            try
            {
                // Same edition gate as in SplitDisk: both flags must be true, otherwise only the
                // message is shown.
                if (!Globals.RoutePro3000Extra || !StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
                {
                    string answer = ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15212), StreamInvoker.DetachCommand(41336)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(15216), ConfigSettings.DetachCommand(15220), ConfigSettings.DetachCommand(15224) != 0);
                    return;
                }
                StoreDesigner.DetachCommand(c1TextBox1, ConfigSettings.DetachCommand(15228) != 0);
                StoreDesigner.DetachCommand(c1TextBox2, ConfigSettings.DetachCommand(15232) != 0);
                StubSettings.DetachCommand(c1Button1, ConfigSettings.DetachCommand(15236) != 0);
                Method.DetachCommand(c1TextBox3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(15240), StreamInvoker.DetachCommand(41653)));
                filterCache = ConfigSettings.DetachCommand(15244);
                StubSettings.DetachCommand(c1Button2, ConfigSettings.DetachCommand(15248) != 0);
                Method.DetachCommand(c1TextBox2, StreamInvoker.DetachCommand(41672));
                Group.DetachCommand(this);
                bool result = DeviceCollection.DetachCommand(c1TextBox1);
            }
            catch (Exception ex)
            {
                // Reports and rethrows exactly as the other mouse handlers do.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void DetachCommand(object sender, EventArgs e)
        {
            try
            {
                // Before AssemblySet.DetachCommand is called on the folder browser, the dialog is
                // given a value derived from c1TextBox2's current text.
                OptionsQueue.DetachCommand(folderBrowserDialog1, DiskQueue.DetachCommand(VectorStack.DetachCommand(c1TextBox2)));
                // The selection is copied back only when the cast result of
                // AssemblySet.DetachCommand on the dialog equals the configured value. Any other
                // result keeps the previous text in c1TextBox2.
                if ((int)AssemblySet.DetachCommand(folderBrowserDialog1) == ConfigSettings.DetachCommand(15252))
                {
                    Method.DetachCommand(c1TextBox2, StubOptions.DetachCommand(folderBrowserDialog1));
                }
            }
            catch (Exception ex)
            {
                // Reports the failure with the form, sender and event arguments, then rethrows
                // with the original stack trace.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
