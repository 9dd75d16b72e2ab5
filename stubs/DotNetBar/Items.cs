// Stand-in for the DevComponents.DotNetBar items that bars and ribbons hold. Each item is a tool
// strip item hosting the plain control it stands for (a button item is a clickable button, a combo
// box item a combo box), so a bar shows its items and they work.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class BaseItem : ToolStripControlHost
	{
		protected BaseItem(Control control) : base(control)
		{
			// Mono's tool strip host does not pass the hosted control's Click on, as .NET's does.
			if (System.Type.GetType("Mono.Runtime") != null)
				control.Click += delegate { OnClick(System.EventArgs.Empty); };
		}

		public bool InvokeRequired
		{
			get { return Control.InvokeRequired; }
		}

		public void RaiseClick()
		{
			OnClick(System.EventArgs.Empty);
		}
	}

	/// <summary>A button; with AutoCheckOnClick it toggles Checked on each click.</summary>
	public class ButtonItem : BaseItem
	{
		public ButtonItem() : base(new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true })
		{
		}

		private CheckBox Box
		{
			get { return (CheckBox)Control; }
		}

		public bool AutoCheckOnClick
		{
			get { return Box.AutoCheck; }
			set { Box.AutoCheck = value; }
		}

		public bool Checked
		{
			get { return Box.Checked; }
			set { Box.Checked = value; }
		}
	}

	public class LabelItem : BaseItem
	{
		public LabelItem() : base(new Label { AutoSize = true })
		{
		}
	}

	public class CheckBoxItem : BaseItem
	{
		public CheckBoxItem() : base(new CheckBox { AutoSize = true })
		{
			Box.CheckedChanged += delegate { if (CheckedChanged != null) CheckedChanged(this, System.EventArgs.Empty); };
		}

		private CheckBox Box
		{
			get { return (CheckBox)Control; }
		}

		public bool Checked
		{
			get { return Box.Checked; }
			set { Box.Checked = value; }
		}

		public event System.EventHandler CheckedChanged;
	}

	public class ComboBoxItem : BaseItem
	{
		public ComboBoxItem() : base(new ComboBox())
		{
			Box.SelectedIndexChanged += delegate { if (SelectedIndexChanged != null) SelectedIndexChanged(this, System.EventArgs.Empty); };
		}

		private ComboBox Box
		{
			get { return (ComboBox)Control; }
		}

		public ComboBox.ObjectCollection Items
		{
			get { return Box.Items; }
		}

		public int SelectedIndex
		{
			get { return Box.SelectedIndex; }
			set { Box.SelectedIndex = value; }
		}

		public event System.EventHandler SelectedIndexChanged;
	}

	/// <summary>A slider (a track bar) with its value between Minimum and Maximum.</summary>
	public class SliderItem : BaseItem
	{
		public SliderItem() : base(new TrackBar { TickStyle = TickStyle.None })
		{
			Bar.ValueChanged += delegate { if (ValueChanged != null) ValueChanged(this, System.EventArgs.Empty); };
		}

		private TrackBar Bar
		{
			get { return (TrackBar)Control; }
		}

		public int Value
		{
			get { return Bar.Value; }
			set { Bar.Value = value; }
		}

		public int Minimum
		{
			get { return Bar.Minimum; }
			set { Bar.Minimum = value; }
		}

		public int Maximum
		{
			get { return Bar.Maximum; }
			set { Bar.Maximum = value; }
		}

		public event System.EventHandler ValueChanged;
	}

	/// <summary>The items of a bar or ribbon; each one added is shown on the owner's strip.</summary>
	public class SubItemsCollection : Collection<BaseItem>
	{
		private readonly ToolStrip strip;

		public SubItemsCollection(ToolStrip strip)
		{
			this.strip = strip;
		}

		public BaseItem this[string name]
		{
			get
			{
				foreach (BaseItem item in this)
					if (item.Name == name)
						return item;
				return null;
			}
		}

		public void AddRange(BaseItem[] items)
		{
			foreach (BaseItem item in items)
				Add(item);
		}

		protected override void InsertItem(int index, BaseItem item)
		{
			base.InsertItem(index, item);
			strip.Items.Insert(index, item);
		}

		protected override void SetItem(int index, BaseItem item)
		{
			strip.Items.Remove(this[index]);
			base.SetItem(index, item);
			strip.Items.Insert(index, item);
		}

		protected override void RemoveItem(int index)
		{
			strip.Items.Remove(this[index]);
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			foreach (BaseItem item in this)
				strip.Items.Remove(item);
			base.ClearItems();
		}
	}
}
