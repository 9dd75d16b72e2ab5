/*
 * Builds a dockable window holding a C1FlexGrid, a combo, a numeric editor, a text box and a
 * DotNetBar toolbar, all created and wired in InitializeComponent. The constructor then passes the
 * grid and the chosen process type to FunctionQueue.DetachCommand. A static constructor fills the
 * shared static strings and integer codes once per program run, so every instance reads the same
 * values. The static ProcessType is shared by all instances, and each constructor overwrites it.
 */
using System;
using C1.Win.C1List;
using C1.Win.C1Input;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Command;
using System.ComponentModel;
using DevComponents.DotNetBar;

namespace RoutePro3000
{
	public partial class Tools : DockFloat.Docking.DockContent
	{
		/// <summary>
		/// The values are unique but not in listing order: _DOT_LASER is 8, while 3 to 7 come after
		/// it in the list, so compare codes by value, never by position.
		/// </summary>
		public const int _ROUTE = 0;
		public const int _DRILL = 1;
		public const int _LINE_LASER = 2;
		public const int _DOT_LASER = 8;
		public const int _LINE_DISPENSE = 3;
		public const int _DOT_DISPENSE = 4;
		public const int _MEASURE = 5;

		public const int _MARTINN_LINE_DISP = 6;
		public const int _MARTINN_DOT_DISP = 7;

		public const string TOOLGRIDVERSION = "Version_001";

		/// <summary>
		/// These run from 0 to 30 with no gaps. _Last (30) is one above the final entry _Spare3
		/// (29), so it can bound a loop over all of them. Inserting a column means renumbering
		/// every constant after it.
		/// </summary>
		public const int _NullCol = 0;
		public const int _ToolNrCol = 1;
		public const int _ToolTypeCol = 2;
		public const int _ProcessCol = 3;
		public const int _MaterialCol = 4;
		public const int _DiameterCol = 5;
		public const int _VolumeCol = 6;
		public const int _SpindleSpeedCol = 7;
		public const int _TableFeedCol = 8;
		public const int _InFeedCol = 9;
		public const int _RetractCol = 10;
		public const int _DepthCol = 11;
		public const int _ChamferCol = 12;
		public const int _DistanceCol = 13;
		public const int _PreLiteCol = 14;
		public const int _LaserPowerCol = 15;
		public const int _PreDispTimeCol = 16;
		public const int _DotDispTimeCol = 17;
		public const int _StartLatencyCol = 18;
		public const int _StopLatencyCol = 19;
		public const int _IterationCol = 20;
		public const int _ATCposCol = 21;
		public const int _UsageNrCol = 22;
		public const int _UsageDistanceCol = 23;
		public const int _Copy = 24;
		public const int _Delete = 25;
		public const int _ToolDataSource = 26;
		public const int _StartPosition = 27;
		public const int _ToolCount = 28;
		public const int _Spare3 = 29;
		public const int _Last = 30;



		private System.ComponentModel.IContainer generatorList;
		private C1.Win.C1List.C1Combo toolCombo;
		private C1.Win.C1Input.C1NumericEdit numericEdit;
		private C1.Win.C1SuperTooltip.C1SuperLabel superLabel;
		/// <summary>
		/// Both start from ConfigSettings.DetachCommand values, not from literals, and each window
		/// instance keeps its own pair.
		/// </summary>
		private int curCellRow = ConfigSettings.DetachCommand(95124);
		private int curCellCol = ConfigSettings.DetachCommand(95128);
		private C1.Win.C1Command.C1CommandHolder commandHolder;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private FlexTextBox flexTextBox;
        public C1.Win.C1FlexGrid.C1FlexGrid _flex;

		private DevComponents.DotNetBar.Bar toolBar;
		public DevComponents.Editors.IntegerInput ToolBoxType;
		private DevComponents.DotNetBar.ButtonItem toolBarButton;
		private System.Windows.Forms.OpenFileDialog sessionSet;
		public C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
		public static bool SuspendRepaintViewer;

		/// <summary>
		/// InitializeComponent must run first, because it creates _flex before _flex is handed on.
		/// PType goes into the static ProcessType, replacing the value set by the static
		/// constructor and by any earlier instance. DefTools is stored per instance.
		/// </summary>
		public Tools(int PType, bool DefTools)
		{
			InitializeComponent();
			ProcessType = PType;
			DefaultTools = DefTools;
			FunctionQueue.DetachCommand( _flex, PType);
		}

		/// <summary>
		/// This runs once, before the first use of Tools. Most strings come from
		/// ProjectInfo.DetachCommand with Main.LT and two keys. The combined strings below are
		/// built only after their parts are set, so the order of these assignments matters.
		/// </summary>
		static Tools()
		{
            SuspendRepaintViewer = ConfigSettings.DetachCommand(95132) != 0;
            _ROUTEs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95136), StreamInvoker.DetachCommand(141690));
            _DRILLs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95140), StreamInvoker.DetachCommand(81708));
            _LINE_LASERs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95144), StreamInvoker.DetachCommand(85528));
            _DOT_LASERs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95148), StreamInvoker.DetachCommand(85609));
            _LINE_DISPENSEs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95152), StreamInvoker.DetachCommand(111058));
            _DOT_DISPENSEs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95156), StreamInvoker.DetachCommand(111085));
            _MEASUREs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95160), StreamInvoker.DetachCommand(109313));
            _MARTINN_LINE_DISPs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95164), StreamInvoker.DetachCommand(141701));
            _MARTINN_DOT_DISPs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95168), StreamInvoker.DetachCommand(141722));

            // This is built from _ROUTEs and _DRILLs with StreamInvoker.DetachCommand(62568)
            // between them, the same piece that sits between the entries of processParts.
            ProcesTypes = AssistantFactory.DetachCommand(_ROUTEs, StreamInvoker.DetachCommand(62568), _DRILLs);

            // The slots take six process strings, with the 62568 piece placed between neighbours:
            // route, drill, line laser, dot laser, line dispense and dot dispense. _MEASUREs and
            // both _MARTINN strings are left out of ProcesTypesAll.
            string[] processParts = new string[ConfigSettings.DetachCommand(95172)];
            processParts[ConfigSettings.DetachCommand(95176)] = _ROUTEs;
            processParts[ConfigSettings.DetachCommand(95180)] = StreamInvoker.DetachCommand(62568);
            processParts[ConfigSettings.DetachCommand(95184)] = _DRILLs;
            processParts[ConfigSettings.DetachCommand(95188)] = StreamInvoker.DetachCommand(62568);
            processParts[ConfigSettings.DetachCommand(95192)] = _LINE_LASERs;
            processParts[ConfigSettings.DetachCommand(95196)] = StreamInvoker.DetachCommand(62568);
            processParts[ConfigSettings.DetachCommand(95200)] = _DOT_LASERs;
            processParts[ConfigSettings.DetachCommand(95204)] = StreamInvoker.DetachCommand(62568);
            processParts[ConfigSettings.DetachCommand(95208)] = _LINE_DISPENSEs;
            processParts[ConfigSettings.DetachCommand(95212)] = StreamInvoker.DetachCommand(62568);
            processParts[ConfigSettings.DetachCommand(95216)] = _DOT_DISPENSEs;
            ProcesTypesAll = FunctionFactory.DetachCommand(processParts);

            DrillToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95220), StreamInvoker.DetachCommand(141743));
            RouteToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95224), StreamInvoker.DetachCommand(141995));
            // The laser line and laser dot lists pass the same second key (142395) and differ only
            // in the first. The two dispense lists below share 142416 in the same way.
            LaserLineToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95228), StreamInvoker.DetachCommand(142395));
            LaserDotToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95232), StreamInvoker.DetachCommand(142395));
            LineDispenseToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95236), StreamInvoker.DetachCommand(142416));
            DotDispenseToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95240), StreamInvoker.DetachCommand(142416));

            SideBottom = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95244), StreamInvoker.DetachCommand(50567));
            SideTop = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95248), StreamInvoker.DetachCommand(50535));
            // SideBottom is passed before SideTop, with the same 62568 piece between them.
            SidesToWorkOn = AssistantFactory.DetachCommand(SideBottom, StreamInvoker.DetachCommand(62568), SideTop);

            // Drill and route materials share the second key 142443. Only DrillMaterialTypes, not
            // RouteMaterialTypes, goes into MaterialTypesAll below.
            DrillMaterialTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95252), StreamInvoker.DetachCommand(142443));
            RouteMaterialTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95256), StreamInvoker.DetachCommand(142443));
            LaserMaterialTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95260), StreamInvoker.DetachCommand(142532));
            DispenseTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(95264), StreamInvoker.DetachCommand(142567));

            string[] materialParts = new string[ConfigSettings.DetachCommand(95268)];
            materialParts[ConfigSettings.DetachCommand(95272)] = DrillMaterialTypes;
            materialParts[ConfigSettings.DetachCommand(95276)] = StreamInvoker.DetachCommand(62568);
            materialParts[ConfigSettings.DetachCommand(95280)] = LaserMaterialTypes;
            materialParts[ConfigSettings.DetachCommand(95284)] = StreamInvoker.DetachCommand(62568);
            materialParts[ConfigSettings.DetachCommand(95288)] = DispenseTypes;
            MaterialTypesAll = FunctionFactory.DetachCommand(materialParts);

            LaserPowerNegative = StreamInvoker.DetachCommand(142602);

            // This value lasts only until the first instance is built, because each constructor
            // writes PType into the same static field.
            ProcessType = ConfigSettings.DetachCommand(95292);
            _FR4 = ConfigSettings.DetachCommand(95296);
            _CEM = ConfigSettings.DetachCommand(95300);
            _Copper_Brass = ConfigSettings.DetachCommand(95304);
            _PE = ConfigSettings.DetachCommand(95308);
            _Plexiglas = ConfigSettings.DetachCommand(95312);
            _Polyimide = ConfigSettings.DetachCommand(95316);
            _PVC = ConfigSettings.DetachCommand(95320);
            _Teflon = ConfigSettings.DetachCommand(95324);
            _Positiv = ConfigSettings.DetachCommand(95328);
            _Negative = ConfigSettings.DetachCommand(95332);
        }

		/// <summary>
		/// generatorList is released only when disposing is true and the field is non-null.
		/// base.Dispose runs in both cases. Any exception is passed to BitmapSet.RemoveDrive with
		/// this form and the flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if( disposing )
				{
					if(generatorList != null)
						DomainSet.DetachCommand(generatorList);
				}
				base.Dispose(disposing);
			}
			catch(Exception e)
			{
				BitmapSet.RemoveDrive(e, this, disposing);
				// A bare throw rethrows the same exception with its original stack trace after it
				// has been reported.
				throw;
			}
        }

		public static string _ROUTEs;
		public static string _DRILLs;
		public static string _LINE_LASERs;
		public static string _DOT_LASERs;
		public static string _LINE_DISPENSEs;
		public static string _DOT_DISPENSEs;
		public static string _MEASUREs;

		public static string _MARTINN_LINE_DISPs;
		public static string _MARTINN_DOT_DISPs;

		public static string ProcesTypes;

		public static string ProcesTypesAll;

		public static string DrillToolTypes;
		public static string RouteToolTypes;


		public static string LaserLineToolTypes;
		public static string LaserDotToolTypes;


		public static string LineDispenseToolTypes;
		public static string DotDispenseToolTypes;

		public static string SideBottom;
		public static string SideTop;

		public static string SidesToWorkOn;
		/// <summary>
		/// This is static, so setting it from one window changes it for every Tools window.
		/// </summary>
		public static int ProcessType;
		public bool DefaultTools;

		public static string DrillMaterialTypes;
		public static string RouteMaterialTypes;
		public static string LaserMaterialTypes;
		public static string DispenseTypes;

		public static string MaterialTypesAll;

		public static string LaserPowerNegative;

		public static int _FR4;
		public static int _CEM;
		public static int _Copper_Brass;
		public static int _PE;
		public static int _Plexiglas;
		public static int _Polyimide;
		public static int _PVC;
		public static int _Teflon;

		public static int _Positiv;
		public static int _Negative;
        /// <summary>
        /// This is static, so every instance shares this single HitTestInfo.
        /// </summary>
        private static HitTestInfo ayz;
        private CellStyle cellStyle;

		#region Designer generated code
		/// <summary>
		/// The locals are declared null before the try so that the catch can pass whatever was
		/// built to BitmapSet.SortXmlFile before rethrowing. The grid's events (row/column change,
		/// owner draw, mouse down, mouse move) and the toolbar button's click, along with the
		/// form's Load and Shown handlers, are attached here. ToolBoxType is placed inside toolBar,
		/// and the grid, toolbar, text box, combo and numeric editor are added to the form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			int[] valueBits = null;
			int[] zeroBits = null;
			DevComponents.DotNetBar.BaseItem[] barItems = null;

			try
			{
				this.generatorList = ConnectionStream.DetachCommand();
				resources = FunctionToken.DetachCommand(ComponentSite.DetachCommand(typeof(Tools).TypeHandle));
				this.c1SuperTooltip1 = IconEditor.DetachCommand(this.generatorList);
				this.openFileDialog = NetworkService.DetachCommand();
				this._flex = ToolboxScope.DetachCommand();
				this.toolCombo = ControlStack.DetachCommand();
				this.numericEdit = ProcessAttribute.DetachCommand();
				this.commandHolder = TextFileHelper.DetachCommand();
				this.toolBar = LineProvider.DetachCommand();
				this.ToolBoxType = EditorFactory.DetachCommand();
				this.toolBarButton = PackageSet.DetachCommand();
				this.sessionSet = NetworkService.DetachCommand();
				this.flexTextBox = DiskConverter.DetachCommand();
				DockingPaneEventArgs.DetachCommand(this._flex);
				DockingPaneEventArgs.DetachCommand(this.toolCombo);
				DockingPaneEventArgs.DetachCommand(this.numericEdit);
				DockingPaneEventArgs.DetachCommand(this.commandHolder);
				DockingPaneEventArgs.DetachCommand(this.toolBar);
				ServerFactory.DetachCommand(this.toolBar);
				DockingPaneEventArgs.DetachCommand(this.ToolBoxType);
				ImageSite.DetachCommand(this);
				// 
				// c1SuperTooltip1
				// 
				ResourceAttribute.DetachCommand(this.c1SuperTooltip1, ConfigSettings.DetachCommand(89336) != 0);
				ProjectLayout.DetachCommand(this.c1SuperTooltip1, ConfigSettings.DetachCommand(89340));
				OptionsAttribute.DetachCommand(this.c1SuperTooltip1, Database.DetachCommand(StreamInvoker.DetachCommand(12651), ConfigSettings.btr(89344)));
				StoreType.DetachCommand(this.c1SuperTooltip1, ConfigSettings.DetachCommand(89348) != 0);
				// 
				// openFileDialog
				// 
				SelectionOptions.DetachCommand(this.openFileDialog, StreamInvoker.DetachCommand(36300));
				// 
				// _flex
				// 
				DialogHelper.DetachCommand(this._flex, (C1.Win.C1FlexGrid.AllowDraggingEnum)ConfigSettings.DetachCommand(89352));
				PcitureHelper.DetachCommand(this._flex, (C1.Win.C1FlexGrid.AllowMergingEnum)ConfigSettings.DetachCommand(89356));
				ContextInfo.DetachCommand(this._flex, (C1.Win.C1FlexGrid.AllowMergingEnum)ConfigSettings.DetachCommand(89360));
				SelectionAttribute.DetachCommand(this._flex, (C1.Win.C1FlexGrid.AllowResizingEnum)ConfigSettings.DetachCommand(89364));
				BitmapSite.DetachCommand(this._flex, (C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)ConfigSettings.DetachCommand(89368));
				RegistrySettings.DetachCommand(this._flex, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(37279)));
				GroupOptions.DetachCommand(this._flex, (System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(89372));
				PageList.DetachCommand(this._flex, (C1.Win.C1FlexGrid.DrawModeEnum)ConfigSettings.DetachCommand(89376));
				OutlineSet.DetachCommand(this._flex, ConfigSettings.DetachCommand(89380) != 0);
				LineSite.DetachCommand(this._flex, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(89384), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(89388), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(89392), (byte)ConfigSettings.DetachCommand(89396)));
				PageSettings.DetachCommand(this._flex, Component.DetachCommand());
				FormResolver.DetachCommand(this._flex, (C1.Win.C1FlexGrid.KeyActionEnum)ConfigSettings.DetachCommand(89400));
				MenuSettings.DetachCommand(this._flex, new System.Drawing.Point(ConfigSettings.DetachCommand(89404), ConfigSettings.DetachCommand(89408)));
				PackageAttribute.DetachCommand(this._flex, StreamInvoker.DetachCommand(37312));
				MenuItemInfo.DetachCommand(this._flex, StreamInvoker.DetachCommand(37323));
				EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(this._flex), ConfigSettings.DetachCommand(89412));
				EmulatorSite.DetachCommand(ConnectionDictionary.DetachCommand(this._flex), ConfigSettings.DetachCommand(89416));
				SolutionSet.DetachCommand(ConnectionDictionary.DetachCommand(this._flex), ConfigSettings.DetachCommand(89420));
				EmulatorTree.DetachCommand(ConnectionDictionary.DetachCommand(this._flex), ConfigSettings.DetachCommand(89424));
				VectorEventArgs.DetachCommand(this._flex, (C1.Win.C1FlexGrid.SelectionModeEnum)ConfigSettings.DetachCommand(89428));
				PcitureSite.DetachCommand(this._flex, (C1.Win.C1FlexGrid.ShowThemedHeadersEnum)ConfigSettings.DetachCommand(89432));
				StubList.DetachCommand(this._flex, new System.Drawing.Size(ConfigSettings.DetachCommand(89436), ConfigSettings.DetachCommand(89440)));
				DialogInvoker.DetachCommand(this._flex, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(37364)));
				ViewDesigner.DetachCommand(this._flex, ConfigSettings.DetachCommand(89444));
				PcitureInfo.DetachCommand(this._flex, (C1.Win.C1FlexGrid.VisualStyle)ConfigSettings.DetachCommand(89448));
				CommandDictionary.DetachCommand(this._flex, new C1.Win.C1FlexGrid.RowColEventHandler(this._Flex_RowColChange));
				ProjectSite.DetachCommand(this._flex, new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this._flex_OwnerDrawCell));
				TextFileInfo.DetachCommand(this._flex, new System.EventHandler(this._flex_RowColChange));
				AddinTable.DetachCommand(this._flex, new System.Windows.Forms.MouseEventHandler(this._flex_MouseDown));
				BuilderProvider.DetachCommand(this._flex, new System.Windows.Forms.MouseEventHandler(this._flex_MouseMove));
				// 
				// toolCombo
				// 
				ToolbarOptions.DetachCommand(this.toolCombo, (char)ConfigSettings.DetachCommand(89452));
				DiskStream.DetachCommand(this.toolCombo, "aypL");
				ContextScope.DetachCommand(this.toolCombo, (System.Windows.Forms.CharacterCasing)ConfigSettings.DetachCommand(89456));
				PaneQueue.DetachCommand(this.toolCombo, (C1.Win.C1List.DataModeEnum)ConfigSettings.DetachCommand(89460));
				ActionToken.DetachCommand(this.toolCombo, System.Drawing.Color.Empty);
				ClientInfo.DetachCommand(this.toolCombo, ViewContext.DetachCommand());
				MethodProvider.DetachCommand(this.toolCombo, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(89464), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(89468), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(89472), (byte)ConfigSettings.DetachCommand(89476)));
				PluginList.DetachCommand(this.toolCombo, PathSite.DetachCommand());
				ProcessSettings.DetachCommand(SelectionType.DetachCommand(this.toolCombo), (System.Drawing.Image)EmulatorLayout.DetachCommand(resources, StreamInvoker.DetachCommand(63403)));
				MenuSettings.DetachCommand(this.toolCombo, new System.Drawing.Point(ConfigSettings.DetachCommand(89480), ConfigSettings.DetachCommand(89484)));
				IconInvoker.DetachCommand(this.toolCombo, ConfigSettings.DetachCommand(89488));
				ConfigList.DetachCommand(this.toolCombo, (short)ConfigSettings.DetachCommand(89492));
				BitmapSettings.DetachCommand(this.toolCombo, ConfigSettings.DetachCommand(89496));
				ComponentConverter.DetachCommand(this.toolCombo, DomainLoader.DetachCommand());
				PackageAttribute.DetachCommand(this.toolCombo, StreamInvoker.DetachCommand(63430));
				LineManager.DetachCommand(SolutionStack.DetachCommand(this.toolCombo), (C1.Win.C1List.LineStyleEnum)ConfigSettings.DetachCommand(89500));
				EmulatorFactory.DetachCommand(this.toolCombo, ControlStream.DetachCommand());
				StubList.DetachCommand(this.toolCombo, new System.Drawing.Size(ConfigSettings.DetachCommand(89504), ConfigSettings.DetachCommand(89508)));
				ViewDesigner.DetachCommand(this.toolCombo, ConfigSettings.DetachCommand(89512));
				Method.DetachCommand(this.toolCombo, StreamInvoker.DetachCommand(18775));
				ContextContext.DetachCommand(this.toolCombo, ServerManager.DetachCommand(resources, StreamInvoker.DetachCommand(63443)));
				// 
				// numericEdit
				// 
				valueBits = new int[ConfigSettings.DetachCommand(89516)];
				valueBits[ConfigSettings.DetachCommand(89520)] = ConfigSettings.DetachCommand(89524);
				valueBits[ConfigSettings.DetachCommand(89528)] = ConfigSettings.DetachCommand(89532);
				QueueSite.DetachCommand(this.numericEdit, new decimal(valueBits));
				MenuSettings.DetachCommand(this.numericEdit, new System.Drawing.Point(ConfigSettings.DetachCommand(89536), ConfigSettings.DetachCommand(89540)));
				PackageAttribute.DetachCommand(this.numericEdit, StreamInvoker.DetachCommand(63472));
				WindowInfo.DetachCommand(this.numericEdit, StreamInvoker.DetachCommand(26713));
				StubList.DetachCommand(this.numericEdit, new System.Drawing.Size(ConfigSettings.DetachCommand(89544), ConfigSettings.DetachCommand(89548)));
				ViewDesigner.DetachCommand(this.numericEdit, ConfigSettings.DetachCommand(89552));
				RegistryContext.DetachCommand(this.numericEdit, null);
				zeroBits = new int[ConfigSettings.DetachCommand(89556)];
				XmlFileInfo.DetachCommand(this.numericEdit, new decimal(zeroBits));
				StubSite.DetachCommand(this.numericEdit, (C1.Win.C1Input.DropDownControlButtonFlags)ConfigSettings.DetachCommand(89560));
				// 
				// commandHolder
				// 
				ViewList.DetachCommand(this.commandHolder, this);
				// 
				// toolBar
				// 
				ConditionToken.DetachCommand(this.toolBar, ConfigSettings.DetachCommand(89564) != 0);
				DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.toolBar), this.ToolBoxType);
				GroupOptions.DetachCommand(this.toolBar, (System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(89568));
				LineSite.DetachCommand(this.toolBar, Database.DetachCommand(StreamInvoker.DetachCommand(27036), ConfigSettings.btr(89572)));
				DevComponents.DotNetBar.SubItemsCollection toolBarItems = ClientType.DetachCommand(this.toolBar);
				barItems = new DevComponents.DotNetBar.BaseItem[ConfigSettings.DetachCommand(89576)];
				barItems[ConfigSettings.DetachCommand(89580)] = this.toolBarButton;
				MethodInfoAdapter.DetachCommand(toolBarItems, barItems);
				BuilderQueue.DetachCommand(this.toolBar, new System.Drawing.Point(ConfigSettings.DetachCommand(89584), ConfigSettings.DetachCommand(89588)));
				ActivityProvider.DetachCommand(this.toolBar, StreamInvoker.DetachCommand(139401));
				DeploymentAttribute.DetachCommand(this.toolBar, new System.Drawing.Size(ConfigSettings.DetachCommand(89592), ConfigSettings.DetachCommand(89596)));
				MenuStack.DetachCommand(this.toolBar, ConfigSettings.DetachCommand(89600) != 0);
				XmlFileSite.DetachCommand(this.toolBar, (DevComponents.DotNetBar.eDotNetBarStyle)ConfigSettings.DetachCommand(89604));
				SymbolSite.DetachCommand(this.toolBar, ConfigSettings.DetachCommand(89608));
				NetworkOptions.DetachCommand(this.toolBar, ConfigSettings.DetachCommand(89612) != 0);
				Method.DetachCommand(this.toolBar, StreamInvoker.DetachCommand(92647));
				// 
				// ToolBoxType
				// 
				AssistantTree.DetachCommand(NodeResolver.DetachCommand(this.ToolBoxType), StreamInvoker.DetachCommand(65374));
				DirectoryFactory.DetachCommand(NodeResolver.DetachCommand(this.ToolBoxType), (DevComponents.DotNetBar.eCornerType)ConfigSettings.DetachCommand(89616));
				ToolboxInfo.DetachCommand(FormTable.DetachCommand(this.ToolBoxType), (DevComponents.DotNetBar.eShortcut)ConfigSettings.DetachCommand(89620));
				MenuSettings.DetachCommand(this.ToolBoxType, new System.Drawing.Point(ConfigSettings.DetachCommand(89624), ConfigSettings.DetachCommand(89628)));
				PackageAttribute.DetachCommand(this.ToolBoxType, StreamInvoker.DetachCommand(139430));
				DatabaseInfo.DetachCommand(this.ToolBoxType, ConfigSettings.DetachCommand(89632) != 0);
				StubList.DetachCommand(this.ToolBoxType, new System.Drawing.Size(ConfigSettings.DetachCommand(89636), ConfigSettings.DetachCommand(89640)));
				ViewDesigner.DetachCommand(this.ToolBoxType, ConfigSettings.DetachCommand(89644));
				ComponentContext.DetachCommand(this.ToolBoxType, ConfigSettings.DetachCommand(89648) != 0);
				// 
				// toolBarButton
				// 
				ToolboxStack.DetachCommand(this.toolBarButton, NodeFactory.DetachCommand());
				ContextList.DetachCommand(this.toolBarButton, StreamInvoker.DetachCommand(139453));
				QueueConverter.DetachCommand(this.toolBarButton, ConfigSettings.DetachCommand(89652) != 0);
				FormList.DetachCommand(this.toolBarButton, new System.EventHandler(this.toolBarButton_Click));
				// 
				// flexTextBox
				// 
				DomainType.DetachCommand(this.flexTextBox, TreeNodeLayout.DetachCommand());
				MenuSettings.DetachCommand(this.flexTextBox, new System.Drawing.Point(ConfigSettings.DetachCommand(89656), ConfigSettings.DetachCommand(89660)));
				ActivatorDictionary.DetachCommand(this.flexTextBox, new System.Drawing.Size(ConfigSettings.DetachCommand(89664), ConfigSettings.DetachCommand(89668)));
				DockingPaneList.DetachCommand(this.flexTextBox, ConfigSettings.DetachCommand(89672) != 0);
				PackageAttribute.DetachCommand(this.flexTextBox, StreamInvoker.DetachCommand(37254));
				DirectorySettings.DetachCommand(this.flexTextBox, (System.Windows.Forms.ScrollBars)ConfigSettings.DetachCommand(89676));
				StubList.DetachCommand(this.flexTextBox, new System.Drawing.Size(ConfigSettings.DetachCommand(89680), ConfigSettings.DetachCommand(89684)));
				ViewDesigner.DetachCommand(this.flexTextBox, ConfigSettings.DetachCommand(89688));
				ComponentContext.DetachCommand(this.flexTextBox, ConfigSettings.DetachCommand(89692) != 0);
				// 
				// Tools
				// 
				AssemblyStream.DetachCommand(this, new System.Drawing.SizeF(ConfigSettings.btr(89696), ConfigSettings.btr(89700)));
				AssistantConverter.DetachCommand(this, (System.Windows.Forms.AutoScaleMode)ConfigSettings.DetachCommand(89704));
				GroupStream.DetachCommand(this, (System.Windows.Forms.AutoSizeMode)ConfigSettings.DetachCommand(89708));
				DriveProvider.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(89712), ConfigSettings.DetachCommand(89716)));
				ConnectionConverter.DetachCommand(this, ConfigSettings.DetachCommand(89720) != 0);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this._flex);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.toolBar);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.flexTextBox);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.toolCombo);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.numericEdit);
				OptionsList.DetachCommand(this, (DockFloat.Docking.DockAreas)ConfigSettings.DetachCommand(89724));
				LineSite.DetachCommand(this, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(89728), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(89732), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(89736), (byte)ConfigSettings.DetachCommand(89740)));
				StreamContext.DetachCommand(this, (System.Windows.Forms.FormBorderStyle)ConfigSettings.DetachCommand(89744));
				PluginFactory.DetachCommand(this, ConfigSettings.DetachCommand(89748) != 0);
				PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(77616));
				DatabaseTable.DetachCommand(this, StreamInvoker.DetachCommand(77616));
				Method.DetachCommand(this, StreamInvoker.DetachCommand(77616));
				FileStack.DetachCommand(this, new System.EventHandler(this.Tools_Load));
				PackageStream.DetachCommand(this, new System.EventHandler(this.Tools_Shown));
				EmulatorStream.DetachCommand(this._flex);
				EmulatorStream.DetachCommand(this.toolCombo);
				EmulatorStream.DetachCommand(this.numericEdit);
				EmulatorStream.DetachCommand(this.commandHolder);
				EmulatorStream.DetachCommand(this.toolBar);
				NodeHelper.DetachCommand(this.toolBar, ConfigSettings.DetachCommand(89752) != 0);
				EmulatorStream.DetachCommand(this.ToolBoxType);
				ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(89756) != 0);
				SymbolEditor.DetachCommand(this);
			}
			catch (Exception ex)
			{
				BitmapSet.SortXmlFile(ex, this, resources, valueBits, zeroBits, barItems);
				throw;
			}
		}
		#endregion
	}
}
