// Stand-in for the DevComponents.DotNetBar super tab control: SuperTabControl, SuperTabItem (a tab,
// one of its items) and SuperTabControlPanel (the panel a tab shows).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	/// <summary>A strip of tabs over the panel of the selected tab.</summary>
	public class SuperTabControl : Control
	{
		private readonly ToolStrip tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
		private SuperTabItem selected;

		public SuperTabControl()
		{
			Tabs = new SubItemsCollection(tabStrip);
			Controls.Add(tabStrip);
		}

		public SubItemsCollection Tabs { get; }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			// The tab strip is docked first, so the panels fill the space under it.
			tabStrip.SendToBack();
		}

		/// <summary>The selected tab: it shows checked and its panel alone is visible.</summary>
		public SuperTabItem SelectedTab
		{
			get { return selected; }
			set
			{
				selected = value;
				foreach (BaseItem item in Tabs)
				{
					SuperTabItem tab = item as SuperTabItem;
					if (tab == null)
						continue;
					tab.Checked = tab == value;
					if (tab.AttachedControl != null)
						tab.AttachedControl.Visible = tab == value;
				}
			}
		}
	}

	/// <summary>A tab of the super tab control: clicking it selects it.</summary>
	public class SuperTabItem : ButtonItem
	{
		public SuperTabItem()
		{
			Click += delegate
			{
				SuperTabControl control = Owner == null ? null : Owner.Parent as SuperTabControl;
				if (control != null)
					control.SelectedTab = this;
			};
		}

		/// <summary>The panel the tab shows.</summary>
		public Control AttachedControl { get; set; }
	}

	public class SuperTabControlPanel : Panel
	{
	}
}
