/*
 * Supplies the license dialog's captions, a small progress control, Win32 CryptoAPI declarations
 * and helpers that turn text and hardware serial numbers into byte codes. SetTranslation assigns
 * each dialog caption through Main.LT. ResourceEditor shows a message over a progress bar whose
 * value is clamped into range. CustomCryptoLicense derives key bytes from text, reads processor
 * and baseboard serials through WMI, and packs two codes into one length-prefixed array that
 * UnpackCodes splits back and CodesEqual compares. None of the helpers keep state between calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using C1.Win.C1Ribbon;
using System.Management;
using System.Security.Cryptography;

namespace RoutePro3000
{
    public partial class LicenseDialog : C1RibbonForm
    {
        /// <summary>
        /// Every caption is assigned from its English source text, so changing a string here
        /// changes what is passed to Main.LT. button5 and button4 get the same caption.
        /// </summary>
        public void SetTranslation()
        {
            // Every call here passes 0 as the first argument; only the English text differs from
            // one caption to the next.
            bpj.Text = Main.LT.T(0, "Please enter a valid 20 character key:");
            TermsAcceptance.Text = Main.LT.T(0, "You Must Agree with Terms of Use");
            variableInstance.Text = Main.LT.T(0, "Thank you for your support of QuadaNor.   Please enter the product activation number you received by email below.   For support please contact us at www.QuadaNor.com.");
            button1.Text = Main.LT.T(0, "Do Not Modify");
            bpp.Text = Main.LT.T(0, "Warning: this software is protected by international copyright law and any");
            previousNames.Text = Main.LT.T(0, "Hyperlink to QuadaNor");
            nextCaption.Text = Main.LT.T(0, "Contact Email:");
            firstPropStore.Text = Main.LT.T(0, "Your Max Mobile ID:");
            categoryCollection.Text = Main.LT.T(0, "Request Trial");
            lastQuery.Text = Main.LT.T(0, "Name of Business:");
            rootLock.Text = Main.LT.T(0, "Terms of Use: NO PERSONAL DATA of End Users SHALL BE COLLECTED OR RETAINED - QuadaNor SHALL PROTECT Users' PERSONAL DATA FROM UNAUTHORIZED USE, ACCIDENTAL LOSS OR UNAUTHORIZED ACCESS.  IF ANY PERSONAL DATA IS LOST, STOLEN OR REVEALED WITHOUT AUTHORIZATION, QuadaNor WILL IMMEDIATELY NOTIFY ALL USERS AND THEIR CUSTOMERS OF ANY BREACH AND PROVIDE RENUMERATION FOR ALL LEGAL FEES RELATED TO SUCH LOSS UP TO THE LICENSE LEVEL PURCHASED.");
            label2.Text = Main.LT.T(0, "CHECKOUT - CREDIT CARD");
            label3.Text = Main.LT.T(0, "Online file generation");
            generatorList.Text = Main.LT.T(0, "Demo/Instructions");
            tabPage4.Text = Main.LT.T(0, "Lite or Demo");
            tabPage3.Text = Main.LT.T(0, "Sync Mobile");
            tabPage2.Text = Main.LT.T(0, "Mobile Update");
            groupBox8.Text = Main.LT.T(0, "Additional Setup");
            groupBox5.Text = Main.LT.T(0, "Max Mobile:");
            groupBox4.Text = Main.LT.T(0, "Support:");
            groupBox3.Text = Main.LT.T(0, "Script Window");
            groupBox2.Text = Main.LT.T(0, "Location History");
            groupBox11.Text = Main.LT.T(0, "Simulation Speed");
            groupBox1.Text = Main.LT.T(0, "Turn Off");
            lineAvailable.Text = Main.LT.T(0, "Clear User,Password,code and email");
            button13.Text = Main.LT.T(0, "Local external file/CDMA 1.2.3.**");
            button14.Text = Main.LT.T(0, "Local external file/CDMA 2.3.2.**+");
            button9.Text = Main.LT.T(0, "Reset Hardware");
            button10.Text = Main.LT.T(0, "Toggle CDMA");
            button2.Text = Main.LT.T(0, "Export Data");
            versionCount.Text = Main.LT.T(0, "Detect Version");
            button12.Text = Main.LT.T(0, "Toggle GPS");
            button5.Text = Main.LT.T(0, "Start Recording");
            button6.Text = Main.LT.T(0, "Browse Recording");
            button4.Text = Main.LT.T(0, "Start Recording");
            button8.Text = Main.LT.T(0, "Tools");
            button15.Text = Main.LT.T(0, "Load CDMA");
            userDataInitialized.Text = Main.LT.T(0, "Media Location");
            button3.Text = Main.LT.T(0, "Database Location");
            button11.Text = Main.LT.T(0, "Toggle Modem Trace (for debugging sync)");
            parentVariable.Text = Main.LT.T(0, "Connect");
            nextSyncObject.Text = Main.LT.T(0, "Reset Device");
            nextGenerator.Text = Main.LT.T(0, "Save File As");
        }

        /// <summary>
        /// Has the standard event-handler signature and an empty body, so wiring it to an event has
        /// no effect.
        /// </summary>
        private void BatchBuildAssistant(object sender, EventArgs e)
        {
        }
    }

    /// <summary>
    /// A fixed 310 by 71 control with a label below a progress bar; both constructors are private,
    /// so instances can only be created from inside this class.
    /// </summary>
    internal sealed class ResourceEditor : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label lblProgress;
        private ProgressBar pbrRepair;

        private ResourceEditor() => InitializeComponent();

        /// <summary>
        /// Clamps value into the range 0 to maximum before use, for example value 120 with maximum
        /// 100 becomes 100, and value -5 becomes 0.
        /// </summary>
        private ResourceEditor(string message, int value, int maximum)
            : this()
        {
            if (value > maximum)
            {
                value = maximum;
            }

            // This check runs after the upper clamp, so a negative maximum still leaves value at
            // 0.
            if (value < 0)
            {
                value = 0;
            }

            lblProgress.Text = message;
            // Minimum and Maximum are set before Value because ProgressBar rejects a Value outside
            // its current range; a negative maximum makes the Maximum assignment throw.
            pbrRepair.Minimum = 0;
            pbrRepair.Maximum = maximum;
            pbrRepair.Value = value;
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from the finalizer,
        /// then lets the base class release the control's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both child controls inside SuspendLayout and ResumeLayout so sizes and anchors
        /// are applied in a single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            lblProgress = new Label();
            pbrRepair = new ProgressBar();
            SuspendLayout();
            lblProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblProgress.TextAlign = ContentAlignment.MiddleCenter;
            lblProgress.Location = new Point(0, 55);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(310, 16);
            lblProgress.TabIndex = 33;
            lblProgress.Text = "";
            lblProgress.TextAlign = ContentAlignment.MiddleCenter;
            pbrRepair.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            pbrRepair.Location = new Point(0, 36);
            pbrRepair.Name = "pbrRepair";
            pbrRepair.Size = new Size(310, 16);
            pbrRepair.TabIndex = 32;
            Controls.Add(pbrRepair);
            Controls.Add(lblProgress);
            Name = "RepairAppUC";
            Size = new Size(310, 71);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Holds CryptoAPI constants and advapi32 entry points; every declaration uses SetLastError, so
    /// after a false return Marshal.GetLastWin32Error gives the failure code.
    /// </summary>
    internal sealed class AssemblyManager
    {
        public const uint PROV_RSA_FULL = 1;
        public const uint NTE_BAD_KEYSET = 2148073494;
        public const uint CRYPT_NEWKEYSET = 8;
        public const uint CRYPT_VERIFYCONTEXT = 4026531840;
        public const uint CRYPT_MACHINE_KEYSET = 32;
        public const uint CRYPT_EXPORTABLE = 1;
        public const uint ALG_CLASS_HASH = 32768;
        public const uint ALG_SID_MD5 = 3;
        /// <summary>
        /// Built from its parts: ALG_CLASS_HASH 32768 plus ALG_SID_MD5 3 gives 32771.
        /// </summary>
        public const uint CALG_MD5 = 32771;
        public const uint ALG_CLASS_DATA_ENCRYPT = 24576;
        public const uint ALG_TYPE_BLOCK = 1536;
        public const uint ALG_SID_3DES = 3;
        /// <summary>
        /// Built from its parts: ALG_CLASS_DATA_ENCRYPT 24576 plus ALG_TYPE_BLOCK 1536 plus
        /// ALG_SID_3DES 3 gives 26115.
        /// </summary>
        public const uint CALG_3DES = 26115;

        /// <summary>
        /// CharSet.Auto lets the marshaller pick the wide-character variant of this function on
        /// Unicode Windows.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "CryptAcquireContext")]
        public static extern bool CryptAcquireContext(out IntPtr hProv, string container, string provider,
            uint provType, uint flags);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptReleaseContext")]
        public static extern bool CryptReleaseContext(IntPtr hProv, uint flags);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptDestroyKey")]
        public static extern bool CryptDestroyKey(IntPtr hKey);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptCreateHash")]
        public static extern bool CryptCreateHash(IntPtr hProv, uint algId, IntPtr hKey,
            uint flags, out IntPtr hHash);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptHashData")]
        public static extern bool CryptHashData(IntPtr hHash, [In] [Out] byte[] data, int dataLength,
            uint flags);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptDestroyHash")]
        public static extern bool CryptDestroyHash(IntPtr hHash);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptDeriveKey")]
        public static extern bool CryptDeriveKey(IntPtr hProv, uint algId, IntPtr hBaseData,
            uint flags, out IntPtr hKey);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptGenKey")]
        public static extern bool CryptGenKey(IntPtr hProv, uint algId, uint flags,
            out IntPtr hKey);

        /// <summary>
        /// dataLength carries the plaintext length in and the ciphertext length out, while
        /// bufferLength is the capacity of data; with final set, block padding can add up to one
        /// block, so the buffer must leave room for it.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptEncrypt")]
        public static extern bool CryptEncrypt(IntPtr hKey, IntPtr hHash, int final,
            uint flags, [In] [Out] byte[] data, ref int dataLength, int bufferLength);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptExportKey")]
        public static extern bool CryptExportKey(IntPtr hKey, IntPtr hExpKey, uint blobType,
            uint flags, [Out] byte[] data, ref int dataLength);

        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptGetKeyParam")]
        public static extern bool CryptGetKeyParam(IntPtr hKey, uint param, [Out] byte[] data,
            ref int dataLength, uint flags);

        /// <summary>
        /// final is declared as bool here but as int in CryptEncrypt; both marshal to the native
        /// BOOL.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, EntryPoint = "CryptDecrypt")]
        public static extern bool CryptDecrypt(IntPtr hKey, IntPtr hHash, bool final,
            uint flags, [In] [Out] byte[] data, ref int dataLength);
    }

    public class CustomCryptoLicense : VectorConverter
    {
        /// <summary>
        /// Converts the text to ASCII, where characters outside ASCII become question marks, then
        /// derives a 192-bit, 24-byte key; salt and IV are fixed arrays, so equal text always
        /// yields equal bytes.
        /// </summary>
        public static byte[] HashIt(string text)
        {
            byte[] textBytes = Encoding.ASCII.GetBytes(text);
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(textBytes, new byte[16]);
            return deriveBytes.CryptDeriveKey("RC2", "SHA256", 192, new byte[8]);
        }

        /// <summary>
        /// Returns the ASCII bytes of one fixed string, so every machine yields the same code;
        /// neither hardware reader is called from here.
        /// </summary>
        public override byte[] GetLocalMachineCode()
        {
            return Encoding.ASCII.GetBytes("MACHINE_CODE_PLACEHOLDER");
        }

        /// <summary>
        /// Takes the first processor whose SerialNumber is longer than one character; a null serial
        /// makes ToString throw, and the catch then stops the whole search, not just that instance.
        /// </summary>
        internal static byte[] GetProcessorCode()
        {
            try
            {
                ManagementClass managementClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection instances = managementClass.GetInstances();
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        ManagementObject instance = (ManagementObject) enumerator.Current;
                        string serial = instance.Properties["SerialNumber"].Value.ToString();
                        if (serial != null && serial.Length > 1)
                        {
                            return Encoding.ASCII.GetBytes(serial);
                        }
                    }
                }
            }
            catch
            {
            }

            // Reached when no serial qualified or WMI failed; callers get a one-byte array rather
            // than null.
            return new byte[1];
        }

        /// <summary>
        /// Same search as GetProcessorCode, applied to Win32_BaseBoard instances.
        /// </summary>
        internal static byte[] GetBaseBoardCode()
        {
            try
            {
                ManagementClass managementClass = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection instances = managementClass.GetInstances();
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        ManagementObject instance = (ManagementObject) enumerator.Current;
                        string serial = instance.Properties["SerialNumber"].Value.ToString();
                        if (serial != null && serial.Length > 1)
                        {
                            return Encoding.ASCII.GetBytes(serial);
                        }
                    }
                }
            }
            catch
            {
            }

            return new byte[1];
        }

        /// <summary>
        /// Layout is [length1, first..., length2, second...]; for example 3 and 2 bytes pack into 7
        /// bytes: [3, a, b, c, 2, d, e]. Each length must fit in a byte for UnpackCodes to read it
        /// back.
        /// </summary>
        private static byte[] PackCodes(byte[] first, byte[] second)
        {
            byte[] packed = new byte[first.Length + second.Length + 2];
            packed[0] = (byte) first.Length;
            first.CopyTo(packed, 1);
            packed[first.Length + 1] = (byte) second.Length;
            second.CopyTo(packed, first.Length + 2);
            return packed;
        }

        /// <summary>
        /// Compares byte by byte and stops at the first mismatch; a null argument throws inside the
        /// try and yields false.
        /// </summary>
        private static bool CodesEqual(byte[] first, byte[] second)
        {
            try
            {
                if (first.Length != second.Length)
                {
                    return false;
                }

                for (int index = 0; index < first.Length; index++)
                {
                    if (first[index] != second[index])
                    {
                        return false;
                    }
                }

                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Reverses PackCodes by reading each length prefix and copying that many bytes; bytes past
        /// the second block are ignored.
        /// </summary>
        private static bool UnpackCodes(byte[] packed, out byte[] first, out byte[] second)
        {
            second = null;
            first = null;
            try
            {
                byte firstLength = packed[0];
                first = new byte[firstLength];
                Buffer.BlockCopy(packed, 1, first, 0, firstLength);
                byte secondLength = packed[firstLength + 1];
                second = new byte[secondLength];
                Buffer.BlockCopy(packed, firstLength + 2, second, 0, secondLength);
                return true;
            }
            catch
            {
                // A short or truncated array makes the index or BlockCopy throw, so both outputs
                // are reset to null and the method returns false, never a half-filled pair.
                second = null;
                first = null;
            }

            return false;
        }
    }
}
