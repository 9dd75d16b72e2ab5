// Stand-in for DevComponents.DotNetBar.Controls: GroupPanel, CheckBoxX, TextBoxX, Line,
// ReflectionLabel, CircularProgress. Their styles are kept; each draws as its Windows Forms base.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
	/// <summary>A titled group of controls.</summary>
	public class GroupPanel : GroupBox
	{
		public ElementStyle Style { get; } = new ElementStyle();
		public ElementStyle StyleMouseDown { get; } = new ElementStyle();
		public ElementStyle StyleMouseOver { get; } = new ElementStyle();
		public Color CanvasColor { get; set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
	}

	public class CheckBoxX : CheckBox
	{
	}

	/// <summary>A text box that can show a custom button at its right end.</summary>
	public class TextBoxX : TextBox
	{
		private readonly Button customButton = new Button { Dock = DockStyle.Right, Width = 20, Text = "...", Visible = false };

		public TextBoxX()
		{
			ButtonCustom.VisibleChanged += delegate { customButton.Visible = ButtonCustom.Visible; };
			customButton.Click += delegate { if (ButtonCustomClick != null) ButtonCustomClick(this, EventArgs.Empty); };
			Controls.Add(customButton);
		}

		public ElementStyle Border { get; } = new ElementStyle();
		public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
		public bool WatermarkEnabled { get; set; }

		public event EventHandler ButtonCustomClick;
	}

	/// <summary>A line across the middle of the control.</summary>
	public class Line : Control
	{
		private int thickness = 1;

		/// <summary>Width of the line in pixels.</summary>
		public int Thickness
		{
			get { return thickness; }
			set { thickness = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Pen pen = new Pen(ForeColor, thickness))
				e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
		}
	}

	public class ReflectionLabel : Label
	{
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
	}

	/// <summary>A progress indicator, shown as a progress bar.</summary>
	public class CircularProgress : ProgressBar
	{
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public eCircularProgressType ProgressBarType { get; set; }
		public Color ProgressColor { get; set; }
		public new eDotNetBarStyle Style { get; set; }
	}
}
