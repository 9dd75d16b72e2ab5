// Stand-in for ComponentOne C1.Win.C1Ribbon: the ribbon form, the ribbon (tabs of groups), the status
// bar and the ribbon items, which are tool strip items that host a plain Windows Forms control and
// raise its events (Click, TextChanged, ValueChanged).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
	public class C1RibbonForm : Form
	{
	}

	public class C1Ribbon : TabControl, ISupportInitialize
	{
		private readonly ToolTipSettings toolTipSettings = new ToolTipSettings();
		private RibbonApplicationMenu applicationMenu;
		private bool minimized;
		private int expandedHeight;

		public bool AllowMinimize { get; set; }

		/// <summary>
		/// The application menu opens as the ribbon's context menu (a right click on the tabs).
		/// </summary>
		public RibbonApplicationMenu ApplicationMenu
		{
			get { return applicationMenu; }
			set
			{
				applicationMenu = value;
				ContextMenuStrip = value == null ? null : value.DropDown;
			}
		}

		public RibbonConfigToolBar ConfigToolBar { get; set; }
		public RibbonQat Qat { get; set; }
		public ToolTipSettings ToolTipSettings { get { return toolTipSettings; } }

		/// <summary>
		/// A minimized ribbon shows only its tab row.
		/// </summary>
		public bool Minimized
		{
			get { return minimized; }
			set
			{
				if (value == minimized)
				{
					return;
				}
				if (value)
				{
					expandedHeight = Height;
					Height = ItemSize.Height + 4;
				}
				else
				{
					Height = expandedHeight;
				}
				minimized = value;
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// A tab page of groups. A tab page cannot hide its own header, so a hidden tab leaves its
	/// ribbon and comes back at its old place when shown again.
	/// </summary>
	public class RibbonTab : TabPage
	{
		private readonly RibbonGroupCollection groups;
		private TabControl hiddenFrom;
		private int hiddenIndex;

		public RibbonTab()
		{
			groups = new RibbonGroupCollection(this);
		}

		public RibbonGroupCollection Groups { get { return groups; } }

		public new bool Visible
		{
			get { return hiddenFrom == null; }
			set
			{
				if (!value && hiddenFrom == null && Parent is TabControl)
				{
					hiddenFrom = (TabControl)Parent;
					hiddenIndex = hiddenFrom.TabPages.IndexOf(this);
					hiddenFrom.TabPages.Remove(this);
				}
				else if (value && hiddenFrom != null)
				{
					hiddenFrom.TabPages.Insert(Math.Min(hiddenIndex, hiddenFrom.TabPages.Count), this);
					hiddenFrom = null;
				}
			}
		}
	}

	/// <summary>
	/// The groups of a tab, shown side by side from the left in the order they were added.
	/// </summary>
	public class RibbonGroupCollection : Collection<RibbonGroup>
	{
		private readonly Control page;

		internal RibbonGroupCollection(Control page)
		{
			this.page = page;
		}

		protected override void InsertItem(int index, RibbonGroup item)
		{
			base.InsertItem(index, item);
			item.Dock = DockStyle.Left;
			page.Controls.Add(item);
			// Docking starts from the back, so the newest group goes to the front to stay rightmost.
			item.BringToFront();
		}
	}

	public class RibbonGroup : ToolStrip
	{
		public bool CanBeAddedToQat { get; set; }
	}

	public class RibbonQat : RibbonItem
	{
		public RibbonQat() : base(new ToolStrip())
		{
		}
	}

	public class RibbonConfigToolBar : RibbonItem
	{
		public RibbonConfigToolBar() : base(new ToolStrip())
		{
		}
	}

	/// <summary>
	/// The application button; a click opens its menu of left pane items.
	/// </summary>
	public class RibbonApplicationMenu : RibbonButton
	{
		private readonly ContextMenuStrip dropDown = new ContextMenuStrip();

		public RibbonApplicationMenu()
		{
			Click += delegate(object sender, EventArgs e) { dropDown.Show(Control, new Point(0, Control.Height)); };
		}

		public ToolStripItemCollection LeftPaneItems { get { return dropDown.Items; } }

		public int DropDownWidth
		{
			get { return dropDown.MinimumSize.Width; }
			set { dropDown.MinimumSize = new Size(value, 0); }
		}

		internal ContextMenuStrip DropDown { get { return dropDown; } }
	}

	/// <summary>
	/// The look of the ribbon's tooltips and the images they can show.
	/// </summary>
	public class ToolTipSettings
	{
		private readonly Collection<ImageEntry> images = new Collection<ImageEntry>();

		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Collection<ImageEntry> Images { get { return images; } }
	}

	public class ImageEntry
	{
		public ImageEntry(string key, Image image)
		{
			Key = key;
			Image = image;
		}

		internal string Key { get; private set; }
		internal Image Image { get; private set; }
	}

	public class RibbonEventArgs : EventArgs
	{
	}

	public enum RibbonComboBoxStyle { Default, DropDownList }

	/// <summary>
	/// A status bar whose left pane items line up from the left and right pane items from the right.
	/// </summary>
	public class C1StatusBar : StatusStrip, ISupportInitialize
	{
		private readonly RibbonItemCollection leftPaneItems;
		private readonly RibbonItemCollection rightPaneItems;

		public C1StatusBar()
		{
			LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			leftPaneItems = new RibbonItemCollection(this, ToolStripItemAlignment.Left);
			rightPaneItems = new RibbonItemCollection(this, ToolStripItemAlignment.Right);
		}

		public RibbonItemCollection LeftPaneItems { get { return leftPaneItems; } }
		public RibbonItemCollection RightPaneItems { get { return rightPaneItems; } }
		public int RightPaneWidth { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// Items of one pane; each added item is shown on the owning strip.
	/// </summary>
	public class RibbonItemCollection : Collection<RibbonItem>
	{
		private readonly ToolStrip strip;
		private readonly ToolStripItemAlignment alignment;
		private readonly ComboBox list;

		internal RibbonItemCollection(ToolStrip strip, ToolStripItemAlignment alignment)
		{
			this.strip = strip;
			this.alignment = alignment;
		}

		/// <summary>
		/// Items of a combo box: each is one entry of its list, shown by its text.
		/// </summary>
		internal RibbonItemCollection(ComboBox list)
		{
			this.list = list;
		}

		/// <summary>
		/// Adds a button with the given text and returns it.
		/// </summary>
		public RibbonItem Add(string text)
		{
			RibbonButton item = new RibbonButton();
			item.Text = text;
			Add(item);
			return item;
		}

		protected override void ClearItems()
		{
			if (list != null)
			{
				list.Items.Clear();
			}
			base.ClearItems();
		}

		protected override void InsertItem(int index, RibbonItem item)
		{
			base.InsertItem(index, item);
			if (list != null)
			{
				list.Items.Insert(index, item);
				return;
			}
			item.Alignment = alignment;
			// Each item goes after the left-aligned ones. Right-aligned items are laid out from the
			// right edge in strip order, so a later one, put before the earlier ones, appears to their right.
			int position = 0;
			while (position < strip.Items.Count && strip.Items[position].Alignment == ToolStripItemAlignment.Left)
			{
				position++;
			}
			strip.Items.Insert(position, item);
		}

		/// <summary>
		/// The index of the first item with the given text, or -1.
		/// </summary>
		public int IndexOf(string text)
		{
			for (int i = 0; i < Count; i++)
			{
				if (this[i].Text == text)
				{
					return i;
				}
			}
			return -1;
		}
	}

	/// <summary>
	/// Base of the ribbon items: a tool strip item hosting one control.
	/// </summary>
	public class RibbonItem : ToolStripControlHost
	{
		protected RibbonItem(Control control) : base(control)
		{
			// Raised from the hosted control's own Click, which Mono's tool strip host does not pass on.
			control.Click += delegate(object sender, EventArgs e)
			{
				if (Click != null)
				{
					Click(this, e);
				}
			};
		}

		public new event EventHandler Click;

		public bool CanBeAddedToQat { get; set; }

		public string ToolTip
		{
			get { return ToolTipText; }
			set { ToolTipText = value; }
		}
	}

	public class RibbonButton : RibbonItem
	{
		public RibbonButton() : this(new Button())
		{
			((Button)Control).FlatAppearance.BorderSize = 0;
		}

		protected RibbonButton(ButtonBase button) : base(button)
		{
			button.FlatStyle = FlatStyle.Flat;
			button.AutoSize = true;
			button.TextImageRelation = TextImageRelation.ImageBeforeText;
		}

		/// <summary>
		/// The second line of the button in a menu.
		/// </summary>
		public string Label { get; set; }

		public Image LargeImage { get; set; }

		public Image SmallImage
		{
			get { return ((ButtonBase)Control).Image; }
			set { ((ButtonBase)Control).Image = value; }
		}
	}

	public class RibbonToggleButton : RibbonButton
	{
		public RibbonToggleButton() : base(new CheckBox())
		{
			((CheckBox)Control).Appearance = Appearance.Button;
		}

		public bool Checked
		{
			get { return ((CheckBox)Control).Checked; }
			set { ((CheckBox)Control).Checked = value; }
		}
	}

	public class RibbonCheckBox : RibbonItem
	{
		public RibbonCheckBox() : base(new CheckBox())
		{
			CheckBox box = (CheckBox)Control;
			box.AutoSize = true;
			box.CheckedChanged += delegate(object sender, EventArgs e)
			{
				if (CheckedChanged != null)
				{
					CheckedChanged(this, e);
				}
			};
		}

		public event EventHandler CheckedChanged;

		public bool Checked
		{
			get { return ((CheckBox)Control).Checked; }
			set { ((CheckBox)Control).Checked = value; }
		}
	}

	/// <summary>
	/// Base of the captioned items: a caption before a box in the hosted panel.
	/// </summary>
	public class RibbonLabeledItem<TBox> : RibbonItem where TBox : Control, new()
	{
		private readonly Label caption = new Label();
		protected readonly TBox box = new TBox();

		protected RibbonLabeledItem() : base(new FlowLayoutPanel())
		{
			FlowLayoutPanel panel = (FlowLayoutPanel)Control;
			panel.AutoSize = true;
			panel.WrapContents = false;
			panel.BackColor = Color.Transparent;
			panel.Margin = Padding.Empty;
			caption.AutoSize = true;
			caption.Anchor = AnchorStyles.Left;
			caption.Margin = Padding.Empty;
			box.Margin = Padding.Empty;
			panel.Controls.Add(caption);
			panel.Controls.Add(box);
		}

		public string Label
		{
			get { return caption.Text; }
			set { caption.Text = value; }
		}

		public int LabelWidth
		{
			get { return caption.Width; }
			set
			{
				caption.AutoSize = false;
				caption.Width = value;
			}
		}

		public override string Text
		{
			get { return box.Text; }
			set { box.Text = value; }
		}

		public int TextAreaWidth
		{
			get { return box.Width; }
			set { box.Width = value; }
		}
	}

	/// <summary>
	/// A captioned combo box whose entries are ribbon items, shown by their text.
	/// </summary>
	public class RibbonComboBox : RibbonLabeledItem<ComboBox>
	{
		private readonly RibbonItemCollection items;

		public RibbonComboBox()
		{
			items = new RibbonItemCollection(box);
			box.TextChanged += delegate(object sender, EventArgs e) { OnTextChanged(e); };
			box.SelectedIndexChanged += delegate(object sender, EventArgs e)
			{
				if (SelectedIndexChanged != null)
				{
					SelectedIndexChanged(this, e);
				}
			};
		}

		public event EventHandler SelectedIndexChanged;

		public RibbonItemCollection Items { get { return items; } }

		public RibbonComboBoxStyle DropDownStyle
		{
			get { return box.DropDownStyle == ComboBoxStyle.DropDownList ? RibbonComboBoxStyle.DropDownList : RibbonComboBoxStyle.Default; }
			set { box.DropDownStyle = value == RibbonComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		public int MaxDropDownItems
		{
			get { return box.MaxDropDownItems; }
			set { box.MaxDropDownItems = value; }
		}

		/// <summary>
		/// Kept for the caller; a Windows Forms combo box does not align its text.
		/// </summary>
		public HorizontalAlignment TextAlignment { get; set; }

		public int SelectedIndex
		{
			get { return box.SelectedIndex; }
			set { box.SelectedIndex = value; }
		}
	}

	public class RibbonLabel : RibbonItem
	{
		public RibbonLabel() : base(new Label())
		{
		}
	}

	public class RibbonSeparator : RibbonItem
	{
		public RibbonSeparator() : base(new Label())
		{
			Label line = (Label)Control;
			line.AutoSize = false;
			line.Size = new Size(2, 16);
			line.BorderStyle = BorderStyle.Fixed3D;
		}
	}

	public class RibbonTextBox : RibbonLabeledItem<TextBox>
	{
		public RibbonTextBox()
		{
			box.TextChanged += delegate(object sender, EventArgs e) { OnTextChanged(e); };
		}

		public int MaxLength
		{
			get { return box.MaxLength; }
			set { box.MaxLength = value; }
		}

		public HorizontalAlignment TextAlignment
		{
			get { return box.TextAlign; }
			set { box.TextAlign = value; }
		}

		public bool ReadOnly
		{
			get { return box.ReadOnly; }
			set { box.ReadOnly = value; }
		}
	}

	/// <summary>
	/// A captioned numeric up-down box.
	/// </summary>
	public class RibbonNumericBox : RibbonLabeledItem<NumericUpDown>
	{
		public RibbonNumericBox()
		{
			box.Minimum = decimal.MinValue;
			box.Maximum = decimal.MaxValue;
			box.ValueChanged += delegate(object sender, EventArgs e)
			{
				if (ValueChanged != null)
				{
					ValueChanged(this, e);
				}
			};
		}

		public event EventHandler ValueChanged;

		public decimal Value
		{
			get { return box.Value; }
			set { box.Value = value; }
		}

		/// <summary>
		/// The value as a whole number.
		/// </summary>
		public int ValueInt
		{
			get { return (int)box.Value; }
			set { box.Value = value; }
		}

		public decimal Increment
		{
			get { return box.Increment; }
			set { box.Increment = value; }
		}

		public decimal Maximum
		{
			get { return box.Maximum; }
			set { box.Maximum = value; }
		}

		public decimal Minimum
		{
			get { return box.Minimum; }
			set { box.Minimum = value; }
		}

		public int DecimalPlaces
		{
			get { return box.DecimalPlaces; }
			set { box.DecimalPlaces = value; }
		}

		public bool ReadOnly
		{
			get { return box.ReadOnly; }
			set { box.ReadOnly = value; }
		}

		public HorizontalAlignment TextAlignment
		{
			get { return box.TextAlign; }
			set { box.TextAlign = value; }
		}

		public string Format { get; set; }

		public int ControlWidth
		{
			get { return box.Width; }
			set { box.Width = value; }
		}
	}
}
