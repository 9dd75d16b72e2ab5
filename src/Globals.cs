/*
 * Holds the program's shared state in one static class that any code can read and write directly,
 * with no locking. It also defines fixed tables: motor speed limits and step sizes, command codes
 * for the drawing view, tool status values and shape kinds. The class's static initializer runs
 * the first time the class is touched and fills fields in the order they are written. Many start
 * values come from ConfigSettings.DetachCommand or ConfigSettings.btr, called with numeric keys,
 * and some come from the FileEditor, StreamInvoker and QueueInfo lookups. The file also holds a
 * mirror struct for the spindle and tool-changer data and a grid-rounding helper.
 */
using System;
using System.Collections;
using System.Management;
using System.Windows.Forms;
using System.Reflection;

using DirectShowLib;
using TouchlessLib;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Command;
using C1.Win.C1List;
using C1.Win.C1Ribbon;

namespace RoutePro3000
{
	/// <summary>
	/// Static fields and properties here are process-wide, so a value set by one form is seen at
	/// once by every other.
	/// </summary>
	public static class Globals
	{
		
		/// <summary>
		/// Speed limits come in pairs for the 1_8 and 1_16 modes. Each 1_16 limit is exactly half
		/// its 1_8 partner, for example 22800 to 11400 and 48 to 24 for XY.
		/// </summary>
		public const int MAX_XY_MOTOR_SPEED_1_8 = 22800;
		public const int MIN_XY_MOTOR_SPEED_1_8 = 48;
		public const int MAX_XY_MOTOR_SPEED_1_16 = 11400;
		public const int MIN_XY_MOTOR_SPEED_1_16 = 24;
		public const int MAX_Z_MOTOR_SPEED_1_8 = 9000;
		public const int MIN_Z_MOTOR_SPEED_1_8 = 24;
		public const int MAX_Z_MOTOR_SPEED_1_16 = 4500;
		public const int MIN_Z_MOTOR_SPEED_1_16 = 12;
		/// <summary>
		/// Step sizes per mode. Z halves exactly (0.0025 to 0.00125), while XY goes from 0.00636 to
		/// 0.003175, which is close to half but not exactly half.
		/// </summary>
		public const float XY_MOTOR_STEP_SIZE_1_8 = 0.00636f;
		public const float XY_MOTOR_STEP_SIZE_1_16 = 0.003175f;
		public const float Z_MOTOR_STEP_SIZE_1_8 = 0.0025f;
		public const float Z_MOTOR_STEP_SIZE_1_16 = 0.00125f;
		/// <summary>
		/// Index values 0, 1 and 2 that choose which speed table is meant.
		/// </summary>
		public const int XY_SPEED_TABLE = 0;
		public const int Z_SPEED_TABLE = 1;
		public const int W_SPEED_TABLE = 2;
		/// <summary>
		/// The two machine types take the values 0 and 1, matching the int read into MachineType
		/// further down.
		/// </summary>
		public const int MACHINETYPE_PREMIUM = 0;
		public const int MACHINETYPE_CCD_3000 = 1;
		
		/// <summary>
		/// Command codes for the drawing view run from 20000 upward, each distinct, so a single int
		/// can choose the action.
		/// </summary>
		public const int ADD_LINE = 20000;
		public const int ADD_CIRCLE = 20001;
		public const int ADD_CIRCLE_PAD = 20002;
		public const int ADD_RECTANGLE = 20003;
		public const int ADD_RECTANGLE_PAD = 20004;
		public const int ADD_ARC = 20005;
		public const int ADD_DRILL = 20006;
		public const int ADD_DRILL_UNPLATED = 20007;
		public const int SELECT_LAYER = 20008;
		/// <summary>
		/// The sequence skips 20009, so code that walks the codes by adding 1 will not line up with
		/// these names.
		/// </summary>
		public const int SET_BOARD_SIZE = 20010;
		public const int CLEAR_LAYER = 20011;
		public const int CLEAR_ALL_LAYERS = 20012;
		public const int SET_CURSOR_ON = 20013;
		public const int SET_CURSOR_OFF = 20014;
		public const int VIEW_FULL = 20015;
		public const int VIEW_REPAINT = 20016;
		public const int SELECTION_ON_OFF = 20017;
		public const int SEND_SELECTED_DATA = 20018;
		public const int UNSELECT_ALL = 20019;
		public const int GET_DESIGN_SIZE = 20020;
		public const int ADD_TEXT = 20021;
		public const int VIEW_LAYER = 20022;
		public const int RESIZE_AND_MOVE = 20023;
		public const int SET_LAYER_COLOR = 20024;
		public const int SET_VIEW_MODE = 20025;
		public const int GET_XOFFSET_VIEW = 20026;
		public const int VIEW_PRINT = 20027;
		public const int SET_PRIORITY = 20028;
		public const int SET_DOTGRID = 20029;
		/// <summary>
		/// Apart from TOOLNONE, each tool status value is a distinct single bit (1, 2, 4, 32), so
		/// several of them can be told apart with bitwise AND. TOOLTEST has the same value as
		/// DATA_ARRAY.
		/// </summary>
		public const int TOOLTEST = 32;
		public const int TOOLTOSHORT = 4;
		public const int TOOLTOLONG = 2;
		public const int TOOLINSERTED = 1;
		public const int TOOLNONE = 0;
		/// <summary>
		/// Shape kinds use their own block from 20050, so they never clash with the 20000 to 20029
		/// view command codes.
		/// </summary>
		public const int RP_LINE = 20050;
		public const int RP_DOT = 20051;
		public const int RP_ARC = 20052;
		public const int RP_CIRCLE = 20053;
		public const int RP_RECTANGLE = 20054;
		public const int RP_POLYLINE = 20055;
		/// <summary>
		/// File kind codes sit in a third block, from 30000.
		/// </summary>
		public const int VECTOR_FILE = 30000;
		public const int POINT_FILE = 30001;
		public const int DATA_ARRAY = 32;
		public const int DEFAULT_TOOL_ARRAY = 10;
		public const string AssemblyName = "RoutePro3000";
		/// <summary>
		/// Private window message that tells the API program the spindle slider has a new value
		/// (read from shared memory); WM_APP, the first message number free for a program's own use.
		/// </summary>
		public const int IDM_RP2_SPINDLE_SPEED_BTF_RX = 0x8000;
		
		/// <summary>
		/// Groups a tool grid with the layer, tool and process-type numbers and the mode and laser
		/// flags. ToolsToProcess holds an array of these records.
		/// </summary>
		public struct Tools_to_process
		{
			
			/// <summary>
			/// This is a reference to a grid control, so copying the struct copies only the
			/// reference and both copies share one grid.
			/// </summary>
			public C1.Win.C1FlexGrid.C1FlexGrid Tool;
			public int t;
			public bool mode;
			public int currentLayer;
			public int currentTool;
			public int CurrentProcessType;
			public bool laser;
		}
		
		/// <summary>
		/// Each bool flag of this form reads an int at type initialization and is true for any
		/// nonzero value.
		/// </summary>
		public static bool Master = (ConfigSettings.DetachCommand(87020) != 0);
		/// <summary>
		/// sharedMem is a struct held in a static field, so Globals.sm.Field = value changes the
		/// stored copy in place. Wrapping it in a property would hand back a copy, and writes to
		/// that copy would be lost.
		/// </summary>
		public static sharedMem sm = new sharedMem();
		public static int Result = ConfigSettings.DetachCommand(87024);
		/// <summary>
		/// Stays null until other code assigns it.
		/// </summary>
		public static SharedMemIO Smem;
		public static bool CalculateLaser = (ConfigSettings.DetachCommand(87028) != 0);
		public static bool Update = (ConfigSettings.DetachCommand(87032) != 0);
		
		/// <summary>
		/// The array length comes from configuration. Each element starts as a default struct, with
		/// a null Tool, zeros and false.
		/// </summary>
		public static Globals.Tools_to_process[] ToolsToProcess = new Globals.Tools_to_process[ConfigSettings.DetachCommand(87036)];
		/// <summary>
		/// The getter and setter pass the whole array through. Its ArrayList slots are null until
		/// created, and its size is fixed where mData_Array is declared below.
		/// </summary>
		public static System.Collections.ArrayList[] Data_Array
		{
			get { return mData_Array; }
			set { mData_Array = value; }
		}
		public static System.Collections.ArrayList[] Data_objectIdentifier
		{
			get { return mData_objectIdentifier; }
			set { mData_objectIdentifier = value; }
		}
		
		/// <summary>
		/// The explicit byte cast keeps only the low eight bits of the looked-up int in the default
		/// unchecked context.
		/// </summary>
		public static byte TTPP = (byte)ConfigSettings.DetachCommand(87040);
		public static int NodeCount = ConfigSettings.DetachCommand(87044);
		public static bool LastLayer = (ConfigSettings.DetachCommand(87048) != 0);
		public static string ATCtoolsNeededforBatch = "";
		public static int IndexCurrentLayer = ConfigSettings.DetachCommand(87052);
		public static bool RepeatModeActive = (ConfigSettings.DetachCommand(87056) != 0);
		public static bool LimiterActive = (ConfigSettings.DetachCommand(87060) != 0);
		public static string FirmwareSerial = "";
		public static string FirmwareVersion = "";
		
		/// <summary>
		/// The speed tables are two-dimensional ushort arrays, each built once at type
		/// initialization from two looked-up values. The two fields differ only in their arguments.
		/// </summary>
		public static ushort[,] XY_Speed_Array = FileEditor.DetachCommand(ConfigSettings.DetachCommand(87064), ConfigSettings.DetachCommand(87068));
		public static ushort[,] Z_Speed_Array = 
			FileEditor.DetachCommand(ConfigSettings.DetachCommand(87072), ConfigSettings.DetachCommand(87076));
		public static bool StopFrames = (ConfigSettings.DetachCommand(87080) != 0);
		public static ErrorObject[] ErrorHandlerRP
		{
			get { return mErrorHandlerRP; }
			set { mErrorHandlerRP = value; }
		}
		public static bool LaserPro = (ConfigSettings.DetachCommand(87084) != 0);
		public static bool DispPro = (ConfigSettings.DetachCommand(87088) != 0);
		public static bool PCBcalibrate = (ConfigSettings.DetachCommand(87092) != 0);
		public static bool RoutePro3000Extra = (ConfigSettings.DetachCommand(87096) != 0);
		public static bool QR_code = (ConfigSettings.DetachCommand(87100) != 0);
		
		public static bool RouteProAPI = (ConfigSettings.DetachCommand(87104) != 0);
		public static bool Scripting = (ConfigSettings.DetachCommand(87108) != 0);
		public static bool Wifi3000 = (ConfigSettings.DetachCommand(87112) != 0);
		public static double ToolUsage;
		
		public static bool WiFiConnected = (ConfigSettings.DetachCommand(87116) != 0);
		public static bool RunInfoPanel = (ConfigSettings.DetachCommand(87120) != 0);
		public static bool Documentation = (ConfigSettings.DetachCommand(87124) != 0);
		public static bool Inspection = (ConfigSettings.DetachCommand(87128) != 0);
		public static bool BarcodeSpecial = (ConfigSettings.DetachCommand(87132) != 0);
		public static bool Language = (ConfigSettings.DetachCommand(87136) != 0);
		public static bool Manufacturer = (ConfigSettings.DetachCommand(87140) != 0);
		public static bool Dealer = (ConfigSettings.DetachCommand(87144) != 0);
		public static string BarcodeSpecialFolder = "";
		public static string BarcodeText = "";
		public static int BarcodeReadOK = ConfigSettings.DetachCommand(87148);
		public static string QRcodeText = "";
		public static int QRcodeReadOK = ConfigSettings.DetachCommand(87152);
		public static int CurrentCameraIndex = ConfigSettings.DetachCommand(87156);
		public static bool MouseMovInCam = (ConfigSettings.DetachCommand(87160) != 0);
		/// <summary>
		/// The decimal extents and design sizes below start at zero until other code sets them.
		/// </summary>
		public static decimal Xmin;
		public static decimal Xmax;
		public static decimal Ymin;
		public static decimal Ymax;
		public static decimal designWidth;
		public static decimal designHeight;
		public static decimal designWidthSingle;
		public static decimal designHeightSingle;
		
		/// <summary>
		/// new decimal(int) converts the looked-up integer exactly, with no fraction.
		/// </summary>
		public static decimal XtraDepth = new decimal(ConfigSettings.DetachCommand(87164));
		public static bool XtraReq = (ConfigSettings.DetachCommand(87168) != 0);
		public static bool Numlock = (ConfigSettings.DetachCommand(87172) != 0);
		public static int ScanMagX;
		/// <summary>
		/// Caption data handed to User.ValueForKey; it is the default text of the looked-up
		/// captions.
		/// </summary>
		public static object UsrData = "";
		public static int MaxDataLayers
		{
			get { return mMaxDataLayers; }
			set { mMaxDataLayers = value; }
		}
		public static int Zsense = ConfigSettings.DetachCommand(87352);
		public static int Sensors = ConfigSettings.DetachCommand(87356);
		public static int MachineType = ConfigSettings.DetachCommand(87360);
		public static bool HomePosDone = (ConfigSettings.DetachCommand(87364) != 0);
		public static int ToolResult = ConfigSettings.DetachCommand(87176);
		public static bool PendingToolError = (ConfigSettings.DetachCommand(87180) != 0);
		public static bool UpdateLanguageFile = (ConfigSettings.DetachCommand(87184) != 0);
		public static bool PWallOptionsOpen = (ConfigSettings.DetachCommand(87188) != 0);
		public static string PWPassword = "";
		public static bool SkipEvent = (ConfigSettings.DetachCommand(87192) != 0);
		public static bool ProjectInboundary = (ConfigSettings.DetachCommand(87196) != 0);
		/// <summary>
		/// This public field is the same storage that the ToolForm_Array property wraps, so writes
		/// through either one are seen by both.
		/// </summary>
		public static Tools[] mToolForm_Array = new Tools[ConfigSettings.DetachCommand(87200)];
		public static Tools[] DefaultToolForm_Array = new Tools[ConfigSettings.DetachCommand(87204)];
		public static bool CreateReport = (ConfigSettings.DetachCommand(87208) != 0);
		public static string LOG = "";
		public static string BU = "";
		public static string DEACTIVATEFILE = "";
		public static string LicensedModules = "";
		/// <summary>
		/// The layer offsets and scales use btr, which gives floats, not the ints of DetachCommand.
		/// </summary>
		public static float CurrentLayerOffsetX = ConfigSettings.btr(87212);
		public static float CurrentLayerOffsetY = ConfigSettings.btr(87216);
		public static float CurrentLayerScaleX = ConfigSettings.btr(87220);
		public static float CurrentLayerScaleY = ConfigSettings.btr(87224);
		public static string MachineConnectedTo = "";
		public static string CCDfwPrefix = "";
		public static string CCDfwVersion = "";
		public static string CCDfwVersionCurrent = "";
		public static string CCDfwVersionCurrentBootloader = "";
		public static bool DemoMode = (ConfigSettings.DetachCommand(87228) != 0);
		public static int CurrentTool = ConfigSettings.DetachCommand(87232);
		public static int ToolinSlot = ConfigSettings.DetachCommand(87236);
		public static int CurrentToolExtra = ConfigSettings.DetachCommand(87240);
		public static int MasterWindowHandle;
		public static string ModuleNr = "";
		public static int INTERNALRESOLUTION = ConfigSettings.DetachCommand(87244);
		public static bool NewCCDtype = (ConfigSettings.DetachCommand(87248) != 0);
		public static bool BufferMode = (ConfigSettings.DetachCommand(87252) != 0);
		public static bool Batchmode = (ConfigSettings.DetachCommand(87256) != 0);
		public static bool ExitBatchmode = (ConfigSettings.DetachCommand(87260) != 0);
		public static bool Breakmode = (ConfigSettings.DetachCommand(87264) != 0);
		public static string currentProcessLayerName = "";
		/// <summary>
		/// Holds a ribbon tab reference and starts as null.
		/// </summary>
		public static DevComponents.DotNetBar.RibbonTabItem keeptab = null;
		public static bool SuspendPoll = (ConfigSettings.DetachCommand(87268) != 0);
		public static string HelpFile = "";
		public static string Topic = "";
		public static int WDretry = ConfigSettings.DetachCommand(87272);
		public static decimal ToolLength = new decimal(ConfigSettings.DetachCommand(87276));
		public static float MeasuredToolLength = ConfigSettings.btr(87280);
		/// <summary>
		/// These readonly strings are set once during type initialization and cannot be changed
		/// afterwards.
		/// </summary>
		public static readonly string EvalRouteProExtra = StreamInvoker.DetachCommand(131153);
		public static readonly string EvalScripting = StreamInvoker.DetachCommand(131625);
		public static readonly string EvalAPI = StreamInvoker.DetachCommand(132089);
		public static readonly string EvalQRcode = StreamInvoker.DetachCommand(132541);
		public static readonly string EvalPCBCalibrate = StreamInvoker.DetachCommand(132999);
		public static readonly string EvalLaserPro = StreamInvoker.DetachCommand(133469);
		public static readonly string EvalInspection = StreamInvoker.DetachCommand(133939);
		public static readonly string EvalDocumentation = StreamInvoker.DetachCommand(134405);
		public static readonly string EvalDispPro = StreamInvoker.DetachCommand(134877);
		public static readonly string EvalRoutePro = StreamInvoker.DetachCommand(135345);
		public static readonly string EvalWifi = StreamInvoker.DetachCommand(135815);
		public static OptionsLoader usageReport = null;
		public static string LocalMachinecode = "";
		public static bool Camerafound = (ConfigSettings.DetachCommand(87284) != 0);
		public static bool HandleEscape = (ConfigSettings.DetachCommand(87288) != 0);
		public static bool CurrentAdd2mmATC = (ConfigSettings.DetachCommand(87292) != 0);
		public static bool RequestedAdd2mmATC = (ConfigSettings.DetachCommand(87296) != 0);
		public static string Username = "";
		public static string UserCompany = "";
		public static string UserCountry = "";
		public static string UserPhone = "";
		public static string UserEmail = "";
		public static string UserActivatedLicenses = "";
		public static bool UCok = (ConfigSettings.DetachCommand(87300) != 0);
		public static string UCname = "";
		public static string UCcompany = "";
		public static string UCcountry = "";
		public static string UCtelephone = "";
		public static string UCemail = "";
		public static string UCmachinecode = "";
		public static string UCstartdate = "";
		public static string CurrentModulenameforActivation = "";
		/// <summary>
		/// The backing arrays are sized from configuration. Every slot starts as null.
		/// </summary>
		private static ArrayList[] mData_Array = new ArrayList[ConfigSettings.DetachCommand(87304)];
		private static ArrayList[] mData_objectIdentifier = new ArrayList[ConfigSettings.DetachCommand(87308)];
		private static ArrayList[] mData_PenSizes = new ArrayList[ConfigSettings.DetachCommand(87312)];
		private static ErrorObject[] mErrorHandlerRP = new ErrorObject[ConfigSettings.DetachCommand(87316)];
		/// <summary>
		/// Plain int and float fields laid out in declaration order, since C# structs use
		/// sequential layout by default. Adding or reordering fields changes the byte layout of any
		/// raw copy of this struct.
		/// </summary>
		public struct sharedMem
		{
			
			public int Started;
			public int SpindleType;
			public int TrackBarValSpindle;
			public int RouteProHandle;
			public int APIHandle;
			public int ATCresult;
			public int NrATCslots;
			public int ATCtoolSlot;
			public float ATCtoolLenght;
			public float Xposition;
			public float Yposition;
			public float Zposition;
		}
		/// <summary>
		/// Wraps mToolForm_Array, which is itself public, so this property adds no checks.
		/// </summary>
		public static Tools[] ToolForm_Array
		{
			get { return mToolForm_Array; }
			set { mToolForm_Array = value; }
		}
		
		public static bool AllTools = (ConfigSettings.DetachCommand(87320) != 0);
		/// <summary>
		/// Filled once at type initialization by QueueInfo.DetachCommand.
		/// </summary>
		private static ArrayList mQueueList = QueueInfo.DetachCommand();
		private static int mCurrentLayer = ConfigSettings.DetachCommand(87324);
		private static int mCurrentLayerIndex = ConfigSettings.DetachCommand(87328);
		private static int mPreviousLayer = ConfigSettings.DetachCommand(87332);
		private static int mDotGridsize = ConfigSettings.DetachCommand(87336);
		private static int mDotGridVisible = ConfigSettings.DetachCommand(87340);
		private static int mLineGridVisible = ConfigSettings.DetachCommand(87344);
		private static string mProjectPath = "";
		private static string mSourceFilePath = "";
		private static string mFilePath = "";
		private static string mFileName = "";
		private static string mProjectName = "";
		private static int mMaxDataLayers = ConfigSettings.DetachCommand(87348);
		/// <summary>
		/// Like the other layer and grid properties below, this one stores and returns the value as
		/// given, with no range check.
		/// </summary>
		public static int CurrentLayer
		{
			get { return mCurrentLayer; }
			set { mCurrentLayer = value; }
		}
		public static int CurrentLayerIndex
		{
			get { return mCurrentLayerIndex; }
			set { mCurrentLayerIndex = value; }
		}
		public static int PreviousLayer
		{
			get { return mPreviousLayer; }
			set { mPreviousLayer = value; }
		}
		public static int DotGridsize
		{
			get { return mDotGridsize; }
			set { mDotGridsize = value; }
		}
		public static int DotGridVisible
		{
			get { return mDotGridVisible; }
			set { mDotGridVisible = value; }
		}
		public static int LineGridVisible
		{
			get { return mLineGridVisible; }
			set { mLineGridVisible = value; }
		}
		public static System.Collections.ArrayList[] Data_PenSizes
		{
			get { return mData_PenSizes; }
			set { mData_PenSizes = value; }
		}
		public static string ProjectPath
		{
			get { return mProjectPath; }
			set { mProjectPath = value; }
		}
		public static string SourceFilePath
		{
			get { return mSourceFilePath; }
			set { mSourceFilePath = value; }
		}
		public static string FilePath
		{
			get { return mFilePath; }
			set { mFilePath = value; }
		}
		public static string FileName
		{
			get { return mFileName; }
			set { mFileName = value; }
		}
		public static string ProjectName
		{
			get { return mProjectName; }
			set { mProjectName = value; }
		}
		/// <summary>
		/// Snaps x to a grid. It scales x by denominator, adds numerator divided by a looked-up
		/// value, rounds to a whole number, then removes the remainder modulo numerator and scales
		/// back. For example, if the rounded value is 17 and numerator is 5, then 17 % 5 = 2 and
		/// the result is 15 / denominator. C# % takes the sign of the dividend, so -17 becomes -15,
		/// which moves toward zero. A numerator of 0 throws DivideByZeroException.
		/// </summary>
		public static double Round(double x, int numerator, int denominator)
		{
			// Math.Round with no mode argument rounds exact halves to the even neighbour, so 2.5
			// gives 2 and 3.5 gives 4.
			long l4 = (long)Math.Round(unchecked(x * (double)denominator 
			                                     + (double)numerator / ConfigSettings.bts(87012)));
			return (double)(l4 - checked(l4 % (long)numerator)) / (double)denominator;
		}

		/// <summary>
		/// The spindle speed as the text the speed slider shows.
		/// </summary>
		public static string ComputeRpmhex(ref int rpm)
		{
			// Gives plain decimal digits from int.ToString, so 12000 gives "12000". The ref
			// argument is only read and is never changed.
			return rpm.ToString();
		}
	}
}
