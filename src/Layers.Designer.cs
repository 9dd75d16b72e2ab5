namespace RoutePro3000
{
    partial class Layers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Layers));
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.superToolTip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.cbMonth = new C1.Win.C1List.C1Combo();
            this.nmYear = new C1.Win.C1Input.C1NumericEdit();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1CommandControl1 = new C1.Win.C1Command.C1CommandControl();
            this.status = new C1.Win.C1Ribbon.C1StatusBar();
            this.ribbonLabel1 = new C1.Win.C1Ribbon.RibbonLabel();
            this.flex = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txttest = new RoutePro3000.FlexTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flex)).BeginInit();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Ascending_24.ico");
            this.imgList.Images.SetKeyName(1, "Descending_24.ico");
            this.imgList.Images.SetKeyName(2, "Arrow_Ascending.png");
            this.imgList.Images.SetKeyName(3, "Arrow_Descending.png");
            this.imgList.Images.SetKeyName(4, "Image04.png");
            this.imgList.Images.SetKeyName(5, "Image05.png");
            this.imgList.Images.SetKeyName(6, "Image06.png");
            this.imgList.Images.SetKeyName(7, "Image07.png");
            this.imgList.Images.SetKeyName(8, "Image08.png");
            this.imgList.Images.SetKeyName(9, "Image09.png");
            this.imgList.Images.SetKeyName(10, "Image10.png");
            this.imgList.Images.SetKeyName(11, "Image11.png");
            this.imgList.Images.SetKeyName(12, "Image12.png");
            this.imgList.Images.SetKeyName(13, "Image13.png");
            this.imgList.Images.SetKeyName(14, "Image14.png");
            this.imgList.Images.SetKeyName(15, "Image15.png");
            this.imgList.Images.SetKeyName(16, "Image16.png");
            this.imgList.Images.SetKeyName(17, "Image17.png");
            this.imgList.Images.SetKeyName(18, "Image18.png");
            this.imgList.Images.SetKeyName(19, "Image19.png");
            this.imgList.Images.SetKeyName(20, "Image20.png");
            // 
            // superToolTip1
            // 
            this.superToolTip1.IsBalloon = true;
            this.superToolTip1.AutoPopDelay = 10000;
            this.superToolTip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.superToolTip1.UseFading = false;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.FileName = "OpenFileDialog";
            // 
            // cbMonth
            // 
            this.cbMonth.AddItemSeparator = ';';
            this.cbMonth.Caption = "";
            this.cbMonth.CaptionHeight = 17;
            this.cbMonth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbMonth.ColumnCaptionHeight = 17;
            this.cbMonth.ColumnFooterHeight = 17;
            this.cbMonth.ContentHeight = 16;
            this.cbMonth.DataMode = C1.Win.C1List.DataModeEnum.Normal;
            this.cbMonth.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbMonth.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbMonth.EditorFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMonth.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMonth.EditorHeight = 16;
            this.cbMonth.Images.Add(((System.Drawing.Image)(resources.GetObject("cbMonth.Images"))));
            this.cbMonth.ItemHeight = 15;
            this.cbMonth.Location = new System.Drawing.Point(4, 32);
            this.cbMonth.MatchEntryTimeout = ((long)(2000));
            this.cbMonth.MaxDropDownItems = ((short)(5));
            this.cbMonth.MaxLength = 32767;
            this.cbMonth.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cbMonth.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbMonth.Size = new System.Drawing.Size(100, 19);
            this.cbMonth.TabIndex = 23;
            this.cbMonth.Text = "c1Combo1";
            this.cbMonth.Visible = false;
            this.cbMonth.PropBag = resources.GetString("cbMonth.PropBag");
            // 
            // nmYear
            // 
            this.nmYear.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nmYear.Location = new System.Drawing.Point(110, 32);
            this.nmYear.Name = "nmYear";
            this.nmYear.NullText = "0";
            this.nmYear.Size = new System.Drawing.Size(63, 15);
            this.nmYear.TabIndex = 24;
            this.nmYear.Tag = null;
            this.nmYear.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmYear.Visible = false;
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1CommandControl1);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1CommandControl1
            // 
            this.c1CommandControl1.Name = "c1CommandControl1";
            // 
            // status
            // 
            this.status.LeftPaneItems.Add(this.ribbonLabel1);
            this.status.Location = new System.Drawing.Point(0, 348);
            this.status.Name = "status";
            this.status.RightPaneWidth = 100;
            this.status.Size = new System.Drawing.Size(389, 20);
            this.status.SizingGrip = false;
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Name = "ribbonLabel1";
            this.ribbonLabel1.Text = "Ready";
            // 
            // flex
            // 
            this.flex.ColumnInfo = "13,1,0,0,0,95,Columns:";
            this.flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flex.Location = new System.Drawing.Point(0, 0);
            this.flex.Name = "flex";
            this.flex.Rows.DefaultSize = 19;
            this.flex.Size = new System.Drawing.Size(389, 348);
            this.flex.TabIndex = 30;
            this.flex.Click += new System.EventHandler(this.flex_Click);
            // 
            // txttest
            // 
            this.txttest.BackColor = System.Drawing.Color.White;
            this.txttest.Location = new System.Drawing.Point(22, 85);
            this.txttest.MaximumSize = new System.Drawing.Size(300, 100);
            this.txttest.Multiline = true;
            this.txttest.Name = "txttest";
            this.txttest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txttest.Size = new System.Drawing.Size(91, 20);
            this.txttest.TabIndex = 29;
            this.txttest.Visible = false;
            this.txttest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttest_KeyDown);
            // 
            // Layers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(389, 368);
            this.Controls.Add(this.flex);
            this.Controls.Add(this.status);
            this.Controls.Add(this.txttest);
            this.Controls.Add(this.cbMonth);
            this.Controls.Add(this.nmYear);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Layers";
            this.Text = "Layers";
            this.Load += new System.EventHandler(this.Layers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imgList;
        private C1.Win.C1List.C1Combo cbMonth;
        private C1.Win.C1Input.C1NumericEdit nmYear;
        private C1.Win.C1SuperTooltip.C1SuperLabel lblPage;
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1SuperTooltip.C1SuperTooltip superToolTip1;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private FlexTextBox txttest;
        private C1.Win.C1Command.C1CommandControl c1CommandControl1;
        private C1.Win.C1Ribbon.C1StatusBar status;
        private C1.Win.C1Ribbon.RibbonLabel ribbonLabel1;
        private C1.Win.C1FlexGrid.C1FlexGrid flex;
        
    }
}
