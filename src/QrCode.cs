/*
 * Builds a QR-code label from typed text or project data, then previews, prints or saves it.
 * BuildQrText expands the {PROJECT}, {SERIAL} and {DATE} placeholders in the active text box into
 * the cached qrText field. btnEncode_Click encodes either that cache or the project path and name
 * into picEncode. The print document has two PrintPage handlers; PrintLabel rebuilds the text and
 * draws the optional logo, the QR capture and the text, scaled to SizeQR and starting at
 * printLeft. Input events go through RefreshQr, which must build the text before encoding, and
 * UpdatePreview, which re-renders the preview and so reruns PrintLabel; btnNext_Click prints one
 * label and then advances the serial.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace RoutePro3000
{
    /// <summary>
    /// A ribbon-styled form. The constructor fills the printer list, InitializeComponent wires the
    /// control events, and the handlers below keep the cached text, the encoded image and the
    /// preview in step.
    /// </summary>
    public class QrCode : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Font for the label text that PrintLabel draws under the QR image; fontName_Click
        /// replaces it with the font dialog's selection.
        /// </summary>
        public System.Drawing.Font userfont = new System.Drawing.Font("Arial", 10f);

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblLogo;

        private System.Windows.Forms.Button btnEncode;

        private System.Windows.Forms.Button btnSave;

        private System.Windows.Forms.PrintDialog printDialog;

        private System.Windows.Forms.SaveFileDialog saveFileDialog;

        private System.Drawing.Printing.PrintDocument printDocument;

        /// <summary>
        /// Feedback only: BuildQrText writes the length of the expanded qrText here after each
        /// rebuild.
        /// </summary>
        private DevComponents.Editors.IntegerInput intTextLength;

        private System.Windows.Forms.Label lblLogoAbove;

        private System.Windows.Forms.PrintPreviewControl printPreview;

        private System.Windows.Forms.Label lblQrSize;

        private System.Windows.Forms.Label lblDotSize;

        private System.Windows.Forms.FontDialog fontDialog;

        private System.Windows.Forms.Label lblCheatSheet;

        private System.Windows.Forms.Label lblFontSize;

        private System.Windows.Forms.ComboBox cbZoom;

        private System.Windows.Forms.Label lblDateTimeFormat;

        private System.Windows.Forms.OpenFileDialog openFileDialog;

        private System.Windows.Forms.Label lblLogoSize;

        private DevComponents.DotNetBar.Controls.GroupPanel grpLogo;

        private DevComponents.DotNetBar.ButtonX btnLogo;

        private DevComponents.DotNetBar.ButtonX btnNext;

        private DevComponents.DotNetBar.ButtonX btnPrint;

        private DevComponents.DotNetBar.Controls.GroupPanel grpQrCode;

        private DevComponents.DotNetBar.Controls.GroupPanel grpText;

        private DevComponents.DotNetBar.Controls.GroupPanel grpPreview;

        private DevComponents.DotNetBar.ButtonX btnClose;

        /// <summary>
        /// Starts checked; while it is checked, PrintLabel draws the logo above the QR image and
        /// pushes the code down by the logo's scaled height.
        /// </summary>
        public System.Windows.Forms.CheckBox CBlogo;

        /// <summary>
        /// Sorted list of installed printer names; selecting an entry retargets printDocument and
        /// recomputes printLeft.
        /// </summary>
        public System.Windows.Forms.ComboBox CBprinterSelection;

        /// <summary>
        /// Serial number for the {SERIAL} placeholder. It is limited to 0 through 999999, so it
        /// always fits the six-digit format BuildQrText applies; btnNext_Click increments it after
        /// each custom-text label.
        /// </summary>
        public DevComponents.Editors.IntegerInput SerialCount;

        public DevComponents.DotNetBar.Controls.TextBoxX fontName;

        public System.Windows.Forms.TextBox UserInfo;

        public System.Windows.Forms.TextBox DateTimeFormat;

        /// <summary>
        /// Hidden picture box holding the chosen logo. PrintLabel captures it with DrawToBitmap at
        /// the box's layout size (208 by 128 in the designer), so the printed logo is the stretched
        /// box rendering rather than the file's pixels.
        /// </summary>
        public System.Windows.Forms.PictureBox logo;

        public System.Windows.Forms.PictureBox logoShow;

        public System.Windows.Forms.TextBox UserProjectInfo;

        private DevComponents.DotNetBar.SuperTooltip superTooltip;

        private DevComponents.DotNetBar.StyleManager styleManager;

        public System.Windows.Forms.CheckBox CBprojectLocation;

        /// <summary>
        /// Text parsed as the QR module scale in btnEncode_Click; anything int.Parse rejects stops
        /// encoding.
        /// </summary>
        public System.Windows.Forms.TextBox pixelSize;

        public System.Windows.Forms.TextBox WidthQR;

        /// <summary>
        /// Shows the encoded QR image stretched to the box. PrintLabel prints a DrawToBitmap
        /// capture of this box, while Save_Click and printDocument_PrintPage use its Image
        /// directly.
        /// </summary>
        public System.Windows.Forms.PictureBox picEncode;

        /// <summary>
        /// Target print size, 10 to 1000, default 150: PrintLabel scales both the logo and the QR
        /// capture so their larger side equals this value.
        /// </summary>
        public DevComponents.Editors.IntegerInput SizeQR;

        /// <summary>
        /// How many trailing digits of the padded serial to keep, 0 to 6, default 3.
        /// </summary>
        public DevComponents.Editors.IntegerInput SerialDigits;

        /// <summary>
        /// The serial fragment last substituted for {SERIAL} by BuildQrText.
        /// </summary>
        private string serialText = "";

        /// <summary>
        /// Expanded label text cache. BuildQrText writes it, btnEncode_Click encodes it and
        /// PrintLabel prints it, so it is only current after BuildQrText has run.
        /// </summary>
        private string qrText = "";

        /// <summary>
        /// Left offset for everything PrintLabel draws. It comes from the printer's hard margin,
        /// but btnNext_Click forces it to 0 for the length of an actual print.
        /// </summary>
        private int printLeft;

        /// <summary>
        /// Path of the last logo file picked in btnLogo_Click; empty until then.
        /// </summary>
        public string LogoFilename = "";

        public QrCode()
        {
            InitializeComponent();
            // Populate printers combobox
            try
            {
                // The combo is Sorted, so index 0 is the alphabetically first printer, not the
                // system default. Selecting it raises SelectedIndexChanged, which sets the printer
                // name and printLeft.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                    CBprinterSelection.Items.Add(printer);
                if (CBprinterSelection.Items.Count > 0)
                    CBprinterSelection.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure while listing printers is logged rather than thrown, so the form can
                // still be created; if the list is left empty, QrCode_Load closes the form.
                Program.WriteLog("Cleanliness initiating... pay attention.  Ignore at your own peril." + ex.Message, 1640);
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }

                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                // Like every handler here, this passes the exception and the relevant locals to
                // Program.ShowException and then rethrows it.
                Program.ShowException(ex, this, disposing);
                throw;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout and wiring. CBlogo, UserInfo, DateTimeFormat and SerialDigits raise
        /// RefreshQr; cbZoom and SizeQR raise UpdatePreview; UserProjectInfo only re-encodes.
        /// UserInfo and UserProjectInfo share one position and size and are switched through
        /// Visible. printPreview is bound to printDocument, whose designer PrintPage handler is
        /// printDocument_PrintPage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            object[] zoomItems = null;
            try
            {
                this.components = new System.ComponentModel.Container();
                resources = new System.ComponentModel.ComponentResourceManager(typeof(QrCode));
                this.intTextLength = new DevComponents.Editors.IntegerInput();
                this.btnSave = new System.Windows.Forms.Button();
                this.pixelSize = new System.Windows.Forms.TextBox();
                this.btnEncode = new System.Windows.Forms.Button();
                this.lblLogo = new System.Windows.Forms.Label();
                this.printDialog = new System.Windows.Forms.PrintDialog();
                this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                this.printDocument = new System.Drawing.Printing.PrintDocument();
                this.lblLogoAbove = new System.Windows.Forms.Label();
                this.CBlogo = new System.Windows.Forms.CheckBox();
                this.CBprinterSelection = new System.Windows.Forms.ComboBox();
                this.printPreview = new System.Windows.Forms.PrintPreviewControl();
                this.SerialCount = new DevComponents.Editors.IntegerInput();
                this.fontName = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.lblQrSize = new System.Windows.Forms.Label();
                this.lblDotSize = new System.Windows.Forms.Label();
                this.fontDialog = new System.Windows.Forms.FontDialog();
                this.UserInfo = new System.Windows.Forms.TextBox();
                this.lblCheatSheet = new System.Windows.Forms.Label();
                this.DateTimeFormat = new System.Windows.Forms.TextBox();
                this.lblFontSize = new System.Windows.Forms.Label();
                this.cbZoom = new System.Windows.Forms.ComboBox();
                this.lblDateTimeFormat = new System.Windows.Forms.Label();
                this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
                this.lblLogoSize = new System.Windows.Forms.Label();
                this.WidthQR = new System.Windows.Forms.TextBox();
                this.grpLogo = new DevComponents.DotNetBar.Controls.GroupPanel();
                this.grpQrCode = new DevComponents.DotNetBar.Controls.GroupPanel();
                this.SizeQR = new DevComponents.Editors.IntegerInput();
                this.CBprojectLocation = new System.Windows.Forms.CheckBox();
                this.grpText = new DevComponents.DotNetBar.Controls.GroupPanel();
                this.SerialDigits = new DevComponents.Editors.IntegerInput();
                this.UserProjectInfo = new System.Windows.Forms.TextBox();
                this.grpPreview = new DevComponents.DotNetBar.Controls.GroupPanel();
                this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
                this.superTooltip = new DevComponents.DotNetBar.SuperTooltip();
                this.btnClose = new DevComponents.DotNetBar.ButtonX();
                this.btnNext = new DevComponents.DotNetBar.ButtonX();
                this.btnPrint = new DevComponents.DotNetBar.ButtonX();
                this.btnLogo = new DevComponents.DotNetBar.ButtonX();
                this.logoShow = new System.Windows.Forms.PictureBox();
                this.logo = new System.Windows.Forms.PictureBox();
                this.picEncode = new System.Windows.Forms.PictureBox();
                ((System.ComponentModel.ISupportInitialize)(this.intTextLength)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.SerialCount)).BeginInit();
                this.grpLogo.SuspendLayout();
                this.grpQrCode.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.SizeQR)).BeginInit();
                this.grpText.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.SerialDigits)).BeginInit();
                this.grpPreview.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.logoShow)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.picEncode)).BeginInit();
                this.SuspendLayout();
                // 
                // intTextLength
                // 
                // 
                // 
                // 
                this.intTextLength.BackgroundStyle.Class = "DateTimeInputBackground";
                this.intTextLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.intTextLength.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.intTextLength.Location = new System.Drawing.Point(456, 40);
                this.intTextLength.Name = "intTextLength";
                this.intTextLength.Size = new System.Drawing.Size(72, 20);
                this.intTextLength.TabIndex = 5;
                // 
                // btnSave
                // 
                this.btnSave.Location = new System.Drawing.Point(1104, 536);
                this.btnSave.Name = "btnSave";
                this.btnSave.Size = new System.Drawing.Size(136, 64);
                this.btnSave.TabIndex = 13;
                this.btnSave.Text = "Save QR to file";
                this.btnSave.UseVisualStyleBackColor = true;
                this.btnSave.Click += new System.EventHandler(this.Save_Click);
                // 
                // pixelSize
                // 
                this.pixelSize.Location = new System.Drawing.Point(96, 72);
                this.pixelSize.Name = "pixelSize";
                this.pixelSize.Size = new System.Drawing.Size(120, 13);
                this.pixelSize.TabIndex = 19;
                this.pixelSize.Text = "";
                // 
                // btnEncode
                // 
                this.btnEncode.Location = new System.Drawing.Point(24, 128);
                this.btnEncode.Name = "btnEncode";
                this.btnEncode.Size = new System.Drawing.Size(96, 32);
                this.btnEncode.TabIndex = 2;
                this.btnEncode.Text = "create QR code";
                this.btnEncode.UseVisualStyleBackColor = true;
                this.btnEncode.Click += new System.EventHandler(this.btnEncode_Click);
                // 
                // lblLogo
                // 
                this.lblLogo.AutoSize = true;
                this.lblLogo.Location = new System.Drawing.Point(8, 360);
                this.lblLogo.Name = "lblLogo";
                this.lblLogo.Size = new System.Drawing.Size(67, 13);
                this.lblLogo.TabIndex = 8;
                this.lblLogo.Text = "Logo to use";
                // 
                // printDialog
                // 
                this.printDialog.UseEXDialog = true;
                // 
                // printDocument
                // 
                this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
                // 
                // lblLogoAbove
                // 
                this.lblLogoAbove.AutoSize = true;
                this.lblLogoAbove.BackColor = System.Drawing.Color.Transparent;
                this.lblLogoAbove.Location = new System.Drawing.Point(96, 360);
                this.lblLogoAbove.Name = "lblLogoAbove";
                this.lblLogoAbove.Size = new System.Drawing.Size(70, 13);
                this.lblLogoAbove.TabIndex = 7;
                this.lblLogoAbove.Text = "Logo above?";
                // 
                // CBlogo
                // 
                this.CBlogo.AutoSize = true;
                this.CBlogo.BackColor = System.Drawing.Color.Transparent;
                this.CBlogo.Checked = true;
                this.CBlogo.CheckState = System.Windows.Forms.CheckState.Checked;
                this.CBlogo.Location = new System.Drawing.Point(80, 360);
                this.CBlogo.Name = "CBlogo";
                this.CBlogo.Size = new System.Drawing.Size(15, 14);
                this.CBlogo.TabIndex = 18;
                this.CBlogo.Text = "Check for Logo";
                this.CBlogo.UseVisualStyleBackColor = true;
                this.CBlogo.CheckedChanged += new System.EventHandler(this.RefreshQr);
                // 
                // CBprinterSelection
                // 
                this.CBprinterSelection.FormattingEnabled = true;
                this.CBprinterSelection.Location = new System.Drawing.Point(456, 8);
                this.CBprinterSelection.Name = "CBprinterSelection";
                this.CBprinterSelection.Size = new System.Drawing.Size(216, 21);
                this.CBprinterSelection.Sorted = true;
                this.superTooltip.SetSuperTooltip(this.CBprinterSelection, new DevComponents.DotNetBar.SuperTooltipInfo("Printer Selection", "", "Displays all printers\r\ninstalled on this computer", Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                this.CBprinterSelection.TabIndex = 9;
                this.CBprinterSelection.SelectedIndexChanged += new System.EventHandler(this.CBprinterSelection_SelectedIndexChanged);
                // 
                // printPreview
                // 
                this.printPreview.AutoZoom = false;
                this.printPreview.BackColor = System.Drawing.SystemColors.Control;
                this.printPreview.Document = this.printDocument;
                this.printPreview.Location = new System.Drawing.Point(88, 8);
                this.printPreview.Name = "printPreview";
                this.printPreview.Size = new System.Drawing.Size(248, 384);
                this.printPreview.TabIndex = 1;
                this.printPreview.Zoom = 0.95D;
                // 
                // SerialCount
                // 
                // 
                // 
                // 
                this.SerialCount.BackgroundStyle.Class = "DateTimeInputBackground";
                this.SerialCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.SerialCount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.SerialCount.Location = new System.Drawing.Point(104, 32);
                this.SerialCount.MaxValue = 999999;
                this.SerialCount.MinValue = 0;
                this.SerialCount.Name = "SerialCount";
                this.SerialCount.Size = new System.Drawing.Size(48, 20);
                this.superTooltip.SetSuperTooltip(this.SerialCount, new DevComponents.DotNetBar.SuperTooltipInfo("Number to print with\r\neach print in the montage", "", "Label on line 6", Properties.Resources.TooltipIcon, Properties.Resources.TooltipIcon, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                this.SerialCount.TabIndex = 28;
                // 
                // fontName
                // 
                // 
                // 
                // 
                this.fontName.Border.Class = "TextBoxBorder";
                this.fontName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.fontName.ButtonCustom.Visible = true;
                this.fontName.Location = new System.Drawing.Point(264, 16);
                this.fontName.Name = "fontName";
                this.fontName.Size = new System.Drawing.Size(200, 20);
                this.fontName.TabIndex = 11;
                this.fontName.Text = "Arial";
                this.fontName.WatermarkEnabled = false;
                this.fontName.WordWrap = false;
                this.fontName.ButtonCustomClick += new System.EventHandler(this.fontName_Click);
                // 
                // lblQrSize
                // 
                this.lblQrSize.AutoSize = true;
                this.lblQrSize.BackColor = System.Drawing.Color.Transparent;
                this.lblQrSize.Location = new System.Drawing.Point(96, 24);
                this.lblQrSize.Name = "lblQrSize";
                this.lblQrSize.Size = new System.Drawing.Size(111, 13);
                this.lblQrSize.TabIndex = 15;
                this.lblQrSize.Text = "Size of QR Code area";
                // 
                // lblDotSize
                // 
                this.lblDotSize.AutoSize = true;
                this.lblDotSize.BackColor = System.Drawing.Color.Transparent;
                this.lblDotSize.Location = new System.Drawing.Point(96, 48);
                this.lblDotSize.Name = "lblDotSize";
                this.lblDotSize.Size = new System.Drawing.Size(173, 13);
                this.lblDotSize.TabIndex = 14;
                this.lblDotSize.Text = "Size of dots (0 - 80) (100 = 1 inch)";
                // 
                // UserInfo
                // 
                this.UserInfo.Location = new System.Drawing.Point(8, 32);
                this.UserInfo.Multiline = true;
                this.UserInfo.Name = "UserInfo";
                this.UserInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.UserInfo.Size = new System.Drawing.Size(440, 256);
                this.superTooltip.SetSuperTooltip(this.UserInfo, new DevComponents.DotNetBar.SuperTooltipInfo("Enter up to 6 lines of final text here", "", "Title will go here", Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                this.UserInfo.TabIndex = 10;
                this.UserInfo.Text = "Enter up to 6 lines of final text here";
                this.UserInfo.TextChanged += new System.EventHandler(this.RefreshQr);
                // 
                // lblCheatSheet
                // 
                this.lblCheatSheet.AutoSize = true;
                this.lblCheatSheet.BackColor = System.Drawing.Color.Transparent;
                this.lblCheatSheet.Location = new System.Drawing.Point(96, 88);
                this.lblCheatSheet.Name = "lblCheatSheet";
                this.lblCheatSheet.Size = new System.Drawing.Size(77, 13);
                this.lblCheatSheet.TabIndex = 30;
                this.lblCheatSheet.Text = "Cheat sheet >>";
                // 
                // DateTimeFormat
                // 
                this.DateTimeFormat.Location = new System.Drawing.Point(16, 104);
                this.DateTimeFormat.Name = "DateTimeFormat";
                this.DateTimeFormat.Size = new System.Drawing.Size(128, 20);
                this.superTooltip.SetSuperTooltip(this.DateTimeFormat, new DevComponents.DotNetBar.SuperTooltipInfo("Date/time format.\r\nClick < Date Formats > for help.", "", resources.GetString("DateTimeFormat.SuperTooltip"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                this.DateTimeFormat.TabIndex = 22;
                this.DateTimeFormat.Text = "Date/time format";
                this.DateTimeFormat.TextChanged += new System.EventHandler(this.RefreshQr);
                // 
                // lblFontSize
                // 
                this.lblFontSize.AutoSize = true;
                this.lblFontSize.BackColor = System.Drawing.Color.Transparent;
                this.lblFontSize.Location = new System.Drawing.Point(96, 136);
                this.lblFontSize.Name = "lblFontSize";
                this.lblFontSize.Size = new System.Drawing.Size(213, 13);
                this.lblFontSize.TabIndex = 32;
                this.lblFontSize.Text = "Font size (Select Font at top of control)";
                // 
                // cbZoom
                // 
                this.cbZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cbZoom.FormattingEnabled = true;
                zoomItems = new object[] {
            "128",
            "256",
            "384",
            "512"};
                this.cbZoom.Items.AddRange(zoomItems);
                this.cbZoom.Location = new System.Drawing.Point(48, 56);
                this.cbZoom.Name = "cbZoom";
                this.cbZoom.Size = new System.Drawing.Size(48, 21);
                this.cbZoom.TabIndex = 25;
                this.cbZoom.Text = "128";
                this.cbZoom.SelectedIndexChanged += new System.EventHandler(this.UpdatePreview);
                // 
                // lblDateTimeFormat
                // 
                this.lblDateTimeFormat.AutoSize = true;
                this.lblDateTimeFormat.BackColor = System.Drawing.Color.Transparent;
                this.lblDateTimeFormat.Location = new System.Drawing.Point(96, 112);
                this.lblDateTimeFormat.Name = "lblDateTimeFormat";
                this.lblDateTimeFormat.Size = new System.Drawing.Size(93, 13);
                this.lblDateTimeFormat.TabIndex = 31;
                this.lblDateTimeFormat.Text = "Date/time format";
                // 
                // openFileDialog
                // 
                this.openFileDialog.FileName = "openFileDialog1";
                // 
                // lblLogoSize
                // 
                this.lblLogoSize.AutoSize = true;
                this.lblLogoSize.BackColor = System.Drawing.Color.Transparent;
                this.lblLogoSize.Location = new System.Drawing.Point(96, 136);
                this.lblLogoSize.Name = "lblLogoSize";
                this.lblLogoSize.Size = new System.Drawing.Size(150, 13);
                this.lblLogoSize.TabIndex = 29;
                this.lblLogoSize.Text = "Logo size (in printer resolution)";
                // 
                // WidthQR
                // 
                this.WidthQR.Location = new System.Drawing.Point(96, 96);
                this.WidthQR.Name = "WidthQR";
                this.WidthQR.ReadOnly = true;
                this.WidthQR.Size = new System.Drawing.Size(120, 13);
                this.WidthQR.TabIndex = 16;
                // 
                // grpLogo
                // 
                this.grpLogo.CanvasColor = System.Drawing.SystemColors.Control;
                this.grpLogo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.grpLogo.Controls.Add(this.btnLogo);
                this.grpLogo.Controls.Add(this.logoShow);
                this.grpLogo.Controls.Add(this.CBlogo);
                this.grpLogo.Location = new System.Drawing.Point(824, 8);
                this.grpLogo.Name = "grpLogo";
                this.grpLogo.Size = new System.Drawing.Size(456, 384);
                // 
                // 
                // 
                this.grpLogo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.grpLogo.Style.BackColorGradientAngle = 90;
                this.grpLogo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.grpLogo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpLogo.Style.BorderBottomWidth = 1;
                this.grpLogo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.grpLogo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpLogo.Style.BorderLeftWidth = 1;
                this.grpLogo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpLogo.Style.BorderRightWidth = 1;
                this.grpLogo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpLogo.Style.BorderTopWidth = 1;
                this.grpLogo.Style.CornerDiameter = 4;
                this.grpLogo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                this.grpLogo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                this.grpLogo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.grpLogo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                // 
                // 
                // 
                this.grpLogo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // 
                // 
                this.grpLogo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.grpLogo.TabIndex = 19;
                this.grpLogo.Text = "Text to print";
                // 
                // grpQrCode
                // 
                this.grpQrCode.CanvasColor = System.Drawing.SystemColors.Control;
                this.grpQrCode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.grpQrCode.Controls.Add(this.SizeQR);
                this.grpQrCode.Controls.Add(this.CBprojectLocation);
                this.grpQrCode.Controls.Add(this.lblLogoAbove);
                this.grpQrCode.Controls.Add(this.lblLogoSize);
                this.grpQrCode.Controls.Add(this.WidthQR);
                this.grpQrCode.Location = new System.Drawing.Point(336, 408);
                this.grpQrCode.Name = "grpQrCode";
                this.grpQrCode.Size = new System.Drawing.Size(248, 136);
                // 
                // 
                // 
                this.grpQrCode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.grpQrCode.Style.BackColorGradientAngle = 90;
                this.grpQrCode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.grpQrCode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpQrCode.Style.BorderBottomWidth = 1;
                this.grpQrCode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.grpQrCode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpQrCode.Style.BorderLeftWidth = 1;
                this.grpQrCode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpQrCode.Style.BorderRightWidth = 1;
                this.grpQrCode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpQrCode.Style.BorderTopWidth = 1;
                this.grpQrCode.Style.CornerDiameter = 4;
                this.grpQrCode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                this.grpQrCode.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                this.grpQrCode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.grpQrCode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                // 
                // 
                // 
                this.grpQrCode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // 
                // 
                this.grpQrCode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.grpQrCode.TabIndex = 23;
                this.grpQrCode.Text = "Generated QR Code";
                // 
                // SizeQR
                // 
                // 
                // 
                // 
                this.SizeQR.BackgroundStyle.Class = "DateTimeInputBackground";
                this.SizeQR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.SizeQR.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.SizeQR.Location = new System.Drawing.Point(48, 16);
                this.SizeQR.MaxValue = 1000;
                this.SizeQR.MinValue = 10;
                this.SizeQR.Name = "SizeQR";
                this.SizeQR.ShowUpDown = true;
                this.SizeQR.Size = new System.Drawing.Size(40, 20);
                this.SizeQR.TabIndex = 27;
                this.SizeQR.Value = 150;
                this.SizeQR.TextChanged += new System.EventHandler(this.UpdatePreview);
                // 
                // CBprojectLocation
                // 
                this.CBprojectLocation.AutoSize = true;
                this.CBprojectLocation.BackColor = System.Drawing.Color.Transparent;
                this.CBprojectLocation.Location = new System.Drawing.Point(8, 8);
                this.CBprojectLocation.Name = "CBprojectLocation";
                this.CBprojectLocation.Size = new System.Drawing.Size(108, 17);
                this.superTooltip.SetSuperTooltip(this.CBprojectLocation, new DevComponents.DotNetBar.SuperTooltipInfo("Text to be used in\r\nwill come from\r\nopen project file", "", "Project data include ", Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                this.CBprojectLocation.TabIndex = 21;
                this.CBprojectLocation.Text = "Use project data";
                this.CBprojectLocation.UseVisualStyleBackColor = true;
                this.CBprojectLocation.CheckedChanged += new System.EventHandler(this.CBprojectLocation_CheckedChanged);
                // 
                // grpText
                // 
                this.grpText.CanvasColor = System.Drawing.SystemColors.Control;
                this.grpText.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.grpText.Controls.Add(this.SerialDigits);
                this.grpText.Controls.Add(this.fontName);
                this.grpText.Controls.Add(this.lblQrSize);
                this.grpText.Controls.Add(this.SerialCount);
                this.grpText.Controls.Add(this.UserInfo);
                this.grpText.Controls.Add(this.lblCheatSheet);
                this.grpText.Controls.Add(this.lblDateTimeFormat);
                this.grpText.Controls.Add(this.DateTimeFormat);
                this.grpText.Controls.Add(this.lblFontSize);
                this.grpText.Controls.Add(this.UserProjectInfo);
                this.grpText.Location = new System.Drawing.Point(336, 8);
                this.grpText.Name = "grpText";
                this.grpText.Size = new System.Drawing.Size(480, 400);
                // 
                // 
                // 
                this.grpText.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.grpText.Style.BackColorGradientAngle = 90;
                this.grpText.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.grpText.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpText.Style.BorderBottomWidth = 1;
                this.grpText.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.grpText.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpText.Style.BorderLeftWidth = 1;
                this.grpText.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpText.Style.BorderRightWidth = 1;
                this.grpText.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpText.Style.BorderTopWidth = 1;
                this.grpText.Style.CornerDiameter = 4;
                this.grpText.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                this.grpText.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                this.grpText.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.grpText.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                // 
                // 
                // 
                this.grpText.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // 
                // 
                this.grpText.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.grpText.TabIndex = 35;
                this.grpText.Text = "QR Text";
                // 
                // SerialDigits
                // 
                // 
                // 
                // 
                this.SerialDigits.BackgroundStyle.Class = "DateTimeInputBackground";
                this.SerialDigits.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.SerialDigits.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.SerialDigits.Location = new System.Drawing.Point(48, 72);
                this.SerialDigits.MaxValue = 6;
                this.SerialDigits.MinValue = 0;
                this.SerialDigits.Name = "SerialDigits";
                this.SerialDigits.ShowUpDown = true;
                this.SerialDigits.Size = new System.Drawing.Size(48, 20);
                this.SerialDigits.TabIndex = 34;
                this.SerialDigits.Value = 3;
                this.SerialDigits.ValueChanged += new System.EventHandler(this.RefreshQr);
                // 
                // UserProjectInfo
                // 
                this.UserProjectInfo.Location = new System.Drawing.Point(8, 32);
                this.UserProjectInfo.Multiline = true;
                this.UserProjectInfo.Name = "UserProjectInfo";
                this.UserProjectInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.UserProjectInfo.Size = new System.Drawing.Size(440, 256);
                this.UserProjectInfo.TabIndex = 12;
                this.UserProjectInfo.Text = "";
                this.UserProjectInfo.TextChanged += new System.EventHandler(this.UserProjectInfo_TextChanged);
                // 
                // grpPreview
                // 
                this.grpPreview.CanvasColor = System.Drawing.SystemColors.Control;
                this.grpPreview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.grpPreview.Controls.Add(this.btnClose);
                this.grpPreview.Controls.Add(this.btnNext);
                this.grpPreview.Controls.Add(this.btnPrint);
                this.grpPreview.Controls.Add(this.CBprinterSelection);
                this.grpPreview.Controls.Add(this.printPreview);
                this.grpPreview.Controls.Add(this.cbZoom);
                this.grpPreview.Controls.Add(this.lblDotSize);
                this.grpPreview.Location = new System.Drawing.Point(8, 8);
                this.grpPreview.Name = "grpPreview";
                this.grpPreview.Size = new System.Drawing.Size(320, 384);
                // 
                // 
                // 
                this.grpPreview.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.grpPreview.Style.BackColorGradientAngle = 90;
                this.grpPreview.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.grpPreview.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpPreview.Style.BorderBottomWidth = 1;
                this.grpPreview.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.grpPreview.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpPreview.Style.BorderLeftWidth = 1;
                this.grpPreview.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpPreview.Style.BorderRightWidth = 1;
                this.grpPreview.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.grpPreview.Style.BorderTopWidth = 1;
                this.grpPreview.Style.CornerDiameter = 4;
                this.grpPreview.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                this.grpPreview.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                this.grpPreview.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.grpPreview.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                // 
                // 
                // 
                this.grpPreview.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // 
                // 
                // 
                this.grpPreview.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.grpPreview.TabIndex = 36;
                this.grpPreview.Text = "Settings";
                // 
                // styleManager
                // 
                this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2016;
                this.styleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
                // 
                // superTooltip
                // 
                this.superTooltip.LicenseKey = "YOUR-LICENSE-KEY";
                this.superTooltip.MaximumWidth = 300;
                // 
                // btnClose
                // 
                this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnClose.AutoSize = true;
                this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                this.btnClose.Image = Properties.Resources.CloseIcon;
                this.btnClose.Location = new System.Drawing.Point(264, 392);
                this.btnClose.Name = "btnClose";
                this.btnClose.Size = new System.Drawing.Size(40, 40);
                this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.superTooltip.SetSuperTooltip(this.btnClose, new DevComponents.DotNetBar.SuperTooltipInfo("Number to print with", "", "Resend last print", Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                this.btnClose.TabIndex = 20;
                this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
                // 
                // btnNext
                // 
                this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnNext.AutoSize = true;
                this.btnNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                this.btnNext.Image = Properties.Resources.NextIcon;
                this.btnNext.Location = new System.Drawing.Point(48, 72);
                this.btnNext.Name = "btnNext";
                this.btnNext.Size = new System.Drawing.Size(40, 40);
                this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.superTooltip.SetSuperTooltip(this.btnNext, new DevComponents.DotNetBar.SuperTooltipInfo("Create new QR during printing", "", "Create/Print the next\r\nprint in the series", Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                this.btnNext.TabIndex = 2;
                this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
                // 
                // btnPrint
                // 
                this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnPrint.AutoSize = true;
                this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                this.btnPrint.Image = Properties.Resources.PrintIcon;
                this.btnPrint.Location = new System.Drawing.Point(8, 72);
                this.btnPrint.Name = "btnPrint";
                this.btnPrint.Size = new System.Drawing.Size(40, 40);
                this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.superTooltip.SetSuperTooltip(this.btnPrint, new DevComponents.DotNetBar.SuperTooltipInfo("Create new QR during printing", "", "Print your labels", Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                this.btnPrint.TabIndex = 0;
                this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
                // 
                // btnLogo
                // 
                this.btnLogo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnLogo.AutoSize = true;
                this.btnLogo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.btnLogo.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                this.btnLogo.Image = Properties.Resources.LogoIcon;
                this.btnLogo.Location = new System.Drawing.Point(8, 312);
                this.btnLogo.Name = "btnLogo";
                this.btnLogo.Size = new System.Drawing.Size(72, 40);
                this.btnLogo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.btnLogo.TabIndex = 3;
                this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
                // 
                // logoShow
                // 
                this.logoShow.BackColor = System.Drawing.Color.Transparent;
                this.logoShow.Image = Properties.Resources.LogoPlaceholder;
                this.logoShow.Location = new System.Drawing.Point(32, 8);
                this.logoShow.Name = "logoShow";
                this.logoShow.Size = new System.Drawing.Size(184, 184);
                this.logoShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.logoShow.TabIndex = 6;
                this.logoShow.TabStop = false;
                // 
                // logo
                // 
                this.logo.BackColor = System.Drawing.Color.White;
                this.logo.Image = Properties.Resources.LogoPlaceholder;
                this.logo.Location = new System.Drawing.Point(16, 200);
                this.logo.Name = "logo";
                this.logo.Size = new System.Drawing.Size(208, 128);
                this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.logo.TabIndex = 4;
                this.logo.TabStop = false;
                this.logo.Visible = false;
                // 
                // picEncode
                // 
                this.picEncode.BackColor = System.Drawing.Color.White;
                this.picEncode.Image = Properties.Resources.QrPlaceholder;
                this.picEncode.Location = new System.Drawing.Point(16, 32);
                this.picEncode.Name = "picEncode";
                this.picEncode.Size = new System.Drawing.Size(208, 128);
                this.picEncode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.picEncode.TabIndex = 3;
                this.picEncode.TabStop = false;
                // 
                // QrCode
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(1288, 553);
                this.Controls.Add(this.grpPreview);
                this.Controls.Add(this.grpText);
                this.Controls.Add(this.grpQrCode);
                this.Controls.Add(this.grpLogo);
                this.Controls.Add(this.logo);
                this.Controls.Add(this.intTextLength);
                this.Controls.Add(this.picEncode);
                this.Controls.Add(this.btnSave);
                this.Controls.Add(this.lblLogo);
                this.Controls.Add(this.pixelSize);
                this.Controls.Add(this.btnEncode);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "QrCode";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "QR Code Generator";
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QrCode_FormClosing);
                this.Load += new System.EventHandler(this.QrCode_Load);
                this.Activated += new System.EventHandler(this.QrCode_Activated);
                ((System.ComponentModel.ISupportInitialize)(this.intTextLength)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.SerialCount)).EndInit();
                this.grpLogo.ResumeLayout(false);
                this.grpLogo.PerformLayout();
                this.grpQrCode.ResumeLayout(false);
                this.grpQrCode.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.SizeQR)).EndInit();
                this.grpText.ResumeLayout(false);
                this.grpText.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.SerialDigits)).EndInit();
                this.grpPreview.ResumeLayout(false);
                this.grpPreview.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.logoShow)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.picEncode)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, resources, zoomItems);
                throw;
            }
        }
        #endregion
        
        private void QrCode_Activated(object sender, EventArgs e)
        {
            try
            {
                // Pumps any pending window messages each time the form is activated.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        public void btnEncode_Click(object sender, EventArgs e)
        {
            string qrConnect = "";
            QRCodeEncoder qrCodeEncoder = null;
            int sizeOfDots = 0;
            Image image = null;
            int w = 0;

            try
            {
                // Project mode encodes Globals.ProjectPath, a CR LF, then Globals.ProjectName, and
                // ignores qrText. Custom mode encodes the qrText cache, so BuildQrText must have
                // run first.
                qrConnect = "";

                // 
                // Generate QR body
                // 
                // If using project info
                // 
                if (CBprojectLocation.Checked)
                {
                    // 
                    // Generate text to encode using project data
                    // 
                    qrConnect = Globals.ProjectPath + "\r\n" + Globals.ProjectName;
                }
                else
                {
                    // 
                    // Generate text to encode using custom entered data
                    // 
                    qrConnect = qrText;
                }

                // 
                // Encode the text and make a QR code
                // 
                if (string.IsNullOrEmpty(qrConnect.Trim()))
                {
                    // Empty or whitespace-only text shows the placeholder image instead of
                    // encoding; WidthQR and the preview are still refreshed below.
                    picEncode.Image = Properties.Resources.QrPlaceholder;
                }
                else
                {
                    // 
                    // Set encoding properties
                    // 
                    qrCodeEncoder = new QRCodeEncoder();
                    qrCodeEncoder.QRCodeBackgroundColor = Color.White;
                    qrCodeEncoder.QRCodeForegroundColor = Color.Black;
                    // Byte mode is used, so the text is not restricted to the numeric or
                    // alphanumeric character sets.
                    qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                    try
                    {
                        // An empty or non-numeric pixelSize, or anything thrown while setting the
                        // scale, shows a message and returns. picEncode, WidthQR and the preview
                        // are then left as they were.
                        sizeOfDots = int.Parse(pixelSize.Text);
                        qrCodeEncoder.QRCodeScale = sizeOfDots;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Size out of range. Forming a vector image...");
                        return;
                    }

                    qrCodeEncoder.QRCodeVersion = 0;
                    // Error correction level M, the second of the QR standard's four levels.
                    qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                    // Generate image object
                    image = qrCodeEncoder.Encode(qrConnect);

                    // Display image on screen
                    picEncode.Image = image;
                }
                // Reports the picture box width, not the image width. The box stretches the image,
                // so this stays at the layout width whatever was encoded.
                w = picEncode.Width;
                WidthQR.Text = w.ToString();
                // Update information to screen
                UpdatePreview(sender, e);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e, qrConnect, qrCodeEncoder, sizeOfDots, image, w);
                throw;
            }
        }

        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            try
            {
                // Returns the codec whose FormatID equals the format's Guid, or null when none
                // matches; SingleOrDefault throws if more than one matches.
                return ImageCodecInfo.GetImageDecoders().SingleOrDefault(codec => codec.FormatID == format.Guid);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, format);
                throw;
            }
        }

        public void Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Plain concatenation: ProjectPath must end with a directory separator for
                // QRCODE.png to land inside that folder. An existing file of that name is
                // overwritten, and the placeholder image is saved if nothing was encoded.
                picEncode.Image.Save(Globals.ProjectPath + "QRCODE.png", ImageFormat.Png);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.None;

            try
            {
                // Show print dialog box
                printDialog.Document = printDocument;
                // The dialog edits printDocument's settings; nothing is printed on Cancel.
                dr = printDialog.ShowDialog();

                // Process print output
                if (dr == DialogResult.OK)
                {
                    printDocument.PrinterSettings = printDialog.PrinterSettings;
                    // Echoes the chosen printer's name into the combo so the visible selection
                    // matches the document.
                    CBprinterSelection.Text = printDialog.PrinterSettings.PrinterName;
                    Application.DoEvents();
                    // Re-encodes from the current qrText and then prints through btnNext_Click,
                    // which also advances the serial for the next label.
                    btnEncode_Click(sender, e);
                    btnNext_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e, dr);
                throw;
            }
        }

        private void CBprinterSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                printDocument.PrinterSettings.PrinterName = CBprinterSelection.Text;
                // HardMarginX is read from the newly named printer's default page, in hundredths
                // of an inch, and truncated to whole units.
                printLeft = (int)printDocument.DefaultPageSettings.HardMarginX;
                UpdatePreview(sender, e);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Draws the encoded image at the page origin at its own size. PrintLabel is
                // attached after this handler and starts by clearing the page, so its layout
                // paints over this one.
                e.Graphics.DrawImage(picEncode.Image, 0, 0);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Closes when no printer is installed. Otherwise resets to custom text, targets the
        /// selected printer, attaches PrintLabel and builds the first code. A failure in the inner
        /// block is written to the log rather than rethrown.
        /// </summary>
        private void QrCode_Load(object sender, EventArgs e)
        {
            Exception exUsed = null;

            try
            {
                //  Check for any printers...if none, close the form
                if (Main.qr_code.CBprinterSelection.Items.Count == 0)
                {
                    // Checks the printer list of the form held in Main.qr_code. With no printers,
                    // a message is shown and the form closes before any print setup.
                    string answer = Main.MainForm.NewMsgBox(Main.LT.T(1131, "No printer drivers found. " + Environment.NewLine + "Choose a project option in place of Custom to use text from a saved project file."), "Save project!", MessageBoxButtons.OK, MessageBoxExIcon.Information, 0, false, false);
                    btnClose_Click(sender, e);
                    return;
                }
                // Ensures a printer is selected; setting SelectedIndex raises SelectedIndexChanged
                // on that form.
                if (Main.qr_code.CBprinterSelection.SelectedIndex < 0)
                {
                    Main.qr_code.CBprinterSelection.SelectedIndex = 0;
                }

                try
                {
                    // Reset print information
                    CBprojectLocation.Checked = false;
                    // Starts in custom-text mode. Clearing the box raises CheckedChanged only if
                    // it was checked, so the visibility is also set directly.
                    UserInfo.Visible = true;
                    UserProjectInfo.Visible = false;

                    printDocument.PrinterSettings.PrinterName = CBprinterSelection.Text;
                    printLeft = (int)printDocument.DefaultPageSettings.HardMarginX;
                    // Each Load attaches one more PrintLabel subscription. It runs after
                    // printDocument_PrintPage for every page and every preview render.
                    printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintLabel);

                    // Draw print images
                    BuildQrText();
                    // BuildQrText has to come before the encode, which reads qrText;
                    // InvalidatePreview then renders the preview through PrintLabel.
                    btnEncode_Click(sender, e);
                    printPreview.InvalidatePreview();
                }
                catch (Exception exNo)
                {
                    // Setup failures are logged and swallowed so the form still opens; exUsed
                    // keeps the error for the outer handler's report.
                    exUsed = exNo;
                    Program.WriteLog("Cleanliness initiating... pay attention.  Ignore at your own peril." + exUsed.Message, 1642);
                }
            }
            catch (Exception ex_)
            {
                Program.ShowException(ex_, this, sender, e, exUsed);
                throw;
            }
        }

        /// <summary>
        /// Expands the active text box into qrText. It replaces three placeholders in order:
        /// {PROJECT}, {SERIAL}, then {DATE}. Each Replace affects every occurrence, and any other
        /// braces are left as typed.
        /// </summary>
        private void BuildQrText()
        {
            string sTemp2 = "";
            string sTemp3 = "";
            Exception exUsed = null;
            DateTime temp = new DateTime();
            int assetNo = 0;
            DateTime tempNo = new DateTime();

            try
            {
                // 
                // Update text from preferred options
                // 
                temp = DateTime.Now;
                // Default date text in the current culture's general format, kept if the custom
                // format fails below.
                sTemp2 = temp.ToString();
                sTemp3 = Globals.ProjectName;
                try
                {
                    // Drops the last four characters of the project name, so 'Demo.abc' becomes
                    // 'Demo'. A name shorter than four characters, including an empty one, throws
                    // and yields 'Save Project' instead.
                    sTemp3 = sTemp3.Remove(sTemp3.Length - 4, 4);
                }
                catch (Exception)
                {
                    sTemp3 = "Save Project";
                }
                if (CBprojectLocation.Checked)
                {
                    // 
                    // Update text from project source
                    // 
                    qrText = UserProjectInfo.Text;
                }
                else
                {
                    // 
                    // Update text from custom source
                    // 
                    qrText = UserInfo.Text;
                }
                qrText = qrText.Replace("{PROJECT}", sTemp3);
                string serialPrefix = "SERLNO_PRFX_VALUE";
                assetNo = SerialCount.Value;
                // Pads the counter to six digits after the prefix: SerialCount 42 gives the prefix
                // followed by 000042.
                serialText = serialPrefix + assetNo.ToString("000000");
                // Keeps only the last SerialDigits characters: with 3, the string ending 000042
                // becomes 042, and with 0 the serial is empty. SerialDigits is at most 6 and six
                // padded digits are always present, so the prefix never survives.
                serialText = serialText.Remove(0, serialText.Length - SerialDigits.Value);
                qrText = qrText.Replace("{SERIAL}", serialText);
                try
                {
                    tempNo = DateTime.Now;
                    // A format string that DateTime rejects throws here; the error is kept in
                    // exUsed and the default date text from above is used.
                    sTemp2 = tempNo.ToString(DateTimeFormat.Text);
                }
                catch (Exception exNested)
                {
                    exUsed = exNested;
                }
                qrText = qrText.Replace("{DATE}", sTemp2);
                intTextLength.Value = qrText.Length;
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sTemp2, sTemp3, exUsed, temp, assetNo, tempNo);
                throw;
            }
        }

        /// <summary>
        /// Draws one label: the optional logo at the top, the QR capture below it, then qrText in
        /// userfont, each left-aligned at printLeft. It rebuilds the text first, so the preview and
        /// each printed page reflect the current controls and the current time.
        /// </summary>
        private void PrintLabel(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int y = 10;
            int w = 0;
            int h = 0;
            float scaleX = 0;
            float scaleY = 0;
            float scale = 0;
            int wNew = 0;
            int hNew = 0;
            Bitmap imgScaled = null;
            Bitmap imgLogo = null;
            Graphics g = null;
            Bitmap imgQR = null;
            Graphics h2 = null;

            try
            {
                // 
                // Start 10 pixels down the page
                // 
                y = 10;

                // 
                // Set printing properties
                // 
                e.Graphics.Clear(Color.White);

                BuildQrText();
                // 
                // QR Logo should print first
                // 
                if (CBlogo.Checked)
                {
                    // 
                    // Construct logo manually
                    // 
                    imgLogo = new Bitmap(logo.Width, logo.Height);
                    // Captures the hidden logo box as rendered, at the box size, whatever the
                    // source file's size.
                    logo.DrawToBitmap(imgLogo, new System.Drawing.Rectangle(0, 0, logo.Width, logo.Height));
                    w = imgLogo.Width;
                    h = imgLogo.Height;
                    // Fits the image inside a SizeQR square, keeping its aspect ratio. With the
                    // default 150 and a 208 by 128 box, scaleX is about 0.721 and scaleY about
                    // 1.17; the smaller wins, giving roughly 150 by 92.
                    scaleX = (float)SizeQR.Value / (float)w;
                    scaleY = (float)SizeQR.Value / (float)h;
                    scale = Math.Min(scaleX, scaleY);
                    wNew = (int)(w * scale);
                    hNew = (int)(h * scale);
                    imgScaled = new Bitmap(wNew, hNew, PixelFormat.Format32bppArgb);
                    g = Graphics.FromImage(imgScaled);

                    try
                    {
                        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        // The logo is drawn at the top edge, y = 0, not at the running y; the
                        // quality settings make the bicubic resize of the capture smoother.
                        e.Graphics.DrawImage(imgLogo, printLeft, 0, wNew, hNew);
                    }
                    finally
                    {
                        if (g != null)
                            g.Dispose();
                    }

                    // Moves the QR below the logo with an 18-unit gap: 10 + 92 + 18 = 120 in the
                    // default case.
                    y += hNew + 18;
                }

                // 
                // Build final QR code, displaying
                // the QR code before printing the text
                // 
                imgQR = new Bitmap(picEncode.Width, picEncode.Height);
                // Repeats the logo's capture-and-fit steps for the QR box, which at the default
                // sizes also gives about 150 by 92.
                picEncode.DrawToBitmap(imgQR, new System.Drawing.Rectangle(0, 0, picEncode.Width, picEncode.Height));
                w = imgQR.Width;
                h = imgQR.Height;
                scaleX = (float)SizeQR.Value / (float)w;
                scaleY = (float)SizeQR.Value / (float)h;
                scale = Math.Min(scaleX, scaleY);
                wNew = (int)(w * scale);
                hNew = (int)(h * scale);
                imgScaled = new Bitmap(wNew, hNew, PixelFormat.Format32bppArgb);
                h2 = Graphics.FromImage(imgScaled);

                try
                {
                    e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                    e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.DrawImage(imgQR, printLeft, y, wNew, hNew);
                }
                finally
                {
                    if (h2 != null)
                        h2.Dispose();
                }

                // Advances by the full SizeQR value rather than the scaled height. At the default,
                // the text starts at 120 + 150 + 18 = 288 with the logo, or 10 + 168 = 178 without
                // it.
                y += SizeQR.Value + 18;
                imgQR.Dispose();

                // 
                // Print out the text
                // 
                e.Graphics.DrawString(qrText, userfont, Brushes.Black, printLeft, y);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e, y, w, h, scaleX, scaleY, scale, wNew, hNew, imgScaled, imgLogo, g, imgQR, h2);
                throw;
            }
        }

        private void UpdatePreview(object sender, EventArgs e)
        {
            try
            {
                // Runs on zoom and size changes, printer changes and after each encode.
                // InvalidatePreview makes the control render the document again, so PrintLabel
                // reruns.
                printPreview.UseAntiAlias = true;

                if (cbZoom.SelectedIndex <= 0)
                {
                    // 
                    // Fit preview to the control
                    // 
                    printPreview.AutoZoom = true;
                }
                else
                {
                    // 
                    // Use the selected zoom factor
                    // 
                    printPreview.AutoZoom = false;
                    // The zoom factor is the item index, not the item text: index 1 gives 1.0, 2
                    // gives 2.0 and 3 gives 3.0. Only indexes above 0 land here; -1, when nothing
                    // is selected, fits the preview like index 0.
                    printPreview.Zoom = (float)cbZoom.SelectedIndex;
                }

                // 
                // Display print image
                // 
                printPreview.InvalidatePreview();
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // 
                // Reset header
                // 
                printLeft = 0;

                // 
                // Print the label
                // 
                printDocument.Print();
                // Print runs the PrintPage handlers before returning, with the label drawn at x =
                // 0. Afterwards printLeft returns to the hard margin, which the on-screen preview
                // then uses.
                printLeft = (int)printDocument.DefaultPageSettings.HardMarginX;

                // 
                // Prepare the next label in the series
                // 
                if (!CBprojectLocation.Checked)
                {
                    // Only custom-text labels advance: 42 becomes 43, and the text is rebuilt and
                    // re-encoded, so the preview and the next print show the next serial. The mode
                    // is then always reset to custom text, which raises CheckedChanged and
                    // refreshes the code if project mode was on.
                    SerialCount.Value = SerialCount.Value + 1;
                    BuildQrText();
                    btnEncode_Click(sender, e);
                }

                // 
                // Reset controls
                // 
                CBprojectLocation.Checked = false;
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        private void fontName_Click(object sender, EventArgs e)
        {
            try
            {
                // Display the user font
                DialogResult dr = fontDialog.ShowDialog();
                // The dialog result is not checked, so userfont always takes fontDialog.Font,
                // which after a cancel is whatever the dialog held before. The font reaches paper
                // through PrintLabel; RefreshQr re-encodes and refreshes the preview.
                userfont = fontDialog.Font;
                fontName.Text = userfont.Name;
                RefreshQr(sender, e);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }
        private void btnLogo_Click(object sender, EventArgs e)
        {
            try
            {
                // 
                // Search for logo
                // 
                openFileDialog.Filter = "PNG Files|*.png";
                openFileDialog.InitialDirectory = "J:\\";
                // Clearing FileName first means a cancelled dialog leaves it empty, so the check
                // below skips loading.
                openFileDialog.FileName = string.Empty;
                DialogResult dr = openFileDialog.ShowDialog();

                // 
                // If something selected
                // Then Display logo
                // 
                if (openFileDialog.FileName != string.Empty)
                {
                    LogoFilename = openFileDialog.FileName;
                    // Each box gets its own Image from the file: the printed logo comes from logo,
                    // while logoShow is the visible copy. Image.FromFile keeps the file open while
                    // each image exists.
                    logo.Image = Image.FromFile(LogoFilename);
                    logoShow.Image = Image.FromFile(LogoFilename);
                    // Redraw
                    RefreshQr(sender, e);
                }
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Shared refresh for most input changes. The order matters: BuildQrText fills qrText
        /// before btnEncode_Click encodes it and refreshes the preview.
        /// </summary>
        private void RefreshQr(object sender, System.EventArgs e)
        {
            try
            {
                BuildQrText();
                btnEncode_Click(sender, e);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }
        private void CBprojectLocation_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (CBprojectLocation.Checked)
                {
                    // 
                    // Verify that project has been saved
                    // 
                    if (Globals.ProjectName == "")
                    {
                        // Without a saved project name, project mode is refused. Unchecking the
                        // box re-enters this handler through CheckedChanged, which runs its
                        // custom-text branch and RefreshQr before control returns here.
                        string answer = Main.MainForm.NewMsgBox(Main.LT.T(5422, "Save Project"), "Save project!", MessageBoxExIcon.Question, 0, false);

                        CBprojectLocation.Checked = false;
                        UserInfo.Visible = true;
                        UserProjectInfo.Visible = false;
                        return;
                    }

                    // UserProjectInfo takes UserInfo's place in the same spot; BuildQrText reads
                    // whichever box matches the checkbox.
                    UserInfo.Visible = false;
                    UserProjectInfo.Visible = true;
                }
                else
                {
                    UserInfo.Visible = true;
                    UserProjectInfo.Visible = false;
                }

                RefreshQr(sender, e);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        private void UserProjectInfo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only re-encodes. In project mode btnEncode_Click encodes the project path and
                // name rather than qrText, and PrintLabel rebuilds the printed text, so no
                // BuildQrText call is needed here.
                btnEncode_Click(sender, e);
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Update all controls to match the system's current language
        /// </summary>
        public void SetTranslation()
        {
            // Each caption and tooltip is reassigned from Main.LT.T with a numeric id and the
            // English default. Reassigning UserInfo.Text and DateTimeFormat.Text raises their
            // TextChanged handlers, so the code is rebuilt from the new text.
            object[] zoomItems = null;
            try
            {
                grpPreview.Text = Main.LT.T(5970, "Settings");
                grpLogo.Text = Main.LT.T(8026, "Text to print");
                grpQrCode.Text = Main.LT.T(8025, "Generated QR Code");
                grpText.Text = Main.LT.T(8028, "QR Text");
                lblDotSize.Text = Main.LT.T(8036, "Size of dots (0 - 80) (100 = 1 inch)");
                CBlogo.Text = Main.LT.T(5313, "Check for Logo");
                lblLogoAbove.Text = Main.LT.T(8032, "Logo above?");
                lblLogoSize.Text = Main.LT.T(8031, "Logo size (in printer resolution)");
                CBprojectLocation.Text = Main.LT.T(8030, "Use project data");
                lblQrSize.Text = Main.LT.T(8029, "Size of QR Code area");
                lblCheatSheet.Text = Main.LT.T(8023, "Cheat sheet >>");
                lblFontSize.Text = Main.LT.T(8038, "Font size (Select Font at top of control)");
                DateTimeFormat.Text = Main.LT.T(8024, "Date/time format");
                UserInfo.Text = Main.LT.T(8027, "Enter up to 6 lines of final text here");
                superTooltip.SetSuperTooltip(UserInfo, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8027, "Enter up to 6 lines of final text here"), "", Main.LT.T(8039, "Title will go here"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                superTooltip.SetSuperTooltip(SizeQR, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8031, "Logo Size"), "", Main.LT.T(8043, "Size of imbedded graphic.\r\nYou may need to reduce the\r\nQR size to work"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                superTooltip.SetSuperTooltip(CBprinterSelection, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(5777, "Printer Selection"), "", Main.LT.T(8076, "Displays all printers\r\ninstalled on this computer"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                superTooltip.SetSuperTooltip(SerialCount, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8042, "Number to print with\r\neach print in the montage"), "", Main.LT.T(8037, "Label on line 6"), Properties.Resources.TooltipIcon, Properties.Resources.TooltipIcon, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                superTooltip.SetSuperTooltip(DateTimeFormat, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8040, "Date/time format.\r\nClick < Date Formats > for help."), "", Main.LT.T(8530, "Current Date/Time: "), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                superTooltip.SetSuperTooltip(SerialDigits, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8041, "Number of sequential\r\ndigits to increment\r\neach QR code"), "", Main.LT.T(5840, "Sequence digits"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                superTooltip.SetSuperTooltip(CBprojectLocation, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8044, "Text to be used in\r\nwill come from\r\nopen project file"), "", Main.LT.T(8046, "Project data include "), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(-1, -1)));
                superTooltip.SetSuperTooltip(btnNext, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8045, "Create new QR during printing"), "", Main.LT.T(8033, "Create/Print the next\r\nprint in the series"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                superTooltip.SetSuperTooltip(btnPrint, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8045, "Create new QR during printing"), "", Main.LT.T(8035, "Print your labels"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                lblDateTimeFormat.Text = Main.LT.T(8024, "Date/time format");
                // Clearing the items drops the selection to -1. The list is refilled with the same
                // four entries, and only the first passes through Main.LT.T.
                cbZoom.Items.Clear();
                System.Windows.Forms.ComboBox.ObjectCollection zoomList = cbZoom.Items;
                zoomItems = new object[] { Main.LT.T(8047, "128"), "256", "384", "512" };
                zoomList.AddRange(zoomItems);
                superTooltip.SetSuperTooltip(btnClose, new DevComponents.DotNetBar.SuperTooltipInfo(Main.LT.T(8042, "Number to print with"), "", Main.LT.T(8034, "Resend last print"), Properties.Resources.TooltipIcon, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
                // Selecting index 2 raises UpdatePreview, which sets a fixed zoom of 2.0.
                cbZoom.SelectedIndex = 2;
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, zoomItems);
                throw;
            }
        }

        private void QrCode_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // Save project on close
                if (Globals.ProjectName != "")
                {
                    // Globals.SkipEvent is set to true before ManualSave and back to false after
                    // it returns; nothing is saved when no project name is set.
                    Globals.SkipEvent = true;
                    Main.MainForm.ManualSave(sender, e);
                    Globals.SkipEvent = false;
                }
            }
            catch (Exception ex)
            {
                Program.ShowException(ex, this, sender, e);
                throw;
            }
        }
    }
}
