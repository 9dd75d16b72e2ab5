/*
 * Builds and fills a fixed-size support-information dialog with three group boxes: device and
 * build details, dealer contact details with a logo, and the licensed-module list. The constructor
 * first calls InitializeComponent to create and lay out every control, then overwrites the
 * placeholder texts. The texts come from Main.LT.T (each called with a numeric id and a default
 * string), from Main.GMachineSettings, from Globals, and from assembly attributes read through
 * reflection. Clicking a dealer link reads the matching setting again at that moment and opens it,
 * and the test button deliberately throws an exception.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
using System.Reflection;
using System.Drawing;

using C1.Win.C1Input;
using C1.Win.C1SuperTooltip;

namespace RoutePro3000
{
    #region ConnectionTree
    /// <summary>
    /// A dialog with no control box, no minimize or maximize and no taskbar entry, centred on its
    /// parent, so btnClose is the only built-in way to close it.
    /// </summary>
    internal sealed class ConnectionTree : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region ConnectionTree()
        public ConnectionTree()
        {
            // Must run before anything else here, because every control the following lines touch
            // is created inside it; any earlier access would hit a null field.
            InitializeComponent();

            // A SupportLogo.png in the startup folder replaces the built-in logo. Any exception,
            // such as a missing or unreadable file, falls back to the embedded image and shows an
            // information box, and the dialog still opens.
            try
            {
                picSupportLogo.Image = Image.FromFile(Path.Combine(Application.StartupPath, "SupportLogo.png"));
            }
            catch (Exception)
            {
                picSupportLogo.Image = RouteProResources.SupportLogo;
                Main.MainForm.NewMsgBox("The support logo could not be loaded.", "RoutePro3000", MessageBoxButtons.OK, MessageBoxExIcon.Information, 0, false, false);
            }

            // The title is the caption followed by AssemblyTitle, which falls back to the
            // executable's file name when no title attribute is set.
            this.Text = Main.LT.T(7001, "Support Information - ") + AssemblyTitle;
            lblVersionCaption.Text = Main.LT.T(7002, "System Version ");
            lblSerialCaption.Text = Main.LT.T(7003, "Serial Number: ");
            lblSerialNumber.Text = Convert.ToString(Main.GMachineSettings.SerialNr.Text);
            lblProduct.Text = AssemblyProduct;
            lblInstallPath.Text = Main.LT.T(7004, "Installed in: ") + AssemblyDirectory;
            lblCopyright.Text = AssemblyCopyright;
            lblCompany.Text = AssemblyCompany;
            // Shown in a read-only multiline box with a vertical scroll bar, so a long module list
            // scrolls instead of growing the dialog.
            txtLicensedModules.Text = Globals.LicensedModules;
            btnClose.Text = Main.LT.T(7005, "Close");
            lblFirmwareVersion.Text = Globals.CCDfwVersion;
            // These tooltips set in the constructor replace the ones InitializeComponent loaded
            // from the form's resources.
            superTooltip.SetToolTip(btnTestError, Main.LT.T(7006, "Test error reporting"));
            lblDealerEmailCaption.Text = Main.LT.T(7007, "E-mail:");
            lblDealerWebSiteCaption.Text = Main.LT.T(7008, "Web site:");
            lblDealerTelephoneCaption.Text = Main.LT.T(7009, "Telephone:");
            lblDealerNameCaption.Text = Main.LT.T(7010, "Dealer:");
            lblDealerName.Text = Convert.ToString(Main.GMachineSettings.DealerName.Text);
            lblDealerTelephone.Text = Convert.ToString(Main.GMachineSettings.DealerTelephone.Text);
            // The link texts show the settings values as they are; the click handlers read the
            // settings again instead of using these texts.
            lnkDealerWebSite.Text = Convert.ToString(Main.GMachineSettings.DealerWebSite.Text);
            lnkDealerEmail.Text = Convert.ToString(Main.GMachineSettings.DealerEmailAddress.Text);
            superTooltip.SetToolTip(lnkDealerEmail, Main.LT.T(7011, "Send an e-mail to your dealer"));
            superTooltip.SetToolTip(lnkDealerWebSite, Main.LT.T(7012, "Visit your dealer's web site"));
        }
        #endregion
                
        #region Dispose(bool disposing)
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from the finalizer; it
            // owns the tooltip component, while child controls are released by the base form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager _R = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionTree));
            picSupportLogo = new PictureBox();
            txtLicensedModules = new TextBox();
            grpDeviceInfo = new GroupBox();
            btnTestError = new C1Button();
            lblFirmwareVersion = new Label();
            lblSerialCaption = new Label();
            lblSerialNumber = new Label();
            lblVersionCaption = new Label();
            btnClose = new C1Button();
            lblCompany = new Label();
            lblCopyright = new Label();
            lblInstallPath = new Label();
            lblProduct = new Label();
            lnkDealerEmail = new LinkLabel();
            lblDealerName = new Label();
            lblDealerWebSiteCaption = new Label();
            lblDealerEmailCaption = new Label();
            grpDealerInfo = new GroupBox();
            lnkDealerWebSite = new LinkLabel();
            lblDealerNameCaption = new Label();
            lblDealerTelephone = new Label();
            lblDealerTelephoneCaption = new Label();
            grpLicensedModules = new GroupBox();
            superTooltip = new C1SuperTooltip(components);
            ((ISupportInitialize)picSupportLogo).BeginInit();
            grpDeviceInfo.SuspendLayout();
            grpDealerInfo.SuspendLayout();
            grpLicensedModules.SuspendLayout();
            SuspendLayout();
            // 
            // picSupportLogo
            // 
            picSupportLogo.BackColor = Color.White;
            picSupportLogo.ErrorImage = null;
            picSupportLogo.Image = RouteProResources.SupportLogo;
            picSupportLogo.InitialImage = null;
            picSupportLogo.Location = new Point(386, 58);
            picSupportLogo.Name = "picSupportLogo";
            picSupportLogo.Size = new Size(179, 211);
            picSupportLogo.SizeMode = PictureBoxSizeMode.Zoom;
            picSupportLogo.TabIndex = 73;
            picSupportLogo.TabStop = false;      
            // 
            // txtLicensedModules
            // 
            txtLicensedModules.BackColor = Color.White;
            txtLicensedModules.ForeColor = Color.Black;
            txtLicensedModules.Location = new Point(384, 23);
            txtLicensedModules.Margin = new Padding(3, 3, 3, 3);
            txtLicensedModules.Multiline = true;
            txtLicensedModules.Name = "txtLicensedModules";
            txtLicensedModules.ReadOnly = true;
            txtLicensedModules.ScrollBars = ScrollBars.Vertical;
            txtLicensedModules.Size = new Size(179, 37);
            txtLicensedModules.TabIndex = 76;
            txtLicensedModules.TabStop = false;
            txtLicensedModules.Text = "Serial Number";
            // 
            // grpDeviceInfo
            // 
            grpDeviceInfo.Controls.Add(btnTestError);
            grpDeviceInfo.Controls.Add(lblFirmwareVersion);
            grpDeviceInfo.Controls.Add(lblSerialCaption);
            grpDeviceInfo.Controls.Add(lblSerialNumber);
            grpDeviceInfo.Controls.Add(lblVersionCaption);
            grpDeviceInfo.Controls.Add(btnClose);
            grpDeviceInfo.Controls.Add(lblCompany);
            grpDeviceInfo.Controls.Add(lblCopyright);
            grpDeviceInfo.Controls.Add(lblInstallPath);
            grpDeviceInfo.Controls.Add(lblProduct);
            grpDeviceInfo.Location = new Point(13, 139);
            grpDeviceInfo.Name = "grpDeviceInfo";
            grpDeviceInfo.Size = new Size(567, 151);
            grpDeviceInfo.TabIndex = 79;
            grpDeviceInfo.TabStop = false;
            // 
            // btnTestError
            // 
            btnTestError.AutoSize = true;
            btnTestError.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnTestError.ForeColor = Color.Blue;
            btnTestError.Image = RouteProResources.ErrorReportImage;
            btnTestError.Location = new Point(285, 58);
            btnTestError.Name = "btnTestError";
            btnTestError.Size = new Size(250, 45);
            btnTestError.TabIndex = 40;
            superTooltip.SetToolTip(btnTestError, _R.GetString("GroupBox2.Button1_2.DataField"));
            btnTestError.UseVisualStyleBackColor = true;
            btnTestError.VisualStyle = VisualStyle.System;
            btnTestError.Click += new EventHandler(btnTestError_Click);
            // 
            // lblFirmwareVersion
            // 
            lblFirmwareVersion.Location = new Point(285, 12);
            lblFirmwareVersion.Name = "lblFirmwareVersion";
            lblFirmwareVersion.Size = new Size(250, 40);
            lblFirmwareVersion.TabIndex = 38;
            lblFirmwareVersion.Text = "System Version ";
            lblFirmwareVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSerialCaption
            // 
            lblSerialCaption.Location = new Point(285, 40);
            lblSerialCaption.Name = "lblSerialCaption";
            lblSerialCaption.Size = new Size(250, 40);
            lblSerialCaption.TabIndex = 38;
            lblSerialCaption.Text = "System Version ";
            lblSerialCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSerialNumber
            // 
            lblSerialNumber.Location = new Point(285, 69);
            lblSerialNumber.Name = "lblSerialNumber";
            lblSerialNumber.Size = new Size(250, 38);
            lblSerialNumber.TabIndex = 38;
            lblSerialNumber.Text = "System Version ";
            lblSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVersionCaption
            // 
            lblVersionCaption.Location = new Point(285, 20);
            lblVersionCaption.Name = "lblVersionCaption";
            lblVersionCaption.Size = new Size(250, 38);
            lblVersionCaption.TabIndex = 74;
            lblVersionCaption.Text = "System Version ";
            lblVersionCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            btnClose.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnClose.ForeColor = Color.Blue;
            btnClose.Location = new Point(285, 103);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(250, 45);
            btnClose.TabIndex = 39;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.VisualStyle = VisualStyle.System;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // lblCompany
            // 
            lblCompany.Location = new Point(243, 12);
            lblCompany.Name = "lblCompany";
            lblCompany.Size = new Size(37, 31);
            lblCompany.TabIndex = 38;
            lblCompany.Text = "Label";
            lblCompany.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCopyright
            // 
            lblCopyright.Location = new Point(243, 44);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new Size(37, 31);
            lblCopyright.TabIndex = 38;
            lblCopyright.Text = "Label";
            lblCopyright.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInstallPath
            // 
            lblInstallPath.Location = new Point(243, 76);
            lblInstallPath.Name = "lblInstallPath";
            lblInstallPath.Size = new Size(37, 31);
            lblInstallPath.TabIndex = 38;
            lblInstallPath.Text = "Label";
            lblInstallPath.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblProduct
            // 
            lblProduct.Location = new Point(243, 110);
            lblProduct.Name = "lblProduct";
            lblProduct.Size = new Size(37, 31);
            lblProduct.TabIndex = 38;
            lblProduct.Text = "Label";
            lblProduct.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lnkDealerEmail
            // 
            lnkDealerEmail.Location = new Point(31, 45);
            lnkDealerEmail.Name = "lnkDealerEmail";
            lnkDealerEmail.Size = new Size(145, 19);
            lnkDealerEmail.TabIndex = 10;
            superTooltip.SetToolTip(lnkDealerEmail, _R.GetString("lnkDealerEmail.ToolTip"));
            lnkDealerEmail.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDealerEmail_LinkClicked);
            // 
            // lblDealerName
            // 
            lblDealerName.Location = new Point(381, 105);
            lblDealerName.Name = "lblDealerName";
            lblDealerName.Size = new Size(177, 18);
            lblDealerName.TabIndex = 11;
            lblDealerName.Text = "System Version ";
            lblDealerName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDealerWebSiteCaption
            // 
            lblDealerWebSiteCaption.Location = new Point(381, 123);
            lblDealerWebSiteCaption.Name = "lblDealerWebSiteCaption";
            lblDealerWebSiteCaption.Size = new Size(177, 18);
            lblDealerWebSiteCaption.TabIndex = 12;
            lblDealerWebSiteCaption.Text = "Web site:";
            lblDealerWebSiteCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDealerEmailCaption
            // 
            lblDealerEmailCaption.Location = new Point(381, 141);
            lblDealerEmailCaption.Name = "lblDealerEmailCaption";
            lblDealerEmailCaption.Size = new Size(177, 18);
            lblDealerEmailCaption.TabIndex = 13;
            lblDealerEmailCaption.Text = "E-mail:";
            lblDealerEmailCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpDealerInfo
            // 
            grpDealerInfo.Controls.Add(lnkDealerWebSite);
            grpDealerInfo.Controls.Add(lblDealerNameCaption);
            grpDealerInfo.Controls.Add(lblDealerTelephone);
            grpDealerInfo.Controls.Add(lblDealerTelephoneCaption);
            grpDealerInfo.Controls.Add(lnkDealerEmail);
            grpDealerInfo.Controls.Add(picSupportLogo);
            grpDealerInfo.Controls.Add(lblDealerName);
            grpDealerInfo.Controls.Add(lblDealerEmailCaption);
            grpDealerInfo.Controls.Add(lblDealerWebSiteCaption);
            grpDealerInfo.Location = new Point(13, 6);
            grpDealerInfo.Name = "grpDealerInfo";
            grpDealerInfo.Size = new Size(567, 127);
            grpDealerInfo.TabIndex = 80;
            grpDealerInfo.TabStop = false;
            // 
            // lnkDealerWebSite
            // 
            lnkDealerWebSite.Location = new Point(31, 98);
            lnkDealerWebSite.Name = "lnkDealerWebSite";
            lnkDealerWebSite.Size = new Size(145, 19);
            lnkDealerWebSite.TabIndex = 10;
            superTooltip.SetToolTip(lnkDealerWebSite, _R.GetString("lnkDealerWebSite.ToolTip"));
            lnkDealerWebSite.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDealerWebSite_LinkClicked);
            // 
            // lblDealerNameCaption
            // 
            lblDealerNameCaption.Location = new Point(381, 16);
            lblDealerNameCaption.Name = "lblDealerNameCaption";
            lblDealerNameCaption.Size = new Size(177, 18);
            lblDealerNameCaption.TabIndex = 14;
            lblDealerNameCaption.Text = "Dealer:";
            lblDealerNameCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDealerTelephone
            // 
            lblDealerTelephone.Location = new Point(381, 69);
            lblDealerTelephone.Name = "lblDealerTelephone";
            lblDealerTelephone.Size = new Size(177, 18);
            lblDealerTelephone.TabIndex = 15;
            lblDealerTelephone.Text = "System Version ";
            lblDealerTelephone.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDealerTelephoneCaption
            // 
            lblDealerTelephoneCaption.Location = new Point(381, 33);
            lblDealerTelephoneCaption.Name = "lblDealerTelephoneCaption";
            lblDealerTelephoneCaption.Size = new Size(177, 18);
            lblDealerTelephoneCaption.TabIndex = 16;
            lblDealerTelephoneCaption.Text = "Telephone:";
            lblDealerTelephoneCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpLicensedModules
            // 
            grpLicensedModules.Controls.Add(txtLicensedModules);
            grpLicensedModules.Location = new Point(600, 6);
            grpLicensedModules.Name = "grpLicensedModules";
            grpLicensedModules.Size = new Size(567, 284);
            grpLicensedModules.TabIndex = 81;
            grpLicensedModules.TabStop = false;
            // 
            // superTooltip
            // 
            superTooltip.Font = new Font("Tahoma", 8F);
            // 
            // ConnectionTree
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1180, 300);
            ControlBox = false;
            Controls.Add(grpDeviceInfo);
            Controls.Add(grpLicensedModules);
            Controls.Add(grpDealerInfo);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConnectionTree";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Support Information";
            ((ISupportInitialize)picSupportLogo).EndInit();
            grpDeviceInfo.ResumeLayout(false);
            grpDeviceInfo.PerformLayout();
            grpDealerInfo.ResumeLayout(false);
            grpLicensedModules.ResumeLayout(false);
            grpLicensedModules.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region AssemblyTitle
        /// <summary>
        /// Takes the first AssemblyTitleAttribute, inherited ones included. A missing or empty
        /// title falls through to the file name without its extension, so a CodeBase ending in
        /// "/Tool.exe" gives "Tool".
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] objAttributes = null;

                System.Reflection.AssemblyTitleAttribute objAssemblyTitle = null;

                objAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), true);

                if (objAttributes.Length > 0)
                {
                    objAssemblyTitle = (AssemblyTitleAttribute)objAttributes[0];

                    if (objAssemblyTitle.Title != "")
                    {
                        return objAssemblyTitle.Title;
                    }
                }

                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        #endregion

        #region AssemblyDirectory
        public string AssemblyDirectory
        {
            get
            {
                // GetFullPath normalises the executable's location and GetDirectoryName strips the
                // file name, so "C:\Apps\Tool.exe" becomes "C:\Apps".
                return Path.GetDirectoryName(Path.GetFullPath(Assembly.GetExecutingAssembly().Location));
            }
        }
        #endregion

        #region AssemblyDescription
        public string AssemblyDescription
        {
            get
            {
                // The attribute getters below all follow one pattern: an empty string when the
                // attribute is absent, otherwise the value from the first attribute found.
                object[] objAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), true);

                if (objAttributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyDescriptionAttribute)objAttributes[0]).Description;
            }
        }
        #endregion
        
        #region AssemblyProduct
        public string AssemblyProduct
        {
            get
            {
                object[] objAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), true);

                if (objAttributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyProductAttribute)objAttributes[0]).Product;
            }
        }
        #endregion

        #region AssemblyCopyright
        public string AssemblyCopyright
        {
            get
            {
                object[] objAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), true);

                if (objAttributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyCopyrightAttribute)objAttributes[0]).Copyright;
            }
        }
        #endregion

        #region AssemblyFileVersion
        public string AssemblyFileVersion
        {
            get
            {
                object[] objAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true);

                if (objAttributes.Length == 0)
                {                        
                    return "";
                }

                return ((AssemblyFileVersionAttribute)objAttributes[0]).Version;
            }
        }
        #endregion

        #region AssemblyCompany
        public string AssemblyCompany
        {
            get
            {
                object[] objAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), true);

                if (objAttributes.Length == 0)
                {                       
                    return "";
                }

                return ((AssemblyCompanyAttribute)objAttributes[0]).Company;
            }
        }
        #endregion

        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region btnTestError_Click
        /// <summary>
        /// Shows a notice, then raises a DivideByZeroException that is not caught in this handler,
        /// so it escapes to whatever handles application errors.
        /// </summary>
        private void btnTestError_Click(object sender, EventArgs e)
        {
            Main.MainForm.NewMsgBox("An error will now be raised to test error reporting.", "RoutePro3000", MessageBoxButtons.OK, MessageBoxExIcon.Information, 0, false, false);

            // The operands are held in variables because a constant division by zero is a
            // compile-time error in C#; integer division throws only at run time.
            int divisor = 0;
            int dividend = 1;
            int result = dividend / divisor;
        }
        #endregion
                
        #region lnkDealerEmail_LinkClicked
        void lnkDealerEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the stored address, read at click time, rather than the link's text.
            HelpGeniusCustomerDialog.LaunchURL(Convert.ToString(Main.GMachineSettings.DealerEmailAddress.Text));
        }
        #endregion

        #region lnkDealerWebSite_LinkClicked
        void lnkDealerWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The stored web-site string goes straight to Process.Start, which hands it to the
            // shell to open with the default handler for that kind of address.
            System.Diagnostics.Process.Start(Convert.ToString(Main.GMachineSettings.DealerWebSite.Text));
        }
        #endregion
                
        /// <summary>
        /// Every control field is created and positioned in InitializeComponent and must not be
        /// used before it runs.
        /// </summary>
        private PictureBox picSupportLogo;
        private GroupBox grpDeviceInfo;
        private GroupBox grpDealerInfo;
        private GroupBox grpLicensedModules;
        private Label lblCompany;
        private Label lblCopyright;
        private Label lblInstallPath;
        private Label lblProduct;
        /// <summary>
        /// Unlike the other controls this box is public, so code outside the form can reach its
        /// text.
        /// </summary>
        public TextBox txtLicensedModules;

        private C1Button btnClose;        
        private Label lblSerialNumber;
        private Label lblVersionCaption;
        private Label lblFirmwareVersion;
        private Label lblSerialCaption;
        private C1Button btnTestError;

        private C1SuperTooltip superTooltip;

        private Label lblDealerName;
        private Label lblDealerWebSiteCaption;
        private Label lblDealerEmailCaption;
        private LinkLabel lnkDealerEmail;

        private Label lblDealerNameCaption;
        private Label lblDealerTelephone;
        private Label lblDealerTelephoneCaption;
        private LinkLabel lnkDealerWebSite;
        /// <summary>
        /// Owns the tooltip component created in InitializeComponent and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
    #endregion
}
