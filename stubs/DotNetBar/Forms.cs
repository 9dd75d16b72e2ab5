// Stand-in for the DevComponents.DotNetBar ribbon: RibbonForm, RibbonControl (a strip of tab items
// over the panel of the selected tab), RibbonTabItem, RibbonPanel and RibbonBar (a group of items
// and controls on a tab's panel).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class RibbonForm : Form
	{
	}

	public class RibbonControl : Control
	{
		private readonly ToolStrip tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
		private RibbonTabItem selected;

		public RibbonControl()
		{
			Items = new SubItemsCollection(tabStrip);
			Controls.Add(tabStrip);
		}

		public SubItemsCollection Items { get; }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			// The tab strip is docked first, so the panels fill the space under it.
			tabStrip.SendToBack();
		}

		public eLicenseStatus LicenseStatus { get; set; }

		/// <summary>The selected tab: it shows checked and its panel alone is visible. Null leaves the selection.</summary>
		public RibbonTabItem SelectedRibbonTabItem
		{
			get { return selected; }
			set
			{
				if (value == null)
					return;
				selected = value;
				foreach (BaseItem item in Items)
				{
					RibbonTabItem tab = item as RibbonTabItem;
					if (tab == null)
						continue;
					tab.Checked = tab == value;
					if (tab.Panel != null)
						tab.Panel.Visible = tab == value;
				}
			}
		}

		public RibbonTabItem SelectedTab
		{
			get { return SelectedRibbonTabItem; }
			set { SelectedRibbonTabItem = value; }
		}

		public RibbonTabItem GetTab(string name)
		{
			return Items[name] as RibbonTabItem;
		}

		public void SelectTab(RibbonTabItem tab)
		{
			SelectedRibbonTabItem = tab;
		}
	}

	/// <summary>A tab of the ribbon: clicking it selects it.</summary>
	public class RibbonTabItem : ButtonItem
	{
		public RibbonTabItem()
		{
			Click += delegate
			{
				RibbonControl ribbon = Owner == null ? null : Owner.Parent as RibbonControl;
				if (ribbon != null)
					ribbon.SelectedRibbonTabItem = this;
			};
		}

		public RibbonPanel Panel { get; set; }
	}

	public class RibbonPanel : Panel
	{
	}

	/// <summary>A group on a ribbon panel: its items on a strip, followed by its controls.</summary>
	public class RibbonBar : FlowLayoutPanel
	{
		public RibbonBar()
		{
			ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None };
			Items = new SubItemsCollection(strip);
			Controls.Add(strip);
		}

		public SubItemsCollection Items { get; }
	}
}
