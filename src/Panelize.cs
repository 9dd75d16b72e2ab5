/*
 * Hosts a dockable settings window for laying out a grid of boards: it holds column and row counts
 * (PCBnrX, PCBnrY), two spacing values in millimetres, and a preview picture box. On load it works
 * out fixed start and end points for dimension arrows. The two Paint handlers then draw those
 * arrows, blue on the form and red inside PCBpanel. A change to either spacing asks Main.MainForm
 * to recalculate the panel. The Generate and Default buttons each uncheck the main form's menu
 * entry and hide this window rather than closing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	public class Panelize: DockFloat.Docking.DockContent
	{
		#region Form Elements
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel PCBpos;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private C1.Win.C1Input.C1Button button1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label40;
		private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
		public System.Windows.Forms.Label PCBh;
		public System.Windows.Forms.Label PCBw;
		public System.Windows.Forms.Label ML1;
		public System.Windows.Forms.Label MW1;
		public System.Windows.Forms.NumericUpDown PCBnrY;
		public System.Windows.Forms.NumericUpDown PCBnrX;
		public System.Windows.Forms.NumericUpDown HorSpacing;
		public System.Windows.Forms.NumericUpDown VerSpacing;
		public C1.Win.C1Input.C1Button PCBGenerate;
		public System.Windows.Forms.Label ErrorLabel;
		public System.Windows.Forms.Label HmaxLabel;
		public System.Windows.Forms.Label VmaxLabel;
		public System.Windows.Forms.PictureBox PCBpanel;
		public System.Windows.Forms.Panel help;
		#endregion

		#region Constructor / Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public Panelize()
		{
			// Required by designer
			InitializeComponent();

			// Double buffering with user painting keeps the arrows drawn in Panelize_Paint from
			// flickering on each Invalidate.
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);

			// Set up the arrows...
			arrowBlue  = new ArrowRenderer(10f, (float)(Math.PI / 6), true);
			arrowBlue.BezierCurveFactor  = 0.5f;

			// This is a separate renderer with the same settings as arrowBlue; it is used only for
			// the red arrows inside PCBpanel.
			arrowRed  = new ArrowRenderer(10f, (float)(Math.PI / 6), true);
			arrowRed.BezierCurveFactor  = 0.5f;
		}

		/// <summary>
		/// Overrides Dispose, cleans up any remaining carbage
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Inicialize Component
		/// <summary>
		/// Inicializes the form
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panelize));
			this.label15 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.VmaxLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.PCBnrY = new System.Windows.Forms.NumericUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.HmaxLabel = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.PCBnrX = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.PCBpos = new System.Windows.Forms.Panel();
			this.PCBh = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.PCBw = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.HorSpacing = new System.Windows.Forms.NumericUpDown();
			this.VerSpacing = new System.Windows.Forms.NumericUpDown();
			this.PCBpanel = new System.Windows.Forms.PictureBox();
			this.PCBGenerate = new C1.Win.C1Input.C1Button();
			this.button1 = new C1.Win.C1Input.C1Button();
			this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
			this.ML1 = new System.Windows.Forms.Label();
			this.MW1 = new System.Windows.Forms.Label();
			this.help = new System.Windows.Forms.Panel();
			this.ErrorLabel = new System.Windows.Forms.Label();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PCBnrY)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PCBnrX)).BeginInit();
			this.PCBpos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HorSpacing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VerSpacing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PCBpanel)).BeginInit();
			this.SuspendLayout();
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(6, 72);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(60, 20);
			this.label15.TabIndex = 2;
			this.label15.Text = "Spacing";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.CadetBlue;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.VmaxLabel);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.PCBnrY);
			this.panel2.Controls.Add(this.label23);
			this.panel2.Location = new System.Drawing.Point(172, 6);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(160, 60);
			this.panel2.TabIndex = 1;
			// 
			// VmaxLabel
			// 
			this.VmaxLabel.AutoSize = true;
			this.VmaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VmaxLabel.ForeColor = System.Drawing.Color.White;
			this.VmaxLabel.Location = new System.Drawing.Point(104, 30);
			this.VmaxLabel.Name = "VmaxLabel";
			this.VmaxLabel.Size = new System.Drawing.Size(13, 13);
			this.VmaxLabel.TabIndex = 3;
			this.VmaxLabel.Text = "0";
			this.VmaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(4, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "Count:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PCBnrY
			// 
			this.PCBnrY.ForeColor = System.Drawing.Color.Black;
			this.PCBnrY.Location = new System.Drawing.Point(50, 28);
			this.PCBnrY.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.PCBnrY.Name = "PCBnrY";
			this.PCBnrY.Size = new System.Drawing.Size(50, 20);
			this.PCBnrY.TabIndex = 2;
			this.PCBnrY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.PCBnrY.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
			// 
			// label23
			// 
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.ForeColor = System.Drawing.Color.White;
			this.label23.Location = new System.Drawing.Point(4, 4);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(100, 16);
			this.label23.TabIndex = 0;
			this.label23.Text = "Vertical";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.CadetBlue;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.HmaxLabel);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.PCBnrX);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Location = new System.Drawing.Point(6, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(160, 60);
			this.panel1.TabIndex = 0;
			// 
			// HmaxLabel
			// 
			this.HmaxLabel.AutoSize = true;
			this.HmaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HmaxLabel.ForeColor = System.Drawing.Color.White;
			this.HmaxLabel.Location = new System.Drawing.Point(104, 30);
			this.HmaxLabel.Name = "HmaxLabel";
			this.HmaxLabel.Size = new System.Drawing.Size(13, 13);
			this.HmaxLabel.TabIndex = 3;
			this.HmaxLabel.Text = "0";
			this.HmaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(4, 28);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(44, 20);
			this.label12.TabIndex = 1;
			this.label12.Text = "Count:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PCBnrX
			// 
			this.PCBnrX.ForeColor = System.Drawing.Color.Black;
			this.PCBnrX.Location = new System.Drawing.Point(50, 28);
			this.PCBnrX.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.PCBnrX.Name = "PCBnrX";
			this.PCBnrX.Size = new System.Drawing.Size(50, 20);
			this.PCBnrX.TabIndex = 2;
			this.PCBnrX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.PCBnrX.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(4, 4);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(100, 16);
			this.label14.TabIndex = 0;
			this.label14.Text = "Horizontal";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PCBpos
			// 
			this.PCBpos.BackColor = System.Drawing.Color.RoyalBlue;
			this.PCBpos.BackgroundImage = global::RoutePro3000.Properties.Resources.PanelBackground;
			this.PCBpos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PCBpos.Controls.Add(this.PCBh);
			this.PCBpos.Controls.Add(this.label20);
			this.PCBpos.Controls.Add(this.PCBw);
			this.PCBpos.Controls.Add(this.label15);
			this.PCBpos.Controls.Add(this.label40);
			this.PCBpos.Controls.Add(this.HorSpacing);
			this.PCBpos.Controls.Add(this.VerSpacing);
			this.PCBpos.Controls.Add(this.panel1);
			this.PCBpos.Controls.Add(this.panel2);
			this.PCBpos.Controls.Add(this.PCBpanel);
			this.PCBpos.Location = new System.Drawing.Point(64, 40);
			this.PCBpos.Name = "PCBpos";
			this.PCBpos.Size = new System.Drawing.Size(340, 280);
			this.PCBpos.TabIndex = 6;
			// 
			// PCBh
			// 
			this.PCBh.BackColor = System.Drawing.Color.Transparent;
			this.PCBh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PCBh.ForeColor = System.Drawing.Color.White;
			this.PCBh.Location = new System.Drawing.Point(140, 176);
			this.PCBh.Name = "PCBh";
			this.PCBh.Size = new System.Drawing.Size(60, 20);
			this.PCBh.TabIndex = 8;
			this.PCBh.Text = "Height";
			this.PCBh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.White;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = System.Drawing.Color.DarkBlue;
			this.label20.Location = new System.Drawing.Point(132, 72);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(30, 20);
			this.label20.TabIndex = 4;
			this.label20.Text = "mm";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PCBw
			// 
			this.PCBw.BackColor = System.Drawing.Color.Transparent;
			this.PCBw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PCBw.ForeColor = System.Drawing.Color.White;
			this.PCBw.Location = new System.Drawing.Point(140, 156);
			this.PCBw.Name = "PCBw";
			this.PCBw.Size = new System.Drawing.Size(60, 20);
			this.PCBw.TabIndex = 7;
			this.PCBw.Text = "Width";
			this.PCBw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label40
			// 
			this.label40.BackColor = System.Drawing.Color.White;
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label40.ForeColor = System.Drawing.Color.DarkBlue;
			this.label40.Location = new System.Drawing.Point(234, 72);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(30, 20);
			this.label40.TabIndex = 6;
			this.label40.Text = "mm";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HorSpacing
			// 
			this.HorSpacing.ForeColor = System.Drawing.Color.Black;
			this.HorSpacing.Location = new System.Drawing.Point(70, 72);
			this.HorSpacing.Name = "HorSpacing";
			this.HorSpacing.Size = new System.Drawing.Size(60, 20);
			this.HorSpacing.TabIndex = 3;
			this.HorSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1SuperTooltip1.SetToolTip(this.HorSpacing, "Spacing between the boards");
			this.HorSpacing.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.HorSpacing.ValueChanged += new System.EventHandler(this.Spacing_ValueChanged);
			// 
			// VerSpacing
			// 
			this.VerSpacing.ForeColor = System.Drawing.Color.Black;
			this.VerSpacing.Location = new System.Drawing.Point(172, 72);
			this.VerSpacing.Name = "VerSpacing";
			this.VerSpacing.Size = new System.Drawing.Size(60, 20);
			this.VerSpacing.TabIndex = 5;
			this.VerSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.c1SuperTooltip1.SetToolTip(this.VerSpacing, "Spacing between the boards");
			this.VerSpacing.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
			this.VerSpacing.ValueChanged += new System.EventHandler(this.Spacing_ValueChanged);
			// 
			// PCBpanel
			// 
			this.PCBpanel.BackColor = System.Drawing.Color.Transparent;
			this.PCBpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PCBpanel.Location = new System.Drawing.Point(6, 100);
			this.PCBpanel.Name = "PCBpanel";
			this.PCBpanel.Size = new System.Drawing.Size(326, 172);
			this.PCBpanel.TabIndex = 9;
			this.PCBpanel.TabStop = false;
			this.PCBpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PCBpanel_Paint);
			// 
			// PCBGenerate
			// 
			this.PCBGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PCBGenerate.ForeColor = System.Drawing.Color.CadetBlue;
			this.PCBGenerate.Location = new System.Drawing.Point(64, 326);
			this.PCBGenerate.Name = "PCBGenerate";
			this.PCBGenerate.Size = new System.Drawing.Size(100, 28);
			this.PCBGenerate.TabIndex = 4;
			this.PCBGenerate.Text = "Generate";
			this.PCBGenerate.UseVisualStyleBackColor = true;
			this.PCBGenerate.Click += new System.EventHandler(this.PCBGenerate_Click);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.CadetBlue;
			this.button1.Location = new System.Drawing.Point(170, 326);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 28);
			this.button1.TabIndex = 5;
			this.button1.Text = "Default";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// c1SuperTooltip1
			// 
			this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
			// 
			// ML1
			// 
			this.ML1.BackColor = System.Drawing.Color.White;
			this.ML1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ML1.ForeColor = System.Drawing.Color.Black;
			this.ML1.Location = new System.Drawing.Point(8, 170);
			this.ML1.Name = "ML1";
			this.ML1.Size = new System.Drawing.Size(50, 20);
			this.ML1.TabIndex = 3;
			this.ML1.Text = "Height";
			this.ML1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.c1SuperTooltip1.SetToolTip(this.ML1, resources.GetString("ML1.ToolTip"));
			// 
			// MW1
			// 
			this.MW1.BackColor = System.Drawing.Color.White;
			this.MW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MW1.ForeColor = System.Drawing.Color.Black;
			this.MW1.Location = new System.Drawing.Point(200, 20);
			this.MW1.Name = "MW1";
			this.MW1.Size = new System.Drawing.Size(60, 20);
			this.MW1.TabIndex = 2;
			this.MW1.Text = "Width";
			this.MW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.c1SuperTooltip1.SetToolTip(this.MW1, resources.GetString("MW1.ToolTip"));
			// 
			// help
			// 
			this.help.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.help.BackColor = System.Drawing.Color.White;
			this.help.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("help.BackgroundImage")));
			this.help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.help.Location = new System.Drawing.Point(380, 4);
			this.help.Name = "help";
			this.help.Size = new System.Drawing.Size(32, 32);
			this.help.TabIndex = 0;
			this.c1SuperTooltip1.SetToolTip(this.help, resources.GetString("help.ToolTip"));
			// 
			// ErrorLabel
			// 
			this.ErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ErrorLabel.ForeColor = System.Drawing.Color.Red;
			this.ErrorLabel.Location = new System.Drawing.Point(276, 330);
			this.ErrorLabel.Name = "ErrorLabel";
			this.ErrorLabel.Size = new System.Drawing.Size(128, 20);
			this.ErrorLabel.TabIndex = 1;
			this.ErrorLabel.Text = "Error";
			this.ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ErrorLabel.Visible = false;
			// 
			// Panelize
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.FromArgb(72, 61, 139);
			this.ClientSize = new System.Drawing.Size(420, 360);
			this.Controls.Add(this.help);
			this.Controls.Add(this.ErrorLabel);
			this.Controls.Add(this.MW1);
			this.Controls.Add(this.ML1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.PCBGenerate);
			this.Controls.Add(this.PCBpos);
			this.DockAreas = (((((DockFloat.Docking.DockAreas.Float | DockFloat.Docking.DockAreas.DockLeft) 
            | DockFloat.Docking.DockAreas.DockRight) 
            | DockFloat.Docking.DockAreas.Document)));
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "Panelize";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TabText = "Panelize";
			this.Text = "Panelize";
			this.Load += new System.EventHandler(this.FormGraph_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Panelize_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panelize_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panelize_MouseMove);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PCBnrY)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PCBnrX)).EndInit();
			this.PCBpos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.HorSpacing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VerSpacing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PCBpanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Graphic Routines
		#region arrowBlue / arrowRed
		private ArrowRenderer arrowBlue;
		private ArrowRenderer arrowRed;

		/// <summary>
		/// p1 to p8 are in form client coordinates. p11 to p88 are relative to PCBpanel, because
		/// that control's Paint handler draws in its own coordinates. All stay at (0,0) until
		/// FormGraph_Load fills them in.
		/// </summary>
		Point p1;
		Point p2;
		Point p3;
		Point p4;
		Point p5;
		Point p6;
		Point p7;
		Point p8;
		Point p11;
		Point p22;
		Point p33;
		Point p44;
		Point p55;
		Point p66;
		Point p77;
		Point p88;
		#endregion

		#region Panelize_Paint
		/// <summary>
		/// The vertical pair runs from ML1's top and bottom edges to PCBpos's top and bottom edges.
		/// The horizontal pair runs from MW1's left and right edges out to PCBpos's sides.
		/// </summary>
		private void Panelize_Paint(object a1, PaintEventArgs a2)
		{
			arrowBlue.DrawArrow(a2.Graphics, Pens.Blue, Brushes.Blue, this.p1, this.p5);
			arrowBlue.DrawArrow(a2.Graphics, Pens.Blue, Brushes.Blue, this.p2, this.p6);
			arrowBlue.DrawArrow(a2.Graphics, Pens.Blue, Brushes.Blue, this.p3, this.p7);
			arrowBlue.DrawArrow(a2.Graphics, Pens.Blue, Brushes.Blue, this.p4, this.p8);
		}
		#endregion

		#region Panelize_MouseMove
		private void Panelize_MouseMove(object a1, MouseEventArgs a2)
		{
		}
		#endregion

		#region Panelize_MouseDown
		private void Panelize_MouseDown(object a1, MouseEventArgs a2)
		{
			// Forces a repaint so the blue arrows are redrawn.
			this.Invalidate();
		}
		#endregion

		#region Form Graph Load
		/// <summary>
		/// Calculates the start and end points of the dimension arrows
		/// </summary>
		private void FormGraph_Load(object a1, EventArgs a2)
		{
			this.p1.Y = this.ML1.Top;
			// With the designer sizes, ML1 at (8,170) and 50x20 gives x = 8 + 25 = 33. So p1 =
			// (33,170), p5 = (33,40), p2 = (33,190) and p6 = (33,320).
			this.p1.X = this.p5.X = this.p2.X = this.p6.X = this.ML1.Left + this.ML1.Width / 2;
			this.p5.Y = this.PCBpos.Top;
			this.p2.Y = this.ML1.Top + this.ML1.Height;
			this.p6.Y = this.PCBpos.Top + this.PCBpos.Height;

			// The horizontal arrows sit 10 pixels above PCBpos: y = 40 - 10 = 30. Their x values
			// are p3 = 200 and p7 = 64 on the left, and p4 = 260 and p8 = 404 on the right.
			this.p3.Y = this.p7.Y = this.p4.Y = this.p8.Y = this.PCBpos.Top - 10;
			this.p3.X = this.MW1.Left;
			this.p7.X = this.PCBpos.Left;
			this.p4.X = this.MW1.Left + this.MW1.Width;
			this.p8.X = this.PCBpos.Left + this.PCBpos.Width;
			//--------------------------------------------
			this.p11.Y = this.PCBw.Top - this.PCBpanel.Top;
			// PCBw and PCBh share the parent PCBpos with PCBpanel, so subtracting PCBpanel's
			// offset turns their positions into PCBpanel coordinates. Example: x = 140 - 6 + 30 =
			// 164, p11.y = 56, and p22.y = 176 + 20 - 100 = 96.
			this.p11.X = this.p55.X = this.p22.X = this.p66.X = this.PCBw.Left - this.PCBpanel.Left + this.PCBw.Width / 2;
			this.p55.Y = 0;
			this.p22.Y = this.PCBh.Top + this.PCBh.Height - this.PCBpanel.Top;
			this.p66.Y = this.PCBpanel.Height;

			// For the PCBh label, y = 176 - 100 + 10 = 86. The arrows run from x = 134 out to 0
			// and from x = 194 out to the panel width, 326.
			this.p33.Y = this.p77.Y = this.p44.Y = this.p88.Y = this.PCBh.Top - this.PCBpanel.Top + this.PCBh.Height / 2;
			this.p33.X = this.PCBh.Left - this.PCBpanel.Left;
			this.p77.X = 0;
			this.p44.X = this.PCBh.Left - this.PCBpanel.Left + this.PCBh.Width;
			this.p88.X = this.PCBpanel.Width;
		}
		#endregion

		#region PCBpanel_Paint
		private void PCBpanel_Paint(object a1, PaintEventArgs a2)
		{
			arrowRed.DrawArrow(a2.Graphics, Pens.Red, Brushes.Red, this.p11, this.p55);
			arrowRed.DrawArrow(a2.Graphics, Pens.Red, Brushes.Red, this.p22, this.p66);
			arrowRed.DrawArrow(a2.Graphics, Pens.Red, Brushes.Red, this.p33, this.p77);
			arrowRed.DrawArrow(a2.Graphics, Pens.Red, Brushes.Red, this.p44, this.p88);
		}
		#endregion
		#endregion

		#region Spacing_ValueChanged
		private void Spacing_ValueChanged(object a1, EventArgs a2)
		{
			// While Globals.SkipEvent is set, spacing changes do not trigger CalcPanel.
			if(Globals.SkipEvent)
			{
				return;
			}
			Main.MainForm.CalcPanel();
		}
		#endregion

		#region Default Button
		private void button1_Click(object a1, EventArgs a2)
		{
			// PCBnrX and PCBnrY have no ValueChanged handler here, so setting them does not call
			// CalcPanel.
			PCBnrX.Value = 9;
			PCBnrY.Value = 15;
			Main.MainForm.OpenPanelize_4802.Checked = false;
			this.Hide();
		}
		#endregion

		#region Generate Pattern Button
		private void PCBGenerate_Click(object a1, EventArgs a2)
		{
			// The click's sender and arguments are passed straight on to masterSize.
			Main.MainForm.UpdateButton_4305.Enabled = false;
			Main.MainForm.masterSize(a1, a2);
			Main.MainForm.OpenPanelize_4802.Checked = false;
			this.Hide();
		}
		#endregion
		
		#region SetTranslation
		public void SetTranslation()
		{
			// Each text is looked up by a numeric key; the second argument repeats the designer
			// text.
			this.Text = Main.LT.T(96480, "Panelize");
			PCBGenerate.Text = Main.LT.T(96484, "Generate");
			label14.Text = Main.LT.T(96488, "Horizontal");
			label12.Text = Main.LT.T(96492, "Count:");
			label40.Text = Main.LT.T(96496, "mm");
			label1.Text = Main.LT.T(96500, "Count:");
			label23.Text = Main.LT.T(96504, "Vertical");
			label20.Text = Main.LT.T(96508, "mm");
			label15.Text = Main.LT.T(96512, "Spacing");
			ErrorLabel.Text = Main.LT.T(96516, "Error");
			button1.Text = Main.LT.T(96520, "Default");
			c1SuperTooltip1.SetToolTip(help,
				Main.LT.T(96524, "How the panel is laid out"));
			// ML1 and MW1 are given the same tooltip text.
			c1SuperTooltip1.SetToolTip(ML1,
				Main.LT.T(96528, "Total size of the panel"));
			c1SuperTooltip1.SetToolTip(MW1,
				Main.LT.T(96532, "Total size of the panel"));
		}
		#endregion
	}
}
