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

		/// <summary>Far puts the item at the right end of its strip.</summary>
		public eItemAlignment ItemAlignment
		{
			get { return Alignment == ToolStripItemAlignment.Right ? eItemAlignment.Far : eItemAlignment.Near; }
			set { Alignment = value == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
		}
	}

	/// <summary>A button; with AutoCheckOnClick it toggles Checked on each click.</summary>
	public class ButtonItem : BaseItem
	{
		public ButtonItem() : base(new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true })
		{
			Box.CheckedChanged += delegate { if (CheckedChanged != null) CheckedChanged(this, System.EventArgs.Empty); };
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

		/// <summary>Where the image stands beside the text.</summary>
		public eImagePosition ImagePosition
		{
			get
			{
				switch (Box.TextImageRelation)
				{
					case TextImageRelation.TextBeforeImage: return eImagePosition.Right;
					case TextImageRelation.ImageAboveText: return eImagePosition.Top;
					case TextImageRelation.TextAboveImage: return eImagePosition.Bottom;
					default: return eImagePosition.Left;
				}
			}
			set
			{
				switch (value)
				{
					case eImagePosition.Right: Box.TextImageRelation = TextImageRelation.TextBeforeImage; break;
					case eImagePosition.Top: Box.TextImageRelation = TextImageRelation.ImageAboveText; break;
					case eImagePosition.Bottom: Box.TextImageRelation = TextImageRelation.TextAboveImage; break;
					default: Box.TextImageRelation = TextImageRelation.ImageBeforeText; break;
				}
			}
		}

		public event System.EventHandler CheckedChanged;
	}

	public class LabelItem : BaseItem
	{
		public LabelItem() : base(new Label { AutoSize = true })
		{
		}

		public int PaddingLeft
		{
			get { return Control.Padding.Left; }
			set { Control.Padding = new Padding(value, Control.Padding.Top, Control.Padding.Right, Control.Padding.Bottom); }
		}

		public int PaddingTop
		{
			get { return Control.Padding.Top; }
			set { Control.Padding = new Padding(Control.Padding.Left, value, Control.Padding.Right, Control.Padding.Bottom); }
		}

		public int PaddingRight
		{
			get { return Control.Padding.Right; }
			set { Control.Padding = new Padding(Control.Padding.Left, Control.Padding.Top, value, Control.Padding.Bottom); }
		}

		public int PaddingBottom
		{
			get { return Control.Padding.Bottom; }
			set { Control.Padding = new Padding(Control.Padding.Left, Control.Padding.Top, Control.Padding.Right, value); }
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
