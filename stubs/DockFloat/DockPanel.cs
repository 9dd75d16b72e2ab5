// Stand-in for DockFloat.Docking.DockPanel: the panel that docking contents are shown in.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DockFloat.Docking
{
	public class DockPanel : Panel
	{
		public DockPanel()
		{
			DockLeftPortion = DockRightPortion = DockTopPortion = DockBottomPortion = 0.25;
			DefaultFloatWindowSize = new Size(300, 300);
		}

		/// <summary>The contents shown in this panel, in the order they were shown.</summary>
		public DockContentCollection Contents { get; } = new DockContentCollection();

		/// <summary>The document shown last that is still visible.</summary>
		public IDockContent ActiveDocument
		{
			get { return Contents.OfType<DockContent>().LastOrDefault(c => c.DockState == DockState.Document && c.Visible); }
		}

		public IDockContent ActiveAutoHideContent { get; set; }
		public DocumentStyle DocumentStyle { get; set; }
		public DockPanelSkin Skin { get; set; } = new DockPanelSkin();
		public Size DefaultFloatWindowSize { get; set; }

		public Color DockBackColor
		{
			get { return BackColor; }
			set { BackColor = value; }
		}

		/// <summary>Size of a side's contents: up to 1 a share of the panel, above 1 pixels.</summary>
		public double DockLeftPortion { get; set; }
		public double DockRightPortion { get; set; }
		internal double DockTopPortion { get; set; }
		internal double DockBottomPortion { get; set; }

		/// <summary>allWindows also covers floating windows, which lay themselves out here.</summary>
		public void SuspendLayout(bool allWindows)
		{
			SuspendLayout();
		}

		public void ResumeLayout(bool performLayout, bool allWindows)
		{
			ResumeLayout(performLayout);
		}

		internal int SidePixels(double portion, int whole)
		{
			return portion > 1 ? (int)portion : (int)(portion * whole);
		}
	}

	public class DockContentCollection : System.Collections.ObjectModel.Collection<IDockContent>
	{
	}
}
