/*
 * Talks to whatever answers on ComPortSettings.SerialPortCCD through a chain of named stage
 * methods, and holds the static state those stages share. Stage runs the method named by its
 * argument, or by NextStage when the argument is empty. A typical stage sets CurrStage, picks the
 * NextStage name (most pick one shared StreamInvoker string, called the common follow-up name
 * below), calls the WDtim helpers around one send, and returns without calling the next stage
 * method itself. IntReq holds a queue of stage names that CmdStageEntry takes apart, and
 * CCDendStage either resets CmdStageReady when the queue is empty or hands on to
 * DeploymentConverter. WDtimer_Tick, the unit conversions, the byte splitters, CNC, Log and the
 * flash-upload pair support this flow.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RoutePro3000
{
	/// <summary>
	/// Everything except the constructor and the two tick handlers is static, so all stages read
	/// and write one shared copy of the state. WDtimer_Tick is an instance method that is handed to
	/// a helper with WDtim only in the constructor, so an SE has to be constructed for that link to
	/// exist.
	/// </summary>
	public class SE
	{
		private const short INIT_SPEED = 4000;
		public const int UNDEFINED = -1;
		/// <summary>
		/// Public result codes: the four CCD values step by ten from 1000, and UNDEFINED is -1.
		/// </summary>
		public const int CCDFOUND = 1000;
		public const int CCDNOTFOUND = 1010;
		public const int CCDWRONGFIRMWARE = 1020;
		public const int CCDTIMEDOUT = 1030;
		public const byte cmdemergency = 4;
		private const byte cmdGetInfo = 5;
		private const byte cmdGetSens = 6;
		private const byte cmdHome = 8;
		private const byte cmdInitHome = 9;
		private const byte ccdDirectCmd = 0x10;
		private const byte cmdZeroPos = 17;
		private const byte cmdRefRun = 18;
		private const byte cmdSpeedS = 19;
		private const byte cmdSetStep = 20;
		public const byte cmdMovXYfast = 22;
		public const byte cmdMovToZHi = 23;
		private const byte cmdMovToZLo = 24;
		public const byte cmdMovXYslow = 25;
		private const byte cmdSpinBrake = 26;
		private const byte cmdSpindle = 27;
		private const byte cmdRelais = 28;
		private const byte cmdLaser = 30;
		private const byte cmdResetLevel = 31;
		private const byte emergencyin = 32;
		public const byte cmdSetZStroke = 32;
		private const byte cmdToolPos = 33;
		public const byte cmdDrill = 34;
		private const byte cmdGetProdID = 38;
		private const byte cmdGetVersion = 39;
		private const byte cmdPowerInit = 40;
		private const byte cmdPollCPUs = 41;
		private const byte cmdGetBload = 48;
		public const byte cmdMovXYSep = 52;
		private const byte cmdGetID2 = 53;
		public const byte cmdGotoXY = 64;
		public const byte cmdGotoXYW = 67;
		private const byte cmdDelay = 68;
		public const byte cmdDispPos = 69;
		private const byte cmdLiftOf = 70;
		public const byte cmdMovXYslowD = 71;
		private const byte cmdLaserInt = 72;
		private const byte cmdTestCmd = 73;
		private const byte cmdprog = 80;
		private const byte cmdWrFlash = 81;
		private const byte cmdRdFlash = 82;
		private const byte cmdSWreset = 83;
		private const byte cmdEraseFlash = 84;
		public const byte cmdMovXYslowL = 86;
		public const byte cmdLaserPos = 87;
		public const byte cmdUserAction = 88;
		/// <summary>
		/// Relay numbers 1 to 13, each name carrying its own suffix; RELAY_ON and RELAY_OFF are the
		/// two states.
		/// </summary>
		private const byte RELAY_1_PB07 = 1;
		private const byte RELAY_2_PB11 = 2;
		private const byte RELAY_3_PB27 = 3;
		private const byte RELAY_4_PB28 = 4;
		private const byte RELAY_5_PC01 = 5;
		private const byte RELAY_6_PC02 = 6;
		private const byte RELAY_7_PC03 = 7;
		private const byte RELAY_8_PC08 = 8;
		private const byte RELAY_9_PC09 = 9;
		private const byte RELAY_10_PC10 = 10;
		private const byte RELAY_11_PC11 = 11;
		private const byte RELAY_12_PC12 = 12;
		private const byte RELAY_13_PC13 = 13;
		private const byte RELAY_ON = 1;
		private const byte RELAY_OFF = 0;
		/// <summary>
		/// These named relays reuse the numbers above: RELAY_VALVE is 12 and RELAY_HOOVER is 13,
		/// the same numbers as RELAY_12_PC12 and RELAY_13_PC13.
		/// </summary>
		private const byte RELAY_SPINDLE = 1;
		private const byte RELAY_LASER_WARNING = 2;
		private const byte RELAY_AIR = 3;
		private const byte RELAY_CHUCK = 4;
		private const byte RELAY_VALVE = 12;
		private const byte RELAY_HOOVER = 13;
		/// <summary>
		/// Three laser mode values: 0, 1 and 2.
		/// </summary>
		private const byte laser_off = 0;
		private const byte laser_on = 1;
		private const byte laser_intensity = 2;
		/// <summary>
		/// 0.0254 is the number of millimetres in one thousandth of an inch.
		/// </summary>
		public const float mil = 0.0254f;
		/// <summary>
		/// ReturnCode is written by WDtimer_Tick when the port scan gives up, by Version10 when the
		/// version check fails, and by Version20 when a reply is recognised.
		/// </summary>
		public static int ReturnCode = ConfigSettings.DetachCommand(130776);
		public static int watchdogTimeTemp = ConfigSettings.DetachCommand(130780);
		public static int DoPolling = ConfigSettings.DetachCommand(130784);
		/// <summary>
		/// The values the main window puts in DoPolling to switch live polling on and off, and the
		/// vacuum-off value it sends as CurrentSpindleSpeed. Their values were not kept with the
		/// source, so each holds 0 here. ATCtool counts the main window's spindle and vacuum
		/// requests.
		/// </summary>
		public static int DoLivePolling;
		public static int DisablePolling;
		public static int OP_VACIO_OFF;
		public static int ATCtool;
		/// <summary>
		/// When TestMode is set, CmdStageEntry skips its SymbolManager call on the main form when
		/// the queue is empty.
		/// </summary>
		public static bool TestMode = ConfigSettings.DetachCommand(130788) != 0;
		/// <summary>
		/// CmdStageEntry resets CmdStageReady from ConfigSettings after queuing a stage, and
		/// CCDendStage resets it when IntReq is empty.
		/// </summary>
		public static bool CmdStageReady = ConfigSettings.DetachCommand(130792) != 0;
		/// <summary>
		/// On the new type, CCDSpindleStart sets SpindleActive and CCDSpindleStop tests it before
		/// resetting it.
		/// </summary>
		public static bool SpindleActive = ConfigSettings.DetachCommand(130796) != 0;
		/// <summary>
		/// CCDsetZstroke sends SMextra and SF. SMextra starts each call as a copy of SM and may
		/// grow by Globals.XtraDepth.
		/// </summary>
		public static float SM = ConfigSettings.btr(130800);
		public static float SMextra = ConfigSettings.btr(130804);
		public static float SF = ConfigSettings.btr(130808);
		/// <summary>
		/// XX, YY and ZZ are the values the position stages split into three bytes each. The
		/// compensated XY stages add AddRPX and AddRPY to XX and YY in place, so the stored values
		/// afterwards include those offsets.
		/// </summary>
		public static int XX;
		public static int YY;
		public static int ZZ;
		/// <summary>
		/// Only CCDgotoFrontOfToolSlot reads XXt and YYt here, so that stage leaves XX and YY
		/// untouched.
		/// </summary>
		public static int XXt;
		public static int YYt;
		/// <summary>
		/// CCDsetUserAction packs these three into its fifteen-byte frame. size goes out as four
		/// bytes picked from the array OptionsManager returns.
		/// </summary>
		public static byte User_action_type;
		public static byte PointerToolsToProcess;
		public static float size;
		public static int CurrentToolSlot = ConfigSettings.DetachCommand(130812);
		public static int RequestedToolSlot = ConfigSettings.DetachCommand(130816);
		public static bool ATCtoolQuestionAsked = ConfigSettings.DetachCommand(130820) != 0;
		public static bool ATCtoolFound = ConfigSettings.DetachCommand(130824) != 0;
		/// <summary>
		/// CCDTestCmd is the second byte of the CCDdirectTestCmd frame on both types, so it has to
		/// be set before that stage is queued.
		/// </summary>
		public static byte CCDTestCmd;
		/// <summary>
		/// CCDsetToolSpeedXYZ puts both strings into the reference-speed slots. The slow XY stages,
		/// CCDdispPos and CCDlaserPos convert XYtoolSpeed through LineToken for their last byte.
		/// </summary>
		public static string XYtoolSpeed;
		public static string ZtoolSpeed;
		/// <summary>
		/// CCDSpindleSpeed masks this byte. The spindle-start stages OR it into ccdLevel2 or send
		/// it directly, and CCDSpindleStop overwrites it with a ConfigSettings value.
		/// </summary>
		public static byte CurrentSpindleSpeed = (byte)ConfigSettings.DetachCommand(130828);
		/// <summary>
		/// CCDemergencyStop sets EmergencyStop from ConfigSettings.
		/// </summary>
		public static bool EmergencyStop = ConfigSettings.DetachCommand(130832) != 0;
		public static bool Idle = ConfigSettings.DetachCommand(130836) != 0;
		/// <summary>
		/// ReversalPlay picks AddRPX and AddRPY from the direction of travel. CCDgotoXYFast,
		/// CCDgotoXY, CCDgotoXYSlow, CCDgotoXYSlowD and CCDgotoXYSlowL add them to XX and YY.
		/// </summary>
		public static int AddRPX = ConfigSettings.DetachCommand(130840);
		public static int AddRPY = ConfigSettings.DetachCommand(130844);
		public static int AddRPZ = ConfigSettings.DetachCommand(130848);
		/// <summary>
		/// CCDsetDelay splits CL into two bytes with the same helpers CCDsendFlashData uses on
		/// FCaddress. LI is the byte CCDsetLaserInt sends, and CCDLaserOn sends it on the new type.
		/// </summary>
		public static short CL = (short)ConfigSettings.DetachCommand(130852);
		public static byte LI = (byte)ConfigSettings.DetachCommand(130856);
		/// <summary>
		/// These are stored output bytes for the old type. Stages change bits with the masks below
		/// and then send the whole byte. A bit set by one stage therefore stays in the frames of
		/// later stages until another stage clears it or resets the byte.
		/// </summary>
		public static byte ccdLevel2 = (byte)ConfigSettings.DetachCommand(130860);
		private static byte ccdLevel3 = (byte)ConfigSettings.DetachCommand(130864);
		/// <summary>
		/// These values are readonly, so they keep what ConfigSettings gave at type load. Stages OR
		/// the On values into ccdLevel2 or ccdLevel3 and AND the Off values in; the AllOff values
		/// are the reset bytes.
		/// </summary>
		private static readonly byte ccdLevel1AllOff = (byte)ConfigSettings.DetachCommand(130868);
		private static readonly byte ccdLevel2AllOff = (byte)ConfigSettings.DetachCommand(130872);
		private static readonly byte ccdSpindleOn = (byte)ConfigSettings.DetachCommand(130876);
		private static readonly byte ccdSpindleOff = (byte)ConfigSettings.DetachCommand(130880);
		private static readonly byte ccdChuckOpen = (byte)ConfigSettings.DetachCommand(130884);
		private static readonly byte ccdChuckClose = (byte)ConfigSettings.DetachCommand(130888);
		private static readonly byte ccdLevel3AllOff = (byte)ConfigSettings.DetachCommand(130892);
		private static readonly byte ccdMotorCurrOn = (byte)ConfigSettings.DetachCommand(130896);
		private static readonly byte ccdMotorCurrOff = (byte)ConfigSettings.DetachCommand(130900);
		private static readonly byte ccdSpindleBrakeOn = (byte)ConfigSettings.DetachCommand(130904);
		private static readonly byte ccdSpindleBrakeOff = (byte)ConfigSettings.DetachCommand(130908);
		private static readonly byte ccdRelais1On = (byte)ConfigSettings.DetachCommand(130912);
		private static readonly byte ccdRelais1Off = (byte)ConfigSettings.DetachCommand(130916);
		private static readonly byte ccdRelais2On = (byte)ConfigSettings.DetachCommand(130920);
		private static readonly byte ccdRelais2Off = (byte)ConfigSettings.DetachCommand(130924);
		private static readonly byte ccdReserve1On = (byte)ConfigSettings.DetachCommand(130928);
		private static readonly byte ccdReserve1Off = (byte)ConfigSettings.DetachCommand(130932);
		private static readonly byte ccdReserve4On = (byte)ConfigSettings.DetachCommand(130936);
		private static readonly byte ccdReserve4Off = (byte)ConfigSettings.DetachCommand(130940);
		/// <summary>
		/// IntReq is a queue of stage names held in one string. CmdStageEntry splits it and cuts
		/// out the consumed part, CCDerrorHandler00 replaces it with an error table entry, and
		/// WDtimer_Tick and both final error handlers empty it.
		/// </summary>
		public static string IntReq = "";
		/// <summary>
		/// StageEngineBusy is written at the start and end of Stage.
		/// </summary>
		private static bool StageEngineBusy = ConfigSettings.DetachCommand(130944) != 0;
		/// <summary>
		/// CurrStage is the name of the stage whose frame was last sent. CCDendStage and
		/// CCDSpindleStart10 log it and then clear it.
		/// </summary>
		private static string CurrStage = "";
		/// <summary>
		/// NextStage is the name Stage runs when called with an empty argument. Stages set it
		/// before they send, so a reply handler or retry can still change it.
		/// </summary>
		public static string NextStage = "";
		/// <summary>
		/// WDtim is the timer whose Tick reaches WDtimer_Tick. Stages call OutlineDictionary on it
		/// at their start, pass it a per-stage number through NetworkContextDiskLayout, and call
		/// DiskResolver and OutlineDictionary on it after they send.
		/// </summary>
		public static Timer WDtim = ClientCollectionDiskLayout.DetachCommand();
		/// <summary>
		/// found and w2 are scratch for Version10's version parsing. Being static, they keep their
		/// last values between calls.
		/// </summary>
		private static int found;
		private static string w2;
		/// <summary>
		/// The setup block of CCDsendFlashData runs while ProgMode tests false, and that block ends
		/// by setting ProgMode from ConfigSettings.
		/// </summary>
		public static bool ProgMode = ConfigSettings.DetachCommand(130948) != 0;
		/// <summary>
		/// iFlashloop is the index of the next byte of BuilderInvoker.bgo to send, errcnt counts
		/// resends of the current frame, and cnt is the write position in SerialBufferOut.
		/// </summary>
		public static int iFlashloop;
		public static int errcnt;
		public static int cnt;
		/// <summary>
		/// FCaddress is the address written into each flash frame. It starts at BuilderInvoker.bgn
		/// and advances after each acknowledged frame.
		/// </summary>
		private static short FCaddress;
		/// <summary>
		/// CRC is the running XOR checksum of the flash frame being built.
		/// </summary>
		private static byte CRC;
		/// <summary>
		/// flashFrameStart is the image index where the current frame's data begins. The retry in
		/// CCDsendFlashData10 steps no further back than this.
		/// </summary>
		private static int flashFrameStart;
		/// <summary>
		/// FirmGradeOK is set at upload start and again when the last frame is acknowledged.
		/// </summary>
		public static bool FirmGradeOK = ConfigSettings.DetachCommand(130952) != 0;
		/// <summary>
		/// These are the conversion factors. DV multiplies by DCF; MMx and xMM use XCF with SS_XY,
		/// MMy and yMM use YCF with SS_XY, and MMz and zMM use ZCF with SS_Z.
		/// </summary>
		public static float DCF = ConfigSettings.btr(130956);
		public static float XCF = ConfigSettings.btr(130960);
		public static float YCF = ConfigSettings.btr(130964);
		public static float ZCF = ConfigSettings.btr(130968);
		public static float SS_XY = ConfigSettings.btr(130972);
		public static float SS_Z = ConfigSettings.btr(130976);

		/// <summary>
		/// Calls OutlineDictionary on WDtim with a ConfigSettings flag, then passes WDtimer_Tick to
		/// DiskSite together with WDtim.
		/// </summary>
		public SE()
		{
			OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130772) != 0);
			// WDtimer_Tick is an instance method, and this is the only place in the class where it
			// is handed over.
			DiskSite.DetachCommand(WDtim, new EventHandler(WDtimer_Tick));
		}

		/// <summary>
		/// Turns a speed given as text into one frame byte. The text is parsed, capped twice,
		/// optionally divided, and then mapped through three ranges. Below the lowest bound the
		/// result is a fixed code; in the middle range it is num divided by one step; above that,
		/// num divided by another step plus an offset. Example: with DefXYmaxSpeed 100, no first
		/// cap and a mode divisor of 2, "150" becomes 100, then 50, before the range test.
		/// </summary>
		public static byte CNC(string w1, bool mode)
		{
			int num = 0;
			Exception ex = null;
			byte result = 0;
			try
			{
				num = ConfigSettings.DetachCommand(125804);
				try
				{
					// If BitmapScope throws, the inner catch logs the exception text and returns a
					// fallback byte instead of letting the error out.
					num = BitmapScope.DetachCommand(w1);
					// The first cap compares with one ConfigSettings value and replaces num with
					// another; the second clamps to Parameters.DefXYmaxSpeed.
					if (num > ConfigSettings.DetachCommand(125808))
					{
						num = ConfigSettings.DetachCommand(125812);
					}
					if (num > Parameters.DefXYmaxSpeed)
					{
						num = Parameters.DefXYmaxSpeed;
					}
					if (mode)
					{
						// The division is done in double and truncated toward zero by the cast to
						// int.
						num = (int)(num / ConfigSettings.bts(125816));
					}
					if (num < ConfigSettings.DetachCommand(125824))
					{
						result = (byte)ConfigSettings.DetachCommand(125828);
					}
					else if (num < ConfigSettings.DetachCommand(125832))
					{
						// Integer division drops the remainder. The cast to byte keeps only the
						// low eight bits under C#'s default unchecked context, so a quotient above
						// 255 wraps.
						result = (byte)(num / ConfigSettings.DetachCommand(125836));
					}
					else
					{
						result = (byte)(num / ConfigSettings.DetachCommand(125840) + ConfigSettings.DetachCommand(125844));
					}
				}
				catch (Exception ex2)
				{
					ex = ex2;
					// FunctionInvoker receives a message and a level, the same shape as Log, and
					// is the logging call used throughout this class.
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(173988), FormAdapter.DetachCommand(ex)), ConfigSettings.DetachCommand(125848));
					result = (byte)ConfigSettings.DetachCommand(125852);
				}
				return result;
			}
			catch (Exception ex3)
			{
				// The outer catch hands the exception, the arguments and the locals to BitmapSet,
				// then uses throw; so the original stack trace survives. Nearly every method below
				// ends with this pattern.
				BitmapSet.SortXmlFile(ex3, w1, mode, num, ex, result);
				throw;
			}
		}

		/// <summary>
		/// LoB, MiB and HiB each reduce an int to one byte. LoB only masks; MiB and HiB first shift
		/// right by their own ConfigSettings amounts. With the shifts set apart, three calls split
		/// one int into separate bytes. On a negative x the right shift is arithmetic, so sign bits
		/// fill in from the left before the mask.
		/// </summary>
		public static byte LoB(int x)
		{
			try
			{
				return (byte)(x & ConfigSettings.DetachCommand(125856));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// MiB uses a different shift and mask from HiB, so the two read different bits of x.
		/// </summary>
		public static byte MiB(int x)
		{
			try
			{
				return (byte)((x >> ConfigSettings.DetachCommand(125860)) & ConfigSettings.DetachCommand(125864));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		public static byte HiB(int x)
		{
			try
			{
				return (byte)((x >> ConfigSettings.DetachCommand(125868)) & ConfigSettings.DetachCommand(125872));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// Lo and Hi do the same for a short. The short is promoted to int before the mask or
		/// shift, so a negative x brings its sign bits into Hi's shift.
		/// </summary>
		internal static byte Lo(short x)
		{
			try
			{
				return (byte)(x & ConfigSettings.DetachCommand(125876));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		internal static byte Hi(short x)
		{
			try
			{
				return (byte)((x >> ConfigSettings.DetachCommand(125880)) & ConfigSettings.DetachCommand(125884));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// NMtoMM divides by a ConfigSettings double and MMtoNM multiplies by another, so the two
		/// undo each other only when those values agree. Because the arithmetic is floating point,
		/// a zero divisor gives infinity or NaN rather than an exception.
		/// </summary>
		public static float NMtoMM(float x)
		{
			try
			{
				return (float)(x / ConfigSettings.bts(125888));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// Scales x by a float from ConfigSettings.btr; the division-free path cannot throw for any
		/// finite input.
		/// </summary>
		public static float milToMM(float x)
		{
			try
			{
				return (float)(x * ConfigSettings.btr(125896));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		public static float MMtoNM(float x)
		{
			try
			{
				return (float)(x * ConfigSettings.bts(125900));
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// RV returns ActivatorAdapter's result for x narrowed to float. DV does the same and
		/// multiplies by DCF, so DV(x) is RV(x) times DCF apart from rounding; with DCF 2 it is
		/// twice RV(x).
		/// </summary>
		public static float RV(float x)
		{
			try
			{
				return (float)ActivatorAdapter.DetachCommand(x);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		public static float DV(float x)
		{
			try
			{
				return (float)(ActivatorAdapter.DetachCommand(x) * DCF);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// Converts x to an X step count. IconDesigner transforms x first, the result is scaled by
		/// XCF / SS_XY and truncated toward zero. A result above a ConfigSettings bound is replaced
		/// by another ConfigSettings value and logged. Only the upper side is tested, so negative
		/// counts pass unchanged. NMy mirrors this with YCF.
		/// </summary>
		public static int NMx(float x)
		{
			int num = 0;
			try
			{
				num = (int)(IconDesigner.DetachCommand(x) * XCF / SS_XY);
				// The bound and the replacement value are separate reads from ConfigSettings.
				if (num > ConfigSettings.DetachCommand(125908))
				{
					num = ConfigSettings.DetachCommand(125912);
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174033), ConfigSettings.DetachCommand(125916));
				}
				return num;
			}
			catch (Exception ex)
			{
				BitmapSet.RemoveDrive(ex, x, num);
				throw;
			}
		}

		/// <summary>
		/// MMx works like NMx without the IconDesigner step. Example: with XCF 1 and SS_XY 0.005,
		/// MMx(12.5f) gives 2500. MMx(0.0074f) gives 1.48, which truncates to 1, and xMM(1) returns
		/// only 0.005, so a round trip can lose up to one step.
		/// </summary>
		public static int MMx(float x)
		{
			int num = 0;
			try
			{
				num = (int)(x * XCF / SS_XY);
				if (num > ConfigSettings.DetachCommand(125920))
				{
					num = ConfigSettings.DetachCommand(125924);
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174116), ConfigSettings.DetachCommand(125928));
				}
				return num;
			}
			catch (Exception ex)
			{
				BitmapSet.RemoveDrive(ex, x, num);
				throw;
			}
		}

		/// <summary>
		/// NMy is NMx for Y: YCF replaces XCF, and it has its own bound and log message.
		/// </summary>
		public static int NMy(float x)
		{
			int num = 0;
			try
			{
				num = (int)(IconDesigner.DetachCommand(x) * YCF / SS_XY);
				if (num > ConfigSettings.DetachCommand(125932))
				{
					num = ConfigSettings.DetachCommand(125936);
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174199), ConfigSettings.DetachCommand(125940));
				}
				return num;
			}
			catch (Exception ex)
			{
				BitmapSet.RemoveDrive(ex, x, num);
				throw;
			}
		}

		/// <summary>
		/// MMy is MMx for Y, with YCF and its own bound.
		/// </summary>
		public static int MMy(float x)
		{
			int num = 0;
			try
			{
				num = (int)(x * YCF / SS_XY);
				if (num > ConfigSettings.DetachCommand(125944))
				{
					num = ConfigSettings.DetachCommand(125948);
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174282), ConfigSettings.DetachCommand(125952));
				}
				return num;
			}
			catch (Exception ex)
			{
				BitmapSet.RemoveDrive(ex, x, num);
				throw;
			}
		}

		/// <summary>
		/// Unlike the X and Y versions, MMz has no bound. Example: with ZCF 1 and SS_Z 0.01,
		/// MMz(1.5f) is 150 and zMM(150) is 1.5.
		/// </summary>
		public static int MMz(float x)
		{
			try
			{
				return (int)(x * ZCF / SS_Z);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		public static float zMM(int x)
		{
			try
			{
				return (float)(x * SS_Z / ZCF);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// xMM reverses MMx without the bound. The int becomes float before the multiply, so a zero
		/// XCF gives infinity, or NaN for x = 0, instead of throwing. yMM is the same with YCF.
		/// </summary>
		public static float xMM(int x)
		{
			try
			{
				return (float)(x * SS_XY / XCF);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		public static float yMM(int x)
		{
			try
			{
				return (float)(x * SS_XY / YCF);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, x);
				throw;
			}
		}

		/// <summary>
		/// Appends one line to Globals.LOG when Globals.CreateReport is set, w1 passes the
		/// empty-string test and the level filter allows it. A test on Globals.LOG picks one of two
		/// writer helpers. The line is built from FunctionManager's value, a StreamInvoker string
		/// and w1, and the writer then goes to DeviceProvider. A write error is kept in writeError
		/// and any other error in logError, so logging does not throw to the caller.
		/// </summary>
		public static void Log(string w1, int level)
		{
			bool flag = false;
			StreamWriter streamWriter = null;
			Exception writeError = null;
			Exception logError = null;
			try
			{
				try
				{
					// This starting value of flag applies whenever no branch of the filter below
					// matches.
					flag = ConfigSettings.DetachCommand(125956) != 0;
					if (Globals.CreateReport)
					{
						if (DomainStack.DetachCommand(w1, ""))
						{
							// The chain is first-match. The first branch needs only LogLevel_7009
							// to equal its value. Each later branch also needs level to be below
							// that branch's bound, and the first branch that matches decides flag.
							if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009), new decimal(ConfigSettings.DetachCommand(125960))))
							{
								flag = ConfigSettings.DetachCommand(125964) != 0;
							}
							else if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009), new decimal(ConfigSettings.DetachCommand(125968))) && level < ConfigSettings.DetachCommand(125972))
							{
								flag = ConfigSettings.DetachCommand(125976) != 0;
							}
							else if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009), new decimal(ConfigSettings.DetachCommand(125980))) && level < ConfigSettings.DetachCommand(125984))
							{
								flag = ConfigSettings.DetachCommand(125988) != 0;
							}
							else if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009), new decimal(ConfigSettings.DetachCommand(125992))) && level < ConfigSettings.DetachCommand(125996))
							{
								flag = ConfigSettings.DetachCommand(126000) != 0;
							}
							else if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009), new decimal(ConfigSettings.DetachCommand(126004))) && level < ConfigSettings.DetachCommand(126008))
							{
								flag = ConfigSettings.DetachCommand(126012) != 0;
							}
							else if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009), new decimal(ConfigSettings.DetachCommand(126016))) && level < ConfigSettings.DetachCommand(126020))
							{
								flag = ConfigSettings.DetachCommand(126024) != 0;
							}
							else if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009), new decimal(ConfigSettings.DetachCommand(126028))) && level < ConfigSettings.DetachCommand(126032))
							{
								flag = ConfigSettings.DetachCommand(126036) != 0;
							}
							if (flag)
							{
								try
								{
									// Which writer helper is used depends on this test of the log
									// path.
									if (!DeploymentStack.DetachCommand(Globals.LOG))
									{
										streamWriter = ConnectionResolver.DetachCommand(Globals.LOG);
									}
									else
									{
										streamWriter = PaneLoaderDiskLayout.DetachCommand(Globals.LOG);
									}
									// Store joins FunctionManager's value, a StreamInvoker string
									// and w1 into the line that PackageTable writes.
									PackageTable.DetachCommand(streamWriter, Store.DetachCommand(FunctionManager.DetachCommand(), StreamInvoker.DetachCommand(34106), w1));
									DeviceProvider.DetachCommand(streamWriter);
								}
								catch (Exception ex)
								{
									// A failed open or write is recorded but not rethrown;
									// streamWriter still refers to the writer for the outer
									// catch's report.
									writeError = ex;
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					logError = ex;
				}
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, w1, level, flag, streamWriter, writeError, logError);
				throw;
			}
		}

		private void StartNew_Tick(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Runs when WDtim fires. If the value read back from WDtim matches one ConfigSettings
		/// number, the tick belongs to the port scan: unless ScanSinglePort is set or the last port
		/// is reached, it logs, moves serialPortsIndex on and calls OutlineSettingsDiskLayout;
		/// otherwise it logs and sets ReturnCode. Any other value produces a message box naming
		/// that value. The answer picks the log line, and the second answer or a dialog failure
		/// empties IntReq. That non-scan path ends with ProjectLoaderDiskLayout.
		/// </summary>
		private void WDtimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// This is the same OutlineDictionary call on WDtim that opens the stage methods.
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126040) != 0);
				// Each stage passes its own number to NetworkContextDiskLayout with WDtim; here a
				// value is read back from WDtim through PaneContext and compared.
				if ((int)PaneContext.DetachCommand(WDtim) == ConfigSettings.DetachCommand(126044))
				{
					// Example: with serialPortsCount 4 and a subtracted ConfigSettings value k,
					// the scan moves on while the index is below 4 - k and gives up from there.
					if (!ComPortSettings.ScanSinglePort && ComPortSettings.serialPortsIndex < ComPortSettings.serialPortsCount - ConfigSettings.DetachCommand(126048))
					{
						FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(174365), QueueDictionaryDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD), StreamInvoker.DetachCommand(174376)), ConfigSettings.DetachCommand(126052));
						// Version00 opens serialPorts[serialPortsIndex], so it picks up the index
						// as advanced here.
						ComPortSettings.serialPortsIndex += ConfigSettings.DetachCommand(126056);
						OutlineSettingsDiskLayout.DetachCommand();
						return;
					}
					// When the scan has no ports left, two log lines and a ReturnCode value record
					// the failure, and ProjectLoaderDiskLayout is not called on this path.
					FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(174365), QueueDictionaryDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD), StreamInvoker.DetachCommand(174435)), ConfigSettings.DetachCommand(126060));
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174468), ConfigSettings.DetachCommand(126064));
					ReturnCode = ConfigSettings.DetachCommand(126068);
				}
				else
				{
					FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(174503), DiskQueue.DetachCommand(PaneContext.DetachCommand(WDtim)), StreamInvoker.DetachCommand(174534)), ConfigSettings.DetachCommand(126072));
					try
					{
						// The message text is built from two Main.LT lookups around the WDtim
						// value. The dialog's return is compared with a StreamInvoker string to
						// choose the branch.
						if (LineQueue.DetachCommand(StreamInvoker.DetachCommand(1394), ClientService.DetachCommand(Main.MainForm, DockingPaneToken.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(126076), StreamInvoker.DetachCommand(99471)), StreamInvoker.DetachCommand(28180), DiskQueue.DetachCommand(PaneContext.DetachCommand(WDtim)), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(126080), StreamInvoker.DetachCommand(174559))), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(126084), (MessageBoxExIcon)ConfigSettings.DetachCommand(126088), ConfigSettings.DetachCommand(126092), ConfigSettings.DetachCommand(126096) != 0, ConfigSettings.DetachCommand(126100) != 0)))
						{
							FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174703), ConfigSettings.DetachCommand(126104));
						}
						else
						{
							// Emptying IntReq drops every queued stage name, so a following
							// CmdStageEntry or CCDendStage finds the queue empty.
							IntReq = string.Empty;
							FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174734), ConfigSettings.DetachCommand(126108));
						}
					}
					catch (Exception)
					{
						// A dialog failure is treated like the second answer: the queue is cleared
						// and the tick still reaches ProjectLoaderDiskLayout.
						IntReq = string.Empty;
					}
					ProjectLoaderDiskLayout.DetachCommand();
				}
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Runs a stage by name through SolutionTypeDiskLayout, which takes a fixed StreamInvoker
		/// type name and the method name. Stage takes priority when it passes the test against the
		/// empty string; otherwise NextStage is tried, and with both failing only a log line is
		/// written.
		/// </summary>
		public static void Stage(string Stage)
		{
			try
			{
				// StageEngineBusy is written before and after the call. If the stage throws, the
				// second write is skipped and the first value remains.
				StageEngineBusy = ConfigSettings.DetachCommand(126112) != 0;
				string cacheExport;
				if (DomainStack.DetachCommand(Stage, ""))
				{
					// The helper (InvokeStringMethod) runs the stage: the method of that name on the
					// type named by the fixed string.
					cacheExport = SolutionTypeDiskLayout.DetachCommand(StreamInvoker.DetachCommand(174773), Stage);
				}
				else if (DomainStack.DetachCommand(NextStage, ""))
				{
					// This fallback lets a stage choose its successor: the stage just run set
					// NextStage, and a call with an empty argument runs it.
					cacheExport = SolutionTypeDiskLayout.DetachCommand(StreamInvoker.DetachCommand(174773), NextStage);
				}
				else
				{
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174804), ConfigSettings.DetachCommand(126116));
				}
				StageEngineBusy = ConfigSettings.DetachCommand(126120) != 0;
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, Stage);
				throw;
			}
		}

		/// <summary>
		/// Takes the next stage name off IntReq. In demo mode it calls DriveConverter, sets
		/// HomePosDone and stops. Otherwise, with a queue present, it splits IntReq, cuts the
		/// consumed part out, sets NextStage from one element, resets CmdStageReady, logs and calls
		/// MenuLayout with an empty string. With an empty queue it resets CmdStageReady, calling
		/// SymbolManager on the main form first unless TestMode is set.
		/// </summary>
		public static void CmdStageEntry()
		{
			string[] array = null;
			char[] array2 = null;
			try
			{
				if (Globals.DemoMode)
				{
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(126124));
					Globals.HomePosDone = (ConfigSettings.DetachCommand(126128) != 0);
					return;
				}
				// This is the same OutlineDictionary call on WDtim that opens the stage methods.
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126132) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174859), ConfigSettings.DetachCommand(126136));
				if (DomainStack.DetachCommand(IntReq, ""))
				{
					string intReq = IntReq;
					// The separator set is a char array built from ConfigSettings values. The
					// split runs before IntReq is shortened, so it sees the whole queue.
					array2 = new char[ConfigSettings.DetachCommand(126140)];
					array2[ConfigSettings.DetachCommand(126144)] = (char)ConfigSettings.DetachCommand(126148);
					array = FormCollectionAdapter.DetachCommand(intReq, array2);
					// SelectionSite removes from a fixed start up to the position
					// FunctionConverter finds for a separator string, plus a fixed count.
					IntReq = SelectionSite.DetachCommand(IntReq, ConfigSettings.DetachCommand(126152), FunctionConverter.DetachCommand(IntReq, StreamInvoker.DetachCommand(58156)) + ConfigSettings.DetachCommand(126156));
					// If the split gives too few parts, NextStage and CmdStageReady stay as they
					// were and nothing is started, although IntReq has already been shortened.
					if (array.Length > ConfigSettings.DetachCommand(126160))
					{
						NextStage = array[ConfigSettings.DetachCommand(126164)];
						// The compared string is the one CCDPoll stores as CurrStage, so this test
						// decides whether a poll entry calls SymbolManager on the main form.
						if (DomainStack.DetachCommand(NextStage, StreamInvoker.DetachCommand(174916)))
						{
							SymbolManager.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(126168) != 0);
						}
						CmdStageReady = (ConfigSettings.DetachCommand(126172) != 0);
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(174931), NextStage), ConfigSettings.DetachCommand(126176));
						// Stage treats an empty argument as a request for NextStage, which was set
						// just above, and MenuLayout is handed that empty argument.
						MenuLayout.DetachCommand("");
						return;
					}
				}
				else
				{
					if (!TestMode)
					{
						SymbolManager.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(126180) != 0);
					}
					CmdStageReady = (ConfigSettings.DetachCommand(126184) != 0);
				}
			}
			catch (Exception ex)
			{
				BitmapSet.RemoveDrive(ex, array, array2);
				throw;
			}
		}

		/// <summary>
		/// Closes the stage that just answered. It calls OutlineDictionary on WDtim, logs CurrStage
		/// with the same StreamInvoker prefix CCDSpindleStart10 uses, and empties CurrStage and
		/// NextStage. An empty IntReq ends the sequence by resetting CmdStageReady, calling
		/// SymbolManager first unless BufferMode is set. A non-empty IntReq goes to
		/// DeploymentConverter, the same call CCDerrorHandler00 makes after refilling IntReq.
		/// </summary>
		internal static void CCDendStage()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126188) != 0);
				FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(174952), CurrStage), ConfigSettings.DetachCommand(126192));
				CurrStage = string.Empty;
				NextStage = string.Empty;
				// LineQueue is tested against the empty string here, the counterpart of the
				// DomainStack tests used elsewhere.
				if (LineQueue.DetachCommand(IntReq, ""))
				{
					if (!Globals.BufferMode)
					{
						SymbolManager.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(126196) != 0);
					}
					CmdStageReady = (ConfigSettings.DetachCommand(126200) != 0);
				}
				else
				{
					DeploymentConverter.DetachCommand();
				}
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Opens the serial port and sends the first identification frame. NextStage is set to the
		/// string Version10 later stores as its own CurrStage, so Version10 handles the reply. The
		/// DiskResolver and OutlineDictionary calls on WDtim at the end run whether or not the port
		/// setup failed.
		/// </summary>
		internal static void Version00()
		{
			Exception ex = null;
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(174975), ConfigSettings.DetachCommand(126204));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126208) != 0);
				CurrStage = StreamInvoker.DetachCommand(136817);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126212));
				NextStage = StreamInvoker.DetachCommand(175024);
				try
				{
					// The port setup order is: a helper call, the port name from
					// serialPorts[serialPortsIndex], another helper, DomainTable twice with a
					// DriveConverter pause after each, two more helpers and a last pause before
					// the frame. The name is assigned between the first two calls, so the second
					// one sees the new name.
					DialogSiteDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD);
					OutlineCollection.DetachCommand(ComPortSettings.SerialPortCCD, ComPortSettings.serialPorts[ComPortSettings.serialPortsIndex]);
					PageTreeDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD);
					DomainTable.DetachCommand(ComPortSettings.SerialPortCCD, ConfigSettings.DetachCommand(126216) != 0);
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(126220));
					DomainTable.DetachCommand(ComPortSettings.SerialPortCCD, ConfigSettings.DetachCommand(126224) != 0);
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(126228));
					DiskOptionsDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD);
					FunctionDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD);
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(126232));
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126236), (byte)ConfigSettings.DetachCommand(126240), (byte)ConfigSettings.DetachCommand(126244), (byte)ConfigSettings.DetachCommand(126248), (byte)ConfigSettings.DetachCommand(126252), (byte)ConfigSettings.DetachCommand(126256), (byte)ConfigSettings.DetachCommand(126260), (byte)ConfigSettings.DetachCommand(126264), (byte)ConfigSettings.DetachCommand(126268), (byte)ConfigSettings.DetachCommand(126272));
				}
				catch (Exception ex2)
				{
					// On any failure in the block, the exception is logged, the first port helper
					// is called again, and the ComSettings combo box is updated with this port's
					// name.
					ex = ex2;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(175043), FormAdapter.DetachCommand(ex)), ConfigSettings.DetachCommand(126276));
					DialogSiteDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD);
					// FormSerializer receives the combo and the port name, and its result goes to
					// MemoryQueue with the same combo. If ActionTree's reading of the combo
					// differs from a ConfigSettings value, CommandInvoker writes a StreamInvoker
					// string into it.
					MemoryQueue.DetachCommand(Main.ComSettings.c1Combo1, FormSerializer.DetachCommand(Main.ComSettings.c1Combo1, QueueDictionaryDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD)));
					if (ActionTree.DetachCommand(Main.ComSettings.c1Combo1) != ConfigSettings.DetachCommand(126280))
					{
						CommandInvoker.DetachCommand(Main.ComSettings.c1Combo1, ActionTree.DetachCommand(Main.ComSettings.c1Combo1), ConfigSettings.DetachCommand(126284), StreamInvoker.DetachCommand(175084));
					}
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(126288));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126292) != 0);
			}
			catch (Exception ex3)
			{
				BitmapSet.DetachCommand(ex3, ex);
				throw;
			}
		}

		/// <summary>
		/// Handles the reply to Version00's frame, held in ComPortSettings.str1. When
		/// FunctionConverter finds BuilderInvoker.sessionSet at position 0, it stores the reply,
		/// cuts the version text into w2 and Globals.CCDfwVersion, and checks it against
		/// BuilderInvoker.pathPosition. A failed check logs, sets ReturnCode and returns without
		/// the closing WDtim calls. A passing check records ActiveComport, names Version20's
		/// CurrStage as next, sends and logs. Any other reply is only logged, leaving the stage
		/// names and WDtim as they were.
		/// </summary>
		private static void Version10()
		{
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175131), ConfigSettings.DetachCommand(126296));
				if (FunctionConverter.DetachCommand(ComPortSettings.str1, BuilderInvoker.sessionSet) == 0)
				{
					OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126300) != 0);
					Globals.CCDfwVersionCurrent = ComPortSettings.str1;
					// w2 is built in two cuts. First it runs from a fixed distance after the first
					// StreamInvoker marker to the end, trimmed by PaneEditor. Then it is cut to a
					// slice with a fixed start and length, trimmed again.
					found = FunctionConverter.DetachCommand(ComPortSettings.str1, StreamInvoker.DetachCommand(171565));
					w2 = PaneEditor.DetachCommand(DirectoryEventArgs.DetachCommand(ComPortSettings.str1, found + ConfigSettings.DetachCommand(126304)));
					found = FunctionConverter.DetachCommand(w2, StreamInvoker.DetachCommand(28180));
					w2 = PaneEditor.DetachCommand(FunctionResolver.DetachCommand(w2, ConfigSettings.DetachCommand(126308), ConfigSettings.DetachCommand(126312)));
					Globals.CCDfwVersion = w2;
					// SolutionInfoDiskLayout compares a fixed part of w2 with
					// BuilderInvoker.pathPosition; a non-zero result counts as a version mismatch.
					if (SolutionInfoDiskLayout.DetachCommand(w2, ConfigSettings.DetachCommand(126316), BuilderInvoker.pathPosition, ConfigSettings.DetachCommand(126320), ConfigSettings.DetachCommand(126324)) != 0)
					{
						FunctionInvoker.DetachCommand(DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(175180), w2, StreamInvoker.DetachCommand(175245), BuilderInvoker.pathPosition), ConfigSettings.DetachCommand(126328));
						ReturnCode = ConfigSettings.DetachCommand(126332);
						return;
					}
					// ActiveComport is set only after the version check passes, so a port that
					// answers with a rejected version is not recorded.
					ComPortSettings.ActiveComport = ComPortSettings.serialPorts[ComPortSettings.serialPortsIndex];
					CurrStage = StreamInvoker.DetachCommand(175024);
					NextStage = StreamInvoker.DetachCommand(175270);
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126336), (byte)ConfigSettings.DetachCommand(126340), (byte)ConfigSettings.DetachCommand(126344), (byte)ConfigSettings.DetachCommand(126348), (byte)ConfigSettings.DetachCommand(126352), (byte)ConfigSettings.DetachCommand(126356), (byte)ConfigSettings.DetachCommand(126360), (byte)ConfigSettings.DetachCommand(126364), (byte)ConfigSettings.DetachCommand(126368), (byte)ConfigSettings.DetachCommand(126372));
					DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(126376));
					OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126380) != 0);
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(164248), w2), ConfigSettings.DetachCommand(126384));
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(175289), ComPortSettings.ActiveComport), ConfigSettings.DetachCommand(126388));
				}
				else
				{
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(175322), QueueDictionaryDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD)), ConfigSettings.DetachCommand(126392));
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(175375), ComPortSettings.str1), ConfigSettings.DetachCommand(126396));
				}
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Handles the reply to Version10's frame, accepting replies that begin with
		/// BuilderInvoker.filterCache or with BuilderInvoker.optionsPosition. Either branch records
		/// the connected port, logs, sets ReturnCode and Globals.NewCCDtype from its own
		/// ConfigSettings values, and moves NextStage on. The second branch also passes
		/// Main.MainForm.PollTimer to DiskResolver. NewCCDtype then chooses the frame layout in
		/// most stages below.
		/// </summary>
		private static void Version20()
		{
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175406), ConfigSettings.DetachCommand(126400));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126404) != 0);
				// NextStage is set before the reply is checked, so an unrecognised reply leaves
				// this first name in place.
				CurrStage = StreamInvoker.DetachCommand(175270);
				NextStage = StreamInvoker.DetachCommand(175455);
				if (FunctionConverter.DetachCommand(ComPortSettings.str1, BuilderInvoker.filterCache) == 0)
				{
					Globals.MachineConnectedTo = QueueDictionaryDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD);
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175474), ConfigSettings.DetachCommand(126408));
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175517), ConfigSettings.DetachCommand(126412));
					ReturnCode = ConfigSettings.DetachCommand(126416);
					Globals.NewCCDtype = ConfigSettings.DetachCommand(126420) != 0;
					NextStage = StreamInvoker.DetachCommand(175566);
				}
				else if (FunctionConverter.DetachCommand(ComPortSettings.str1, BuilderInvoker.optionsPosition) == 0)
				{
					Globals.MachineConnectedTo = QueueDictionaryDiskLayout.DetachCommand(ComPortSettings.SerialPortCCD);
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175593), ConfigSettings.DetachCommand(126424));
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175517), ConfigSettings.DetachCommand(126428));
					ReturnCode = ConfigSettings.DetachCommand(126432);
					Globals.NewCCDtype = ConfigSettings.DetachCommand(126436) != 0;
					// This is the same DiskResolver helper the stages use on WDtim, here applied
					// to the main form's poll timer.
					DiskResolver.DetachCommand(Main.MainForm.PollTimer, ConfigSettings.DetachCommand(126440));
					NextStage = StreamInvoker.DetachCommand(175566);
				}
				else
				{
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175660), ConfigSettings.DetachCommand(126444));
				}
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		private static void Version00E()
		{
			try
			{
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends a ten-byte poll frame, and its CurrStage is the name CmdStageEntry compares
		/// NextStage with. Unlike most stages, it stops after the send, without the DiskResolver
		/// and closing OutlineDictionary calls on WDtim.
		/// </summary>
		private static void CCDPoll()
		{
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175697), ConfigSettings.DetachCommand(126448));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126452) != 0);
				CurrStage = StreamInvoker.DetachCommand(174916);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126456));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126460), (byte)ConfigSettings.DetachCommand(126464), (byte)ConfigSettings.DetachCommand(126468), (byte)ConfigSettings.DetachCommand(126472), (byte)ConfigSettings.DetachCommand(126476), (byte)ConfigSettings.DetachCommand(126480), (byte)ConfigSettings.DetachCommand(126484), (byte)ConfigSettings.DetachCommand(126488), (byte)ConfigSettings.DetachCommand(126492), (byte)ConfigSettings.DetachCommand(126496));
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Asks for the boot loader version. NextStage is the string CCDgetBootLoadVersion10 stores
		/// as CurrStage, so that stage reads the reply.
		/// </summary>
		private static void CCDgetBootLoadVersion()
		{
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175737), ConfigSettings.DetachCommand(126500));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126504) != 0);
				CurrStage = StreamInvoker.DetachCommand(175790);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126508));
				NextStage = StreamInvoker.DetachCommand(175833);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126512), (byte)ConfigSettings.DetachCommand(126516), (byte)ConfigSettings.DetachCommand(126520), (byte)ConfigSettings.DetachCommand(126524), (byte)ConfigSettings.DetachCommand(126528), (byte)ConfigSettings.DetachCommand(126532), (byte)ConfigSettings.DetachCommand(126536), (byte)ConfigSettings.DetachCommand(126540), (byte)ConfigSettings.DetachCommand(126544), (byte)ConfigSettings.DetachCommand(126548));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(126552));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126556) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Stores str1 as Globals.CCDfwVersionCurrentBootloader without checking it, sets NextStage
		/// to the common follow-up name and calls ProjectLoaderDiskLayout.
		/// </summary>
		private static void CCDgetBootLoadVersion10()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126560) != 0);
				CurrStage = StreamInvoker.DetachCommand(175833);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126564));
				NextStage = StreamInvoker.DetachCommand(175714);
				Globals.CCDfwVersionCurrentBootloader = ComPortSettings.str1;
				ProjectLoaderDiskLayout.DetachCommand();
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Calls OutlineDictionary on WDtim and then ProjectLoaderDiskLayout, the same two steps as
		/// CCDsendFlashDataE.
		/// </summary>
		private static void CCDgetBootLoadVersionE()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126568) != 0);
				ProjectLoaderDiskLayout.DetachCommand();
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Builds and sends one frame of the firmware image BuilderInvoker.bgo. The first call
		/// sends a ten-byte frame, pauses and sets up the upload state. Each call then clears
		/// SerialBufferOut, writes two header bytes and two bytes of FCaddress, copies image bytes
		/// from iFlashloop on, pads once the image runs out, appends the XOR checksum and sends
		/// through IconEditorDiskLayout. NextStage is the string CCDsendFlashData10 stores as
		/// CurrStage, and that stage names this one back, so the two alternate.
		/// </summary>
		private static void CCDsendFlashData()
		{
			int num = 0;
			int num2 = 0;
			try
			{
				if (!ProgMode)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126572), (byte)ConfigSettings.DetachCommand(126576), (byte)ConfigSettings.DetachCommand(126580), (byte)ConfigSettings.DetachCommand(126584), (byte)ConfigSettings.DetachCommand(126588), (byte)ConfigSettings.DetachCommand(126592), (byte)ConfigSettings.DetachCommand(126596), (byte)ConfigSettings.DetachCommand(126600), (byte)ConfigSettings.DetachCommand(126604), (byte)ConfigSettings.DetachCommand(126608));
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(126612));
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(175880), ConfigSettings.DetachCommand(126616));
					ProgMode = (ConfigSettings.DetachCommand(126620) != 0);
					FirmGradeOK = (ConfigSettings.DetachCommand(126624) != 0);
					// The upload starts at BuilderInvoker.bgn, with errcnt and iFlashloop reset
					// from ConfigSettings.
					FCaddress = BuilderInvoker.bgn;
					errcnt = ConfigSettings.DetachCommand(126628);
					iFlashloop = ConfigSettings.DetachCommand(126632);
				}
				CRC = (byte)ConfigSettings.DetachCommand(126636);
				cnt = ConfigSettings.DetachCommand(126640);
				SolutionProvider.DetachCommand(ComPortSettings.SerialBufferOut, ConfigSettings.DetachCommand(126644), ConfigSettings.DetachCommand(126648));
				ComPortSettings.SerialBufferOut[cnt] = (byte)ConfigSettings.DetachCommand(126652);
				cnt += ConfigSettings.DetachCommand(126656);
				ComPortSettings.SerialBufferOut[cnt] = (byte)ConfigSettings.DetachCommand(126660);
				cnt += ConfigSettings.DetachCommand(126664);
				// The two address bytes come from the same helpers CCDsetDelay uses to split CL.
				ComPortSettings.SerialBufferOut[cnt] = CommandInfoDiskLayout.DetachCommand(FCaddress);
				cnt += ConfigSettings.DetachCommand(126668);
				ComPortSettings.SerialBufferOut[cnt] = DockingPaneDictionaryDiskLayout.DetachCommand(FCaddress);
				// The checksum is seeded with the two address bytes XORed together, and the header
				// bytes in front are not part of it. Example: address bytes 0x12 and 0x34 give
				// 0x26, and data bytes 0x01 and 0x02 then take it to 0x27 and 0x25.
				CRC = (byte)(CommandInfoDiskLayout.DetachCommand(FCaddress) ^ DockingPaneDictionaryDiskLayout.DetachCommand(FCaddress));
				cnt += ConfigSettings.DetachCommand(126672);
				// flashFrameStart marks where this frame's image bytes begin, which bounds the
				// rewind in CCDsendFlashData10.
				flashFrameStart = iFlashloop;
				for (num = ConfigSettings.DetachCommand(126676); num < ConfigSettings.DetachCommand(126708); num += ConfigSettings.DetachCommand(126704))
				{
					// While image bytes remain, each one is copied, XORed into CRC and iFlashloop
					// advances. After the last image byte, the branch below writes a padding byte
					// while cnt is below a ConfigSettings limit.
					if (iFlashloop < BuilderInvoker.bgo.Length)
					{
						ComPortSettings.SerialBufferOut[cnt] = BuilderInvoker.bgo[iFlashloop];
						cnt += ConfigSettings.DetachCommand(126680);
						CRC ^= BuilderInvoker.bgo[iFlashloop];
						iFlashloop += ConfigSettings.DetachCommand(126684);
					}
					else
					{
						num2 = cnt;
						if (num2 < ConfigSettings.DetachCommand(126700))
						{
							ComPortSettings.SerialBufferOut[cnt] = (byte)ConfigSettings.DetachCommand(126688);
							cnt += ConfigSettings.DetachCommand(126692);
							CRC = (byte)(CRC ^ ConfigSettings.DetachCommand(126696));
						}
					}
				}
				// CRC goes last, after the data and padding, at the position cnt has reached.
				ComPortSettings.SerialBufferOut[cnt] = CRC;
				cnt += ConfigSettings.DetachCommand(126712);
				CurrStage = StreamInvoker.DetachCommand(175933);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126716));
				NextStage = StreamInvoker.DetachCommand(175966);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176003), ConfigSettings.DetachCommand(126720));
				bool sent = IconEditorDiskLayout.DetachCommand(ConfigSettings.DetachCommand(126724));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(126728));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126732) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.RemoveDrive(ex, num, num2);
				throw;
			}
		}

		/// <summary>
		/// Reads the answer to a flash frame. If it begins with the expected StreamInvoker string
		/// and image bytes remain, errcnt resets and FCaddress advances, so the left-over NextStage
		/// sends the next frame. If the image is done, it sets FirmGradeOK, logs, sends a
		/// three-byte closing frame, pauses and moves to the common follow-up. Any other answer is
		/// a failure: below the limit it counts and rewinds; past it, it logs and moves on.
		/// </summary>
		private static void CCDsendFlashData10()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126736) != 0);
				CurrStage = StreamInvoker.DetachCommand(175966);
				NextStage = StreamInvoker.DetachCommand(175933);
				// The acknowledgement test is FunctionConverter finding the expected string at
				// position 0 of str1.
				if (FunctionConverter.DetachCommand(ComPortSettings.str1, StreamInvoker.DetachCommand(176042)) == 0)
				{
					if (iFlashloop < BuilderInvoker.bgo.Length)
					{
						errcnt = ConfigSettings.DetachCommand(126740);
						// FCaddress is a short, so under the default unchecked context the
						// addition wraps past 32767 instead of throwing.
						FCaddress = (short)(FCaddress + ConfigSettings.DetachCommand(126744));
						// Clearing str1 stops the next check from seeing this same answer again.
						ComPortSettings.str1 = string.Empty;
					}
					else
					{
						// The closing frame is written into a freshly cleared SerialBufferOut at
						// three fixed positions.
						FirmGradeOK = (ConfigSettings.DetachCommand(126748) != 0);
						FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176045), ConfigSettings.DetachCommand(126752));
						FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176088), ConfigSettings.DetachCommand(126756));
						SolutionProvider.DetachCommand(ComPortSettings.SerialBufferOut, ConfigSettings.DetachCommand(126760), ConfigSettings.DetachCommand(126764));
						ComPortSettings.SerialBufferOut[ConfigSettings.DetachCommand(126768)] = (byte)ConfigSettings.DetachCommand(126772);
						ComPortSettings.SerialBufferOut[ConfigSettings.DetachCommand(126776)] = (byte)ConfigSettings.DetachCommand(126780);
						ComPortSettings.SerialBufferOut[ConfigSettings.DetachCommand(126784)] = (byte)ConfigSettings.DetachCommand(126788);
						bool flag = IconEditorDiskLayout.DetachCommand(ConfigSettings.DetachCommand(126792));
						DriveConverter.DetachCommand(ConfigSettings.DetachCommand(126796));
						NextStage = StreamInvoker.DetachCommand(175714);
					}
				}
				else if (errcnt < ConfigSettings.DetachCommand(126800))
				{
					// A good answer resets errcnt above, so the limit counts consecutive failures
					// of one frame.
					errcnt += ConfigSettings.DetachCommand(126804);
					// This steps iFlashloop back so the retry resends the same image bytes. The
					// step must equal the number of image bytes a full frame takes; a partly
					// filled last frame goes back only to its own start. Together with the
					// unchanged FCaddress, that makes the retry an exact copy of the failed frame.
					iFlashloop = Math.Max(iFlashloop - ConfigSettings.DetachCommand(126808), flashFrameStart);
					ComPortSettings.str1 = string.Empty;
				}
				else
				{
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176125), ConfigSettings.DetachCommand(126812));
					// Past the limit the upload is abandoned, and FirmGradeOK keeps the value it
					// got at upload start.
					NextStage = StreamInvoker.DetachCommand(175714);
				}
				// MenuLayout gets an empty string, which Stage treats as a request for NextStage.
				MenuLayout.DetachCommand("");
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Calls OutlineDictionary on WDtim and then ProjectLoaderDiskLayout.
		/// </summary>
		private static void CCDsendFlashDataE()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126816) != 0);
				ProjectLoaderDiskLayout.DetachCommand();
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends a fixed status request; the reply goes to the common follow-up name.
		/// </summary>
		private static void CCDgetStatus()
		{
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176168), ConfigSettings.DetachCommand(126820));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126824) != 0);
				CurrStage = StreamInvoker.DetachCommand(176195);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126828));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126832), (byte)ConfigSettings.DetachCommand(126836), (byte)ConfigSettings.DetachCommand(126840), (byte)ConfigSettings.DetachCommand(126844), (byte)ConfigSettings.DetachCommand(126848), (byte)ConfigSettings.DetachCommand(126852), (byte)ConfigSettings.DetachCommand(126856), (byte)ConfigSettings.DetachCommand(126860), (byte)ConfigSettings.DetachCommand(126864), (byte)ConfigSettings.DetachCommand(126868));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(126872));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126876) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends step-rate settings. On the new type, the XY and Z step rates, each less a
		/// ConfigSettings offset, go out with the torque settings and fixed current bytes. On the
		/// old type, the XY rate plus an offset is sent, and ccdLevel3 is rebuilt with that rate
		/// scaled in. That rebuilt byte is not sent here, but the relay, spindle-stop and laser
		/// stages send it, so the rate bits appear in their frames only after this stage has run.
		/// </summary>
		private static void CCDsetStepRate()
		{
			byte bMSXYSTEPRATE = 0;
			byte bMSZSTEPRATE = 0;
			byte bMSXYCURR = 0;
			byte bMSXYTORQUE = 0;
			byte bMSZTORQUE = 0;
			byte bMSZCURR = 0;
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126880) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176220), ConfigSettings.DetachCommand(126884));
				CurrStage = StreamInvoker.DetachCommand(176251);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126888));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					// The subtraction is done in int and then cast, so a setting below the offset
					// wraps to a large byte value.
					bMSXYSTEPRATE = (byte)(AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002) - ConfigSettings.DetachCommand(126892));
					bMSZSTEPRATE = (byte)(AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002) - ConfigSettings.DetachCommand(126896));
					bMSXYCURR = (byte)ConfigSettings.DetachCommand(126900);
					bMSXYTORQUE = (byte)AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001);
					bMSZTORQUE = (byte)AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSZTORQUE_7001);
					bMSZCURR = (byte)ConfigSettings.DetachCommand(126904);
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126908), bMSXYSTEPRATE, bMSZSTEPRATE, bMSXYCURR, bMSXYTORQUE, bMSZTORQUE, bMSZCURR, (byte)ConfigSettings.DetachCommand(126912), (byte)ConfigSettings.DetachCommand(126916), (byte)ConfigSettings.DetachCommand(126920));
				}
				else
				{
					// With offset k and factor m from ConfigSettings, a rate setting r gives
					// ccdLevel3AllOff | (byte)((r + k) * m).
					ccdLevel3 = (byte)(ccdLevel3AllOff | (byte)((AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002) + ConfigSettings.DetachCommand(126924)) * ConfigSettings.DetachCommand(126928)));
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(126932), (byte)(AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002) + ConfigSettings.DetachCommand(126936)), (byte)ConfigSettings.DetachCommand(126940), (byte)ConfigSettings.DetachCommand(126944), (byte)ConfigSettings.DetachCommand(126948), (byte)ConfigSettings.DetachCommand(126952), (byte)ConfigSettings.DetachCommand(126956), (byte)ConfigSettings.DetachCommand(126960), (byte)ConfigSettings.DetachCommand(126964), (byte)ConfigSettings.DetachCommand(126968));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(126972));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126976) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, bMSXYSTEPRATE, bMSZSTEPRATE, bMSXYCURR, bMSXYTORQUE, bMSZTORQUE, bMSZCURR);
				throw;
			}
		}

		/// <summary>
		/// Sends the homing setup. The Xtable, Ytable and StrokeLimit settings each get a
		/// ConfigSettings offset added, are converted by PackageDictionary, ServerSerializer and
		/// ContextSite respectively, and are split into three bytes each. The splitters are
		/// SymbolService, ActivityDesigner and ConnectionHelper, the same ones the position stages
		/// apply to XX and YY.
		/// </summary>
		private static void CCDinitHome()
		{
			int x = 0;
			int y = 0;
			int x2 = 0;
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(126980) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176280), ConfigSettings.DetachCommand(126984));
				CurrStage = StreamInvoker.DetachCommand(176307);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(126988));
				NextStage = StreamInvoker.DetachCommand(175714);
				x = StubInfoDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910)) + ConfigSettings.DetachCommand(126992);
				y = StubInfoDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910)) + ConfigSettings.DetachCommand(126996);
				x2 = StubInfoDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910)) + ConfigSettings.DetachCommand(127000);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127004), SymbolService.DetachCommand(PackageDictionary.DetachCommand(x)), ActivityDesigner.DetachCommand(PackageDictionary.DetachCommand(x)), ConnectionHelper.DetachCommand(PackageDictionary.DetachCommand(x)), SymbolService.DetachCommand(ServerSerializer.DetachCommand(y)), ActivityDesigner.DetachCommand(ServerSerializer.DetachCommand(y)), ConnectionHelper.DetachCommand(ServerSerializer.DetachCommand(y)), SymbolService.DetachCommand(ContextSite.DetachCommand(x2)), ActivityDesigner.DetachCommand(ContextSite.DetachCommand(x2)), ConnectionHelper.DetachCommand(ContextSite.DetachCommand(x2)));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127008));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127012) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, x, y, x2);
				throw;
			}
		}

		/// <summary>
		/// Sends a fixed ten-byte frame; the reply goes to the common follow-up name.
		/// </summary>
		private static void CCDrefRun()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127016) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176330), ConfigSettings.DetachCommand(127020));
				CurrStage = StreamInvoker.DetachCommand(176365);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127024));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127028), (byte)ConfigSettings.DetachCommand(127032), (byte)ConfigSettings.DetachCommand(127036), (byte)ConfigSettings.DetachCommand(127040), (byte)ConfigSettings.DetachCommand(127044), (byte)ConfigSettings.DetachCommand(127048), (byte)ConfigSettings.DetachCommand(127052), (byte)ConfigSettings.DetachCommand(127056), (byte)ConfigSettings.DetachCommand(127060), (byte)ConfigSettings.DetachCommand(127064));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127068));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127072) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Starts handling the error code in ComPortSettings.CCDerror. It sets StopHit on the main
		/// form, logs that code's message from the BookmarkInfo table and empties NextStage. It
		/// then loads the entry's ErrorHandler text into IntReq and calls DeploymentConverter, the
		/// hand-off CCDendStage uses when IntReq is not empty. Nothing here calls DiskResolver or
		/// the closing OutlineDictionary on WDtim.
		/// </summary>
		private static void CCDerrorHandler00()
		{
			Exception ex = null;
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127076) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176384), ConfigSettings.DetachCommand(127080));
				CurrStage = StreamInvoker.DetachCommand(136709);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127084));
				Main.MainForm.StopHit = (ConfigSettings.DetachCommand(127088) != 0);
				try
				{
					// A failed message lookup is kept in ex only. The ErrorHandler lookup below
					// has no such guard, so an index outside the table throws through the outer
					// catch.
					FunctionInvoker.DetachCommand(BookmarkInfo.DetachCommand()[(int)ComPortSettings.CCDerror].ErrorMsg, ConfigSettings.DetachCommand(127092));
				}
				catch (Exception ex2)
				{
					ex = ex2;
				}
				NextStage = string.Empty;
				// Replacing IntReq drops whatever was queued before the error, and the handler
				// entry becomes the whole queue.
				IntReq = BookmarkInfo.DetachCommand()[(int)ComPortSettings.CCDerror].ErrorHandler;
				DeploymentConverter.DetachCommand();
			}
			catch (Exception ex3)
			{
				BitmapSet.DetachCommand(ex3, ex);
				throw;
			}
		}

		/// <summary>
		/// Winds everything down after a fatal error. It clears the stage names and IntReq, sets
		/// StopHit, HomePosDone and BufferMode from ConfigSettings, calls ToolboxService on the
		/// main form and shows the error message. It then sets the DispensePulse, LaserPulse and
		/// MOspindleOnOff_4910 controls through ResourceLoader and calls ProjectLoaderDiskLayout.
		/// </summary>
		private static void CCDerrorHandler_fatal()
		{
			string text = null;
			MessageBoxButtons messageBoxButtons = default(MessageBoxButtons);
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127096) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176421), ConfigSettings.DetachCommand(127100));
				CurrStage = StreamInvoker.DetachCommand(176494);
				NextStage = string.Empty;
				IntReq = string.Empty;
				Main.MainForm.StopHit = (ConfigSettings.DetachCommand(127104) != 0);
				// HomePosDone is rewritten here, just as CCDlevel3AllOff does.
				Globals.HomePosDone = (ConfigSettings.DetachCommand(127108) != 0);
				Globals.BufferMode = (ConfigSettings.DetachCommand(127112) != 0);
				ToolboxService.DetachCommand(Main.MainForm);
				text = BookmarkInfo.DetachCommand()[(int)ComPortSettings.CCDerror].ErrorMsg;
				messageBoxButtons = (MessageBoxButtons)ConfigSettings.DetachCommand(127116);
				string text2 = ClientService.DetachCommand(Main.MainForm, text, StreamInvoker.DetachCommand(28001), messageBoxButtons, (MessageBoxExIcon)ConfigSettings.DetachCommand(127120), ConfigSettings.DetachCommand(127124), ConfigSettings.DetachCommand(127128) != 0, ConfigSettings.DetachCommand(127132) != 0);
				// The three main-form controls are changed only after the message box call has
				// returned.
				ResourceLoader.DetachCommand(Main.MainForm.DispensePulse, ConfigSettings.DetachCommand(127136) != 0);
				ResourceLoader.DetachCommand(Main.MainForm.LaserPulse, ConfigSettings.DetachCommand(127140) != 0);
				ResourceLoader.DetachCommand(Main.MainForm.MOspindleOnOff_4910, ConfigSettings.DetachCommand(127144) != 0);
				ProjectLoaderDiskLayout.DetachCommand();
			}
			catch (Exception ex)
			{
				BitmapSet.RemoveDrive(ex, text, messageBoxButtons);
				throw;
			}
		}

		/// <summary>
		/// Starts the same way as the fatal handler but keeps HomePosDone and BufferMode. It shows
		/// the message through ActivatorResolver's dialog and leaves the three main-form controls
		/// alone.
		/// </summary>
		private static void CCDerrorHandler_non_fatal()
		{
			string text = null;
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127148) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176537), ConfigSettings.DetachCommand(127152));
				CurrStage = StreamInvoker.DetachCommand(176618);
				NextStage = string.Empty;
				IntReq = string.Empty;
				Main.MainForm.StopHit = (ConfigSettings.DetachCommand(127156) != 0);
				text = BookmarkInfo.DetachCommand()[(int)ComPortSettings.CCDerror].ErrorMsg;
				string text2 = ActivatorResolver.DetachCommand(Main.MainForm, text, StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(127160), ConfigSettings.DetachCommand(127164), ConfigSettings.DetachCommand(127168) != 0);
				ProjectLoaderDiskLayout.DetachCommand();
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, text);
				throw;
			}
		}

		/// <summary>
		/// Sends a fixed ten-byte frame under its own CurrStage name; the reply goes to the common
		/// follow-up name.
		/// </summary>
		private static void CCDLiftZHome()
		{
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176669), ConfigSettings.DetachCommand(127172));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127176) != 0);
				CurrStage = StreamInvoker.DetachCommand(176706);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127180));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127184), (byte)ConfigSettings.DetachCommand(127188), (byte)ConfigSettings.DetachCommand(127192), (byte)ConfigSettings.DetachCommand(127196), (byte)ConfigSettings.DetachCommand(127200), (byte)ConfigSettings.DetachCommand(127204), (byte)ConfigSettings.DetachCommand(127208), (byte)ConfigSettings.DetachCommand(127212), (byte)ConfigSettings.DetachCommand(127216), (byte)ConfigSettings.DetachCommand(127220));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127224));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127228) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends a fixed ten-byte frame under its own CurrStage name; the reply goes to the common
		/// follow-up name.
		/// </summary>
		private static void CCDxyHome()
		{
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176731), ConfigSettings.DetachCommand(127232));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127236) != 0);
				CurrStage = StreamInvoker.DetachCommand(95381);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127240));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127244), (byte)ConfigSettings.DetachCommand(127248), (byte)ConfigSettings.DetachCommand(127252), (byte)ConfigSettings.DetachCommand(127256), (byte)ConfigSettings.DetachCommand(127260), (byte)ConfigSettings.DetachCommand(127264), (byte)ConfigSettings.DetachCommand(127268), (byte)ConfigSettings.DetachCommand(127272), (byte)ConfigSettings.DetachCommand(127276), (byte)ConfigSettings.DetachCommand(127280));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127284));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127288) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends six speed settings (XY and Z max, reference and ramp) plus two acceleration bytes.
		/// On the new type, each speed passes through StoreInfo with Main.Paramet and an index into
		/// a ushort. Each then goes out as a shifted byte and a masked byte in a fifteen-byte
		/// frame. On the old type, each speed string goes through LineToken, which takes the same
		/// string and bool pair as CNC, into a ten-byte frame.
		/// </summary>
		private static void CCDsetMaxSpeedXYZ()
		{
			ushort num = 0;
			ushort num2 = 0;
			ushort num3 = 0;
			ushort num4 = 0;
			ushort num5 = 0;
			ushort num6 = 0;
			Exception ex = null;
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176754), ConfigSettings.DetachCommand(127292));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127296) != 0);
				CurrStage = StreamInvoker.DetachCommand(176805);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127300));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					num = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127304), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912)));
					num2 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127308), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912)));
					num3 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127312), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913)));
					num4 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127316), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914)));
					num5 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127320), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914)));
					num6 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127324), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915)));
					try
					{
						// The frame order is XY max, reference and ramp, then the same three for
						// Z, then the two acceleration bytes. CCDsetInitSpeedXYZ and
						// CCDsetToolSpeedXYZ build the same layout, so all three change together.
						bool flag = ActionDesignerDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127328), (byte)(num >> ConfigSettings.DetachCommand(127332)), (byte)(num & ConfigSettings.DetachCommand(127336)), (byte)(num2 >> ConfigSettings.DetachCommand(127340)), (byte)(num2 & ConfigSettings.DetachCommand(127344)), (byte)(num3 >> ConfigSettings.DetachCommand(127348)), (byte)(num3 & ConfigSettings.DetachCommand(127352)), (byte)(num4 >> ConfigSettings.DetachCommand(127356)), (byte)(num4 & ConfigSettings.DetachCommand(127360)), (byte)(num5 >> ConfigSettings.DetachCommand(127364)), (byte)(num5 & ConfigSettings.DetachCommand(127368)), (byte)(num6 >> ConfigSettings.DetachCommand(127372)), (byte)(num6 & ConfigSettings.DetachCommand(127376)), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913)), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915)));
					}
					catch (Exception ex2)
					{
						// A send failure is swallowed here: the stage still reaches its closing
						// WDtim calls, and ex reaches BitmapSet only if something later throws.
						ex = ex2;
					}
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127380), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912), ConfigSettings.DetachCommand(127384) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912), ConfigSettings.DetachCommand(127388) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913), ConfigSettings.DetachCommand(127392) != 0), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913)), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914), ConfigSettings.DetachCommand(127396) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914), ConfigSettings.DetachCommand(127400) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915), ConfigSettings.DetachCommand(127404) != 0), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915)), (byte)ConfigSettings.DetachCommand(127408));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127412));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127416) != 0);
			}
			catch (Exception ex3)
			{
				BitmapSet.HideToolbox(ex3, num, num2, num3, num4, num5, num6, ex);
				throw;
			}
		}

		/// <summary>
		/// Builds the same frame as CCDsetMaxSpeedXYZ. On the new type the values match that
		/// stage's. On the old type, the XY and Z max-speed slots are filled from text instead of
		/// the settings.
		/// </summary>
		private static void CCDsetInitSpeedXYZ()
		{
			ushort num = 0;
			ushort num2 = 0;
			ushort num3 = 0;
			ushort num4 = 0;
			ushort num5 = 0;
			ushort num6 = 0;
			Exception ex = null;
			string text = null;
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176840), ConfigSettings.DetachCommand(127420));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127424) != 0);
				CurrStage = StreamInvoker.DetachCommand(176893);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127428));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					num = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127432), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912)));
					num2 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127436), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912)));
					num3 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127440), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913)));
					num4 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127444), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914)));
					num5 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127448), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914)));
					num6 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127452), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915)));
					try
					{
						bool flag = ActionDesignerDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127456), (byte)(num >> ConfigSettings.DetachCommand(127460)), (byte)(num & ConfigSettings.DetachCommand(127464)), (byte)(num2 >> ConfigSettings.DetachCommand(127468)), (byte)(num2 & ConfigSettings.DetachCommand(127472)), (byte)(num3 >> ConfigSettings.DetachCommand(127476)), (byte)(num3 & ConfigSettings.DetachCommand(127480)), (byte)(num4 >> ConfigSettings.DetachCommand(127484)), (byte)(num4 & ConfigSettings.DetachCommand(127488)), (byte)(num5 >> ConfigSettings.DetachCommand(127492)), (byte)(num5 & ConfigSettings.DetachCommand(127496)), (byte)(num6 >> ConfigSettings.DetachCommand(127500)), (byte)(num6 & ConfigSettings.DetachCommand(127504)), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913)), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915)));
					}
					catch (Exception ex2)
					{
						ex = ex2;
					}
				}
				else
				{
					// text is one fixed StreamInvoker string, or a second one when the XY
					// step-rate setting equals a ConfigSettings value. The same text fills both
					// the XY and the Z slot.
					text = StreamInvoker.DetachCommand(98730);
					if (AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002) == ConfigSettings.DetachCommand(127508))
					{
						text = StreamInvoker.DetachCommand(176930);
					}
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127512), LineToken.DetachCommand(text, ConfigSettings.DetachCommand(127516) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912), ConfigSettings.DetachCommand(127520) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913), ConfigSettings.DetachCommand(127524) != 0), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913)), LineToken.DetachCommand(text, ConfigSettings.DetachCommand(127528) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914), ConfigSettings.DetachCommand(127532) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915), ConfigSettings.DetachCommand(127536) != 0), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915)), (byte)ConfigSettings.DetachCommand(127540));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127544));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127548) != 0);
			}
			catch (Exception ex3)
			{
				BitmapSet.Check(ex3, num, num2, num3, num4, num5, num6, ex, text);
				throw;
			}
		}

		/// <summary>
		/// Builds the same layout again, with XYtoolSpeed and ZtoolSpeed in the reference-speed
		/// slots, so both strings must be set before this stage is queued.
		/// </summary>
		private static void CCDsetToolSpeedXYZ()
		{
			ushort num = 0;
			ushort num2 = 0;
			ushort num3 = 0;
			ushort num4 = 0;
			ushort num5 = 0;
			ushort num6 = 0;
			Exception ex = null;
			try
			{
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(176939), ConfigSettings.DetachCommand(127552));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127556) != 0);
				CurrStage = StreamInvoker.DetachCommand(176992);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127560));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					num = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127564), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912)));
					// The new type converts the tool speed with ActivityInvokerDiskLayout before
					// StoreInfo, where the settings go through ClientSerializerDiskLayout.
					num2 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127568), ActivityInvokerDiskLayout.DetachCommand(XYtoolSpeed));
					num3 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127572), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913)));
					num4 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127576), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914)));
					num5 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127580), ActivityInvokerDiskLayout.DetachCommand(ZtoolSpeed));
					num6 = StoreInfo.DetachCommand(Main.Paramet, ConfigSettings.DetachCommand(127584), ClientSerializerDiskLayout.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915)));
					try
					{
						bool flag = ActionDesignerDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127588), (byte)(num >> ConfigSettings.DetachCommand(127592)), (byte)(num & ConfigSettings.DetachCommand(127596)), (byte)(num2 >> ConfigSettings.DetachCommand(127600)), (byte)(num2 & ConfigSettings.DetachCommand(127604)), (byte)(num3 >> ConfigSettings.DetachCommand(127608)), (byte)(num3 & ConfigSettings.DetachCommand(127612)), (byte)(num4 >> ConfigSettings.DetachCommand(127616)), (byte)(num4 & ConfigSettings.DetachCommand(127620)), (byte)(num5 >> ConfigSettings.DetachCommand(127624)), (byte)(num5 & ConfigSettings.DetachCommand(127628)), (byte)(num6 >> ConfigSettings.DetachCommand(127632)), (byte)(num6 & ConfigSettings.DetachCommand(127636)), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913)), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915)));
					}
					catch (Exception ex2)
					{
						ex = ex2;
					}
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127640), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912), ConfigSettings.DetachCommand(127644) != 0), LineToken.DetachCommand(XYtoolSpeed, ConfigSettings.DetachCommand(127648) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913), ConfigSettings.DetachCommand(127652) != 0), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913)), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914), ConfigSettings.DetachCommand(127656) != 0), LineToken.DetachCommand(ZtoolSpeed, ConfigSettings.DetachCommand(127660) != 0), LineToken.DetachCommand(NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915), ConfigSettings.DetachCommand(127664) != 0), EditorLayoutDiskLayout.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915)), (byte)ConfigSettings.DetachCommand(127668));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127672));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127676) != 0);
			}
			catch (Exception ex3)
			{
				BitmapSet.HideToolbox(ex3, num, num2, num3, num4, num5, num6, ex);
				throw;
			}
		}

		/// <summary>
		/// Resets ccdLevel2 to ccdLevel2AllOff on both types, so later old-type frames start from
		/// that byte. Only the old type sends it; the new type sends fixed bytes.
		/// </summary>
		private static void CCDlevel2AllOff()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127680) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177029), ConfigSettings.DetachCommand(127684));
				CurrStage = StreamInvoker.DetachCommand(177082);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127688));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel2 = ccdLevel2AllOff;
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127692), (byte)ConfigSettings.DetachCommand(127696), (byte)ConfigSettings.DetachCommand(127700), (byte)ConfigSettings.DetachCommand(127704), (byte)ConfigSettings.DetachCommand(127708), (byte)ConfigSettings.DetachCommand(127712), (byte)ConfigSettings.DetachCommand(127716), (byte)ConfigSettings.DetachCommand(127720), (byte)ConfigSettings.DetachCommand(127724), (byte)ConfigSettings.DetachCommand(127728));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127732), ccdLevel2, (byte)ConfigSettings.DetachCommand(127736), (byte)ConfigSettings.DetachCommand(127740), (byte)ConfigSettings.DetachCommand(127744), (byte)ConfigSettings.DetachCommand(127748), (byte)ConfigSettings.DetachCommand(127752), (byte)ConfigSettings.DetachCommand(127756), (byte)ConfigSettings.DetachCommand(127760), (byte)ConfigSettings.DetachCommand(127764));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127768));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127772) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Rebuilds ccdLevel3 from ccdLevel3AllOff with the XY step-rate setting times a factor;
		/// unlike CCDsetStepRate, no offset is added first. It sends that byte on the old type or
		/// fixed bytes on the new, then sets HomePosDone and BufferMode from ConfigSettings.
		/// </summary>
		private static void CCDlevel3AllOff()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127776) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177113), ConfigSettings.DetachCommand(127780));
				CurrStage = StreamInvoker.DetachCommand(177198);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127784));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel3 = (byte)(ccdLevel3AllOff | (byte)(AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002) * ConfigSettings.DetachCommand(127788)));
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127792), (byte)ConfigSettings.DetachCommand(127796), (byte)ConfigSettings.DetachCommand(127800), (byte)ConfigSettings.DetachCommand(127804), (byte)ConfigSettings.DetachCommand(127808), (byte)ConfigSettings.DetachCommand(127812), (byte)ConfigSettings.DetachCommand(127816), (byte)ConfigSettings.DetachCommand(127820), (byte)ConfigSettings.DetachCommand(127824), (byte)ConfigSettings.DetachCommand(127828));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127832), ccdLevel3, (byte)ConfigSettings.DetachCommand(127836), (byte)ConfigSettings.DetachCommand(127840), (byte)ConfigSettings.DetachCommand(127844), (byte)ConfigSettings.DetachCommand(127848), (byte)ConfigSettings.DetachCommand(127852), (byte)ConfigSettings.DetachCommand(127856), (byte)ConfigSettings.DetachCommand(127860), (byte)ConfigSettings.DetachCommand(127864));
				}
				// HomePosDone and BufferMode are written after the send call returns on both
				// types.
				Globals.HomePosDone = (ConfigSettings.DetachCommand(127868) != 0);
				Globals.BufferMode = (ConfigSettings.DetachCommand(127872) != 0);
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127876));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127880) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends CCDTestCmd as the second byte, with fixed bytes around it that differ by type.
		/// </summary>
		private static void CCDdirectTestCmd()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127884) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177229), ConfigSettings.DetachCommand(127888));
				CurrStage = StreamInvoker.DetachCommand(177324);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127892));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127896), CCDTestCmd, (byte)ConfigSettings.DetachCommand(127900), (byte)ConfigSettings.DetachCommand(127904), (byte)ConfigSettings.DetachCommand(127908), (byte)ConfigSettings.DetachCommand(127912), (byte)ConfigSettings.DetachCommand(127916), (byte)ConfigSettings.DetachCommand(127920), (byte)ConfigSettings.DetachCommand(127924), (byte)ConfigSettings.DetachCommand(127928));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127932), CCDTestCmd, (byte)ConfigSettings.DetachCommand(127936), (byte)ConfigSettings.DetachCommand(127940), (byte)ConfigSettings.DetachCommand(127944), (byte)ConfigSettings.DetachCommand(127948), (byte)ConfigSettings.DetachCommand(127952), (byte)ConfigSettings.DetachCommand(127956), (byte)ConfigSettings.DetachCommand(127960), (byte)ConfigSettings.DetachCommand(127964));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(127968));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127972) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends SMextra and SF, three bytes each after ContextSite. SMextra is reset to SM on each
		/// call. When Globals.XtraReq is set, it is cleared, XtraDepth is added and the sum is
		/// capped at StrokeLimit_6910. Example: SM 2, XtraDepth 1.5 and limit 3 give 3.5, capped to
		/// 3. The next call, with XtraReq now cleared, sends 2.
		/// </summary>
		private static void CCDsetZstroke()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(127976) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177357), ConfigSettings.DetachCommand(127980));
				CurrStage = StreamInvoker.DetachCommand(177412);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(127984));
				NextStage = StreamInvoker.DetachCommand(175714);
				SMextra = SM;
				if (Globals.XtraReq)
				{
					Globals.XtraReq = (ConfigSettings.DetachCommand(127988) != 0);
					SMextra += (float)DialogTable.DetachCommand(Globals.XtraDepth);
					if (SMextra > (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910)))
					{
						SMextra = (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
					}
				}
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(127992), SymbolService.DetachCommand(ContextSite.DetachCommand(SMextra)), ActivityDesigner.DetachCommand(ContextSite.DetachCommand(SMextra)), ConnectionHelper.DetachCommand(ContextSite.DetachCommand(SMextra)), SymbolService.DetachCommand(ContextSite.DetachCommand(SF)), ActivityDesigner.DetachCommand(ContextSite.DetachCommand(SF)), ConnectionHelper.DetachCommand(ContextSite.DetachCommand(SF)), (byte)ConfigSettings.DetachCommand(127996), (byte)ConfigSettings.DetachCommand(128000), (byte)ConfigSettings.DetachCommand(128004));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128008));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128012) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends XX and YY as three bytes each, without the AddRPX and AddRPY offsets the
		/// compensated XY stages add.
		/// </summary>
		private static void CCDgotoXYoffset()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128016) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177439), ConfigSettings.DetachCommand(128020));
				CurrStage = StreamInvoker.DetachCommand(177476);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128024));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128028), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(128032), (byte)ConfigSettings.DetachCommand(128036), (byte)ConfigSettings.DetachCommand(128040));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128044));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128048) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Adds AddRPX and AddRPY to XX and YY in place, raises either one to a floor value when it
		/// is below a lower bound, and sends both. Because the sum is stored back, running this
		/// stage twice without reloading XX and YY adds the offsets twice. Example: XX 1000 and
		/// AddRPX 5 send 1005 and leave XX at 1005.
		/// </summary>
		private static void CCDgotoXYFast()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128052) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177507), ConfigSettings.DetachCommand(128056));
				CurrStage = StreamInvoker.DetachCommand(177540);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128060));
				NextStage = StreamInvoker.DetachCommand(175714);
				XX += AddRPX;
				// Only the lower side is bounded, and the bound and its replacement are separate
				// ConfigSettings reads.
				if (XX < ConfigSettings.DetachCommand(128064))
				{
					XX = ConfigSettings.DetachCommand(128068);
				}
				YY += AddRPY;
				if (YY < ConfigSettings.DetachCommand(128072))
				{
					YY = ConfigSettings.DetachCommand(128076);
				}
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128080), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(128084), (byte)ConfigSettings.DetachCommand(128088), (byte)ConfigSettings.DetachCommand(128092));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128096));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128100) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Same compensation and bounds as CCDgotoXYFast, with its own command byte and fixed bytes
		/// in the last three slots.
		/// </summary>
		private static void CCDgotoXY()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128104) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177567), ConfigSettings.DetachCommand(128108));
				CurrStage = StreamInvoker.DetachCommand(177652);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128112));
				NextStage = StreamInvoker.DetachCommand(175714);
				XX += AddRPX;
				if (XX < ConfigSettings.DetachCommand(128116))
				{
					XX = ConfigSettings.DetachCommand(128120);
				}
				YY += AddRPY;
				if (YY < ConfigSettings.DetachCommand(128124))
				{
					YY = ConfigSettings.DetachCommand(128128);
				}
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128132), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(128136), (byte)ConfigSettings.DetachCommand(128140), (byte)ConfigSettings.DetachCommand(128144));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128148));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128152) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Same compensation and bounds; the last byte is XYtoolSpeed converted by LineToken.
		/// </summary>
		private static void CCDgotoXYSlow()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128156) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177671), ConfigSettings.DetachCommand(128160));
				CurrStage = StreamInvoker.DetachCommand(177704);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128164));
				NextStage = StreamInvoker.DetachCommand(175714);
				XX += AddRPX;
				if (XX < ConfigSettings.DetachCommand(128168))
				{
					XX = ConfigSettings.DetachCommand(128172);
				}
				YY += AddRPY;
				if (YY < ConfigSettings.DetachCommand(128176))
				{
					YY = ConfigSettings.DetachCommand(128180);
				}
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128184), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(128188), (byte)ConfigSettings.DetachCommand(128192), LineToken.DetachCommand(XYtoolSpeed, ConfigSettings.DetachCommand(128196) != 0));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128200));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128204) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends XX and YY unchanged, with no offsets and no bounds.
		/// </summary>
		private static void CCDgoOverToolSlot()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128208) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177731), ConfigSettings.DetachCommand(128212));
				CurrStage = StreamInvoker.DetachCommand(177786);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128216));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128220), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(128224), (byte)ConfigSettings.DetachCommand(128228), (byte)ConfigSettings.DetachCommand(128232));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128236));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128240) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends XXt and YYt instead of XX and YY, so the main target values are left alone.
		/// </summary>
		private static void CCDgotoFrontOfToolSlot()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128244) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177821), ConfigSettings.DetachCommand(128248));
				CurrStage = StreamInvoker.DetachCommand(177870);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128252));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128256), SymbolService.DetachCommand(XXt), ActivityDesigner.DetachCommand(XXt), ConnectionHelper.DetachCommand(XXt), SymbolService.DetachCommand(YYt), ActivityDesigner.DetachCommand(YYt), ConnectionHelper.DetachCommand(YYt), (byte)ConfigSettings.DetachCommand(128260), (byte)ConfigSettings.DetachCommand(128264), (byte)ConfigSettings.DetachCommand(128268));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128272));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128276) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Seven fixed bytes and then ZZ split into three bytes; CCDgotoZoffset uses the same
		/// layout.
		/// </summary>
		private static void CCDgotoZLowSpeed()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128280) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177915), ConfigSettings.DetachCommand(128284));
				CurrStage = StreamInvoker.DetachCommand(177962);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128288));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128292), (byte)ConfigSettings.DetachCommand(128296), (byte)ConfigSettings.DetachCommand(128300), (byte)ConfigSettings.DetachCommand(128304), (byte)ConfigSettings.DetachCommand(128308), (byte)ConfigSettings.DetachCommand(128312), (byte)ConfigSettings.DetachCommand(128316), SymbolService.DetachCommand(ZZ), ActivityDesigner.DetachCommand(ZZ), ConnectionHelper.DetachCommand(ZZ));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128320));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128324) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends XX and YY without offsets or bounds, in the same layout as CCDgoOverToolSlot with
		/// its own fixed bytes.
		/// </summary>
		private static void CCDdrillHole()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128328) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(177995), ConfigSettings.DetachCommand(128332));
				CurrStage = StreamInvoker.DetachCommand(178036);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128336));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128340), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(128344), (byte)ConfigSettings.DetachCommand(128348), (byte)ConfigSettings.DetachCommand(128352));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128356));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128360) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Same layout as CCDgotoZLowSpeed: seven fixed bytes and then ZZ in three bytes.
		/// </summary>
		private static void CCDgotoZoffset()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128364) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178061), ConfigSettings.DetachCommand(128368));
				CurrStage = StreamInvoker.DetachCommand(178096);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128372));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128376), (byte)ConfigSettings.DetachCommand(128380), (byte)ConfigSettings.DetachCommand(128384), (byte)ConfigSettings.DetachCommand(128388), (byte)ConfigSettings.DetachCommand(128392), (byte)ConfigSettings.DetachCommand(128396), (byte)ConfigSettings.DetachCommand(128400), SymbolService.DetachCommand(ZZ), ActivityDesigner.DetachCommand(ZZ), ConnectionHelper.DetachCommand(ZZ));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128404));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128408) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Starts the spindle. ccdLevel2's spindle bits are cleared with ccdSpindleOff and set with
		/// ccdSpindleOn, then two main-form helpers run. On the new type it pauses, merges
		/// CurrentSpindleSpeed into ccdLevel2, sets SpindleActive and sends the speed as the third
		/// byte. On the old type it sends ccdLevel2 itself. NextStage is the string
		/// CCDSpindleStart10 stores as CurrStage.
		/// </summary>
		private static void CCDSpindleStart()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128412) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178125), ConfigSettings.DetachCommand(128416));
				CurrStage = StreamInvoker.DetachCommand(178182);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128420));
				NextStage = StreamInvoker.DetachCommand(178213);
				ccdLevel2 &= ccdSpindleOff;
				ccdLevel2 |= ccdSpindleOn;
				FunctionTokenDiskLayout.DetachCommand(Main.MainForm);
				NodeTreeDiskLayout.DetachCommand(Main.MainForm);
				if (Globals.NewCCDtype)
				{
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(128424));
					// ccdLevel2 receives the speed before the raise below, so it holds the
					// unraised value while the frame and CurrentSpindleSpeed carry the raised one.
					ccdLevel2 |= CurrentSpindleSpeed;
					SpindleActive = (ConfigSettings.DetachCommand(128428) != 0);
					// With limit L and raise r from ConfigSettings, for the matching spindle type
					// a speed of L - 1 becomes L - 1 + r, and a speed of L or more is left as it
					// is.
					if (AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType) == ConfigSettings.DetachCommand(128432) && CurrentSpindleSpeed < ConfigSettings.DetachCommand(128436))
					{
						CurrentSpindleSpeed = (byte)(CurrentSpindleSpeed + ConfigSettings.DetachCommand(128440));
					}
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128444), (byte)ConfigSettings.DetachCommand(128448), CurrentSpindleSpeed, (byte)ConfigSettings.DetachCommand(128452), (byte)ConfigSettings.DetachCommand(128456), (byte)ConfigSettings.DetachCommand(128460), (byte)ConfigSettings.DetachCommand(128464), (byte)ConfigSettings.DetachCommand(128468), (byte)ConfigSettings.DetachCommand(128472), (byte)ConfigSettings.DetachCommand(128476));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128480), ccdLevel2, (byte)ConfigSettings.DetachCommand(128484), (byte)ConfigSettings.DetachCommand(128488), (byte)ConfigSettings.DetachCommand(128492), (byte)ConfigSettings.DetachCommand(128496), (byte)ConfigSettings.DetachCommand(128500), (byte)ConfigSettings.DetachCommand(128504), (byte)ConfigSettings.DetachCommand(128508), (byte)ConfigSettings.DetachCommand(128512));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128516));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128520) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Follows CCDSpindleStart. On the new type it may pause, calls a main-form helper, logs
		/// CurrStage, clears both names and calls ProjectLoaderDiskLayout. On the old type it ramps
		/// the speed field of ccdLevel2 one step per round. NextStage names this same stage, so it
		/// repeats until the masked field equals CurrentSpindleSpeed, then waits SpindleDelay_6917
		/// and ends.
		/// </summary>
		private static void CCDSpindleStart10()
		{
			byte bSSPEED = 0;
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128524) != 0);
				CurrStage = StreamInvoker.DetachCommand(178213);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128528));
				NextStage = StreamInvoker.DetachCommand(178213);
				if (Globals.NewCCDtype)
				{
					if (AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType) == ConfigSettings.DetachCommand(128532))
					{
						DriveConverter.DetachCommand(ConfigSettings.DetachCommand(128536));
					}
					NodeTreeDiskLayout.DetachCommand(Main.MainForm);
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(174952), CurrStage), ConfigSettings.DetachCommand(128540));
					CurrStage = string.Empty;
					NextStage = string.Empty;
					ProjectLoaderDiskLayout.DetachCommand();
					return;
				}
				FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(178248), BuilderInfo.DetachCommand(ccdLevel2 & ConfigSettings.DetachCommand(128544))), ConfigSettings.DetachCommand(128548));
				// An extra pause runs when a masked bit of ccdLevel2 is clear.
				if ((ccdLevel2 & ConfigSettings.DetachCommand(128552)) == 0)
				{
					DriveConverter.DetachCommand(ConfigSettings.DetachCommand(128556));
				}
				// The match test and the stepping below use separate ConfigSettings masks.
				if ((ccdLevel2 & ConfigSettings.DetachCommand(128560)) == CurrentSpindleSpeed)
				{
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(174952), CurrStage), ConfigSettings.DetachCommand(128564));
					DriveConverter.DetachCommand(ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.SpindleDelay_6917)));
					CurrStage = string.Empty;
					NextStage = string.Empty;
					ProjectLoaderDiskLayout.DetachCommand();
					return;
				}
				DriveConverter.DetachCommand(ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.SpindleDelay_6917)));
				// Example, taking a field of 2, a step of 1 and CurrentSpindleSpeed 4: the rounds
				// send 3 and then 4, and the third round sees 4 and ends. Each unfinished round
				// first waits SpindleDelay_6917.
				bSSPEED = (byte)(ccdLevel2 & ConfigSettings.DetachCommand(128568));
				bSSPEED = (byte)(bSSPEED + ConfigSettings.DetachCommand(128572));
				bSSPEED = (byte)(bSSPEED & ConfigSettings.DetachCommand(128576));
				// The bits outside the speed field are kept, and the stepped field is ORed back
				// in.
				ccdLevel2 = (byte)(ccdLevel2 & ConfigSettings.DetachCommand(128580));
				ccdLevel2 |= bSSPEED;
				NodeTreeDiskLayout.DetachCommand(Main.MainForm);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128584), ccdLevel2, (byte)ConfigSettings.DetachCommand(128588), (byte)ConfigSettings.DetachCommand(128592), (byte)ConfigSettings.DetachCommand(128596), (byte)ConfigSettings.DetachCommand(128600), (byte)ConfigSettings.DetachCommand(128604), (byte)ConfigSettings.DetachCommand(128608), (byte)ConfigSettings.DetachCommand(128612), (byte)ConfigSettings.DetachCommand(128616));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128620));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128624) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, bSSPEED);
				throw;
			}
		}

		/// <summary>
		/// Changes the speed while running. It masks CurrentSpindleSpeed and merges it into
		/// ccdLevel2, then sends either the speed (new type, with the same raise as
		/// CCDSpindleStart) or ccdLevel2 (old type).
		/// </summary>
		private static void CCDSpindleSpeed()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128628) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178125), ConfigSettings.DetachCommand(128632));
				CurrStage = StreamInvoker.DetachCommand(178321);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128636));
				NextStage = StreamInvoker.DetachCommand(175714);
				CurrentSpindleSpeed = (byte)(CurrentSpindleSpeed & ConfigSettings.DetachCommand(128640));
				// C# precedence makes this (ccdLevel2 & mask) | CurrentSpindleSpeed.
				ccdLevel2 = (byte)(ccdLevel2 & ConfigSettings.DetachCommand(128644) | CurrentSpindleSpeed);
				NodeTreeDiskLayout.DetachCommand(Main.MainForm);
				if (Globals.NewCCDtype)
				{
					if (AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType) == ConfigSettings.DetachCommand(128648) && CurrentSpindleSpeed < ConfigSettings.DetachCommand(128652))
					{
						CurrentSpindleSpeed = (byte)(CurrentSpindleSpeed + ConfigSettings.DetachCommand(128656));
					}
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128660), (byte)ConfigSettings.DetachCommand(128664), CurrentSpindleSpeed, (byte)ConfigSettings.DetachCommand(128668), (byte)ConfigSettings.DetachCommand(128672), (byte)ConfigSettings.DetachCommand(128676), (byte)ConfigSettings.DetachCommand(128680), (byte)ConfigSettings.DetachCommand(128684), (byte)ConfigSettings.DetachCommand(128688), (byte)ConfigSettings.DetachCommand(128692));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128696), ccdLevel2, (byte)ConfigSettings.DetachCommand(128700), (byte)ConfigSettings.DetachCommand(128704), (byte)ConfigSettings.DetachCommand(128708), (byte)ConfigSettings.DetachCommand(128712), (byte)ConfigSettings.DetachCommand(128716), (byte)ConfigSettings.DetachCommand(128720), (byte)ConfigSettings.DetachCommand(128724), (byte)ConfigSettings.DetachCommand(128728));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128732));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128736) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Starts the spindle stop by ORing ccdSpindleBrakeOn and ccdMotorCurrOn into ccdLevel3. On
		/// the new type it picks the next stage, overwrites CurrentSpindleSpeed from
		/// ConfigSettings, logs, calls a main-form helper, sends a fixed frame and resets
		/// SpindleActive. On the old type it sends ccdLevel3 and sets NextStage to another
		/// StreamInvoker name.
		/// </summary>
		private static void CCDSpindleStop()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128740) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178352), ConfigSettings.DetachCommand(128744));
				CurrStage = StreamInvoker.DetachCommand(178399);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128748));
				ccdLevel3 = (byte)(ccdLevel3 | ccdSpindleBrakeOn | ccdMotorCurrOn);
				if (Globals.NewCCDtype)
				{
					// This test reads CurrentSpindleSpeed and SpindleActive before both are
					// overwritten below; when it holds, NextStage is the string CCDSpindleStop30
					// stores as CurrStage.
					if (AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType) == ConfigSettings.DetachCommand(128752) && CurrentSpindleSpeed > ConfigSettings.DetachCommand(128756) && SpindleActive)
					{
						NextStage = StreamInvoker.DetachCommand(178428);
						CurrentSpindleSpeed = (byte)ConfigSettings.DetachCommand(128760);
						// ComponentSiteDiskLayout takes CurrentSpindleSpeed by ref to build the
						// log text.
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(178461), ComponentSiteDiskLayout.DetachCommand(ref CurrentSpindleSpeed)), ConfigSettings.DetachCommand(128764));
						FunctionTokenDiskLayout.DetachCommand(Main.MainForm);
						bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128768), (byte)ConfigSettings.DetachCommand(128772), (byte)ConfigSettings.DetachCommand(128776), (byte)ConfigSettings.DetachCommand(128780), (byte)ConfigSettings.DetachCommand(128784), (byte)ConfigSettings.DetachCommand(128788), (byte)ConfigSettings.DetachCommand(128792), (byte)ConfigSettings.DetachCommand(128796), (byte)ConfigSettings.DetachCommand(128800), (byte)ConfigSettings.DetachCommand(128804));
					}
					else
					{
						NextStage = StreamInvoker.DetachCommand(175714);
						CurrentSpindleSpeed = (byte)ConfigSettings.DetachCommand(128808);
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(178461), ComponentSiteDiskLayout.DetachCommand(ref CurrentSpindleSpeed)), ConfigSettings.DetachCommand(128812));
						FunctionTokenDiskLayout.DetachCommand(Main.MainForm);
						bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128816), (byte)ConfigSettings.DetachCommand(128820), (byte)ConfigSettings.DetachCommand(128824), (byte)ConfigSettings.DetachCommand(128828), (byte)ConfigSettings.DetachCommand(128832), (byte)ConfigSettings.DetachCommand(128836), (byte)ConfigSettings.DetachCommand(128840), (byte)ConfigSettings.DetachCommand(128844), (byte)ConfigSettings.DetachCommand(128848), (byte)ConfigSettings.DetachCommand(128852));
					}
					SpindleActive = (ConfigSettings.DetachCommand(128856) != 0);
				}
				else
				{
					NextStage = StreamInvoker.DetachCommand(178524);
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128860), ccdLevel3, (byte)ConfigSettings.DetachCommand(128864), (byte)ConfigSettings.DetachCommand(128868), (byte)ConfigSettings.DetachCommand(128872), (byte)ConfigSettings.DetachCommand(128876), (byte)ConfigSettings.DetachCommand(128880), (byte)ConfigSettings.DetachCommand(128884), (byte)ConfigSettings.DetachCommand(128888), (byte)ConfigSettings.DetachCommand(128892));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128896));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128900) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Keeps the stop's CurrStage name. It pauses, clears ccdLevel2's spindle bits with
		/// ccdSpindleOff, sends ccdLevel2 and names CCDSpindleStop20 as next.
		/// </summary>
		private static void CCDSpindleStop10()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128904) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178557), ConfigSettings.DetachCommand(128908));
				CurrStage = StreamInvoker.DetachCommand(178399);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128912));
				NextStage = StreamInvoker.DetachCommand(178590);
				FunctionTokenDiskLayout.DetachCommand(Main.MainForm);
				DriveConverter.DetachCommand(ConfigSettings.DetachCommand(128916));
				ccdLevel2 &= ccdSpindleOff;
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128920), ccdLevel2, (byte)ConfigSettings.DetachCommand(128924), (byte)ConfigSettings.DetachCommand(128928), (byte)ConfigSettings.DetachCommand(128932), (byte)ConfigSettings.DetachCommand(128936), (byte)ConfigSettings.DetachCommand(128940), (byte)ConfigSettings.DetachCommand(128944), (byte)ConfigSettings.DetachCommand(128948), (byte)ConfigSettings.DetachCommand(128952));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(128956));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128960) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Clears the brake bits that CCDSpindleStop set in ccdLevel3 and sends the byte; the next
		/// stage is the common follow-up name.
		/// </summary>
		private static void CCDSpindleStop20()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(128964) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178623), ConfigSettings.DetachCommand(128968));
				CurrStage = StreamInvoker.DetachCommand(178590);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(128972));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel3 &= ccdSpindleBrakeOff;
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(128976), ccdLevel3, (byte)ConfigSettings.DetachCommand(128980), (byte)ConfigSettings.DetachCommand(128984), (byte)ConfigSettings.DetachCommand(128988), (byte)ConfigSettings.DetachCommand(128992), (byte)ConfigSettings.DetachCommand(128996), (byte)ConfigSettings.DetachCommand(129000), (byte)ConfigSettings.DetachCommand(129004), (byte)ConfigSettings.DetachCommand(129008));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129012));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129016) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Reached from the new-type stop for one spindle type. It pauses and calls
		/// ProjectLoaderDiskLayout, with no frame and no closing WDtim calls.
		/// </summary>
		private static void CCDSpindleStop30()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129020) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178668), ConfigSettings.DetachCommand(129024));
				CurrStage = StreamInvoker.DetachCommand(178428);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129028));
				DriveConverter.DetachCommand(ConfigSettings.DetachCommand(129032));
				ProjectLoaderDiskLayout.DetachCommand();
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sets EmergencyStop from ConfigSettings and sends a fixed frame; the two branches differ
		/// only in the ConfigSettings values used for their bytes.
		/// </summary>
		private static void CCDemergencyStop()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129036) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178709), ConfigSettings.DetachCommand(129040));
				EmergencyStop = (ConfigSettings.DetachCommand(129044) != 0);
				CurrStage = StreamInvoker.DetachCommand(178754);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129048));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129052), (byte)ConfigSettings.DetachCommand(129056), (byte)ConfigSettings.DetachCommand(129060), (byte)ConfigSettings.DetachCommand(129064), (byte)ConfigSettings.DetachCommand(129068), (byte)ConfigSettings.DetachCommand(129072), (byte)ConfigSettings.DetachCommand(129076), (byte)ConfigSettings.DetachCommand(129080), (byte)ConfigSettings.DetachCommand(129084), (byte)ConfigSettings.DetachCommand(129088));
					DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129092));
					OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129096) != 0);
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129100), (byte)ConfigSettings.DetachCommand(129104), (byte)ConfigSettings.DetachCommand(129108), (byte)ConfigSettings.DetachCommand(129112), (byte)ConfigSettings.DetachCommand(129116), (byte)ConfigSettings.DetachCommand(129120), (byte)ConfigSettings.DetachCommand(129124), (byte)ConfigSettings.DetachCommand(129128), (byte)ConfigSettings.DetachCommand(129132), (byte)ConfigSettings.DetachCommand(129136));
					DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129140));
					OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129144) != 0);
				}
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Picks AddRPX and AddRPY for a move from (x1, y1) to (x2, y2) using the Xr and Yr
		/// settings. For each axis, a setting equal to the first ConfigSettings value gives a fixed
		/// offset in both directions. A setting that passes the DeviceToken test gives its own
		/// value when moving toward larger coordinates and a fixed value toward smaller ones;
		/// otherwise the directions swap. Equal start and end leave the previous offset in place.
		/// </summary>
		public static void ReversalPlay(int x1, int x2, int y1, int y2)
		{
			try
			{
				if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xr), new decimal(ConfigSettings.DetachCommand(129148))))
				{
					AddRPX = ConfigSettings.DetachCommand(129152);
				}
				else if (DeviceToken.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xr), new decimal(ConfigSettings.DetachCommand(129156))))
				{
					// Example: with Xr passing the DeviceToken test, a move from x1 100 to x2 200
					// gives AddRPX the Xr value, and a move from 200 to 100 gives the fixed value.
					if (x2 > x1)
					{
						AddRPX = ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xr));
					}
					else if (x2 < x1)
					{
						AddRPX = ConfigSettings.DetachCommand(129160);
					}
				}
				else if (x2 < x1)
				{
					AddRPX = ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Xr));
				}
				else if (x2 > x1)
				{
					AddRPX = ConfigSettings.DetachCommand(129164);
				}
				// Y follows the same rules with Yr and its own ConfigSettings values, decided
				// independently of X.
				if (NetworkEventArgs.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Yr), new decimal(ConfigSettings.DetachCommand(129168))))
				{
					AddRPY = ConfigSettings.DetachCommand(129172);
				}
				else if (DeviceToken.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Yr), new decimal(ConfigSettings.DetachCommand(129176))))
				{
					if (y2 > y1)
					{
						AddRPY = ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Yr));
					}
					else if (y2 < y1)
					{
						AddRPY = ConfigSettings.DetachCommand(129180);
					}
				}
				else if (y2 < y1)
				{
					AddRPY = ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.Yr));
				}
				else if (y2 > y1)
				{
					AddRPY = ConfigSettings.DetachCommand(129184);
				}
			}
			catch (Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, x1, x2, y1, y2);
				throw;
			}
		}

		/// <summary>
		/// ORs ccdRelais1On into ccdLevel3 on both types. The old type sends the whole byte, so
		/// bits already in ccdLevel3 go out too; the new type sends fixed bytes.
		/// </summary>
		private static void CCDRelais1On()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129188) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178787), ConfigSettings.DetachCommand(129192));
				CurrStage = StreamInvoker.DetachCommand(178818);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129196));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel3 |= ccdRelais1On;
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129200), (byte)ConfigSettings.DetachCommand(129204), (byte)ConfigSettings.DetachCommand(129208), (byte)ConfigSettings.DetachCommand(129212), (byte)ConfigSettings.DetachCommand(129216), (byte)ConfigSettings.DetachCommand(129220), (byte)ConfigSettings.DetachCommand(129224), (byte)ConfigSettings.DetachCommand(129228), (byte)ConfigSettings.DetachCommand(129232), (byte)ConfigSettings.DetachCommand(129236));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129240), ccdLevel3, (byte)ConfigSettings.DetachCommand(129244), (byte)ConfigSettings.DetachCommand(129248), (byte)ConfigSettings.DetachCommand(129252), (byte)ConfigSettings.DetachCommand(129256), (byte)ConfigSettings.DetachCommand(129260), (byte)ConfigSettings.DetachCommand(129264), (byte)ConfigSettings.DetachCommand(129268), (byte)ConfigSettings.DetachCommand(129272));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129276));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129280) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// ANDs ccdRelais1Off into ccdLevel3 and otherwise works like CCDRelais1On.
		/// </summary>
		private static void CCDRelais1Off()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129284) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178843), ConfigSettings.DetachCommand(129288));
				CurrStage = StreamInvoker.DetachCommand(178876);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129292));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel3 &= ccdRelais1Off;
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129296), (byte)ConfigSettings.DetachCommand(129300), (byte)ConfigSettings.DetachCommand(129304), (byte)ConfigSettings.DetachCommand(129308), (byte)ConfigSettings.DetachCommand(129312), (byte)ConfigSettings.DetachCommand(129316), (byte)ConfigSettings.DetachCommand(129320), (byte)ConfigSettings.DetachCommand(129324), (byte)ConfigSettings.DetachCommand(129328), (byte)ConfigSettings.DetachCommand(129332));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129336), ccdLevel3, (byte)ConfigSettings.DetachCommand(129340), (byte)ConfigSettings.DetachCommand(129344), (byte)ConfigSettings.DetachCommand(129348), (byte)ConfigSettings.DetachCommand(129352), (byte)ConfigSettings.DetachCommand(129356), (byte)ConfigSettings.DetachCommand(129360), (byte)ConfigSettings.DetachCommand(129364), (byte)ConfigSettings.DetachCommand(129368));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129372));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129376) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// ORs ccdRelais2On into ccdLevel3; the old type sends the byte and the new type sends
		/// fixed bytes.
		/// </summary>
		private static void CCDRelais2On()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129380) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178903), ConfigSettings.DetachCommand(129384));
				CurrStage = StreamInvoker.DetachCommand(178934);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129388));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel3 |= ccdRelais2On;
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129392), (byte)ConfigSettings.DetachCommand(129396), (byte)ConfigSettings.DetachCommand(129400), (byte)ConfigSettings.DetachCommand(129404), (byte)ConfigSettings.DetachCommand(129408), (byte)ConfigSettings.DetachCommand(129412), (byte)ConfigSettings.DetachCommand(129416), (byte)ConfigSettings.DetachCommand(129420), (byte)ConfigSettings.DetachCommand(129424), (byte)ConfigSettings.DetachCommand(129428));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129432), ccdLevel3, (byte)ConfigSettings.DetachCommand(129436), (byte)ConfigSettings.DetachCommand(129440), (byte)ConfigSettings.DetachCommand(129444), (byte)ConfigSettings.DetachCommand(129448), (byte)ConfigSettings.DetachCommand(129452), (byte)ConfigSettings.DetachCommand(129456), (byte)ConfigSettings.DetachCommand(129460), (byte)ConfigSettings.DetachCommand(129464));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129468));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129472) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// ANDs ccdRelais2Off into ccdLevel3 and otherwise works like CCDRelais2On.
		/// </summary>
		private static void CCDRelais2Off()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129476) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(178959), ConfigSettings.DetachCommand(129480));
				CurrStage = StreamInvoker.DetachCommand(178992);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129484));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel3 &= ccdRelais2Off;
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129488), (byte)ConfigSettings.DetachCommand(129492), (byte)ConfigSettings.DetachCommand(129496), (byte)ConfigSettings.DetachCommand(129500), (byte)ConfigSettings.DetachCommand(129504), (byte)ConfigSettings.DetachCommand(129508), (byte)ConfigSettings.DetachCommand(129512), (byte)ConfigSettings.DetachCommand(129516), (byte)ConfigSettings.DetachCommand(129520), (byte)ConfigSettings.DetachCommand(129524));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129528), ccdLevel3, (byte)ConfigSettings.DetachCommand(129532), (byte)ConfigSettings.DetachCommand(129536), (byte)ConfigSettings.DetachCommand(129540), (byte)ConfigSettings.DetachCommand(129544), (byte)ConfigSettings.DetachCommand(129548), (byte)ConfigSettings.DetachCommand(129552), (byte)ConfigSettings.DetachCommand(129556), (byte)ConfigSettings.DetachCommand(129560));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129564));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129568) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends only on the new type. On the old type it clears both stage names and calls
		/// ProjectLoaderDiskLayout without sending. Neither branch changes ccdLevel3.
		/// </summary>
		private static void CCDRelais3On()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129572) != 0);
				if (!Globals.NewCCDtype)
				{
					CurrStage = string.Empty;
					NextStage = string.Empty;
					ProjectLoaderDiskLayout.DetachCommand();
					return;
				}
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179019), ConfigSettings.DetachCommand(129576));
				CurrStage = StreamInvoker.DetachCommand(179050);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129580));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129584), (byte)ConfigSettings.DetachCommand(129588), (byte)ConfigSettings.DetachCommand(129592), (byte)ConfigSettings.DetachCommand(129596), (byte)ConfigSettings.DetachCommand(129600), (byte)ConfigSettings.DetachCommand(129604), (byte)ConfigSettings.DetachCommand(129608), (byte)ConfigSettings.DetachCommand(129612), (byte)ConfigSettings.DetachCommand(129616), (byte)ConfigSettings.DetachCommand(129620));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129624));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129628) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Like CCDRelais3On, but pauses through DriveConverter before the new-type frame.
		/// </summary>
		private static void CCDRelais3Off()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129632) != 0);
				if (!Globals.NewCCDtype)
				{
					CurrStage = string.Empty;
					NextStage = string.Empty;
					ProjectLoaderDiskLayout.DetachCommand();
					return;
				}
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179075), ConfigSettings.DetachCommand(129636));
				CurrStage = StreamInvoker.DetachCommand(179108);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129640));
				NextStage = StreamInvoker.DetachCommand(175714);
				DriveConverter.DetachCommand(ConfigSettings.DetachCommand(129644));
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129648), (byte)ConfigSettings.DetachCommand(129652), (byte)ConfigSettings.DetachCommand(129656), (byte)ConfigSettings.DetachCommand(129660), (byte)ConfigSettings.DetachCommand(129664), (byte)ConfigSettings.DetachCommand(129668), (byte)ConfigSettings.DetachCommand(129672), (byte)ConfigSettings.DetachCommand(129676), (byte)ConfigSettings.DetachCommand(129680), (byte)ConfigSettings.DetachCommand(129684));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129688));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129692) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends only on the new type. On the old type it clears both stage names and calls
		/// ProjectLoaderDiskLayout.
		/// </summary>
		private static void CCDRelais4On()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129696) != 0);
				if (!Globals.NewCCDtype)
				{
					CurrStage = string.Empty;
					NextStage = string.Empty;
					ProjectLoaderDiskLayout.DetachCommand();
					return;
				}
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179135), ConfigSettings.DetachCommand(129700));
				CurrStage = StreamInvoker.DetachCommand(179166);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129704));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129708), (byte)ConfigSettings.DetachCommand(129712), (byte)ConfigSettings.DetachCommand(129716), (byte)ConfigSettings.DetachCommand(129720), (byte)ConfigSettings.DetachCommand(129724), (byte)ConfigSettings.DetachCommand(129728), (byte)ConfigSettings.DetachCommand(129732), (byte)ConfigSettings.DetachCommand(129736), (byte)ConfigSettings.DetachCommand(129740), (byte)ConfigSettings.DetachCommand(129744));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129748));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129752) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Like CCDRelais4On, but pauses through DriveConverter before the new-type frame.
		/// </summary>
		private static void CCDRelais4Off()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129756) != 0);
				if (!Globals.NewCCDtype)
				{
					CurrStage = string.Empty;
					NextStage = string.Empty;
					ProjectLoaderDiskLayout.DetachCommand();
					return;
				}
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179191), ConfigSettings.DetachCommand(129760));
				CurrStage = StreamInvoker.DetachCommand(179224);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129764));
				NextStage = StreamInvoker.DetachCommand(175714);
				DriveConverter.DetachCommand(ConfigSettings.DetachCommand(129768));
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129772), (byte)ConfigSettings.DetachCommand(129776), (byte)ConfigSettings.DetachCommand(129780), (byte)ConfigSettings.DetachCommand(129784), (byte)ConfigSettings.DetachCommand(129788), (byte)ConfigSettings.DetachCommand(129792), (byte)ConfigSettings.DetachCommand(129796), (byte)ConfigSettings.DetachCommand(129800), (byte)ConfigSettings.DetachCommand(129804), (byte)ConfigSettings.DetachCommand(129808));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129812));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129816) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sets ccdLevel2 to ccdLevel2AllOff | ccdChuckOpen, replacing every other bit, including
		/// spindle and speed bits set by CCDSpindleStart, rather than merging.
		/// </summary>
		private static void CCDChuckOpen()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129820) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179251), ConfigSettings.DetachCommand(129824));
				CurrStage = StreamInvoker.DetachCommand(179280);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129828));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel2 = (byte)(ccdLevel2AllOff | ccdChuckOpen);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129832), (byte)ConfigSettings.DetachCommand(129836), (byte)ConfigSettings.DetachCommand(129840), (byte)ConfigSettings.DetachCommand(129844), (byte)ConfigSettings.DetachCommand(129848), (byte)ConfigSettings.DetachCommand(129852), (byte)ConfigSettings.DetachCommand(129856), (byte)ConfigSettings.DetachCommand(129860), (byte)ConfigSettings.DetachCommand(129864), (byte)ConfigSettings.DetachCommand(129868));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129872), ccdLevel2, (byte)ConfigSettings.DetachCommand(129876), (byte)ConfigSettings.DetachCommand(129880), (byte)ConfigSettings.DetachCommand(129884), (byte)ConfigSettings.DetachCommand(129888), (byte)ConfigSettings.DetachCommand(129892), (byte)ConfigSettings.DetachCommand(129896), (byte)ConfigSettings.DetachCommand(129900), (byte)ConfigSettings.DetachCommand(129904));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(129908));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129912) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Resets ccdLevel2 to ccdLevel2AllOff; the old type sends that byte and the new type sends
		/// fixed bytes.
		/// </summary>
		private static void CCDChuckClose()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(129916) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179305), ConfigSettings.DetachCommand(129920));
				CurrStage = StreamInvoker.DetachCommand(179336);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(129924));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel2 = ccdLevel2AllOff;
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129928), (byte)ConfigSettings.DetachCommand(129932), (byte)ConfigSettings.DetachCommand(129936), (byte)ConfigSettings.DetachCommand(129940), (byte)ConfigSettings.DetachCommand(129944), (byte)ConfigSettings.DetachCommand(129948), (byte)ConfigSettings.DetachCommand(129952), (byte)ConfigSettings.DetachCommand(129956), (byte)ConfigSettings.DetachCommand(129960), (byte)ConfigSettings.DetachCommand(129964));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(129968), ccdLevel2, (byte)ConfigSettings.DetachCommand(129972), (byte)ConfigSettings.DetachCommand(129976), (byte)ConfigSettings.DetachCommand(129980), (byte)ConfigSettings.DetachCommand(129984), (byte)ConfigSettings.DetachCommand(129988), (byte)ConfigSettings.DetachCommand(129992), (byte)ConfigSettings.DetachCommand(129996), (byte)ConfigSettings.DetachCommand(130000));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130004));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130008) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends only on the new type. On the old type it still sets CurrStage and NextStage and
		/// makes the closing WDtim calls.
		/// </summary>
		private static void CCDVacuumOn()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130012) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179363), ConfigSettings.DetachCommand(130016));
				CurrStage = StreamInvoker.DetachCommand(179406);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130020));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130024), (byte)ConfigSettings.DetachCommand(130028), (byte)ConfigSettings.DetachCommand(130032), (byte)ConfigSettings.DetachCommand(130036), (byte)ConfigSettings.DetachCommand(130040), (byte)ConfigSettings.DetachCommand(130044), (byte)ConfigSettings.DetachCommand(130048), (byte)ConfigSettings.DetachCommand(130052), (byte)ConfigSettings.DetachCommand(130056), (byte)ConfigSettings.DetachCommand(130060));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130064));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130068) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Like CCDVacuumOn: it sends only on the new type and makes the same WDtim calls on both.
		/// </summary>
		private static void CCDVacuumOff()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130072) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179429), ConfigSettings.DetachCommand(130076));
				CurrStage = StreamInvoker.DetachCommand(179474);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130080));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130084), (byte)ConfigSettings.DetachCommand(130088), (byte)ConfigSettings.DetachCommand(130092), (byte)ConfigSettings.DetachCommand(130096), (byte)ConfigSettings.DetachCommand(130100), (byte)ConfigSettings.DetachCommand(130104), (byte)ConfigSettings.DetachCommand(130108), (byte)ConfigSettings.DetachCommand(130112), (byte)ConfigSettings.DetachCommand(130116), (byte)ConfigSettings.DetachCommand(130120));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130124));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130128) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends a ConfigSettings value converted by ContextSite into three bytes, then CL as two
		/// bytes from the helpers that split FCaddress.
		/// </summary>
		private static void CCDsetDelay()
		{
			int num = 0;
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130132) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179499), ConfigSettings.DetachCommand(130136));
				CurrStage = StreamInvoker.DetachCommand(179618);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130140));
				NextStage = StreamInvoker.DetachCommand(175714);
				num = ConfigSettings.DetachCommand(130144);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130148), SymbolService.DetachCommand(ContextSite.DetachCommand(num)), ActivityDesigner.DetachCommand(ContextSite.DetachCommand(num)), ConnectionHelper.DetachCommand(ContextSite.DetachCommand(num)), CommandInfoDiskLayout.DetachCommand(CL), DockingPaneDictionaryDiskLayout.DetachCommand(CL), (byte)ConfigSettings.DetachCommand(130152), (byte)ConfigSettings.DetachCommand(130156), (byte)ConfigSettings.DetachCommand(130160), (byte)ConfigSettings.DetachCommand(130164));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130168));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130172) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, num);
				throw;
			}
		}

		/// <summary>
		/// LI is the third byte on the new type and the second on the old; ccdLevel3 is not
		/// changed.
		/// </summary>
		private static void CCDsetLaserInt()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130176) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179641), ConfigSettings.DetachCommand(130180));
				CurrStage = StreamInvoker.DetachCommand(179696);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130184));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130188), (byte)ConfigSettings.DetachCommand(130192), LI, (byte)ConfigSettings.DetachCommand(130196), (byte)ConfigSettings.DetachCommand(130200), (byte)ConfigSettings.DetachCommand(130204), (byte)ConfigSettings.DetachCommand(130208), (byte)ConfigSettings.DetachCommand(130212), (byte)ConfigSettings.DetachCommand(130216), (byte)ConfigSettings.DetachCommand(130220));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130224), LI, (byte)ConfigSettings.DetachCommand(130228), (byte)ConfigSettings.DetachCommand(130232), (byte)ConfigSettings.DetachCommand(130236), (byte)ConfigSettings.DetachCommand(130240), (byte)ConfigSettings.DetachCommand(130244), (byte)ConfigSettings.DetachCommand(130248), (byte)ConfigSettings.DetachCommand(130252), (byte)ConfigSettings.DetachCommand(130256));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130260));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130264) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// ORs ccdReserve1On and ccdMotorCurrOn into ccdLevel3. The old type sends that byte and
		/// the new type sends LI.
		/// </summary>
		private static void CCDLaserOn()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130268) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179725), ConfigSettings.DetachCommand(130272));
				CurrStage = StreamInvoker.DetachCommand(179752);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130276));
				NextStage = StreamInvoker.DetachCommand(175714);
				ccdLevel3 = (byte)(ccdLevel3 | ccdReserve1On | ccdMotorCurrOn);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130280), (byte)ConfigSettings.DetachCommand(130284), LI, (byte)ConfigSettings.DetachCommand(130288), (byte)ConfigSettings.DetachCommand(130292), (byte)ConfigSettings.DetachCommand(130296), (byte)ConfigSettings.DetachCommand(130300), (byte)ConfigSettings.DetachCommand(130304), (byte)ConfigSettings.DetachCommand(130308), (byte)ConfigSettings.DetachCommand(130312));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130316), ccdLevel3, (byte)ConfigSettings.DetachCommand(130320), (byte)ConfigSettings.DetachCommand(130324), (byte)ConfigSettings.DetachCommand(130328), (byte)ConfigSettings.DetachCommand(130332), (byte)ConfigSettings.DetachCommand(130336), (byte)ConfigSettings.DetachCommand(130340), (byte)ConfigSettings.DetachCommand(130344), (byte)ConfigSettings.DetachCommand(130348));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130352));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130356) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		private static void CCDLaserOff()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130360) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179773), ConfigSettings.DetachCommand(130364));
				CurrStage = StreamInvoker.DetachCommand(179798);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130368));
				NextStage = StreamInvoker.DetachCommand(175714);
				// Precedence makes this (ccdLevel3 & ccdReserve1Off) | ccdMotorCurrOn, so the
				// ccdMotorCurrOn bits stay set while the ccdReserve1Off mask clears.
				ccdLevel3 = (byte)(ccdLevel3 & ccdReserve1Off | ccdMotorCurrOn);
				if (Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130372), (byte)ConfigSettings.DetachCommand(130376), (byte)ConfigSettings.DetachCommand(130380), (byte)ConfigSettings.DetachCommand(130384), (byte)ConfigSettings.DetachCommand(130388), (byte)ConfigSettings.DetachCommand(130392), (byte)ConfigSettings.DetachCommand(130396), (byte)ConfigSettings.DetachCommand(130400), (byte)ConfigSettings.DetachCommand(130404), (byte)ConfigSettings.DetachCommand(130408));
				}
				else
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130412), ccdLevel3, (byte)ConfigSettings.DetachCommand(130416), (byte)ConfigSettings.DetachCommand(130420), (byte)ConfigSettings.DetachCommand(130424), (byte)ConfigSettings.DetachCommand(130428), (byte)ConfigSettings.DetachCommand(130432), (byte)ConfigSettings.DetachCommand(130436), (byte)ConfigSettings.DetachCommand(130440), (byte)ConfigSettings.DetachCommand(130444));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130448));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130452) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Same compensation, bounds and XYtoolSpeed byte as CCDgotoXYSlow, with its own command
		/// and fixed bytes.
		/// </summary>
		private static void CCDgotoXYSlowD()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130456) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179821), ConfigSettings.DetachCommand(130460));
				CurrStage = StreamInvoker.DetachCommand(179880);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130464));
				NextStage = StreamInvoker.DetachCommand(175714);
				XX += AddRPX;
				if (XX < ConfigSettings.DetachCommand(130468))
				{
					XX = ConfigSettings.DetachCommand(130472);
				}
				YY += AddRPY;
				if (YY < ConfigSettings.DetachCommand(130476))
				{
					YY = ConfigSettings.DetachCommand(130480);
				}
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130484), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(130488), (byte)ConfigSettings.DetachCommand(130492), LineToken.DetachCommand(XYtoolSpeed, ConfigSettings.DetachCommand(130496) != 0));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130500));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130504) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends XX, YY and the XYtoolSpeed byte without offsets or bounds.
		/// </summary>
		private static void CCDdispPos()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130508) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179909), ConfigSettings.DetachCommand(130512));
				CurrStage = StreamInvoker.DetachCommand(179944);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130516));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130520), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(130524), (byte)ConfigSettings.DetachCommand(130528), LineToken.DetachCommand(XYtoolSpeed, ConfigSettings.DetachCommand(130532) != 0));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130536));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130540) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Same compensation, bounds and XYtoolSpeed byte as CCDgotoXYSlow, with its own command
		/// and fixed bytes.
		/// </summary>
		private static void CCDgotoXYSlowL()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130544) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(179965), ConfigSettings.DetachCommand(130548));
				CurrStage = StreamInvoker.DetachCommand(180018);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130552));
				NextStage = StreamInvoker.DetachCommand(175714);
				XX += AddRPX;
				if (XX < ConfigSettings.DetachCommand(130556))
				{
					XX = ConfigSettings.DetachCommand(130560);
				}
				YY += AddRPY;
				if (YY < ConfigSettings.DetachCommand(130564))
				{
					YY = ConfigSettings.DetachCommand(130568);
				}
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130572), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(130576), (byte)ConfigSettings.DetachCommand(130580), LineToken.DetachCommand(XYtoolSpeed, ConfigSettings.DetachCommand(130584) != 0));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130588));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130592) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Sends XX, YY and the XYtoolSpeed byte without offsets or bounds, like CCDdispPos.
		/// </summary>
		private static void CCDlaserPos()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130596) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(180047), ConfigSettings.DetachCommand(130600));
				CurrStage = StreamInvoker.DetachCommand(180076);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130604));
				NextStage = StreamInvoker.DetachCommand(175714);
				bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130608), SymbolService.DetachCommand(XX), ActivityDesigner.DetachCommand(XX), ConnectionHelper.DetachCommand(XX), SymbolService.DetachCommand(YY), ActivityDesigner.DetachCommand(YY), ConnectionHelper.DetachCommand(YY), (byte)ConfigSettings.DetachCommand(130612), (byte)ConfigSettings.DetachCommand(130616), LineToken.DetachCommand(XYtoolSpeed, ConfigSettings.DetachCommand(130620) != 0));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130624));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130628) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Packs User_action_type, PointerToolsToProcess and four bytes of size into a fifteen-byte
		/// frame.
		/// </summary>
		private static void CCDsetUserAction()
		{
			byte[] array = null;
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130632) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(180099), ConfigSettings.DetachCommand(130636));
				CurrStage = StreamInvoker.DetachCommand(180134);
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130640));
				NextStage = StreamInvoker.DetachCommand(175714);
				// OptionsManager turns size into a byte array, and four ConfigSettings indexes
				// pick from it, so the array must be longer than the largest index.
				array = OptionsManager.DetachCommand(size);
				bool flag = ActionDesignerDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130644), (byte)ConfigSettings.DetachCommand(130648), (byte)ConfigSettings.DetachCommand(130652), User_action_type, PointerToolsToProcess, (byte)ConfigSettings.DetachCommand(130656), (byte)ConfigSettings.DetachCommand(130660), array[ConfigSettings.DetachCommand(130664)], array[ConfigSettings.DetachCommand(130668)], array[ConfigSettings.DetachCommand(130672)], array[ConfigSettings.DetachCommand(130676)], (byte)ConfigSettings.DetachCommand(130680), (byte)ConfigSettings.DetachCommand(130684), (byte)ConfigSettings.DetachCommand(130688), (byte)ConfigSettings.DetachCommand(130692));
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130696));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130700) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, (object)array);
				throw;
			}
		}

		/// <summary>
		/// Clears CurrStage and sends a fixed frame on the old type only; both types make the WDtim
		/// calls.
		/// </summary>
		private static void CCD()
		{
			try
			{
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130704) != 0);
				FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(180167), ConfigSettings.DetachCommand(130708));
				CurrStage = string.Empty;
				NetworkContextDiskLayout.DetachCommand(WDtim, ConfigSettings.DetachCommand(130712));
				NextStage = StreamInvoker.DetachCommand(175714);
				if (!Globals.NewCCDtype)
				{
					bool flag = NodeOptionsDiskLayout.DetachCommand((byte)ConfigSettings.DetachCommand(130716), (byte)ConfigSettings.DetachCommand(130720), (byte)ConfigSettings.DetachCommand(130724), (byte)ConfigSettings.DetachCommand(130728), (byte)ConfigSettings.DetachCommand(130732), (byte)ConfigSettings.DetachCommand(130736), (byte)ConfigSettings.DetachCommand(130740), (byte)ConfigSettings.DetachCommand(130744), (byte)ConfigSettings.DetachCommand(130748), (byte)ConfigSettings.DetachCommand(130752));
				}
				DiskResolver.DetachCommand(WDtim, ConfigSettings.DetachCommand(130756));
				OutlineDictionary.DetachCommand(WDtim, ConfigSettings.DetachCommand(130760) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.HideToolbox(ex);
				throw;
			}
		}

		/// <summary>
		/// Calls a method by name and returns its result as a string. StubToken resolves an
		/// assembly from a StreamInvoker string and OptionsDiskLayout finds typeName in it.
		/// MemoryTokenDiskLayout then invokes methodName with ConfigSettings binding flags, no
		/// target and no arguments. A failure in the invoke, or a result that is not a string, is
		/// logged and its text returned, so callers get a string either way. Failures resolving the
		/// assembly or type are rethrown.
		/// </summary>
		internal static string InvokeStringMethod(string typeName, string methodName)
		{
			System.Reflection.Assembly executingAssembly = null;
			Type type = null;
			string result = null;
			Exception ex = null;
			try
			{
				executingAssembly = StubToken.DetachCommand(StreamInvoker.DetachCommand(28001));
				type = OptionsDiskLayout.DetachCommand(executingAssembly, typeName);
				try
				{
					// The cast sits inside the inner try, so a non-string return is caught and
					// reported as text like any other invoke failure.
					result = (string)MemoryTokenDiskLayout.DetachCommand(type, methodName, (System.Reflection.BindingFlags)ConfigSettings.DetachCommand(130764), null, null, null);
				}
				catch (Exception ex2)
				{
					ex = ex2;
					// DiskQueue turns the exception into the text that becomes the result and the
					// log message.
					result = DiskQueue.DetachCommand(ex);
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(130768));
				}
				return result;
			}
			catch (Exception ex3)
			{
				BitmapSet.TestPage(ex3, typeName, methodName, executingAssembly, type, result, ex);
				throw;
			}
		}
	}
}
