/*
 * Sets up a dockable form holding a camera view's controls together with the pens, coordinates and
 * text positions of lines drawn over it. The constructor first fills plain fields from numeric
 * keys read through ConfigSettings.DetachCommand and ConfigSettings.btr. It then calls
 * InitializeComponent, and only after that hands five controls a true or false flag and applies
 * the overlay colour. Last, it sets the endpoints of the two tool lines, their labels and four
 * cross lines, with the tool lines sized from the cmLength and cmEye controls. Dispose releases
 * the designer container and hands any exception to BitmapSet.RemoveDrive before rethrowing it.
 */
using System;
using System.Windows.Forms;

namespace RoutePro3000
{
	public partial class CameraForm : global::DockFloat.Docking.DockContent
	{
		/// <summary>
		/// Being public and const, this value is copied into any code that reads it when that code
		/// is compiled, so changing it needs those callers rebuilt too.
		/// </summary>
		public const int WM_GRAPHNOTIFY = 0x8001;

		/// <summary>
		/// This container is released in Dispose, and only when disposing is true.
		/// </summary>
		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.PictureBox pictureBoxOverlay;

		private global::System.Windows.Forms.GroupBox groupBoxWidth;

		public global::System.Windows.Forms.GroupBox groupBoxCamera;

		public global::System.Windows.Forms.PictureBox pictureBox2;

		private global::System.Windows.Forms.GroupBox groupBoxArc2;

		private global::System.Windows.Forms.Label labelWidth;

		private global::System.Windows.Forms.Label namesToken;

		private global::System.Windows.Forms.Label nextGenerator;

		private global::System.Windows.Forms.Label lastQuery;

		private global::System.Windows.Forms.Label lineAvailable;

		private global::C1.Win.C1SuperTooltip.C1SuperTooltip toolTip;

		private global::System.Windows.Forms.Label wrapperInstance;

		private global::System.Windows.Forms.GroupBox groupBoxArc1;

		private global::System.Windows.Forms.GroupBox sessionSet;

		private global::System.Windows.Forms.Label rootLock;

		private global::System.Windows.Forms.GroupBox groupBoxView;

		private global::System.Windows.Forms.Label nextSyncObject;

		private global::System.Windows.Forms.Label parentVariable;

		private global::System.Windows.Forms.Label labelEye;

		private global::System.Windows.Forms.Label pathPosition;

		private global::System.Windows.Forms.Label versionCount;

		private global::System.Windows.Forms.Label nextCaption;

		private global::System.Windows.Forms.Label firstPropStore;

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

		private global::System.Windows.Forms.Panel panelPreview;

		private global::System.Windows.Forms.Label previousNames;

		public global::System.Windows.Forms.CheckBox CBoverview_4919;

		private global::System.Windows.Forms.NumericUpDown numericUpDownScale;

		private global::C1.Win.C1Input.C1PictureBox pictureBoxCamera;

		private global::System.Windows.Forms.Label userDataInitialized;

		private global::System.Windows.Forms.ComboBox comboBoxCalibration;

		public global::System.Windows.Forms.GroupBox GBcalibratie;

		public global::System.Windows.Forms.HScrollBar vsw_4922;

		public global::System.Windows.Forms.NumericUpDown CalibrationFact;

		private global::System.Windows.Forms.Button buttonOptions;

		public global::System.Windows.Forms.NumericUpDown CalTool;

		private global::System.Windows.Forms.Button buttonScale;

		public global::System.Windows.Forms.NumericUpDown ThresHold;

		private global::System.Windows.Forms.PictureBox pictureBoxPreview;

		private global::System.Windows.Forms.Label filterCache;

		private global::System.Windows.Forms.TextBox line1;

		private global::System.Windows.Forms.TextBox line2;

		private global::System.Windows.Forms.TextBox line3;

		public global::System.Windows.Forms.CheckBox Grid;

		private global::System.Windows.Forms.GroupBox groupBoxSettings;

		private global::C1.Win.C1Input.C1Button linkLabelInfo;

		private global::System.Windows.Forms.TextBox line4;

		private global::System.Windows.Forms.PictureBox pictureBoxCalibration;

		public global::System.Windows.Forms.GroupBox DistanceCalGroup;

		private global::System.Windows.Forms.Label optionsPosition;

		private global::System.Windows.Forms.Label variableInstance;

		private global::DevComponents.DotNetBar.ButtonX btnResetCamera;

		private global::DevComponents.DotNetBar.ButtonX button2;

		public global::DevComponents.DotNetBar.ButtonX buttonX3;

		public global::DevComponents.DotNetBar.ButtonX CalDist;

		private global::System.Windows.Forms.Label categoryCollection;

		private global::System.Windows.Forms.Button buttonApply;

		private global::System.Windows.Forms.Label logInstance;

		private global::System.Windows.Forms.Label variableLength;

		private global::System.Windows.Forms.CheckBox checkBoxOption;

		private global::System.Windows.Forms.TrackBar trackBarValue;

		private global::System.Windows.Forms.Button buttonClear;

		/// <summary>
		/// bji, bjj, bjk and centerX are filled in the constructor before InitializeComponent. Of
		/// these, bjk is the vertical centre that both tool lines are laid out around.
		/// </summary>
		private int bji;

		private int bjj;

		private int bjk;

		private int centerX;

		/// <summary>
		/// Read once in the constructor and pushed onto PnlColor_4936 after the controls exist.
		/// </summary>
		private global::System.Drawing.Color overlayColor;

		/// <summary>
		/// One pen object shared by bjz, bka, crossLineC and crossLineD, so a change to it shows on
		/// all four at once.
		/// </summary>
		private global::System.Drawing.Pen bjn;

		/// <summary>
		/// Each pen's width comes from its own key through ConfigSettings.btr, which yields the
		/// float widths that Pen takes.
		/// </summary>
		private global::System.Drawing.Pen arc1Pen;

		private global::System.Drawing.Pen bjp;

		/// <summary>
		/// Built separately from toolRightPen even though both use the same colour source, so the
		/// two tool lines can be restyled independently.
		/// </summary>
		private global::System.Drawing.Pen toolLeftPen;

		private global::System.Drawing.Pen toolRightPen;

		private global::RoutePro3000.CameraForm.CL bjs;

		private global::RoutePro3000.CameraForm.CL bjt;

		private global::RoutePro3000.CameraForm.CL bju;

		private global::RoutePro3000.CameraForm.CL bjv;

		private global::RoutePro3000.CameraForm.CL bjw;

		private global::RoutePro3000.CameraForm.CL bjx;

		private global::RoutePro3000.CameraForm.CL bjy;

		private global::RoutePro3000.CameraForm.CL bjz;

		private global::RoutePro3000.CameraForm.CL bka;

		/// <summary>
		/// Its pen and coordinates are filled only after InitializeComponent, because its vertical
		/// span depends on values read from cmLength and cmEye.
		/// </summary>
		private global::RoutePro3000.CameraForm.CL toolLineLeft;

		private global::RoutePro3000.CameraForm.CL toolLineRight;

		private global::RoutePro3000.CameraForm.CL crossLineC;

		private global::RoutePro3000.CameraForm.CL crossLineD;

		/// <summary>
		/// The x positions of the two tool lines. The constructor also copies each one onto the x
		/// of that line's text point.
		/// </summary>
		private int toolLeftX;

		private int toolRightX;

		/// <summary>
		/// Each label is built by ProjectInfo.DetachCommand from Main.LT and two keyed values, one
		/// key pair per side.
		/// </summary>
		private string textLeft;

		private string textRight;

		/// <summary>
		/// These start from keyed values, then the constructor moves each by ref to sit at its tool
		/// line's xe and a keyed offset above its ys.
		/// </summary>
		private global::System.Drawing.PointF textLeftPoint;

		private global::System.Drawing.PointF textRightPoint;

		/// <summary>
		/// Of bkl through bks, only bko is given a value in the constructor. The others start at 0,
		/// the default for int fields.
		/// </summary>
		private int bkl;

		private int bkm;

		private int bkn;

		private int bko;

		private int bkp;

		private int bkq;

		private int bkr;

		private int bks;

		private global::System.Windows.Forms.MouseEventArgs lastMouseArgs;

		/// <summary>
		/// Created in the constructor, so it is never null once construction has finished.
		/// </summary>
		private global::TouchlessLib.TouchlessMgr bku;

		/// <summary>
		/// Static, so a single value is shared by every CameraForm instance.
		/// </summary>
		public static int counter;

		private global::System.Drawing.Bitmap bkv;

		private global::System.Drawing.Bitmap bkw;

		private global::System.Drawing.Bitmap bkx;

		private global::System.Drawing.Bitmap bky;

		private bool bkz;

		private bool bla;

		/// <summary>
		/// Public and not set in the constructor, so it starts as false.
		/// </summary>
		public bool TriggerAtEveryFrame;

		/// <summary>
		/// These DirectShow graph interfaces are not set in the constructor and are null after
		/// construction.
		/// </summary>
		private global::DirectShowLib.IVideoWindow blc;

		private global::DirectShowLib.IMediaControl bld;

		private global::DirectShowLib.IMediaEventEx ble;

		private global::DirectShowLib.IGraphBuilder blf;

		private global::DirectShowLib.ICaptureGraphBuilder2 blg;

		private global::DirectShowLib.DsROTEntry blh;

		/// <summary>
		/// Static, so every CameraForm instance shares this one flag.
		/// </summary>
		private static bool bli;

		private bool blj;

		/// <summary>
		/// Built from four keyed integers taken in the order of the Rectangle constructor: x, y,
		/// width, height.
		/// </summary>
		private global::System.Drawing.Rectangle blk;

		private byte[] bll;

		private global::System.Drawing.Imaging.BitmapData blm;

		private global::DirectShowLib.IAMCameraControl bln;

		/// <summary>
		/// The order is fixed: field setup, then InitializeComponent, then the work that reads or
		/// changes controls. Moving any control access above InitializeComponent would hit fields
		/// that are still null.
		/// </summary>
		public CameraForm() : base()
		{
			// Each key yields its own integer. The same call with other keys feeds toolLeftX,
			// toolRightX, bko, blk and all the cross-line coordinates below.
			this.bji = ConfigSettings.DetachCommand(120372);
			this.bjj = ConfigSettings.DetachCommand(120376);
			this.bjk = ConfigSettings.DetachCommand(120380);
			this.centerX = ConfigSettings.DetachCommand(120384);
			this.overlayColor = StoreList.DetachCommand();
			// Three distinct colour sources are used: one for bjn and both tool pens, one for
			// arc1Pen and one for bjp.
			this.bjn = new System.Drawing.Pen(ActivityHelperDiskLayout.DetachCommand(), ConfigSettings.btr(120388));
			this.arc1Pen = new System.Drawing.Pen(ClientOptions.DetachCommand(), ConfigSettings.btr(120392));
			this.bjp = new System.Drawing.Pen(OptionsStack.DetachCommand(), ConfigSettings.btr(120396));
			this.toolLeftPen = new System.Drawing.Pen(ActivityHelperDiskLayout.DetachCommand(), ConfigSettings.btr(120400));
			this.toolRightPen = new System.Drawing.Pen(ActivityHelperDiskLayout.DetachCommand(), ConfigSettings.btr(120404));
			// Every line field starts from its type's default value. Only the tool and cross lines
			// are then filled in below.
			this.bjs = default(global::RoutePro3000.CameraForm.CL);
			this.bjt = default(global::RoutePro3000.CameraForm.CL);
			this.bju = default(global::RoutePro3000.CameraForm.CL);
			this.bjv = default(global::RoutePro3000.CameraForm.CL);
			this.bjw = default(global::RoutePro3000.CameraForm.CL);
			this.bjx = default(global::RoutePro3000.CameraForm.CL);
			this.bjy = default(global::RoutePro3000.CameraForm.CL);
			this.bjz = default(global::RoutePro3000.CameraForm.CL);
			this.bka = default(global::RoutePro3000.CameraForm.CL);
			this.toolLineLeft = default(global::RoutePro3000.CameraForm.CL);
			this.toolLineRight = default(global::RoutePro3000.CameraForm.CL);
			this.crossLineC = default(global::RoutePro3000.CameraForm.CL);
			this.crossLineD = default(global::RoutePro3000.CameraForm.CL);
			this.toolLeftX = ConfigSettings.DetachCommand(120408);
			this.toolRightX = ConfigSettings.DetachCommand(120412);
			// The two labels differ only in the keys passed, so one side can be changed without
			// touching the other.
			this.textLeft = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(120416), StreamInvoker.DetachCommand(170420));
			this.textRight = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(120420), StreamInvoker.DetachCommand(170447));
			this.textLeftPoint = new System.Drawing.PointF(ConfigSettings.btr(120424), ConfigSettings.btr(120428));
			this.textRightPoint = new System.Drawing.PointF(ConfigSettings.btr(120432), ConfigSettings.btr(120436));
			// The only one of bkl through bks given a value here.
			this.bko = ConfigSettings.DetachCommand(120440);
			this.bku = new TouchlessLib.TouchlessMgr();
			// A rectangle whose four parts each come from a separate key.
			this.blk = new System.Drawing.Rectangle(ConfigSettings.DetachCommand(120444), ConfigSettings.DetachCommand(120448), ConfigSettings.DetachCommand(120452), ConfigSettings.DetachCommand(120456));
			// Everything above only touches fields, so it can run before the designer code.
			// Everything below reads controls such as cmLength and pictureBoxPreview, which stay null
			// until InitializeComponent has created them.
			this.InitializeComponent();
			// Each control gets the result of comparing its keyed value with zero. A value of 0
			// gives false, and any other value, negative ones included, gives true.
			ComponentContext.DetachCommand(this.pictureBoxPreview, ConfigSettings.DetachCommand(120460) != 0);
			ComponentContext.DetachCommand(this.buttonScale, ConfigSettings.DetachCommand(120464) != 0);
			ComponentContext.DetachCommand(this.buttonOptions, ConfigSettings.DetachCommand(120468) != 0);
			ComponentContext.DetachCommand(this.groupBoxSettings, ConfigSettings.DetachCommand(120472) != 0);
			ComponentContext.DetachCommand(this.linkLabelInfo, ConfigSettings.DetachCommand(120476) != 0);
			// This needs both the panel, which exists only after InitializeComponent, and
			// overlayColor, which was read before it.
			DomainType.DetachCommand(this.PnlColor_4936, this.overlayColor);
			this.toolLineLeft.p = this.toolLeftPen;
			// The chained assignment stores toolLeftX in xs first, then copies that same value
			// into xe.
			this.toolLineLeft.xe = this.toolLineLeft.xs = this.toolLeftX;
			// The left tool line is vertical at toolLeftX and spans bjk plus or minus the sum
			// of the values taken from cmLength and cmEye. With bjk 240, a length of 50 and an
			// eye of 10, it runs from 180 to 300.
			this.toolLineLeft.ys = this.bjk - (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye)));
			this.toolLineLeft.ye = this.bjk + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye));
			this.toolLineRight.p = this.toolRightPen;
			this.toolLineRight.xe = this.toolLineRight.xs = this.toolRightX;
			// This span must match the left line's. The sum is written out four times, so a change
			// to one ys or ye has to be repeated in the others, or the two lines stop being equal
			// in length and centred on bjk.
			this.toolLineRight.ys = this.bjk - (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye)));
			this.toolLineRight.ye = this.bjk + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(this.cmEye));
			// The label's x is taken from xe, which equals toolLeftX, so the text lines up with
			// the line's x position.
			ProjectQueueDiskLayout.DetachCommand(ref this.textLeftPoint, this.toolLineLeft.xe);
			// The label's vertical position is taken from the line's top end ys, not from bjk,
			// so it follows the span set by cmLength and cmEye.
			AspectSerializerDiskLayout.DetachCommand(ref this.textLeftPoint, this.toolLineLeft.ys - ConfigSettings.DetachCommand(120480));
			ProjectQueueDiskLayout.DetachCommand(ref this.textRightPoint, this.toolLineRight.xe);
			// The right label's vertical offset uses its own key, different from the left one's,
			// so the two labels can sit at different heights above lines of equal span.
			AspectSerializerDiskLayout.DetachCommand(ref this.textRightPoint, this.toolLineRight.ys - ConfigSettings.DetachCommand(120484));
			// All four cross lines share bjn, so changing its colour or width changes the
			// whole crosshair at once. The two tool lines each have their own pen, even though
			// both are built from the same colour source.
			this.bjz.p = this.bjn;
			// Unlike the tool lines, the cross-line endpoints are fixed keyed values and do not
			// depend on any control.
			this.bjz.xs = ConfigSettings.DetachCommand(120488);
			this.bjz.ys = ConfigSettings.DetachCommand(120492);
			this.bjz.xe = ConfigSettings.DetachCommand(120496);
			this.bjz.ye = ConfigSettings.DetachCommand(120500);
			this.bka.p = this.bjn;
			this.bka.xs = ConfigSettings.DetachCommand(120504);
			this.bka.ys = ConfigSettings.DetachCommand(120508);
			this.bka.xe = ConfigSettings.DetachCommand(120512);
			this.bka.ye = ConfigSettings.DetachCommand(120516);
			this.crossLineC.p = this.bjn;
			this.crossLineC.xs = ConfigSettings.DetachCommand(120520);
			this.crossLineC.ys = ConfigSettings.DetachCommand(120524);
			this.crossLineC.xe = ConfigSettings.DetachCommand(120528);
			this.crossLineC.ye = ConfigSettings.DetachCommand(120532);
			this.crossLineD.p = this.bjn;
			this.crossLineD.xs = ConfigSettings.DetachCommand(120536);
			this.crossLineD.ys = ConfigSettings.DetachCommand(120540);
			this.crossLineD.xe = ConfigSettings.DetachCommand(120544);
			this.crossLineD.ye = ConfigSettings.DetachCommand(120548);
		}

		/// <summary>
		/// The body is empty, so it adds no static setup.
		/// </summary>
		static CameraForm()
		{
		}

		/// <summary>
		/// Only the components container is released here. The pens and other fields created in the
		/// constructor are not disposed in this method.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try {
				// Managed objects are released only on the disposing path. base.Dispose runs
				// whether disposing is true or false.
				if (disposing) {
					if (this.components != null) {
						this.components.Dispose();
					}
				}
				base.Dispose(disposing);
			} catch (global::System.Exception ex) {
				// The exception, the form and the flag are handed to BitmapSet.RemoveDrive before
				// it propagates.
				BitmapSet.RemoveDrive(ex, this, disposing);
				// A bare throw rethrows the same exception and keeps its original stack trace.
				throw;
			}
		}
	}
}
