using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// The serial link to the controller (Main.ComSettings). SerialPortCCD is the one port in use.
	/// ScanPorts tries the ports of this computer one after the other through the stage engine SE,
	/// which names the port that answers in ActiveComport. A frame goes out from SerialBufferOut,
	/// through hid_form when the USB controller is connected. A reply, gathered from the serial
	/// port or passed on by hid_form, is kept in SerialBufferIn and as text in str1, and the stage
	/// engine then runs the stage it named next.
	/// </summary>
	public class ComPortSettings : Form
	{
		public static SerialPort SerialPortCCD = new SerialPort();
		public static string[] serialPorts = new string[0];
		public static int serialPortsIndex;
		public static int serialPortsCount;
		/// <summary>
		/// When set, a silent port ends the scan instead of moving on to the next one.
		/// </summary>
		public static bool ScanSinglePort;
		public static string ActiveComport = "";
		public static string str1 = "";
		public static byte[] SerialBufferOut = new byte[256];
		public static byte[] SerialBufferIn = new byte[256];
		/// <summary>
		/// The bytes of the serial reply gathered so far in SerialBufferIn; a frame sent starts a
		/// new reply.
		/// </summary>
		private static int replyCount;
		/// <summary>
		/// Index of the controller's error into the error table (Globals.ErrorHandlerRP).
		/// </summary>
		public static byte CCDerror;
		public static bool askForDemoMode;
		/// <summary>
		/// The ports found by the last scan; a port that fails is marked in its row.
		/// </summary>
		public C1.Win.C1List.C1Combo c1Combo1;
		/// <summary>
		/// The thread that built this form. Serial replies arrive on another thread and are handed
		/// to it, so the stages always run on the thread of the forms they touch.
		/// </summary>
		private SynchronizationContext uiContext;

		public ComPortSettings()
		{
			InitializeComponent();
			uiContext = SynchronizationContext.Current;
			SerialPortCCD.DataReceived += new SerialDataReceivedEventHandler(SerialPortCCD_DataReceived);
		}

		private void InitializeComponent()
		{
			this.c1Combo1 = new C1.Win.C1List.C1Combo();
			this.SuspendLayout();
			this.c1Combo1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.c1Combo1.Location = new System.Drawing.Point(12, 12);
			this.c1Combo1.Name = "c1Combo1";
			this.c1Combo1.Size = new System.Drawing.Size(260, 21);
			this.c1Combo1.TabIndex = 0;
			this.ClientSize = new System.Drawing.Size(284, 45);
			this.Controls.Add(this.c1Combo1);
			this.Name = "ComPortSettings";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Called by Main when no USB controller is found. Every serial port of this computer is
		/// listed in c1Combo1 and the stage engine tries them from the first on; the watchdog moves
		/// on to the next port when one stays silent. True when a controller with the expected
		/// firmware answered. A controller with other firmware is offered the firmware upgrade;
		/// after a good flash that port alone is asked again, and where askForDemoMode is set and
		/// it does not answer, the user may go on in demo mode.
		/// </summary>
		public bool ScanPorts(object sender, EventArgs e)
		{
			try
			{
				serialPorts = SerialPort.GetPortNames();
				serialPortsCount = serialPorts.Length;
				serialPortsIndex = 0;
				c1Combo1.Items.Clear();
				foreach (string port in serialPorts)
				{
					c1Combo1.Items.Add(port);
				}
				if (serialPortsCount == 0)
				{
					return false;
				}
				do
				{
					SE.ReturnCode = SE.UNDEFINED;
					SE.Version00();
					while (SE.ReturnCode == SE.UNDEFINED)
					{
						Application.DoEvents();
					}
					if (SE.ReturnCode != SE.CCDWRONGFIRMWARE || ScanSinglePort)
					{
						break;
					}
					Main.FWU = new FWupgrade();
					Main.FWU.ShowDialog();
					ScanSinglePort = SE.FirmGradeOK;
				}
				while (ScanSinglePort);
				if (SE.ReturnCode != SE.CCDFOUND && askForDemoMode && Main.MainForm.NewMsgBox(DataBase.instance.languageReader.Read("WishtoStartDemoMode"), StreamInvoker.DetachCommand(28001), MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false) == "Yes")
				{
					Globals.DemoMode = true;
					return true;
				}
				return SE.ReturnCode == SE.CCDFOUND;
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Sends a 10-byte frame. False when the port is not open.
		/// </summary>
		public static bool SendCommand(byte b0, byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7, byte b8, byte b9)
		{
			try
			{
				SerialBufferOut[0] = b0;
				SerialBufferOut[1] = b1;
				SerialBufferOut[2] = b2;
				SerialBufferOut[3] = b3;
				SerialBufferOut[4] = b4;
				SerialBufferOut[5] = b5;
				SerialBufferOut[6] = b6;
				SerialBufferOut[7] = b7;
				SerialBufferOut[8] = b8;
				SerialBufferOut[9] = b9;
				return SendBuffer(10);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, b0, b1, b2, b3, b4, b5, b6, b7, b8, b9);
				throw;
			}
		}

		/// <summary>
		/// Sends a 15-byte frame, the form the new board takes for its speed settings and user
		/// actions. False when the port is not open.
		/// </summary>
		public static bool SendCommand(byte b0, byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7, byte b8, byte b9, byte b10, byte b11, byte b12, byte b13, byte b14)
		{
			try
			{
				SerialBufferOut[0] = b0;
				SerialBufferOut[1] = b1;
				SerialBufferOut[2] = b2;
				SerialBufferOut[3] = b3;
				SerialBufferOut[4] = b4;
				SerialBufferOut[5] = b5;
				SerialBufferOut[6] = b6;
				SerialBufferOut[7] = b7;
				SerialBufferOut[8] = b8;
				SerialBufferOut[9] = b9;
				SerialBufferOut[10] = b10;
				SerialBufferOut[11] = b11;
				SerialBufferOut[12] = b12;
				SerialBufferOut[13] = b13;
				SerialBufferOut[14] = b14;
				return SendBuffer(15);
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, b0, b1, b2, b3, b4, b5, b6, b7, b8, b9, b10, b11, b12, b13, b14);
				throw;
			}
		}

		/// <summary>
		/// Sends the first count bytes of SerialBufferOut, as the firmware blocks are built there.
		/// When the USB controller is connected they go out in one report of hid_form, built as its
		/// own requests are, under HID_RP3000_CMD; the reply comes back through its
		/// ReadSerialBuffer. Otherwise false when the port is not open.
		/// </summary>
		public static bool SendBuffer(int count)
		{
			try
			{
				if (Main.usb_hid.myDeviceDetected)
				{
					Main.usb_hid.BuildCommand((byte)count, hid_form.HID_RP3000_CMD);
					Array.Copy(SerialBufferOut, 0, Main.usb_hid.featureReportBuffer, hid_form.HEX_OFFSET_DATA, count);
					Main.usb_hid.featureReportBuffer[hid_form.HEX_OFFSET_CRC] = Main.usb_hid.calc_hex_crc(Main.usb_hid.featureReportBuffer);
					Main.usb_hid.WriteToHID();
					return true;
				}
				if (!SerialPortCCD.IsOpen)
				{
					return false;
				}
				replyCount = 0;
				SerialPortCCD.Write(SerialBufferOut, 0, count);
				return true;
			}
			catch (Exception ex)
			{
				BitmapSet.DetachCommand(ex, count);
				throw;
			}
		}

		/// <summary>
		/// Runs on the serial port's own thread: the bytes waiting are gathered in SerialBufferIn
		/// until it holds a whole reply, the block hid_form's ReadSerialBuffer hands over from the
		/// USB controller, which goes on as text to ReplyReceived on the forms' thread.
		/// </summary>
		private void SerialPortCCD_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			int count = 0;
			string text = null;
			try
			{
				count = Math.Min(SerialPortCCD.BytesToRead, ConfigSettings.DetachCommand(11460) - replyCount);
				replyCount += SerialPortCCD.Read(SerialBufferIn, replyCount, count);
				if (replyCount < ConfigSettings.DetachCommand(11460))
				{
					return;
				}
				text = "";
				for (int i = 0; i < replyCount; i++)
				{
					text += (char)SerialBufferIn[i];
				}
				replyCount = 0;
				uiContext.Post(delegate { ReplyReceived(sender, new ReplyEventArgs(text)); }, null);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e, count, text);
				throw;
			}
		}

		/// <summary>
		/// A reply of the controller, from the serial port or from hid_form: it becomes str1 and the
		/// stage engine runs the stage it named next, which reads it.
		/// </summary>
		public void ReplyReceived(object sender, ReplyEventArgs e)
		{
			try
			{
				str1 = e.Text;
				SE.Stage("");
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The text of one reply of the controller.
		/// </summary>
		public class ReplyEventArgs : EventArgs
		{
			public readonly string Text;

			public ReplyEventArgs(string text)
			{
				Text = text;
			}
		}
	}
}
