/*
 * Records a teach sequence as text. The operator picks mode A or B, and each button press appends
 * a line built from the main form's current X and Y position values to a read-only text box; that
 * text is then saved to a file. Mode A writes X/Y lines scaled by ten. Mode B writes paths made of
 * an S start line, L lines and an End line, scaled by a thousand. An N count line is written
 * whenever the component count changes between entries, and the sliceStarted and pathStarted flags
 * mark an unsaved recording that the save and exit handlers check before resetting the panel.
 */
namespace RoutePro3000
{
    using C1.Win.C1Input;
    using C1.Win.C1SuperTooltip;
    using DockFloat.Docking;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Dockable panel that can be docked on any side, floated or shown as a document; closing it
    /// hides it (HideOnClose) instead of disposing it.
    /// </summary>
    public class Teach : DockContent
    {
        private IContainer components;
        private C1SuperTooltip C1SuperTooltip1;
        public C1Button PCBGenerate;
        private GroupBox batInfo;
        private GroupBox GroupBox2;
        private Label Label5;
        private NumericUpDown PCB1_Amount;
        private RadioButton RadioButton13;
        private RadioButton RadioButton14;
        private TextBox RecNumOfUploadDataTextBox;
        public C1Button c1Button1;
        private GroupBox GroupBox3;
        private C1Button pageButtom;
        private GroupBox GroupBox1;
        private C1Button TestCleanFilter;
        private C1Button TestCleanFilterNetClear;
        private C1Button TestFan;
        private GroupBox GroupBox4;
        private GroupBox GroupBox5;
        private SaveFileDialog SaveFileDialog1;
        private RadioButton WetAlarmRadioButton;
        /// <summary>
        /// True once mode B has written its Path Count header; cleared by mode selection, save,
        /// load and exit.
        /// </summary>
        private bool pathStarted;
        /// <summary>
        /// True once mode A has written its Slice Count header; it is cleared at the same points as
        /// pathStarted.
        /// </summary>
        private bool sliceStarted;
        /// <summary>
        /// True after TestFan writes its PCB1 Count header within one path; cleared when a path
        /// starts or ends, so each path writes the header again.
        /// </summary>
        private bool pointsStarted;
        /// <summary>
        /// Text of the last count written as an N line; emptied when a recording starts, so the
        /// first entry always writes one. Example: count 3 then 3 again writes no second N line,
        /// while changing to 4 writes N,4.
        /// </summary>
        private string lastCount = "";

        public Teach()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The container holding the tooltip component is disposed only on an explicit Dispose, not
        /// from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GroupBox1 (mode B buttons) and GroupBox3 (mode A button) sit at the same spot inside
        /// GroupBox4, and the mode handlers show only one of them. WetAlarmRadioButton starts
        /// checked, so neither A nor B is selected, and the count box accepts 1 to 4000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(Teach));
            this.PCBGenerate = new C1Button();
            this.C1SuperTooltip1 = new C1SuperTooltip(this.components);
            this.TestCleanFilter = new C1Button();
            this.TestCleanFilterNetClear = new C1Button();
            this.TestFan = new C1Button();
            this.pageButtom = new C1Button();
            this.c1Button1 = new C1Button();
            this.batInfo = new GroupBox();
            this.RadioButton14 = new RadioButton();
            this.GroupBox4 = new GroupBox();
            this.GroupBox3 = new GroupBox();
            this.GroupBox2 = new GroupBox();
            this.Label5 = new Label();
            this.PCB1_Amount = new NumericUpDown();
            this.GroupBox1 = new GroupBox();
            this.GroupBox5 = new GroupBox();
            this.RecNumOfUploadDataTextBox = new TextBox();
            this.RadioButton13 = new RadioButton();
            this.WetAlarmRadioButton = new RadioButton();
            this.SaveFileDialog1 = new SaveFileDialog();
            this.batInfo.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            ((ISupportInitialize)this.PCB1_Amount).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.SuspendLayout();
            this.PCBGenerate.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.PCBGenerate.ForeColor = Color.Black;
            this.PCBGenerate.Location = new Point(6, 22);
            this.PCBGenerate.Name = "PCBGenerate";
            this.PCBGenerate.Size = new System.Drawing.Size(60, 50);
            this.PCBGenerate.TabIndex = 0;
            this.PCBGenerate.Text = "System_PcbStart";
            this.C1SuperTooltip1.SetToolTip(this.PCBGenerate, resourceManager.GetString("PCBGenerate.ToolTip"));
            this.PCBGenerate.UseVisualStyleBackColor = true;
            this.PCBGenerate.Click += new EventHandler(this.PCBGenerate_Click);
            this.C1SuperTooltip1.Font = new System.Drawing.Font("微软雅黑", 9f);
            this.TestCleanFilter.Enabled = false;
            this.TestCleanFilter.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.TestCleanFilter.ForeColor = Color.Black;
            this.TestCleanFilter.Location = new Point(134, 22);
            this.TestCleanFilter.Name = "TestCleanFilter";
            this.TestCleanFilter.Size = new System.Drawing.Size(60, 50);
            this.TestCleanFilter.TabIndex = 2;
            this.TestCleanFilter.Text = "System_Wallpaper";
            this.C1SuperTooltip1.SetToolTip(this.TestCleanFilter, resourceManager.GetString("TestCleanFilter.ToolTip"));
            this.TestCleanFilter.UseVisualStyleBackColor = true;
            this.TestCleanFilter.Click += new EventHandler(this.TestCleanFilter_Click);
            this.TestCleanFilterNetClear.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.TestCleanFilterNetClear.ForeColor = Color.Black;
            this.TestCleanFilterNetClear.Location = new Point(6, 22);
            this.TestCleanFilterNetClear.Name = "TestCleanFilterNetClear";
            this.TestCleanFilterNetClear.Size = new System.Drawing.Size(60, 50);
            this.TestCleanFilterNetClear.TabIndex = 0;
            this.TestCleanFilterNetClear.Text = "TestMenu_1";
            this.C1SuperTooltip1.SetToolTip(this.TestCleanFilterNetClear, resourceManager.GetString("TestCleanFilterNetClear.ToolTip"));
            this.TestCleanFilterNetClear.UseVisualStyleBackColor = true;
            this.TestCleanFilterNetClear.Click += new EventHandler(this.TestCleanFilterNetClear_Click);
            this.TestFan.Enabled = false;
            this.TestFan.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.TestFan.ForeColor = Color.Black;
            this.TestFan.Location = new Point(70, 22);
            this.TestFan.Name = "TestFan";
            this.TestFan.Size = new System.Drawing.Size(60, 50);
            this.TestFan.TabIndex = 1;
            this.TestFan.Text = "System_TestFan";
            this.C1SuperTooltip1.SetToolTip(this.TestFan, resourceManager.GetString("TestFan.ToolTip"));
            this.TestFan.UseVisualStyleBackColor = true;
            this.TestFan.Click += new EventHandler(this.TestFan_Click);
            this.pageButtom.AutoSize = true;
            this.pageButtom.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.pageButtom.ForeColor = Color.Black;
            this.pageButtom.Location = new Point(6, 22);
            this.pageButtom.Name = "pageButtom";
            this.pageButtom.Size = new System.Drawing.Size(60, 50);
            this.pageButtom.TabIndex = 0;
            this.pageButtom.Text = "TestMenu_TestConv";
            this.C1SuperTooltip1.SetToolTip(this.pageButtom, resourceManager.GetString("pageButtom.ToolTip"));
            this.pageButtom.UseVisualStyleBackColor = true;
            this.pageButtom.Click += new EventHandler(this.pageButtom_Click);
            this.c1Button1.AutoSize = true;
            this.c1Button1.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.c1Button1.ForeColor = Color.Black;
            this.c1Button1.Location = new Point(70, 22);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(60, 50);
            this.c1Button1.TabIndex = 1;
            this.c1Button1.Text = "System_Orientation";
            this.C1SuperTooltip1.SetToolTip(this.c1Button1, resourceManager.GetString("c1Button1.ToolTip"));
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.Click += new EventHandler(this.c1Button1_Click);
            this.batInfo.Controls.Add(this.RadioButton14);
            this.batInfo.Controls.Add(this.GroupBox4);
            this.batInfo.Controls.Add(this.RadioButton13);
            this.batInfo.Controls.Add(this.WetAlarmRadioButton);
            this.batInfo.ForeColor = Color.Black;
            this.batInfo.Location = new Point(4, 0);
            this.batInfo.Name = "batInfo";
            this.batInfo.Size = new System.Drawing.Size(712, 146);
            this.batInfo.TabIndex = 0;
            this.batInfo.TabStop = false;
            this.RadioButton14.Location = new Point(62, 24);
            this.RadioButton14.Name = "RadioButton14";
            this.RadioButton14.Size = new System.Drawing.Size(41, 23);
            this.RadioButton14.TabIndex = 1;
            this.RadioButton14.TabStop = true;
            this.RadioButton14.Text = "B";
            this.RadioButton14.UseVisualStyleBackColor = true;
            this.RadioButton14.CheckedChanged += new EventHandler(this.RadioButton14_CheckedChanged);
            this.GroupBox4.Controls.Add(this.GroupBox3);
            this.GroupBox4.Controls.Add(this.GroupBox2);
            this.GroupBox4.Controls.Add(this.GroupBox1);
            this.GroupBox4.Controls.Add(this.GroupBox5);
            this.GroupBox4.Controls.Add(this.RecNumOfUploadDataTextBox);
            this.GroupBox4.Location = new Point(4, 52);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(704, 90);
            this.GroupBox4.TabIndex = 3;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Visible = false;
            this.GroupBox3.Controls.Add(this.pageButtom);
            this.GroupBox3.Location = new Point(136, 4);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(200, 80);
            this.GroupBox3.TabIndex = 1;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Visible = false;
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.PCB1_Amount);
            this.GroupBox2.Location = new Point(6, 4);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(124, 80);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.TabStop = false;
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(6, 22);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(52, 19);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "Comp";
            this.PCB1_Amount.Location = new Point(8, 44);
            this.PCB1_Amount.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.PCB1_Amount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.PCB1_Amount.Name = "PCB1_Amount";
            this.PCB1_Amount.Size = new System.Drawing.Size(108, 26);
            this.PCB1_Amount.TabIndex = 1;
            this.PCB1_Amount.TextAlign = HorizontalAlignment.Center;
            this.PCB1_Amount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.GroupBox1.Controls.Add(this.TestCleanFilter);
            this.GroupBox1.Controls.Add(this.TestCleanFilterNetClear);
            this.GroupBox1.Controls.Add(this.TestFan);
            this.GroupBox1.Location = new Point(136, 4);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(200, 80);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Visible = false;
            this.GroupBox5.Controls.Add(this.c1Button1);
            this.GroupBox5.Controls.Add(this.PCBGenerate);
            this.GroupBox5.Location = new Point(342, 4);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(136, 80);
            this.GroupBox5.TabIndex = 3;
            this.GroupBox5.TabStop = false;
            this.RecNumOfUploadDataTextBox.BackColor = Color.White;
            this.RecNumOfUploadDataTextBox.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.RecNumOfUploadDataTextBox.ForeColor = Color.Black;
            this.RecNumOfUploadDataTextBox.Location = new Point(484, 10);
            this.RecNumOfUploadDataTextBox.Multiline = true;
            this.RecNumOfUploadDataTextBox.Name = "RecNumOfUploadDataTextBox";
            this.RecNumOfUploadDataTextBox.ReadOnly = true;
            this.RecNumOfUploadDataTextBox.ScrollBars = ScrollBars.Vertical;
            this.RecNumOfUploadDataTextBox.Size = new System.Drawing.Size(214, 74);
            this.RecNumOfUploadDataTextBox.TabIndex = 4;
            this.RadioButton13.Location = new Point(12, 24);
            this.RadioButton13.Name = "RadioButton13";
            this.RadioButton13.Size = new System.Drawing.Size(41, 23);
            this.RadioButton13.TabIndex = 0;
            this.RadioButton13.TabStop = true;
            this.RadioButton13.Text = "A";
            this.RadioButton13.UseVisualStyleBackColor = true;
            this.RadioButton13.CheckedChanged += new EventHandler(this.RadioButton13_CheckedChanged);
            this.RadioButton13.Click += new EventHandler(this.RadioButton13_Click);
            this.WetAlarmRadioButton.AutoSize = true;
            this.WetAlarmRadioButton.Checked = true;
            this.WetAlarmRadioButton.Location = new Point(112, 30);
            this.WetAlarmRadioButton.Name = "WetAlarmRadioButton";
            this.WetAlarmRadioButton.Size = new System.Drawing.Size(14, 13);
            this.WetAlarmRadioButton.TabIndex = 2;
            this.WetAlarmRadioButton.TabStop = true;
            this.WetAlarmRadioButton.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(9f, 19f);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new System.Drawing.Size(720, 150);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.batInfo);
            this.DockAreas = DockAreas.DockTop | DockAreas.DockBottom | DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float | DockAreas.Document;
            this.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HideOnClose = true;
            this.KeyPreview = true;
            base.Name = "Teach";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.TabText = "T2";
            this.Text = "T2";
            this.Load += new EventHandler(this.Teach_Load);
            this.KeyDown += new KeyEventHandler(this.Teach_KeyDown);
            this.batInfo.ResumeLayout(false);
            this.batInfo.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((ISupportInitialize)this.PCB1_Amount).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so the body runs only on
        /// selection. Disabling both radio buttons locks the mode until a save or exit re-enables
        /// them, and the count resets to 1.
        /// </summary>
        private void RadioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RadioButton13.Checked)
            {
                this.sliceStarted = false;
                this.pathStarted = false;
                this.RadioButton14.Enabled = false;
                this.RadioButton13.Enabled = false;
                this.GroupBox1.Visible = false;
                this.GroupBox3.Visible = true;
                this.GroupBox4.Visible = true;
                this.PCB1_Amount.Enabled = true;
                this.PCB1_Amount.Value = new decimal(1);
            }
        }

        /// <summary>
        /// In mode B only the path-start button is enabled at first, so a path must be started
        /// before L lines or End can be written.
        /// </summary>
        private void RadioButton14_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RadioButton14.Checked)
            {
                this.sliceStarted = false;
                this.pathStarted = false;
                this.RadioButton14.Enabled = false;
                this.RadioButton13.Enabled = false;
                this.GroupBox1.Visible = true;
                this.GroupBox3.Visible = false;
                this.GroupBox4.Visible = true;
                this.TestCleanFilterNetClear.Enabled = true;
                this.TestFan.Enabled = false;
                this.TestCleanFilter.Enabled = false;
                this.PCB1_Amount.Enabled = true;
                this.PCB1_Amount.Value = new decimal(1);
            }
        }

        /// <summary>
        /// When a recording is unsaved the user is asked first; the answer is compared with the
        /// string No, and any other answer proceeds. The panel is then reset without saving,
        /// leaving both A and B unchecked.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            string answer = null;
            if (this.sliceStarted || this.pathStarted)
            {
                answer = MessageBoxEx.Show(Main.MainForm, Main.LT.T(617, "not save"), "system", MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false);
                if (answer == "No")
                {
                    return;
                }
            }
            this.RadioButton14.Checked = false;
            this.RadioButton13.Checked = false;
            this.RadioButton14.Enabled = true;
            this.RadioButton13.Enabled = true;
            this.GroupBox1.Visible = false;
            this.GroupBox3.Visible = false;
            this.GroupBox4.Visible = false;
            this.RecNumOfUploadDataTextBox.Clear();
            this.sliceStarted = false;
            this.pathStarted = false;
            // Checked is cleared before the main form's handler runs, so that handler sees the
            // button released.
            Main.MainForm.TeachButton_4943.Checked = false;
            Main.MainForm.TeachButton_Click(sender, e);
        }

        /// <summary>
        /// The Path Count header is written only for the first path of a recording, then an N line
        /// if the count changed, then an S line. The button states then allow only L points
        /// (TestFan) or closing the path (TestCleanFilter), and the count stays locked until the
        /// path ends.
        /// </summary>
        private void TestCleanFilterNetClear_Click(object sender, EventArgs e)
        {
            if (!this.pathStarted)
            {
                this.RecNumOfUploadDataTextBox.AppendText("Path Count\r\n");
                this.pathStarted = true;
                this.lastCount = "";
            }
            this.pointsStarted = false;
            this.TestCleanFilterNetClear.Enabled = false;
            this.TestFan.Enabled = true;
            this.TestCleanFilter.Enabled = true;
            this.PCB1_Amount.Enabled = false;
            string previous = this.lastCount;
            decimal count = this.PCB1_Amount.Value;
            if (previous != count.ToString())
            {
                count = this.PCB1_Amount.Value;
                this.lastCount = count.ToString();
                count = this.PCB1_Amount.Value;
                this.RecNumOfUploadDataTextBox.AppendText("N," + count.ToString() + "\r\n");
            }
            this.RecNumOfUploadDataTextBox.AppendText(string.Concat(new string[]
            {
                "S,",
                this.FormatThousandths(Main.MainForm.CurXpos_4907.Value),
                ",",
                this.FormatThousandths(Main.MainForm.CurYpos_4907.Value),
                "\r\n"
            }));
        }

        /// <summary>
        /// Divides by 1000 as a float and truncates toward zero: 12345 gives 12, 999 gives 0 and
        /// -1500 gives -1.
        /// </summary>
        private string FormatThousandths(decimal value)
        {
            return ((int)(Convert.ToSingle(value) / 1000f)).ToString();
        }

        /// <summary>
        /// Same as FormatThousandths with a divisor of 10: 12345 gives 1234.
        /// </summary>
        private string FormatTenths(decimal value)
        {
            return ((int)(Convert.ToSingle(value) / 10f)).ToString();
        }

        /// <summary>
        /// Appends an intermediate L point; the PCB1 Count header is written once per path, with no
        /// line break after it.
        /// </summary>
        private void TestFan_Click(object sender, EventArgs e)
        {
            if (!this.pointsStarted)
            {
                this.RecNumOfUploadDataTextBox.AppendText("PCB1 Count");
                this.pointsStarted = true;
            }
            this.RecNumOfUploadDataTextBox.AppendText(string.Concat(new string[]
            {
                "L,",
                this.FormatThousandths(Main.MainForm.CurXpos_4907.Value),
                ",",
                this.FormatThousandths(Main.MainForm.CurYpos_4907.Value),
                "\r\n"
            }));
        }

        /// <summary>
        /// Ends the current path with a final L point and End, then allows starting another path
        /// and changing the count again.
        /// </summary>
        private void TestCleanFilter_Click(object sender, EventArgs e)
        {
            this.pointsStarted = false;
            this.RecNumOfUploadDataTextBox.AppendText(string.Concat(new string[]
            {
                "L,",
                this.FormatThousandths(Main.MainForm.CurXpos_4907.Value),
                ",",
                this.FormatThousandths(Main.MainForm.CurYpos_4907.Value),
                "\r\n"
            }));
            this.RecNumOfUploadDataTextBox.AppendText("End\r\n");
            this.TestCleanFilterNetClear.Enabled = true;
            this.TestFan.Enabled = false;
            this.TestCleanFilter.Enabled = false;
            this.PCB1_Amount.Enabled = true;
        }

        /// <summary>
        /// The first press writes the header texts; every press then writes an N line if the count
        /// changed and an X..Y.. line scaled by ten, so positions 12345 and 6789 give X1234 Y678.
        /// </summary>
        private void pageButtom_Click(object sender, EventArgs e)
        {
            if (!this.sliceStarted)
            {
                this.RecNumOfUploadDataTextBox.AppendText("Slice Count");
                this.RecNumOfUploadDataTextBox.AppendText("1000");
                this.RecNumOfUploadDataTextBox.AppendText("0");
                this.sliceStarted = true;
                this.lastCount = "";
            }
            string previous = this.lastCount;
            decimal count = this.PCB1_Amount.Value;
            if (previous != count.ToString())
            {
                count = this.PCB1_Amount.Value;
                this.lastCount = count.ToString();
                count = this.PCB1_Amount.Value;
                this.RecNumOfUploadDataTextBox.AppendText("N," + count.ToString() + "\r\n");
            }
            this.RecNumOfUploadDataTextBox.AppendText(string.Concat(new string[]
            {
                "X",
                this.FormatTenths(Main.MainForm.CurXpos_4907.Value),
                " Y",
                this.FormatTenths(Main.MainForm.CurYpos_4907.Value),
                "\r\n"
            }));
        }

        /// <summary>
        /// The folder is built under C:\ from a text value and created if missing. With no
        /// recording started, result is set to OK and the panel is reset without showing a dialog.
        /// After a cancelled dialog or a failed write, result is not OK, so the text and flags stay
        /// in place for another try.
        /// </summary>
        private void PCBGenerate_Click(object sender, EventArgs e)
        {
            string folder = "C:\\" + Main.LT.T(618, "save as motion") + "\\";
            DialogResult result = DialogResult.None;
            StreamWriter writer;
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            if (this.sliceStarted)
            {
                this.SaveFileDialog1.InitialDirectory = folder;
                this.SaveFileDialog1.FileName = "PcbId";
                this.SaveFileDialog1.OverwritePrompt = true;
                if ((result = this.SaveFileDialog1.ShowDialog()) == DialogResult.OK)
                {
                    try
                    {
                        // The marker is appended before the text is read, so it becomes part of
                        // the saved file.
                        this.RecNumOfUploadDataTextBox.AppendText("Head Write Done");
                        writer = new StreamWriter(this.SaveFileDialog1.FileName);
                        writer.Write(this.RecNumOfUploadDataTextBox.Text);
                        writer.Close();
                    }
                    catch (Exception ex)
                    {
                        result = DialogResult.None;
                        MessageBox.Show("\r\n" + ex.Message);
                    }
                }
            }
            else if (this.pathStarted)
            {
                this.SaveFileDialog1.InitialDirectory = folder;
                this.SaveFileDialog1.FileName = "PcbId";
                this.SaveFileDialog1.OverwritePrompt = true;
                if ((result = this.SaveFileDialog1.ShowDialog()) == DialogResult.OK)
                {
                    try
                    {
                        this.RecNumOfUploadDataTextBox.AppendText("Head Write Done");
                        writer = new StreamWriter(this.SaveFileDialog1.FileName);
                        writer.Write(this.RecNumOfUploadDataTextBox.Text);
                        writer.Close();
                    }
                    catch (Exception ex)
                    {
                        result = DialogResult.None;
                        MessageBox.Show("\r\n" + ex.Message);
                    }
                }
            }
            else
            {
                result = DialogResult.OK;
            }
            if (result == DialogResult.OK)
            {
                // Checking this button unchecks A and B, whose handlers then do nothing because
                // they act only on selection.
                this.WetAlarmRadioButton.Checked = true;
                this.RadioButton14.Enabled = true;
                this.RadioButton13.Enabled = true;
                this.GroupBox1.Visible = false;
                this.GroupBox3.Visible = false;
                this.GroupBox4.Visible = false;
                this.sliceStarted = false;
                this.pathStarted = false;
                this.RecNumOfUploadDataTextBox.Clear();
            }
        }

        /// <summary>
        /// Puts the panel in the same idle state that a successful save leaves.
        /// </summary>
        private void Teach_Load(object sender, EventArgs e)
        {
            this.WetAlarmRadioButton.Checked = true;
            this.RadioButton14.Enabled = true;
            this.RadioButton13.Enabled = true;
            this.GroupBox1.Visible = false;
            this.GroupBox3.Visible = false;
            this.GroupBox4.Visible = false;
            this.RecNumOfUploadDataTextBox.Clear();
            this.sliceStarted = false;
            this.pathStarted = false;
        }

        /// <summary>
        /// Replaces captions and tooltips with values returned by Main.LT.T, each call passing a
        /// number and the design-time text.
        /// </summary>
        public void SetTranslation()
        {
            this.Text = Main.LT.T(601, "T2");
            this.RadioButton13.Text = Main.LT.T(602, "A");
            this.RadioButton14.Text = Main.LT.T(603, "B");
            this.PCBGenerate.Text = Main.LT.T(604, "System_PcbStart");
            this.TestFan.Text = Main.LT.T(605, "System_TestFan");
            this.Label5.Text = Main.LT.T(606, "Comp");
            this.TestCleanFilter.Text = Main.LT.T(607, "System_Wallpaper");
            this.pageButtom.Text = Main.LT.T(608, "TestMenu_TestConv");
            this.c1Button1.Text = Main.LT.T(609, "System_Orientation");
            this.TestCleanFilterNetClear.Text = Main.LT.T(610, "TestMenu_1");
            this.C1SuperTooltip1.SetToolTip(this.TestCleanFilterNetClear, Main.LT.T(611, "System_CtrlTip3"));
            this.C1SuperTooltip1.SetToolTip(this.c1Button1, Main.LT.T(612, "System_CtrlTip6"));
            this.C1SuperTooltip1.SetToolTip(this.pageButtom, Main.LT.T(613, "System_CtrlTip5"));
            this.C1SuperTooltip1.SetToolTip(this.TestCleanFilter, Main.LT.T(614, "System_CtrlTip2"));
            this.C1SuperTooltip1.SetToolTip(this.TestFan, Main.LT.T(615, "System_CtrlTip4"));
            this.C1SuperTooltip1.SetToolTip(this.PCBGenerate, Main.LT.T(616, "System_CtrlTip1"));
        }

        /// <summary>
        /// Runs on click, separately from CheckedChanged, and passes the event to the main form's
        /// TeachMode_Click.
        /// </summary>
        private void RadioButton13_Click(object sender, EventArgs e)
        {
            Main.MainForm.TeachMode_Click(sender, e);
        }

        /// <summary>
        /// KeyPreview is set, so the panel receives key presses before its controls and passes
        /// every one to the main form.
        /// </summary>
        private void Teach_KeyDown(object sender, KeyEventArgs e)
        {
            Main.MainForm.Form1_KeyDown(sender, e);
        }
    }
}
