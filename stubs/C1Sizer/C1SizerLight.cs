// Stand-in for ComponentOne C1.Win.C1Sizer: C1SizerLight scales the controls of a form (bounds and font
// size) in proportion to the form's client size, from the layout the form has when it loads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
	public class C1SizerLight : Component, ISupportInitialize
	{
		private readonly Dictionary<Control, KeyValuePair<Rectangle, float>> original = new Dictionary<Control, KeyValuePair<Rectangle, float>>();
		private Size originalSize;

		public C1SizerLight()
		{
		}

		public C1SizerLight(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>
		/// Starts (or stops) scaling the form's controls when the form is resized.
		/// </summary>
		public void SetAutoResize(Form form, bool value)
		{
			form.Load -= FormLoad;
			form.Resize -= FormResize;
			original.Clear();
			originalSize = Size.Empty;
			if (value)
			{
				form.Load += FormLoad;
				form.Resize += FormResize;
			}
		}

		private void FormLoad(object sender, EventArgs e)
		{
			originalSize = ((Form)sender).ClientSize;
			Remember(((Form)sender).Controls);
		}

		private void Remember(Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				original[control] = new KeyValuePair<Rectangle, float>(control.Bounds, control.Font.Size);
				Remember(control.Controls);
			}
		}

		private void FormResize(object sender, EventArgs e)
		{
			Size size = ((Form)sender).ClientSize;
			if (size.Width == 0 || size.Height == 0 || originalSize.Width == 0 || originalSize.Height == 0)
			{
				return;
			}
			float x = (float)size.Width / originalSize.Width;
			float y = (float)size.Height / originalSize.Height;
			foreach (KeyValuePair<Control, KeyValuePair<Rectangle, float>> entry in original)
			{
				Rectangle bounds = entry.Value.Key;
				entry.Key.Bounds = new Rectangle((int)(bounds.X * x), (int)(bounds.Y * y), (int)(bounds.Width * x), (int)(bounds.Height * y));
				entry.Key.Font = new Font(entry.Key.Font.FontFamily, entry.Value.Value * Math.Min(x, y), entry.Key.Font.Style);
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
