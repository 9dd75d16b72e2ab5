/*
 * Runs the host side of a USB HID link to a controller. Received reports pass through
 * Data_has_been_Received, DecryptReport and ProcessInputReport, which checks a checksum and
 * dispatches on the command byte to reader methods that update shared fields and controls.
 * Requests are built in featureReportBuffer by BuildCommand, SendBlock or the position handlers,
 * and are handed to ConfigOptions.DetachCommand(this). Senders clear rec_ok and then wait until
 * ProcessInputReport assigns it again, so one shared flag serves every pending request. Most
 * methods pass a caught exception and their locals to a BitmapSet method, then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
    public class hid_form : System.Windows.Forms.Form
    {
        public const short MAX_CMD_COUNT = 252;

        /// <summary>
        /// 0xEDB88320 is the bit-reversed form of the standard CRC-32 polynomial, the form used by
        /// CRC-32 routines that shift right.
        /// </summary>
        private const uint CRC32_POLYNOMIAL = 0xEDB88320;

        /// <summary>
        /// Command codes from 1 to 26. Only HID_RP3000_CMD and HID_STORE_CMD are public, for use
        /// outside this form; the requests built here all take their command byte from hidCommand
        /// instead.
        /// </summary>
        private const int HID_CMD_01 = 1;
        private const int HID_CMD_02 = 2;
        private const int HID_CMD_03 = 3;
        private const int HID_CMD_04 = 4;
        private const int HID_CMD_05 = 5;
        private const int HID_CMD_06 = 6;
        private const int HID_CMD_07 = 7;
        private const int HID_CMD_08 = 8;
        private const int HID_CMD_09 = 9;
        private const int HID_CMD_10 = 10;
        private const int HID_CMD_11 = 11;
        public const int HID_RP3000_CMD = 12;
        private const int HID_CMD_13 = 13;
        private const int HID_CMD_14 = 14;
        private const int HID_CMD_16 = 16;
        private const int HID_CMD_17 = 17;
        private const int HID_CMD_18 = 18;
        private const int HID_CMD_19 = 19;
        private const int HID_CMD_20 = 20;
        private const int HID_CMD_21 = 21;
        public const int HID_STORE_CMD = 22;
        private const int HID_CMD_23 = 23;
        private const int HID_CMD_24 = 24;
        private const int HID_CMD_25 = 25;
        private const int HID_CMD_26 = 26;

        /// <summary>
        /// Action codes for the byte that hid_user_action switches on. That switch has cases only
        /// for ACTION_TOOL, ACTION_READY and ACTION_EMERGENCY, so a report carrying any other code
        /// passes through without effect.
        /// </summary>
        public const int ACTION_TOOL = 0;
        public const int ACTION_ATC_TOOL = 1;
        public const int ACTION_WARNING_START = 2;
        public const int ACTION_WARNING_HOME = 3;
        public const int ACTION_READY = 4;
        public const int ACTION_EMERGENCY = 5;
        public const int ACTION_ATC_TEST_TESTTOOL = 6;
        public const int ACTION_ATC_TEST_TOOL = 7;

        /// <summary>
        /// How long WaitForReply waits for a reply, in milliseconds.
        /// </summary>
        public const int REPLY_TIMEOUT = 2000;

        /// <summary>
        /// Step numbers and five on/off pairs; in each pair 0 means off and 1 means on.
        /// </summary>
        private const int STEP_0 = 0;
        private const int STEP_1 = 1;
        private const int STEP_2 = 2;
        private const int STEP_4 = 4;
        private const int STEP_5 = 5;
        private const int FLAG_A_OFF = 0;
        private const int FLAG_A_ON = 1;
        private const int FLAG_B_OFF = 0;
        private const int FLAG_B_ON = 1;
        private const int FLAG_C_OFF = 0;
        private const int FLAG_C_ON = 1;
        private const int FLAG_D_OFF = 0;
        private const int FLAG_D_ON = 1;
        private const int FLAG_E_OFF = 0;
        private const int FLAG_E_ON = 1;

        /// <summary>
        /// Public report byte positions for code outside this form. Keep them in step with the
        /// positions used by this form's readers, which take their indexes from
        /// ConfigSettings.DetachCommand rather than from these names.
        /// </summary>
        public const int OFFSET_CRYPT_OFFSET = 1;
        public const int OFFSET_CMD = 2;
        public const int OFFSET_STATUS = 3;
        public const int HEX_OFFSET_COUNT = 4;
        public const int HEX_OFFSET_ADDRESS = 5;
        public const int HEX_OFFSET_RECTYPE = 7;
        public const int HEX_OFFSET_DATA = 8;
        public const int HEX_OFFSET_CRC = 24;
        public const int HEX_OFFSET_STREAM_CMD_CNT = 9;
        public const int HEX_OFFSET_STREAM_CMD_CRC = 11;
        public const int HEX_OFFSET_STREAM_CMD_START = 32;

        /// <summary>
        /// Fixed 32-bit addresses from 0x80008000 in 0x10 steps. MEMORY_ADDRESS_4 holds the same
        /// value as MEMORY_ADDRESS_0, and MEMORY_ADDRESS_5 lies 0x48 above the base.
        /// </summary>
        private const uint MEMORY_ADDRESS_0 = 0x80008000;
        private const uint MEMORY_ADDRESS_1 = 0x80008010;
        private const uint MEMORY_ADDRESS_2 = 0x80008020;
        private const uint MEMORY_ADDRESS_3 = 0x80008030;
        private const uint MEMORY_ADDRESS_4 = 0x80008000;
        private const uint MEMORY_ADDRESS_5 = 0x80008048;

        /// <summary>
        /// XOR key table for DecryptReport; recordCryptTable plays the same part for DecryptRecord.
        /// Neither method checks for null, so each table must be filled before the first report or
        /// record that needs it is decrypted.
        /// </summary>
        private byte[] cryptTable;
        private byte[] recordCryptTable;
        private bool cryptReady;
        /// <summary>
        /// Source for BuildRandomText. It is created once in the constructor, so repeated calls
        /// draw from one sequence.
        /// </summary>
        private Random random;

        /// <summary>
        /// The command byte passed by every BuildCommand call in this form; those requests differ
        /// only in the data length passed with it.
        /// </summary>
        private byte hidCommand;
        /// <summary>
        /// Open state of the serial number file. SelectSerialFile and OpenSerialFile set it after
        /// opening serialFileStream and serialFileReader; CloseSerialFile and a failed ReadRecord
        /// reset it after closing both.
        /// </summary>
        private bool serialFileOpen;
        private System.IO.FileStream serialFileStream;
        private System.IO.BinaryReader serialFileReader;
        /// <summary>
        /// fileRecord holds the last record read by ReadRecord and is reallocated on every call. A
        /// reference kept elsewhere, such as featureReportBuffer in btnVerify_Click, therefore
        /// keeps the older record. fileBlock does the same for ReadBlock.
        /// </summary>
        private byte[] fileRecord;
        private byte[] fileBlock;

        /// <summary>
        /// Name and version read from the serial file in btnVerify_Click; savedVersion is compared
        /// there with version_in_fw.
        /// </summary>
        private string savedName;
        private string savedVersion;
        private string savedSerial;

        //Read back from the firmware application
        public string name_in_fw;
        public string version_in_fw;

        private uint crcSum;
        /// <summary>
        /// Hex text of the serial bytes, rebuilt from empty by each ReadSerialNumber call.
        /// </summary>
        public string serial_string;

        /// <summary>
        /// The two 64-bit halves of the board serial number. ReadSerialNumber sets them and
        /// SerialNumberKnown compares them record by record, so the lookup must run after both are
        /// set.
        /// </summary>
        private long serialLow;
        private long serialHigh;
        /// <summary>
        /// Value taken from each record SerialNumberKnown examines. After a match it holds that
        /// record's value, after a miss the last record's value; with no records it is left as it
        /// was.
        /// </summary>
        public long Date;
        /// <summary>
        /// Number of whole records in the serial table, worked out by SerialNumberKnown from the
        /// table length.
        /// </summary>
        private int recordCount;
        /// <summary>
        /// Outcome of the lookup in ReadSerialNumber. btnVerify_Click stops after its first request
        /// when this is false.
        /// </summary>
        public bool serial_ok;
        /// <summary>
        /// Written by both ReadCommandStatusA and ReadCommandStatusB from the status byte, so the
        /// reply that arrives last decides the value. btnVerify_Click reads it after
        /// btnCommandB_Click to decide whether to send btnCommandC_Click's request.
        /// </summary>
        private bool commandStatus;
        /// <summary>
        /// Tested in btnVerify_Click after each SendRequestA reply; that handler allows up to three
        /// rounds before it closes the file and stops.
        /// </summary>
        private bool blankCheckOk;
        /// <summary>
        /// Set by ReadApplicationCrc from the reply's status byte. btnVerify_Click uses it to skip
        /// writing an equal version and to decide whether to send its last two requests.
        /// </summary>
        public bool application_crc;
        /// <summary>
        /// Set by ReadStoreResult from the status byte of the reply.
        /// </summary>
        private bool storeResult;
        /// <summary>
        /// rec_ok is the reply handshake: senders clear it, ProcessInputReport assigns it at the
        /// end of every report it handles without throwing, and WaitForReply and the loops in
        /// btnVerify_Click poll it. rec_result carries the outcome that SendBlock checks.
        /// </summary>
        public bool rec_ok;
        public bool rec_result;
        private int timerCount;

        /// <summary>
        /// The device object. hid_form_Load creates and connects it, and WriteToHID passes it to
        /// both send helpers.
        /// </summary>
        public UsbHid.UsbHidDevice HID_RoutePro3000;

        /// <summary>
        /// Created once in the constructor. hid_show_pos_cmd hands them to the viewer on every
        /// position report, together with start_pos and end_pos and the current tool.
        /// </summary>
        private RP_Line posLine;
        private RP_Dot posDot;
        /// <summary>
        /// Static, so the last drawn start point is shared by every instance. hid_show_pos_cmd
        /// writes it through ref calls.
        /// </summary>
        public static Point start_pos;
        private Point end_pos;
        private float scaleX;
        private float scaleY;
        private float offsetX;
        private float offsetY;

        private IntPtr deviceHandle;
        private bool deviceHandleValid;

        private System.IO.FileStream debugStream;
        private Microsoft.Win32.SafeHandles.SafeFileHandle debugHandle;
        private string debugFileName;

        public bool myDeviceDetected;
        // The controller's USB vendor and product id. The values are not in the source: the lost
        // constructor set them, so the device is looked for under whatever they hold.
        public int VendorId;
        public int ProductId;
        private string devicePath;
        private bool deviceOpen;

        private static System.Timers.Timer pollTimer;
        private static System.Timers.Timer timeoutTimer;

        /// <summary>
        /// inputReportBuffer is replaced by the array each received report arrives in, so after the
        /// first report it is no longer the 65-byte array made in the constructor.
        /// featureReportBuffer is the outgoing report, and btnVerify_Click can point it at
        /// fileRecord.
        /// </summary>
        public byte[] inputReportBuffer;
        public byte[] featureReportBuffer;
        /// <summary>
        /// Queued command entries. CalculateAndSendBlocks splits them into blocks, and SendBlock
        /// copies each entry into featureReportBuffer.
        /// </summary>
        public List<byte[]> cmdBufferList;
        private byte[] outReport;
        private byte[] inReport;

        public static int xStart;  //mouse x position when user pressed the start button
        public static int yStart;   //mouse y position when user pressed the start button
        /// <summary>
        /// Static flag. The static constructor and Emergency give it a value;
        /// hid_start_process_click reads it, changes it, and moves to xStart and yStart before
        /// starting when it is set.
        /// </summary>
        public static bool HiMove;

        private IContainer components;
        private GroupBox grpSerialFile;
        private Button btnVerify;
        private GroupBox grpFirmware;
        private TextBox txtFirmwareName;
        private Button btnGetSerial;
        private Button btnCommandC;
        private Button btnGetName;
        public ListBox lstResults;
        private Label lblSerial;
        private TextBox txtSerialStatus;
        private OpenFileDialog openFileDialog;
        private GroupBox grpProcess;
        private TextBox txtFileName;
        internal Label lblInfo;
        private Button btnClear;
        private TextBox txtCrcStatus;
        private Button btnCheckCrc;
        private TextBox txtFirmwareVersion;
        private Button btnGetVersion;
        private Button btnCommandB;
        private Button btnCommandA;
        internal Label lblSavedName;
        internal Label lblSavedVersion;
        private TextBox txtSavedVersion;
        private TextBox txtSavedName;
        private ProgressBar progressBar;
        internal Label lblFileInfo;
        private TextBox txtFileInfo;
        internal TextBox txtBlockCount;
        internal TextBox txtInfo;
        public TextBox serial_nr;
        private Button btnStart;
        private Label lblBufferSize;
        private Label lblBufferPos;
        private Button btnPause;
        private Button btnStop;
        private Button btnClearBuffer;
        private Button btnGetBufferPosSize;
        private Button btnSetBufferPos;
        private Button btnGetPos;
        private NumericUpDown nudPosIndex;
        private Button btnPutPos;
        private ComboBox cmbPosType;
        private Label lblPosIndex;
        private Label lblPosValue;
        private NumericUpDown nudPosValue;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Public boxes filled by the ReadBufferInfo readers. hid_user_action also reads and sets
        /// bufferpos, and compares bufferpos with buffersize when repeating.
        /// </summary>
        public NumericUpDown buffersize;
        public NumericUpDown bufferpos;
        internal Label lblMissedUpdates;
        /// <summary>
        /// Public counter box. A failed checksum in ProcessInputReport updates it from its own
        /// current value, and ResetMissedUpdates sets Main.usb_hid's copy to a fixed value.
        /// </summary>
        public NumericUpDown MissedUpdateCnt;

        /// <summary>
        /// Runs once, before the type is first used, so HiMove has its value before any form
        /// instance exists.
        /// </summary>
        static hid_form()
        {
            start_pos = new Point();
            HiMove = ConfigSettings.DetachCommand(15104) != 0;
        }

        // The report buffers hold one HID report: the report id and 64 data bytes. posLine and
        // posDot are the marks hid_show_pos_cmd moves on the viewer.
        public hid_form()
        {
            // Builds the controls first. The event handlers test txtSavedName and the readers
            // write to text boxes, so all of them rely on this having run.
            InitializeComponent();
            featureReportBuffer = new byte[65];
            inputReportBuffer = new byte[65];
            // Starts empty; CalculateAndSendBlocks returns at once when it finds nothing queued.
            cmdBufferList = new List<byte[]>();
            random = new Random();
            // Both points are still (0,0) here: start_pos comes from the static constructor and
            // end_pos is a default field.
            posLine = new RP_Line(start_pos, end_pos, 0, 0);
            posDot = new RP_Dot(start_pos, 0);
        }

        /// <summary>
        /// Receive handler attached to DataReceived. When the txtSavedName check asks for it, the
        /// method passes a ReceiveHandler bound to itself, with the buffer packed into args, to
        /// ProjectList.DetachCommand and does nothing more. Decoding therefore happens only in a
        /// call where the check is false.
        /// </summary>
        public void Data_has_been_Received(byte[] buffer)
        {
            ReceiveHandler handler = null;
            Exception receiveError = null;
            Exception invokeError = null;
            object[] args = null;

            try
            {
                try
                {
                    if (PartitionHelper.DetachCommand(txtSavedName))
                    {
                        handler = new ReceiveHandler(Data_has_been_Received);
                        // args is sized and indexed by fixed values; the buffer must land in the
                        // slot that the handler's single parameter is taken from.
                        args = new object[ConfigSettings.DetachCommand(11200)];
                        args[ConfigSettings.DetachCommand(11204)] = buffer;
                        ProjectList.DetachCommand(this, handler, args);
                    }
                    else
                    {
                        try
                        {
                            // Takes the received array itself, not a copy. The decryption below
                            // changes it in place, and every reader then works on this shared
                            // field.
                            inputReportBuffer = buffer;

                            // Act according to the received input report
                            inputReportBuffer = DecryptReport(inputReportBuffer);
                            ProcessInputReport();
                        }
                        catch (Exception receiveException)
                        {
                            // The exception is kept here and not rethrown. The method returns
                            // normally, so one bad report does not stop later reports from being
                            // handled.
                            receiveError = receiveException;
                        }
                    }
                }
                catch (Exception invokeException)
                {
                    // A failure of the re-issue call is handled the same way: it is held in
                    // invokeError and the method returns normally.
                    invokeError = invokeException;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.TestPage(ex, this, buffer, handler, receiveError, invokeError, args);
                throw;
            }
        }

        /// <summary>
        /// Handler for OnConnected. It uses the same re-issue pattern as Data_has_been_Received
        /// with a new argument array; on the direct path it passes a fixed message to lstResults'
        /// item list.
        /// </summary>
        public void connected()
        {
            ConnectedHandler handler = null;

            try
            {
                if (PartitionHelper.DetachCommand(txtSavedName))
                {
                    handler = new ConnectedHandler(connected);
                    ProjectList.DetachCommand(this, handler, new object[ConfigSettings.DetachCommand(11208)]);
                    return;
                }

                ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), StreamInvoker.DetachCommand(37761));
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, handler);
                throw;
            }
        }

        /// <summary>
        /// Mirror of connected for OnDisConnected, with its own message text.
        /// </summary>
        public void Disconnected()
        {
            DisconnectedHandler handler = null;

            try
            {
                if (PartitionHelper.DetachCommand(txtSavedName))
                {
                    handler = new DisconnectedHandler(Disconnected);
                    ProjectList.DetachCommand(this, handler, new object[ConfigSettings.DetachCommand(11212)]);
                    return;
                }

                ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), StreamInvoker.DetachCommand(37786));
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, handler);
                throw;
            }
        }

        // Main shows this form once at start-up: the controller is looked for here, and
        // myDeviceDetected tells Main whether it was found.
        private void hid_form_Load(object sender, EventArgs e)
        {
            try
            {
                // The handlers are attached before Connect, so any event the device raises during
                // Connect already reaches them.
                HID_RoutePro3000 = new UsbHid.UsbHidDevice(VendorId, ProductId);
                HID_RoutePro3000.DataReceived += new UsbHid.UsbHidDevice.DataReceivedDelegate(Data_has_been_Received);
                HID_RoutePro3000.OnConnected += new UsbHid.UsbHidDevice.ConnectedDelegate(connected);
                HID_RoutePro3000.OnDisConnected += new UsbHid.UsbHidDevice.DisConnectedDelegate(Disconnected);
                // Whatever Connect returns is stored; nothing here stops the form from loading
                // when it reports no device.
                myDeviceDetected = HID_RoutePro3000.Connect();
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        // Simple decryption for the data buffers coming from the uC over the HID channel.
        private byte[] DecryptReport(byte[] report)
        {
            byte keyIndex = 0;
            int i = 0;

            try
            {
                // The key start comes from a byte of the report itself. Only when that byte is
                // below the limit is anything decoded; otherwise the report is returned unchanged.
                keyIndex = report[ConfigSettings.DetachCommand(11216)];
                if (keyIndex < ConfigSettings.DetachCommand(11220))
                {
                    // Each byte from a fixed start to the end of the array is XORed with
                    // cryptTable[keyIndex]. XOR undoes itself: 0x5A ^ 0x3C gives 0x66, and 0x66 ^
                    // 0x3C gives 0x5A again, so the same table and key order both encode and
                    // decode.
                    for (i = ConfigSettings.DetachCommand(11224); i < report.Length; i += ConfigSettings.DetachCommand(11240))
                    {
                        report[i] = (byte)(report[i] ^ cryptTable[keyIndex]);
                        // The key moves on by a fixed step and jumps back to a fixed value once it
                        // passes the upper limit, which keeps it inside the range of cryptTable
                        // the limit allows. The byte cast also wraps any sum above 255.
                        keyIndex = (byte)(keyIndex + ConfigSettings.DetachCommand(11228));
                        if (keyIndex > ConfigSettings.DetachCommand(11232))
                            keyIndex = (byte)ConfigSettings.DetachCommand(11236);
                    }
                }
                // The same array is returned, so callers may use either the argument or the return
                // value.
                return report;
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, report, keyIndex, i);
                throw;
            }
        }

        // This function does all of the work when an input report shows up. It will mostly
        // be used by the microcontroller to send back information about what happened during
        // a feature report.
        //
        private void ProcessInputReport()
        {
            System.Threading.Thread actionThread = null;
            byte command = 0;

            try
            {
                // A report that fails the checksum is not dispatched. It is reported,
                // MissedUpdateCnt is updated, and rec_ok is still assigned, so a waiting sender is
                // released by it too.
                if (ChecksumOk())
                {
                    // With a nonzero status byte no reader runs; a message is listed and
                    // rec_result is set instead.
                    if (inputReportBuffer[ConfigSettings.DetachCommand(11244)] == 0)
                    {
                        command = inputReportBuffer[ConfigSettings.DetachCommand(11248)];

                        // Cases are offsets from a base command value. Offsets 11 and 12 both go
                        // to ReadSerialBuffer, and offsets with no case (2, 3, 4 and 14) only
                        // reach the rec_ok assignment below.
                        switch (command - ConfigSettings.DetachCommand(11252))
                        {
                            case 0:
                                ReadSerialNumber();
                                break;

                            case 1:
                                ReadStoreResult();
                                break;

                            case 5:
                                IgnoreReplyA();
                                break;

                            case 6:
                                ReadFirmwareName();
                                break;

                            case 7:
                                ReadFirmwareVersion();
                                break;

                            case 13:
                                ReadMachineType();
                                break;

                            case 8:
                                ReadApplicationCrc();
                                break;

                            case 9:
                                ReadCommandStatusA();
                                break;

                            case 10:
                                ReadCommandStatusB();
                                break;

                            case 12:
                                ReadSerialBuffer();
                                break;

                            case 11:
                                ReadSerialBuffer();
                                break;

                            case 15:
                                ReadBufferInfoA();
                                break;

                            case 16:
                                ReadBufferInfoB();
                                break;

                            case 17:
                                ReadBufferInfoC();
                                break;

                            case 18:
                                ResetMissedUpdates();
                                break;

                            case 19:
                                IgnoreReplyB();
                                break;

                            case 20:
                                IgnoreReplyC();
                                break;

                            case 21:
                                // rec_result is assigned before ReadBufferInfoD reads the buffer
                                // figures.
                                rec_result = ConfigSettings.DetachCommand(11256) != 0;
                                ReadBufferInfoD();
                                break;

                            case 22:
                                // hid_user_action is handed to a new thread rather than run here.
                                // Its own txtSavedName check then decides whether it re-issues
                                // itself through DiskLoader.
                                actionThread = VectorStream.DetachCommand(new System.Threading.ThreadStart(hid_user_action));
                                OptionsScope.DetachCommand(actionThread);
                                break;

                            case 23:
                                // The form is passed to WindowToken.DetachCommand for this
                                // command; nothing else is read from the report here.
                                WindowToken.DetachCommand(this);
                                break;

                            case 24:
                                ReadSensors();
                                break;
                        }
                    }
                    else
                    {
                        ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), StreamInvoker.DetachCommand(37817));
                        rec_result = ConfigSettings.DetachCommand(11260) != 0;
                    }
                }
                else
                {
                    ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), StreamInvoker.DetachCommand(37824));
                    // The box is given a value derived from its own current value each time a
                    // checksum fails.
                    OutlineConverter.DetachCommand(MissedUpdateCnt, FileList.DetachCommand(TextFileContext.DetachCommand(MissedUpdateCnt)));
                    rec_result = ConfigSettings.DetachCommand(11264) != 0;
                }

                // Assigned on every path that does not throw, including checksum and status
                // failures. This is the assignment that WaitForReply and btnVerify_Click's loops
                // wait for.
                rec_ok = ConfigSettings.DetachCommand(11268) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, actionThread, command);
                throw;
            }
        }

        private bool ChecksumOk()
        {
            int i = 0;
            byte crc = 0;

            try
            {
                // Sums the bytes from a fixed start up to the length byte plus an offset, in byte
                // arithmetic that wraps at 256: 0x10 + 0x20 + 0xF0 is 0x120, which keeps only
                // 0x20.
                crc = (byte)ConfigSettings.DetachCommand(11272);

                for (i = ConfigSettings.DetachCommand(11276); i < inputReportBuffer[ConfigSettings.DetachCommand(11284)] + ConfigSettings.DetachCommand(11288); i += ConfigSettings.DetachCommand(11280))
                {
                    crc += inputReportBuffer[i];
                }

                // The sum is XORed with a constant, a constant is added, and the result is again
                // wrapped to a byte. The loop leaves i on the first byte after the summed range,
                // and that byte holds the expected value.
                crc = (byte)((ConfigSettings.DetachCommand(11292) ^ crc) + ConfigSettings.DetachCommand(11296));

                // Because i is used after the loop, the compared byte always follows the data the
                // length byte covers. A length byte near the top can push i past the end of the
                // array, which throws and is rethrown.
                if (crc == inputReportBuffer[i])
                {
                    return ConfigSettings.DetachCommand(11300) != 0;
                }
                return ConfigSettings.DetachCommand(11304) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, i, crc);
                throw;
            }
        }

        // Return the serial number read back from the product that we
        // are communicating with.
        private void ReadSerialNumber()
        {
            string hexByte = null;
            int i = 0;

            try
            {
                hexByte = null;
                i = ConfigSettings.DetachCommand(11308);

                // Output is cleared before the checksum test, so a failing report leaves the
                // serial fields blank rather than showing the previous board's number.
                serial_string = "";
                Method.DetachCommand(serial_nr, "");
                Method.DetachCommand(txtSerialStatus, "");

                if (ChecksumOk())
                {
                    // Builds serial_string as hex text, one formatted pair per byte, over the
                    // length the report declares.
                    for (i = ConfigSettings.DetachCommand(11312); i < inputReportBuffer[ConfigSettings.DetachCommand(11320)] + ConfigSettings.DetachCommand(11324); i += ConfigSettings.DetachCommand(11316))
                    {
                        hexByte = StubResolver.DetachCommand(StreamInvoker.DetachCommand(37931), inputReportBuffer[i]);
                        serial_string = PathQueue.DetachCommand(serial_string, hexByte);
                    }

                    // Both halves are read as 64-bit values at fixed positions, using the same
                    // reader TestConversions exercises for long round trips. SerialNumberKnown
                    // compares against these fields, so they must be set before it is called.
                    serialLow = ActivatorFactory.DetachCommand(inputReportBuffer, ConfigSettings.DetachCommand(11328));
                    serialHigh = ActivatorFactory.DetachCommand(inputReportBuffer, ConfigSettings.DetachCommand(11332));

                    string serialText = PathQueue.DetachCommand(DirectoryManager.DetachCommand(ref serialLow), DirectoryManager.DetachCommand(ref serialHigh));

                    // The number is shown high half first, and both halves use the same format
                    // text.
                    Method.DetachCommand(serial_nr, PathQueue.DetachCommand(DockingPaneResolver.DetachCommand(ref serialHigh, StreamInvoker.DetachCommand(37944)), DockingPaneResolver.DetachCommand(ref serialLow, StreamInvoker.DetachCommand(37944))));

                    // SerialNumberKnown walks the stored serial table. Its result chooses
                    // serial_ok and the look and text of the status box.
                    if (SerialNumberKnown())
                    {
                        serial_ok = ConfigSettings.DetachCommand(11336) != 0;
                        PageSettings.DetachCommand(txtSerialStatus, FormLoader.DetachCommand());
                        Method.DetachCommand(txtSerialStatus, StreamInvoker.DetachCommand(37949));
                        return;
                    }

                    serial_ok = ConfigSettings.DetachCommand(11340) != 0;
                    PageSettings.DetachCommand(txtSerialStatus, LineLayout.DetachCommand());
                    Method.DetachCommand(txtSerialStatus, StreamInvoker.DetachCommand(37958));
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, hexByte, i);
                throw;
            }
        }

        private void ReadFirmwareName()
        {
            string hexByte = null;
            int i = 0;
            string hexString = null;

            try
            {
                hexByte = null;
                i = ConfigSettings.DetachCommand(11344);

                hexString = "";
                // Cleared first, so a report that fails the checksum leaves an empty name.
                name_in_fw = "";

                if (ChecksumOk())
                {
                    for (i = ConfigSettings.DetachCommand(11348); i < inputReportBuffer[ConfigSettings.DetachCommand(11356)] + ConfigSettings.DetachCommand(11360); i += ConfigSettings.DetachCommand(11352))
                    {
                        hexByte = StubResolver.DetachCommand(StreamInvoker.DetachCommand(37931), inputReportBuffer[i]);
                        hexString = PathQueue.DetachCommand(hexString, hexByte);
                        // Each byte becomes one char by a plain cast, so 0x41 gives 'A'. Bytes
                        // above 0x7F map to the matching Latin-1 code points, not to UTF-8 text.
                        name_in_fw = Device.DetachCommand(name_in_fw, (char)inputReportBuffer[i]);
                    }

                    // Only written when the checksum passes. Otherwise the box keeps its old text
                    // while name_in_fw is already empty.
                    Method.DetachCommand(txtFirmwareName, name_in_fw);
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, hexByte, i, hexString);
                throw;
            }
        }

        private void ReadFirmwareVersion()
        {
            string hexByte = null;
            int i = 0;
            string hexString = null;

            try
            {
                hexByte = null;
                i = ConfigSettings.DetachCommand(11364);

                hexString = "";
                // Cleared first, like name_in_fw. btnVerify_Click compares this string with the
                // version stored in the serial file, so a failed reply makes that comparison see
                // an empty version.
                version_in_fw = "";

                if (ChecksumOk())
                {
                    for (i = ConfigSettings.DetachCommand(11368); i < inputReportBuffer[ConfigSettings.DetachCommand(11376)] + ConfigSettings.DetachCommand(11380); i += ConfigSettings.DetachCommand(11372))
                    {
                        hexByte = StubResolver.DetachCommand(StreamInvoker.DetachCommand(37931), inputReportBuffer[i]);
                        hexString = PathQueue.DetachCommand(hexString, hexByte);
                        // Uses the same one-char-per-byte decoding as ReadFirmwareName.
                        version_in_fw = Device.DetachCommand(version_in_fw, (char)inputReportBuffer[i]);
                    }
                    Method.DetachCommand(txtFirmwareVersion, version_in_fw);
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, hexByte, i, hexString);
                throw;
            }
        }

        private void ReadMachineType()
        {
            try
            {
                if (ChecksumOk())
                {
                    // Stores one raw byte in the global machine type. No range check is made, so
                    // any value from 0 to 255 is passed on.
                    Globals.MachineType = inputReportBuffer[ConfigSettings.DetachCommand(11384)];
                }
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void ReadStoreResult()
        {
            try
            {
                // Only the status byte matters here: zero selects one value for storeResult and
                // anything else selects the other. ProcessInputReport has already tested the
                // checksum.
                if (inputReportBuffer[ConfigSettings.DetachCommand(11388)] == 0)
                {
                    storeResult = ConfigSettings.DetachCommand(11392) != 0;
                    return;
                }
                storeResult = ConfigSettings.DetachCommand(11396) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Empty body: the reply carries nothing to store, and ProcessInputReport's rec_ok
        /// assignment is all a sender waits for.
        /// </summary>
        private void IgnoreReplyA()
        {
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void ReadApplicationCrc()
        {
            try
            {
                // A zero status gives one outcome for application_crc, the CRC status box and
                // btnCommandC's state, and a nonzero status gives the other. btnVerify_Click later
                // branches on application_crc.
                if (inputReportBuffer[ConfigSettings.DetachCommand(11400)] == 0)
                {
                    application_crc = ConfigSettings.DetachCommand(11404) != 0;

                    PageSettings.DetachCommand(txtCrcStatus, FormLoader.DetachCommand());
                    Method.DetachCommand(txtCrcStatus, StreamInvoker.DetachCommand(37949));

                    StubSettings.DetachCommand(btnCommandC, ConfigSettings.DetachCommand(11408) != 0);
                    return;
                }

                application_crc = ConfigSettings.DetachCommand(11412) != 0;

                PageSettings.DetachCommand(txtCrcStatus, LineLayout.DetachCommand());
                Method.DetachCommand(txtCrcStatus, StreamInvoker.DetachCommand(37958));

                StubSettings.DetachCommand(btnCommandC, ConfigSettings.DetachCommand(11416) != 0);
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void ReadCommandStatusA()
        {
            try
            {
                // Shares commandStatus with ReadCommandStatusB, so whichever of the two replies
                // arrives last decides the value btnVerify_Click reads.
                if (inputReportBuffer[ConfigSettings.DetachCommand(11420)] == 0)
                {
                    commandStatus = ConfigSettings.DetachCommand(11424) != 0;
                    return;
                }
                commandStatus = ConfigSettings.DetachCommand(11428) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void ReadCommandStatusB()
        {
            try
            {
                // Same rule as ReadCommandStatusA, writing the same field.
                if (inputReportBuffer[ConfigSettings.DetachCommand(11432)] == 0)
                {
                    commandStatus = ConfigSettings.DetachCommand(11436) != 0;
                    return;
                }
                commandStatus = ConfigSettings.DetachCommand(11440) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void ReadSerialBuffer()
        {
            int i = 0;
            string text = null;

            try
            {
                i = ConfigSettings.DetachCommand(11444);
                text = "";

                // Copies a fixed-length slice of the report into ComPortSettings.SerialBufferIn at
                // the same index, taken from the report at a fixed offset. SerialBufferIn must be
                // at least as long as the slice.
                for (i = ConfigSettings.DetachCommand(11448); i < ConfigSettings.DetachCommand(11460); i += ConfigSettings.DetachCommand(11456))
                {
                    ComPortSettings.SerialBufferIn[i] = inputReportBuffer[ConfigSettings.DetachCommand(11452) + i];
                    // Each byte is also turned into text by CommandType.DetachCommand and
                    // appended, building one string for the whole slice.
                    text = Device.DetachCommand(text, CommandType.DetachCommand(ComPortSettings.SerialBufferIn[i]));
                }

                // The text goes to Main.ComSettings as event arguments, with a null sender.
                AddinConverter.DetachCommand(Main.ComSettings, null, CommandEventArgs.DetachCommand(text));
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, i, text);
                throw;
            }
        }

        private void ReadBufferInfoA()
        {
            byte[] valueBytes = null;
            int size = 0;
            int pos = 0;

            try
            {
                // Gathers four report bytes into valueBytes and converts them with
                // ProcessDictionary.DetachCommand at a fixed offset. The byte order comes from the
                // index pairs, so changing any pair changes the number.
                valueBytes = new byte[ConfigSettings.DetachCommand(11464)];
                valueBytes[ConfigSettings.DetachCommand(11468)] = inputReportBuffer[ConfigSettings.DetachCommand(11472)];
                valueBytes[ConfigSettings.DetachCommand(11476)] = inputReportBuffer[ConfigSettings.DetachCommand(11480)];
                valueBytes[ConfigSettings.DetachCommand(11484)] = inputReportBuffer[ConfigSettings.DetachCommand(11488)];
                valueBytes[ConfigSettings.DetachCommand(11492)] = inputReportBuffer[ConfigSettings.DetachCommand(11496)];
                size = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11500));
                Method.DetachCommand(buffersize, MenuSite.DetachCommand(ref size));

                // The four assignments refill the same array for the position before the second
                // conversion.
                valueBytes[ConfigSettings.DetachCommand(11504)] = inputReportBuffer[ConfigSettings.DetachCommand(11508)];
                valueBytes[ConfigSettings.DetachCommand(11512)] = inputReportBuffer[ConfigSettings.DetachCommand(11516)];
                valueBytes[ConfigSettings.DetachCommand(11520)] = inputReportBuffer[ConfigSettings.DetachCommand(11524)];
                valueBytes[ConfigSettings.DetachCommand(11528)] = inputReportBuffer[ConfigSettings.DetachCommand(11532)];
                pos = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11536));
                Method.DetachCommand(bufferpos, MenuSite.DetachCommand(ref pos));
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, valueBytes, size, pos);
                throw;
            }
        }

        private void ReadBufferInfoB()
        {
            byte[] valueBytes = null;
            int size = 0;
            int pos = 0;

            try
            {
                // Same layout and steps as ReadBufferInfoA, with its own report positions: the
                // size goes to buffersize and the position to bufferpos.
                valueBytes = new byte[ConfigSettings.DetachCommand(11540)];
                valueBytes[ConfigSettings.DetachCommand(11544)] = inputReportBuffer[ConfigSettings.DetachCommand(11548)];
                valueBytes[ConfigSettings.DetachCommand(11552)] = inputReportBuffer[ConfigSettings.DetachCommand(11556)];
                valueBytes[ConfigSettings.DetachCommand(11560)] = inputReportBuffer[ConfigSettings.DetachCommand(11564)];
                valueBytes[ConfigSettings.DetachCommand(11568)] = inputReportBuffer[ConfigSettings.DetachCommand(11572)];
                size = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11576));
                Method.DetachCommand(buffersize, MenuSite.DetachCommand(ref size));

                valueBytes[ConfigSettings.DetachCommand(11580)] = inputReportBuffer[ConfigSettings.DetachCommand(11584)];
                valueBytes[ConfigSettings.DetachCommand(11588)] = inputReportBuffer[ConfigSettings.DetachCommand(11592)];
                valueBytes[ConfigSettings.DetachCommand(11596)] = inputReportBuffer[ConfigSettings.DetachCommand(11600)];
                valueBytes[ConfigSettings.DetachCommand(11604)] = inputReportBuffer[ConfigSettings.DetachCommand(11608)];
                pos = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11612));
                Method.DetachCommand(bufferpos, MenuSite.DetachCommand(ref pos));
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, valueBytes, size, pos);
                throw;
            }
        }

        private void ReadBufferInfoC()
        {
            byte[] valueBytes = null;
            int size = 0;
            int pos = 0;

            try
            {
                // Same steps again with this reply's own positions.
                valueBytes = new byte[ConfigSettings.DetachCommand(11616)];
                valueBytes[ConfigSettings.DetachCommand(11620)] = inputReportBuffer[ConfigSettings.DetachCommand(11624)];
                valueBytes[ConfigSettings.DetachCommand(11628)] = inputReportBuffer[ConfigSettings.DetachCommand(11632)];
                valueBytes[ConfigSettings.DetachCommand(11636)] = inputReportBuffer[ConfigSettings.DetachCommand(11640)];
                valueBytes[ConfigSettings.DetachCommand(11644)] = inputReportBuffer[ConfigSettings.DetachCommand(11648)];
                size = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11652));
                Method.DetachCommand(buffersize, MenuSite.DetachCommand(ref size));

                valueBytes[ConfigSettings.DetachCommand(11656)] = inputReportBuffer[ConfigSettings.DetachCommand(11660)];
                valueBytes[ConfigSettings.DetachCommand(11664)] = inputReportBuffer[ConfigSettings.DetachCommand(11668)];
                valueBytes[ConfigSettings.DetachCommand(11672)] = inputReportBuffer[ConfigSettings.DetachCommand(11676)];
                valueBytes[ConfigSettings.DetachCommand(11680)] = inputReportBuffer[ConfigSettings.DetachCommand(11684)];
                pos = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11688));
                Method.DetachCommand(bufferpos, MenuSite.DetachCommand(ref pos));
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, valueBytes, size, pos);
                throw;
            }
        }

        private void ResetMissedUpdates()
        {
            try
            {
                // Writes through Main.usb_hid rather than this, so it sets the box of the form
                // Main holds, even when that is another instance.
                OutlineConverter.DetachCommand(Main.usb_hid.MissedUpdateCnt, new decimal(ConfigSettings.DetachCommand(11692)));
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void IgnoreReplyB()
        {
            // Empty body, like IgnoreReplyA; the reply only releases the sender through rec_ok.
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void IgnoreReplyC()
        {
            // Empty body, like IgnoreReplyA.
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void ReadBufferInfoD()
        {
            byte[] valueBytes = null;
            int size = 0;
            int pos = 0;

            try
            {
                // Same steps as ReadBufferInfoA. It runs after ProcessInputReport has already set
                // rec_result for this reply.
                valueBytes = new byte[ConfigSettings.DetachCommand(11696)];
                valueBytes[ConfigSettings.DetachCommand(11700)] = inputReportBuffer[ConfigSettings.DetachCommand(11704)];
                valueBytes[ConfigSettings.DetachCommand(11708)] = inputReportBuffer[ConfigSettings.DetachCommand(11712)];
                valueBytes[ConfigSettings.DetachCommand(11716)] = inputReportBuffer[ConfigSettings.DetachCommand(11720)];
                valueBytes[ConfigSettings.DetachCommand(11724)] = inputReportBuffer[ConfigSettings.DetachCommand(11728)];
                size = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11732));
                Method.DetachCommand(buffersize, MenuSite.DetachCommand(ref size));

                valueBytes[ConfigSettings.DetachCommand(11736)] = inputReportBuffer[ConfigSettings.DetachCommand(11740)];
                valueBytes[ConfigSettings.DetachCommand(11744)] = inputReportBuffer[ConfigSettings.DetachCommand(11748)];
                valueBytes[ConfigSettings.DetachCommand(11752)] = inputReportBuffer[ConfigSettings.DetachCommand(11756)];
                valueBytes[ConfigSettings.DetachCommand(11760)] = inputReportBuffer[ConfigSettings.DetachCommand(11764)];
                pos = ProcessDictionary.DetachCommand(valueBytes, ConfigSettings.DetachCommand(11768));
                Method.DetachCommand(bufferpos, MenuSite.DetachCommand(ref pos));
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, valueBytes, size, pos);
                throw;
            }
        }

        //Check position
        public void hid_show_pos_cmd()
        {
            byte[] posBytes = null;
            float startX = 0;
            float startY = 0;
            float endX = 0;
            float endY = 0;
            float factorX = 0;
            float factorY = 0;
            Exception scaleError = null;
            float distance = 0;
            Exception usageError = null;
            Exception drawError = null;

            try
            {
                SE.DoPolling = ConfigSettings.DetachCommand(11772);

                // Four values are read, each built from four report bytes: start X and Y, then end
                // X and Y. X values go through FileEventArgs and Y values through VectorSettings
                // after the same integer conversion, so the two axes can be converted differently.
                posBytes = new byte[ConfigSettings.DetachCommand(11776)];
                posBytes[ConfigSettings.DetachCommand(11780)] = inputReportBuffer[ConfigSettings.DetachCommand(11784)];
                posBytes[ConfigSettings.DetachCommand(11788)] = inputReportBuffer[ConfigSettings.DetachCommand(11792)];
                posBytes[ConfigSettings.DetachCommand(11796)] = inputReportBuffer[ConfigSettings.DetachCommand(11800)];
                posBytes[ConfigSettings.DetachCommand(11804)] = inputReportBuffer[ConfigSettings.DetachCommand(11808)];
                startX = FileEventArgs.DetachCommand(ProcessDictionary.DetachCommand(posBytes, ConfigSettings.DetachCommand(11812)));

                posBytes[ConfigSettings.DetachCommand(11816)] = inputReportBuffer[ConfigSettings.DetachCommand(11820)];
                posBytes[ConfigSettings.DetachCommand(11824)] = inputReportBuffer[ConfigSettings.DetachCommand(11828)];
                posBytes[ConfigSettings.DetachCommand(11832)] = inputReportBuffer[ConfigSettings.DetachCommand(11836)];
                posBytes[ConfigSettings.DetachCommand(11840)] = inputReportBuffer[ConfigSettings.DetachCommand(11844)];
                startY = VectorSettings.DetachCommand(ProcessDictionary.DetachCommand(posBytes, ConfigSettings.DetachCommand(11848)));

                posBytes[ConfigSettings.DetachCommand(11852)] = inputReportBuffer[ConfigSettings.DetachCommand(11856)];
                posBytes[ConfigSettings.DetachCommand(11860)] = inputReportBuffer[ConfigSettings.DetachCommand(11864)];
                posBytes[ConfigSettings.DetachCommand(11868)] = inputReportBuffer[ConfigSettings.DetachCommand(11872)];
                posBytes[ConfigSettings.DetachCommand(11876)] = inputReportBuffer[ConfigSettings.DetachCommand(11880)];
                endX = FileEventArgs.DetachCommand(ProcessDictionary.DetachCommand(posBytes, ConfigSettings.DetachCommand(11884)));

                posBytes[ConfigSettings.DetachCommand(11888)] = inputReportBuffer[ConfigSettings.DetachCommand(11892)];
                posBytes[ConfigSettings.DetachCommand(11896)] = inputReportBuffer[ConfigSettings.DetachCommand(11900)];
                posBytes[ConfigSettings.DetachCommand(11904)] = inputReportBuffer[ConfigSettings.DetachCommand(11908)];
                posBytes[ConfigSettings.DetachCommand(11912)] = inputReportBuffer[ConfigSettings.DetachCommand(11916)];
                endY = VectorSettings.DetachCommand(ProcessDictionary.DetachCommand(posBytes, ConfigSettings.DetachCommand(11920)));

                try
                {
                    // Both factors start from the ScaleXY box, and each is then multiplied by its
                    // own cell of Main.Layerform2._flex in the row OptionsSerializer gives.
                    factorY = factorX = (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.ScaleXY_4309));
                    factorX *= (float)ConditionEditor.DetachCommand(Main.Layerform2._flex, OptionsSerializer.DetachCommand(), ConfigSettings.DetachCommand(11924));
                    factorY *= (float)ConditionEditor.DetachCommand(Main.Layerform2._flex, OptionsSerializer.DetachCommand(), ConfigSettings.DetachCommand(11928));

                    // Only the offsets are scaled; the positions themselves are not multiplied. A
                    // difference such as endX - startX is therefore unchanged by this step: start
                    // 10 and end 40 with an offset term of 10 become 0 and 30, still 30 apart.
                    startX -= (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoXOffset_6911)) * factorX;
                    startY -= (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoYOffset_6911)) * factorY;
                    endX -= (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoXOffset_6911)) * factorX;
                    endY -= (float)DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.BoYOffset_6911)) * factorY;
                }
                catch (Exception scaleException)
                {
                    // A failure here shows a message and goes on with whatever of the factor and
                    // offset steps had already run, so the positions may be only partly adjusted.
                    scaleError = scaleException;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(scaleError)), ConfigSettings.DetachCommand(11932));
                }

                try
                {
                    // Selects the layer of the tool entry at Globals.TTPP before anything is
                    // drawn. hid_user_action sets TTPP from a report byte.
                    ConditionSettings.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].currentLayer);

                    // X is stored scaled by a constant. Y is scaled and negated, so the drawing's
                    // Y grows in the opposite direction to the machine's.
                    ConditionProvider.DetachCommand(ref start_pos, (int)(SelectionTree.DetachCommand(startX) * ConfigSettings.btr(11936)));
                    PackageManager.DetachCommand(ref start_pos, -(int)(SelectionTree.DetachCommand(startY) * ConfigSettings.btr(11940)));

                    //Get end position for line
                    if (Globals.ToolsToProcess[(int)Globals.TTPP].mode)
                    {
                        // In line mode both ends are placed and the segment is drawn with the
                        // current tool. Otherwise only the start point is used, as a dot.
                        ConditionProvider.DetachCommand(ref end_pos, (int)(SelectionTree.DetachCommand(endX) * ConfigSettings.btr(11944)));
                        PackageManager.DetachCommand(ref end_pos, -(int)(SelectionTree.DetachCommand(endY) * ConfigSettings.btr(11948)));

                        XmlFileSerializer.DetachCommand(posLine, start_pos);
                        DriveStack.DetachCommand(posLine, end_pos);
                        PaneSerializer.DetachCommand(posLine, Globals.ToolsToProcess[(int)Globals.TTPP].currentTool);
                        DockingPaneInvoker.DetachCommand(Main.m_viewer, posLine, ConfigSettings.DetachCommand(11952), ConfigSettings.DetachCommand(11956) != 0, ConfigSettings.DetachCommand(11960) != 0,
                                               ConfigSettings.DetachCommand(11964) != 0, ConfigSettings.DetachCommand(11968) != 0);

                        //Calc distance
                        if (Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == 0)
                        {
                            // The distance is taken from the X and Y differences, scaled by
                            // ScaleXY, and added to the tool's usage cell. The cell is then read
                            // back and shown, so the box shows the running total, not just this
                            // move.
                            distance = (float)ClientEventArgs.DetachCommand(ToolbarProvider.DetachCommand(endX - startX, ConfigSettings.bts(11972)) + ToolbarProvider.DetachCommand(endY - startY, ConfigSettings.bts(11980)));
                            distance *= (float)DialogTable.DetachCommand(TextFileContext.DetachCommand(Main.MainForm.ScaleXY_4309));
                            AddinHelper.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(11988), (Bookmark.DetachCommand(ConditionEditor.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(11992))) + distance));

                            distance = (float)ConditionEditor.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(11996));
                            SelectionCollection.DetachCommand(Main.MainForm.InfoToolUsage_5323, MenuItemFactory.DetachCommand(ref distance, StreamInvoker.DetachCommand(37969)));

                            Group.DetachCommand(Main.MainForm.InfoToolGroup_5318);
                        }
                    }
                    else
                    {
                        ImageTable.DetachCommand(posDot, start_pos);
                        PaneSerializer.DetachCommand(posDot, Globals.ToolsToProcess[(int)Globals.TTPP].currentTool);

                        if (Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12000))
                        {
                            // For this process type each dot adds a fixed amount to the usage cell
                            // instead of a distance, and the total is then shown as it is for
                            // lines.
                            AddinHelper.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(12004), (ActivityManager.DetachCommand(ConditionEditor.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(12008))) + ConfigSettings.DetachCommand(12012)));

                            SelectionCollection.DetachCommand(Main.MainForm.InfoToolUsage_5323, RegistryAttribute.DetachCommand(ConditionEditor.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(12016))));

                            Group.DetachCommand(Main.MainForm.InfoToolGroup_5318);
                        }

                        // Two process types are drawn with one set of flags, and all others with
                        // another.
                        if (Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12020) || Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12024))
                        {
                            DialogEditor.DetachCommand(Main.m_viewer, posDot, ConfigSettings.DetachCommand(12028), ConfigSettings.DetachCommand(12032) != 0, ConfigSettings.DetachCommand(12036) != 0, ConfigSettings.DetachCommand(12040) != 0,
                                  ConfigSettings.DetachCommand(12044) != 0, ConfigSettings.DetachCommand(12048) != 0, ConfigSettings.DetachCommand(12052) != 0);
                        }
                        else
                        {
                            DialogEditor.DetachCommand(Main.m_viewer, posDot, ConfigSettings.DetachCommand(12056), ConfigSettings.DetachCommand(12060) != 0, ConfigSettings.DetachCommand(12064) != 0, ConfigSettings.DetachCommand(12068) != 0,
                                  ConfigSettings.DetachCommand(12072) != 0, ConfigSettings.DetachCommand(12076) != 0, ConfigSettings.DetachCommand(12080) != 0);
                        }
                    }

                    try
                    {
                        // Only with WiFi connected: the usage text is parsed into
                        // Globals.ToolUsage, with a fixed text and value as the fallback if
                        // parsing fails, and the start point goes to myService when one exists.
                        if (Globals.WiFiConnected)
                        {
                            try
                            {
                                Globals.ToolUsage = MenuItemList.DetachCommand(ImageStream.DetachCommand(Main.MainForm.InfoToolUsage_5323));
                            }
                            catch (Exception)
                            {
                                SelectionCollection.DetachCommand(Main.MainForm.InfoToolUsage_5323, StreamInvoker.DetachCommand(37974));
                                Globals.ToolUsage = ConfigSettings.bts(12084);
                            }

                            if (Main.MainForm.myService != null)
                            {
                                XmlFileService.DetachCommand(Main.MainForm.myService, startX, startY, ConfigSettings.DetachCommand(12092) != 0);
                            }
                        }
                    }
                    catch (Exception usageException)
                    {
                        // Failures in the usage and service step are held in usageError, and
                        // drawing failures in drawError, so neither reaches the caller.
                        usageError = usageException;
                    }
                }
                catch (Exception drawException)
                {
                    drawError = drawException;
                }
            }
            catch (Exception ex)
            {
                // The locals and held errors are packed into args for BitmapSet.DetachCommand
                // before the exception is rethrown.
                object[] args = new object[ConfigSettings.DetachCommand(12096)];
                args[ConfigSettings.DetachCommand(12100)] = this;
                args[ConfigSettings.DetachCommand(12104)] = posBytes;
                args[ConfigSettings.DetachCommand(12108)] = startX;
                args[ConfigSettings.DetachCommand(12112)] = startY;
                args[ConfigSettings.DetachCommand(12116)] = endX;
                args[ConfigSettings.DetachCommand(12120)] = endY;
                args[ConfigSettings.DetachCommand(12124)] = factorX;
                args[ConfigSettings.DetachCommand(12128)] = factorY;
                args[ConfigSettings.DetachCommand(12132)] = scaleError;
                args[ConfigSettings.DetachCommand(12136)] = distance;
                args[ConfigSettings.DetachCommand(12140)] = usageError;
                args[ConfigSettings.DetachCommand(12144)] = drawError;
                BitmapSet.DetachCommand(ex, args);
                throw;
            }
        }

        public void hid_user_action()
        {
            UserActionHandler handler = null;
            string message = null;
            int processed_ok = 0;
            int action = 0;
            Exception sendError = null;
            int slot = 0;
            string errorMessage = null;
            System.Windows.Forms.MessageBoxButtons buttons = default(System.Windows.Forms.MessageBoxButtons);
            Exception actionError = null;

            try
            {
                // Runs directly only when the txtSavedName check is false. Otherwise it re-issues
                // itself through DiskLoader and returns, so the work below runs in that second
                // call.
                if (PartitionHelper.DetachCommand(txtSavedName))
                {
                    handler = new UserActionHandler(hid_user_action);
                    DiskLoader.DetachCommand(this, handler);
                    return;
                }

                message = "";
                processed_ok = ConfigSettings.DetachCommand(12148);

                try
                {
                    // The action code comes from the decrypted report.
                    action = inputReportBuffer[ConfigSettings.DetachCommand(12152)];

                    switch (action)
                    {
                        case ACTION_TOOL: // Start processing

                            // TTPP picks the Globals.ToolsToProcess entry that the rest of this
                            // case and hid_show_pos_cmd use. The layer is chosen by a report byte
                            // used directly as an index.
                            Globals.TTPP = inputReportBuffer[ConfigSettings.DetachCommand(12156)];
                            ConditionSettings.DetachCommand(Globals.ToolsToProcess[(int)inputReportBuffer[ConfigSettings.DetachCommand(12160)]].currentLayer);

                            // Two process types go to one processing routine and the rest to
                            // another. Some of the rest first set SE.CL from a cell of the tool's
                            // grid, each type reading its own cell.
                            if (Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12164) || Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == 0)
                            {
                                processed_ok = SymbolDictionary.DetachCommand(Main.MainForm, null, null, Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, Globals.ToolsToProcess[(int)Globals.TTPP].mode, ConfigSettings.DetachCommand(12168) != 0);
                            }
                            else
                            {
                                if (Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12172) || Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12176))
                                {
                                    SE.CL = StreamManager.DetachCommand(ConditionEditor.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(12180)));
                                }
                                else
                                {
                                    if (Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12184))
                                    {
                                        SE.CL = StreamManager.DetachCommand(ConditionEditor.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(12188)));
                                    }
                                    if (Globals.ToolsToProcess[(int)Globals.TTPP].CurrentProcessType == ConfigSettings.DetachCommand(12192))
                                    {
                                        SE.CL = StreamManager.DetachCommand(ConditionEditor.DetachCommand(Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, ConfigSettings.DetachCommand(12196)));
                                    }
                                }

                                // The second routine also takes the entry's laser setting. Both
                                // routines return the processed_ok code compared below.
                                processed_ok = DockingPaneEditor.DetachCommand(Main.MainForm, null, null, Globals.ToolsToProcess[(int)Globals.TTPP].Tool, Globals.ToolsToProcess[(int)Globals.TTPP].t, Globals.ToolsToProcess[(int)Globals.TTPP].laser, Globals.ToolsToProcess[(int)Globals.TTPP].mode, ConfigSettings.DetachCommand(12200) != 0);
                            }

                            // processed_ok is compared with three fixed results. The first sends a
                            // follow-up request; the second runs a fixed sequence of calls on this
                            // form and MainForm; the third asks ResourceService; any other result
                            // reports through ResourceService and then runs the second result's
                            // sequence.
                            if (processed_ok == ConfigSettings.DetachCommand(12204))
                            {
                                try
                                {
                                    BuildCommand((byte)ConfigSettings.DetachCommand(12216), hidCommand);
                                    ConfigOptions.DetachCommand(this);
                                }
                                catch (Exception sendException)
                                {
                                    // A failed send is held in sendError and not shown; the action
                                    // still ends normally.
                                    sendError = sendException;
                                }
                            }
                            else if (processed_ok == ConfigSettings.DetachCommand(12208))
                            {
                                // This sequence is repeated in the last branch below; keep the two
                                // in step when changing either.
                                ProjectStream.DetachCommand(this, null, null);
                                DriveConverter.DetachCommand(ConfigSettings.DetachCommand(12220));
                                PageType.DetachCommand();
                                // bufferpos is replaced by a value derived from itself only when
                                // its comparison with a constant holds; otherwise it is left
                                // alone.
                                if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(bufferpos), new decimal(ConfigSettings.DetachCommand(12224))))
                                {
                                    OutlineConverter.DetachCommand(bufferpos, PcitureLoader.DetachCommand(TextFileContext.DetachCommand(bufferpos)));
                                }
                                DatabaseService.DetachCommand(this, null, null);
                                DriveConverter.DetachCommand(ConfigSettings.DetachCommand(12228));
                                ActivityScope.DetachCommand(Main.MainForm, null, null);
                                SelectionService.DetachCommand(Main.MainForm);
                            }
                            else if (processed_ok == ConfigSettings.DetachCommand(12212)) // The Tools process
                            {
                                // ResourceService decides whether a follow-up request is needed,
                                // and the request is sent only when it answers false.
                                if (!ResourceService.DetachCommand(Main.MainForm, null, null, processed_ok, ConfigSettings.DetachCommand(12232) != 0))
                                {
                                    BuildCommand((byte)ConfigSettings.DetachCommand(12236), hidCommand);
                                    ConfigOptions.DetachCommand(this);
                                }
                            }
                            else
                            {
                                // Same sequence as the second result, preceded by a
                                // ResourceService call with this processed_ok.
                                ResourceService.DetachCommand(Main.MainForm, null, null, processed_ok, ConfigSettings.DetachCommand(12240) != 0);
                                ProjectStream.DetachCommand(this, null, null);
                                DriveConverter.DetachCommand(ConfigSettings.DetachCommand(12244));
                                PageType.DetachCommand();
                                if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(bufferpos), new decimal(ConfigSettings.DetachCommand(12248))))
                                {
                                    OutlineConverter.DetachCommand(bufferpos, PcitureLoader.DetachCommand(TextFileContext.DetachCommand(bufferpos)));
                                }
                                DatabaseService.DetachCommand(this, null, null);
                                DriveConverter.DetachCommand(ConfigSettings.DetachCommand(12252));
                                ActivityScope.DetachCommand(Main.MainForm, null, null);
                                SelectionService.DetachCommand(Main.MainForm);
                            }
                            break;

                        case ACTION_READY: // Processing complete

                            // bufferpos is set to a fixed value first. Repeat mode then takes one
                            // value when the demo repeat option is set and no tool error is
                            // pending, and the other value otherwise, in which case OutlineInvoker
                            // also runs.
                            OutlineConverter.DetachCommand(bufferpos, new decimal(ConfigSettings.DetachCommand(12256)));
                            DatabaseService.DetachCommand(this, null, null);

                            if (StubQueue.DetachCommand(Main.GMachineSettings.RCBrepeatDemo) && !Globals.PendingToolError)
                            {
                                Globals.RepeatModeActive = ConfigSettings.DetachCommand(12260) != 0;
                            }
                            else
                            {
                                Globals.RepeatModeActive = ConfigSettings.DetachCommand(12264) != 0;
                                OutlineInvoker.DetachCommand(Main.MainForm, null, null);
                            }

                            // A pending tool error is cleared and the ATC settings grid is
                            // rebuilt: a count is set from the slot number plus a constant, each
                            // slot row gets its slot number, three rows and c1Button2 are
                            // switched, and a message is shown.
                            if (Globals.PendingToolError)
                            {
                                Globals.PendingToolError = ConfigSettings.DetachCommand(12268) != 0;
                                FunctionHelper.DetachCommand(Main.ATCSettings);
                                EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(Main.ATCSettings._flex), ComponentInfo.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913)) + ConfigSettings.DetachCommand(12272));

                                slot = ConfigSettings.DetachCommand(12276);
                                // Loops from a start slot while ControlSet's comparison of the
                                // slot with the configured slot count holds, writing each slot
                                // number into the row at that slot plus an offset.
                                while (ControlSet.DetachCommand(PackageInvoker.DetachCommand(slot), FileList.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913))))
                                {
                                    AddinHelper.DetachCommand(Main.ATCSettings._flex, slot + ConfigSettings.DetachCommand(12280), ConfigSettings.DetachCommand(12284), slot);
                                    slot += ConfigSettings.DetachCommand(12288);
                                }

                                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex), ConfigSettings.DetachCommand(12292)), ConfigSettings.DetachCommand(12296) != 0);
                                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex), ConfigSettings.DetachCommand(12300)), ConfigSettings.DetachCommand(12304) != 0);
                                ToolboxProvider.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(Main.ATCSettings._flex), ConfigSettings.DetachCommand(12308)), ConfigSettings.DetachCommand(12312) != 0);
                                ComponentContext.DetachCommand(Main.ATCSettings.c1Button2, ConfigSettings.DetachCommand(12316) != 0);

                                ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(12320), StreamInvoker.DetachCommand(37981)), StreamInvoker.DetachCommand(28001), (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(12324), (MessageBoxExIcon)ConfigSettings.DetachCommand(12328), ConfigSettings.DetachCommand(12332), ConfigSettings.DetachCommand(12336) != 0, ConfigSettings.DetachCommand(12340) != 0);
                            }

                            // These viewer calls run whatever happened above, before the choice
                            // between repeating and finishing.
                            ReferenceManager.DetachCommand(Main.MainForm);
                            ConnectionEditor.DetachCommand(Main.m_viewer, ConfigSettings.DetachCommand(12344) != 0);
                            RegistryList.DetachCommand(Main.m_viewer, ConfigSettings.DetachCommand(12348), ConfigSettings.DetachCommand(12352) != 0);
                            MenuQueue.DetachCommand(Main.m_viewer);

                            // In repeat mode a message is shown. If buffersize passes a fixed test
                            // and bufferpos compares with buffersize as ControlSet checks, a
                            // DriveConverter call is made and then DriveInfo is called on
                            // Main.usb_hid.
                            if (Globals.RepeatModeActive)
                            {
                                ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(12356), StreamInvoker.DetachCommand(38451)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(12360), ConfigSettings.DetachCommand(12364), ConfigSettings.DetachCommand(12368) != 0);

                                if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(Main.usb_hid.buffersize), new decimal(ConfigSettings.DetachCommand(12372))) && ControlSet.DetachCommand(TextFileContext.DetachCommand(Main.usb_hid.bufferpos), TextFileContext.DetachCommand(Main.usb_hid.buffersize)))
                                {
                                    DriveConverter.DetachCommand(ConfigSettings.DetachCommand(12376));
                                    DriveInfo.DetachCommand(Main.usb_hid, null, null);
                                }
                            }
                            else
                            {
                                // The QR step runs only if the form checkbox, Globals.QR_code and
                                // the machine option all hold. Main.qr_code is passed on only when
                                // the message answer equals a fixed text.
                                if (BitmapConverter.DetachCommand(Main.MainForm.CBprintQRcode) && Globals.QR_code && StubQueue.DetachCommand(Main.GMachineSettings.RCBqrCode)) //if printing is enabled
                                {
                                    message = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(12380), StreamInvoker.DetachCommand(38522)), StreamInvoker.DetachCommand(28001), (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(12384), (MessageBoxExIcon)ConfigSettings.DetachCommand(12388), ConfigSettings.DetachCommand(12392), ConfigSettings.DetachCommand(12396) != 0, ConfigSettings.DetachCommand(12400) != 0);

                                    if (LineQueue.DetachCommand(message, StreamInvoker.DetachCommand(29469)))
                                        ActionOptions.DetachCommand(Main.qr_code);
                                }
                                else
                                {
                                    ActivatorResolver.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(12404), StreamInvoker.DetachCommand(38619)), StreamInvoker.DetachCommand(28001), (MessageBoxExIcon)ConfigSettings.DetachCommand(12408), ConfigSettings.DetachCommand(12412), ConfigSettings.DetachCommand(12416) != 0);
                                }
                                SelectionService.DetachCommand(Main.MainForm);
                            }
                            break;

                        case ACTION_EMERGENCY: //Error
                            // An error report resets the four run flags, then shows the ErrorMsg
                            // of a fixed entry from BookmarkInfo's list.
                            Main.MainForm.StopHit = ConfigSettings.DetachCommand(12420) != 0;
                            Globals.HomePosDone = ConfigSettings.DetachCommand(12424) != 0;
                            Globals.BufferMode = ConfigSettings.DetachCommand(12428) != 0;
                            Globals.RepeatModeActive = ConfigSettings.DetachCommand(12432) != 0;

                            ToolboxService.DetachCommand(Main.MainForm);
                            errorMessage = BookmarkInfo.DetachCommand()[ConfigSettings.DetachCommand(12436)].ErrorMsg;
                            buttons = (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(12440);
                            ClientService.DetachCommand(Main.MainForm, errorMessage, StreamInvoker.DetachCommand(28001), buttons, (MessageBoxExIcon)ConfigSettings.DetachCommand(12444), ConfigSettings.DetachCommand(12448), ConfigSettings.DetachCommand(12452) != 0, ConfigSettings.DetachCommand(12456) != 0);
                            break;
                    }
                }
                catch (Exception actionException)
                {
                    // Any failure in the switch is held in actionError and not rethrown, so the
                    // method returns normally.
                    actionError = actionException;
                }
            }
            catch (Exception ex)
            {
                object[] args = new object[ConfigSettings.DetachCommand(12460)];
                args[ConfigSettings.DetachCommand(12464)] = this;
                args[ConfigSettings.DetachCommand(12468)] = handler;
                args[ConfigSettings.DetachCommand(12472)] = message;
                args[ConfigSettings.DetachCommand(12476)] = processed_ok;
                args[ConfigSettings.DetachCommand(12480)] = action;
                args[ConfigSettings.DetachCommand(12484)] = sendError;
                args[ConfigSettings.DetachCommand(12488)] = slot;
                args[ConfigSettings.DetachCommand(12492)] = errorMessage;
                args[ConfigSettings.DetachCommand(12496)] = buttons;
                args[ConfigSettings.DetachCommand(12500)] = actionError;
                args[ConfigSettings.DetachCommand(12504)] = action;
                args[ConfigSettings.DetachCommand(12508)] = processed_ok;
                BitmapSet.DetachCommand(ex, args);
                throw;
            }
        }

        private void ReadSensors()
        {
            byte[] zsenseBytes = null;

            try
            {
                zsenseBytes = new byte[ConfigSettings.DetachCommand(12512)];

                // One byte goes to Globals.Sensors. Four more are combined into Globals.Zsense by
                // the same integer conversion that the buffer readers use.
                Globals.Sensors = inputReportBuffer[ConfigSettings.DetachCommand(12516)];
                zsenseBytes[ConfigSettings.DetachCommand(12520)] = inputReportBuffer[ConfigSettings.DetachCommand(12524)];
                zsenseBytes[ConfigSettings.DetachCommand(12528)] = inputReportBuffer[ConfigSettings.DetachCommand(12532)];
                zsenseBytes[ConfigSettings.DetachCommand(12536)] = inputReportBuffer[ConfigSettings.DetachCommand(12540)];
                zsenseBytes[ConfigSettings.DetachCommand(12544)] = inputReportBuffer[ConfigSettings.DetachCommand(12548)];

                Globals.Zsense = ProcessDictionary.DetachCommand(zsenseBytes, ConfigSettings.DetachCommand(12552));
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, zsenseBytes);
                throw;
            }
        }

        public void WriteToHID()
        {
            byte[] report = null;
            int n = 0;
            Exception writeError = null;

            try
            {
                try
                {
                    // Globals.BufferMode picks the route: either the whole featureReportBuffer is
                    // sent as a feature report, or a copy of its first bytes is sent through
                    // DirectoryService.
                    if (Globals.BufferMode)
                    {
                        // Send HID feature Buffer (Set Feature)
                        FileService.DetachCommand(HID_RoutePro3000, featureReportBuffer);
                    }
                    else
                    {
                        // The copy has a fixed length, which must not exceed featureReportBuffer's
                        // length or the loop throws.
                        report = new byte[ConfigSettings.DetachCommand(12556)];

                        for (n = ConfigSettings.DetachCommand(12560); n < report.Length; n += ConfigSettings.DetachCommand(12564))
                            report[n] = featureReportBuffer[n];

                        DirectoryService.DetachCommand(HID_RoutePro3000, report);
                    }
                }
                catch (Exception writeException)
                {
                    writeError = writeException;
                    // A write failure is shown to the user with this form's location text and then
                    // rethrown; the outer handler also passes it to BitmapSet.
                    ShowError(ComponentService.SplitDisk(this), writeError);
                    throw;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, report, n, writeError);
                throw;
            }
        }

        // Take the command buffer defined in this class as a list of byte arrays and break it up into
        // messages and send them to the uC over the HID channel.
        //
        public bool CalculateAndSendBlocks()
        {
            int NrBytes = 0;
            bool res = false;
            int BufferOffset = 0;

            try
            {
                // NrBytes is the queue size as BookmarkList.DetachCommand reports it. An empty
                // queue returns at once without sending anything.
                NrBytes = BookmarkList.DetachCommand(cmdBufferList);

                res = ConfigSettings.DetachCommand(12568) != 0;

                BufferOffset = ConfigSettings.DetachCommand(12572);

                if (NrBytes == 0)
                {
                    return ConfigSettings.DetachCommand(12576) != 0;
                }

                // Full blocks are sent while at least a block remains. The last partial block is
                // sent with its own size, and NrBytes is then set so that the loop ends.
                while (NrBytes > ConfigSettings.DetachCommand(12604))
                {
                    if (NrBytes >= ConfigSettings.DetachCommand(12580))
                    {
                        res = SendBlock(ConfigSettings.DetachCommand(12584), BufferOffset);
                        NrBytes -= ConfigSettings.DetachCommand(12588);
                        // BufferOffset advances once per full block; SendBlock turns it into a
                        // list position by multiplying it by a block length.
                        BufferOffset += ConfigSettings.DetachCommand(12592);
                    }
                    else
                    {
                        res = SendBlock(NrBytes, BufferOffset);
                        NrBytes = ConfigSettings.DetachCommand(12596);
                    }

                    // One failed block stops the whole transfer: the blocks after it are not sent
                    // and the caller gets the failure result.
                    if (!res)
                        return ConfigSettings.DetachCommand(12600) != 0;
                }

                return ConfigSettings.DetachCommand(12608) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, NrBytes, res, BufferOffset);
                throw;
            }
        }

        private bool SendBlock(int NrBytes, int BufferOffset)
        {
            int i = 0;
            short Crc = 0;
            int attempt = 0;

            try
            {
                // Prepare HID communication buffers
                SolutionProvider.DetachCommand(featureReportBuffer, ConfigSettings.DetachCommand(12612), featureReportBuffer.Length);
                // Both buffers are cleared first, so no bytes from an earlier, longer request
                // remain after this block's data.
                SolutionProvider.DetachCommand(inputReportBuffer, ConfigSettings.DetachCommand(12616), inputReportBuffer.Length);
                featureReportBuffer[ConfigSettings.DetachCommand(12620)] = (byte)ConfigSettings.DetachCommand(12624);

                // Prepare our command packet
                featureReportBuffer[ConfigSettings.DetachCommand(12628)] = (byte)ConfigSettings.DetachCommand(12632);
                featureReportBuffer[ConfigSettings.DetachCommand(12636)] = (byte)ConfigSettings.DetachCommand(12640);
                featureReportBuffer[ConfigSettings.DetachCommand(12644)] = (byte)ConfigSettings.DetachCommand(12648);
                featureReportBuffer[ConfigSettings.DetachCommand(12652)] = (byte)ConfigSettings.DetachCommand(12656);
                // The count goes out as two bytes, a shifted copy and then (byte)NrBytes, which
                // keeps only the low 8 bits; for 300 that byte is 0x2C.
                featureReportBuffer[ConfigSettings.DetachCommand(12660)] = (byte)(NrBytes >> ConfigSettings.DetachCommand(12664));
                featureReportBuffer[ConfigSettings.DetachCommand(12668)] = (byte)NrBytes;

                for (i = ConfigSettings.DetachCommand(12672); i < NrBytes; i += ConfigSettings.DetachCommand(12688))
                {
                    // Each queued entry is copied into the report at a fixed stride after the
                    // header. Entry i of this block is list item i plus the block offset times a
                    // block length.
                    SymbolOptions.DetachCommand(StreamSet.DetachCommand(cmdBufferList, i + BufferOffset * ConfigSettings.DetachCommand(12676)), featureReportBuffer, ConfigSettings.DetachCommand(12680) + i * ConfigSettings.DetachCommand(12684));
                }

                // Calculate the CRC for the block to be sent
                Crc = DiskSet.DetachCommand(this, featureReportBuffer, NrBytes);

                // Send this crc
                featureReportBuffer[ConfigSettings.DetachCommand(12692)] = (byte)(Crc >> ConfigSettings.DetachCommand(12696));
                // The 16-bit CRC is split into two bytes the same way as the count. It is computed
                // over the copied block before the final check byte is set.
                featureReportBuffer[ConfigSettings.DetachCommand(12700)] = (byte)Crc;

                // The final check byte is computed last, over the buffer as it now stands, so any
                // later change to the report would need it to be recomputed.
                featureReportBuffer[ConfigSettings.DetachCommand(12704)] = WindowHelper.DetachCommand(this, featureReportBuffer);

                // Each try clears rec_ok and rec_result, sends the report and waits until
                // ProcessInputReport sets rec_ok or REPLY_TIMEOUT has passed; a try without a reply
                // leaves rec_result false. The loop leaves early once a reply leaves rec_result true.
                for (attempt = ConfigSettings.DetachCommand(12708); attempt < ConfigSettings.DetachCommand(12732); attempt += ConfigSettings.DetachCommand(12728))
                {
                    // From a set attempt onward, each retry is announced through FunctionInvoker
                    // with the attempt number plus a constant.
                    if (attempt > ConfigSettings.DetachCommand(12712))
                    {
                        FunctionInvoker.DetachCommand(Device.DetachCommand(StreamInvoker.DetachCommand(38630), (attempt + ConfigSettings.DetachCommand(12716))), ConfigSettings.DetachCommand(12720));
                    }

                    rec_ok = ConfigSettings.DetachCommand(12724) != 0;
                    rec_result = false;

                    ConfigOptions.DetachCommand(this);

                    WaitForReply();

                    if (rec_result)
                        break;
                }

                // After the last attempt without a good reply, a message is shown and the failure
                // value is returned, which makes CalculateAndSendBlocks stop the transfer.
                if (!rec_result)
                {
                    FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(38691), ConfigSettings.DetachCommand(12736));
                    return ConfigSettings.DetachCommand(12740) != 0;
                }
                return ConfigSettings.DetachCommand(12744) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.TestPage(ex, this, NrBytes, BufferOffset, i, Crc, attempt);
                throw;
            }
        }

        // Adding checksum of the command bytes.
        public short calc_hex_crc_cmd(byte[] Buffer, int count)
        {
            short Crc = 0;
            int i = 0;

            try
            {
                // Sums count times a stride bytes from a start offset, so Buffer must hold at
                // least that many bytes after the offset. The short wraps on overflow because C#
                // arithmetic is unchecked by default: 32767 + 1 gives -32768.
                Crc = (short)ConfigSettings.DetachCommand(12748);

                // calculate adding checksum number
                for (i = ConfigSettings.DetachCommand(12752); i < count * ConfigSettings.DetachCommand(12764); i += ConfigSettings.DetachCommand(12760))
                    Crc += Buffer[ConfigSettings.DetachCommand(12756) + i];

                // The sum is XORed with a constant and a constant is added, the same rule as the
                // byte checksums but kept to 16 bits.
                Crc = (short)((ConfigSettings.DetachCommand(12768) ^ Crc) + ConfigSettings.DetachCommand(12772));

                return Crc;
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, Buffer, count, Crc, i);
                throw;
            }
        }

        /// <summary>
        /// Static, so it needs no form instance. WriteToHID calls it with this form's location
        /// text.
        /// </summary>
        internal static void ShowError(string location, Exception error)
        {
            string msg = null;
            string caption = null;
            string[] parts = null;

            try
            {
                msg = null;
                caption = null;

                // The message is made of six parts: fixed texts around a value taken from the
                // error through FormAdapter, the location, and another value taken through
                // DiskFactory and Symbol. FunctionFactory joins them, and the dialog uses a fixed
                // caption.
                parts = new string[ConfigSettings.DetachCommand(12776)];
                parts[ConfigSettings.DetachCommand(12780)] = StreamInvoker.DetachCommand(38760);
                parts[ConfigSettings.DetachCommand(12784)] = FormAdapter.DetachCommand(error);
                parts[ConfigSettings.DetachCommand(12788)] = StreamInvoker.DetachCommand(38783);
                parts[ConfigSettings.DetachCommand(12792)] = location;
                parts[ConfigSettings.DetachCommand(12796)] = StreamInvoker.DetachCommand(38802);
                parts[ConfigSettings.DetachCommand(12800)] = Symbol.DetachCommand(DiskFactory.DetachCommand(error));

                msg = FunctionFactory.DetachCommand(parts);
                caption = StreamInvoker.DetachCommand(38819);

                DiskSettings.DetachCommand(msg, caption, (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(12804));
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, location, error, msg, caption, parts);
                throw;
            }
        }

        internal void BuildCommand(byte data_len, byte cmd)
        {
            try
            {
                // Clears both report buffers before the header, length, command and trailing byte
                // are filled in.
                SolutionProvider.DetachCommand(featureReportBuffer, ConfigSettings.DetachCommand(12808), featureReportBuffer.Length);    // clear in/out report buffers
                SolutionProvider.DetachCommand(inputReportBuffer, ConfigSettings.DetachCommand(12812), inputReportBuffer.Length);
                featureReportBuffer[ConfigSettings.DetachCommand(12816)] = (byte)ConfigSettings.DetachCommand(12820);
                featureReportBuffer[ConfigSettings.DetachCommand(12824)] = (byte)ConfigSettings.DetachCommand(12828);
                // data_len and cmd go to fixed positions; every caller in this form passes
                // hidCommand as cmd.
                featureReportBuffer[ConfigSettings.DetachCommand(12832)] = data_len;
                featureReportBuffer[ConfigSettings.DetachCommand(12836)] = cmd;
                featureReportBuffer[ConfigSettings.DetachCommand(12840)] = (byte)ConfigSettings.DetachCommand(12844);
                // The check byte is written last, so it is computed over the finished header.
                featureReportBuffer[ConfigSettings.DetachCommand(12848)] = WindowHelper.DetachCommand(this, featureReportBuffer);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, data_len, cmd);
                throw;
            }
        }

        private uint AddToCrc(uint crc, byte[] Buffer)
        {
            int i = 0;

            try
            {
                // Adds the bytes from a start index up to the length byte plus an offset, skipping
                // any byte equal to a set value; bytes 0x01, a skipped byte and 0x02 add 3. The
                // uint total wraps at 2^32.
                for (i = ConfigSettings.DetachCommand(12852);
                    i < ConfigSettings.DetachCommand(12864) + Buffer[ConfigSettings.DetachCommand(12868)];
                    i += ConfigSettings.DetachCommand(12860))
                {
                    if (Buffer[i] != ConfigSettings.DetachCommand(12856))
                    {
                        crc += Buffer[i];
                    }
                }

                // The caller's crc is the starting point, so repeated calls accumulate a total
                // across several buffers.
                return crc;
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, crc, Buffer, i);
                throw;
            }
        }

        private void SaveCryptTable(object sender, EventArgs e)
        {
            string fname = null;
            System.IO.FileStream f = null;
            System.IO.BinaryWriter bw = null;
            System.IO.BinaryReader reader = null;

            try
            {
                // Writes cryptTable to a fixed file name with a BinaryWriter and closes the
                // stream. It then opens the same file again for reading and reads a fixed number
                // of bytes back.
                fname = StreamInvoker.DetachCommand(38860);
                f = DeviceStack.DetachCommand(fname, (System.IO.FileMode)ConfigSettings.DetachCommand(12872));
                bw = ViewAttribute.DetachCommand(f);

                ProcessFactory.DetachCommand(bw, cryptTable);
                BuilderAttribute.DetachCommand(bw);

                StoreScope.DetachCommand(f);

                f = FormScope.DetachCommand(fname, (System.IO.FileMode)ConfigSettings.DetachCommand(12876), (System.IO.FileAccess)ConfigSettings.DetachCommand(12880));
                reader = ProjectEditor.DetachCommand(f);

                byte[] readBack = MemoryResolver.DetachCommand(reader, ConfigSettings.DetachCommand(12884));

                MenuTree.DetachCommand(reader);

                StoreScope.DetachCommand(f);
            }
            catch (Exception ex)
            {
                BitmapSet.HideToolbox(ex, this, sender, e, fname, f, bw, reader);
                throw;
            }
        }

        public byte calc_hex_crc(byte[] Buffer)
        {
            int i = 0;
            byte Crc = 0;

            try
            {
                // Uses the same sum, XOR and add rule as ChecksumOk, but over any buffer, and
                // returns the value instead of comparing it. The range again ends at the buffer's
                // length byte plus an offset, and the byte result wraps at 256.
                Crc = (byte)ConfigSettings.DetachCommand(12888);

                // calculate adding checksum number
                for (i = ConfigSettings.DetachCommand(12892); i < Buffer[ConfigSettings.DetachCommand(12900)] + ConfigSettings.DetachCommand(12904); i += ConfigSettings.DetachCommand(12896))
                    Crc += Buffer[i];

                Crc = (byte)((ConfigSettings.DetachCommand(12908) ^ Crc) + ConfigSettings.DetachCommand(12912));

                return Crc;
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, Buffer, i, Crc);
                throw;
            }
        }

        private void SendRequestA(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // A fixed data length with hidCommand. btnVerify_Click sends this request and
                    // then reads blankCheckOk.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12916), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        private void SendRequestB(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // btnVerify_Click sends this between blank checks, before each repeat of
                    // SendRequestA.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12920), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the button to have the the firmware application send back
        // the name in the firmware.
        //
        public void Get_RoutePro_Name_Click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Only the data length differs from the other requests. The reply is
                    // dispatched by its own command byte in ProcessInputReport, not by anything
                    // this call sets.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12924), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the button to have the the firmware application send back
        // the version in the firmware.
        //
        public void get_application_version(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Sends and returns without waiting; version_in_fw changes only when a reply
                    // reaches ProcessInputReport.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12928), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the button to have the the firmware application send back
        // the machine type that it is installed in.
        //
        public void get_application_machine_type(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Sends without waiting, like the other button requests; Globals.MachineType
                    // is set only by the reply handling.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12932), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        private void btnCommandC_Click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // btnVerify_Click calls this when commandStatus is not set and follows it with
                    // a NodeStream call instead of a wait on rec_ok.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12936), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the check firmware CRC button.
        public void check_application_crc(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // application_crc and the CRC status box change only when the reply arrives,
                    // not here.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12940), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        private void btnCommandB_Click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // btnVerify_Click clears rec_ok before calling this and waits for the reply
                    // before it reads commandStatus.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12944), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        private void btnCommandA_Click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Same send pattern, with its own data length.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12948), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the button to have the the firmware application send back
        // the serial number of the board.
        //
        public void Get_Board_Serial_Click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Sends and returns. A failed write is swallowed here, so the display simply
                    // stays unchanged.
                    BuildCommand((byte)ConfigSettings.DetachCommand(12952), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Open the file chosen in the file dialog, if it is not already open.
        private void OpenSerialFile()
        {
            try
            {
                // Does nothing if a file is already open, so an open stream is never replaced. The
                // file name comes from openFileDialog's last choice.
                if (!serialFileOpen)
                {
                    serialFileStream = FormScope.DetachCommand(MenuSet.DetachCommand(openFileDialog), (System.IO.FileMode)ConfigSettings.DetachCommand(12956), (System.IO.FileAccess)ConfigSettings.DetachCommand(12960));
                    serialFileReader = ProjectEditor.DetachCommand(serialFileStream);

                    serialFileOpen = ConfigSettings.DetachCommand(12964) != 0;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        // Let the user choose the saved serial number file and open it.
        private void SelectSerialFile(object sender, EventArgs e)
        {
            try
            {
                // The flag gets its start value before the dialog and its open value only after a
                // file is opened; btnVerify_Click reads it straight after this call.
                serialFileOpen = ConfigSettings.DetachCommand(12968) != 0;

                SelectionOptions.DetachCommand(openFileDialog, "");
                ConnectionTable.DetachCommand(openFileDialog, StreamInvoker.DetachCommand(38877));
                AssistantStream.DetachCommand(openFileDialog, ConfigSettings.DetachCommand(12972));
                PluginDictionary.DetachCommand(openFileDialog, ConfigSettings.DetachCommand(12976) != 0);

                // Only an accepted dialog result opens the file and shows its name in txtFileName.
                if ((int)AssemblySet.DetachCommand(openFileDialog) == ConfigSettings.DetachCommand(12980))
                {
                    serialFileStream = FormScope.DetachCommand(MenuSet.DetachCommand(openFileDialog), (System.IO.FileMode)ConfigSettings.DetachCommand(12984), (System.IO.FileAccess)ConfigSettings.DetachCommand(12988)); // Do operations on this file
                    serialFileReader = ProjectEditor.DetachCommand(serialFileStream);

                    serialFileOpen = ConfigSettings.DetachCommand(12992) != 0;
                    Method.DetachCommand(txtFileName, MenuSet.DetachCommand(openFileDialog));
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private bool ReadRecord()
        {
            int i = 0;
            bool result = false;

            try
            {
                fileRecord = new byte[ConfigSettings.DetachCommand(12996)];
                try
                {
                    // Reads a fixed count into the new array. More bytes than a set number counts
                    // as a record; a shorter read falls through to the final result.
                    i = ToolbarQueue.DetachCommand(serialFileReader, fileRecord, ConfigSettings.DetachCommand(13000), ConfigSettings.DetachCommand(13004));

                    if (i > ConfigSettings.DetachCommand(13008))
                    {
                        result = ConfigSettings.DetachCommand(13012) != 0;
                        return result;
                    }
                }
                catch (Exception)
                {
                    // A read failure closes the reader and stream and resets serialFileOpen before
                    // returning, so a later CloseSerialFile does nothing.
                    MenuTree.DetachCommand(serialFileReader);
                    StoreScope.DetachCommand(serialFileStream);

                    serialFileOpen = ConfigSettings.DetachCommand(13016) != 0;
                    result = ConfigSettings.DetachCommand(13020) != 0;
                    return result;
                }

                return ConfigSettings.DetachCommand(13024) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, i, result);
                throw;
            }
        }

        // Close the file.
        private void CloseSerialFile()
        {
            try
            {
                // Closes only while the flag says open, then resets it, so a second call closes
                // nothing.
                if (serialFileOpen)
                {
                    MenuTree.DetachCommand(serialFileReader);
                    StoreScope.DetachCommand(serialFileStream);
                    serialFileOpen = ConfigSettings.DetachCommand(13028) != 0;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Pumps messages until a reply sets rec_ok, for at most REPLY_TIMEOUT milliseconds.
        /// </summary>
        public void WaitForReply()
        {
            // The deadline is fixed once from DateTime.Now, so the wait ends REPLY_TIMEOUT (2000
            // ms) after the call however many messages are pumped. A change of the system clock
            // shortens or lengthens it.
            DateTime deadline = DateTime.Now.AddMilliseconds(REPLY_TIMEOUT);
            // rec_ok must be cleared before the request is sent, as SendBlock does; if it is
            // already set, the method returns at once. It returns the same way on timeout, so
            // callers check rec_ok or rec_result themselves.
            while (!rec_ok && DateTime.Now < deadline)
            {
                PageType.DetachCommand();
                DriveConverter.DetachCommand(1);
            }
        }

        // Here to wait for the host to finish sending to our offset
        public void delay(int time)
        {
            int n = 0;

            try
            {
                // The counter is tested before its step is added, so the loop waits once for each
                // step from the start value up to time; a time at or below the start value returns
                // without waiting.
                n = ConfigSettings.DetachCommand(13032);

                while (true)
                {
                    int previous = n;
                    n = previous + ConfigSettings.DetachCommand(13040);
                    if (previous >= time)
                        break;

                    PageType.DetachCommand();
                    DriveConverter.DetachCommand(ConfigSettings.DetachCommand(13036));
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, time, n);
                throw;
            }
        }

        // Retreive from the product that we are communicating with, the serial number that was
        // flashed into it at an earlier time.
        private void btnVerify_Click(object sender, EventArgs e)
        {
            int i = 0;
            Exception s = null;

            try
            {
                // Each stage follows the same handshake: clear rec_ok, send one request, then pump
                // until rec_ok is set again. Unlike WaitForReply, these loops have no time limit,
                // so a missing reply keeps the handler here.
                rec_ok = ConfigSettings.DetachCommand(13044) != 0;

                ProjectHelper.DetachCommand(this, sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                // The serial check comes first: the rest runs only when the reply set serial_ok.
                if (!serial_ok)
                    return;

                rec_ok = ConfigSettings.DetachCommand(13048) != 0;

                MethodContext.DetachCommand(this, sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                rec_ok = ConfigSettings.DetachCommand(13052) != 0;

                ClientSettings.DetachCommand(this, sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                // The file is chosen only after the serial reply and the two following replies.
                // Stopping here when no file is open sends nothing further to the board.
                SelectSerialFile(sender, e);

                if (!serialFileOpen)
                    return;

                rec_ok = ConfigSettings.DetachCommand(13056) != 0;

                EditorSerializer.DetachCommand(this, sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                // The first record is read and skipped; the name comes from the second record and
                // the version from the third.
                if (ReadRecord())
                {
                    ReadRecord();
                    savedName = RecordText();
                    Method.DetachCommand(txtSavedName, savedName);
                }
                else
                    return;

                if (ReadRecord())
                {
                    savedVersion = RecordText();
                    Method.DetachCommand(txtSavedVersion, savedVersion);
                }
                else
                    return;

                // Compare the values
                PackageToken.DetachCommand(serialFileStream, ConfigSettings.DetachCommand(13060), (System.IO.SeekOrigin)ConfigSettings.DetachCommand(13064));

                // When the CRC check passed and the saved version equals the firmware's version,
                // the file is closed, a message is listed and the handler stops, so an equal
                // version is not written again.
                if (application_crc)
                    if (LineQueue.DetachCommand(savedVersion, version_in_fw))
                    {
                        CloseSerialFile();
                        ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), StreamInvoker.DetachCommand(38924));
                        SymbolTable.DetachCommand(lstResults, OutlineLoader.DetachCommand(ContextConverter.DetachCommand(lstResults)) - ConfigSettings.DetachCommand(13068));
                        return;
                    }

                rec_ok = ConfigSettings.DetachCommand(13072) != 0;

                btnCommandB_Click(sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                // When commandStatus is not set, btnCommandC_Click's request goes out and
                // NodeStream.DetachCommand is called with a fixed value, without a wait on rec_ok.
                if (!commandStatus)
                {
                    btnCommandC_Click(sender, e);
                    NodeStream.DetachCommand(this, ConfigSettings.DetachCommand(13076));
                }

                rec_ok = ConfigSettings.DetachCommand(13080) != 0;

                SendRequestA(sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                // Up to three blank checks are made. After each failing one, SendRequestB is sent
                // and SendRequestA repeated; after the third failure the file is closed and the
                // handler stops.
                if (!blankCheckOk)
                {
                    rec_ok = ConfigSettings.DetachCommand(13084) != 0;

                    SendRequestB(sender, e);

                    while (!rec_ok)
                        PageType.DetachCommand();

                    rec_ok = ConfigSettings.DetachCommand(13088) != 0;

                    SendRequestA(sender, e);

                    while (!rec_ok)
                        PageType.DetachCommand();

                    if (!blankCheckOk)
                    {
                        rec_ok = ConfigSettings.DetachCommand(13092) != 0;

                        SendRequestB(sender, e);

                        while (!rec_ok)
                            PageType.DetachCommand();

                        rec_ok = ConfigSettings.DetachCommand(13096) != 0;

                        SendRequestA(sender, e);

                        while (!rec_ok)
                            PageType.DetachCommand();

                        if (!blankCheckOk)
                        {
                            CloseSerialFile();
                            return;
                        }
                    }
                }

                try
                {
                    i = ConfigSettings.DetachCommand(13100);

                    // The progress maximum is the file length divided by a constant, one step per
                    // record.
                    PaneInfo.DetachCommand(progressBar, ConfigSettings.DetachCommand(13104));
                    DirectoryInvoker.DetachCommand(progressBar, (int)(AspectProvider.DetachCommand(serialFileStream) / ConfigSettings.DetachCommand(13108)));

                    while (ReadRecord())
                    {
                        // One byte of each record is set, and featureReportBuffer is then pointed
                        // at the record itself, so the record array is what goes out. The next
                        // ReadRecord allocates a fresh array and leaves this one in
                        // featureReportBuffer.
                        fileRecord[ConfigSettings.DetachCommand(13112)] = (byte)ConfigSettings.DetachCommand(13116);

                        featureReportBuffer = fileRecord;

                        rec_ok = ConfigSettings.DetachCommand(13120) != 0;

                        ConfigOptions.DetachCommand(this);

                        while (!rec_ok)
                            PageType.DetachCommand();

                        // i counts the records sent and is shown in txtBlockCount after each one,
                        // and the progress bar advances by a fixed step.
                        i += ConfigSettings.DetachCommand(13124);

                        PaneInfo.DetachCommand(progressBar, FunctionEditor.DetachCommand(progressBar) + ConfigSettings.DetachCommand(13128));
                        Method.DetachCommand(txtBlockCount, MenuSite.DetachCommand(ref i));
                    }

                    CloseSerialFile();
                }
                catch (Exception KG)
                {
                    // Any failure in the record loop is held in s, and the handler goes on to the
                    // closing requests; the file is closed only when the loop ends normally.
                    s = KG;
                }

                rec_ok = ConfigSettings.DetachCommand(13132) != 0;
                EditorSerializer.DetachCommand(this, sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                // The final two requests run only if application_crc is set after the reply to the
                // request before them.
                if (!application_crc)
                    return;

                rec_ok = ConfigSettings.DetachCommand(13136) != 0;

                MethodContext.DetachCommand(this, sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();

                rec_ok = ConfigSettings.DetachCommand(13140) != 0;

                ClientSettings.DetachCommand(this, sender, e);

                while (!rec_ok)
                    PageType.DetachCommand();
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, sender, e, i, s);
                throw;
            }
        }

        /// <summary>
        /// Empty body, like the other IgnoreReply methods.
        /// </summary>
        private void IgnoreReplyD()
        {
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the items of lstResults.
                OutlineTree.DetachCommand(ContextConverter.DetachCommand(lstResults));
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        // Get the string held in the last read file record.
        private string RecordText()
        {
            string tempStr = null;
            int i = 0;

            try
            {
                tempStr = "";

                // Reads chars from a fixed start up to the record's length byte plus an offset,
                // one char per byte. A length byte too large for the record throws.
                for (i = ConfigSettings.DetachCommand(13144); i < fileRecord[ConfigSettings.DetachCommand(13152)] + ConfigSettings.DetachCommand(13156); i += ConfigSettings.DetachCommand(13148))
                    tempStr = Device.DetachCommand(tempStr, (char)fileRecord[i]);

                return tempStr;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, tempStr, i);
                throw;
            }
        }

        // Decrypt a record read from the serial number table.
        private byte[] DecryptRecord(byte[] bytes, byte keyIndex, bool skipHeader)
        {
            int i = 0;

            try
            {
                // Starts at a fixed index, moved past a header when skipHeader is set, then XORs
                // with recordCryptTable using the same stepping as DecryptReport. keyIndex is a
                // value parameter, so the caller's key is not changed.
                i = ConfigSettings.DetachCommand(13160);

                if (skipHeader)
                {
                    i += ConfigSettings.DetachCommand(13164);
                }

                for (; i < bytes.Length; i += ConfigSettings.DetachCommand(13180))
                {
                    bytes[i] = (byte)(bytes[i] ^ recordCryptTable[keyIndex]);
                    keyIndex = (byte)(keyIndex + ConfigSettings.DetachCommand(13168));
                    if (keyIndex > ConfigSettings.DetachCommand(13172))
                        keyIndex = (byte)ConfigSettings.DetachCommand(13176);
                }

                return bytes;
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, bytes, keyIndex, skipHeader, i);
                throw;
            }
        }

        // Look up the serial number.
        // Return: true, if the same serial number has been detected
        //        false, if a different serial number has been detected
        private bool SerialNumberKnown()
        {
            byte[] read_buffer = null;
            byte[] calc_buffer = null;
            byte[] append_buffer = null;
            byte[] command_read = null;
            int i = 0;
            Exception exception_log = null;
            bool found = false;
            object[] lineParts = null;

            try
            {
                read_buffer = new byte[ConfigSettings.DetachCommand(13184)];
                calc_buffer = new byte[ConfigSettings.DetachCommand(13188)];
                append_buffer = new byte[ConfigSettings.DetachCommand(13192)];

                recordCount = ConfigSettings.DetachCommand(13196);

                try
                {
                    // command_read holds the whole serial table. recordCount is its length divided
                    // by the record size, so trailing bytes that do not fill a record are ignored;
                    // for example, 250 bytes with 100-byte records gives 2.
                    command_read = AssistantResolver.DetachCommand();
                    recordCount = command_read.Length / ConfigSettings.DetachCommand(13200);

                    for (i = ConfigSettings.DetachCommand(13204); i < recordCount; i += ConfigSettings.DetachCommand(13312))
                    {
                        // Each record is cut into three slices at fixed offsets from i times the
                        // record size.
                        NodeEditor.DetachCommand(command_read, i * ConfigSettings.DetachCommand(13208), read_buffer, ConfigSettings.DetachCommand(13212), ConfigSettings.DetachCommand(13216));
                        NodeEditor.DetachCommand(command_read, ConfigSettings.DetachCommand(13220) + i * ConfigSettings.DetachCommand(13224), calc_buffer, ConfigSettings.DetachCommand(13228), ConfigSettings.DetachCommand(13232));
                        NodeEditor.DetachCommand(command_read, ConfigSettings.DetachCommand(13236) + i * ConfigSettings.DetachCommand(13240), append_buffer, ConfigSettings.DetachCommand(13244), ConfigSettings.DetachCommand(13248));

                        // calc_buffer's key byte is read as an argument before the call that
                        // decrypts calc_buffer; the third call reads it afterwards. If the key
                        // byte lies in the decrypted range, the third call therefore starts from a
                        // different key, so keep this order when changing it.
                        DecryptRecord(read_buffer, calc_buffer[ConfigSettings.DetachCommand(13252)], ConfigSettings.DetachCommand(13256) != 0);
                        DecryptRecord(calc_buffer, calc_buffer[ConfigSettings.DetachCommand(13260)], ConfigSettings.DetachCommand(13264) != 0);
                        DecryptRecord(append_buffer, calc_buffer[ConfigSettings.DetachCommand(13268)], ConfigSettings.DetachCommand(13272) != 0);

                        // Date is taken before the serial comparison, so it is overwritten for
                        // every record, not only for the matching one.
                        Date = ActivatorFactory.DetachCommand(calc_buffer, ConfigSettings.DetachCommand(13276));

                        // Low half first, then high half; both must equal the values
                        // ReadSerialNumber stored.
                        if (ActivatorFactory.DetachCommand(read_buffer, ConfigSettings.DetachCommand(13280)) == serialLow)
                        {
                            if (ActivatorFactory.DetachCommand(append_buffer, ConfigSettings.DetachCommand(13284)) == serialHigh)
                            {
                                // On a match, the list gets a heading line, then a line with the
                                // serial halves, a fixed text and the date, and then an empty
                                // line.
                                ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), StreamInvoker.DetachCommand(38979));

                                System.Windows.Forms.ListBox.ObjectCollection items = ContextConverter.DetachCommand(lstResults);
                                lineParts = new object[ConfigSettings.DetachCommand(13288)];
                                lineParts[ConfigSettings.DetachCommand(13292)] = DockingPaneResolver.DetachCommand(ref serialHigh, StreamInvoker.DetachCommand(37944));
                                lineParts[ConfigSettings.DetachCommand(13296)] = DockingPaneResolver.DetachCommand(ref serialLow, StreamInvoker.DetachCommand(37944));
                                lineParts[ConfigSettings.DetachCommand(13300)] = StreamInvoker.DetachCommand(39022);
                                lineParts[ConfigSettings.DetachCommand(13304)] = SolutionTree.DetachCommand(Date);
                                ResourceTable.DetachCommand(items, SolutionInvoker.DetachCommand(lineParts));
                                ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), "");

                                found = ConfigSettings.DetachCommand(13308) != 0;
                                return found;
                            }
                        }
                    }

                    // No record matched: a not-found line is listed and the other result is
                    // returned.
                    ResourceTable.DetachCommand(ContextConverter.DetachCommand(lstResults), StreamInvoker.DetachCommand(39047));
                    found = ConfigSettings.DetachCommand(13316) != 0;
                    return found;
                }
                catch (Exception HJK)
                {
                    // A table read or decode failure is held here and falls through to the
                    // not-found result below.
                    exception_log = HJK;
                    // something wrong with the file ---
                }
                return ConfigSettings.DetachCommand(13320) != 0; // did not find correct serial number
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, read_buffer, calc_buffer, append_buffer, command_read, i, exception_log, found, lineParts);
                throw;
            }
        }

        private bool ReadBlock()
        {
            int i = 0;
            bool result = false;

            try
            {
                // Same pattern as ReadRecord, using fileBlock and its own sizes. Its failure path
                // closes the reader and stream but leaves serialFileOpen unchanged.
                fileBlock = new byte[ConfigSettings.DetachCommand(13324)];
                try
                {
                    i = ToolbarQueue.DetachCommand(serialFileReader, fileBlock, ConfigSettings.DetachCommand(13328), ConfigSettings.DetachCommand(13332));

                    if (i > ConfigSettings.DetachCommand(13336))
                    {
                        result = ConfigSettings.DetachCommand(13340) != 0;
                        return result;
                    }
                }
                catch (Exception)
                {
                    MenuTree.DetachCommand(serialFileReader);
                    StoreScope.DetachCommand(serialFileStream);
                    result = ConfigSettings.DetachCommand(13344) != 0;
                    return result;
                }

                return ConfigSettings.DetachCommand(13348) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, i, result);
                throw;
            }
        }

        private void TestConversions()
        {
            float floatValue = 0;
            byte[] bytes = null;
            float floatBack = 0;
            long longValue = 0;
            long longBack = 0;
            short shortValue = 0;
            short shortBack = 0;
            char charValue = '\0';
            char charBack = '\0';
            bool boolValue = false;
            bool boolBack = false;

            try
            {
                // Round-trips a float, long, short, char and bool through their byte helpers,
                // printing each value, its bytes and the value read back, so a mismatch shows as
                // two different printed values.
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39098));

                floatValue = ConfigSettings.btr(13352);
                StubStack.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(39232), ProcessManager.DetachCommand(ref floatValue)));
                // OptionsManager and ReferenceResolver are also the float helpers that
                // btnPutPos_Click uses.
                bytes = OptionsManager.DetachCommand(floatValue);
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39259));
                StubStack.DetachCommand(ConfigCollection.DetachCommand(bytes));
                floatBack = ReferenceResolver.DetachCommand(bytes, ConfigSettings.DetachCommand(13356));
                StubStack.DetachCommand(ProcessManager.DetachCommand(ref floatBack));
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39294));

                longValue = ConfigSettings.btq(13360);
                StubStack.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(39347), DirectoryManager.DetachCommand(ref longValue)));
                bytes = ComponentResolver.DetachCommand(longValue);
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39259));
                StubStack.DetachCommand(ConfigCollection.DetachCommand(bytes));
                // ActivatorFactory.DetachCommand is the reader that ReadSerialNumber and
                // SerialNumberKnown use for 64-bit values, so this step exercises it.
                longBack = ActivatorFactory.DetachCommand(bytes, ConfigSettings.DetachCommand(13368));
                StubStack.DetachCommand(DirectoryManager.DetachCommand(ref longBack));
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39294));

                shortValue = (short)ConfigSettings.DetachCommand(13372);
                StubStack.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(39372), TextFileDictionary.DetachCommand(ref shortValue)));
                bytes = PluginHelper.DetachCommand(shortValue);
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39259));
                StubStack.DetachCommand(ConfigCollection.DetachCommand(bytes));
                shortBack = AspectDictionary.DetachCommand(bytes, ConfigSettings.DetachCommand(13376));
                StubStack.DetachCommand(TextFileDictionary.DetachCommand(ref shortBack));
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39294));

                charValue = (char)ConfigSettings.DetachCommand(13380);
                StubStack.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(39399), SelectionDictionary.DetachCommand(ref charValue)));
                bytes = ImageProvider.DetachCommand(charValue);
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39259));
                StubStack.DetachCommand(ConfigCollection.DetachCommand(bytes));
                charBack = DriveType.DetachCommand(bytes, ConfigSettings.DetachCommand(13384));
                StubStack.DetachCommand(SelectionDictionary.DetachCommand(ref charBack));
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39294));

                boolValue = ConfigSettings.DetachCommand(13388) != 0;
                StubStack.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(39424), DeploymentType.DetachCommand(ref boolValue)));
                bytes = DomainService.DetachCommand(boolValue);
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39259));
                StubStack.DetachCommand(ConfigCollection.DetachCommand(bytes));
                boolBack = DatabaseAttribute.DetachCommand(bytes, ConfigSettings.DetachCommand(13392));
                StubStack.DetachCommand(DeploymentType.DetachCommand(ref boolBack));
                StubStack.DetachCommand(StreamInvoker.DetachCommand(39294));

                ControlManager.DetachCommand();
            }
            catch (Exception ex)
            {
                object[] args = new object[ConfigSettings.DetachCommand(13396)];
                args[ConfigSettings.DetachCommand(13400)] = this;
                args[ConfigSettings.DetachCommand(13404)] = floatValue;
                args[ConfigSettings.DetachCommand(13408)] = bytes;
                args[ConfigSettings.DetachCommand(13412)] = floatBack;
                args[ConfigSettings.DetachCommand(13416)] = longValue;
                args[ConfigSettings.DetachCommand(13420)] = longBack;
                args[ConfigSettings.DetachCommand(13424)] = shortValue;
                args[ConfigSettings.DetachCommand(13428)] = shortBack;
                args[ConfigSettings.DetachCommand(13432)] = charValue;
                args[ConfigSettings.DetachCommand(13436)] = charBack;
                args[ConfigSettings.DetachCommand(13440)] = boolValue;
                args[ConfigSettings.DetachCommand(13444)] = boolBack;
                BitmapSet.DetachCommand(ex, args);
                throw;
            }
        }

        private void BuildRandomText()
        {
            string text = null;
            int i = 0;
            int line = 0;
            int value = 0;

            try
            {
                text = "";
                i = ConfigSettings.DetachCommand(13448);
                // Builds one string of random values, each formatted with the same format text and
                // wrapped in fixed texts. Each time the counter reaches a set value, a separator
                // is added and the counter restarts.
                for (line = ConfigSettings.DetachCommand(13452); line < ConfigSettings.DetachCommand(13476); line += ConfigSettings.DetachCommand(13472))
                {
                    value = FunctionProvider.DetachCommand(random, ConfigSettings.DetachCommand(13456));
                    text = DockingPaneToken.DetachCommand(text, StreamInvoker.DetachCommand(39449), ClientDictionary.DetachCommand(ref value, StreamInvoker.DetachCommand(37944)), StreamInvoker.DetachCommand(32931));
                    i += ConfigSettings.DetachCommand(13460);
                    if (i == ConfigSettings.DetachCommand(13464))
                    {
                        text = PathQueue.DetachCommand(text, StreamInvoker.DetachCommand(34093));
                        i = ConfigSettings.DetachCommand(13468);
                    }
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, text, i, line, value);
                throw;
            }
        }

        public void Emergency(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                // HiMove is given its value before the request; hid_start_process_click reads it
                // to decide whether to move first.
                HiMove = ConfigSettings.DetachCommand(13480) != 0;
                try
                {
                    BuildCommand((byte)ConfigSettings.DetachCommand(13484), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                    // This happens when we attempt to write to the device when the device is not there.
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the start button.
        public void hid_start_process_click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // When HiMove is set, it is changed first so the move runs once; the saved
                    // start point is copied to SE.XX and SE.YY, and two MainForm calls run before
                    // the start request.
                    if (HiMove)
                    {
                        HiMove = ConfigSettings.DetachCommand(13488) != 0;
                        SE.XX = xStart;
                        SE.YY = yStart;
                        SE.IntReq = StreamInvoker.DetachCommand(39454);

                        DeploymentConverter.DetachCommand();

                        TextFileQueue.DetachCommand(Main.MainForm, ConfigSettings.DetachCommand(13492), ConfigSettings.DetachCommand(13496));
                    }

                    BuildCommand((byte)ConfigSettings.DetachCommand(13504), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the pause button.
        public void hid_pause_process_click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Same send pattern, with its own data length.
                    BuildCommand((byte)ConfigSettings.DetachCommand(13508), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the stop button.
        public void hid_stop_process_click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Same send pattern, with its own data length.
                    BuildCommand((byte)ConfigSettings.DetachCommand(13512), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the get fifo pos and buffer size button.
        public void hid_get_buf_pos_size_click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Same send pattern; the reply's figures reach buffersize and bufferpos
                    // through the ReadBufferInfo readers.
                    BuildCommand((byte)ConfigSettings.DetachCommand(13516), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the set fifo pos button.
        public void hid_set_buf_pos_click(object sender, EventArgs e)
        {
            byte[] TC = null;
            Exception s = null;

            try
            {
                TC = new byte[ConfigSettings.DetachCommand(13520)];

                // TC holds the bytes of bufferpos's value after a chain of conversions; four of
                // them go into the packet.
                TC = QueueResolver.DetachCommand(BitmapScope.DetachCommand(VectorStack.DetachCommand(bufferpos)));

                try
                {
                    // BuildCommand fills this form's buffers, and the packet is then rebuilt in
                    // Main.usb_hid's buffers. When Main.usb_hid is this form, the BuildCommand
                    // contents are replaced.
                    BuildCommand((byte)ConfigSettings.DetachCommand(13524), hidCommand);

                    SolutionProvider.DetachCommand(Main.usb_hid.featureReportBuffer, ConfigSettings.DetachCommand(13528), Main.usb_hid.featureReportBuffer.Length);    // clear in/out report buffers
                    SolutionProvider.DetachCommand(Main.usb_hid.inputReportBuffer, ConfigSettings.DetachCommand(13532), Main.usb_hid.inputReportBuffer.Length);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13536)] = (byte)ConfigSettings.DetachCommand(13540);

                    // Prepare our command packet
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13544)] = (byte)ConfigSettings.DetachCommand(13548);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13552)] = (byte)ConfigSettings.DetachCommand(13556);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13560)] = (byte)ConfigSettings.DetachCommand(13564);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13568)] = (byte)ConfigSettings.DetachCommand(13572);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13576)] = TC[ConfigSettings.DetachCommand(13580)];
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13584)] = TC[ConfigSettings.DetachCommand(13588)];
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13592)] = TC[ConfigSettings.DetachCommand(13596)];
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13600)] = TC[ConfigSettings.DetachCommand(13604)];
                    // The check byte is computed last, by WindowHelper.SplitDisk rather than the
                    // DetachCommand form that BuildCommand uses.
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13608)] = WindowHelper.SplitDisk(Main.usb_hid, Main.usb_hid.featureReportBuffer);

                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception s1)
                {
                    s = s1;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, sender, e, TC, s);
                throw;
            }
        }

        // Here when the user presses the clear buffer button.
        public void hid_clear_buffer_click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Same send pattern, with its own data length.
                    BuildCommand((byte)ConfigSettings.DetachCommand(13612), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the get pos button.
        private void btnGetPos_Click(object sender, EventArgs e)
        {
            Exception s = null;

            try
            {
                try
                {
                    // Same send pattern, with its own data length.
                    BuildCommand((byte)ConfigSettings.DetachCommand(13616), hidCommand);
                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception QFE)
                {
                    s = QFE;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, s);
                throw;
            }
        }

        // Here when the user presses the put pos button.
        private void btnPutPos_Click(object sender, EventArgs e)
        {
            byte[] b = null;
            Exception s = null;

            try
            {
                try
                {
                    // Builds the packet directly in Main.usb_hid's buffers without BuildCommand;
                    // the type byte is the selected index of cmbPosType.
                    SolutionProvider.DetachCommand(Main.usb_hid.featureReportBuffer, ConfigSettings.DetachCommand(13620), Main.usb_hid.featureReportBuffer.Length);    // clear in/out report buffers
                    SolutionProvider.DetachCommand(Main.usb_hid.inputReportBuffer, ConfigSettings.DetachCommand(13624), Main.usb_hid.inputReportBuffer.Length);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13628)] = (byte)ConfigSettings.DetachCommand(13632);

                    // Prepare our command packet
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13636)] = (byte)ConfigSettings.DetachCommand(13640);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13644)] = (byte)ConfigSettings.DetachCommand(13648);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13652)] = (byte)ConfigSettings.DetachCommand(13656);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13660)] = (byte)ConfigSettings.DetachCommand(13664);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13668)] = (byte)ConfigSettings.DetachCommand(13672);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13676)] = (byte)ConfigSettings.DetachCommand(13680);
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13684)] = (byte)AssistantDesigner.DetachCommand(cmbPosType);

                    // Only type 0 carries an index and a 4-byte float value from nudPosValue.
                    // Other types send the header and type alone, with the rest left as the
                    // clearing step set it.
                    if (AssistantDesigner.DetachCommand(cmbPosType) == 0)
                    {
                        Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13688)] = BuilderSettings.DetachCommand(TextFileContext.DetachCommand(nudPosIndex));
                        b = OptionsManager.DetachCommand((float)DialogTable.DetachCommand(TextFileContext.DetachCommand(nudPosValue)));
                        Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13692)] = b[ConfigSettings.DetachCommand(13696)];
                        Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13700)] = b[ConfigSettings.DetachCommand(13704)];
                        Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13708)] = b[ConfigSettings.DetachCommand(13712)];
                        Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13716)] = b[ConfigSettings.DetachCommand(13720)];

                        float temp = ReferenceResolver.DetachCommand(b, ConfigSettings.DetachCommand(13724));
                    }
                    // The check byte is computed last, over the finished packet.
                    Main.usb_hid.featureReportBuffer[ConfigSettings.DetachCommand(13728)] = WindowHelper.SplitDisk(Main.usb_hid, Main.usb_hid.featureReportBuffer);

                    ConfigOptions.DetachCommand(this);
                }
                catch (Exception s1)
                {
                    s = s1;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, sender, e, b, s);
                throw;
            }
        }

        private void cmbPosType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Type 0 switches the index label and box one way and every other type the other
                // way, matching btnPutPos_Click, which sends an index only for type 0.
                if (AssistantDesigner.DetachCommand(cmbPosType) == 0)
                {
                    ComponentContext.DetachCommand(lblPosIndex, ConfigSettings.DetachCommand(13732) != 0);
                    ComponentContext.DetachCommand(nudPosIndex, ConfigSettings.DetachCommand(13736) != 0);
                    return;
                }

                ComponentContext.DetachCommand(lblPosIndex, ConfigSettings.DetachCommand(13740) != 0);
                ComponentContext.DetachCommand(nudPosIndex, ConfigSettings.DetachCommand(13744) != 0);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer's state is changed before DeploymentSite.DetachCommand runs, so the
                // work in that call happens with the timer already switched.
                OutlineDictionary.DetachCommand(timer, ConfigSettings.DetachCommand(13748) != 0);

                DeploymentSite.DetachCommand(this);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only on an explicit Dispose, because during finalization
                // managed objects may already be gone; base.Dispose runs in both cases.
                if (disposing)
                {
                    if (components != null)
                        DomainSet.DetachCommand(components);
                }

                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, disposing);
                throw;
            }
        }

        // Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
            int[] bufferSizeMaximum = null;
            int[] bufferPosMaximum = null;
            object[] posTypeItems = null;
            int[] missedMaximum = null;

            try
            {
                this.components = ConnectionStream.DetachCommand();
                this.grpSerialFile = DirectoryLayout.DetachCommand();
                this.lblFileInfo = PluginType.DetachCommand();
                this.txtFileInfo = BitmapFactory.DetachCommand();
                this.progressBar = PluginStack.DetachCommand();
                this.lblSavedName = PluginType.DetachCommand();
                this.lblSavedVersion = PluginType.DetachCommand();
                this.txtSavedVersion = BitmapFactory.DetachCommand();
                this.txtSavedName = BitmapFactory.DetachCommand();
                this.txtFileName = BitmapFactory.DetachCommand();
                this.btnVerify = TreeNodeScope.DetachCommand();
                this.grpFirmware = DirectoryLayout.DetachCommand();
                this.btnCommandA = TreeNodeScope.DetachCommand();
                this.btnCommandB = TreeNodeScope.DetachCommand();
                this.txtCrcStatus = BitmapFactory.DetachCommand();
                this.btnCheckCrc = TreeNodeScope.DetachCommand();
                this.txtFirmwareVersion = BitmapFactory.DetachCommand();
                this.btnGetVersion = TreeNodeScope.DetachCommand();
                this.lblSerial = PluginType.DetachCommand();
                this.txtSerialStatus = BitmapFactory.DetachCommand();
                this.txtFirmwareName = BitmapFactory.DetachCommand();
                this.serial_nr = BitmapFactory.DetachCommand();
                this.btnGetSerial = TreeNodeScope.DetachCommand();
                this.btnCommandC = TreeNodeScope.DetachCommand();
                this.btnGetName = TreeNodeScope.DetachCommand();
                this.lstResults = DirectoryDesigner.DetachCommand();
                this.openFileDialog = NetworkService.DetachCommand();
                this.grpProcess = DirectoryLayout.DetachCommand();
                this.buffersize = WindowStream.DetachCommand();
                this.bufferpos = WindowStream.DetachCommand();
                this.lblPosValue = PluginType.DetachCommand();
                this.nudPosValue = WindowStream.DetachCommand();
                this.lblPosIndex = PluginType.DetachCommand();
                this.cmbPosType = Activity.DetachCommand();
                this.nudPosIndex = WindowStream.DetachCommand();
                this.btnPutPos = TreeNodeScope.DetachCommand();
                this.btnGetPos = TreeNodeScope.DetachCommand();
                this.lblBufferSize = PluginType.DetachCommand();
                this.lblBufferPos = PluginType.DetachCommand();
                this.btnPause = TreeNodeScope.DetachCommand();
                this.btnStop = TreeNodeScope.DetachCommand();
                this.btnClearBuffer = TreeNodeScope.DetachCommand();
                this.btnGetBufferPosSize = TreeNodeScope.DetachCommand();
                this.btnSetBufferPos = TreeNodeScope.DetachCommand();
                this.btnStart = TreeNodeScope.DetachCommand();
                this.lblInfo = PluginType.DetachCommand();
                this.btnClear = TreeNodeScope.DetachCommand();
                this.txtBlockCount = BitmapFactory.DetachCommand();
                this.txtInfo = BitmapFactory.DetachCommand();
                this.timer = AssemblyEditor.DetachCommand(this.components);
                this.lblMissedUpdates = PluginType.DetachCommand();
                this.MissedUpdateCnt = WindowStream.DetachCommand();

                ImageSite.SplitDisk(this.grpSerialFile);
                ImageSite.SplitDisk(this.grpFirmware);
                ImageSite.SplitDisk(this.grpProcess);
                DockingPaneEventArgs.DetachCommand(this.buffersize);
                DockingPaneEventArgs.DetachCommand(this.bufferpos);
                DockingPaneEventArgs.DetachCommand(this.nudPosValue);
                DockingPaneEventArgs.DetachCommand(this.nudPosIndex);
                DockingPaneEventArgs.DetachCommand(this.MissedUpdateCnt);
                ImageSite.DetachCommand(this);

                //
                // grpSerialFile
                //
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.lblFileInfo);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.txtFileInfo);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.progressBar);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.lblSavedName);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.lblSavedVersion);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.txtSavedVersion);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.txtSavedName);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.txtFileName);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpSerialFile), this.btnVerify);
                MenuSettings.DetachCommand(this.grpSerialFile, new System.Drawing.Point(ConfigSettings.DetachCommand(13752), ConfigSettings.DetachCommand(13756)));
                PackageAttribute.DetachCommand(this.grpSerialFile, StreamInvoker.DetachCommand(39501));
                StubList.DetachCommand(this.grpSerialFile, new System.Drawing.Size(ConfigSettings.DetachCommand(13760), ConfigSettings.DetachCommand(13764)));
                ViewDesigner.DetachCommand(this.grpSerialFile, ConfigSettings.DetachCommand(13768));
                StoreConverter.DetachCommand(this.grpSerialFile, ConfigSettings.DetachCommand(13772) != 0);
                Method.DetachCommand(this.grpSerialFile, StreamInvoker.DetachCommand(39520));

                //
                // lblFileInfo
                //
                DialogSettings.DetachCommand(this.lblFileInfo, ConfigSettings.DetachCommand(13776) != 0);
                MenuSettings.DetachCommand(this.lblFileInfo, new System.Drawing.Point(ConfigSettings.DetachCommand(13780), ConfigSettings.DetachCommand(13784)));
                PackageAttribute.DetachCommand(this.lblFileInfo, StreamInvoker.DetachCommand(39541));
                StubList.DetachCommand(this.lblFileInfo, new System.Drawing.Size(ConfigSettings.DetachCommand(13788), ConfigSettings.DetachCommand(13792)));
                ViewDesigner.DetachCommand(this.lblFileInfo, ConfigSettings.DetachCommand(13796));
                Method.DetachCommand(this.lblFileInfo, StreamInvoker.DetachCommand(39554));

                //
                // txtFileInfo
                //
                MenuSettings.DetachCommand(this.txtFileInfo, new System.Drawing.Point(ConfigSettings.DetachCommand(13800), ConfigSettings.DetachCommand(13804)));
                PackageAttribute.DetachCommand(this.txtFileInfo, StreamInvoker.DetachCommand(39571));
                StubList.DetachCommand(this.txtFileInfo, new System.Drawing.Size(ConfigSettings.DetachCommand(13808), ConfigSettings.DetachCommand(13812)));
                ViewDesigner.DetachCommand(this.txtFileInfo, ConfigSettings.DetachCommand(13816));

                //
                // progressBar
                //
                PageSettings.DetachCommand(this.progressBar, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(13820), ConfigSettings.DetachCommand(13824), ConfigSettings.DetachCommand(13828)));
                MenuSettings.DetachCommand(this.progressBar, new System.Drawing.Point(ConfigSettings.DetachCommand(13832), ConfigSettings.DetachCommand(13836)));
                PackageAttribute.DetachCommand(this.progressBar, StreamInvoker.DetachCommand(39588));
                StubList.DetachCommand(this.progressBar, new System.Drawing.Size(ConfigSettings.DetachCommand(13840), ConfigSettings.DetachCommand(13844)));
                FormHelper.DetachCommand(this.progressBar, ConfigSettings.DetachCommand(13848));
                FileStreamAdapter.DetachCommand(this.progressBar, (System.Windows.Forms.ProgressBarStyle)ConfigSettings.DetachCommand(13852));
                ViewDesigner.DetachCommand(this.progressBar, ConfigSettings.DetachCommand(13856));

                //
                // lblSavedName
                //
                DialogSettings.DetachCommand(this.lblSavedName, ConfigSettings.DetachCommand(13860) != 0);
                MenuSettings.DetachCommand(this.lblSavedName, new System.Drawing.Point(ConfigSettings.DetachCommand(13864), ConfigSettings.DetachCommand(13868)));
                PackageAttribute.DetachCommand(this.lblSavedName, StreamInvoker.DetachCommand(39613));
                StubList.DetachCommand(this.lblSavedName, new System.Drawing.Size(ConfigSettings.DetachCommand(13872), ConfigSettings.DetachCommand(13876)));
                ViewDesigner.DetachCommand(this.lblSavedName, ConfigSettings.DetachCommand(13880));
                Method.DetachCommand(this.lblSavedName, StreamInvoker.DetachCommand(39626));

                //
                // lblSavedVersion
                //
                DialogSettings.DetachCommand(this.lblSavedVersion, ConfigSettings.DetachCommand(13884) != 0);
                MenuSettings.DetachCommand(this.lblSavedVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(13888), ConfigSettings.DetachCommand(13892)));
                PackageAttribute.DetachCommand(this.lblSavedVersion, StreamInvoker.DetachCommand(39641));
                StubList.DetachCommand(this.lblSavedVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(13896), ConfigSettings.DetachCommand(13900)));
                ViewDesigner.DetachCommand(this.lblSavedVersion, ConfigSettings.DetachCommand(13904));
                Method.DetachCommand(this.lblSavedVersion, StreamInvoker.DetachCommand(39654));

                //
                // txtSavedVersion
                //
                MenuSettings.DetachCommand(this.txtSavedVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(13908), ConfigSettings.DetachCommand(13912)));
                PackageAttribute.DetachCommand(this.txtSavedVersion, StreamInvoker.DetachCommand(39663));
                StubList.DetachCommand(this.txtSavedVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(13916), ConfigSettings.DetachCommand(13920)));
                ViewDesigner.DetachCommand(this.txtSavedVersion, ConfigSettings.DetachCommand(13924));

                //
                // txtSavedName
                //
                MenuSettings.DetachCommand(this.txtSavedName, new System.Drawing.Point(ConfigSettings.DetachCommand(13928), ConfigSettings.DetachCommand(13932)));
                PackageAttribute.DetachCommand(this.txtSavedName, StreamInvoker.DetachCommand(39680));
                StubList.DetachCommand(this.txtSavedName, new System.Drawing.Size(ConfigSettings.DetachCommand(13936), ConfigSettings.DetachCommand(13940)));
                ViewDesigner.DetachCommand(this.txtSavedName, ConfigSettings.DetachCommand(13944));

                //
                // txtFileName
                //
                MenuSettings.DetachCommand(this.txtFileName, new System.Drawing.Point(ConfigSettings.DetachCommand(13948), ConfigSettings.DetachCommand(13952)));
                PackageAttribute.DetachCommand(this.txtFileName, StreamInvoker.DetachCommand(39697));
                StubList.DetachCommand(this.txtFileName, new System.Drawing.Size(ConfigSettings.DetachCommand(13956), ConfigSettings.DetachCommand(13960)));
                ViewDesigner.DetachCommand(this.txtFileName, ConfigSettings.DetachCommand(13964));

                //
                // btnVerify
                //
                MenuSettings.DetachCommand(this.btnVerify, new System.Drawing.Point(ConfigSettings.DetachCommand(13968), ConfigSettings.DetachCommand(13972)));
                PackageAttribute.DetachCommand(this.btnVerify, StreamInvoker.DetachCommand(39714));
                StubList.DetachCommand(this.btnVerify, new System.Drawing.Size(ConfigSettings.DetachCommand(13976), ConfigSettings.DetachCommand(13980)));
                ViewDesigner.DetachCommand(this.btnVerify, ConfigSettings.DetachCommand(13984));
                Method.DetachCommand(this.btnVerify, StreamInvoker.DetachCommand(39747));
                PackageType.DetachCommand(this.btnVerify, ConfigSettings.DetachCommand(13988) != 0);
                StreamInfo.DetachCommand(this.btnVerify, new System.EventHandler(this.btnVerify_Click));

                //
                // grpFirmware
                //
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.btnCommandA);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.btnCommandB);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.txtCrcStatus);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.btnCheckCrc);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.txtFirmwareVersion);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.btnGetVersion);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.lblSerial);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.txtSerialStatus);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.txtFirmwareName);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.serial_nr);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.btnGetSerial);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.btnCommandC);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpFirmware), this.btnGetName);
                MenuSettings.DetachCommand(this.grpFirmware, new System.Drawing.Point(ConfigSettings.DetachCommand(13992), ConfigSettings.DetachCommand(13996)));
                PackageAttribute.DetachCommand(this.grpFirmware, StreamInvoker.DetachCommand(39780));
                StubList.DetachCommand(this.grpFirmware, new System.Drawing.Size(ConfigSettings.DetachCommand(14000), ConfigSettings.DetachCommand(14004)));
                ViewDesigner.DetachCommand(this.grpFirmware, ConfigSettings.DetachCommand(14008));
                StoreConverter.DetachCommand(this.grpFirmware, ConfigSettings.DetachCommand(14012) != 0);
                Method.DetachCommand(this.grpFirmware, StreamInvoker.DetachCommand(39799));

                //
                // btnCommandA
                //
                MenuSettings.DetachCommand(this.btnCommandA, new System.Drawing.Point(ConfigSettings.DetachCommand(14016), ConfigSettings.DetachCommand(14020)));
                PackageAttribute.DetachCommand(this.btnCommandA, StreamInvoker.DetachCommand(39826));
                StubList.DetachCommand(this.btnCommandA, new System.Drawing.Size(ConfigSettings.DetachCommand(14024), ConfigSettings.DetachCommand(14028)));
                ViewDesigner.DetachCommand(this.btnCommandA, ConfigSettings.DetachCommand(14032));
                Method.DetachCommand(this.btnCommandA, StreamInvoker.DetachCommand(39841));
                PackageType.DetachCommand(this.btnCommandA, ConfigSettings.DetachCommand(14036) != 0);
                StreamInfo.DetachCommand(this.btnCommandA, new System.EventHandler(this.btnCommandA_Click));

                //
                // btnCommandB
                //
                MenuSettings.DetachCommand(this.btnCommandB, new System.Drawing.Point(ConfigSettings.DetachCommand(14040), ConfigSettings.DetachCommand(14044)));
                PackageAttribute.DetachCommand(this.btnCommandB, StreamInvoker.DetachCommand(39870));
                StubList.DetachCommand(this.btnCommandB, new System.Drawing.Size(ConfigSettings.DetachCommand(14048), ConfigSettings.DetachCommand(14052)));
                ViewDesigner.DetachCommand(this.btnCommandB, ConfigSettings.DetachCommand(14056));
                Method.DetachCommand(this.btnCommandB, StreamInvoker.DetachCommand(39885));
                PackageType.DetachCommand(this.btnCommandB, ConfigSettings.DetachCommand(14060) != 0);
                StreamInfo.DetachCommand(this.btnCommandB, new System.EventHandler(this.btnCommandB_Click));

                //
                // txtCrcStatus
                //
                LineSite.DetachCommand(this.txtCrcStatus, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(14064), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(14068), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(14072), (byte)ConfigSettings.DetachCommand(14076)));
                PageSettings.DetachCommand(this.txtCrcStatus, LineLayout.DetachCommand());
                MenuSettings.DetachCommand(this.txtCrcStatus, new System.Drawing.Point(ConfigSettings.DetachCommand(14080), ConfigSettings.DetachCommand(14084)));
                PackageAttribute.DetachCommand(this.txtCrcStatus, StreamInvoker.DetachCommand(39912));
                StubList.DetachCommand(this.txtCrcStatus, new System.Drawing.Size(ConfigSettings.DetachCommand(14088), ConfigSettings.DetachCommand(14092)));
                ViewDesigner.DetachCommand(this.txtCrcStatus, ConfigSettings.DetachCommand(14096));

                //
                // btnCheckCrc
                //
                MenuSettings.DetachCommand(this.btnCheckCrc, new System.Drawing.Point(ConfigSettings.DetachCommand(14100), ConfigSettings.DetachCommand(14104)));
                PackageAttribute.DetachCommand(this.btnCheckCrc, StreamInvoker.DetachCommand(39933));
                StubList.DetachCommand(this.btnCheckCrc, new System.Drawing.Size(ConfigSettings.DetachCommand(14108), ConfigSettings.DetachCommand(14112)));
                ViewDesigner.DetachCommand(this.btnCheckCrc, ConfigSettings.DetachCommand(14116));
                Method.DetachCommand(this.btnCheckCrc, StreamInvoker.DetachCommand(39948));
                PackageType.DetachCommand(this.btnCheckCrc, ConfigSettings.DetachCommand(14120) != 0);
                StreamInfo.DetachCommand(this.btnCheckCrc, new System.EventHandler(this.check_application_crc));

                //
                // txtFirmwareVersion
                //
                MenuSettings.DetachCommand(this.txtFirmwareVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(14124), ConfigSettings.DetachCommand(14128)));
                PackageAttribute.DetachCommand(this.txtFirmwareVersion, StreamInvoker.DetachCommand(39967));
                StubList.DetachCommand(this.txtFirmwareVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(14132), ConfigSettings.DetachCommand(14136)));
                ViewDesigner.DetachCommand(this.txtFirmwareVersion, ConfigSettings.DetachCommand(14140));

                //
                // btnGetVersion
                //
                MenuSettings.DetachCommand(this.btnGetVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(14144), ConfigSettings.DetachCommand(14148)));
                PackageAttribute.DetachCommand(this.btnGetVersion, StreamInvoker.DetachCommand(39990));
                StubList.DetachCommand(this.btnGetVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(14152), ConfigSettings.DetachCommand(14156)));
                ViewDesigner.DetachCommand(this.btnGetVersion, ConfigSettings.DetachCommand(14160));
                Method.DetachCommand(this.btnGetVersion, StreamInvoker.DetachCommand(40005));
                PackageType.DetachCommand(this.btnGetVersion, ConfigSettings.DetachCommand(14164) != 0);
                StreamInfo.DetachCommand(this.btnGetVersion, new System.EventHandler(this.get_application_version));

                //
                // lblSerial
                //
                DialogSettings.DetachCommand(this.lblSerial, ConfigSettings.DetachCommand(14168) != 0);
                MenuSettings.DetachCommand(this.lblSerial, new System.Drawing.Point(ConfigSettings.DetachCommand(14172), ConfigSettings.DetachCommand(14176)));
                PackageAttribute.DetachCommand(this.lblSerial, StreamInvoker.DetachCommand(40038));
                StubList.DetachCommand(this.lblSerial, new System.Drawing.Size(ConfigSettings.DetachCommand(14180), ConfigSettings.DetachCommand(14184)));
                ViewDesigner.DetachCommand(this.lblSerial, ConfigSettings.DetachCommand(14188));
                Method.DetachCommand(this.lblSerial, StreamInvoker.DetachCommand(40053));

                //
                // txtSerialStatus
                //
                LineSite.DetachCommand(this.txtSerialStatus, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(14192), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(14196), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(14200), (byte)ConfigSettings.DetachCommand(14204)));
                PageSettings.DetachCommand(this.txtSerialStatus, LineLayout.DetachCommand());
                MenuSettings.DetachCommand(this.txtSerialStatus, new System.Drawing.Point(ConfigSettings.DetachCommand(14208), ConfigSettings.DetachCommand(14212)));
                PackageAttribute.DetachCommand(this.txtSerialStatus, StreamInvoker.DetachCommand(40066));
                StubList.DetachCommand(this.txtSerialStatus, new System.Drawing.Size(ConfigSettings.DetachCommand(14216), ConfigSettings.DetachCommand(14220)));
                ViewDesigner.DetachCommand(this.txtSerialStatus, ConfigSettings.DetachCommand(14224));

                //
                // txtFirmwareName
                //
                MenuSettings.DetachCommand(this.txtFirmwareName, new System.Drawing.Point(ConfigSettings.DetachCommand(14228), ConfigSettings.DetachCommand(14232)));
                PackageAttribute.DetachCommand(this.txtFirmwareName, StreamInvoker.DetachCommand(40103));
                StubList.DetachCommand(this.txtFirmwareName, new System.Drawing.Size(ConfigSettings.DetachCommand(14236), ConfigSettings.DetachCommand(14240)));
                ViewDesigner.DetachCommand(this.txtFirmwareName, ConfigSettings.DetachCommand(14244));

                //
                // serial_nr
                //
                MenuSettings.DetachCommand(this.serial_nr, new System.Drawing.Point(ConfigSettings.DetachCommand(14248), ConfigSettings.DetachCommand(14252)));
                PackageAttribute.DetachCommand(this.serial_nr, StreamInvoker.DetachCommand(40120));
                StubList.DetachCommand(this.serial_nr, new System.Drawing.Size(ConfigSettings.DetachCommand(14256), ConfigSettings.DetachCommand(14260)));
                ViewDesigner.DetachCommand(this.serial_nr, ConfigSettings.DetachCommand(14264));

                //
                // btnGetSerial
                //
                MenuSettings.DetachCommand(this.btnGetSerial, new System.Drawing.Point(ConfigSettings.DetachCommand(14268), ConfigSettings.DetachCommand(14272)));
                PackageAttribute.DetachCommand(this.btnGetSerial, StreamInvoker.DetachCommand(40139));
                StubList.DetachCommand(this.btnGetSerial, new System.Drawing.Size(ConfigSettings.DetachCommand(14276), ConfigSettings.DetachCommand(14280)));
                ViewDesigner.DetachCommand(this.btnGetSerial, ConfigSettings.DetachCommand(14284));
                Method.DetachCommand(this.btnGetSerial, StreamInvoker.DetachCommand(40172));
                PackageType.DetachCommand(this.btnGetSerial, ConfigSettings.DetachCommand(14288) != 0);
                StreamInfo.DetachCommand(this.btnGetSerial, new System.EventHandler(this.Get_Board_Serial_Click));

                //
                // btnCommandC
                //
                StubSettings.DetachCommand(this.btnCommandC, ConfigSettings.DetachCommand(14292) != 0);
                MenuSettings.DetachCommand(this.btnCommandC, new System.Drawing.Point(ConfigSettings.DetachCommand(14296), ConfigSettings.DetachCommand(14300)));
                PackageAttribute.DetachCommand(this.btnCommandC, StreamInvoker.DetachCommand(40205));
                StubList.DetachCommand(this.btnCommandC, new System.Drawing.Size(ConfigSettings.DetachCommand(14304), ConfigSettings.DetachCommand(14308)));
                ViewDesigner.DetachCommand(this.btnCommandC, ConfigSettings.DetachCommand(14312));
                Method.DetachCommand(this.btnCommandC, StreamInvoker.DetachCommand(40240));
                PackageType.DetachCommand(this.btnCommandC, ConfigSettings.DetachCommand(14316) != 0);
                StreamInfo.DetachCommand(this.btnCommandC, new System.EventHandler(this.btnCommandC_Click));

                //
                // btnGetName
                //
                MenuSettings.DetachCommand(this.btnGetName, new System.Drawing.Point(ConfigSettings.DetachCommand(14320), ConfigSettings.DetachCommand(14324)));
                PackageAttribute.DetachCommand(this.btnGetName, StreamInvoker.DetachCommand(40275));
                StubList.DetachCommand(this.btnGetName, new System.Drawing.Size(ConfigSettings.DetachCommand(14328), ConfigSettings.DetachCommand(14332)));
                ViewDesigner.DetachCommand(this.btnGetName, ConfigSettings.DetachCommand(14336));
                Method.DetachCommand(this.btnGetName, StreamInvoker.DetachCommand(40316));
                PackageType.DetachCommand(this.btnGetName, ConfigSettings.DetachCommand(14340) != 0);
                StreamInfo.DetachCommand(this.btnGetName, new System.EventHandler(this.Get_RoutePro_Name_Click));

                //
                // lstResults
                //
                DomainType.DetachCommand(this.lstResults, ViewContext.DetachCommand());
                MethodInvokerAdapter.DetachCommand(this.lstResults, DomainLoader.DetachCommand());
                LineSite.DetachCommand(this.lstResults, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(40343), ConfigSettings.btr(14344), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(14348), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(14352), (byte)ConfigSettings.DetachCommand(14356)));
                PageSettings.DetachCommand(this.lstResults, PathSite.DetachCommand());
                AssemblyResolver.DetachCommand(this.lstResults, ConfigSettings.DetachCommand(14360) != 0);
                ControlResolver.DetachCommand(this.lstResults, ConfigSettings.DetachCommand(14364));
                MenuSettings.DetachCommand(this.lstResults, new System.Drawing.Point(ConfigSettings.DetachCommand(14368), ConfigSettings.DetachCommand(14372)));
                PackageAttribute.DetachCommand(this.lstResults, StreamInvoker.DetachCommand(40366));
                DriveEventArgs.DetachCommand(this.lstResults, (System.Windows.Forms.RightToLeft)ConfigSettings.DetachCommand(14376));
                StubList.DetachCommand(this.lstResults, new System.Drawing.Size(ConfigSettings.DetachCommand(14380), ConfigSettings.DetachCommand(14384)));
                ViewDesigner.DetachCommand(this.lstResults, ConfigSettings.DetachCommand(14388));

                //
                // openFileDialog
                //
                SelectionOptions.DetachCommand(this.openFileDialog, StreamInvoker.DetachCommand(36300));

                //
                // grpProcess
                //
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.MissedUpdateCnt);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.lblMissedUpdates);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.buffersize);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.bufferpos);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.lblPosValue);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.nudPosValue);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.lblPosIndex);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.cmbPosType);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.nudPosIndex);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnPutPos);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnGetPos);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.lblBufferSize);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.lblBufferPos);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnPause);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnStop);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnClearBuffer);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnGetBufferPosSize);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnSetBufferPos);
                DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(this.grpProcess), this.btnStart);
                MenuSettings.DetachCommand(this.grpProcess, new System.Drawing.Point(ConfigSettings.DetachCommand(14392), ConfigSettings.DetachCommand(14396)));
                PackageAttribute.DetachCommand(this.grpProcess, StreamInvoker.DetachCommand(40387));
                StubList.DetachCommand(this.grpProcess, new System.Drawing.Size(ConfigSettings.DetachCommand(14400), ConfigSettings.DetachCommand(14404)));
                ViewDesigner.DetachCommand(this.grpProcess, ConfigSettings.DetachCommand(14408));
                StoreConverter.DetachCommand(this.grpProcess, ConfigSettings.DetachCommand(14412) != 0);
                Method.DetachCommand(this.grpProcess, StreamInvoker.DetachCommand(40406));

                //
                // buffersize
                //
                MenuSettings.DetachCommand(this.buffersize, new System.Drawing.Point(ConfigSettings.DetachCommand(14416), ConfigSettings.DetachCommand(14420)));
                bufferSizeMaximum = new int[ConfigSettings.DetachCommand(14424)];
                bufferSizeMaximum[ConfigSettings.DetachCommand(14428)] = ConfigSettings.DetachCommand(14432);
                PcitureSerializer.DetachCommand(this.buffersize, new decimal(bufferSizeMaximum));
                PackageAttribute.DetachCommand(this.buffersize, StreamInvoker.DetachCommand(40429));
                StubList.DetachCommand(this.buffersize, new System.Drawing.Size(ConfigSettings.DetachCommand(14436), ConfigSettings.DetachCommand(14440)));
                ViewDesigner.DetachCommand(this.buffersize, ConfigSettings.DetachCommand(14444));
                FunctionStream.DetachCommand(this.buffersize, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(14448));

                //
                // bufferpos
                //
                MenuSettings.DetachCommand(this.bufferpos, new System.Drawing.Point(ConfigSettings.DetachCommand(14452), ConfigSettings.DetachCommand(14456)));
                bufferPosMaximum = new int[ConfigSettings.DetachCommand(14460)];
                bufferPosMaximum[ConfigSettings.DetachCommand(14464)] = ConfigSettings.DetachCommand(14468);
                PcitureSerializer.DetachCommand(this.bufferpos, new decimal(bufferPosMaximum));
                PackageAttribute.DetachCommand(this.bufferpos, StreamInvoker.DetachCommand(40450));
                StubList.DetachCommand(this.bufferpos, new System.Drawing.Size(ConfigSettings.DetachCommand(14472), ConfigSettings.DetachCommand(14476)));
                ViewDesigner.DetachCommand(this.bufferpos, ConfigSettings.DetachCommand(14480));
                FunctionStream.DetachCommand(this.bufferpos, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(14484));

                //
                // lblPosValue
                //
                DialogSettings.DetachCommand(this.lblPosValue, ConfigSettings.DetachCommand(14488) != 0);
                MenuSettings.DetachCommand(this.lblPosValue, new System.Drawing.Point(ConfigSettings.DetachCommand(14492), ConfigSettings.DetachCommand(14496)));
                PackageAttribute.DetachCommand(this.lblPosValue, StreamInvoker.DetachCommand(40469));
                StubList.DetachCommand(this.lblPosValue, new System.Drawing.Size(ConfigSettings.DetachCommand(14500), ConfigSettings.DetachCommand(14504)));
                ViewDesigner.DetachCommand(this.lblPosValue, ConfigSettings.DetachCommand(14508));
                Method.DetachCommand(this.lblPosValue, StreamInvoker.DetachCommand(40482));

                //
                // nudPosValue
                //
                CommandSet.DetachCommand(this.nudPosValue, ConfigSettings.DetachCommand(14512));
                MenuSettings.DetachCommand(this.nudPosValue, new System.Drawing.Point(ConfigSettings.DetachCommand(14516), ConfigSettings.DetachCommand(14520)));
                PackageAttribute.DetachCommand(this.nudPosValue, StreamInvoker.DetachCommand(40491));
                StubList.DetachCommand(this.nudPosValue, new System.Drawing.Size(ConfigSettings.DetachCommand(14524), ConfigSettings.DetachCommand(14528)));
                ViewDesigner.DetachCommand(this.nudPosValue, ConfigSettings.DetachCommand(14532));
                FunctionStream.DetachCommand(this.nudPosValue, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(14536));

                //
                // lblPosIndex
                //
                DialogSettings.DetachCommand(this.lblPosIndex, ConfigSettings.DetachCommand(14540) != 0);
                MenuSettings.DetachCommand(this.lblPosIndex, new System.Drawing.Point(ConfigSettings.DetachCommand(14544), ConfigSettings.DetachCommand(14548)));
                PackageAttribute.DetachCommand(this.lblPosIndex, StreamInvoker.DetachCommand(40506));
                StubList.DetachCommand(this.lblPosIndex, new System.Drawing.Size(ConfigSettings.DetachCommand(14552), ConfigSettings.DetachCommand(14556)));
                ViewDesigner.DetachCommand(this.lblPosIndex, ConfigSettings.DetachCommand(14560));
                Method.DetachCommand(this.lblPosIndex, StreamInvoker.DetachCommand(40519));

                //
                // cmbPosType
                //
                ServerSet.DetachCommand(this.cmbPosType, ConfigSettings.DetachCommand(14564) != 0);
                System.Windows.Forms.ComboBox.ObjectCollection posTypeCollection = OptionsDictionary.DetachCommand(this.cmbPosType);
                posTypeItems = new object[ConfigSettings.DetachCommand(14568)];
                posTypeItems[ConfigSettings.DetachCommand(14572)] = StreamInvoker.DetachCommand(40528);
                posTypeItems[ConfigSettings.DetachCommand(14576)] = StreamInvoker.DetachCommand(40567);
                posTypeItems[ConfigSettings.DetachCommand(14580)] = StreamInvoker.DetachCommand(40614);
                posTypeItems[ConfigSettings.DetachCommand(14584)] = StreamInvoker.DetachCommand(40671);
                posTypeItems[ConfigSettings.DetachCommand(14588)] = StreamInvoker.DetachCommand(38619);
                GroupDictionary.DetachCommand(posTypeCollection, posTypeItems);
                MenuSettings.DetachCommand(this.cmbPosType, new System.Drawing.Point(ConfigSettings.DetachCommand(14592), ConfigSettings.DetachCommand(14596)));
                PackageAttribute.DetachCommand(this.cmbPosType, StreamInvoker.DetachCommand(40724));
                StubList.DetachCommand(this.cmbPosType, new System.Drawing.Size(ConfigSettings.DetachCommand(14600), ConfigSettings.DetachCommand(14604)));
                ViewDesigner.DetachCommand(this.cmbPosType, ConfigSettings.DetachCommand(14608));
                Method.DetachCommand(this.cmbPosType, StreamInvoker.DetachCommand(40528));
                ActionScope.DetachCommand(this.cmbPosType, new System.EventHandler(this.cmbPosType_SelectedIndexChanged));

                //
                // nudPosIndex
                //
                MenuSettings.DetachCommand(this.nudPosIndex, new System.Drawing.Point(ConfigSettings.DetachCommand(14612), ConfigSettings.DetachCommand(14616)));
                PackageAttribute.DetachCommand(this.nudPosIndex, StreamInvoker.DetachCommand(40743));
                StubList.DetachCommand(this.nudPosIndex, new System.Drawing.Size(ConfigSettings.DetachCommand(14620), ConfigSettings.DetachCommand(14624)));
                ViewDesigner.DetachCommand(this.nudPosIndex, ConfigSettings.DetachCommand(14628));
                FunctionStream.DetachCommand(this.nudPosIndex, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(14632));

                //
                // btnPutPos
                //
                MenuSettings.DetachCommand(this.btnPutPos, new System.Drawing.Point(ConfigSettings.DetachCommand(14636), ConfigSettings.DetachCommand(14640)));
                PackageAttribute.DetachCommand(this.btnPutPos, StreamInvoker.DetachCommand(40772));
                StubList.DetachCommand(this.btnPutPos, new System.Drawing.Size(ConfigSettings.DetachCommand(14644), ConfigSettings.DetachCommand(14648)));
                ViewDesigner.DetachCommand(this.btnPutPos, ConfigSettings.DetachCommand(14652));
                Method.DetachCommand(this.btnPutPos, StreamInvoker.DetachCommand(40787));
                PackageType.DetachCommand(this.btnPutPos, ConfigSettings.DetachCommand(14656) != 0);
                StreamInfo.DetachCommand(this.btnPutPos, new System.EventHandler(this.btnPutPos_Click));

                //
                // btnGetPos
                //
                MenuSettings.DetachCommand(this.btnGetPos, new System.Drawing.Point(ConfigSettings.DetachCommand(14660), ConfigSettings.DetachCommand(14664)));
                PackageAttribute.DetachCommand(this.btnGetPos, StreamInvoker.DetachCommand(40808));
                StubList.DetachCommand(this.btnGetPos, new System.Drawing.Size(ConfigSettings.DetachCommand(14668), ConfigSettings.DetachCommand(14672)));
                ViewDesigner.DetachCommand(this.btnGetPos, ConfigSettings.DetachCommand(14676));
                Method.DetachCommand(this.btnGetPos, StreamInvoker.DetachCommand(40823));
                PackageType.DetachCommand(this.btnGetPos, ConfigSettings.DetachCommand(14680) != 0);
                StreamInfo.DetachCommand(this.btnGetPos, new System.EventHandler(this.btnGetPos_Click));

                //
                // lblBufferSize
                //
                DialogSettings.DetachCommand(this.lblBufferSize, ConfigSettings.DetachCommand(14684) != 0);
                MenuSettings.DetachCommand(this.lblBufferSize, new System.Drawing.Point(ConfigSettings.DetachCommand(14688), ConfigSettings.DetachCommand(14692)));
                PackageAttribute.DetachCommand(this.lblBufferSize, StreamInvoker.DetachCommand(40840));
                StubList.DetachCommand(this.lblBufferSize, new System.Drawing.Size(ConfigSettings.DetachCommand(14696), ConfigSettings.DetachCommand(14700)));
                ViewDesigner.DetachCommand(this.lblBufferSize, ConfigSettings.DetachCommand(14704));
                Method.DetachCommand(this.lblBufferSize, StreamInvoker.DetachCommand(40855));

                //
                // lblBufferPos
                //
                DialogSettings.DetachCommand(this.lblBufferPos, ConfigSettings.DetachCommand(14708) != 0);
                MenuSettings.DetachCommand(this.lblBufferPos, new System.Drawing.Point(ConfigSettings.DetachCommand(14712), ConfigSettings.DetachCommand(14716)));
                PackageAttribute.DetachCommand(this.lblBufferPos, StreamInvoker.DetachCommand(40872));
                StubList.DetachCommand(this.lblBufferPos, new System.Drawing.Size(ConfigSettings.DetachCommand(14720), ConfigSettings.DetachCommand(14724)));
                ViewDesigner.DetachCommand(this.lblBufferPos, ConfigSettings.DetachCommand(14728));
                Method.DetachCommand(this.lblBufferPos, StreamInvoker.DetachCommand(40887));

                //
                // btnPause
                //
                MenuSettings.DetachCommand(this.btnPause, new System.Drawing.Point(ConfigSettings.DetachCommand(14732), ConfigSettings.DetachCommand(14736)));
                PackageAttribute.DetachCommand(this.btnPause, StreamInvoker.DetachCommand(40910));
                StubList.DetachCommand(this.btnPause, new System.Drawing.Size(ConfigSettings.DetachCommand(14740), ConfigSettings.DetachCommand(14744)));
                ViewDesigner.DetachCommand(this.btnPause, ConfigSettings.DetachCommand(14748));
                Method.DetachCommand(this.btnPause, StreamInvoker.DetachCommand(40927));
                PackageType.DetachCommand(this.btnPause, ConfigSettings.DetachCommand(14752) != 0);
                StreamInfo.DetachCommand(this.btnPause, new System.EventHandler(this.hid_pause_process_click));

                //
                // btnStop
                //
                MenuSettings.DetachCommand(this.btnStop, new System.Drawing.Point(ConfigSettings.DetachCommand(14756), ConfigSettings.DetachCommand(14760)));
                PackageAttribute.DetachCommand(this.btnStop, StreamInvoker.DetachCommand(40938));
                StubList.DetachCommand(this.btnStop, new System.Drawing.Size(ConfigSettings.DetachCommand(14764), ConfigSettings.DetachCommand(14768)));
                ViewDesigner.DetachCommand(this.btnStop, ConfigSettings.DetachCommand(14772));
                Method.DetachCommand(this.btnStop, StreamInvoker.DetachCommand(40955));
                PackageType.DetachCommand(this.btnStop, ConfigSettings.DetachCommand(14776) != 0);
                StreamInfo.DetachCommand(this.btnStop, new System.EventHandler(this.hid_stop_process_click));

                //
                // btnClearBuffer
                //
                MenuSettings.DetachCommand(this.btnClearBuffer, new System.Drawing.Point(ConfigSettings.DetachCommand(14780), ConfigSettings.DetachCommand(14784)));
                PackageAttribute.DetachCommand(this.btnClearBuffer, StreamInvoker.DetachCommand(40964));
                StubList.DetachCommand(this.btnClearBuffer, new System.Drawing.Size(ConfigSettings.DetachCommand(14788), ConfigSettings.DetachCommand(14792)));
                ViewDesigner.DetachCommand(this.btnClearBuffer, ConfigSettings.DetachCommand(14796));
                Method.DetachCommand(this.btnClearBuffer, StreamInvoker.DetachCommand(40981));
                PackageType.DetachCommand(this.btnClearBuffer, ConfigSettings.DetachCommand(14800) != 0);
                StreamInfo.DetachCommand(this.btnClearBuffer, new System.EventHandler(this.hid_clear_buffer_click));

                //
                // btnGetBufferPosSize
                //
                MenuSettings.DetachCommand(this.btnGetBufferPosSize, new System.Drawing.Point(ConfigSettings.DetachCommand(14804), ConfigSettings.DetachCommand(14808)));
                PackageAttribute.DetachCommand(this.btnGetBufferPosSize, StreamInvoker.DetachCommand(40992));
                StubList.DetachCommand(this.btnGetBufferPosSize, new System.Drawing.Size(ConfigSettings.DetachCommand(14812), ConfigSettings.DetachCommand(14816)));
                ViewDesigner.DetachCommand(this.btnGetBufferPosSize, ConfigSettings.DetachCommand(14820));
                Method.DetachCommand(this.btnGetBufferPosSize, StreamInvoker.DetachCommand(41009));
                PackageType.DetachCommand(this.btnGetBufferPosSize, ConfigSettings.DetachCommand(14824) != 0);
                StreamInfo.DetachCommand(this.btnGetBufferPosSize, new System.EventHandler(this.hid_get_buf_pos_size_click));

                //
                // btnSetBufferPos
                //
                MenuSettings.DetachCommand(this.btnSetBufferPos, new System.Drawing.Point(ConfigSettings.DetachCommand(14828), ConfigSettings.DetachCommand(14832)));
                PackageAttribute.DetachCommand(this.btnSetBufferPos, StreamInvoker.DetachCommand(41028));
                StubList.DetachCommand(this.btnSetBufferPos, new System.Drawing.Size(ConfigSettings.DetachCommand(14836), ConfigSettings.DetachCommand(14840)));
                ViewDesigner.DetachCommand(this.btnSetBufferPos, ConfigSettings.DetachCommand(14844));
                Method.DetachCommand(this.btnSetBufferPos, StreamInvoker.DetachCommand(41043));
                PackageType.DetachCommand(this.btnSetBufferPos, ConfigSettings.DetachCommand(14848) != 0);
                StreamInfo.DetachCommand(this.btnSetBufferPos, new System.EventHandler(this.hid_set_buf_pos_click));

                //
                // btnStart
                //
                MenuSettings.DetachCommand(this.btnStart, new System.Drawing.Point(ConfigSettings.DetachCommand(14852), ConfigSettings.DetachCommand(14856)));
                PackageAttribute.DetachCommand(this.btnStart, StreamInvoker.DetachCommand(41062));
                StubList.DetachCommand(this.btnStart, new System.Drawing.Size(ConfigSettings.DetachCommand(14860), ConfigSettings.DetachCommand(14864)));
                ViewDesigner.DetachCommand(this.btnStart, ConfigSettings.DetachCommand(14868));
                Method.DetachCommand(this.btnStart, StreamInvoker.DetachCommand(41077));
                PackageType.DetachCommand(this.btnStart, ConfigSettings.DetachCommand(14872) != 0);
                StreamInfo.DetachCommand(this.btnStart, new System.EventHandler(this.hid_start_process_click));

                //
                // lblInfo
                //
                DialogSettings.DetachCommand(this.lblInfo, ConfigSettings.DetachCommand(14876) != 0);
                MenuSettings.DetachCommand(this.lblInfo, new System.Drawing.Point(ConfigSettings.DetachCommand(14880), ConfigSettings.DetachCommand(14884)));
                PackageAttribute.DetachCommand(this.lblInfo, StreamInvoker.DetachCommand(26700));
                StubList.DetachCommand(this.lblInfo, new System.Drawing.Size(ConfigSettings.DetachCommand(14888), ConfigSettings.DetachCommand(14892)));
                ViewDesigner.DetachCommand(this.lblInfo, ConfigSettings.DetachCommand(14896));
                Method.DetachCommand(this.lblInfo, StreamInvoker.DetachCommand(41088));

                //
                // btnClear
                //
                MenuSettings.DetachCommand(this.btnClear, new System.Drawing.Point(ConfigSettings.DetachCommand(14900), ConfigSettings.DetachCommand(14904)));
                PackageAttribute.DetachCommand(this.btnClear, StreamInvoker.DetachCommand(26923));
                StubList.DetachCommand(this.btnClear, new System.Drawing.Size(ConfigSettings.DetachCommand(14908), ConfigSettings.DetachCommand(14912)));
                ViewDesigner.DetachCommand(this.btnClear, ConfigSettings.DetachCommand(14916));
                Method.DetachCommand(this.btnClear, StreamInvoker.DetachCommand(40981));
                PackageType.DetachCommand(this.btnClear, ConfigSettings.DetachCommand(14920) != 0);
                StreamInfo.DetachCommand(this.btnClear, new System.EventHandler(this.btnClear_Click));

                //
                // txtBlockCount
                //
                MenuSettings.DetachCommand(this.txtBlockCount, new System.Drawing.Point(ConfigSettings.DetachCommand(14924), ConfigSettings.DetachCommand(14928)));
                PackageAttribute.DetachCommand(this.txtBlockCount, StreamInvoker.DetachCommand(41109));
                StubList.DetachCommand(this.txtBlockCount, new System.Drawing.Size(ConfigSettings.DetachCommand(14932), ConfigSettings.DetachCommand(14936)));
                ViewDesigner.DetachCommand(this.txtBlockCount, ConfigSettings.DetachCommand(14940));

                //
                // txtInfo
                //
                MenuSettings.DetachCommand(this.txtInfo, new System.Drawing.Point(ConfigSettings.DetachCommand(14944), ConfigSettings.DetachCommand(14948)));
                PackageAttribute.DetachCommand(this.txtInfo, StreamInvoker.DetachCommand(41128));
                StubList.DetachCommand(this.txtInfo, new System.Drawing.Size(ConfigSettings.DetachCommand(14952), ConfigSettings.DetachCommand(14956)));
                ViewDesigner.DetachCommand(this.txtInfo, ConfigSettings.DetachCommand(14960));

                //
                // timer
                //
                DiskSite.DetachCommand(this.timer, new System.EventHandler(this.timer_Tick));

                //
                // lblMissedUpdates
                //
                DialogSettings.DetachCommand(this.lblMissedUpdates, ConfigSettings.DetachCommand(14964) != 0);
                MenuSettings.DetachCommand(this.lblMissedUpdates, new System.Drawing.Point(ConfigSettings.DetachCommand(14968), ConfigSettings.DetachCommand(14972)));
                PackageAttribute.DetachCommand(this.lblMissedUpdates, StreamInvoker.DetachCommand(41145));
                StubList.DetachCommand(this.lblMissedUpdates, new System.Drawing.Size(ConfigSettings.DetachCommand(14976), ConfigSettings.DetachCommand(14980)));
                ViewDesigner.DetachCommand(this.lblMissedUpdates, ConfigSettings.DetachCommand(14984));
                Method.DetachCommand(this.lblMissedUpdates, StreamInvoker.DetachCommand(41158));

                //
                // MissedUpdateCnt
                //
                MenuSettings.DetachCommand(this.MissedUpdateCnt, new System.Drawing.Point(ConfigSettings.DetachCommand(14988), ConfigSettings.DetachCommand(14992)));
                missedMaximum = new int[ConfigSettings.DetachCommand(14996)];
                missedMaximum[ConfigSettings.DetachCommand(15000)] = ConfigSettings.DetachCommand(15004);
                PcitureSerializer.DetachCommand(this.MissedUpdateCnt, new decimal(missedMaximum));
                PackageAttribute.DetachCommand(this.MissedUpdateCnt, StreamInvoker.DetachCommand(41177));
                StubList.DetachCommand(this.MissedUpdateCnt, new System.Drawing.Size(ConfigSettings.DetachCommand(15008), ConfigSettings.DetachCommand(15012)));
                ViewDesigner.DetachCommand(this.MissedUpdateCnt, ConfigSettings.DetachCommand(15016));
                FunctionStream.DetachCommand(this.MissedUpdateCnt, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(15020));

                //
                // hid_form
                //
                AssemblyStream.DetachCommand(this, new System.Drawing.SizeF(ConfigSettings.btr(15024), ConfigSettings.btr(15028)));
                AssistantConverter.DetachCommand(this, (System.Windows.Forms.AutoScaleMode)ConfigSettings.DetachCommand(15032));
                DriveProvider.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(15036), ConfigSettings.DetachCommand(15040)));
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.txtBlockCount);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.btnClear);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.lblInfo);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.txtInfo);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.grpProcess);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.grpSerialFile);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.grpFirmware);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.lstResults);
                StreamContext.DetachCommand(this, (System.Windows.Forms.FormBorderStyle)ConfigSettings.DetachCommand(15044));
                PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(41208));
                SolutionResolver.DetachCommand(this, (System.Windows.Forms.FormStartPosition)ConfigSettings.DetachCommand(15048));
                Method.DetachCommand(this, StreamInvoker.DetachCommand(41225));
                FileStack.DetachCommand(this, new System.EventHandler(this.hid_form_Load));

                ToolbarScope.SplitDisk(this.grpSerialFile, ConfigSettings.DetachCommand(15052) != 0);
                SymbolEditor.SplitDisk(this.grpSerialFile);
                ToolbarScope.SplitDisk(this.grpFirmware, ConfigSettings.DetachCommand(15056) != 0);
                SymbolEditor.SplitDisk(this.grpFirmware);
                ToolbarScope.SplitDisk(this.grpProcess, ConfigSettings.DetachCommand(15060) != 0);
                SymbolEditor.SplitDisk(this.grpProcess);
                EmulatorStream.DetachCommand(this.buffersize);
                EmulatorStream.DetachCommand(this.bufferpos);
                EmulatorStream.DetachCommand(this.nudPosValue);
                EmulatorStream.DetachCommand(this.nudPosIndex);
                EmulatorStream.DetachCommand(this.MissedUpdateCnt);
                ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(15064) != 0);
                SymbolEditor.DetachCommand(this);
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, bufferSizeMaximum, bufferPosMaximum, posTypeItems, missedMaximum);
                throw;
            }
        }

        /// <summary>
        /// Delegate types matching the methods that re-issue themselves: Data_has_been_Received,
        /// Disconnected, connected and hid_user_action.
        /// </summary>
        private delegate void ReceiveHandler(byte[] buffer);
        private delegate void DisconnectedHandler();
        private delegate void ConnectedHandler();
        private delegate void UserActionHandler();
    }
}
