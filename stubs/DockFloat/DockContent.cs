// Stand-in for DockFloat.Docking.DockContent: a form that is shown inside a DockPanel (docked to
// one of its sides or filling it), or floating on its own.
using System.Windows.Forms;

namespace DockFloat.Docking
{
	public class DockContent : Form, IDockContent
	{
		public DockContent()
		{
			DockAreas = DockAreas.Float | DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom | DockAreas.Document;
			CloseButton = true;
			CloseButtonVisible = true;
			AllowEndUserDocking = true;
			DockHandler = new DockContentHandler(this);
		}

		public DockContentHandler DockHandler { get; }

		/// <summary>The panel the content is shown in; set to null, it leaves the panel.</summary>
		public DockPanel DockPanel
		{
			get { return dockPanel; }
			set
			{
				if (value == null && dockPanel != null)
				{
					dockPanel.Contents.Remove(this);
					dockPanel.Controls.Remove(this);
				}
				dockPanel = value;
			}
		}

		private DockPanel dockPanel;
		internal DockState DockState { get; private set; }
		public DockAreas DockAreas { get; set; }
		public string TabText { get; set; }
		public bool CloseButton { get; set; }
		public bool CloseButtonVisible { get; set; }
		/// <summary>Closing only hides the content, so it can be shown again.</summary>
		public bool HideOnClose { get; set; }
		public bool AllowEndUserDocking { get; set; }

		public void Show(DockPanel dockPanel)
		{
			Show(dockPanel, DockState.Document);
		}

		/// <summary>Shows the content floating within the given bounds.</summary>
		public void Show(DockPanel dockPanel, System.Drawing.Rectangle floatWindowBounds)
		{
			StartPosition = FormStartPosition.Manual;
			Bounds = floatWindowBounds;
			Show(dockPanel, DockState.Float);
		}

		public void Show(DockPanel dockPanel, DockState dockState)
		{
			this.dockPanel = dockPanel;
			DockState = dockState;
			if (dockPanel != null && !dockPanel.Contents.Contains(this))
				dockPanel.Contents.Add(this);
			if (dockState == DockState.Float || dockPanel == null)
			{
				if (Parent != null)
					Parent.Controls.Remove(this);
				Dock = DockStyle.None;
				TopLevel = true;
				base.Show();
				return;
			}
			TopLevel = false;
			FormBorderStyle = FormBorderStyle.None;
			switch (dockState)
			{
				case DockState.DockLeft: case DockState.DockLeftAutoHide:
					Dock = DockStyle.Left;
					Width = dockPanel.SidePixels(dockPanel.DockLeftPortion, dockPanel.Width);
					break;
				case DockState.DockRight: case DockState.DockRightAutoHide:
					Dock = DockStyle.Right;
					Width = dockPanel.SidePixels(dockPanel.DockRightPortion, dockPanel.Width);
					break;
				case DockState.DockTop: case DockState.DockTopAutoHide:
					Dock = DockStyle.Top;
					Height = dockPanel.SidePixels(dockPanel.DockTopPortion, dockPanel.Height);
					break;
				case DockState.DockBottom: case DockState.DockBottomAutoHide:
					Dock = DockStyle.Bottom;
					Height = dockPanel.SidePixels(dockPanel.DockBottomPortion, dockPanel.Height);
					break;
				default:
					Dock = DockStyle.Fill;
					break;
			}
			dockPanel.Controls.Add(this);
			base.Show();
			// Sides are docked before the document area, which fills what they leave.
			if (Dock == DockStyle.Fill)
				BringToFront();
			else
				SendToBack();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (HideOnClose && e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (DockPanel != null)
				DockPanel.Contents.Remove(this);
			base.OnFormClosed(e);
		}
	}
}
