/*
 * Hosts a dockable window whose panel is tied to a Process held in p, and passes it records
 * describing lines, dots, text, grids and layer settings through the block addressed by pBuf.
 * viewer_Load obtains pBuf and viewer_FormClosing releases it. Most VP_ methods place one or more
 * records at commandOffset + CommandCount × stride, fill their slots with a configured constant, a
 * layer and coordinates, then advance CommandCount; many also call
 * PcitureSettingsDiskLayout.DetachCommand(this) when their mode flag is set. VP_SendDataToViewport
 * hands the batch over, resets CommandCount and polls pBuf until a slot changes or a wait limit
 * runs out. Selections travel in both directions through the list at selectionOffset
 * (SetSelectedData, ReadSelectedData). Offsets, counters and handles are static, so every instance
 * and every caller shares one buffer position.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DockFloat.Docking;

namespace RoutePro3000
{
	/// <summary>
	/// A DockContent window that owns panel1. Its instance methods mostly read and write static
	/// fields, so all instances share one pBuf, one CommandCount and one SharedMemOffset. A record
	/// written by one caller therefore moves the write position for every other caller.
	/// </summary>
	public class viewer : DockContent
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Assigned in InitializeComponent. Its dimensions and handle helper are passed on by
		/// viewer_Load and panel1_Resize, so it must exist before either handler runs.
		/// </summary>
		public Panel panel1;

		public const int BackGroundColorNr = 128;

		public const int DrillColorNr = 129;

		public const int GridColorNr = 131;

		public const int LayerToProcess = 32;

		public const int SelectedDataForProcess = 33;

		public const int ProcessedData = 34;

		public const int InfoLayer = 35;

		public const int ErrorLayer = 36;

		public const int LineGrid = 37;

		public const int TableColorNr = 38;

		public const int PCBsize = 39;

		public const int CalibrationPoints = 40;

		/// <summary>
		/// The length comes from a configured value, and the constructor fills entries at
		/// configured indices. An index at or beyond that length throws IndexOutOfRangeException
		/// before InitializeComponent is reached. VP_SendShowtable and VP_SendShowMaterial read
		/// entries from this array, so they rely on the constructor having filled it.
		/// </summary>
		public Color[] DefLayerColors = new Color[ConfigSettings.DetachCommand(113976)];

		/// <summary>
		/// Gate for panel1_Resize. It is assigned from configured values in the static constructor,
		/// at the start of viewer_Load, after a successful buffer setup in viewer_Load, and in
		/// viewer_FormClosing.
		/// </summary>
		public static bool ViewerActive;

		/// <summary>
		/// Reassigned by VP_Showfile at the end of its batch. VP_SendDataToViewport tests it,
		/// reassigns it before waiting, and only in that branch reads back VP_MinX..VP_MaxY.
		/// </summary>
		public static bool StoreLayer;

		/// <summary>
		/// The four extents are filled only inside VP_SendDataToViewport's StoreLayer branch, from
		/// four slots relative to commandOffset. Each raw int is divided by a configured float.
		/// When the second wait does not finish below its threshold, all four keep their previous
		/// values.
		/// </summary>
		public static float VP_MinX;

		public static float VP_MinY;

		public static float VP_MaxX;

		public static float VP_MaxY;

		/// <summary>
		/// Scratch slot position, recomputed before each record as commandOffset + CommandCount ×
		/// stride. It is a slot index that is multiplied by a configured factor whenever it is
		/// passed with pBuf. Because it is static and overwritten for every record, after a call it
		/// only reflects the last record or region touched.
		/// </summary>
		public static int SharedMemOffset;

		/// <summary>
		/// Counts record positions used since the last VP_SendDataToViewport, which publishes the
		/// value and then resets it. Every writer advances it after filling a record. A record
		/// written without advancing it would be overwritten by the next writer, because both would
		/// compute the same SharedMemOffset.
		/// </summary>
		public static int CommandCount;

		/// <summary>
		/// Shared by SetSelectedData, which counts entries as it places them, and ReadSelectedData,
		/// which takes the value returned for a fixed pBuf slot.
		/// </summary>
		public static int SelectedObjCount;

		/// <summary>
		/// Taken from a fixed slot of pBuf in viewer_Load once the buffer is obtained.
		/// VP_SendDataToViewport passes it to TextFileEditorDiskLayout.DetachCommand on every
		/// hand-over.
		/// </summary>
		public static int ViewerHandle;

		/// <summary>
		/// Set in viewer_Load. viewer_FormClosing only runs its release calls when this is
		/// non-null, so closing after a load that failed before p was assigned does nothing.
		/// </summary>
		public static Process p;

		/// <summary>
		/// Obtained from hMapFile in viewer_Load with CMD_TOTAL_BUFFER as the requested length.
		/// Every record write and poll goes through it. As a static IntPtr it starts as
		/// IntPtr.Zero, which is what VP_ methods pass on if they run before a successful load.
		/// </summary>
		public static IntPtr pBuf;

		/// <summary>
		/// Returned by VectorLayoutDiskLayout.DetachCommand for the name held in text. It is
		/// compared with IntPtr.Zero before use, and handed to LineEditor.DetachCommand both when
		/// pBuf cannot be obtained and when the form closes.
		/// </summary>
		public static IntPtr hMapFile;

		/// <summary>
		/// Set to IntPtr.Zero by the static constructor. Inside VP_AddCommand and VP_AddRectangle,
		/// the parameter named temp hides this field, so those bodies refer to the passed shape,
		/// not to this IntPtr.
		/// </summary>
		public static IntPtr temp;

		/// <summary>
		/// The three region sizes of the buffer are all read from configuration in the static
		/// constructor, which derives the two slot offsets and CMD_TOTAL_BUFFER from them.
		/// </summary>
		private static int headerSize;

		private static int commandAreaSize;

		private static int reserveSize;

		/// <summary>
		/// Slot index where the selection list starts: headerSize divided by a configured divisor,
		/// so the list begins right after the header.
		/// </summary>
		private static int selectionOffset;

		/// <summary>
		/// Slot index of the first command record: header plus command area, divided by a
		/// configured divisor. Records are placed at commandOffset + CommandCount × stride.
		/// </summary>
		private static int commandOffset;

		public const int VIEWERRESOLUTION = 100000;

		public const int DEFAULTPENWIDTH = 100;

		public const int DEFAULTDOTWIDTH = 10000;

		public const int CMD_STRUCT_VIEW_LEN = 10000;

		/// <summary>
		/// Sum of the three region sizes, used as the length requested from
		/// XmlFileProviderDiskLayout in viewer_Load.
		/// </summary>
		public static int CMD_TOTAL_BUFFER;

		/// <summary>
		/// Standard Dispose(bool) pattern. It releases components only on the explicit disposing
		/// path, then always calls the base. An exception is handed to BitmapSet.RemoveDrive
		/// together with this and the flag, then rethrown with a bare throw, which keeps the
		/// original stack trace. The same report-and-rethrow shape ends almost every method below.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					((IDisposable)components).Dispose();
				}
				base.Dispose(disposing);
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)disposing);
				throw;
			}
		}

		/// <summary>
		/// Fills DefLayerColors entry by entry from helper calls before InitializeComponent, so the
		/// colours exist before any load, resize or drawing handler can read them. Several helpers
		/// supply more than one entry; LineLayout, GroupDesignerDiskLayout and
		/// ImageFactoryDiskLayout, for example, recur at different indices.
		/// </summary>
		public viewer()
		{
			DefLayerColors[ConfigSettings.DetachCommand(113980)] = LineLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(113984)] = Component.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(113988)] = FormLoader.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(113992)] = PaneServiceDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(113996)] = StoreTableDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114000)] = VectorConverterDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114004)] = TextFileType.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114008)] = RegistryManagerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114012)] = QueueProviderDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114016)] = GroupDesignerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114020)] = ImageFactoryDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114024)] = DatabaseEventArgs.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114028)] = GroupDesignerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114032)] = ControlStream.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114036)] = ToolboxAttributeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114040)] = MenuCollection.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114044)] = LineSerializerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114048)] = TemplateInvoker.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114052)] = VectorConverterDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114056)] = BookmarkFactoryDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114060)] = QueueAttributeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114064)] = ImageFactoryDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114068)] = PaneScopeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114072)] = MenuItemTypeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114076)] = LineLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114080)] = Component.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114084)] = FormLoader.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114088)] = RegistryManagerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114092)] = QueueAttributeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114096)] = ControlStream.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114100)] = GroupDesignerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114104)] = ImageFactoryDiskLayout.DetachCommand();
			// Unlike its neighbours, this entry comes from ToolbarHelper.DetachCommand with a
			// configured argument rather than a no-argument call. The same form recurs for a few
			// later indices.
			DefLayerColors[ConfigSettings.DetachCommand(114108)] = ToolbarHelper.DetachCommand(ConfigSettings.DetachCommand(114112));
			DefLayerColors[ConfigSettings.DetachCommand(114116)] = RegistryManagerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114120)] = FormLoader.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114124)] = TreeNodeLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114128)] = LineLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114132)] = ToolbarHelper.DetachCommand(ConfigSettings.DetachCommand(114136));
			DefLayerColors[ConfigSettings.DetachCommand(114140)] = ToolbarHelper.DetachCommand(ConfigSettings.DetachCommand(114144));
			DefLayerColors[ConfigSettings.DetachCommand(114148)] = ToolbarTypeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114152)] = LineLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114156)] = GroupDesignerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114160)] = ImageFactoryDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114164)] = DatabaseEventArgs.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114168)] = GroupDesignerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114172)] = ControlStream.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114176)] = ToolboxAttributeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114180)] = MenuCollection.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114184)] = MenuCollection.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114188)] = TemplateInvoker.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114192)] = VectorConverterDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114196)] = BookmarkFactoryDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114200)] = QueueAttributeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114204)] = ImageFactoryDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114208)] = PaneScopeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114212)] = MenuItemTypeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114216)] = LineLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114220)] = Component.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114224)] = FormLoader.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114228)] = RegistryManagerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114232)] = QueueAttributeDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114236)] = ControlStream.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114240)] = GroupDesignerDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114244)] = ImageFactoryDiskLayout.DetachCommand();
			DefLayerColors[ConfigSettings.DetachCommand(114248)] = ToolbarHelper.DetachCommand(ConfigSettings.DetachCommand(114252));
			DefLayerColors[ConfigSettings.DetachCommand(114256)] = ToolbarHelper.DetachCommand(ConfigSettings.DetachCommand(114260));
			DefLayerColors[ConfigSettings.DetachCommand(114264)] = VectorConverterDiskLayout.DetachCommand();
			// Called last, so DefLayerColors is complete before the window's handlers are wired
			// and can fire.
			InitializeComponent();
		}

		/// <summary>
		/// Runs once, before the type's statics are first used. It reads the three region sizes,
		/// derives the two slot offsets by integer division, and sums the sizes into
		/// CMD_TOTAL_BUFFER. The size fields must be assigned before the offsets are computed from
		/// them, which fixes the order of these statements.
		/// </summary>
		static viewer()
		{
			ViewerActive = (ConfigSettings.DetachCommand(114268) != 0);
			StoreLayer = (ConfigSettings.DetachCommand(114272) != 0);
			p = null;
			temp = IntPtr.Zero;
			headerSize = ConfigSettings.DetachCommand(114276);
			commandAreaSize = ConfigSettings.DetachCommand(114280);
			reserveSize = ConfigSettings.DetachCommand(114284);
			// Integer division drops any remainder. A header size of 10 with a divisor of 4, for
			// instance, would give 2.
			selectionOffset = headerSize / ConfigSettings.DetachCommand(114288);
			// The two sizes are added before dividing, so their remainders can combine. With sizes
			// 6 and 6 and a divisor of 4 the result is 12 / 4 = 3, whereas dividing each first
			// would give 1 + 1 = 2.
			commandOffset = (headerSize + commandAreaSize) / ConfigSettings.DetachCommand(114292);
			CMD_TOTAL_BUFFER = reserveSize + commandAreaSize + headerSize;
		}

		/// <summary>
		/// Creates the panel, keeping it both in panel1 and in the local obj, then configures the
		/// panel and the window through helper calls with configured values. It wires panel1_Resize
		/// on the panel, and viewer_FormClosing and viewer_Load on the window. The texts set here
		/// through Method and DatabaseTable are the ones SetTranslation later replaces. A failure
		/// is reported with this and rethrown, so construction fails as a whole.
		/// </summary>
		private void InitializeComponent()
		{
			try
			{
				Panel obj = this.panel1 = NetworkContext.DetachCommand();
				ImageSite.DetachCommand(this);
				ProcessEditor.SplitDisk(obj, ConfigSettings.DetachCommand(110548) != 0);
				GroupOptions.DetachCommand(obj, (DockStyle)ConfigSettings.DetachCommand(110552));
				MenuSettings.DetachCommand(obj, new Point(ConfigSettings.DetachCommand(110556), ConfigSettings.DetachCommand(110560)));
				PackageAttribute.DetachCommand(obj, StreamInvoker.DetachCommand(12810));
				StubList.DetachCommand(obj, new Size(ConfigSettings.DetachCommand(110564), ConfigSettings.DetachCommand(110568)));
				ViewDesigner.DetachCommand(obj, ConfigSettings.DetachCommand(110572));
				IconStreamDiskLayout.DetachCommand(obj, new EventHandler(panel1_Resize));
				StoreServiceDiskLayout.DetachCommand(this, ConfigSettings.DetachCommand(110576) != 0);
				AssemblyStream.DetachCommand(this, new SizeF(ConfigSettings.btr(110580), ConfigSettings.btr(110584)));
				AssistantConverter.DetachCommand(this, (AutoScaleMode)ConfigSettings.DetachCommand(110588));
				ProcessEditor.DetachCommand(this, ConfigSettings.DetachCommand(110592) != 0);
				DriveProvider.DetachCommand(this, new Size(ConfigSettings.DetachCommand(110596), ConfigSettings.DetachCommand(110600)));
				PartitionManager.DetachCommand(this, ConfigSettings.DetachCommand(110604) != 0);
				PcitureList.DetachCommand(this, ConfigSettings.DetachCommand(110608) != 0);
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), obj);
				OptionsList.DetachCommand(this, (DockAreas)ConfigSettings.DetachCommand(110612));
				PathInvokerDiskLayout.DetachCommand(this, ConfigSettings.DetachCommand(110616) != 0);
				LineSite.DetachCommand(this, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(110620), (FontStyle)ConfigSettings.DetachCommand(110624), (GraphicsUnit)ConfigSettings.DetachCommand(110628), (byte)ConfigSettings.DetachCommand(110632)));
				PluginFactory.DetachCommand(this, ConfigSettings.DetachCommand(110636) != 0);
				ClientLayout.DetachCommand(this, ConfigSettings.DetachCommand(110640) != 0);
				PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(163460));
				DatabaseTable.DetachCommand(this, StreamInvoker.DetachCommand(163473));
				Method.DetachCommand(this, StreamInvoker.DetachCommand(163460));
				ClientLoader.DetachCommand(this, new FormClosingEventHandler(viewer_FormClosing));
				FileStack.DetachCommand(this, new EventHandler(viewer_Load));
				ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(110644) != 0);
			}
			catch (Exception exception)
			{
				BitmapSet.DetachCommand(exception, (object)this);
				throw;
			}
		}

		/// <summary>
		/// Repeats the panel-size call that viewer_Load makes, passing the panel's current
		/// dimensions again after each resize. It does nothing while ViewerActive is false. The
		/// flag is assigned by viewer_Load and viewer_FormClosing, and the bool returned by
		/// FileMappingNative.SplitDisk is kept in a local and not examined.
		/// </summary>
		private void panel1_Resize(object sender, EventArgs e)
		{
			try
			{
				if (ViewerActive)
				{
					bool flag = FileMappingNative.SplitDisk(ServerDiskLayout.DetachCommand(p), ConfigSettings.DetachCommand(110648), ConfigSettings.DetachCommand(110652), StubStream.DetachCommand(panel1), CommandEditor.DetachCommand(panel1), ConfigSettings.DetachCommand(110656) != 0);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, (object)e);
				throw;
			}
		}

		/// <summary>
		/// Brings up the link in stages and returns early at the first failure. First comes the
		/// Process lookup and obtaining p, inside its own try; that try's failure is reported
		/// through FunctionInvoker and ends the handler. Then come the panel sizing, hMapFile for
		/// the name in text, and pBuf over CMD_TOTAL_BUFFER. Only when pBuf is non-zero does it
		/// take ViewerHandle, place Globals.MasterWindowHandle, reassign ViewerActive and call
		/// DatabaseFactory.SplitDisk.
		/// </summary>
		private void viewer_Load(object sender, EventArgs e)
		{
			// Declared outside the try so the outer catch can pass their current values to
			// BitmapSet.TestPage, whichever stage failed.
			Process[] array = default(Process[]);
			Exception ex = default(Exception);
			string text = default(string);
			try
			{
				// Assigned before any setup, so panel1_Resize acts on this value while the stages
				// below run. The flag is assigned again only on the fully successful path.
				ViewerActive = (ConfigSettings.DetachCommand(110660) != 0);
				try
				{
					// EditorCollection.DetachCommand returns a Process array for a configured
					// name. When it holds more than a configured count, the element at a
					// configured index is passed to NetworkListDiskLayout and
					// RegistryTypeDiskLayout before a new p is obtained.
					array = EditorCollection.DetachCommand(StreamInvoker.DetachCommand(163486));
					if (array.Length > ConfigSettings.DetachCommand(110664))
					{
						NetworkListDiskLayout.DetachCommand(array[ConfigSettings.DetachCommand(110668)]);
						bool flag = RegistryTypeDiskLayout.DetachCommand(array[ConfigSettings.DetachCommand(110672)], ConfigSettings.DetachCommand(110676));
					}
					// p comes from ToolboxManager, applied to a path built from DockingPaneService
					// and a configured string. If this throws, p keeps whatever value it had
					// before, which is null on first use.
					p = ToolboxManager.DetachCommand(PathQueue.DetachCommand(DockingPaneService.DetachCommand(), StreamInvoker.DetachCommand(163513)));
				}
				catch (Exception ex2)
				{
					ex = ex2;
					// The message combines a configured prefix with the exception through
					// PathQueue and DiskQueue. The handler then returns without touching hMapFile
					// or pBuf, so both stay at their previous values.
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(110680));
					return;
				}
				// With p in hand, MenuItemTableDiskLayout, the same sizing call as panel1_Resize,
				// and FormProviderDiskLayout run in that order. Their bool results are stored in
				// locals and not examined.
				bool flag2 = MenuItemTableDiskLayout.DetachCommand(p);
				bool flag3 = FileMappingNative.SplitDisk(ServerDiskLayout.DetachCommand(p), ConfigSettings.DetachCommand(110684), ConfigSettings.DetachCommand(110688), StubStream.DetachCommand(panel1), CommandEditor.DetachCommand(panel1), ConfigSettings.DetachCommand(110692) != 0);
				FormProviderDiskLayout.DetachCommand(p);
				IntPtr hWnd = FileMappingNative.DetachCommand(ServerDiskLayout.DetachCommand(p), DeviceHelper.DetachCommand(panel1));
				text = StreamInvoker.DetachCommand(163550);
				// text holds the name passed when obtaining hMapFile. It is kept in a hoisted
				// local so the outer catch can report it.
				hMapFile = VectorLayoutDiskLayout.DetachCommand((FileMapAccess)ConfigSettings.DetachCommand(110696), ConfigSettings.DetachCommand(110700) != 0, text);
				// ActivatorInfo.DetachCommand compares hMapFile with IntPtr.Zero. When it returns
				// true, a message combined with WindowInvokerDiskLayout's value is reported and
				// the handler stops before pBuf is requested.
				if (ActivatorInfo.DetachCommand(hMapFile, IntPtr.Zero))
				{
					MethodSettingsDiskLayout.DetachCommand(StreamInvoker.DetachCommand(163583), WindowInvokerDiskLayout.DetachCommand());
					return;
				}
				// Requests CMD_TOTAL_BUFFER units from hMapFile, with configured access and two
				// configured position values. The result is tested against IntPtr.Zero with the
				// same ActivatorInfo comparison.
				pBuf = XmlFileProviderDiskLayout.DetachCommand(hMapFile, (FileMapAccess)ConfigSettings.DetachCommand(110704), (uint)ConfigSettings.DetachCommand(110708), (uint)ConfigSettings.DetachCommand(110712), (uint)CMD_TOTAL_BUFFER);
				if (ActivatorInfo.DetachCommand(pBuf, IntPtr.Zero))
				{
					MethodSettingsDiskLayout.DetachCommand(StreamInvoker.DetachCommand(163680), WindowInvokerDiskLayout.DetachCommand());
					// On a zero pBuf the error is reported and hMapFile is passed to
					// LineEditor.DetachCommand, the same call viewer_FormClosing makes.
					// ViewerActive keeps the value assigned at the start.
					bool flag4 = LineEditor.DetachCommand(hMapFile);
				}
				else
				{
					// ViewerHandle is whatever DeviceFactoryDiskLayout returns for a fixed slot of
					// the new buffer. Globals.MasterWindowHandle then goes into another fixed slot
					// through ContextTypeDiskLayout.
					ViewerHandle = DeviceFactoryDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110716));
					ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110720), Globals.MasterWindowHandle);
					ViewerActive = (ConfigSettings.DetachCommand(110724) != 0);
					DatabaseFactory.SplitDisk(this);
				}
			}
			catch (Exception exception)
			{
				// The outer report includes the Process array, any caught inner exception and the
				// mapping name, so a failure at any stage can be traced to its inputs.
				BitmapSet.TestPage(exception, this, sender, (object)e, (object)array, (object)ex, (object)text);
				throw;
			}
		}

		/// <summary>
		/// Has the EventHandler shape, so it can be attached to an event. It fills fields of
		/// Globals.sm from configured values, MainForm's position texts and the ATC slot setting.
		/// It then hands Globals.Smem and Globals.sm to ContextDictionary.DetachCommand. ReadMem
		/// performs the reverse assignment.
		/// </summary>
		public void writeMem(object sender, EventArgs e)
		{
			try
			{
				Globals.sm.Started = ConfigSettings.DetachCommand(110728);
				Globals.sm.SpindleType = ConfigSettings.DetachCommand(110732);
				Globals.sm.TrackBarValSpindle = ConfigSettings.DetachCommand(110736);
				// Each position is MainForm's text value converted through TextFileContext and
				// DialogTable, then narrowed to float. A value that cannot be converted throws
				// into the catch, which reports and rethrows.
				Globals.sm.Xposition = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.CurXpos_4907));
				Globals.sm.Yposition = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.CurYpos_4907));
				Globals.sm.Zposition = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.CurZpos_4907));
				Globals.sm.NrATCslots = ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913));
				ContextDictionary.DetachCommand(Globals.Smem, Globals.sm);
				// A zero APIHandle skips the RegistryService call, so nothing beyond the
				// ContextDictionary hand-over happens until that handle holds a non-zero value.
				if (Globals.sm.APIHandle != 0)
				{
					int result = RegistryService.DetachCommand(Globals.sm.APIHandle, (uint)ConfigSettings.DetachCommand(110740), ConfigSettings.DetachCommand(110744), ConfigSettings.DetachCommand(110748));
				}
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, (object)e);
				throw;
			}
		}

		/// <summary>
		/// Replaces Globals.sm wholesale with what AddinProviderDiskLayout.DetachCommand returns
		/// for Globals.Smem. It is the mirror of the hand-over at the end of writeMem and uses the
		/// same EventHandler shape.
		/// </summary>
		public void ReadMem(object sender, EventArgs e)
		{
			try
			{
				Globals.sm = AddinProviderDiskLayout.DetachCommand(Globals.Smem);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, (object)e);
				throw;
			}
		}

		/// <summary>
		/// Releases the link only when viewer_Load assigned p. ViewerActive is assigned first, so
		/// panel1_Resize follows the new flag during teardown. Then p, pBuf and hMapFile go to
		/// three release calls in that order, pBuf before hMapFile, which reverses the order they
		/// were obtained in viewer_Load. A failure in any of them is reported through
		/// FunctionInvoker and swallowed, so the handler returns normally.
		/// </summary>
		private void viewer_FormClosing(object sender, FormClosingEventArgs e)
		{
			Exception ex = default(Exception);
			try
			{
				if (p != null)
				{
					ViewerActive = (ConfigSettings.DetachCommand(110752) != 0);
					try
					{
						bool flag = ConnectionInvoker.DetachCommand(p);
						bool flag2 = PluginEditor.DetachCommand(pBuf);
						bool flag3 = LineEditor.DetachCommand(hMapFile);
					}
					catch (Exception ex2)
					{
						ex = ex2;
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(110756));
					}
				}
			}
			catch (Exception exception)
			{
				BitmapSet.ReplaceBuilder(exception, this, sender, (object)e, (object)ex);
				throw;
			}
		}

		/// <summary>
		/// Hands the current batch of records over. It publishes CommandCount in a fixed slot,
		/// resets it so the next batch starts at commandOffset, fills two more fixed slots and
		/// passes ViewerHandle to TextFileEditorDiskLayout.DetachCommand. It then polls a slot
		/// until it reads zero or the wait limit is reached, and fills three more fixed slots. When
		/// StoreLayer is set, a second wait follows, and on success the four view extents are read
		/// back.
		/// </summary>
		public void VP_SendDataToViewport()
		{
			int waitCount = default(int);
			try
			{
				// CommandCount is published before the reset on the next statement. Swapping the
				// two would hand over the reset value instead of the batch size.
				ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110760), CommandCount);
				CommandCount = ConfigSettings.DetachCommand(110764);
				ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110768), ConfigSettings.DetachCommand(110772));
				ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110776), ConfigSettings.DetachCommand(110780));
				int result = TextFileEditorDiskLayout.DetachCommand(ViewerHandle, (uint)ConfigSettings.DetachCommand(110784), ConfigSettings.DetachCommand(110788), ConfigSettings.DetachCommand(110792));
				waitCount = ConfigSettings.DetachCommand(110796);
				// Post-increment polling. previous holds the count before this round, and
				// waitCount is already one step ahead when the break test runs. Each round that
				// does not break calls PageType.DetachCommand() and then
				// DriveConverter.DetachCommand with a configured value before polling again.
				while (true)
				{
					int previous = waitCount;
					waitCount = previous + ConfigSettings.DetachCommand(110808);
					// The limit test comes first, so once previous reaches the limit the slot is
					// not polled again. After either exit, waitCount is one configured step past
					// the previous value that ended the loop.
					if (previous >= ConfigSettings.DetachCommand(110812) || DeviceFactoryDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110800)) == 0)
					{
						break;
					}
					PageType.DetachCommand();
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(110804));
				}
				// When waitCount ends above a configured threshold, a fixed slot gets a configured
				// value and a configured message is reported. Execution still continues with the
				// three slot writes below.
				if (waitCount > ConfigSettings.DetachCommand(110816))
				{
					ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110820), ConfigSettings.DetachCommand(110824));
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(163761), ConfigSettings.DetachCommand(110828));
				}
				ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110832), ConfigSettings.DetachCommand(110836));
				ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110840), ConfigSettings.DetachCommand(110844));
				ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110848), ConfigSettings.DetachCommand(110852));
				// StoreLayer is reassigned from a configured value before this second wait. With a
				// false reassignment the branch runs once per batch that VP_Showfile flagged.
				if (StoreLayer)
				{
					StoreLayer = (ConfigSettings.DetachCommand(110856) != 0);
					waitCount = ConfigSettings.DetachCommand(110860);
					// Same post-increment polling as the first wait, but this one stops when the
					// slot becomes non-zero rather than zero.
					while (true)
					{
						int previous = waitCount;
						waitCount = previous + ConfigSettings.DetachCommand(110872);
						if (previous >= ConfigSettings.DetachCommand(110876) || DeviceFactoryDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110864)) != 0)
						{
							break;
						}
						PageType.DetachCommand();
						DriveConverter.DetachCommand(ConfigSettings.DetachCommand(110868));
					}
					// The comparison runs the other way from the first wait: the extents are read
					// only when waitCount stayed below the threshold. Otherwise a message is
					// reported and VP_MinX..VP_MaxY keep their previous values.
					if (waitCount < ConfigSettings.DetachCommand(110880))
					{
						// The extents come from slots relative to commandOffset rather than from a
						// record position. That is why SharedMemOffset is set to commandOffset
						// itself here, and why a later record write at CommandCount zero reuses
						// those slots.
						SharedMemOffset = commandOffset;
						VP_MinX = (float)DeviceFactoryDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(110884)) / ConfigSettings.btr(110888);
						VP_MinY = (float)DeviceFactoryDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(110892)) * ConfigSettings.DetachCommand(110896)) / ConfigSettings.btr(110900);
						VP_MaxX = (float)DeviceFactoryDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(110904)) * ConfigSettings.DetachCommand(110908)) / ConfigSettings.btr(110912);
						VP_MaxY = (float)DeviceFactoryDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(110916)) * ConfigSettings.DetachCommand(110920)) / ConfigSettings.btr(110924);
						// A final fixed slot receives a configured value only after all four
						// extents were read.
						ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(110928), ConfigSettings.DetachCommand(110932));
					}
					else
					{
						FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(163818), ConfigSettings.DetachCommand(110936));
					}
				}
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)waitCount);
				throw;
			}
		}

		/// <summary>
		/// Calls OutlineTypeDiskLayout once for each of three per-layer collections, Toolbar,
		/// MenuItemInvoker and MenuDesigner. Each call pairs the entry at
		/// VectorAttribute.DetachCommand() with the value RegistryQueue returns for the entry at
		/// Layer, which is the same function ReadSelectedData uses as its loop bound. It finishes
		/// with RegistryList.SplitDisk for Layer and writes nothing to pBuf itself.
		/// </summary>
		public void VP_SendRemoveLayerData(int Layer)
		{
			try
			{
				OutlineTypeDiskLayout.DetachCommand(Toolbar.DetachCommand()[VectorAttribute.DetachCommand()], ConfigSettings.DetachCommand(110940), RegistryQueue.DetachCommand(Toolbar.DetachCommand()[Layer]));
				OutlineTypeDiskLayout.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], ConfigSettings.DetachCommand(110944), RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[Layer]));
				OutlineTypeDiskLayout.DetachCommand(MenuDesigner.DetachCommand()[VectorAttribute.DetachCommand()], ConfigSettings.DetachCommand(110948), RegistryQueue.DetachCommand(MenuDesigner.DetachCommand()[Layer]));
				RegistryList.SplitDisk(this, Layer, ConfigSettings.DetachCommand(110952) != 0);
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)Layer);
				throw;
			}
		}

		/// <summary>
		/// Forwards SrcLayer's line and dot objects as records for DestLayer. It starts with one
		/// record carrying DestLayer, searches Layerform2's grid for SrcLayer's row, and passes
		/// DestLayer and lcolor to NodeConverter.SplitDisk. It then walks SrcLayer's object list;
		/// when sel is true, only objects accepted by TextFileOptions are forwarded. It ends by
		/// reassigning StoreLayer, the flag VP_SendDataToViewport checks before reading back
		/// extents.
		/// </summary>
		public void VP_Showfile(int SrcLayer, int DestLayer, int lcolor, bool hole, bool sel)
		{
			int row = default(int);
			DrawingObject drawingObject = default(DrawingObject);
			RP_Line line = default(RP_Line);
			RP_Dot dot = default(RP_Dot);
			IEnumerator enumerator = default(IEnumerator);
			int shapeType = default(int);
			IDisposable disposable = default(IDisposable);
			try
			{
				// The opening record of the batch holds a configured constant and DestLayer, and
				// is placed before any object records.
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(110956);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(110960), ConfigSettings.DetachCommand(110964));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(110968)) * ConfigSettings.DetachCommand(110972), DestLayer);
				CommandCount += ConfigSettings.DetachCommand(110976);
				row = ConfigSettings.DetachCommand(110980);
				// Linear search of Layerform2's grid for the first row whose configured column
				// equals SrcLayer. Only that row is passed to ToolbarEventArgs. With no match the
				// loop simply ends without the call and processing continues.
				while (row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)))
				{
					if ((int)ConditionEditor.DetachCommand(Main.Layerform2._flex, row, ConfigSettings.DetachCommand(110984)) == SrcLayer)
					{
						ToolbarEventArgs.DetachCommand(row);
						break;
					}
					row += ConfigSettings.DetachCommand(110988);
				}
				NodeConverter.SplitDisk(this, DestLayer, lcolor, ConfigSettings.DetachCommand(110992) != 0);
				// MenuItemInvoker()[SrcLayer] holds DrawingObject entries. Each entry's indexNo is
				// a position in Toolbar()[SrcLayer], where the full RP_Line or RP_Dot is fetched.
				enumerator = SolutionQueue.DetachCommand(MenuItemInvoker.DetachCommand()[SrcLayer]);
				try
				{
					while (SelectionStack.DetachCommand(enumerator))
					{
						drawingObject = (DrawingObject)WindowFactory.DetachCommand(enumerator);
						shapeType = drawingObject.shapeType;
						// shapeType is offset by a configured base, so case 0 is the base value,
						// fetched as RP_Line, and case 1 the next value, fetched as RP_Dot. Any
						// other shapeType matches no case and the object is skipped.
						switch (shapeType - ConfigSettings.DetachCommand(110996))
						{
						case 0:
							line = (RP_Line)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[SrcLayer], drawingObject.indexNo);
							// With sel set, lines for which TextFileOptions.DetachCommand returns
							// false are skipped. This continue resumes the enumeration loop, not
							// the switch.
							if (sel)
							{
								if (!TextFileOptions.DetachCommand(line))
								{
									continue;
								}
							}
							DockingPaneInvoker.SplitDisk(this, line, DestLayer, ConfigSettings.DetachCommand(111000) != 0, ConfigSettings.DetachCommand(111004) != 0, ConfigSettings.DetachCommand(111008) != 0, ConfigSettings.DetachCommand(111012) != 0);
							// When CommandCount equals a configured value in the middle of the
							// batch, PcitureSettingsDiskLayout.DetachCommand(this) is called
							// before the walk continues. The same call is made once more after the
							// walk.
							if (CommandCount == ConfigSettings.DetachCommand(111016))
							{
								PcitureSettingsDiskLayout.DetachCommand(this);
							}
							break;
						case 1:
							dot = (RP_Dot)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[SrcLayer], drawingObject.indexNo);
							// Dots follow the same selection rule as lines; the hole argument is
							// passed through unchanged to DialogEditor.SplitDisk along with
							// configured flags.
							if (sel)
							{
								if (!TextFileOptions.DetachCommand(dot))
								{
									continue;
								}
							}
							DialogEditor.SplitDisk(this, dot, DestLayer, ConfigSettings.DetachCommand(111020) != 0, hole, ConfigSettings.DetachCommand(111024) != 0, ConfigSettings.DetachCommand(111028) != 0, ConfigSettings.DetachCommand(111032) != 0, ConfigSettings.DetachCommand(111036) != 0);
							if (CommandCount == ConfigSettings.DetachCommand(111040))
							{
								PcitureSettingsDiskLayout.DetachCommand(this);
							}
							break;
						}
					}
				}
				finally
				{
					// Disposes the enumerator when it implements IDisposable, as a foreach would.
					// Because this sits in a finally block, it runs even when a cast or fetch
					// inside the loop throws.
					disposable = (enumerator as IDisposable);
					if (disposable != null)
					{
						DomainSet.DetachCommand(disposable);
					}
				}
				// AspectScope.SplitDisk receives DestLayer and a configured value only after every
				// object has been forwarded.
				AspectScope.SplitDisk(this, DestLayer, ConfigSettings.DetachCommand(111044));
				StoreLayer = (ConfigSettings.DetachCommand(111048) != 0);
				PcitureSettingsDiskLayout.DetachCommand(this);
			}
			catch (Exception exception)
			{
				// Parameters and every hoisted local go into one array for BitmapSet.DetachCommand
				// before rethrowing, so the report shows which row and which object was being
				// processed.
				object[] array = new object[ConfigSettings.DetachCommand(111052)];
				array[ConfigSettings.DetachCommand(111056)] = this;
				array[ConfigSettings.DetachCommand(111060)] = (object)SrcLayer;
				array[ConfigSettings.DetachCommand(111064)] = (object)DestLayer;
				array[ConfigSettings.DetachCommand(111068)] = (object)lcolor;
				array[ConfigSettings.DetachCommand(111072)] = (object)hole;
				array[ConfigSettings.DetachCommand(111076)] = (object)sel;
				array[ConfigSettings.DetachCommand(111080)] = (object)row;
				array[ConfigSettings.DetachCommand(111084)] = drawingObject;
				array[ConfigSettings.DetachCommand(111088)] = line;
				array[ConfigSettings.DetachCommand(111092)] = dot;
				array[ConfigSettings.DetachCommand(111096)] = enumerator;
				array[ConfigSettings.DetachCommand(111100)] = (object)shapeType;
				array[ConfigSettings.DetachCommand(111104)] = disposable;
				BitmapSet.DetachCommand(exception, array);
				throw;
			}
		}

		/// <summary>
		/// Smallest record form: a configured constant in the record's first slot and layer in a
		/// following slot, then CommandCount advances. With CommandCount at 3, for example, the
		/// record starts at slot commandOffset + 3 × stride.
		/// PcitureSettingsDiskLayout.DetachCommand(this) follows only when mode is true, so several
		/// records can be queued ahead of a single such call.
		/// </summary>
		public void VP_ClearLayer(int layer, bool mode)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111108);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111112), ConfigSettings.DetachCommand(111116));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111120)) * ConfigSettings.DetachCommand(111124), layer);
				CommandCount += ConfigSettings.DetachCommand(111128);
				if (mode)
				{
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, (object)layer, (object)mode);
				throw;
			}
		}

		/// <summary>
		/// One-slot record with no layer, always followed by
		/// PcitureSettingsDiskLayout.DetachCommand(this). Any failure is reported through
		/// FunctionInvoker and swallowed, so callers are not interrupted. The outer catch only sees
		/// failures raised by that reporting itself.
		/// </summary>
		public void VP_ClearAllLayers()
		{
			Exception ex = default(Exception);
			try
			{
				try
				{
					SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111132);
					ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111136), ConfigSettings.DetachCommand(111140));
					CommandCount += ConfigSettings.DetachCommand(111144);
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
				catch (Exception ex2)
				{
					ex = ex2;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(111148));
				}
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)ex);
				throw;
			}
		}

		/// <summary>
		/// Same two-slot form as VP_ClearLayer, but never followed by PcitureSettingsDiskLayout, so
		/// the record waits for a later call that makes it.
		/// </summary>
		public void VP_SelectLayer(int layer)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111152);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111156), ConfigSettings.DetachCommand(111160));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111164)) * ConfigSettings.DetachCommand(111168), layer);
				CommandCount += ConfigSettings.DetachCommand(111172);
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)layer);
				throw;
			}
		}

		/// <summary>
		/// Three-slot record holding a configured constant, layer and onoff in successive slots.
		/// The trailing PcitureSettingsDiskLayout call happens only when mode is true.
		/// </summary>
		public void VP_SendSelectDataOnOff(int layer, int onoff, bool mode)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111176);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111180), ConfigSettings.DetachCommand(111184));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111188)) * ConfigSettings.DetachCommand(111192), layer);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111196)) * ConfigSettings.DetachCommand(111200), onoff);
				CommandCount += ConfigSettings.DetachCommand(111204);
				if (mode)
				{
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.ReplaceBuilder(exception, this, (object)layer, (object)onoff, (object)mode);
				throw;
			}
		}

		/// <summary>
		/// Two-slot record for layer, always followed by
		/// PcitureSettingsDiskLayout.DetachCommand(this), unlike VP_SelectLayer.
		/// </summary>
		public void VP_SendSelectData(int layer)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111208);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111212), ConfigSettings.DetachCommand(111216));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111220)) * ConfigSettings.DetachCommand(111224), layer);
				CommandCount += ConfigSettings.DetachCommand(111228);
				PcitureSettingsDiskLayout.DetachCommand(this);
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)layer);
				throw;
			}
		}

		/// <summary>
		/// Same layout and trailing call as VP_SendSelectData; only the configured constant for the
		/// first slot is looked up with a different key.
		/// </summary>
		public void VP_UnSelect(int layer)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111232);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111236), ConfigSettings.DetachCommand(111240));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111244)) * ConfigSettings.DetachCommand(111248), layer);
				CommandCount += ConfigSettings.DetachCommand(111252);
				PcitureSettingsDiskLayout.DetachCommand(this);
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)layer);
				throw;
			}
		}

		/// <summary>
		/// One-slot record with no arguments, always followed by
		/// PcitureSettingsDiskLayout.DetachCommand(this).
		/// </summary>
		public void VP_ViewFull()
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111256);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111260), ConfigSettings.DetachCommand(111264));
				CommandCount += ConfigSettings.DetachCommand(111268);
				PcitureSettingsDiskLayout.DetachCommand(this);
			}
			catch (Exception exception)
			{
				BitmapSet.DetachCommand(exception, (object)this);
				throw;
			}
		}

		/// <summary>
		/// Identical in shape to VP_ViewFull; the constant placed in the first slot is looked up
		/// with a different key.
		/// </summary>
		public void VP_Repaint()
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111272);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111276), ConfigSettings.DetachCommand(111280));
				CommandCount += ConfigSettings.DetachCommand(111284);
				PcitureSettingsDiskLayout.DetachCommand(this);
			}
			catch (Exception exception)
			{
				BitmapSet.DetachCommand(exception, (object)this);
				throw;
			}
		}

		/// <summary>
		/// Parses CBviewDotGrid's text into parts and derives a grid value from the numeric part.
		/// It then writes a three-slot record carrying VectorOptionsDiskLayout.DetachCommand() and
		/// DomainSettingsDiskLayout.DetachCommand(). A parse failure only changes which configured
		/// value goes to MenuSerializerDiskLayout; unlike VP_ChangeLineGrid, the record is still
		/// written afterwards. MenuQueue.SplitDisk(this) follows when mode is true.
		/// </summary>
		public void VP_ChangeDotGrid(bool mode)
		{
			string[] parts = default(string[]);
			try
			{
				parts = ConnectionAttribute.DetachCommand(VectorStack.DetachCommand(Main.MainForm.CBviewDotGrid_5503), (char[])null, ConfigSettings.DetachCommand(111288), (StringSplitOptions)ConfigSettings.DetachCommand(111292));
				try
				{
					// The numeric part is converted by ConditionManager, multiplied by a
					// configured float, turned into an int by StubFactory, and handed to
					// ActivatorEventArgsDiskLayout.
					ActivatorEventArgsDiskLayout.DetachCommand(StubFactory.DetachCommand(ConditionManager.DetachCommand(parts[ConfigSettings.DetachCommand(111296)]) * ConfigSettings.btr(111300)));
					MenuSerializerDiskLayout.DetachCommand(ConfigSettings.DetachCommand(111304));
					// When the unit part matches a configured string, the value is replaced by
					// VectorOptionsDiskLayout's current value times a configured float plus a
					// configured offset. The (int) cast truncates toward zero, so a product of
					// 12.9 becomes 12 before the offset is added.
					if (LineQueue.DetachCommand(parts[ConfigSettings.DetachCommand(111308)], StreamInvoker.DetachCommand(33023)))
					{
						ActivatorEventArgsDiskLayout.DetachCommand((int)((float)VectorOptionsDiskLayout.DetachCommand() * ConfigSettings.btr(111312)) + ConfigSettings.DetachCommand(111316));
					}
				}
				catch (Exception)
				{
					// Every failure in the parse lands here, including parts having fewer entries
					// than an index used above, which raises IndexOutOfRangeException.
					MenuSerializerDiskLayout.DetachCommand(ConfigSettings.DetachCommand(111320));
				}
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111324);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111328), ConfigSettings.DetachCommand(111332));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111336)) * ConfigSettings.DetachCommand(111340), VectorOptionsDiskLayout.DetachCommand());
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111344)) * ConfigSettings.DetachCommand(111348), DomainSettingsDiskLayout.DetachCommand());
				CommandCount += ConfigSettings.DetachCommand(111352);
				if (mode)
				{
					MenuQueue.SplitDisk(this);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, (object)mode, (object)parts);
				throw;
			}
		}

		/// <summary>
		/// Draws the line grid with labels. It reads the unit and spacing from CBviewLineGrid's
		/// text, then emits lines that step right from a start position to maxX and lines that step
		/// down to minY, each followed by a label, and ends with one label carrying unitText. If
		/// the spacing cannot be parsed it returns before drawing. Lines go out through
		/// DockingPaneInvoker.SplitDisk on a configured layer, and labels through
		/// DiskTableDiskLayout.
		/// </summary>
		public void VP_ChangeLineGrid(bool mode)
		{
			// Hoisted so the outer catch can report every intermediate value. startPoint and
			// endPoint are structs that are reused and adjusted through ref calls for each line.
			int labelX = default(int);
			int labelY = default(int);
			int maxX = default(int);
			int minY = default(int);
			int labelValue = default(int);
			int position = default(int);
			int step = default(int);
			int margin = default(int);
			RP_Line line = default(RP_Line);
			Point startPoint = default(Point);
			Point endPoint = default(Point);
			string unitText = default(string);
			int labelSkip = default(int);
			bool alternateLabels = default(bool);
			string[] parts = default(string[]);
			Exception ex = default(Exception);
			int firstValue = default(int);
			int firstPosition = default(int);
			int linePosition = default(int);
			int secondValue = default(int);
			int secondPosition = default(int);
			int rowPosition = default(int);
			try
			{
				// One RP_Line from OptionsLoaderDiskLayout is reused for every grid line. Only its
				// two points change between sends.
				line = OptionsLoaderDiskLayout.DetachCommand();
				startPoint = default(Point);
				endPoint = default(Point);
				unitText = StreamInvoker.DetachCommand(163843);
				labelSkip = ConfigSettings.DetachCommand(111356);
				alternateLabels = (ConfigSettings.DetachCommand(111360) != 0);
				// RegistryList.SplitDisk is called first with a configured layer, the same call
				// VP_SendRemoveLayerData ends with, so it runs before any new lines are sent.
				RegistryList.SplitDisk(this, ConfigSettings.DetachCommand(111364), ConfigSettings.DetachCommand(111368) != 0);
				parts = ConnectionAttribute.DetachCommand(VectorStack.DetachCommand(Main.MainForm.CBviewLineGrid_5502), (char[])null, ConfigSettings.DetachCommand(111372), (StringSplitOptions)ConfigSettings.DetachCommand(111376));
				// The unit part selects unitText from three configured strings, and only the first
				// match also reassigns alternateLabels. These indexings sit outside the inner try,
				// so text with too few parts raises IndexOutOfRangeException into the outer catch,
				// which reports and rethrows.
				if (LineQueue.DetachCommand(parts[ConfigSettings.DetachCommand(111380)], StreamInvoker.DetachCommand(15537)))
				{
					unitText = StreamInvoker.DetachCommand(163856);
					alternateLabels = (ConfigSettings.DetachCommand(111384) != 0);
				}
				else if (LineQueue.DetachCommand(parts[ConfigSettings.DetachCommand(111388)], StreamInvoker.DetachCommand(27721)))
				{
					unitText = StreamInvoker.DetachCommand(163867);
				}
				else if (LineQueue.DetachCommand(parts[ConfigSettings.DetachCommand(111392)], StreamInvoker.DetachCommand(98003)))
				{
					unitText = StreamInvoker.DetachCommand(163886);
				}
				try
				{
					// step is the spacing in drawing units: the numeric part times a configured
					// float, converted by StubFactory. For the matching unit it is rescaled again.
					// margin is step times another configured factor and extends both limits
					// below.
					step = StubFactory.DetachCommand(ConditionManager.DetachCommand(parts[ConfigSettings.DetachCommand(111396)]) * ConfigSettings.btr(111400));
					StoreInvokerDiskLayout.DetachCommand(ConfigSettings.DetachCommand(111404));
					if (LineQueue.DetachCommand(parts[ConfigSettings.DetachCommand(111408)], StreamInvoker.DetachCommand(33023)))
					{
						step = (int)((float)step * ConfigSettings.btr(111412)) + ConfigSettings.DetachCommand(111416);
					}
					margin = (int)((float)step * ConfigSettings.btr(111420));
				}
				catch (Exception)
				{
					// On a parse failure StoreInvokerDiskLayout gets a different configured value,
					// and MenuQueue runs if mode is set. The method then returns with no lines
					// drawn.
					StoreInvokerDiskLayout.DetachCommand(ConfigSettings.DetachCommand(111424));
					if (mode)
					{
						MenuQueue.SplitDisk(this);
					}
					return;
				}
				// labelX and labelY share one configured value. Column labels use labelY as their
				// vertical base and row labels use labelX as their horizontal base.
				labelX = (labelY = ConfigSettings.DetachCommand(111428));
				try
				{
					// maxX = Xmax × scale + margin becomes endPoint's horizontal value, and minY =
					// −(Ymax × scale) − margin its vertical one, negated like every vertical value
					// sent from this class. With Xmax 300, a scale k and margin m, maxX is 300k +
					// m. The table and material outlines show that ConditionProvider takes the
					// left/right value and PackageManager the negated top/bottom value.
					ConditionProvider.DetachCommand(ref endPoint, maxX = StubInfoDiskLayout.DetachCommand(Globals.Xmax) * ConfigSettings.DetachCommand(111432) + margin);
					PackageManager.DetachCommand(ref endPoint, minY = -StubInfoDiskLayout.DetachCommand(Globals.Ymax) * ConfigSettings.DetachCommand(111436) - margin);
					// start seeds the label value, the first position and both coordinates of
					// startPoint, so the first line begins at (start, start).
					int start = ConfigSettings.DetachCommand(111440);
					labelValue = start;
					firstValue = start;
					PackageManager.DetachCommand(ref startPoint, start);
					ConditionProvider.DetachCommand(ref startPoint, firstPosition = firstValue);
					position = firstPosition;
					// Both points get the same horizontal value position, so each line runs from
					// startPoint's vertical value to minY. As a do-while it always draws at least
					// one line, even if start already exceeds maxX. With start 0, step 10 and maxX
					// 35, lines go at 0, 10, 20 and 30, and position 40 ends the loop.
					do
					{
						ConditionProvider.DetachCommand(ref endPoint, linePosition = position);
						ConditionProvider.DetachCommand(ref startPoint, linePosition);
						XmlFileSerializer.DetachCommand(line, startPoint);
						DriveStack.DetachCommand(line, endPoint);
						DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(111444), ConfigSettings.DetachCommand(111448) != 0, ConfigSettings.DetachCommand(111452) != 0, ConfigSettings.DetachCommand(111456) != 0, ConfigSettings.DetachCommand(111460) != 0);
						// In alternating mode a label is drawn only while labelSkip is 0. The
						// other branch resets labelSkip from configuration, so drawn and skipped
						// labels follow each other as those configured values dictate. Alternating
						// labels show labelValue divided by a configured value through
						// BuilderInfo, while the other branch formats through MenuSite with
						// labelValue by reference.
						if (alternateLabels)
						{
							if (labelSkip == 0)
							{
								DiskTableDiskLayout.DetachCommand(this, position + ConfigSettings.DetachCommand(111464), labelY + ConfigSettings.DetachCommand(111468), ConfigSettings.DetachCommand(111472), ConfigSettings.DetachCommand(111476), ConfigSettings.DetachCommand(111480), ConfigSettings.DetachCommand(111484), BuilderInfo.DetachCommand(labelValue / ConfigSettings.DetachCommand(111488)), ConfigSettings.DetachCommand(111492) != 0);
								labelSkip += ConfigSettings.DetachCommand(111496);
							}
							else
							{
								labelSkip = ConfigSettings.DetachCommand(111500);
							}
						}
						else
						{
							DiskTableDiskLayout.DetachCommand(this, position + ConfigSettings.DetachCommand(111504), labelY + ConfigSettings.DetachCommand(111508), ConfigSettings.DetachCommand(111512), ConfigSettings.DetachCommand(111516), ConfigSettings.DetachCommand(111520), ConfigSettings.DetachCommand(111524), MenuSite.DetachCommand(ref labelValue), ConfigSettings.DetachCommand(111528) != 0);
						}
						// labelValue and position advance separately: labelValue by a configured
						// amount per line, position by step.
						labelValue += ConfigSettings.DetachCommand(111532);
						position += step;
					}
					while (position <= maxX);
					// Reset for the second pass. labelSkip gets a configured value, and endPoint's
					// horizontal value is set back to maxX, because the first loop overwrote it
					// with each position.
					labelSkip = ConfigSettings.DetachCommand(111536);
					ConditionProvider.DetachCommand(ref endPoint, maxX);
					int restart = ConfigSettings.DetachCommand(111540);
					labelValue = restart;
					secondValue = restart;
					PackageManager.DetachCommand(ref startPoint, restart);
					ConditionProvider.DetachCommand(ref startPoint, secondPosition = secondValue);
					position = secondPosition;
					// Both points share the vertical value position, running from the restart
					// value across to maxX. position decreases by step until it drops below minY,
					// and as a do-while this pass also draws at least one line.
					do
					{
						PackageManager.DetachCommand(ref endPoint, rowPosition = position);
						PackageManager.DetachCommand(ref startPoint, rowPosition);
						XmlFileSerializer.DetachCommand(line, startPoint);
						DriveStack.DetachCommand(line, endPoint);
						DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(111544), ConfigSettings.DetachCommand(111548) != 0, ConfigSettings.DetachCommand(111552) != 0, ConfigSettings.DetachCommand(111556) != 0, ConfigSettings.DetachCommand(111560) != 0);
						if (alternateLabels)
						{
							if (labelSkip == 0)
							{
								// Row labels use labelX plus a configured offset horizontally and
								// the negated position plus a configured offset vertically.
								DiskTableDiskLayout.DetachCommand(this, labelX + ConfigSettings.DetachCommand(111564), -position + ConfigSettings.DetachCommand(111568), ConfigSettings.DetachCommand(111572), ConfigSettings.DetachCommand(111576), ConfigSettings.DetachCommand(111580), ConfigSettings.DetachCommand(111584), BuilderInfo.DetachCommand(labelValue / ConfigSettings.DetachCommand(111588)), ConfigSettings.DetachCommand(111592) != 0);
								labelSkip += ConfigSettings.DetachCommand(111596);
							}
							else
							{
								labelSkip = ConfigSettings.DetachCommand(111600);
							}
						}
						else
						{
							DiskTableDiskLayout.DetachCommand(this, labelX + ConfigSettings.DetachCommand(111604), -position + ConfigSettings.DetachCommand(111608), ConfigSettings.DetachCommand(111612), ConfigSettings.DetachCommand(111616), ConfigSettings.DetachCommand(111620), ConfigSettings.DetachCommand(111624), MenuSite.DetachCommand(ref labelValue), ConfigSettings.DetachCommand(111628) != 0);
						}
						labelValue += ConfigSettings.DetachCommand(111632);
						position -= step;
					}
					while (position >= minY);
					// A final label carries unitText at a configured position, after both passes
					// are complete.
					DiskTableDiskLayout.DetachCommand(this, ConfigSettings.DetachCommand(111636), ConfigSettings.DetachCommand(111640), ConfigSettings.DetachCommand(111644), ConfigSettings.DetachCommand(111648), ConfigSettings.DetachCommand(111652), ConfigSettings.DetachCommand(111656), unitText, ConfigSettings.DetachCommand(111660) != 0);
					if (mode)
					{
						MenuQueue.SplitDisk(this);
					}
				}
				catch (Exception ex2)
				{
					// Drawing failures are reported through FunctionInvoker and swallowed. Lines
					// already sent stay sent, and the MenuQueue call for mode is skipped because
					// it sits after the loops.
					ex = ex2;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(111664));
				}
			}
			catch (Exception exception)
			{
				// The report array captures both loop states and the parsed parts, so a failure
				// shows which pass and which position it reached.
				object[] array = new object[ConfigSettings.DetachCommand(111668)];
				array[ConfigSettings.DetachCommand(111672)] = this;
				array[ConfigSettings.DetachCommand(111676)] = (object)mode;
				array[ConfigSettings.DetachCommand(111680)] = (object)labelX;
				array[ConfigSettings.DetachCommand(111684)] = (object)labelY;
				array[ConfigSettings.DetachCommand(111688)] = (object)maxX;
				array[ConfigSettings.DetachCommand(111692)] = (object)minY;
				array[ConfigSettings.DetachCommand(111696)] = (object)labelValue;
				array[ConfigSettings.DetachCommand(111700)] = (object)position;
				array[ConfigSettings.DetachCommand(111704)] = (object)step;
				array[ConfigSettings.DetachCommand(111708)] = (object)margin;
				array[ConfigSettings.DetachCommand(111712)] = line;
				array[ConfigSettings.DetachCommand(111716)] = (object)startPoint;
				array[ConfigSettings.DetachCommand(111720)] = (object)endPoint;
				array[ConfigSettings.DetachCommand(111724)] = unitText;
				array[ConfigSettings.DetachCommand(111728)] = (object)labelSkip;
				array[ConfigSettings.DetachCommand(111732)] = (object)alternateLabels;
				array[ConfigSettings.DetachCommand(111736)] = parts;
				array[ConfigSettings.DetachCommand(111740)] = ex;
				array[ConfigSettings.DetachCommand(111744)] = (object)firstValue;
				array[ConfigSettings.DetachCommand(111748)] = (object)firstPosition;
				array[ConfigSettings.DetachCommand(111752)] = (object)linePosition;
				array[ConfigSettings.DetachCommand(111756)] = (object)secondValue;
				array[ConfigSettings.DetachCommand(111760)] = (object)secondPosition;
				array[ConfigSettings.DetachCommand(111764)] = (object)rowPosition;
				BitmapSet.DetachCommand(exception, array);
				throw;
			}
		}

		/// <summary>
		/// Sends the machine table in up to three independent parts, each gated by
		/// MainForm.TBtable_5504's value exceeding its own configured threshold. The parts are the
		/// table outline, a grid of paired marker records, and the ATC slot markers plus a diamond
		/// around the tool test position. One RP_Line is set up front, and its layer value from
		/// ToolbarConverterDiskLayout is passed to RegistryList.SplitDisk.
		/// ActionAdapter.SplitDisk(this) follows when mode is true.
		/// </summary>
		public void VP_SendShowtable(bool mode)
		{
			int tableLeft = default(int);
			int tableRight = default(int);
			int tableTop = default(int);
			int tableBottom = default(int);
			RP_Line line = default(RP_Line);
			Point startPoint = default(Point);
			Point endPoint = default(Point);
			int columnCount = default(int);
			int rowCount = default(int);
			int gridX = default(int);
			int gridY = default(int);
			int outerMark = default(int);
			int innerMark = default(int);
			int column = default(int);
			int row = default(int);
			int slotX = default(int);
			int slotY = default(int);
			int slotMark = default(int);
			int slotLabel = default(int);
			int slot = default(int);
			int crossSize = default(int);
			Exception ex = default(Exception);
			try
			{
				line = OptionsLoaderDiskLayout.DetachCommand();
				startPoint = default(Point);
				endPoint = default(Point);
				DiskStackDiskLayout.DetachCommand(line, ConfigSettings.DetachCommand(111768));
				PaneSerializer.DetachCommand(line, ConfigSettings.DetachCommand(111772));
				RegistryList.SplitDisk(this, ToolbarConverterDiskLayout.DetachCommand(line), ConfigSettings.DetachCommand(111776) != 0);
				if (VectorHelper.DetachCommand(Main.MainForm.TBtable_5504) > ConfigSettings.DetachCommand(111780))
				{
					NodeConverter.SplitDisk(this, ConfigSettings.DetachCommand(111784), XmlFileDictionary.DetachCommand(Main.Layerform2, DefLayerColors[ConfigSettings.DetachCommand(111788)]), ConfigSettings.DetachCommand(111792) != 0);
					// Table corners in drawing units: offset × scale for left and top, plus table
					// size × scale for right and bottom. With BoXOffset 10, Xtable 600 and a scale
					// k, tableLeft is 10k and tableRight is 610k.
					tableLeft = ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoXOffset_6911)) * ConfigSettings.DetachCommand(111796);
					tableTop = ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoYOffset_6911)) * ConfigSettings.DetachCommand(111800);
					tableRight = tableLeft + ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910)) * ConfigSettings.DetachCommand(111804);
					tableBottom = tableTop + ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910)) * ConfigSettings.DetachCommand(111808);
					// Four edges are traced as a closed loop: left edge downward, bottom edge
					// rightward, right edge upward, then top edge leftward, with each end point
					// becoming the next start. Vertical values are negated before sending, as
					// everywhere in this class.
					ConditionProvider.DetachCommand(ref startPoint, tableLeft);
					PackageManager.DetachCommand(ref startPoint, -tableTop);
					ConditionProvider.DetachCommand(ref endPoint, tableLeft);
					PackageManager.DetachCommand(ref endPoint, -tableBottom);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(111812), ConfigSettings.DetachCommand(111816) != 0, ConfigSettings.DetachCommand(111820) != 0, ConfigSettings.DetachCommand(111824) != 0, ConfigSettings.DetachCommand(111828) != 0);
					ConditionProvider.DetachCommand(ref startPoint, tableLeft);
					PackageManager.DetachCommand(ref startPoint, -tableBottom);
					ConditionProvider.DetachCommand(ref endPoint, tableRight);
					PackageManager.DetachCommand(ref endPoint, -tableBottom);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(111832), ConfigSettings.DetachCommand(111836) != 0, ConfigSettings.DetachCommand(111840) != 0, ConfigSettings.DetachCommand(111844) != 0, ConfigSettings.DetachCommand(111848) != 0);
					ConditionProvider.DetachCommand(ref startPoint, tableRight);
					PackageManager.DetachCommand(ref startPoint, -tableBottom);
					ConditionProvider.DetachCommand(ref endPoint, tableRight);
					PackageManager.DetachCommand(ref endPoint, -tableTop);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(111852), ConfigSettings.DetachCommand(111856) != 0, ConfigSettings.DetachCommand(111860) != 0, ConfigSettings.DetachCommand(111864) != 0, ConfigSettings.DetachCommand(111868) != 0);
					ConditionProvider.DetachCommand(ref startPoint, tableRight);
					PackageManager.DetachCommand(ref startPoint, -tableTop);
					ConditionProvider.DetachCommand(ref endPoint, tableLeft);
					PackageManager.DetachCommand(ref endPoint, -tableTop);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(111872), ConfigSettings.DetachCommand(111876) != 0, ConfigSettings.DetachCommand(111880) != 0, ConfigSettings.DetachCommand(111884) != 0, ConfigSettings.DetachCommand(111888) != 0);
				}
				if (VectorHelper.DetachCommand(Main.MainForm.TBtable_5504) > ConfigSettings.DetachCommand(111892))
				{
					outerMark = ConfigSettings.DetachCommand(111896);
					innerMark = ConfigSettings.DetachCommand(111900);
					// columnCount comes from Xtable divided through ContextSet by a configured
					// decimal. When Xtable equals a configured value, that quotient is used as is;
					// otherwise a configured amount is added. rowCount always gets its configured
					// addition.
					if (ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910)) == ConfigSettings.DetachCommand(111904))
					{
						columnCount = ComponentInfo.DetachCommand(ContextSet.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910), new decimal(ConfigSettings.DetachCommand(111908))));
					}
					else
					{
						columnCount = ComponentInfo.DetachCommand(ContextSet.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910), new decimal(ConfigSettings.DetachCommand(111912)))) + ConfigSettings.DetachCommand(111916);
					}
					rowCount = ComponentInfo.DetachCommand(ContextSet.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910), new decimal(ConfigSettings.DetachCommand(111920)))) + ConfigSettings.DetachCommand(111924);
					column = ConfigSettings.DetachCommand(111928);
					// Nested loops over every column and row. Each pair produces two six-slot
					// records at (gridX, gridY), the first carrying outerMark and the second
					// innerMark, each followed by its own CommandCount advance.
					for (; column < columnCount; column += ConfigSettings.DetachCommand(112092))
					{
						// gridX = (int)(column × factor − offset) × scale. The cast truncates
						// before the final multiply, so if the bracket came to 37.5, the value 37
						// would be scaled. gridY is built the same way from row.
						gridX = (int)((float)(column * ConfigSettings.DetachCommand(111932)) - ConfigSettings.btr(111936)) * ConfigSettings.DetachCommand(111940);
						row = ConfigSettings.DetachCommand(111944);
						for (; row < rowCount; row += ConfigSettings.DetachCommand(112088))
						{
							gridY = (int)((float)(row * ConfigSettings.DetachCommand(111948)) - ConfigSettings.btr(111952)) * ConfigSettings.DetachCommand(111956);
							SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(111960);
							ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(111964), ConfigSettings.DetachCommand(111968));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111972)) * ConfigSettings.DetachCommand(111976), ConfigSettings.DetachCommand(111980));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111984)) * ConfigSettings.DetachCommand(111988), gridX);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(111992)) * ConfigSettings.DetachCommand(111996), gridY);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112000)) * ConfigSettings.DetachCommand(112004), outerMark);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112008)) * ConfigSettings.DetachCommand(112012), ConfigSettings.DetachCommand(112016));
							CommandCount += ConfigSettings.DetachCommand(112020);
							SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112024);
							ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112028), ConfigSettings.DetachCommand(112032));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112036)) * ConfigSettings.DetachCommand(112040), ConfigSettings.DetachCommand(112044));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112048)) * ConfigSettings.DetachCommand(112052), gridX);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112056)) * ConfigSettings.DetachCommand(112060), gridY);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112064)) * ConfigSettings.DetachCommand(112068), innerMark);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112072)) * ConfigSettings.DetachCommand(112076), ConfigSettings.DetachCommand(112080));
							CommandCount += ConfigSettings.DetachCommand(112084);
						}
					}
				}
				if (VectorHelper.DetachCommand(Main.MainForm.TBtable_5504) > ConfigSettings.DetachCommand(112096))
				{
					slotMark = ConfigSettings.DetachCommand(112100);
					slotLabel = ConfigSettings.DetachCommand(112104);
					try
					{
						slot = ConfigSettings.DetachCommand(112108);
						// Walks slots from a configured start while ControlSet.DetachCommand
						// compares the slot number, converted by PackageInvoker, with
						// NrATCslots_6913. Each slot's X and Y come from ATCSettings' grid at row
						// slot plus a configured offset, times a scale.
						while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(slot), ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913)))
						{
							slotX = ActivityManager.DetachCommand(ConditionEditor.DetachCommand(Main.ATCSettings._flex, slot + ConfigSettings.DetachCommand(112112), ConfigSettings.DetachCommand(112116))) * ConfigSettings.DetachCommand(112120);
							slotY = ActivityManager.DetachCommand(ConditionEditor.DetachCommand(Main.ATCSettings._flex, slot + ConfigSettings.DetachCommand(112124), ConfigSettings.DetachCommand(112128))) * ConfigSettings.DetachCommand(112132);
							// Two records per slot at the same point, the first with slotMark and
							// the second with slotLabel, matching the outer/inner pairing of the
							// grid section.
							SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112136);
							ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112140), ConfigSettings.DetachCommand(112144));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112148)) * ConfigSettings.DetachCommand(112152), ConfigSettings.DetachCommand(112156));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112160)) * ConfigSettings.DetachCommand(112164), slotX);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112168)) * ConfigSettings.DetachCommand(112172), slotY);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112176)) * ConfigSettings.DetachCommand(112180), slotMark);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112184)) * ConfigSettings.DetachCommand(112188), ConfigSettings.DetachCommand(112192));
							CommandCount += ConfigSettings.DetachCommand(112196);
							SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112200);
							ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112204), ConfigSettings.DetachCommand(112208));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112212)) * ConfigSettings.DetachCommand(112216), ConfigSettings.DetachCommand(112220));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112224)) * ConfigSettings.DetachCommand(112228), slotX);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112232)) * ConfigSettings.DetachCommand(112236), slotY);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112240)) * ConfigSettings.DetachCommand(112244), slotLabel);
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112248)) * ConfigSettings.DetachCommand(112252), ConfigSettings.DetachCommand(112256));
							CommandCount += ConfigSettings.DetachCommand(112260);
							slot += ConfigSettings.DetachCommand(112264);
						}
						// After the slots, slotLabel is reassigned and the tool test position is
						// sent as the same pair of records. NetworkQueue combines each position
						// setting with a configured decimal before conversion to int.
						slotLabel = ConfigSettings.DetachCommand(112268);
						slotX = ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.ToolTestXPos_6920), new decimal(ConfigSettings.DetachCommand(112272))));
						slotY = ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.ToolTestYPos_6920), new decimal(ConfigSettings.DetachCommand(112276))));
						SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112280);
						ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112284), ConfigSettings.DetachCommand(112288));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112292)) * ConfigSettings.DetachCommand(112296), ConfigSettings.DetachCommand(112300));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112304)) * ConfigSettings.DetachCommand(112308), slotX);
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112312)) * ConfigSettings.DetachCommand(112316), slotY);
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112320)) * ConfigSettings.DetachCommand(112324), slotMark);
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112328)) * ConfigSettings.DetachCommand(112332), ConfigSettings.DetachCommand(112336));
						CommandCount += ConfigSettings.DetachCommand(112340);
						SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112344);
						ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112348), ConfigSettings.DetachCommand(112352));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112356)) * ConfigSettings.DetachCommand(112360), ConfigSettings.DetachCommand(112364));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112368)) * ConfigSettings.DetachCommand(112372), slotX);
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112376)) * ConfigSettings.DetachCommand(112380), slotY);
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112384)) * ConfigSettings.DetachCommand(112388), slotLabel);
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112392)) * ConfigSettings.DetachCommand(112396), ConfigSettings.DetachCommand(112400));
						CommandCount += ConfigSettings.DetachCommand(112404);
						// Four lines join the points crossSize to the left, below, to the right
						// and above the tool test position in turn, closing a diamond around it;
						// vertical values are negated as elsewhere. With slotX 100, slotY 50 and
						// crossSize 5, the first line runs from (95, −50) to (100, −55).
						crossSize = ConfigSettings.DetachCommand(112408);
						ConditionProvider.DetachCommand(ref startPoint, slotX - crossSize);
						PackageManager.DetachCommand(ref startPoint, -slotY);
						ConditionProvider.DetachCommand(ref endPoint, slotX);
						PackageManager.DetachCommand(ref endPoint, -slotY - crossSize);
						XmlFileSerializer.DetachCommand(line, startPoint);
						DriveStack.DetachCommand(line, endPoint);
						DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112412), ConfigSettings.DetachCommand(112416) != 0, ConfigSettings.DetachCommand(112420) != 0, ConfigSettings.DetachCommand(112424) != 0, ConfigSettings.DetachCommand(112428) != 0);
						ConditionProvider.DetachCommand(ref startPoint, slotX);
						PackageManager.DetachCommand(ref startPoint, -slotY - crossSize);
						ConditionProvider.DetachCommand(ref endPoint, slotX + crossSize);
						PackageManager.DetachCommand(ref endPoint, -slotY);
						XmlFileSerializer.DetachCommand(line, startPoint);
						DriveStack.DetachCommand(line, endPoint);
						DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112432), ConfigSettings.DetachCommand(112436) != 0, ConfigSettings.DetachCommand(112440) != 0, ConfigSettings.DetachCommand(112444) != 0, ConfigSettings.DetachCommand(112448) != 0);
						ConditionProvider.DetachCommand(ref startPoint, slotX + crossSize);
						PackageManager.DetachCommand(ref startPoint, -slotY);
						ConditionProvider.DetachCommand(ref endPoint, slotX);
						PackageManager.DetachCommand(ref endPoint, -slotY + crossSize);
						XmlFileSerializer.DetachCommand(line, startPoint);
						DriveStack.DetachCommand(line, endPoint);
						DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112452), ConfigSettings.DetachCommand(112456) != 0, ConfigSettings.DetachCommand(112460) != 0, ConfigSettings.DetachCommand(112464) != 0, ConfigSettings.DetachCommand(112468) != 0);
						ConditionProvider.DetachCommand(ref startPoint, slotX);
						PackageManager.DetachCommand(ref startPoint, -slotY + crossSize);
						ConditionProvider.DetachCommand(ref endPoint, slotX - crossSize);
						PackageManager.DetachCommand(ref endPoint, -slotY);
						XmlFileSerializer.DetachCommand(line, startPoint);
						DriveStack.DetachCommand(line, endPoint);
						DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112472), ConfigSettings.DetachCommand(112476) != 0, ConfigSettings.DetachCommand(112480) != 0, ConfigSettings.DetachCommand(112484) != 0, ConfigSettings.DetachCommand(112488) != 0);
						// One more CommandCount advance after the diamond lines, which were sent
						// through DockingPaneInvoker rather than placed here.
						CommandCount += ConfigSettings.DetachCommand(112492);
					}
					catch (Exception ex2)
					{
						// Failures in the slot section are kept in ex and swallowed. The mode call
						// below still runs, and ex only appears if the outer catch later reports.
						ex = ex2;
					}
				}
				if (mode)
				{
					ActionAdapter.SplitDisk(this);
				}
			}
			catch (Exception exception)
			{
				object[] array = new object[ConfigSettings.DetachCommand(112496)];
				array[ConfigSettings.DetachCommand(112500)] = this;
				array[ConfigSettings.DetachCommand(112504)] = (object)mode;
				array[ConfigSettings.DetachCommand(112508)] = (object)tableLeft;
				array[ConfigSettings.DetachCommand(112512)] = (object)tableRight;
				array[ConfigSettings.DetachCommand(112516)] = (object)tableTop;
				array[ConfigSettings.DetachCommand(112520)] = (object)tableBottom;
				array[ConfigSettings.DetachCommand(112524)] = line;
				array[ConfigSettings.DetachCommand(112528)] = (object)startPoint;
				array[ConfigSettings.DetachCommand(112532)] = (object)endPoint;
				array[ConfigSettings.DetachCommand(112536)] = (object)columnCount;
				array[ConfigSettings.DetachCommand(112540)] = (object)rowCount;
				array[ConfigSettings.DetachCommand(112544)] = (object)gridX;
				array[ConfigSettings.DetachCommand(112548)] = (object)gridY;
				array[ConfigSettings.DetachCommand(112552)] = (object)outerMark;
				array[ConfigSettings.DetachCommand(112556)] = (object)innerMark;
				array[ConfigSettings.DetachCommand(112560)] = (object)column;
				array[ConfigSettings.DetachCommand(112564)] = (object)row;
				array[ConfigSettings.DetachCommand(112568)] = (object)slotX;
				array[ConfigSettings.DetachCommand(112572)] = (object)slotY;
				array[ConfigSettings.DetachCommand(112576)] = (object)slotMark;
				array[ConfigSettings.DetachCommand(112580)] = (object)slotLabel;
				array[ConfigSettings.DetachCommand(112584)] = (object)slot;
				array[ConfigSettings.DetachCommand(112588)] = (object)crossSize;
				array[ConfigSettings.DetachCommand(112592)] = ex;
				BitmapSet.DetachCommand(exception, array);
				throw;
			}
		}

		/// <summary>
		/// Outlines the material with the same four-edge loop as the table. The corners are shifted
		/// by MainForm's MaterialOffsetX and MaterialOffsetY and sized by BoardLength_4801 and
		/// BoardWidth_4801. When ShowMaterial is false, only the line setup, the RegistryList call
		/// and the optional ActionAdapter call run.
		/// </summary>
		public void VP_SendShowMaterial(bool ShowMaterial, bool mode)
		{
			int left = default(int);
			int right = default(int);
			int top = default(int);
			int bottom = default(int);
			RP_Line line = default(RP_Line);
			Point startPoint = default(Point);
			Point endPoint = default(Point);
			try
			{
				line = OptionsLoaderDiskLayout.DetachCommand();
				startPoint = default(Point);
				endPoint = default(Point);
				DiskStackDiskLayout.DetachCommand(line, ConfigSettings.DetachCommand(112596));
				PaneSerializer.DetachCommand(line, ConfigSettings.DetachCommand(112600));
				RegistryList.SplitDisk(this, ToolbarConverterDiskLayout.DetachCommand(line), ConfigSettings.DetachCommand(112604) != 0);
				if (ShowMaterial)
				{
					NodeConverter.SplitDisk(this, ConfigSettings.DetachCommand(112608), XmlFileDictionary.DetachCommand(Main.Layerform2, DefLayerColors[ConfigSettings.DetachCommand(112612)]), ConfigSettings.DetachCommand(112616) != 0);
					// left = (BoXOffset + MaterialOffsetX) × scale, so offsets of 10 and 5 give 15
					// × scale. right adds BoardLength × scale, so a length of 100 gives 115 ×
					// scale. top and bottom follow the same rule with the Y values and BoardWidth.
					left = (ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoXOffset_6911)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.MaterialOffsetX))) * ConfigSettings.DetachCommand(112620);
					top = (ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoYOffset_6911)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.MaterialOffsetY))) * ConfigSettings.DetachCommand(112624);
					right = left + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.BoardLength_4801)) * ConfigSettings.DetachCommand(112628);
					bottom = top + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.BoardWidth_4801)) * ConfigSettings.DetachCommand(112632);
					ConditionProvider.DetachCommand(ref startPoint, left);
					PackageManager.DetachCommand(ref startPoint, -top);
					ConditionProvider.DetachCommand(ref endPoint, left);
					PackageManager.DetachCommand(ref endPoint, -bottom);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112636), ConfigSettings.DetachCommand(112640) != 0, ConfigSettings.DetachCommand(112644) != 0, ConfigSettings.DetachCommand(112648) != 0, ConfigSettings.DetachCommand(112652) != 0);
					ConditionProvider.DetachCommand(ref startPoint, left);
					PackageManager.DetachCommand(ref startPoint, -bottom);
					ConditionProvider.DetachCommand(ref endPoint, right);
					PackageManager.DetachCommand(ref endPoint, -bottom);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112656), ConfigSettings.DetachCommand(112660) != 0, ConfigSettings.DetachCommand(112664) != 0, ConfigSettings.DetachCommand(112668) != 0, ConfigSettings.DetachCommand(112672) != 0);
					ConditionProvider.DetachCommand(ref startPoint, right);
					PackageManager.DetachCommand(ref startPoint, -bottom);
					ConditionProvider.DetachCommand(ref endPoint, right);
					PackageManager.DetachCommand(ref endPoint, -top);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112676), ConfigSettings.DetachCommand(112680) != 0, ConfigSettings.DetachCommand(112684) != 0, ConfigSettings.DetachCommand(112688) != 0, ConfigSettings.DetachCommand(112692) != 0);
					ConditionProvider.DetachCommand(ref startPoint, right);
					PackageManager.DetachCommand(ref startPoint, -top);
					ConditionProvider.DetachCommand(ref endPoint, left);
					PackageManager.DetachCommand(ref endPoint, -top);
					XmlFileSerializer.DetachCommand(line, startPoint);
					DriveStack.DetachCommand(line, endPoint);
					DockingPaneInvoker.SplitDisk(this, line, ConfigSettings.DetachCommand(112696), ConfigSettings.DetachCommand(112700) != 0, ConfigSettings.DetachCommand(112704) != 0, ConfigSettings.DetachCommand(112708) != 0, ConfigSettings.DetachCommand(112712) != 0);
				}
				if (mode)
				{
					ActionAdapter.SplitDisk(this);
				}
			}
			catch (Exception exception)
			{
				// The report passes the computed corners and the reused points, so a failure shows
				// how far the outline got.
				BitmapSet.ListWindow(exception, this, (object)ShowMaterial, (object)mode, (object)left, (object)right, (object)top, (object)bottom, line, (object)startPoint, (object)endPoint);
				throw;
			}
		}

		/// <summary>
		/// Three-slot record holding a configured constant, layer and color. The trailing
		/// PcitureSettingsDiskLayout call depends on mode.
		/// </summary>
		public void VP_SendColor(int layer, int color, bool mode)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112716);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112720), ConfigSettings.DetachCommand(112724));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112728)) * ConfigSettings.DetachCommand(112732), layer);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112736)) * ConfigSettings.DetachCommand(112740), color);
				CommandCount += ConfigSettings.DetachCommand(112744);
				if (mode)
				{
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.ReplaceBuilder(exception, this, (object)layer, (object)color, (object)mode);
				throw;
			}
		}

		/// <summary>
		/// Three-slot record with layer and the int mode. Here mode is data placed in the record,
		/// not a flag, and no PcitureSettingsDiskLayout call follows.
		/// </summary>
		public void VP_GetDesignSize(int layer, int mode)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112748);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112752), ConfigSettings.DetachCommand(112756));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112760)) * ConfigSettings.DetachCommand(112764), layer);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112768)) * ConfigSettings.DetachCommand(112772), mode);
				CommandCount += ConfigSettings.DetachCommand(112776);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, (object)layer, (object)mode);
				throw;
			}
		}

		/// <summary>
		/// Same layout as VP_SendSelectDataOnOff (constant, layer, onoff) with the same optional
		/// trailing call; only the constant's lookup key differs.
		/// </summary>
		public void VP_SendLayerOnOFF(int layer, int onoff, bool mode)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112780);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112784), ConfigSettings.DetachCommand(112788));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112792)) * ConfigSettings.DetachCommand(112796), layer);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112800)) * ConfigSettings.DetachCommand(112804), onoff);
				CommandCount += ConfigSettings.DetachCommand(112808);
				if (mode)
				{
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.ReplaceBuilder(exception, this, (object)layer, (object)onoff, (object)mode);
				throw;
			}
		}

		/// <summary>
		/// One-slot record with no arguments. The trailing PcitureSettingsDiskLayout call happens
		/// only when mode is true.
		/// </summary>
		public void VP_SendCursorOFF(bool mode)
		{
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112812);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112816), ConfigSettings.DetachCommand(112820));
				CommandCount += ConfigSettings.DetachCommand(112824);
				if (mode)
				{
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.RemoveDrive(exception, this, (object)mode);
				throw;
			}
		}

		/// <summary>
		/// Returns a size for T through one of three helpers. When ActionEventArgsDiskLayout
		/// accepts the type, ConditionEventArgsDiskLayout decides between measuring a default(T)
		/// value with ControlOptions and asking DomainScopeDiskLayout about the type; otherwise
		/// ActivityEditorDiskLayout supplies the size. For a reference type default(T) is null, so
		/// the value branch receives null.
		/// </summary>
		public static int GetSize<T>()
		{
			Type type = default(Type);
			int size = default(int);
			T value = default(T);
			try
			{
				type = typeof(T);
				if (ActionEventArgsDiskLayout.DetachCommand(type))
				{
					if (ConditionEventArgsDiskLayout.DetachCommand(type))
					{
						value = default(T);
						size = ControlOptions.DetachCommand(value);
					}
					else
					{
						size = DomainScopeDiskLayout.DetachCommand(type);
					}
				}
				else
				{
					size = ActivityEditorDiskLayout.DetachCommand();
				}
				return size;
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, type, (object)size, (object)value);
				throw;
			}
		}

		/// <summary>
		/// Returns a horizontal offset in drawing units, or a configured value when mode is false.
		/// The float sum is MainForm's Xoffset_4303 plus Layerform2's grid value at the row
		/// OptionsSerializer gives, plus MaterialOffsetX when CBorigin_4303's index equals a
		/// configured value. The sum is scaled by a configured float and truncated toward zero by
		/// the (int) cast, so 175.9 becomes 175 and −2.7 becomes −2.
		/// </summary>
		public int AddViewerXOffset(bool mode)
		{
			float offset = default(float);
			Exception ex = default(Exception);
			Exception ex2 = default(Exception);
			int result = default(int);
			try
			{
				if (!mode)
				{
					return ConfigSettings.DetachCommand(112828);
				}
				try
				{
					offset = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.Xoffset_4303));
					offset += (float)ConditionEditor.DetachCommand(Main.Layerform2._flex, OptionsSerializer.DetachCommand(), ConfigSettings.DetachCommand(112832));
					try
					{
						// Globals.SkipEvent is assigned before CBMaterialView is changed and
						// assigned again afterwards. The inner catch swallows errors, so the
						// second assignment runs whether or not the material step failed.
						Globals.SkipEvent = (ConfigSettings.DetachCommand(112836) != 0);
						if (VectorHelper.DetachCommand(Main.MainForm.CBorigin_4303) == ConfigSettings.DetachCommand(112840))
						{
							offset += (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.MaterialOffsetX));
							DriveLoader.DetachCommand(Main.MainForm.CBMaterialView, ConfigSettings.DetachCommand(112844) != 0);
						}
					}
					catch (Exception ex3)
					{
						// A failure in the material step is reported, and the offset built so far
						// is still scaled and returned.
						ex = ex3;
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(112848));
					}
					Globals.SkipEvent = (ConfigSettings.DetachCommand(112852) != 0);
					result = (int)(offset * ConfigSettings.btr(112856));
					return result;
				}
				catch (Exception ex4)
				{
					// If reading the base offset or the grid value fails, the error is reported
					// and the configured fallback is returned instead of propagating.
					ex2 = ex4;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex2)), ConfigSettings.DetachCommand(112860));
				}
				return ConfigSettings.DetachCommand(112864);
			}
			catch (Exception exception)
			{
				BitmapSet.TestPage(exception, this, (object)mode, (object)offset, (object)ex, (object)ex2, (object)result);
				throw;
			}
		}

		/// <summary>
		/// Vertical twin of AddViewerXOffset, using Yoffset_4303 and MaterialOffsetY with the same
		/// scaling, truncation and fallbacks. It does not assign Globals.SkipEvent around the
		/// CBMaterialView change.
		/// </summary>
		public int AddViewerYOffset(bool mode)
		{
			float offset = default(float);
			Exception ex = default(Exception);
			Exception ex2 = default(Exception);
			int result = default(int);
			try
			{
				if (!mode)
				{
					return ConfigSettings.DetachCommand(112868);
				}
				try
				{
					offset = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.Yoffset_4303));
					offset += (float)ConditionEditor.DetachCommand(Main.Layerform2._flex, OptionsSerializer.DetachCommand(), ConfigSettings.DetachCommand(112872));
					try
					{
						if (VectorHelper.DetachCommand(Main.MainForm.CBorigin_4303) == ConfigSettings.DetachCommand(112876))
						{
							offset += (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.MaterialOffsetY));
							DriveLoader.DetachCommand(Main.MainForm.CBMaterialView, ConfigSettings.DetachCommand(112880) != 0);
						}
					}
					catch (Exception ex3)
					{
						ex = ex3;
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(112884));
					}
					result = (int)(offset * ConfigSettings.btr(112888));
					return result;
				}
				catch (Exception ex4)
				{
					ex2 = ex4;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex2)), ConfigSettings.DetachCommand(112892));
				}
				return ConfigSettings.DetachCommand(112896);
			}
			catch (Exception exception)
			{
				BitmapSet.TestPage(exception, this, (object)mode, (object)offset, (object)ex, (object)ex2, (object)result);
				throw;
			}
		}

		/// <summary>
		/// Scale factor equal to MainForm's ScaleXY_4309 times Layerform2's grid value at
		/// OptionsSerializer's row; for example 2.0 × 0.5 gives 1.0. A configured float is returned
		/// when mode is false, and another on failure, where the error is reported rather than
		/// thrown. Globals.SkipEvent is assigned on the success path.
		/// </summary>
		public float CalcViewerScaleX(bool mode)
		{
			float scale = default(float);
			Exception ex = default(Exception);
			float result = default(float);
			try
			{
				if (!mode)
				{
					return ConfigSettings.btr(112900);
				}
				try
				{
					scale = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.ScaleXY_4309));
					scale *= (float)ConditionEditor.DetachCommand(Main.Layerform2._flex, OptionsSerializer.DetachCommand(), ConfigSettings.DetachCommand(112904));
					Globals.SkipEvent = (ConfigSettings.DetachCommand(112908) != 0);
					result = scale;
					return result;
				}
				catch (Exception ex2)
				{
					ex = ex2;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(112912));
				}
				return ConfigSettings.btr(112916);
			}
			catch (Exception exception)
			{
				BitmapSet.SortXmlFile(exception, this, (object)mode, (object)scale, (object)ex, (object)result);
				throw;
			}
		}

		/// <summary>
		/// Same computation as CalcViewerScaleX, with a different grid column key and different
		/// configured fallbacks.
		/// </summary>
		public float CalcViewerScaleY(bool mode)
		{
			float scale = default(float);
			Exception ex = default(Exception);
			float result = default(float);
			try
			{
				if (!mode)
				{
					return ConfigSettings.btr(112920);
				}
				try
				{
					scale = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.ScaleXY_4309));
					scale *= (float)ConditionEditor.DetachCommand(Main.Layerform2._flex, OptionsSerializer.DetachCommand(), ConfigSettings.DetachCommand(112924));
					Globals.SkipEvent = (ConfigSettings.DetachCommand(112928) != 0);
					result = scale;
					return result;
				}
				catch (Exception ex2)
				{
					ex = ex2;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(112932));
				}
				return ConfigSettings.btr(112936);
			}
			catch (Exception exception)
			{
				BitmapSet.SortXmlFile(exception, this, (object)mode, (object)scale, (object)ex, (object)result);
				throw;
			}
		}

		/// <summary>
		/// Places a text record: a configured constant, then DestLayer, X, Y, Height, Rot and Width
		/// in that slot order (Rot before Width), then the clamped length and one value per
		/// character from WindowList. A null Text throws NullReferenceException at Text.Length,
		/// which is reported and rethrown.
		/// </summary>
		public void VP_AddText(int X, int Y, int DestLayer, int Height, int Width, int Rot, string Text, bool mode)
		{
			int length = default(int);
			int index = default(int);
			try
			{
				length = Text.Length;
				// If Text is longer than a configured limit, length becomes a configured value,
				// and only that many characters are placed. The test uses >, so a text exactly at
				// the limit passes unchanged.
				if (length > ConfigSettings.DetachCommand(112940))
				{
					length = ConfigSettings.DetachCommand(112944);
				}
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(112948);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(112952), ConfigSettings.DetachCommand(112956));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112960)) * ConfigSettings.DetachCommand(112964), DestLayer);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112968)) * ConfigSettings.DetachCommand(112972), X);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112976)) * ConfigSettings.DetachCommand(112980), Y);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112984)) * ConfigSettings.DetachCommand(112988), Height);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(112992)) * ConfigSettings.DetachCommand(112996), Rot);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113000)) * ConfigSettings.DetachCommand(113004), Width);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113008)) * ConfigSettings.DetachCommand(113012), length);
				index = ConfigSettings.DetachCommand(113016);
				for (; index < length; index += ConfigSettings.DetachCommand(113028))
				{
					// The character index is added after the base slot is scaled, so consecutive
					// characters sit one unit apart rather than one slot apart.
					ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113020)) * ConfigSettings.DetachCommand(113024) + index, WindowList.DetachCommand(Text, index));
				}
				// A single CommandCount advance covers the whole text record, however many
				// characters were placed.
				CommandCount += ConfigSettings.DetachCommand(113032);
				if (mode)
				{
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
			}
			catch (Exception exception)
			{
				object[] array = new object[ConfigSettings.DetachCommand(113036)];
				array[ConfigSettings.DetachCommand(113040)] = this;
				array[ConfigSettings.DetachCommand(113044)] = (object)X;
				array[ConfigSettings.DetachCommand(113048)] = (object)Y;
				array[ConfigSettings.DetachCommand(113052)] = (object)DestLayer;
				array[ConfigSettings.DetachCommand(113056)] = (object)Height;
				array[ConfigSettings.DetachCommand(113060)] = (object)Width;
				array[ConfigSettings.DetachCommand(113064)] = (object)Rot;
				array[ConfigSettings.DetachCommand(113068)] = Text;
				array[ConfigSettings.DetachCommand(113072)] = (object)mode;
				array[ConfigSettings.DetachCommand(113076)] = (object)length;
				array[ConfigSettings.DetachCommand(113080)] = (object)index;
				BitmapSet.DetachCommand(exception, array);
				throw;
			}
		}

		/// <summary>
		/// Sends one line as a record. It finds the pen width for the line's key in the grid of
		/// SymbolDesigner()[VectorAttribute()], converts both end points through the scale and
		/// offset helpers, and places them with the width. When cursor is set, it adds a second
		/// record at the line's end point. An inner catch stores any exception in ex and does not
		/// rethrow, so a failure leaves whatever part of the record and CommandCount advance had
		/// already happened.
		/// </summary>
		public void VP_AddCommand(RP_Line temp, int DestLayer, bool cursor, bool UseOffset, bool mode, bool error = false)
		{
			int penWidth = default(int);
			C1FlexGrid grid = default(C1FlexGrid);
			int row = default(int);
			Exception ex = default(Exception);
			Point startX = default(Point);
			Point startY = default(Point);
			Point endX = default(Point);
			Point endY = default(Point);
			Point cursorX = default(Point);
			Point cursorY = default(Point);
			try
			{
				try
				{
					penWidth = ConfigSettings.DetachCommand(113084);
					grid = SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex;
					row = ConfigSettings.DetachCommand(113088);
					// Linear search for the row whose configured column equals
					// EmulatorHelper.DetachCommand(temp). The first match sets penWidth and stops,
					// and with error set the width gets an extra configured factor. With no match,
					// the configured default stays.
					while (row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(grid)))
					{
						if ((int)ConditionEditor.DetachCommand(grid, row, ConfigSettings.DetachCommand(113092)) == EmulatorHelper.DetachCommand(temp))
						{
							if (error)
							{
								penWidth = (int)((float)ConditionEditor.DetachCommand(grid, row, ConfigSettings.DetachCommand(113096)) * ConfigSettings.btr(113100) * ConfigSettings.bts(113104));
								break;
							}
							penWidth = (int)((float)ConditionEditor.DetachCommand(grid, row, ConfigSettings.DetachCommand(113112)) * ConfigSettings.btr(113116));
							break;
						}
						row += ConfigSettings.DetachCommand(113120);
					}
					SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113124);
					ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113128), ConfigSettings.DetachCommand(113132));
					ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113136)) * ConfigSettings.DetachCommand(113140), DestLayer);
					IntPtr intPtr = pBuf;
					int offset = (SharedMemOffset + ConfigSettings.DetachCommand(113144)) * ConfigSettings.DetachCommand(113148);
					// startX and startY both come from FormContext.DetachCommand(temp).
					// VectorInvoker and LineType then pick the horizontal and vertical components,
					// so the start point is fetched once per coordinate.
					startX = FormContext.DetachCommand(temp);
					// Each X becomes (int)(x × DeploymentServiceDiskLayout +
					// DatabaseSettingsDiskLayout), and each Y is negated before the same
					// scale-and-offset using DiskProviderDiskLayout and
					// ControlDictionaryDiskLayout; all four depend on UseOffset. With scale 2 and
					// offset 50, x 200 gives 450 and y 100 gives −100 × 2 + 50 = −150.
					ContextTypeDiskLayout.DetachCommand(intPtr, offset, (int)((float)VectorInvoker.DetachCommand(ref startX) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
					IntPtr intPtr2 = pBuf;
					int offset2 = (SharedMemOffset + ConfigSettings.DetachCommand(113152)) * ConfigSettings.DetachCommand(113156);
					startY = FormContext.DetachCommand(temp);
					ContextTypeDiskLayout.DetachCommand(intPtr2, offset2, (int)((float)(-LineType.DetachCommand(ref startY)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
					IntPtr intPtr3 = pBuf;
					int offset3 = (SharedMemOffset + ConfigSettings.DetachCommand(113160)) * ConfigSettings.DetachCommand(113164);
					endX = PcitureEventArgs.DetachCommand(temp);
					ContextTypeDiskLayout.DetachCommand(intPtr3, offset3, (int)((float)VectorInvoker.DetachCommand(ref endX) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
					IntPtr intPtr4 = pBuf;
					int offset4 = (SharedMemOffset + ConfigSettings.DetachCommand(113168)) * ConfigSettings.DetachCommand(113172);
					endY = PcitureEventArgs.DetachCommand(temp);
					ContextTypeDiskLayout.DetachCommand(intPtr4, offset4, (int)((float)(-LineType.DetachCommand(ref endY)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
					ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113176)) * ConfigSettings.DetachCommand(113180), penWidth);
					// The advance happens only after all slots including penWidth are filled, so
					// the cursor record below lands after the line record.
					CommandCount += ConfigSettings.DetachCommand(113184);
					if (cursor)
					{
						// The cursor record is preceded by ConnectionEditor.SplitDisk. It reuses
						// the end point from PcitureEventArgs with the same transforms, so it
						// marks where the line finishes.
						ConnectionEditor.SplitDisk(this, ConfigSettings.DetachCommand(113188) != 0);
						SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113192);
						ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113196), ConfigSettings.DetachCommand(113200));
						IntPtr intPtr5 = pBuf;
						int offset5 = (SharedMemOffset + ConfigSettings.DetachCommand(113204)) * ConfigSettings.DetachCommand(113208);
						cursorX = PcitureEventArgs.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr5, offset5, (int)((float)VectorInvoker.DetachCommand(ref cursorX) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
						IntPtr intPtr6 = pBuf;
						int offset6 = (SharedMemOffset + ConfigSettings.DetachCommand(113212)) * ConfigSettings.DetachCommand(113216);
						cursorY = PcitureEventArgs.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr6, offset6, (int)((float)(-LineType.DetachCommand(ref cursorY)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
						CommandCount += ConfigSettings.DetachCommand(113220);
					}
					if (mode)
					{
						PcitureSettingsDiskLayout.DetachCommand(this);
					}
				}
				catch (Exception ex2)
				{
					ex = ex2;
				}
			}
			catch (Exception exception)
			{
				object[] array = new object[ConfigSettings.DetachCommand(113224)];
				array[ConfigSettings.DetachCommand(113228)] = this;
				array[ConfigSettings.DetachCommand(113232)] = temp;
				array[ConfigSettings.DetachCommand(113236)] = (object)DestLayer;
				array[ConfigSettings.DetachCommand(113240)] = (object)cursor;
				array[ConfigSettings.DetachCommand(113244)] = (object)UseOffset;
				array[ConfigSettings.DetachCommand(113248)] = (object)mode;
				array[ConfigSettings.DetachCommand(113252)] = (object)error;
				array[ConfigSettings.DetachCommand(113256)] = (object)penWidth;
				array[ConfigSettings.DetachCommand(113260)] = grid;
				array[ConfigSettings.DetachCommand(113264)] = (object)row;
				array[ConfigSettings.DetachCommand(113268)] = ex;
				array[ConfigSettings.DetachCommand(113272)] = (object)startX;
				array[ConfigSettings.DetachCommand(113276)] = (object)startY;
				array[ConfigSettings.DetachCommand(113280)] = (object)endX;
				array[ConfigSettings.DetachCommand(113284)] = (object)endY;
				array[ConfigSettings.DetachCommand(113288)] = (object)cursorX;
				array[ConfigSettings.DetachCommand(113292)] = (object)cursorY;
				BitmapSet.DetachCommand(exception, array);
				throw;
			}
		}

		/// <summary>
		/// Calls ConnectionEditor.SplitDisk, like the cursor path of VP_AddCommand, then places X
		/// and Y unchanged, without scale, offset or negation.
		/// PcitureSettingsDiskLayout.DetachCommand(this) always follows.
		/// </summary>
		public void VP_SendTablePosition(int X, int Y)
		{
			try
			{
				ConnectionEditor.SplitDisk(this, ConfigSettings.DetachCommand(113296) != 0);
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113300);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113304), ConfigSettings.DetachCommand(113308));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113312)) * ConfigSettings.DetachCommand(113316), X);
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113320)) * ConfigSettings.DetachCommand(113324), Y);
				CommandCount += ConfigSettings.DetachCommand(113328);
				PcitureSettingsDiskLayout.DetachCommand(this);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, (object)X, (object)Y);
				throw;
			}
		}

		/// <summary>
		/// Dot version of VP_AddCommand. With calibration set, it places three records at the dot's
		/// point, each with DestLayer and two configured trailing values, and never consults the
		/// grid. Otherwise it finds dotWidth in the grid like the line version and places one
		/// record whose leading constant depends on hole. cursor and mode act as in the line
		/// version, and failures are likewise stored in ex and swallowed.
		/// </summary>
		public void VP_AddCommand(RP_Dot temp, int DestLayer, bool cursor, bool hole, bool UseOffset, bool calibration, bool mode, bool error = false)
		{
			int dotWidth = default(int);
			C1FlexGrid grid = default(C1FlexGrid);
			int row = default(int);
			Exception ex = default(Exception);
			Point point1 = default(Point);
			Point point2 = default(Point);
			Point point3 = default(Point);
			Point point4 = default(Point);
			Point point5 = default(Point);
			Point point6 = default(Point);
			Point point7 = default(Point);
			Point point8 = default(Point);
			Point point9 = default(Point);
			Point point10 = default(Point);
			Point point11 = default(Point);
			Point point12 = default(Point);
			try
			{
				try
				{
					dotWidth = ConfigSettings.DetachCommand(113332);
					if (calibration)
					{
						// Three consecutive records at the same transformed point. They differ
						// only in the lookup keys of their configured values, and each is followed
						// by its own CommandCount advance.
						SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113336);
						ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113340), ConfigSettings.DetachCommand(113344));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113348)) * ConfigSettings.DetachCommand(113352), DestLayer);
						IntPtr intPtr = pBuf;
						int offset = (SharedMemOffset + ConfigSettings.DetachCommand(113356)) * ConfigSettings.DetachCommand(113360);
						point1 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr, offset, (int)((float)VectorInvoker.DetachCommand(ref point1) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
						IntPtr intPtr2 = pBuf;
						int offset2 = (SharedMemOffset + ConfigSettings.DetachCommand(113364)) * ConfigSettings.DetachCommand(113368);
						point2 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr2, offset2, (int)((float)(-LineType.DetachCommand(ref point2)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113372)) * ConfigSettings.DetachCommand(113376), ConfigSettings.DetachCommand(113380));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113384)) * ConfigSettings.DetachCommand(113388), ConfigSettings.DetachCommand(113392));
						CommandCount += ConfigSettings.DetachCommand(113396);
						SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113400);
						ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113404), ConfigSettings.DetachCommand(113408));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113412)) * ConfigSettings.DetachCommand(113416), DestLayer);
						IntPtr intPtr3 = pBuf;
						int offset3 = (SharedMemOffset + ConfigSettings.DetachCommand(113420)) * ConfigSettings.DetachCommand(113424);
						point3 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr3, offset3, (int)((float)VectorInvoker.DetachCommand(ref point3) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
						IntPtr intPtr4 = pBuf;
						int offset4 = (SharedMemOffset + ConfigSettings.DetachCommand(113428)) * ConfigSettings.DetachCommand(113432);
						point4 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr4, offset4, (int)((float)(-LineType.DetachCommand(ref point4)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113436)) * ConfigSettings.DetachCommand(113440), ConfigSettings.DetachCommand(113444));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113448)) * ConfigSettings.DetachCommand(113452), ConfigSettings.DetachCommand(113456));
						CommandCount += ConfigSettings.DetachCommand(113460);
						SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113464);
						ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113468), ConfigSettings.DetachCommand(113472));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113476)) * ConfigSettings.DetachCommand(113480), DestLayer);
						IntPtr intPtr5 = pBuf;
						int offset5 = (SharedMemOffset + ConfigSettings.DetachCommand(113484)) * ConfigSettings.DetachCommand(113488);
						point5 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr5, offset5, (int)((float)VectorInvoker.DetachCommand(ref point5) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
						IntPtr intPtr6 = pBuf;
						int offset6 = (SharedMemOffset + ConfigSettings.DetachCommand(113492)) * ConfigSettings.DetachCommand(113496);
						point6 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr6, offset6, (int)((float)(-LineType.DetachCommand(ref point6)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113500)) * ConfigSettings.DetachCommand(113504), ConfigSettings.DetachCommand(113508));
						ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113512)) * ConfigSettings.DetachCommand(113516), ConfigSettings.DetachCommand(113520));
						CommandCount += ConfigSettings.DetachCommand(113524);
					}
					else
					{
						grid = SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex;
						row = ConfigSettings.DetachCommand(113528);
						while (row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(grid)))
						{
							if ((int)ConditionEditor.DetachCommand(grid, row, ConfigSettings.DetachCommand(113532)) == EmulatorHelper.DetachCommand(temp))
							{
								// The cell is cast to bool and the result discarded. The cast
								// still runs, so a non-bool cell throws InvalidCastException into
								// the inner catch before dotWidth is set.
								_ = (bool)ConditionEditor.DetachCommand(grid, row, ConfigSettings.DetachCommand(113536));
								if (error)
								{
									dotWidth = (int)((float)ConditionEditor.DetachCommand(grid, row, ConfigSettings.DetachCommand(113540)) * ConfigSettings.btr(113544) * ConfigSettings.bts(113548));
									break;
								}
								dotWidth = (int)((float)ConditionEditor.DetachCommand(grid, row, ConfigSettings.DetachCommand(113556)) * ConfigSettings.btr(113560));
								break;
							}
							row += ConfigSettings.DetachCommand(113564);
						}
						// hole chooses between two records of the same layout, whose first-slot
						// constants are looked up with different keys. Both carry dotWidth in
						// their last slot.
						if (!hole)
						{
							SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113568);
							ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113572), ConfigSettings.DetachCommand(113576));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113580)) * ConfigSettings.DetachCommand(113584), DestLayer);
							IntPtr intPtr7 = pBuf;
							int offset7 = (SharedMemOffset + ConfigSettings.DetachCommand(113588)) * ConfigSettings.DetachCommand(113592);
							point7 = MethodList.DetachCommand(temp);
							ContextTypeDiskLayout.DetachCommand(intPtr7, offset7, (int)((float)VectorInvoker.DetachCommand(ref point7) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
							IntPtr intPtr8 = pBuf;
							int offset8 = (SharedMemOffset + ConfigSettings.DetachCommand(113596)) * ConfigSettings.DetachCommand(113600);
							point8 = MethodList.DetachCommand(temp);
							ContextTypeDiskLayout.DetachCommand(intPtr8, offset8, (int)((float)(-LineType.DetachCommand(ref point8)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113604)) * ConfigSettings.DetachCommand(113608), dotWidth);
							CommandCount += ConfigSettings.DetachCommand(113612);
						}
						else
						{
							SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113616);
							ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113620), ConfigSettings.DetachCommand(113624));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113628)) * ConfigSettings.DetachCommand(113632), DestLayer);
							IntPtr intPtr9 = pBuf;
							int offset9 = (SharedMemOffset + ConfigSettings.DetachCommand(113636)) * ConfigSettings.DetachCommand(113640);
							point9 = MethodList.DetachCommand(temp);
							ContextTypeDiskLayout.DetachCommand(intPtr9, offset9, (int)((float)VectorInvoker.DetachCommand(ref point9) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
							IntPtr intPtr10 = pBuf;
							int offset10 = (SharedMemOffset + ConfigSettings.DetachCommand(113644)) * ConfigSettings.DetachCommand(113648);
							point10 = MethodList.DetachCommand(temp);
							ContextTypeDiskLayout.DetachCommand(intPtr10, offset10, (int)((float)(-LineType.DetachCommand(ref point10)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113652)) * ConfigSettings.DetachCommand(113656), dotWidth);
							CommandCount += ConfigSettings.DetachCommand(113660);
						}
					}
					// The cursor record reuses the dot's point with the same transforms, after
					// ConnectionEditor.SplitDisk, exactly as the line version does for its end
					// point.
					if (cursor)
					{
						ConnectionEditor.SplitDisk(this, ConfigSettings.DetachCommand(113664) != 0);
						SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113668);
						ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113672), ConfigSettings.DetachCommand(113676));
						IntPtr intPtr11 = pBuf;
						int offset11 = (SharedMemOffset + ConfigSettings.DetachCommand(113680)) * ConfigSettings.DetachCommand(113684);
						point11 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr11, offset11, (int)((float)VectorInvoker.DetachCommand(ref point11) * DeploymentServiceDiskLayout.DetachCommand(this, UseOffset) + DatabaseSettingsDiskLayout.DetachCommand(this, UseOffset)));
						IntPtr intPtr12 = pBuf;
						int offset12 = (SharedMemOffset + ConfigSettings.DetachCommand(113688)) * ConfigSettings.DetachCommand(113692);
						point12 = MethodList.DetachCommand(temp);
						ContextTypeDiskLayout.DetachCommand(intPtr12, offset12, (int)((float)(-LineType.DetachCommand(ref point12)) * DiskProviderDiskLayout.DetachCommand(this, UseOffset) + ControlDictionaryDiskLayout.DetachCommand(this, UseOffset)));
						CommandCount += ConfigSettings.DetachCommand(113696);
					}
					if (mode)
					{
						PcitureSettingsDiskLayout.DetachCommand(this);
					}
				}
				catch (Exception ex2)
				{
					ex = ex2;
				}
			}
			catch (Exception exception)
			{
				object[] array = new object[ConfigSettings.DetachCommand(113700)];
				array[ConfigSettings.DetachCommand(113704)] = this;
				array[ConfigSettings.DetachCommand(113708)] = temp;
				array[ConfigSettings.DetachCommand(113712)] = (object)DestLayer;
				array[ConfigSettings.DetachCommand(113716)] = (object)cursor;
				array[ConfigSettings.DetachCommand(113720)] = (object)hole;
				array[ConfigSettings.DetachCommand(113724)] = (object)UseOffset;
				array[ConfigSettings.DetachCommand(113728)] = (object)calibration;
				array[ConfigSettings.DetachCommand(113732)] = (object)mode;
				array[ConfigSettings.DetachCommand(113736)] = (object)error;
				array[ConfigSettings.DetachCommand(113740)] = (object)dotWidth;
				array[ConfigSettings.DetachCommand(113744)] = grid;
				array[ConfigSettings.DetachCommand(113748)] = (object)row;
				array[ConfigSettings.DetachCommand(113752)] = ex;
				array[ConfigSettings.DetachCommand(113756)] = (object)point1;
				array[ConfigSettings.DetachCommand(113760)] = (object)point2;
				array[ConfigSettings.DetachCommand(113764)] = (object)point3;
				array[ConfigSettings.DetachCommand(113768)] = (object)point4;
				array[ConfigSettings.DetachCommand(113772)] = (object)point5;
				array[ConfigSettings.DetachCommand(113776)] = (object)point6;
				array[ConfigSettings.DetachCommand(113780)] = (object)point7;
				array[ConfigSettings.DetachCommand(113784)] = (object)point8;
				array[ConfigSettings.DetachCommand(113788)] = (object)point9;
				array[ConfigSettings.DetachCommand(113792)] = (object)point10;
				array[ConfigSettings.DetachCommand(113796)] = (object)point11;
				array[ConfigSettings.DetachCommand(113800)] = (object)point12;
				BitmapSet.DetachCommand(exception, array);
				throw;
			}
		}

		/// <summary>
		/// Places one record with DestLayer and the line's two corner points taken as they are: X
		/// unchanged and Y only negated, without the scale and offset helpers VP_AddCommand
		/// applies. No width slot is filled.
		/// </summary>
		public void VP_AddRectangle(RP_Line temp, int DestLayer, bool cursor, bool UseOffset, bool mode)
		{
			Point startX = default(Point);
			Point startY = default(Point);
			Point endX = default(Point);
			Point endY = default(Point);
			try
			{
				SharedMemOffset = commandOffset + CommandCount * ConfigSettings.DetachCommand(113804);
				ContextTypeDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113808), ConfigSettings.DetachCommand(113812));
				ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + ConfigSettings.DetachCommand(113816)) * ConfigSettings.DetachCommand(113820), DestLayer);
				IntPtr intPtr = pBuf;
				int offset = (SharedMemOffset + ConfigSettings.DetachCommand(113824)) * ConfigSettings.DetachCommand(113828);
				startX = FormContext.DetachCommand(temp);
				ContextTypeDiskLayout.DetachCommand(intPtr, offset, VectorInvoker.DetachCommand(ref startX));
				IntPtr intPtr2 = pBuf;
				int offset2 = (SharedMemOffset + ConfigSettings.DetachCommand(113832)) * ConfigSettings.DetachCommand(113836);
				startY = FormContext.DetachCommand(temp);
				ContextTypeDiskLayout.DetachCommand(intPtr2, offset2, -LineType.DetachCommand(ref startY));
				IntPtr intPtr3 = pBuf;
				int offset3 = (SharedMemOffset + ConfigSettings.DetachCommand(113840)) * ConfigSettings.DetachCommand(113844);
				endX = PcitureEventArgs.DetachCommand(temp);
				ContextTypeDiskLayout.DetachCommand(intPtr3, offset3, VectorInvoker.DetachCommand(ref endX));
				IntPtr intPtr4 = pBuf;
				int offset4 = (SharedMemOffset + ConfigSettings.DetachCommand(113848)) * ConfigSettings.DetachCommand(113852);
				endY = PcitureEventArgs.DetachCommand(temp);
				ContextTypeDiskLayout.DetachCommand(intPtr4, offset4, -LineType.DetachCommand(ref endY));
				CommandCount += ConfigSettings.DetachCommand(113856);
				if (mode)
				{
					PcitureSettingsDiskLayout.DetachCommand(this);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.ListWindow(exception, this, temp, (object)DestLayer, (object)cursor, (object)UseOffset, (object)mode, (object)startX, (object)startY, (object)endX, (object)endY);
				throw;
			}
		}

		/// <summary>
		/// Pulls a selection back from the buffer. It first calls ActionSet and
		/// StreamStackDiskLayout on Main.m_viewer for layer, and BuilderSite on MainForm. It then
		/// polls until a fixed slot equals a configured value or the limit is reached, and returns
		/// on timeout or when SelectedObjCount is not above a configured minimum. Otherwise the
		/// listed objects are passed to EditorDesignerDiskLayout.
		/// </summary>
		public void ReadSelectedData(int layer, bool mode)
		{
			int waitCount = default(int);
			DrawingObject drawingObject = default(DrawingObject);
			int objectIndex = default(int);
			int index = default(int);
			int selected = default(int);
			try
			{
				ActionSet.DetachCommand(Main.m_viewer, layer, ConfigSettings.DetachCommand(113860), ConfigSettings.DetachCommand(113864) != 0);
				StreamStackDiskLayout.DetachCommand(Main.m_viewer, layer);
				BuilderSite.SplitDisk(Main.MainForm, ConfigSettings.btr(113868), ConfigSettings.DetachCommand(113872), ConfigSettings.DetachCommand(113876), ConfigSettings.DetachCommand(113880) != 0);
				waitCount = ConfigSettings.DetachCommand(113884);
				// Same post-increment polling as VP_SendDataToViewport, but without the PageType
				// call between rounds. It waits for equality with a configured value rather than
				// for zero.
				while (true)
				{
					int previous = waitCount;
					waitCount = previous + ConfigSettings.DetachCommand(113900);
					if (previous >= ConfigSettings.DetachCommand(113904) || DeviceFactoryDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(113888)) == ConfigSettings.DetachCommand(113892))
					{
						break;
					}
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(113896));
				}
				// Reaching the limit returns silently: nothing is reported and no object is
				// touched.
				if (waitCount >= ConfigSettings.DetachCommand(113908))
				{
					return;
				}
				SelectedObjCount = DeviceFactoryDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(113912));
				if (SelectedObjCount <= ConfigSettings.DetachCommand(113916))
				{
					return;
				}
				// Selection entries start at selectionOffset, the same region SetSelectedData
				// fills. objectIndex first takes the first entry.
				SharedMemOffset = selectionOffset;
				objectIndex = DeviceFactoryDiskLayout.DetachCommand(pBuf, SharedMemOffset * ConfigSettings.DetachCommand(113920));
				// With mode set, the entries are not walked. Every index from the first entry up
				// to the list's count is passed on, stepping by a configured amount; with a step
				// of one, a first entry of 5 and a list of 8 give objects 5, 6 and 7.
				if (mode)
				{
					index = objectIndex;
					while (index < RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]))
					{
						drawingObject = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], index);
						bool flag = EditorDesignerDiskLayout.DetachCommand(Main.MainForm, drawingObject, ConfigSettings.DetachCommand(113924) != 0);
						index += ConfigSettings.DetachCommand(113928);
					}
					return;
				}
				selected = ConfigSettings.DetachCommand(113932);
				// Otherwise each of the SelectedObjCount entries is taken from (selectionOffset +
				// selected) × factor and used as a position in the current list.
				for (; selected < SelectedObjCount; selected += ConfigSettings.DetachCommand(113944))
				{
					objectIndex = DeviceFactoryDiskLayout.DetachCommand(pBuf, (SharedMemOffset + selected) * ConfigSettings.DetachCommand(113936));
					drawingObject = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], objectIndex);
					bool flag2 = EditorDesignerDiskLayout.DetachCommand(Main.MainForm, drawingObject, ConfigSettings.DetachCommand(113940) != 0);
				}
			}
			catch (Exception exception)
			{
				BitmapSet.Check(exception, (object)this, (object)layer, (object)mode, (object)waitCount, drawingObject, (object)objectIndex, (object)index, (object)selected);
				throw;
			}
		}

		/// <summary>
		/// Fills the selection in the other direction. For each object in the current list for
		/// which EditorDesignerDiskLayout returns true, its indexNo goes into the next entry after
		/// selectionOffset and SelectedObjCount advances. The count is placed in its fixed slot
		/// only after every entry is in place.
		/// </summary>
		public void SetSelectedData()
		{
			DrawingObject drawingObject = default(DrawingObject);
			IEnumerator enumerator = default(IEnumerator);
			IDisposable disposable = default(IDisposable);
			try
			{
				SelectedObjCount = ConfigSettings.DetachCommand(113948);
				SharedMemOffset = selectionOffset;
				enumerator = SolutionQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]);
				try
				{
					while (SelectionStack.DetachCommand(enumerator))
					{
						drawingObject = (DrawingObject)WindowFactory.DetachCommand(enumerator);
						if (EditorDesignerDiskLayout.DetachCommand(Main.MainForm, drawingObject, ConfigSettings.DetachCommand(113952) != 0))
						{
							ContextTypeDiskLayout.DetachCommand(pBuf, (SharedMemOffset + SelectedObjCount) * ConfigSettings.DetachCommand(113956), drawingObject.indexNo);
							SelectedObjCount += ConfigSettings.DetachCommand(113960);
						}
					}
				}
				finally
				{
					disposable = (enumerator as IDisposable);
					if (disposable != null)
					{
						// Disposes the enumerator in a finally block, as a foreach would, so a
						// failing cast or check inside the loop still releases it.
						DomainSet.DetachCommand(disposable);
					}
				}
				ContextTypeDiskLayout.DetachCommand(pBuf, ConfigSettings.DetachCommand(113964), SelectedObjCount);
			}
			catch (Exception exception)
			{
				BitmapSet.ReplaceBuilder(exception, this, drawingObject, (object)enumerator, (object)disposable);
				throw;
			}
		}

		/// <summary>
		/// Replaces the two texts that InitializeComponent set through Method and DatabaseTable,
		/// using values from ProjectInfo.DetachCommand for Main.LT with configured keys. Both calls
		/// pass the same configured default string that InitializeComponent used.
		/// </summary>
		public void SetTranslation()
		{
			try
			{
				Method.DetachCommand(this, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(113968), StreamInvoker.DetachCommand(163460)));
				DatabaseTable.DetachCommand(this, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(113972), StreamInvoker.DetachCommand(163460)));
			}
			catch (Exception exception)
			{
				BitmapSet.DetachCommand(exception, (object)this);
				throw;
			}
		}
	}
}
