using System;
using System.Windows.Forms;

namespace RoutePro3000
{
	public partial class CameraForm : global::DockFloat.Docking.DockContent
	{
		/// <summary>
		/// 0x8001 is WM_APP + 1, inside the range Windows reserves for application-defined
		/// messages, so it cannot collide with a system message.
		/// </summary>
		public const int WM_GRAPHNOTIFY = 0x8001;

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.PictureBox pictureBox1;

		private global::System.Windows.Forms.GroupBox groupBox1;

		public global::System.Windows.Forms.GroupBox groupBoxCamera;

		public global::System.Windows.Forms.PictureBox pictureBox2_4916;

		private global::System.Windows.Forms.GroupBox groupBox2;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.Label label3;

		private global::System.Windows.Forms.Label label4;

		private global::System.Windows.Forms.Label label5;

		private global::C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;

		private global::System.Windows.Forms.Label label6;

		private global::System.Windows.Forms.GroupBox groupBox3;

		private global::System.Windows.Forms.GroupBox groupBox4;

		private global::System.Windows.Forms.Label label7;

		private global::System.Windows.Forms.GroupBox groupBox5;

		private global::System.Windows.Forms.Label label8;

		private global::System.Windows.Forms.Label label9;

		private global::System.Windows.Forms.Label label10;

		private global::System.Windows.Forms.Label label11;

		private global::System.Windows.Forms.Label label12;

		private global::System.Windows.Forms.Label label13;

		private global::System.Windows.Forms.Label label14;

		public global::System.Windows.Forms.CheckBox CBcameraFlipY_4920;

		public global::System.Windows.Forms.CheckBox CBcameraFlipX_4921;

		public global::System.Windows.Forms.CheckBox checkBoxCameraFPSLimit;

		public global::System.Windows.Forms.NumericUpDown numericUpDownCameraFPSLimit;

		public global::System.Windows.Forms.ComboBox comboBoxCameras_4918;

		public global::System.Windows.Forms.ComboBox CBresolution;

		public global::System.Windows.Forms.NumericUpDown cmWidth;

		public global::System.Windows.Forms.NumericUpDown cmEye;

		public global::System.Windows.Forms.NumericUpDown cmLength;

		public global::System.Windows.Forms.NumericUpDown CmPosY_4941;

		public global::System.Windows.Forms.NumericUpDown CmPosX_4941;

		public global::System.Windows.Forms.Panel PnlColor_4936;

		public global::System.Windows.Forms.CheckBox CBarc2Vis_4933;

		public global::System.Windows.Forms.NumericUpDown ceArc2_4932;

		public global::System.Windows.Forms.CheckBox CBarc1Vis_4929;

		public global::System.Windows.Forms.NumericUpDown ceArc1;

		public global::System.Windows.Forms.CheckBox CBcrossHair_4928;

		public global::System.Windows.Forms.CheckBox CBarc1Sync_4930;

		public global::System.Windows.Forms.CheckBox CBarc2Sync_4934;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.Label label15;

		public global::System.Windows.Forms.CheckBox CBoverview_4919;

		private global::System.Windows.Forms.NumericUpDown numericUpDown1;

		private global::C1.Win.C1Input.C1PictureBox c1PictureBox1;

		private global::System.Windows.Forms.Label label16;

		private global::System.Windows.Forms.ComboBox comboBox1;

		public global::System.Windows.Forms.GroupBox GBcalibratie;

		public global::System.Windows.Forms.HScrollBar vsw_4922;

		public global::System.Windows.Forms.NumericUpDown CalibrationFact;

		private global::System.Windows.Forms.Button button1;

		public global::System.Windows.Forms.NumericUpDown CalTool;

		private global::System.Windows.Forms.Button button2;

		public global::System.Windows.Forms.NumericUpDown ThresHold;

		private global::System.Windows.Forms.PictureBox pictureBox3;

		private global::System.Windows.Forms.Label label17;

		private global::System.Windows.Forms.TextBox textBox1;

		private global::System.Windows.Forms.TextBox textBox2;

		private global::System.Windows.Forms.TextBox textBox3;

		public global::System.Windows.Forms.CheckBox Grid;

		private global::System.Windows.Forms.GroupBox groupBox6;

		private global::C1.Win.C1Input.C1Button c1Button1;

		private global::System.Windows.Forms.TextBox textBox4;

		private global::System.Windows.Forms.PictureBox pictureBox4;

		public global::System.Windows.Forms.GroupBox DistanceCalGroup;

		private global::System.Windows.Forms.Label label18;

		private global::System.Windows.Forms.Label label19;

		private global::DevComponents.DotNetBar.ButtonX buttonX1;

		private global::DevComponents.DotNetBar.ButtonX buttonX2;

		public global::DevComponents.DotNetBar.ButtonX buttonX3;

		public global::DevComponents.DotNetBar.ButtonX CalDist;

		private global::System.Windows.Forms.Label label20;

		private global::System.Windows.Forms.Button button3;

		private global::System.Windows.Forms.Label label21;

		private global::System.Windows.Forms.Label label22;

		private global::System.Windows.Forms.CheckBox checkBox1;

		private global::System.Windows.Forms.TrackBar trackBar1;

		private global::System.Windows.Forms.Button button4;

		private int originX;

		private int originY;

		private int centerY;

		private int centerX;

		private global::System.Drawing.Color overlayColor;

		private global::System.Drawing.Pen crossPen;

		private global::System.Drawing.Pen arc1Pen;

		private global::System.Drawing.Pen arc2Pen;

		private global::System.Drawing.Pen toolLeftPen;

		private global::System.Drawing.Pen toolRightPen;

		private global::RoutePro3000.CameraForm.CL line1;

		private global::RoutePro3000.CameraForm.CL line2;

		private global::RoutePro3000.CameraForm.CL line3;

		private global::RoutePro3000.CameraForm.CL line4;

		private global::RoutePro3000.CameraForm.CL line5;

		private global::RoutePro3000.CameraForm.CL line6;

		private global::RoutePro3000.CameraForm.CL line7;

		private global::RoutePro3000.CameraForm.CL crossLineA;

		private global::RoutePro3000.CameraForm.CL crossLineB;

		private global::RoutePro3000.CameraForm.CL toolLineLeft;

		private global::RoutePro3000.CameraForm.CL toolLineRight;

		private global::RoutePro3000.CameraForm.CL crossLineC;

		private global::RoutePro3000.CameraForm.CL crossLineD;

		private int toolLeftX;

		private int toolRightX;

		private string textLeft;

		private string textRight;

		private global::System.Drawing.PointF textLeftPoint;

		private global::System.Drawing.PointF textRightPoint;

		private int startX;

		private int startY;

		private int endX;

		private int stepSize;

		private int endY;

		private int deltaX;

		private int deltaY;

		private int frameCount;

		private global::System.Windows.Forms.MouseEventArgs lastMouseArgs;

		private global::TouchlessLib.TouchlessMgr touchlessManager;

		/// <summary>
		/// This field is public and static, so all instances share it and code outside this class
		/// can change it.
		/// </summary>
		public static int counter;

		private global::System.Drawing.Bitmap currentFrame;

		private global::System.Drawing.Bitmap previousFrame;

		private global::System.Drawing.Bitmap overlayBitmap;

		private global::System.Drawing.Bitmap displayBitmap;

		private bool isRunning;

		private bool isCapturing;

		private bool isDragging;

		private global::DirectShowLib.IVideoWindow videoWindow;

		private global::DirectShowLib.IMediaControl mediaControl;

		private global::DirectShowLib.IMediaEventEx mediaEventEx;

		private global::DirectShowLib.IGraphBuilder graphBuilder;

		private global::DirectShowLib.ICaptureGraphBuilder2 captureGraphBuilder;

		private global::DirectShowLib.DsROTEntry rotEntry;

		/// <summary>
		/// This field is static, so one flag is shared by every CameraForm in the process rather
		/// than kept per window.
		/// </summary>
		private static bool isGraphInitialized;

		private bool isPreviewing;

		private global::System.Drawing.Rectangle captureRectangle;

		private byte[] pixelBuffer;

		private global::System.Drawing.Imaging.BitmapData bitmapData;

		private global::DirectShowLib.IAMCameraControl cameraControl;

		public CameraForm() : base()
		{
			this.originX = ConfigSettings.DetachCommand(120372);
			this.originY = ConfigSettings.DetachCommand(120376);
			this.centerY = ConfigSettings.DetachCommand(120380);
			this.centerX = ConfigSettings.DetachCommand(120384);
			this.overlayColor = StoreList.DetachCommand();
			this.crossPen = new System.Drawing.Pen(ActivityHelperDiskLayout.DetachCommand(), ConfigSettings.btr(120388));
			this.arc1Pen = new System.Drawing.Pen(ClientOptions.DetachCommand(), ConfigSettings.btr(120392));
			this.arc2Pen = new System.Drawing.Pen(OptionsStack.DetachCommand(), ConfigSettings.btr(120396));
			this.toolLeftPen = new System.Drawing.Pen(ActivityHelperDiskLayout.DetachCommand(), ConfigSettings.btr(120400));
			this.toolRightPen = new System.Drawing.Pen(ActivityHelperDiskLayout.DetachCommand(), ConfigSettings.btr(120404));
			// CL must stay a value type. The code below writes fields such as p and xs straight
			// into these defaults, and that would throw a NullReferenceException if CL were a
			// class whose default is null.
			this.line1 = default(global::RoutePro3000.CameraForm.CL);
			this.line2 = default(global::RoutePro3000.CameraForm.CL);
			this.line3 = default(global::RoutePro3000.CameraForm.CL);
			this.line4 = default(global::RoutePro3000.CameraForm.CL);
			this.line5 = default(global::RoutePro3000.CameraForm.CL);
			this.line6 = default(global::RoutePro3000.CameraForm.CL);
			this.line7 = default(global::RoutePro3000.CameraForm.CL);
			this.crossLineA = default(global::RoutePro3000.CameraForm.CL);
			this.crossLineB = default(global::RoutePro3000.CameraForm.CL);
			this.toolLineLeft = default(global::RoutePro3000.CameraForm.CL);
			this.toolLineRight = default(global::RoutePro3000.CameraForm.CL);
			this.crossLineC = default(global::RoutePro3000.CameraForm.CL);
			this.crossLineD = default(global::RoutePro3000.CameraForm.CL);
			this.toolLeftX = ConfigSettings.DetachCommand(120408);
			this.toolRightX = ConfigSettings.DetachCommand(120412);
			this.textLeft = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(120416), StreamInvoker.DetachCommand(170420));
			this.textRight = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(120420), StreamInvoker.DetachCommand(170447));
			this.textLeftPoint = new System.Drawing.PointF(ConfigSettings.btr(120424), ConfigSettings.btr(120428));
			this.textRightPoint = new System.Drawing.PointF(ConfigSettings.btr(120432), ConfigSettings.btr(120436));
			this.stepSize = ConfigSettings.DetachCommand(120440);
			this.touchlessManager = new TouchlessLib.TouchlessMgr();
			this.captureRectangle = new System.Drawing.Rectangle(ConfigSettings.DetachCommand(120444), ConfigSettings.DetachCommand(120448), ConfigSettings.DetachCommand(120452), ConfigSettings.DetachCommand(120456));
			// Everything above only touches fields, so it can run before the designer code.
			// Everything below reads controls such as cmLength and pictureBox3, which stay null
			// until InitializeComponent has created them.
			this.InitializeComponent();
			// Each flag is true for any nonzero configuration value, not only for 1.
			ComponentContext.DetachCommand(this.pictureBox3, ConfigSettings.DetachCommand(120460) != 0);
			ComponentContext.DetachCommand(this.button2, ConfigSettings.DetachCommand(120464) != 0);
			ComponentContext.DetachCommand(this.button1, ConfigSettings.DetachCommand(120468) != 0);
			ComponentContext.DetachCommand(this.groupBox6, ConfigSettings.DetachCommand(120472) != 0);
			ComponentContext.DetachCommand(this.c1Button1, ConfigSettings.DetachCommand(120476) != 0);
			DomainType.DetachCommand(this.PnlColor_4936, this.overlayColor);
			this.toolLineLeft.p = this.toolLeftPen;
			this.toolLineLeft.xe = this.toolLineLeft.xs = this.toolLeftX;
			// The left tool line is vertical at toolLeftX and spans centerY plus or minus the sum
			// of the values taken from cmLength and cmEye. With centerY 240, a length of 50 and an
			// eye of 10, it runs from 180 to 300.
			this.toolLineLeft.ys = this.centerY - (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye)));
			this.toolLineLeft.ye = this.centerY + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye));
			this.toolLineRight.p = this.toolRightPen;
			this.toolLineRight.xe = this.toolLineRight.xs = this.toolRightX;
			// This span must match the left line's. The sum is written out four times, so a change
			// to one ys or ye has to be repeated in the others, or the two lines stop being equal
			// in length and centred on centerY.
			this.toolLineRight.ys = this.centerY - (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye)));
			this.toolLineRight.ye = this.centerY + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye));
			ProjectQueueDiskLayout.DetachCommand(ref this.textLeftPoint, this.toolLineLeft.xe);
			// The label's vertical position is taken from the line's top end ys, not from centerY,
			// so it follows the span set by cmLength and cmEye.
			AspectSerializerDiskLayout.DetachCommand(ref this.textLeftPoint, this.toolLineLeft.ys - ConfigSettings.DetachCommand(120480));
			ProjectQueueDiskLayout.DetachCommand(ref this.textRightPoint, this.toolLineRight.xe);
			AspectSerializerDiskLayout.DetachCommand(ref this.textRightPoint, this.toolLineRight.ys - ConfigSettings.DetachCommand(120484));
			// All four cross lines share crossPen, so changing its colour or width changes the
			// whole crosshair at once. The two tool lines each have their own pen, even though
			// both are built from the same colour source.
			this.crossLineA.p = this.crossPen;
			this.crossLineA.xs = ConfigSettings.DetachCommand(120488);
			this.crossLineA.ys = ConfigSettings.DetachCommand(120492);
			this.crossLineA.xe = ConfigSettings.DetachCommand(120496);
			this.crossLineA.ye = ConfigSettings.DetachCommand(120500);
			this.crossLineB.p = this.crossPen;
			this.crossLineB.xs = ConfigSettings.DetachCommand(120504);
			this.crossLineB.ys = ConfigSettings.DetachCommand(120508);
			this.crossLineB.xe = ConfigSettings.DetachCommand(120512);
			this.crossLineB.ye = ConfigSettings.DetachCommand(120516);
			this.crossLineC.p = this.crossPen;
			this.crossLineC.xs = ConfigSettings.DetachCommand(120520);
			this.crossLineC.ys = ConfigSettings.DetachCommand(120524);
			this.crossLineC.xe = ConfigSettings.DetachCommand(120528);
			this.crossLineC.ye = ConfigSettings.DetachCommand(120532);
			this.crossLineD.p = this.crossPen;
			this.crossLineD.xs = ConfigSettings.DetachCommand(120536);
			this.crossLineD.ys = ConfigSettings.DetachCommand(120540);
			this.crossLineD.xe = ConfigSettings.DetachCommand(120544);
			this.crossLineD.ye = ConfigSettings.DetachCommand(120548);
		}

		/// <summary>
		/// An explicit static constructor, even an empty one, keeps the type from being marked
		/// beforefieldinit, so type initialization happens at first use of the type.
		/// </summary>
		static CameraForm()
		{
		}

		protected override void Dispose(bool disposing)
		{
			try {
				// Components are released only on a Dispose(true) call; during finalization the
				// other managed objects may already be gone.
				if (disposing) {
					if (this.components != null) {
						this.components.Dispose();
					}
				}
				// The base call sits inside the try so that a failure there goes through the same
				// handler as one from components.
				base.Dispose(disposing);
			} catch (global::System.Exception ex) {
				BitmapSet.RemoveDrive(ex, this, disposing);
				// The bare throw rethrows the caught exception with its stack trace intact,
				// instead of starting a new trace at this line.
				throw;
			}
		}
	}
}
