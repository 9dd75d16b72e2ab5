/*
 * Runs a form holding a grid with one row per tool-changer slot and columns for position number,
 * X, Y, Z and status, plus the ribbon items and buttons that act on the selected slot. The
 * constructor builds the controls and wires every handler, ATCtable_Load sizes the grid and adds
 * the slot rows, and ReadATCtoolsXML and WriteATCtoolsXML load and save the grid as XML under a
 * file name built from a prefix and the machine type. The slot commands share state through
 * Globals and SE. Click handlers first turn the grid selection into SE.RequestedToolSlot, and
 * PickTool, DropTool and PositionOverToolSlot then read that slot's cells, post a request string
 * to SE.IntReq and wait on the main form. Every method rethrows its exceptions with `throw;` after
 * passing its locals to a BitmapSet reporting call, so callers still see the failure.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Ribbon;
using C1.Win.C1Sizer;
using DirectShowLib;
using DevComponents.DotNetBar;




namespace RoutePro3000
{
	/// <summary>
	/// Summary description for ATCtabele.
	/// </summary>
    public class ATCtable : C1RibbonForm 
	{
		/// <summary>
		/// Container created first in InitializeComponent, because c1SuperTooltip1 is built from
		/// it; Dispose releases it only when disposing is true and it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// "Version_001" is at version .001
		public const string ATCGRIDVERSION = "Version_001";

		#region GRID-FLEX
		//------------------------------------------------
		// Create Flexgrid

		public const int _PosNrCol = 0;
		/// <summary>
		/// Grid column indices; the order is position number, then X, Y and Z, then status. They
		/// must stay const because _flex_MouseMove uses them as switch case labels.
		/// </summary>
		public const int _XposCol	= 1;
		public const int _YposCol	= 2;
		public const int _ZposCol	= 3;
		public const int _StatusCol	= 4;

		
		/// <summary>
		/// Static, so every ATCtable instance shares the most recent hit test. Both _flex_MouseMove
		/// and _flex_MouseDown overwrite it.
		/// </summary>
		private static HitTestInfo _info;
		private CellStyle			_style; 
		/// <summary>
		/// Combo whose text SetTranslation replaces. InitializeComponent gives it an image and
		/// other values from the form's resources.
		/// </summary>
		private C1Combo _cmb; 
		private C1NumericEdit _num;

		//------------------------------------------------

		#endregion

		private C1.Win.C1SuperTooltip.C1SuperLabel superLabel1;
		private C1.Win.C1Command.C1CommandHolder commandHolder1;
		private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
		private System.Windows.Forms.OpenFileDialog importATC;
		private FlexTextBox flexTextBox1;
		/// <summary>
		/// Public so other code can reach the grid. ClearResults_Click and ClearResultsColumn write
		/// through Main.ATCSettings._flex instead of this field, so they change this form's grid
		/// only when this form is the instance held there.
		/// </summary>
		public C1.Win.C1FlexGrid.C1FlexGrid _flex;
		private C1.Win.C1Input.C1Button c1Button1;
		private C1.Win.C1Input.C1Button positionButton;
		private C1.Win.C1Input.C1Button c1Button3;
		private C1.Win.C1Input.C1Button dropButton;
		private C1.Win.C1Input.C1Button pickButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown PosColWidth;
		private System.Windows.Forms.NumericUpDown NrColWidth;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox textBox1;
		private C1.Win.C1Input.C1Button measureButton;
		public System.Windows.Forms.TextBox textBox4;
		private C1.Win.C1Input.C1Button chuckButton1;
		private C1.Win.C1Input.C1Button chuckButton2;
		public System.Windows.Forms.TextBox textBox3;
		public C1.Win.C1Input.C1Button c1Button2;
		private DevComponents.DotNetBar.Bar bar3;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.SuperTooltip superTooltip3;
		/// <summary>
		/// Six ribbon items placed in c1StatusBar1 by InitializeComponent. Each gets a Click or
		/// CheckedChanged handler and a MouseEnter handler. SetTranslation later replaces their
		/// texts and super tooltips.
		/// </summary>
		public DevComponents.DotNetBar.ButtonItem ribbonToggleButton1_7913;
		public DevComponents.DotNetBar.ButtonItem ClearResults_7914;
		public DevComponents.DotNetBar.ButtonItem PickToolATCtable_7915;
		public DevComponents.DotNetBar.ButtonItem DropToolATCtable_7916;
		public DevComponents.DotNetBar.ButtonItem MeasureToolATCtable_7917;
		public DevComponents.DotNetBar.ButtonItem ChuckToggleATC_7918;
		public DevComponents.DotNetBar.Bar c1StatusBar1;
		/// <summary>
		/// Field initializers run before the constructor body, so this count is read before
		/// InitializeComponent. ATCtable_Load later passes it to the same EmulatorSet call it uses
		/// on the grid's other collection.
		/// </summary>
		private int colCount = ConfigSettings.DetachCommand(100920);

		/// <summary>
		/// All layout and event wiring happens in InitializeComponent. The grid is not filled until
		/// the Load event runs ATCtable_Load.
		/// </summary>
		public ATCtable()
		{
            InitializeComponent();
		}

        /// <summary>
        /// Wired to the form's Load event. It sets up the grid's headers, column alignments and
        /// types, then adds one row per slot. Locals are declared outside the try so the catch can
        /// report how far setup got, for example the loop index i or which column objects were
        /// already fetched.
        /// </summary>
        private void ATCtable_Load(object sender, System.EventArgs e)
		{
            C1.Win.C1FlexGrid.Column columnNrATC = null, columnXposATC = null, columnYposATC = null, columnZposATC = null, columnStatATC = null;
            int i = 0;
            bool x = false, y = false;
            object posHeader = null, coordHeader = null, coordHeaderSet = null, statusHeader = null;
			try 
			{

                // Sizes the grid. The first call gets colCount; the second works on the
                // RowCollection, the same kind of call the slot loop makes to grow it.
                EmulatorSet.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), this.colCount);
                EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98700));

                // Two columns and two rows are fetched, and each pair is given one shared flag, x
                // for the columns and y for the rows. Changing a flag affects both members of its
                // pair.
                C1.Win.C1FlexGrid.Column colPos = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98704));
                C1.Win.C1FlexGrid.Column colWO  = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98708));
                x = ConfigSettings.DetachCommand(98712) != 0;
                StoreAttribute.DetachCommand(colWO, x);
                StoreAttribute.DetachCommand(colPos, x);

                // SolutionAttribute returns Row objects here, in the same way AssistantStack
                // returns Column objects.
                C1.Win.C1FlexGrid.Row rowWO  = SolutionAttribute.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98716));
                C1.Win.C1FlexGrid.Row rowPos = SolutionAttribute.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98720));
                y = ConfigSettings.DetachCommand(98724) != 0;
                StoreAttribute.DetachCommand(rowPos, y);
                StoreAttribute.DetachCommand(rowWO, y);

                // The translated position header is written to two places. The same text pattern
                // is repeated in ReadATCtoolsXML and SetTranslation, so a change to the header
                // layout has to be made in all three.
                posHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(98744), StreamInvoker.DetachCommand(62401));
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98736), ConfigSettings.DetachCommand(98740), posHeader);
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98728), ConfigSettings.DetachCommand(98732), posHeader);

                // The coordinate header text goes to three places. coordHeaderSet only holds a
                // copy of the same reference, so the second and third calls get the same text as
                // the first.
                coordHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(98772), StreamInvoker.DetachCommand(154509));
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98764), ConfigSettings.DetachCommand(98768), coordHeader);
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98756), ConfigSettings.DetachCommand(98760), coordHeaderSet = coordHeader);
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98748), ConfigSettings.DetachCommand(98752), coordHeaderSet);

				// Three fixed strings that are not looked up through ProjectInfo. Unlike the
				// headers above, these are not rewritten by ReadATCtoolsXML or SetTranslation.
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98776), ConfigSettings.DetachCommand(98780),
                    StreamInvoker.DetachCommand(14477));
			
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98784), ConfigSettings.DetachCommand(98788),
                    StreamInvoker.DetachCommand(14509));
			
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98792), ConfigSettings.DetachCommand(98796),
                    StreamInvoker.DetachCommand(24261));

                statusHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(98816), StreamInvoker.DetachCommand(154526));
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98808), ConfigSettings.DetachCommand(98812), statusHeader);
				AddinHelper.DetachCommand
					(_flex, ConfigSettings.DetachCommand(98800), ConfigSettings.DetachCommand(98804), statusHeader);
				
                // Five columns get a TextAlignEnum value through ConfigHelper here, and five more
                // through GroupSite below. Each value comes from ConfigSettings and is cast
                // straight to the enum.
                ConfigHelper.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98820)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98824));
				
                ConfigHelper.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98828)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98832));
				
                ConfigHelper.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98836)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98840));
				
                ConfigHelper.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98844)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98848));
				
                ConfigHelper.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98852)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98856));
				
                // Second group of alignments, set through GroupSite instead of ConfigHelper. The
                // cast to TextAlignEnum is the same.
                GroupSite.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98860)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98864));
				
                GroupSite.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98868)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98872));
				
                GroupSite.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98876)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98880));
				
                GroupSite.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98884)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98888));
				
                GroupSite.DetachCommand
					(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98892)), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand(98896));
                
                // The number column is typed as int, and the three coordinate columns below are
                // typed as float. This lets the grid hold numbers in those cells rather than text.
                columnNrATC = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98900));
                DeviceScope.DetachCommand(columnNrATC, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(columnNrATC, ConfigSettings.DetachCommand(98904));
                ToolboxProvider.DetachCommand(columnNrATC, ConfigSettings.DetachCommand(98908) != 0);
                PathTree.DetachCommand(columnNrATC,        ConfigSettings.DetachCommand(98912) != 0);

                // The X, Y and Z columns are set up the same way: float type plus one ProcessTree
                // value each. Only the number column also gets the two boolean settings above.
                columnXposATC = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98916));
                DeviceScope.DetachCommand(columnXposATC, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(columnXposATC, ConfigSettings.DetachCommand(98920));
                
                columnYposATC = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98924));
                DeviceScope.DetachCommand(columnYposATC, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(columnYposATC, ConfigSettings.DetachCommand(98928));
                
                columnZposATC = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98932));
                DeviceScope.DetachCommand(columnZposATC, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(columnZposATC, ConfigSettings.DetachCommand(98936));
				
                // The status column gets no data type, only its ProcessTree value.
                columnStatATC = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(98940));
                ProcessTree.DetachCommand(columnStatATC, ConfigSettings.DetachCommand(98944));


                // Loop counter for the slot rows. The loop keeps going while ControlSet approves i
                // against the slot count from Main.GMachineSettings.NrATCslots_6913. If the check
                // fails at the start, no slot rows are added and the grid keeps only what was
                // sized above.
                i = ConfigSettings.DetachCommand(98948);
                while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(i), FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913)))) 
                {
                    // The row collection is grown by a fixed amount on each pass before the new
                    // row's cells are written. This keeps the writes below inside the grid.
                    RowCollection rows = ConnectionDictionary.DetachCommand(_flex);
                    EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(98952));

                    // The first cell of the slot's row receives i itself; the other three receive
                    // ConfigSettings.btr values. The row index is i plus an offset, the same way
                    // PickTool and DropTool add an offset to RequestedToolSlot to find a slot's
                    // row.
                    AddinHelper.DetachCommand
                        (_flex, i + ConfigSettings.DetachCommand(98956), ConfigSettings.DetachCommand(98960), i);
                    
                    AddinHelper.DetachCommand
                        (_flex, i + ConfigSettings.DetachCommand(98964), ConfigSettings.DetachCommand(98968), ConfigSettings.btr(98972));
                    
                    AddinHelper.DetachCommand
                        (_flex, i + ConfigSettings.DetachCommand(98976), ConfigSettings.DetachCommand(98980), ConfigSettings.btr(98984));
                    
                    AddinHelper.DetachCommand
                        (_flex, i + ConfigSettings.DetachCommand(98988), ConfigSettings.DetachCommand(98992), ConfigSettings.btr(98996));

                    // The step comes from ConfigSettings. It has to move i toward the loop bound,
                    // or the loop does not end.
                    i += ConfigSettings.DetachCommand(99000);
                }

                // Last step of the load. The same call with an empty prefix is made by
                // c1Button2_Click.
                ServerEditor.SplitDisk(this, sender, e, "");
			} 
			catch(Exception chx) 
			{
				// The array size and every index come from ConfigSettings. Each slot must be
				// distinct and inside the array, or the report itself throws before the rethrow.
				object[] state = new object[ConfigSettings.DetachCommand(99004)];
				state[ConfigSettings.DetachCommand(99008)] = this;
				state[ConfigSettings.DetachCommand(99012)] = sender;
				state[ConfigSettings.DetachCommand(99016)] = e;
				state[ConfigSettings.DetachCommand(99020)] = columnNrATC;
				state[ConfigSettings.DetachCommand(99024)] = columnXposATC;
				state[ConfigSettings.DetachCommand(99028)] = columnYposATC;
				state[ConfigSettings.DetachCommand(99032)] = columnZposATC;
				state[ConfigSettings.DetachCommand(99036)] = columnStatATC;
				state[ConfigSettings.DetachCommand(99040)] = i;
				state[ConfigSettings.DetachCommand(99044)] = x;
				state[ConfigSettings.DetachCommand(99048)] = y;
				state[ConfigSettings.DetachCommand(99052)] = posHeader;
				state[ConfigSettings.DetachCommand(99056)] = coordHeader;
				state[ConfigSettings.DetachCommand(99060)] = coordHeaderSet;
				state[ConfigSettings.DetachCommand(99064)] = statusHeader;
				BitmapSet.DetachCommand(chx, state);
				// `throw;` keeps the original stack trace, so Load failures still reach the caller
				// unchanged after being reported.
				throw;
			}
        }

        /// <summary>
        /// Hooked to _flex.AfterEdit in InitializeComponent. On failure it reports the sender and
        /// event arguments and rethrows.
        /// </summary>
        private void _flex_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int row = e.Row;
                ConfigSettings.DetachCommand(99068);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Registered through ProjectSite as the grid's OwnerDrawCell handler. Errors are reported
        /// with the event arguments and rethrown.
        /// </summary>
        private void _flex_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            try
            {
                int row = e.Row;
                ConfigSettings.DetachCommand(99072);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Sets the tooltip over the grid from the column under the mouse. col is declared before
        /// the try so the catch can report it.
        /// </summary>
        private void _flex_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int col = 0;
            try
            {
                // The hit test uses values taken from the mouse arguments. The result is kept in
                // the static _info.
                _info = LineStream.DetachCommand(_flex, Solution.DetachCommand(e), PcitureDictionary.DetachCommand(e));
                // Below the configured row limit, the tooltip is cleared with an empty string and
                // the method returns, so rows above the slot rows get no text.
                if (_info.Row < ConfigSettings.DetachCommand(99076))
                {
                    SymbolScope.DetachCommand(c1SuperTooltip1, _flex, "");
                    return;
                }
                col = _info.Column;
                // One translated text per known column. Any index outside 0 to 4, for example a
                // column added later, falls to default and clears the tooltip.
                switch (col)
                {
                    case _PosNrCol:
                        SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99080), StreamInvoker.DetachCommand(154549)));
                        break;
                    case _XposCol:
                        SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99084), StreamInvoker.DetachCommand(154745)));
                        break;
                    case _YposCol:
                        SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99088), StreamInvoker.DetachCommand(154802)));
                        break;
                    case _ZposCol:
                        SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99092), StreamInvoker.DetachCommand(154859)));
                        break;
                    case _StatusCol:
                        SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99096), StreamInvoker.DetachCommand(154916)));
                        break;
                    default:
                        SymbolScope.DetachCommand(c1SuperTooltip1, _flex, "");
                        break;
                }
            }
            catch (Exception ex)
            {
                // col is still 0 if the hit test itself failed, so a reported 0 does not always
                // mean the position column.
                BitmapSet.ReplaceBuilder(ex, this, sender, e, col);
                throw;
            }
        }

        /// <summary>
        /// Registered as a grid MouseDown handler. It shares _info with MouseMove and returns early
        /// for rows below the limit and for columns other than the configured one.
        /// </summary>
        private void _flex_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int col = 0;
            try
            {
                // Fresh hit test, because the MouseMove result may belong to a different point.
                _info = LineStream.DetachCommand(_flex, Solution.DetachCommand(e), PcitureDictionary.DetachCommand(e));
                if (_info.Row < ConfigSettings.DetachCommand(99100)) return;
                col = _info.Column;
                if (col != ConfigSettings.DetachCommand(99104)) return;
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, sender, e, (object)null, col);
                throw;
            }
        }

        /// <summary>
        /// Reports the slot number given to it, along with the exception, when it fails.
        /// </summary>
        private void UpdateSlot(int slot)
        {
            try
            {
                int row = slot;
                ConfigSettings.DetachCommand(99108);
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, slot);
                throw;
            }
        }

        /// <summary>
        /// Sets c1SuperTooltip1 through ResourceAttribute, using one of two configured flags chosen
        /// by the toggle's state. ribbonToggleButton1_CheckedChanged passes the toggle's state
        /// directly instead.
        /// </summary>
        private void ribbonToggleButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (LineFactory.DetachCommand(ribbonToggleButton1_7913))
                {
                    ResourceAttribute.DetachCommand(c1SuperTooltip1, ConfigSettings.DetachCommand(99112) != 0);
                }
                else
                {
                    ResourceAttribute.DetachCommand(c1SuperTooltip1, ConfigSettings.DetachCommand(99116) != 0);
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Saves the grid as an XML file. The file name is built from the given prefix, the machine
        /// type and fixed strings. ReadATCtoolsXML builds its path with the same expression, so
        /// both must change together or the reader stops finding what the writer saved.
        /// </summary>
        public void WriteATCtoolsXML(object sender, System.EventArgs e, string PreFix)
        {
            System.Xml.XmlTextWriter writer = null;
            int machineType = 0;
            try
            {
                string prefix = PreFix;
                // machineType is passed by ref to MenuSite below, so the value recorded in the
                // error report may be the one that call left behind.
                machineType = AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901);
                // PreFix is replaced with the combined name. Any error after this point reports
                // the combined value, not the value the caller passed.
                PreFix = AssistantFactory.DetachCommand(prefix, MenuSite.DetachCommand(ref machineType), StreamInvoker.DetachCommand(68924));
                // The writer is built from a base folder from PackageTree, a fixed string, the
                // combined prefix, a fixed ending and a LineCollection value made from a
                // configured flag.
                writer = ActivityStack.DetachCommand(DockingPaneToken.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()), StreamInvoker.DetachCommand(154939), PreFix, StreamInvoker.DetachCommand(41872)), LineCollection.DetachCommand(ConfigSettings.DetachCommand(99120) != 0));
                // Chooses the writer's System.Xml.Formatting from a configured number.
                ClientTable.DetachCommand(writer, (System.Xml.Formatting)ConfigSettings.DetachCommand(99124));
                DialogList.DetachCommand(writer);
                PageSite.DetachCommand(writer, StreamInvoker.DetachCommand(154980));
                PageSite.DetachCommand(writer, StreamInvoker.DetachCommand(155011));
                BitmapAttribute.DetachCommand(writer, StreamInvoker.DetachCommand(60628));
                DeploymentManager.DetachCommand(writer);
                // Writes one value taken from the grid through ComponentService, then hands the
                // writer to ViewLayout to write the grid's own content.
                PageSite.DetachCommand(writer, ComponentService.DetachCommand(_flex));
                ViewLayout.DetachCommand(_flex, writer);
                // The two DeploymentManager calls come after the content; their position in the
                // sequence matters as much as the calls themselves. DirectoryStack and
                // PcitureOptions then run on the same writer.
                DeploymentManager.DetachCommand(writer);
                DirectoryStack.DetachCommand(writer);
                PcitureOptions.DetachCommand(writer);
            }
            catch (Exception ex)
            {
                // Reports the writer object too, so a failure partway through can be traced to the
                // writer's state.
                BitmapSet.TestPage(ex, this, sender, e, PreFix, writer, machineType);
                throw;
            }
        }

        /// <summary>
        /// Loads a grid saved by WriteATCtoolsXML and then rewrites the header texts. The file name
        /// is built exactly as the writer builds it.
        /// </summary>
        public void ReadATCtoolsXML(object sender, System.EventArgs e, string PreFix)
        {
            string version = null;
            System.Xml.XmlDocument document = null;
            System.Xml.XmlNode node = null, root = null;
            int machineType = 0;
            object posHeader = null, coordHeader = null, coordHeaderSet = null, statusHeader = null;
            try
            {
                string prefix = PreFix;
                machineType = AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901);
                PreFix = AssistantFactory.DetachCommand(prefix, MenuSite.DetachCommand(ref machineType), StreamInvoker.DetachCommand(68924));
                // Inner try: any failure while loading the file or filling the grid is handled
                // here and never reaches the outer catch.
                try
                {
                    document = FileProvider.DetachCommand();
                    // Setting XmlResolver to null stops XmlDocument from fetching external
                    // resources, such as a DTD, that the file refers to.
                    document.XmlResolver = null;
                    NodeManager.DetachCommand(document, DockingPaneToken.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()), StreamInvoker.DetachCommand(154939), PreFix, StreamInvoker.DetachCommand(41872)));
                    root = PartitionStack.DetachCommand(document);
                    node = ToolboxQueue.DetachCommand(root, StreamInvoker.DetachCommand(155054));
                    // The version text is read from a node under the document root. It is then
                    // held in a local that the outer report includes.
                    version = ActivatorSettings.DetachCommand(EmulatorConverter.DetachCommand(node));
                    node = ToolboxQueue.DetachCommand(document, StreamInvoker.DetachCommand(33918));
                    // The grid is filled from the selected node. The header writes that follow run
                    // after it, so the current translated header texts replace whatever the file
                    // put in those places.
                    ContextQueue.DetachCommand(_flex, node);

                    // Same header sequence as ATCtable_Load: position text twice, coordinate text
                    // three times, status text twice. It uses its own ConfigSettings indices.
                    posHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99144), StreamInvoker.DetachCommand(62401));
                    AddinHelper.DetachCommand
                        (_flex, ConfigSettings.DetachCommand(99136), ConfigSettings.DetachCommand(99140), posHeader);
                    AddinHelper.DetachCommand
                        (_flex, ConfigSettings.DetachCommand(99128), ConfigSettings.DetachCommand(99132), posHeader);

                    coordHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99172), StreamInvoker.DetachCommand(154509));
                    AddinHelper.DetachCommand
                        (_flex, ConfigSettings.DetachCommand(99164), ConfigSettings.DetachCommand(99168), coordHeader);
                    AddinHelper.DetachCommand
                        (_flex, ConfigSettings.DetachCommand(99156), ConfigSettings.DetachCommand(99160), coordHeaderSet = coordHeader);
                    AddinHelper.DetachCommand
                        (_flex, ConfigSettings.DetachCommand(99148), ConfigSettings.DetachCommand(99152), coordHeaderSet);

                    statusHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99192), StreamInvoker.DetachCommand(154526));
                    AddinHelper.DetachCommand
                        (_flex, ConfigSettings.DetachCommand(99184), ConfigSettings.DetachCommand(99188), statusHeader);
                    AddinHelper.DetachCommand
                        (_flex, ConfigSettings.DetachCommand(99176), ConfigSettings.DetachCommand(99180), statusHeader);
                }
                catch (Exception)
                {
                    // A missing or unreadable file ends here. FunctionInvoker gets a message that
                    // includes the combined file prefix plus a configured value, and the method
                    // returns normally without the grid being changed further.
                    FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(155121), PreFix, StreamInvoker.DetachCommand(155164)), ConfigSettings.DetachCommand(99196));
                }
            }
            catch (Exception ex)
            {
                // Only reached by failures outside the inner block, such as building the prefix.
                // Locals set inside the inner block are still null at that point.
                object[] state = new object[ConfigSettings.DetachCommand(99200)];
                state[ConfigSettings.DetachCommand(99204)] = this;
                state[ConfigSettings.DetachCommand(99208)] = sender;
                state[ConfigSettings.DetachCommand(99212)] = e;
                state[ConfigSettings.DetachCommand(99216)] = PreFix;
                state[ConfigSettings.DetachCommand(99220)] = version;
                state[ConfigSettings.DetachCommand(99224)] = document;
                state[ConfigSettings.DetachCommand(99228)] = node;
                state[ConfigSettings.DetachCommand(99232)] = root;
                state[ConfigSettings.DetachCommand(99236)] = machineType;
                state[ConfigSettings.DetachCommand(99240)] = posHeader;
                state[ConfigSettings.DetachCommand(99244)] = coordHeader;
                state[ConfigSettings.DetachCommand(99248)] = coordHeaderSet;
                state[ConfigSettings.DetachCommand(99252)] = statusHeader;
                BitmapSet.DetachCommand(ex, state);
                throw;
            }
        }

        /// <summary>
        /// OK-style button; InitializeComponent also gives it a DialogResult value. It clears the
        /// main form's tool-changer flag to a configured value and hands off to main-form and
        /// DirectoryProvider code. Then, if the chuck toggle is checked, it releases the chuck
        /// before closing out through SymbolFactory.
        /// </summary>
        private void c1Button1_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Sets the flag before any other step, so code called below already sees the new
                // value.
                ResourceLoader.DetachCommand(Main.MainForm.ATCtoolActive_4913, ConfigSettings.DetachCommand(99256) != 0);
                ClientScope.DetachCommand(Main.MainForm, sender, e);
                DirectoryProvider.SplitDisk(this, sender, e, "");
                // If the toggle is checked, it is set to a configured state and
                // ChuckToggleATC_Click is called directly. That handler reads the toggle again, so
                // its branch follows the value just set, not the value from the earlier click.
                if (LineFactory.DetachCommand(ChuckToggleATC_7918))
				{
                    ResourceLoader.DetachCommand(ChuckToggleATC_7918, ConfigSettings.DetachCommand(99260) != 0);
                    ChuckToggleATC_Click(sender, e);
				};
                // Runs last, after any chuck change has been posted and waited on.
                SymbolFactory.SplitDisk(this);
            }
            catch(Exception ex) 
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

        /// <summary>
        /// Same shape as c1Button1_Click, but after setting the flag it makes the ServerEditor call
        /// that ATCtable_Load ends with, and it skips the main-form call.
        /// </summary>
        private void c1Button2_Click(object sender, System.EventArgs e)
        {
            try
            {
                ResourceLoader.DetachCommand(Main.MainForm.ATCtoolActive_4913, ConfigSettings.DetachCommand(99264) != 0);
                ServerEditor.SplitDisk(this, sender, e, "");
                if (LineFactory.DetachCommand(ChuckToggleATC_7918))
                {
                    ResourceLoader.DetachCommand(ChuckToggleATC_7918, ConfigSettings.DetachCommand(99268) != 0);
                    ChuckToggleATC_Click(sender, e);
                };
                SymbolFactory.SplitDisk(this);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Passes the form, the event and a configured boolean to PluginOptions.
        /// GotoToolTesterAndMeasure and MeasureToolATCtable_Click call FileSettings and
        /// OutlineStack directly instead.
        /// </summary>
        private void measureButton_Click(object sender, System.EventArgs e)
		{
			try
            {
                PluginOptions.SplitDisk(this, sender, e, ConfigSettings.DetachCommand(99272) != 0);
            }
			catch(Exception ex) 
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

        /// <summary>
        /// Runs FileSettings and then OutlineStack on the machine settings. The mode flag goes only
        /// to the second call. MeasureToolATCtable_Click makes the same two calls with a configured
        /// flag.
        /// </summary>
        public void GotoToolTesterAndMeasure(object sender, System.EventArgs e, bool mode)
        {
            try
            {
                FileSettings.DetachCommand(Main.GMachineSettings, sender, e);
                OutlineStack.DetachCommand(Main.GMachineSettings, sender, e, mode);
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, mode);
                throw;
            }
        }

        /// <summary>
        /// Runs a pick on SE.RequestedToolSlot in two requests. Each request is written to
        /// SE.IntReq, sent by DeploymentConverter, and waited on through TextFileQueue. The request
        /// slot must already be set, for example by PickToolATCtable_Click.
        /// </summary>
        public void PickTool(object sender, System.EventArgs e)
        {
            try
            {
                // Globals.HandleEscape is checked before starting and again after the first wait,
                // so an escape set while waiting stops the second request.
                if (Globals.HandleEscape) return;

                // SE.ZZ gets the stroke limit from machine settings minus the value read from the
                // slot's row. That row is RequestedToolSlot plus an offset, in a configured
                // column. For example, a limit of 100 and a cell value of 30 give 70.
                SE.ZZ = ContextSite.DetachCommand(DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910)) - Bookmark.DetachCommand(ConditionEditor.DetachCommand(_flex, SE.RequestedToolSlot + ConfigSettings.DetachCommand(99276), ConfigSettings.DetachCommand(99280))));
                // When Globals.RequestedAdd2mmATC is set, the slot's extra value is also
                // subtracted. In the example above, an extra value of 2 gives 68.
                if (Globals.RequestedAdd2mmATC) SE.ZZ -= ContextSite.DetachCommand(DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.PlusValueATCslot)));

                // First request. The request string is set before DeploymentConverter runs so that
                // the call sends it.
                SE.IntReq = StreamInvoker.DetachCommand(155193);
                DeploymentConverter.DetachCommand();
                // If the wait returns more than the configured limit, the method stops and the
                // second request is never sent.
                if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(99284), ConfigSettings.DetachCommand(99288)) > ConfigSettings.DetachCommand(99292)) return;
                if (Globals.HandleEscape) return;

                // Second request. The request string here is the same one DropTool sends at this
                // step.
                DriveConverter.DetachCommand(ConfigSettings.DetachCommand(99296));
                SE.IntReq = StreamInvoker.DetachCommand(155282);
                DeploymentConverter.DetachCommand();
                // Final wait; the result is kept in num.
                int num = TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(99300), ConfigSettings.DetachCommand(99304));

                ConfigSettings.DetachCommand(99308);
            }
            catch (Exception ex) { BitmapSet.SplitDisk(ex, this, sender, e); throw; }
        }

        /// <summary>
        /// Mirrors PickTool step for step, including the height calculation from the same grid cell
        /// and the double escape check. Only the first request string and the ConfigSettings
        /// indices differ.
        /// </summary>
        public void DropTool(object sender, System.EventArgs e)
		{
            try
            {
                if (Globals.HandleEscape) return;

                // Same height rule as PickTool: stroke limit minus the slot cell, less the extra
                // value when RequestedAdd2mmATC is set.
                SE.ZZ = ContextSite.DetachCommand(DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910)) - Bookmark.DetachCommand(ConditionEditor.DetachCommand(_flex, SE.RequestedToolSlot + ConfigSettings.DetachCommand(99312), ConfigSettings.DetachCommand(99316))));
                if (Globals.RequestedAdd2mmATC) SE.ZZ -= ContextSite.DetachCommand(DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.PlusValueATCslot)));

                SE.IntReq = StreamInvoker.DetachCommand(155355);
                DeploymentConverter.DetachCommand();
                if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(99320), ConfigSettings.DetachCommand(99324)) > ConfigSettings.DetachCommand(99328)) return;
                if (Globals.HandleEscape) return;

                DriveConverter.DetachCommand(ConfigSettings.DetachCommand(99332));
                // Same second request string as PickTool.
                SE.IntReq = StreamInvoker.DetachCommand(155282);
                DeploymentConverter.DetachCommand();
                int num = TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(99336), ConfigSettings.DetachCommand(99340));

                ConfigSettings.DetachCommand(99344);
            }
            catch (Exception ex) { BitmapSet.SplitDisk(ex, this, sender, e); throw; }
        }

        /// <summary>
        /// Posts the same request string that ChuckToggleATC_Click uses in its checked branch. No
        /// wait follows and no controls are changed.
        /// </summary>
        private void chuckButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                SE.IntReq = StreamInvoker.DetachCommand(107720);
                DeploymentConverter.DetachCommand();
            }
            catch(Exception ex) { BitmapSet.SplitDisk(ex, this, sender, e); throw; }
        }

        /// <summary>
        /// Posts the request string from ChuckToggleATC_Click's unchecked branch, again without
        /// waiting or changing controls.
        /// </summary>
        private void chuckButton2_Click(object sender, System.EventArgs e)
        {
            try
            {
                SE.IntReq = StreamInvoker.DetachCommand(107747);
                DeploymentConverter.DetachCommand();
            }
            catch(Exception ex) { BitmapSet.SplitDisk(ex, this, sender, e); throw; }
        }

        /// <summary>
        /// Turns the grid selection into a slot number and hands off to TextFileInvoker. The pick
        /// and drop click handlers start the same way.
        /// </summary>
        private void positionButton_Click(object sender, System.EventArgs e)
		{
			try
            {
                // The grid value minus a configured offset. PickTool, DropTool and
                // PositionOverToolSlot add an offset back when indexing the grid, so the two
                // offsets must agree to reach the same row.
                SE.RequestedToolSlot = ConfigAdapter.DetachCommand(_flex)-ConfigSettings.DetachCommand(99348);

                TextFileInvoker.SplitDisk(this, sender, e);
            }
            catch(Exception ex) 
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

        /// <summary>
        /// Moves to the requested slot. It computes the targets from the slot's X and Y cells,
        /// updates the viewer, posts one of two requests depending on whether homing is done,
        /// waits, and only then records the slot as current.
        /// </summary>
        public void PositionOverToolSlot(object sender, System.EventArgs e)
        {
            try
            {
                 if (Globals.HandleEscape) return;
                 // SE.XX gets the slot's X cell plus the machine's X offset, and SE.YY gets the Y
                 // cell plus the Y offset. Each side goes through its own conversion.
                 SE.XX = PackageDictionary.DetachCommand(Bookmark.DetachCommand(ConditionEditor.DetachCommand(_flex, SE.RequestedToolSlot + ConfigSettings.DetachCommand(99352), ConfigSettings.DetachCommand(99356))) + DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoXOffset_6911)));
                 SE.YY = ServerSerializer.DetachCommand(Bookmark.DetachCommand(ConditionEditor.DetachCommand(_flex, SE.RequestedToolSlot + ConfigSettings.DetachCommand(99360), ConfigSettings.DetachCommand(99364))) + DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoYOffset_6911)));

                // SE.XXt is the tool-test X position minus a fixed configured amount. SE.YYt
                // copies SE.YY, so only X differs between the two targets.
                SE.XXt = PackageDictionary.DetachCommand(DatabaseQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.ToolTestXPos_6920))) - PackageDictionary.DetachCommand(ConfigSettings.btr(99368));
                SE.YYt = SE.YY;

               
                // The viewer gets the main form's current X and Y, each multiplied by a configured
                // factor and truncated to int by the cast.
                IconManager.DetachCommand(Main.m_viewer, (int) (DatabaseQueue.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.CurXpos_4907))*ConfigSettings.btr(99372)), (int) (DatabaseQueue.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.CurYpos_4907))*ConfigSettings.btr(99376)));

                // When Globals.HomePosDone is set, one request is posted directly. Otherwise a
                // message is shown through ClientService first and a different request is posted.
                if (Globals.HomePosDone) SE.IntReq = StreamInvoker.DetachCommand(27203);
                else
                {
                    // The message box's text, buttons, icon and flags all come from lookups. The
                    // returned string does not change which request follows.
                    string distance = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99380), StreamInvoker.DetachCommand(100323)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons) ConfigSettings.DetachCommand(99384), (MessageBoxExIcon) ConfigSettings.DetachCommand(99388), ConfigSettings.DetachCommand(99392), ConfigSettings.DetachCommand(99396) != 0, ConfigSettings.DetachCommand(99400) != 0);

                    SE.IntReq = StreamInvoker.DetachCommand(27377);
                }

                DeploymentConverter.DetachCommand();
                // Stopping here keeps the previous slot, tool and extra-value flag recorded when
                // the wait returns above the limit.
                if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(99404), ConfigSettings.DetachCommand(99408)) > ConfigSettings.DetachCommand(99412)) return;


                // The requested slot, tool and extra-value flag become current together, after the
                // move was waited on.
                SE.CurrentToolSlot = SE.RequestedToolSlot;
                Globals.ToolinSlot = Globals.CurrentTool;
                Globals.CurrentAdd2mmATC = Globals.RequestedAdd2mmATC;
            }
            catch (Exception ex) { BitmapSet.SplitDisk(ex, this, sender, e); throw; }
        }

        /// <summary>
        /// Reapplies every language-dependent text. The lookups go through ProjectInfo with
        /// Main.LT, and each call pairs a key with the same default string InitializeComponent
        /// gives that control. Calling it again is harmless, because each value is simply
        /// overwritten.
        /// </summary>
        public void SetTranslation()
        {
            object posHeader = null, coordHeader = null, coordHeaderSet = null, statusHeader = null;
            
            try
            {
                // Control captions come first, including the form's own text. A control missing
                // from this list keeps its InitializeComponent text.
                Method.DetachCommand(_cmb, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99416), StreamInvoker.DetachCommand(18775)));
                Method.DetachCommand(c1Button1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99420), StreamInvoker.DetachCommand(1394)));
                Method.DetachCommand(c1Button2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99424), StreamInvoker.DetachCommand(3038)));
                Method.DetachCommand(this, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99428), StreamInvoker.DetachCommand(155452)));
                Method.DetachCommand(positionButton, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99432), StreamInvoker.DetachCommand(155507)));
                Method.DetachCommand(pickButton, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99436), StreamInvoker.DetachCommand(155524)));
                Method.DetachCommand(dropButton, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99440), StreamInvoker.DetachCommand(155533)));
                Method.DetachCommand(c1Button3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99444), StreamInvoker.DetachCommand(155542)));
                Method.DetachCommand(label1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99448), StreamInvoker.DetachCommand(155555)));
                Method.DetachCommand(label2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99452), StreamInvoker.DetachCommand(155570)));
                Method.DetachCommand(measureButton, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99456), StreamInvoker.DetachCommand(109313)));
                Method.DetachCommand(label3, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99460), StreamInvoker.DetachCommand(21745)));
                Method.DetachCommand(label4, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99464), StreamInvoker.DetachCommand(21775)));
                Method.DetachCommand(label5, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99468), StreamInvoker.DetachCommand(155555)));
                Method.DetachCommand(chuckButton1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99472), StreamInvoker.DetachCommand(155589)));
                Method.DetachCommand(chuckButton2, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99476), StreamInvoker.DetachCommand(155598)));
                // Super tooltips for the six ribbon items. All share the same title string and
                // differ in body text and configured color.
                ContextEditor.DetachCommand(superTooltip3, ribbonToggleButton1_7913, DriveInvoker.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99480), StreamInvoker.DetachCommand(155609)), "", ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99484), StreamInvoker.DetachCommand(155628)), null, null, (DevComponents.DotNetBar.eTooltipColor)ConfigSettings.DetachCommand(99488)));
                ContextEditor.DetachCommand(superTooltip3, PickToolATCtable_7915, DriveInvoker.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99492), StreamInvoker.DetachCommand(155609)), "", ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99496), StreamInvoker.DetachCommand(155747)), null, null, (DevComponents.DotNetBar.eTooltipColor)ConfigSettings.DetachCommand(99500)));
                ContextEditor.DetachCommand(superTooltip3, DropToolATCtable_7916, DriveInvoker.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99504), StreamInvoker.DetachCommand(155609)), "", ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99508), StreamInvoker.DetachCommand(155792)), null, null, (DevComponents.DotNetBar.eTooltipColor)ConfigSettings.DetachCommand(99512)));
                ContextEditor.DetachCommand(superTooltip3, MeasureToolATCtable_7917, DriveInvoker.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99516), StreamInvoker.DetachCommand(155609)), "", ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99520), StreamInvoker.DetachCommand(155837)), null, null, (DevComponents.DotNetBar.eTooltipColor)ConfigSettings.DetachCommand(99524)));
                ContextEditor.DetachCommand(superTooltip3, ChuckToggleATC_7918, DriveInvoker.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99528), StreamInvoker.DetachCommand(155609)), "", ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99532), StreamInvoker.DetachCommand(155878)), null, null, (DevComponents.DotNetBar.eTooltipColor)ConfigSettings.DetachCommand(99536)));
                ContextEditor.DetachCommand(superTooltip3, ClearResults_7914, DriveInvoker.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99540), StreamInvoker.DetachCommand(155609)), "", ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99544), StreamInvoker.DetachCommand(155915)), null, null, (DevComponents.DotNetBar.eTooltipColor)ConfigSettings.DetachCommand(99548)));

                // Same header sequence as ATCtable_Load and ReadATCtoolsXML, so a language change
                // also renames the grid headers.
                posHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99568), StreamInvoker.DetachCommand(62401));
                AddinHelper.DetachCommand
                    (_flex, ConfigSettings.DetachCommand(99560), ConfigSettings.DetachCommand(99564), posHeader);
                AddinHelper.DetachCommand
                    (_flex, ConfigSettings.DetachCommand(99552), ConfigSettings.DetachCommand(99556), posHeader);

                coordHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99596), StreamInvoker.DetachCommand(154509));
                AddinHelper.DetachCommand
                    (_flex, ConfigSettings.DetachCommand(99588), ConfigSettings.DetachCommand(99592), coordHeader);
                AddinHelper.DetachCommand
                    (_flex, ConfigSettings.DetachCommand(99580), ConfigSettings.DetachCommand(99584), coordHeaderSet = coordHeader);
                AddinHelper.DetachCommand
                    (_flex, ConfigSettings.DetachCommand(99572), ConfigSettings.DetachCommand(99576), coordHeaderSet);

                statusHeader = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99616), StreamInvoker.DetachCommand(154526));
                AddinHelper.DetachCommand
                    (_flex, ConfigSettings.DetachCommand(99608), ConfigSettings.DetachCommand(99612), statusHeader);
                AddinHelper.DetachCommand
                    (_flex, ConfigSettings.DetachCommand(99600), ConfigSettings.DetachCommand(99604), statusHeader);
                // Ribbon item captions, using the same default strings InitializeComponent sets.
                SelectionCollection.DetachCommand(ribbonToggleButton1_7913, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99620), StreamInvoker.DetachCommand(83883)));
                SelectionCollection.DetachCommand(PickToolATCtable_7915, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99624), StreamInvoker.DetachCommand(155524)));
                SelectionCollection.DetachCommand(DropToolATCtable_7916, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99628), StreamInvoker.DetachCommand(155533)));
                SelectionCollection.DetachCommand(MeasureToolATCtable_7917, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99632), StreamInvoker.DetachCommand(109313)));
                SelectionCollection.DetachCommand(ChuckToggleATC_7918, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99636), StreamInvoker.DetachCommand(95932)));
                SelectionCollection.DetachCommand(ClearResults_7914, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99640), StreamInvoker.DetachCommand(40981)));
            }
            catch (Exception chx) { BitmapSet.SortXmlFile(chx, this, posHeader, coordHeader, coordHeaderSet, statusHeader); throw; }
        }

        /// <summary>
        /// Applies the chuck toggle's state. Two main-form flags are set, and the main form's Start
        /// and spindle controls and this form's pick, drop and measure items are switched through
        /// SelectionEditor. A matching chuck request is posted and waited on. Both branches touch
        /// the same seven members with different configured values.
        /// </summary>
        private void ChuckToggleATC_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The toggle is read here, so callers such as c1Button1_Click must set it before
                // calling.
                if (LineFactory.DetachCommand( ChuckToggleATC_7918))
                {
                    ResourceLoader.DetachCommand(Main.MainForm.MOchuckOpenClose2_5330, ConfigSettings.DetachCommand(99644) != 0);
                    ResourceLoader.DetachCommand(Main.MainForm.MOchuckOpenClose, ConfigSettings.DetachCommand(99648) != 0);
                    SelectionEditor.DetachCommand(Main.MainForm.Start_5303, ConfigSettings.DetachCommand(99652) != 0);
                    SelectionEditor.DetachCommand(Main.MainForm.MOspindleOnOff_4910, ConfigSettings.DetachCommand(99656) != 0);
                    SelectionEditor.DetachCommand(DropToolATCtable_7916, ConfigSettings.DetachCommand(99660) != 0);
                    SelectionEditor.DetachCommand(PickToolATCtable_7915, ConfigSettings.DetachCommand(99664) != 0);
                    SelectionEditor.DetachCommand(MeasureToolATCtable_7917, ConfigSettings.DetachCommand(99668) != 0);

                    // This branch's request string matches chuckButton1_Click; the other branch's
                    // matches chuckButton2_Click.
                    SE.IntReq = StreamInvoker.DetachCommand(107720);
                }
                else
                {
                    ResourceLoader.DetachCommand(Main.MainForm.MOchuckOpenClose2_5330, ConfigSettings.DetachCommand(99672) != 0);
                    ResourceLoader.DetachCommand(Main.MainForm.MOchuckOpenClose, ConfigSettings.DetachCommand(99676) != 0);
                    SelectionEditor.DetachCommand(Main.MainForm.Start_5303, ConfigSettings.DetachCommand(99680) != 0);
                    SelectionEditor.DetachCommand(Main.MainForm.MOspindleOnOff_4910, ConfigSettings.DetachCommand(99684) != 0);
                    SelectionEditor.DetachCommand(DropToolATCtable_7916, ConfigSettings.DetachCommand(99688) != 0);
                    SelectionEditor.DetachCommand(PickToolATCtable_7915, ConfigSettings.DetachCommand(99692) != 0);
                    SelectionEditor.DetachCommand(MeasureToolATCtable_7917, ConfigSettings.DetachCommand(99696) != 0);

                    SE.IntReq = StreamInvoker.DetachCommand(107747);
                }

                // FunctionTable runs on the main form before the request is sent.
                FunctionTable.SplitDisk(Main.MainForm, ConfigSettings.DetachCommand(99700));

                DeploymentConverter.DetachCommand();
                // An early return here just skips the end of the method; no state is rolled back.
                if (TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(99704), ConfigSettings.DetachCommand(99708)) > ConfigSettings.DetachCommand(99712)) return;
            }
            catch (Exception ex) { BitmapSet.SplitDisk(ex, this, sender, e); throw; }
        }

        /// <summary>
        /// Empties one configured column in every slot row of Main.ATCSettings._flex. The loop
        /// bound and step are the same kind as in ATCtable_Load's slot loop.
        /// </summary>
        private void ClearResultsColumn(object sender, System.EventArgs e)
		{
            int i = 0;
			try
			{
                i = ConfigSettings.DetachCommand(99716);
                while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(i), FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913))))
				{
					
                    // An empty string is written at row i plus an offset in a configured column.
                    // No other column changes.
                    AddinHelper.DetachCommand
                        (Main.ATCSettings._flex, i + ConfigSettings.DetachCommand(99720), ConfigSettings.DetachCommand(99724), "");
					
                    i += ConfigSettings.DetachCommand(99728);
                }
            }
            catch (Exception ex) { BitmapSet.ReplaceBuilder(ex, this, sender, e, i); throw; }
        }

        /// <summary>
        /// Wired to the form's KeyDown, so key presses here go to the main form's handling through
        /// DriveSet.
        /// </summary>
        private void ATCtable_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
            { 
                DriveSet.DetachCommand(Main.MainForm, sender, e);
			}
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}

		}

        /// <summary>
        /// Shared MouseEnter handler for the toggle, clear, measure and chuck items; it forwards to
        /// the main form through Stub.
        /// </summary>
        private void Button_MouseEnter(object sender, System.EventArgs e)
		{
			try
			{
                Stub.DetachCommand(Main.MainForm, sender, e);
			}
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}

		}

        /// <summary>
        /// Pick item only: before forwarding like Button_MouseEnter, it puts a translated hint in
        /// labelItem1 on bar3. The matching MouseLeave clears it.
        /// </summary>
        private void PickToolATCtable_MouseEnter(object sender, System.EventArgs e)
		{
			try
			{
                SelectionCollection.DetachCommand(labelItem1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99732), StreamInvoker.DetachCommand(155950)));
                Stub.DetachCommand(Main.MainForm, sender, e);

			}
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}

		}

        private void DropToolATCtable_MouseEnter(object sender, System.EventArgs e)
		{
			try
			{
                SelectionCollection.DetachCommand(labelItem1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(99736), StreamInvoker.DetachCommand(156035)));
                Stub.DetachCommand(Main.MainForm, sender, e);

			}
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}

		}

        /// <summary>
        /// Clears labelItem1 with an empty string. PickToolATCtable_MouseLeave does the same.
        /// </summary>
        private void DropToolATCtable_MouseLeave(object sender, System.EventArgs e)
		{
			try
			{
                SelectionCollection.DetachCommand(labelItem1, "");
            }
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}

		}

        private void PickToolATCtable_MouseLeave(object sender, System.EventArgs e)
		{
			try
			{
                SelectionCollection.DetachCommand(labelItem1, "");
            }
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}

		}

        /// <summary>
        /// Wired to the toggle's CheckedChanged event; it passes the toggle's state to
        /// ResourceAttribute on c1SuperTooltip1.
        /// </summary>
        private void ribbonToggleButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
                ResourceAttribute.DetachCommand(c1SuperTooltip1, LineFactory.DetachCommand(ribbonToggleButton1_7913));
			}
			catch(Exception ex) 
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

        /// <summary>
        /// Same loop and column as ClearResultsColumn, reached from the ClearResults ribbon item
        /// instead of c1Button3.
        /// </summary>
        private void ClearResults_Click(object sender, System.EventArgs e)
		{
            int i = 0;
			try
			{
                i = ConfigSettings.DetachCommand(99740);
                while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(i), FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913))))
                {

                    AddinHelper.DetachCommand
                        (Main.ATCSettings._flex, i + ConfigSettings.DetachCommand(99744), ConfigSettings.DetachCommand(99748), "");

                    i += ConfigSettings.DetachCommand(99752);
                }
            }
			catch(Exception ex) 
			{
				BitmapSet.ReplaceBuilder(ex, this, sender, e, i);
				throw;
			}
		}

        /// <summary>
        /// Resets Globals.HandleEscape to a configured value so an earlier escape does not stop the
        /// new pick. It then sets the requested slot from the grid and runs the same
        /// TextFileInvoker step as positionButton_Click before BuilderLoader.
        /// </summary>
        private void PickToolATCtable_Click(object sender, System.EventArgs e)
		{
			try
			{
                // This has to come before the calls below, because PickTool and similar code
                // return at once while HandleEscape is set.
                Globals.HandleEscape = ConfigSettings.DetachCommand(99756) != 0;
                SE.RequestedToolSlot = ConfigAdapter.DetachCommand(_flex)-ConfigSettings.DetachCommand(99760);

				// The move step runs before the pick step, so the order of these two calls
				// matters.
				TextFileInvoker.SplitDisk(this, sender, e);
				BuilderLoader.SplitDisk(this, sender, e);
			}
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}
		}
		
        /// <summary>
        /// Same as PickToolATCtable_Click, except that BitmapAdapter runs after the move step.
        /// </summary>
        private void DropToolATCtable_Click(object sender, System.EventArgs e)
		{
			try
			{
                Globals.HandleEscape = ConfigSettings.DetachCommand(99764) != 0;
                SE.RequestedToolSlot = ConfigAdapter.DetachCommand(_flex) - ConfigSettings.DetachCommand(99768);

				TextFileInvoker.SplitDisk(this, sender, e);
                BitmapAdapter.SplitDisk(this, sender, e);
			}
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}
		}

        /// <summary>
        /// Resets the escape flag and sets the requested slot as the pick and drop handlers do,
        /// then makes the same two calls as GotoToolTesterAndMeasure with a configured mode.
        /// </summary>
        private void MeasureToolATCtable_Click(object sender, System.EventArgs e)
		{
			try
			{
                Globals.HandleEscape = ConfigSettings.DetachCommand(99772) != 0;
                SE.RequestedToolSlot = ConfigAdapter.DetachCommand(_flex) - ConfigSettings.DetachCommand(99776);

				FileSettings.DetachCommand(Main.GMachineSettings, sender, e);
                OutlineStack.DetachCommand(Main.GMachineSettings, sender, e, ConfigSettings.DetachCommand(99780) != 0);
			}
			catch(Exception chx) 
			{
				BitmapSet.SplitDisk(chx, this, sender, e);
				throw;
			}
		}

        /// <summary>
        /// Fits the grid's height to its rows, so every slot row shows without scrolling. Called
        /// once the slot rows have been written.
        /// </summary>
        public void Set_Grid_Height(object sender, System.EventArgs e, string PreFix)
        {
            int height = 0;
            try
            {
                // Example: 12 rows of default size 20 give 240. If Height is 250 and
                // ClientSize.Height is 246, the border takes 4 and the new Height is 244.
                height = _flex.Rows.Count * _flex.Rows.DefaultSize;
                _flex.Height = height + _flex.Height - _flex.ClientSize.Height;
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, sender, e, PreFix, height);
                throw;
            }
        }

        /// <summary>
        /// While the tool changer is active its table is not confirmed again, so the OK button is
        /// off until UIenableAfterATCdisable.
        /// </summary>
        public void UIdisableForATC()
        {
            try
            {
                c1Button1.Enabled = false;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Undoes UIdisableForATC once the tool changer is switched off.
        /// </summary>
        public void UIenableAfterATCdisable()
        {
            try
            {
                c1Button1.Enabled = true;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        /// <summary>
        /// The text colour of the grid, its header cells included. The main form gives its message
        /// boxes the same colour.
        /// </summary>
        public Color FlexGridHeaderForeColor
        {
            get { return _flex.ForeColor; }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			
			// Standard dispose pattern. Components are released only on the disposing path, and
			// base.Dispose runs in both cases.
			try
			{
				if(disposing)
				{
					if (components != null)
					{
						DomainSet.DetachCommand(components);
					}
				}
				
				base.Dispose(disposing);
			}
			catch(Exception ex) 
			{
				BitmapSet.RemoveDrive(ex, this, disposing);
				throw;
			}
		}

        /// <summary>
        /// Creates every control, then configures the NumericUpDowns, grid, combo, numeric edit,
        /// buttons, labels, text boxes, status bar and bar3. It wires each event handler this class
        /// defines and adds the controls to the form. The same eight components are passed to
        /// DockingPaneEventArgs before configuration and to EmulatorStream at the end, and the form
        /// is bracketed by ImageSite and SymbolEditor. A new component of that kind belongs in both
        /// lists. The ribbon items go into c1StatusBar1 as one array; the catch reports the partly
        /// built arrays and resources.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = null;
            int[] nrColWidthValue = null, posColWidthValue = null, numIncrement = null, numValue = null;
            DevComponents.DotNetBar.BaseItem[] statusBarItems = null, bar3Items = null;
			try
			{
                components = ConnectionStream.DetachCommand();
                resources = FunctionToken.DetachCommand(ComponentSite.DetachCommand(typeof(ATCtable).TypeHandle));
				this.c1SuperTooltip1 = IconEditor.DetachCommand(components);
				this.NrColWidth = WindowStream.DetachCommand();
				this.PosColWidth = WindowStream.DetachCommand();
				this.importATC = NetworkService.DetachCommand();
				this._flex = ToolboxScope.DetachCommand();
				this._cmb = ControlStack.DetachCommand();
				this._num = ProcessAttribute.DetachCommand();
				this.commandHolder1 = TextFileHelper.DetachCommand();
				this.c1Button1 = SolutionInfo.DetachCommand();
				this.c1Button2 = SolutionInfo.DetachCommand();
				this.positionButton = SolutionInfo.DetachCommand();
				this.pickButton = SolutionInfo.DetachCommand();
				this.dropButton = SolutionInfo.DetachCommand();
				this.c1Button3 = SolutionInfo.DetachCommand();
				this.label1 = PluginType.DetachCommand();
				this.label2 = PluginType.DetachCommand();
                this.measureButton = SolutionInfo.DetachCommand();
				this.textBox1 = BitmapFactory.DetachCommand();
				this.label3 = PluginType.DetachCommand();
				this.label4 = PluginType.DetachCommand();
				this.textBox2 = BitmapFactory.DetachCommand();
				this.label5 = PluginType.DetachCommand();
				this.textBox3 = BitmapFactory.DetachCommand();
				this.textBox4 = BitmapFactory.DetachCommand();
                this.chuckButton1 = SolutionInfo.DetachCommand();
                this.chuckButton2 = SolutionInfo.DetachCommand();
				this.c1StatusBar1 = LineProvider.DetachCommand();
				this.ribbonToggleButton1_7913 = PackageSet.DetachCommand();
				this.ClearResults_7914 = PackageSet.DetachCommand();
				this.PickToolATCtable_7915 = PackageSet.DetachCommand();
				this.DropToolATCtable_7916 = PackageSet.DetachCommand();
				this.MeasureToolATCtable_7917 = PackageSet.DetachCommand();
				this.ChuckToggleATC_7918 = PackageSet.DetachCommand();
				this.bar3 = LineProvider.DetachCommand();
				this.labelItem1 = ConnectionOptions.DetachCommand();
				this.superTooltip3 = StubScope.DetachCommand();
				this.flexTextBox1 = DiskConverter.DetachCommand();
				DockingPaneEventArgs.DetachCommand(this.NrColWidth);
				DockingPaneEventArgs.DetachCommand(this.PosColWidth);
				DockingPaneEventArgs.DetachCommand(this._flex);
				DockingPaneEventArgs.DetachCommand(this._cmb);
				DockingPaneEventArgs.DetachCommand(this._num);
				DockingPaneEventArgs.DetachCommand(this.commandHolder1);
				DockingPaneEventArgs.DetachCommand(this.c1StatusBar1);
				DockingPaneEventArgs.DetachCommand(this.bar3);
				ImageSite.DetachCommand(this);
                ResourceAttribute.DetachCommand(c1SuperTooltip1, ConfigSettings.DetachCommand(99784) != 0);
                ProjectLayout.DetachCommand(c1SuperTooltip1, ConfigSettings.DetachCommand(99788));
                OptionsAttribute.DetachCommand(c1SuperTooltip1, Database.DetachCommand(StreamInvoker.DetachCommand(12651), ConfigSettings.btr(99792)));
                StoreType.DetachCommand(c1SuperTooltip1, ConfigSettings.DetachCommand(99796) != 0);
				LineSite.DetachCommand(NrColWidth, 
					GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(99800), 
					(FontStyle) ConfigSettings.DetachCommand(99804),
					(GraphicsUnit) ConfigSettings.DetachCommand(99808),
					(byte) ConfigSettings.DetachCommand(99812)));
				PageSettings.DetachCommand(NrColWidth, DialogQueue.DetachCommand());
				MenuSettings.DetachCommand(NrColWidth, new System.Drawing.Point(ConfigSettings.DetachCommand(99816), ConfigSettings.DetachCommand(99820)));
                nrColWidthValue = new int[ConfigSettings.DetachCommand(99824)];
                nrColWidthValue[ConfigSettings.DetachCommand(99828)] = ConfigSettings.DetachCommand(99832);
                PcitureSerializer.DetachCommand(NrColWidth, new decimal(nrColWidthValue));
				PackageAttribute.DetachCommand(NrColWidth, StreamInvoker.DetachCommand(50908));
				StubList.DetachCommand(NrColWidth, new System.Drawing.Size(ConfigSettings.DetachCommand(99836), ConfigSettings.DetachCommand(99840)));
                ViewDesigner.DetachCommand(NrColWidth, ConfigSettings.DetachCommand(99844));
                FunctionStream.DetachCommand(NrColWidth, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(99848));
				LineSite.DetachCommand(PosColWidth, 
					GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(99852), 
					(FontStyle) ConfigSettings.DetachCommand(99856),
					(GraphicsUnit) ConfigSettings.DetachCommand(99860),
					(byte) ConfigSettings.DetachCommand(99864)));
				PageSettings.DetachCommand(PosColWidth, DialogQueue.DetachCommand());
				MenuSettings.DetachCommand(PosColWidth, new System.Drawing.Point(ConfigSettings.DetachCommand(99868), ConfigSettings.DetachCommand(99872)));
				posColWidthValue = new int[ConfigSettings.DetachCommand(99876)];
				posColWidthValue[ConfigSettings.DetachCommand(99880)] = ConfigSettings.DetachCommand(99884);
                PcitureSerializer.DetachCommand(PosColWidth, new decimal(posColWidthValue));
				PackageAttribute.DetachCommand(PosColWidth, StreamInvoker.DetachCommand(40743));
				StubList.DetachCommand(PosColWidth, new System.Drawing.Size(ConfigSettings.DetachCommand(99888), ConfigSettings.DetachCommand(99892)));
                ViewDesigner.DetachCommand(PosColWidth, ConfigSettings.DetachCommand(99896));
                FunctionStream.DetachCommand(PosColWidth, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(99900));
				SelectionOptions.DetachCommand(importATC, StreamInvoker.DetachCommand(36300));
                DialogHelper.DetachCommand(_flex, (C1.Win.C1FlexGrid.AllowDraggingEnum)ConfigSettings.DetachCommand(99904));
                PcitureHelper.DetachCommand(_flex, (C1.Win.C1FlexGrid.AllowMergingEnum)ConfigSettings.DetachCommand(99908));
                ContextInfo.DetachCommand(_flex, (C1.Win.C1FlexGrid.AllowMergingEnum)ConfigSettings.DetachCommand(99912));
                SelectionAttribute.DetachCommand(_flex, (C1.Win.C1FlexGrid.AllowResizingEnum)ConfigSettings.DetachCommand(99916));
                ActionLayout.DetachCommand(_flex, (C1.Win.C1FlexGrid.AllowSortingEnum)ConfigSettings.DetachCommand(99920));
                BitmapSite.DetachCommand(_flex, (C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)ConfigSettings.DetachCommand(99924));
                RegistrySettings.DetachCommand(_flex, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(37279)));
                GroupOptions.DetachCommand(_flex, (System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(99928));
                PageList.DetachCommand(_flex, (C1.Win.C1FlexGrid.DrawModeEnum)ConfigSettings.DetachCommand(99932));
                OutlineSet.DetachCommand(_flex, ConfigSettings.DetachCommand(99936) != 0);
				LineSite.DetachCommand(_flex, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(99940),
					(FontStyle) ConfigSettings.DetachCommand(99944),
					(GraphicsUnit) ConfigSettings.DetachCommand(99948),
					(byte) ConfigSettings.DetachCommand(99952)));
				PageSettings.DetachCommand(_flex, Component.DetachCommand());
                FormResolver.DetachCommand(_flex, (C1.Win.C1FlexGrid.KeyActionEnum)ConfigSettings.DetachCommand(99956));
				MenuSettings.DetachCommand(_flex, new System.Drawing.Point(ConfigSettings.DetachCommand(99960),ConfigSettings.DetachCommand(99964)));
				PackageAttribute.DetachCommand(_flex, StreamInvoker.DetachCommand(37312));
				MenuItemInfo.DetachCommand(_flex, StreamInvoker.DetachCommand(37323));

				EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(99968));
				EmulatorSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(99972));
				SolutionSet.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(99976));
				EmulatorTree.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(99980));
                VectorEventArgs.DetachCommand(_flex, (C1.Win.C1FlexGrid.SelectionModeEnum)ConfigSettings.DetachCommand(99984));
                FunctionLayout.DetachCommand(_flex, (C1.Win.C1FlexGrid.ShowSortPositionEnum)ConfigSettings.DetachCommand(99988));
                PcitureSite.DetachCommand(_flex, (C1.Win.C1FlexGrid.ShowThemedHeadersEnum)ConfigSettings.DetachCommand(99992));
                StubList.DetachCommand(_flex, new System.Drawing.Size(ConfigSettings.DetachCommand(99996), ConfigSettings.DetachCommand(100000)));
                DialogInvoker.DetachCommand(_flex, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(37364)));
                ViewDesigner.DetachCommand(_flex, ConfigSettings.DetachCommand(100004));
                PcitureInfo.DetachCommand(_flex, (C1.Win.C1FlexGrid.VisualStyle)ConfigSettings.DetachCommand(100008));
                _flex.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flex_AfterEdit);
                ProjectSite.DetachCommand(_flex, new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(_flex_OwnerDrawCell));
                AddinTable.DetachCommand(_flex, new System.Windows.Forms.MouseEventHandler(_flex_MouseDown));
                BuilderProvider.DetachCommand(_flex, new System.Windows.Forms.MouseEventHandler(_flex_MouseMove));
                ToolbarOptions.DetachCommand(_cmb, (char)ConfigSettings.DetachCommand(100012));
                DiskStream.DetachCommand(_cmb, "");
                ContextScope.DetachCommand(_cmb, (System.Windows.Forms.CharacterCasing)ConfigSettings.DetachCommand(100016));
                PaneQueue.DetachCommand(_cmb, (C1.Win.C1List.DataModeEnum)ConfigSettings.DetachCommand(100020));
                ActionToken.DetachCommand(_cmb, System.Drawing.Color.Empty);
				ClientInfo.DetachCommand(_cmb, ViewContext.DetachCommand());
				MethodProvider.DetachCommand(_cmb, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(100024),
					(FontStyle) ConfigSettings.DetachCommand(100028),
					(GraphicsUnit) ConfigSettings.DetachCommand(100032),
					(byte) ConfigSettings.DetachCommand(100036)));
				PluginList.DetachCommand(_cmb, PathSite.DetachCommand());
				ProcessSettings.DetachCommand(SelectionType.DetachCommand(_cmb), (System.Drawing.Image) EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(63403)));
				MenuSettings.DetachCommand(_cmb, new System.Drawing.Point(ConfigSettings.DetachCommand(100040),ConfigSettings.DetachCommand(100044)));
				IconInvoker.DetachCommand(_cmb, ConfigSettings.DetachCommand(100048));
                ConfigList.DetachCommand(_cmb, (short)ConfigSettings.DetachCommand(100052));
				BitmapSettings.DetachCommand(_cmb, ConfigSettings.DetachCommand(100056));
				ComponentConverter.DetachCommand(_cmb, DomainLoader.DetachCommand());
				PackageAttribute.DetachCommand(_cmb, StreamInvoker.DetachCommand(63430));
				LineManager.DetachCommand(SolutionStack.DetachCommand(_cmb), (C1.Win.C1List.LineStyleEnum)ConfigSettings.DetachCommand(100060));
				EmulatorFactory.DetachCommand(_cmb, ControlStream.DetachCommand());
				StubList.DetachCommand(_cmb, new System.Drawing.Size(ConfigSettings.DetachCommand(100064), ConfigSettings.DetachCommand(100068)));
                ViewDesigner.DetachCommand(_cmb, ConfigSettings.DetachCommand(100072));
                Method.DetachCommand(_cmb, StreamInvoker.DetachCommand(18775));
                ContextContext.DetachCommand(_cmb, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(63443)));
                ActionType.DetachCommand(_num, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(100076), ConfigSettings.DetachCommand(100080), ConfigSettings.DetachCommand(100084)));
                DriveScope.DetachCommand(_num, (System.Windows.Forms.BorderStyle)ConfigSettings.DetachCommand(100088));
				DomainType.DetachCommand(ProcessAdapter.DetachCommand(_num), MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(100092), ConfigSettings.DetachCommand(100096), ConfigSettings.DetachCommand(100100)));
                BookmarkSettings.DetachCommand(ProcessAdapter.DetachCommand(_num), (C1.Win.C1Input.VisualStyle)ConfigSettings.DetachCommand(100104));
                numIncrement = new int[ConfigSettings.DetachCommand(100108)];
                numIncrement[ConfigSettings.DetachCommand(100112)] = ConfigSettings.DetachCommand(100116);
                numIncrement[ConfigSettings.DetachCommand(100120)] = ConfigSettings.DetachCommand(100124);
                QueueSite.DetachCommand(_num, new decimal(numIncrement));
				MenuSettings.DetachCommand(_num, new System.Drawing.Point(ConfigSettings.DetachCommand(100128), ConfigSettings.DetachCommand(100132)));
				PackageAttribute.DetachCommand(_num, StreamInvoker.DetachCommand(63472));
				WindowInfo.DetachCommand(_num, StreamInvoker.DetachCommand(26713));
				StubList.DetachCommand(_num, new System.Drawing.Size(ConfigSettings.DetachCommand(100136), ConfigSettings.DetachCommand(100140)));
                ViewDesigner.DetachCommand(_num, ConfigSettings.DetachCommand(100144));
				RegistryContext.DetachCommand(_num, null);
				numValue = new int[ConfigSettings.DetachCommand(100148)];
                XmlFileInfo.DetachCommand(_num, new decimal(numValue));
                StubSite.DetachCommand(_num, (C1.Win.C1Input.DropDownControlButtonFlags)ConfigSettings.DetachCommand(100152));
                ViewList.DetachCommand(commandHolder1, this);
                PartitionScope.DetachCommand(c1Button1, (System.Windows.Forms.DialogResult)ConfigSettings.DetachCommand(100156));
				MenuSettings.DetachCommand(c1Button1, new System.Drawing.Point(ConfigSettings.DetachCommand(100160),ConfigSettings.DetachCommand(100164)));
				PackageAttribute.DetachCommand(c1Button1, StreamInvoker.DetachCommand(12743));
				StubList.DetachCommand(c1Button1, new System.Drawing.Size(ConfigSettings.DetachCommand(100168), ConfigSettings.DetachCommand(100172)));
                ViewDesigner.DetachCommand(c1Button1, ConfigSettings.DetachCommand(100176));
                Method.DetachCommand(c1Button1, StreamInvoker.DetachCommand(1394));
                PackageType.DetachCommand(c1Button1, ConfigSettings.DetachCommand(100180) != 0);
                StreamInfo.DetachCommand(c1Button1, new System.EventHandler(c1Button1_Click));
				MenuSettings.DetachCommand(c1Button2, new System.Drawing.Point(ConfigSettings.DetachCommand(100184),ConfigSettings.DetachCommand(100188)));
				PackageAttribute.DetachCommand(c1Button2, StreamInvoker.DetachCommand(12791));
				StubList.DetachCommand(c1Button2, new System.Drawing.Size(ConfigSettings.DetachCommand(100192), ConfigSettings.DetachCommand(100196)));
                ViewDesigner.DetachCommand(c1Button2, ConfigSettings.DetachCommand(100200));
                Method.DetachCommand(c1Button2, StreamInvoker.DetachCommand(3038));
                PackageType.DetachCommand(c1Button2, ConfigSettings.DetachCommand(100204) != 0);
                StreamInfo.DetachCommand(c1Button2, new System.EventHandler(c1Button2_Click));
				MenuSettings.DetachCommand(positionButton, new System.Drawing.Point(ConfigSettings.DetachCommand(100208),ConfigSettings.DetachCommand(100212)));
				PackageAttribute.DetachCommand(positionButton, StreamInvoker.DetachCommand(50258));
				StubList.DetachCommand(positionButton, new System.Drawing.Size(ConfigSettings.DetachCommand(100216), ConfigSettings.DetachCommand(100220)));
                ViewDesigner.DetachCommand(positionButton, ConfigSettings.DetachCommand(100224));
                Method.DetachCommand(positionButton, StreamInvoker.DetachCommand(155507));
                PackageType.DetachCommand(positionButton, ConfigSettings.DetachCommand(100228) != 0);
                StreamInfo.DetachCommand(positionButton, new System.EventHandler(positionButton_Click));
				MenuSettings.DetachCommand(pickButton, new System.Drawing.Point(ConfigSettings.DetachCommand(100232),ConfigSettings.DetachCommand(100236)));
				PackageAttribute.DetachCommand(pickButton, StreamInvoker.DetachCommand(49765));
				StubList.DetachCommand(pickButton, new System.Drawing.Size(ConfigSettings.DetachCommand(100240), ConfigSettings.DetachCommand(100244)));
                ViewDesigner.DetachCommand(pickButton, ConfigSettings.DetachCommand(100248));
                Method.DetachCommand(pickButton, StreamInvoker.DetachCommand(155524));
                PackageType.DetachCommand(pickButton, ConfigSettings.DetachCommand(100252) != 0);
                StreamInfo.DetachCommand(pickButton, new System.EventHandler(PickTool));
				MenuSettings.DetachCommand(dropButton, new System.Drawing.Point(ConfigSettings.DetachCommand(100256),ConfigSettings.DetachCommand(100260)));
				PackageAttribute.DetachCommand(dropButton, StreamInvoker.DetachCommand(56024));
				StubList.DetachCommand(dropButton, new System.Drawing.Size(ConfigSettings.DetachCommand(100264), ConfigSettings.DetachCommand(100268)));
                ViewDesigner.DetachCommand(dropButton, ConfigSettings.DetachCommand(100272));
                Method.DetachCommand(dropButton, StreamInvoker.DetachCommand(155533));
                PackageType.DetachCommand(dropButton, ConfigSettings.DetachCommand(100276) != 0);
                StreamInfo.DetachCommand(dropButton, new System.EventHandler(DropTool));
				MenuSettings.DetachCommand(c1Button3, new System.Drawing.Point(ConfigSettings.DetachCommand(100280),ConfigSettings.DetachCommand(100284)));
				PackageAttribute.DetachCommand(c1Button3, StreamInvoker.DetachCommand(49746));
				StubList.DetachCommand(c1Button3, new System.Drawing.Size(ConfigSettings.DetachCommand(100288), ConfigSettings.DetachCommand(100292)));
                ViewDesigner.DetachCommand(c1Button3, ConfigSettings.DetachCommand(100296));
                Method.DetachCommand(c1Button3, StreamInvoker.DetachCommand(155542));
                PackageType.DetachCommand(c1Button3, ConfigSettings.DetachCommand(100300) != 0);
                StreamInfo.DetachCommand(c1Button3, new System.EventHandler(ClearResultsColumn));
                DialogSettings.DetachCommand(label1, ConfigSettings.DetachCommand(100304) != 0);
				MenuSettings.DetachCommand(label1, new System.Drawing.Point(ConfigSettings.DetachCommand(100308),ConfigSettings.DetachCommand(100312)));
				PackageAttribute.DetachCommand(label1, StreamInvoker.DetachCommand(26700));
				StubList.DetachCommand(label1, new System.Drawing.Size(ConfigSettings.DetachCommand(100316), ConfigSettings.DetachCommand(100320)));
                ViewDesigner.DetachCommand(label1, ConfigSettings.DetachCommand(100324));
                Method.DetachCommand(label1, StreamInvoker.DetachCommand(155555));
                DialogSettings.DetachCommand(label2, ConfigSettings.DetachCommand(100328) != 0);
				MenuSettings.DetachCommand(label2, new System.Drawing.Point(ConfigSettings.DetachCommand(100332),ConfigSettings.DetachCommand(100336)));
				PackageAttribute.DetachCommand(label2, StreamInvoker.DetachCommand(39641));
				StubList.DetachCommand(label2, new System.Drawing.Size(ConfigSettings.DetachCommand(100340), ConfigSettings.DetachCommand(100344)));
                ViewDesigner.DetachCommand(label2, ConfigSettings.DetachCommand(100348));
                Method.DetachCommand(label2, StreamInvoker.DetachCommand(155570));
                MenuSettings.DetachCommand(measureButton, new System.Drawing.Point(ConfigSettings.DetachCommand(100352),ConfigSettings.DetachCommand(100356)));
				PackageAttribute.DetachCommand(measureButton, StreamInvoker.DetachCommand(49544));
				StubList.DetachCommand(measureButton, new System.Drawing.Size(ConfigSettings.DetachCommand(100360), ConfigSettings.DetachCommand(100364)));
                ViewDesigner.DetachCommand(measureButton, ConfigSettings.DetachCommand(100368));
                Method.DetachCommand(measureButton, StreamInvoker.DetachCommand(109313));
                PackageType.DetachCommand(measureButton, ConfigSettings.DetachCommand(100372) != 0);
                StreamInfo.DetachCommand(measureButton, new System.EventHandler(measureButton_Click));
				MenuSettings.DetachCommand(textBox1, new System.Drawing.Point(ConfigSettings.DetachCommand(100376),ConfigSettings.DetachCommand(100380)));
				PackageAttribute.DetachCommand(textBox1, StreamInvoker.DetachCommand(50163));
				StubList.DetachCommand(textBox1, new System.Drawing.Size(ConfigSettings.DetachCommand(100384), ConfigSettings.DetachCommand(100388)));
                ViewDesigner.DetachCommand(textBox1, ConfigSettings.DetachCommand(100392));
                DialogSettings.DetachCommand(label3, ConfigSettings.DetachCommand(100396) != 0);
				MenuSettings.DetachCommand(label3, new System.Drawing.Point(ConfigSettings.DetachCommand(100400),ConfigSettings.DetachCommand(100404)));
				PackageAttribute.DetachCommand(label3, StreamInvoker.DetachCommand(39613));
				StubList.DetachCommand(label3, new System.Drawing.Size(ConfigSettings.DetachCommand(100408), ConfigSettings.DetachCommand(100412)));
                ViewDesigner.DetachCommand(label3, ConfigSettings.DetachCommand(100416));
                Method.DetachCommand(label3, StreamInvoker.DetachCommand(21745));
                DialogSettings.DetachCommand(label4, ConfigSettings.DetachCommand(100420) != 0);
				MenuSettings.DetachCommand(label4, new System.Drawing.Point(ConfigSettings.DetachCommand(100424),ConfigSettings.DetachCommand(100428)));
				PackageAttribute.DetachCommand(label4, StreamInvoker.DetachCommand(39541));
				StubList.DetachCommand(label4, new System.Drawing.Size(ConfigSettings.DetachCommand(100432), ConfigSettings.DetachCommand(100436)));
                ViewDesigner.DetachCommand(label4, ConfigSettings.DetachCommand(100440));
                Method.DetachCommand(label4, StreamInvoker.DetachCommand(21775));
                MenuSettings.DetachCommand(textBox2, new System.Drawing.Point(ConfigSettings.DetachCommand(100444),ConfigSettings.DetachCommand(100448)));
				PackageAttribute.DetachCommand(textBox2, StreamInvoker.DetachCommand(39697));
				StubList.DetachCommand(textBox2, new System.Drawing.Size(ConfigSettings.DetachCommand(100452), ConfigSettings.DetachCommand(100456)));
                ViewDesigner.DetachCommand(textBox2, ConfigSettings.DetachCommand(100460));
                DialogSettings.DetachCommand(label5, ConfigSettings.DetachCommand(100464) != 0);
				MenuSettings.DetachCommand(label5, new System.Drawing.Point(ConfigSettings.DetachCommand(100468),ConfigSettings.DetachCommand(100472)));
				PackageAttribute.DetachCommand(label5, StreamInvoker.DetachCommand(40506));
				StubList.DetachCommand(label5, new System.Drawing.Size(ConfigSettings.DetachCommand(100476), ConfigSettings.DetachCommand(100480)));
                ViewDesigner.DetachCommand(label5, ConfigSettings.DetachCommand(100484));
                Method.DetachCommand(label5, StreamInvoker.DetachCommand(156124));
                MenuSettings.DetachCommand(textBox3, new System.Drawing.Point(ConfigSettings.DetachCommand(100488),ConfigSettings.DetachCommand(100492)));
				PackageAttribute.DetachCommand(textBox3, StreamInvoker.DetachCommand(41128));
				StubList.DetachCommand(textBox3, new System.Drawing.Size(ConfigSettings.DetachCommand(100496), ConfigSettings.DetachCommand(100500)));
                ViewDesigner.DetachCommand(textBox3, ConfigSettings.DetachCommand(100504));
                MenuSettings.DetachCommand(textBox4, new System.Drawing.Point(ConfigSettings.DetachCommand(100508),ConfigSettings.DetachCommand(100512)));
				PackageAttribute.DetachCommand(textBox4, StreamInvoker.DetachCommand(156145));
				StubList.DetachCommand(textBox4, new System.Drawing.Size(ConfigSettings.DetachCommand(100516), ConfigSettings.DetachCommand(100520)));
                ViewDesigner.DetachCommand(textBox4, ConfigSettings.DetachCommand(100524));
                MenuSettings.DetachCommand(chuckButton1, new System.Drawing.Point(ConfigSettings.DetachCommand(100528),ConfigSettings.DetachCommand(100532)));
				PackageAttribute.DetachCommand(chuckButton1, StreamInvoker.DetachCommand(49563));
				StubList.DetachCommand(chuckButton1, new System.Drawing.Size(ConfigSettings.DetachCommand(100536), ConfigSettings.DetachCommand(100540)));
                ViewDesigner.DetachCommand(chuckButton1, ConfigSettings.DetachCommand(100544));
                Method.DetachCommand(chuckButton1, StreamInvoker.DetachCommand(155589));
                PackageType.DetachCommand(chuckButton1, ConfigSettings.DetachCommand(100548) != 0);
                StreamInfo.DetachCommand(chuckButton1, new System.EventHandler(chuckButton1_Click));
				MenuSettings.DetachCommand(chuckButton2, new System.Drawing.Point(ConfigSettings.DetachCommand(100552),ConfigSettings.DetachCommand(100556)));
				PackageAttribute.DetachCommand(chuckButton2, StreamInvoker.DetachCommand(49525));
				StubList.DetachCommand(chuckButton2, new System.Drawing.Size(ConfigSettings.DetachCommand(100560), ConfigSettings.DetachCommand(100564)));
                ViewDesigner.DetachCommand(chuckButton2, ConfigSettings.DetachCommand(100568));
                Method.DetachCommand(chuckButton2, StreamInvoker.DetachCommand(155598));
                PackageType.DetachCommand(chuckButton2, ConfigSettings.DetachCommand(100572) != 0);
                StreamInfo.DetachCommand(chuckButton2, new System.EventHandler(chuckButton2_Click));
                ConditionToken.DetachCommand(c1StatusBar1, ConfigSettings.DetachCommand(100576) != 0);
                GroupOptions.DetachCommand(c1StatusBar1, (System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(100580));
				LineSite.DetachCommand(c1StatusBar1, Database.DetachCommand(StreamInvoker.DetachCommand(27036), ConfigSettings.btr(100584)));
				DevComponents.DotNetBar.SubItemsCollection statusBarSubItems = ClientType.DetachCommand(c1StatusBar1);
				statusBarItems = new DevComponents.DotNetBar.BaseItem[ConfigSettings.DetachCommand(100588)];
				statusBarItems[ConfigSettings.DetachCommand(100592)] = this.ribbonToggleButton1_7913;
				statusBarItems[ConfigSettings.DetachCommand(100596)] = this.ClearResults_7914;
				statusBarItems[ConfigSettings.DetachCommand(100600)] = this.PickToolATCtable_7915;
				statusBarItems[ConfigSettings.DetachCommand(100604)] = this.DropToolATCtable_7916;
				statusBarItems[ConfigSettings.DetachCommand(100608)] = this.MeasureToolATCtable_7917;
				statusBarItems[ConfigSettings.DetachCommand(100612)] = this.ChuckToggleATC_7918;
				MethodInfoAdapter.DetachCommand(statusBarSubItems, statusBarItems);
				BuilderQueue.DetachCommand(c1StatusBar1, new System.Drawing.Point(ConfigSettings.DetachCommand(100616), ConfigSettings.DetachCommand(100620)));
				ActivatorDictionary.DetachCommand(c1StatusBar1, new System.Drawing.Size(ConfigSettings.DetachCommand(100624), ConfigSettings.DetachCommand(100628)));
				ActivityProvider.DetachCommand(c1StatusBar1, StreamInvoker.DetachCommand(36331));
				DeploymentAttribute.DetachCommand(c1StatusBar1, new System.Drawing.Size(ConfigSettings.DetachCommand(100632), ConfigSettings.DetachCommand(100636)));
                MenuStack.DetachCommand(c1StatusBar1, ConfigSettings.DetachCommand(100640) != 0);
                XmlFileSite.DetachCommand(c1StatusBar1, (DevComponents.DotNetBar.eDotNetBarStyle)ConfigSettings.DetachCommand(100644));
                SymbolSite.DetachCommand(c1StatusBar1, ConfigSettings.DetachCommand(100648));
                NetworkOptions.DetachCommand(c1StatusBar1, ConfigSettings.DetachCommand(100652) != 0);
                Method.DetachCommand(c1StatusBar1, StreamInvoker.DetachCommand(92647));
                ContextService.DetachCommand(ribbonToggleButton1_7913, ConfigSettings.DetachCommand(100656) != 0);
				ToolboxStack.DetachCommand(ribbonToggleButton1_7913, DeviceDesigner.DetachCommand());
                ToolboxType.DetachCommand(ribbonToggleButton1_7913, (DevComponents.DotNetBar.eImagePosition)ConfigSettings.DetachCommand(100660));
				ContextList.DetachCommand(ribbonToggleButton1_7913, StreamInvoker.DetachCommand(156162));
                SelectionCollection.DetachCommand(ribbonToggleButton1_7913, StreamInvoker.DetachCommand(83883));
                TextFile.DetachCommand(ribbonToggleButton1_7913, new System.EventHandler(ribbonToggleButton1_CheckedChanged));
                SelectionProvider.DetachCommand(ribbonToggleButton1_7913, new System.EventHandler(Button_MouseEnter));
				ToolboxStack.DetachCommand(ClearResults_7914, FileHelper.DetachCommand());
                ToolboxType.DetachCommand(ClearResults_7914, (DevComponents.DotNetBar.eImagePosition)ConfigSettings.DetachCommand(100664));
				ContextList.DetachCommand(ClearResults_7914, StreamInvoker.DetachCommand(156211));
                SelectionCollection.DetachCommand(ClearResults_7914, StreamInvoker.DetachCommand(40981));
                FormList.DetachCommand(ClearResults_7914, new System.EventHandler(ClearResults_Click));
                SelectionProvider.DetachCommand(ClearResults_7914, new System.EventHandler(Button_MouseEnter));
				ToolboxStack.DetachCommand(PickToolATCtable_7915, EmulatorType.DetachCommand());
                ToolboxType.DetachCommand(PickToolATCtable_7915, (DevComponents.DotNetBar.eImagePosition)ConfigSettings.DetachCommand(100668));
                ActionHelper.DetachCommand(PickToolATCtable_7915, (DevComponents.DotNetBar.eItemAlignment)ConfigSettings.DetachCommand(100672));
				ContextList.DetachCommand(PickToolATCtable_7915, StreamInvoker.DetachCommand(156246));
                SelectionCollection.DetachCommand(PickToolATCtable_7915, StreamInvoker.DetachCommand(155524));
                FormList.DetachCommand(PickToolATCtable_7915, new System.EventHandler(PickToolATCtable_Click));
                SelectionProvider.DetachCommand(PickToolATCtable_7915, new System.EventHandler(PickToolATCtable_MouseEnter));
                MemoryOptions.DetachCommand(PickToolATCtable_7915, new System.EventHandler(PickToolATCtable_MouseLeave));
				ToolboxStack.DetachCommand(DropToolATCtable_7916, DeviceLoader.DetachCommand());
                ToolboxType.DetachCommand(DropToolATCtable_7916, (DevComponents.DotNetBar.eImagePosition)ConfigSettings.DetachCommand(100676));
                ActionHelper.DetachCommand(DropToolATCtable_7916, (DevComponents.DotNetBar.eItemAlignment)ConfigSettings.DetachCommand(100680));
				ContextList.DetachCommand(DropToolATCtable_7916, StreamInvoker.DetachCommand(156289));
                SelectionCollection.DetachCommand(DropToolATCtable_7916, StreamInvoker.DetachCommand(155533));
                FormList.DetachCommand(DropToolATCtable_7916, new System.EventHandler(DropToolATCtable_Click));
                SelectionProvider.DetachCommand(DropToolATCtable_7916, new System.EventHandler(DropToolATCtable_MouseEnter));
                MemoryOptions.DetachCommand(DropToolATCtable_7916, new System.EventHandler(DropToolATCtable_MouseLeave));
				ToolboxStack.DetachCommand(MeasureToolATCtable_7917, MenuItemProvider.DetachCommand());
                ToolboxType.DetachCommand(MeasureToolATCtable_7917, (DevComponents.DotNetBar.eImagePosition)ConfigSettings.DetachCommand(100684));
                ActionHelper.DetachCommand(MeasureToolATCtable_7917, (DevComponents.DotNetBar.eItemAlignment)ConfigSettings.DetachCommand(100688));
				ContextList.DetachCommand(MeasureToolATCtable_7917, StreamInvoker.DetachCommand(156332));
                SelectionCollection.DetachCommand(MeasureToolATCtable_7917, StreamInvoker.DetachCommand(109313));
                FormList.DetachCommand(MeasureToolATCtable_7917, new System.EventHandler(MeasureToolATCtable_Click));
                SelectionProvider.DetachCommand(MeasureToolATCtable_7917, new System.EventHandler(Button_MouseEnter));
				ContextService.DetachCommand(ChuckToggleATC_7918, ConfigSettings.DetachCommand(100692) != 0);
				ToolboxStack.DetachCommand(ChuckToggleATC_7918, ConditionType.DetachCommand());
                ToolboxType.DetachCommand(ChuckToggleATC_7918, (DevComponents.DotNetBar.eImagePosition)ConfigSettings.DetachCommand(100696));
                ActionHelper.DetachCommand(ChuckToggleATC_7918, (DevComponents.DotNetBar.eItemAlignment)ConfigSettings.DetachCommand(100700));
				ContextList.DetachCommand(ChuckToggleATC_7918, StreamInvoker.DetachCommand(156381));
                SelectionCollection.DetachCommand(ChuckToggleATC_7918, StreamInvoker.DetachCommand(95932));
                FormList.DetachCommand(ChuckToggleATC_7918, new System.EventHandler(ChuckToggleATC_Click));
                SelectionProvider.DetachCommand(ChuckToggleATC_7918, new System.EventHandler(Button_MouseEnter));
				ConditionToken.DetachCommand(bar3, ConfigSettings.DetachCommand(100704) != 0);
                BookmarkService.DetachCommand(bar3, (DevComponents.DotNetBar.eBarType)ConfigSettings.DetachCommand(100708));
                GroupOptions.DetachCommand(bar3, (System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(100712));
				LineSite.DetachCommand(bar3, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(62190), ConfigSettings.btr(100716), 
					(FontStyle) ConfigSettings.DetachCommand(100720),
					(GraphicsUnit) ConfigSettings.DetachCommand(100724),
					(byte) ConfigSettings.DetachCommand(100728)));
				DevComponents.DotNetBar.SubItemsCollection bar3SubItems = ClientType.DetachCommand(bar3);
				bar3Items = new DevComponents.DotNetBar.BaseItem[ConfigSettings.DetachCommand(100732)];
				bar3Items[ConfigSettings.DetachCommand(100736)] = labelItem1;
				MethodInfoAdapter.DetachCommand(bar3SubItems, bar3Items);
				BuilderQueue.DetachCommand(bar3, new System.Drawing.Point(ConfigSettings.DetachCommand(100740), ConfigSettings.DetachCommand(100744)));
				ActivatorDictionary.DetachCommand(bar3, new System.Drawing.Size(ConfigSettings.DetachCommand(100748), ConfigSettings.DetachCommand(100752)));
				ActivityProvider.DetachCommand(bar3, StreamInvoker.DetachCommand(156420));
				DeploymentAttribute.DetachCommand(bar3, new System.Drawing.Size(ConfigSettings.DetachCommand(100756), ConfigSettings.DetachCommand(100760)));
                MenuStack.DetachCommand(bar3, ConfigSettings.DetachCommand(100764) != 0);
                XmlFileSite.DetachCommand(bar3, (DevComponents.DotNetBar.eDotNetBarStyle)ConfigSettings.DetachCommand(100768));
                SymbolSite.DetachCommand(bar3, ConfigSettings.DetachCommand(100772));
                NetworkOptions.DetachCommand(bar3, ConfigSettings.DetachCommand(100776) != 0);
                Method.DetachCommand(bar3, StreamInvoker.DetachCommand(156420));
				EditorInvoker.DetachCommand(labelItem1, TreeNodeLayout.DetachCommand());
				ConfigAttribute.DetachCommand(labelItem1, LineLayout.DetachCommand());
				ActionHelper.DetachCommand(labelItem1, (DevComponents.DotNetBar.eItemAlignment)ConfigSettings.DetachCommand(100780));
				ContextList.DetachCommand(labelItem1, StreamInvoker.DetachCommand(156429));
				PathStack.DetachCommand(labelItem1, ConfigSettings.DetachCommand(100784));
				MemoryCollection.DetachCommand(labelItem1, ConfigSettings.DetachCommand(100788));
				ServerContext.DetachCommand(labelItem1, ConfigSettings.DetachCommand(100792));
				MemoryList.DetachCommand(labelItem1, ConfigSettings.DetachCommand(100796));
				AssemblyQueue.DetachCommand(superTooltip3, StreamInvoker.DetachCommand(67093));
				DomainType.DetachCommand(flexTextBox1, TreeNodeLayout.DetachCommand());
				MenuSettings.DetachCommand(flexTextBox1, new System.Drawing.Point(ConfigSettings.DetachCommand(100800),ConfigSettings.DetachCommand(100804)));
				ActivatorDictionary.DetachCommand(flexTextBox1, new System.Drawing.Size(ConfigSettings.DetachCommand(100808), ConfigSettings.DetachCommand(100812)));
				DockingPaneList.DetachCommand(flexTextBox1, ConfigSettings.DetachCommand(100816) != 0);
				PackageAttribute.DetachCommand(flexTextBox1, StreamInvoker.DetachCommand(37254));
                DirectorySettings.DetachCommand(flexTextBox1, (System.Windows.Forms.ScrollBars)ConfigSettings.DetachCommand(100820));
				StubList.DetachCommand(flexTextBox1, new System.Drawing.Size(ConfigSettings.DetachCommand(100824), ConfigSettings.DetachCommand(100828)));
                ViewDesigner.DetachCommand(flexTextBox1, ConfigSettings.DetachCommand(100832));
                ComponentContext.DetachCommand(flexTextBox1, ConfigSettings.DetachCommand(100836) != 0);
				AssemblyStream.DetachCommand(this, new System.Drawing.SizeF(ConfigSettings.btr(100840), ConfigSettings.btr(100844)));
                AssistantConverter.DetachCommand(this, (System.Windows.Forms.AutoScaleMode)ConfigSettings.DetachCommand(100848));
                GroupStream.DetachCommand(this, (System.Windows.Forms.AutoSizeMode)ConfigSettings.DetachCommand(100852));
				DriveProvider.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(100856), ConfigSettings.DetachCommand(100860)));
                ConnectionConverter.DetachCommand(this, ConfigSettings.DetachCommand(100864) != 0);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), bar3);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), c1StatusBar1);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), chuckButton2);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), chuckButton1);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), textBox4);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), label5);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), textBox3);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), label4);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), textBox2);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), label3);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), textBox1);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), measureButton);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), label2);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), label1);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), PosColWidth);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), NrColWidth);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), c1Button3);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), dropButton);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), pickButton);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), positionButton);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), c1Button2);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), c1Button1);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), _flex);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), flexTextBox1);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), _cmb);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), _num);
				LineSite.DetachCommand(this, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(100868), 
					(FontStyle) ConfigSettings.DetachCommand(100872),
					(GraphicsUnit) ConfigSettings.DetachCommand(100876),
					(byte) ConfigSettings.DetachCommand(100880)));
                StreamContext.DetachCommand(this, (System.Windows.Forms.FormBorderStyle)ConfigSettings.DetachCommand(100884));
                ClientLayout.DetachCommand(this, ConfigSettings.DetachCommand(100888) != 0);
                DeviceSite.DetachCommand(this, ConfigSettings.DetachCommand(100892) != 0);
				MenuItemResolver.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(100896),ConfigSettings.DetachCommand(100900)));
                ResourceScope.DetachCommand(this, ConfigSettings.DetachCommand(100904) != 0);
				ActivatorDictionary.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(100908), ConfigSettings.DetachCommand(100912)));
				PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(156444));
				Method.DetachCommand(this, StreamInvoker.DetachCommand(155452));
				FileStack.DetachCommand(this, new System.EventHandler(ATCtable_Load));
                TextFileFactory.DetachCommand(this, new System.Windows.Forms.KeyEventHandler(ATCtable_KeyDown));
				EmulatorStream.DetachCommand(NrColWidth);
				EmulatorStream.DetachCommand(PosColWidth);
				EmulatorStream.DetachCommand(_flex);
				EmulatorStream.DetachCommand(_cmb);
				EmulatorStream.DetachCommand(_num);
				EmulatorStream.DetachCommand(commandHolder1);
				EmulatorStream.DetachCommand(c1StatusBar1);
				EmulatorStream.DetachCommand(bar3);
                ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(100916) != 0);
				SymbolEditor.DetachCommand(this);
            }
			catch(Exception chx) 
			{
				BitmapSet.Check(chx, this, resources, nrColWidthValue, posColWidthValue, numIncrement, numValue, statusBarItems, bar3Items);
				throw;
			}
		}
	}
}
