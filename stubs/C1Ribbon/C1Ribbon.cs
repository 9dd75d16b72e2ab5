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
		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class RibbonTab : TabPage
	{
	}

	public class RibbonGroup : ToolStrip
	{
	}

	public class RibbonQat : ToolStrip
	{
	}

	public class RibbonConfigToolBar : ToolStrip
	{
	}

	public class RibbonApplicationMenu : ContextMenuStrip
	{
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

		internal RibbonItemCollection(ToolStrip strip, ToolStripItemAlignment alignment)
		{
			this.strip = strip;
			this.alignment = alignment;
		}

		protected override void InsertItem(int index, RibbonItem item)
		{
			base.InsertItem(index, item);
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

		public string ToolTip
		{
			get { return ToolTipText; }
			set { ToolTipText = value; }
		}

		/// <summary>
		/// Puts the caption before the box in the hosted panel, for items that have a Label.
		/// </summary>
		internal void AddLabeled(Label caption, Control box)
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
	}

	public class RibbonButton : RibbonItem
	{
		public RibbonButton() : base(new Button())
		{
			Button button = (Button)Control;
			button.FlatStyle = FlatStyle.Flat;
			button.FlatAppearance.BorderSize = 0;
			button.AutoSize = true;
			button.TextImageRelation = TextImageRelation.ImageBeforeText;
		}

		public Image SmallImage
		{
			get { return ((Button)Control).Image; }
			set { ((Button)Control).Image = value; }
		}
	}

	public class RibbonToggleButton : RibbonItem
	{
		public RibbonToggleButton() : base(new CheckBox())
		{
			CheckBox box = (CheckBox)Control;
			box.Appearance = Appearance.Button;
			box.FlatStyle = FlatStyle.Flat;
			box.AutoSize = true;
			box.TextImageRelation = TextImageRelation.ImageBeforeText;
		}

		public bool Checked
		{
			get { return ((CheckBox)Control).Checked; }
			set { ((CheckBox)Control).Checked = value; }
		}

		public Image SmallImage
		{
			get { return ((CheckBox)Control).Image; }
			set { ((CheckBox)Control).Image = value; }
		}
	}

	public class RibbonCheckBox : RibbonItem
	{
		public RibbonCheckBox() : base(new CheckBox())
		{
			((CheckBox)Control).AutoSize = true;
		}

		public bool Checked
		{
			get { return ((CheckBox)Control).Checked; }
			set { ((CheckBox)Control).Checked = value; }
		}
	}

	public class RibbonComboBox : RibbonItem
	{
		public RibbonComboBox() : base(new ComboBox())
		{
		}

		public int SelectedIndex
		{
			get { return ((ComboBox)Control).SelectedIndex; }
			set { ((ComboBox)Control).SelectedIndex = value; }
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

	public class RibbonTextBox : RibbonItem
	{
		private readonly Label caption = new Label();
		private readonly TextBox box = new TextBox();

		public RibbonTextBox() : base(new FlowLayoutPanel())
		{
			AddLabeled(caption, box);
			box.TextChanged += delegate(object sender, EventArgs e) { OnTextChanged(e); };
		}

		public string Label
		{
			get { return caption.Text; }
			set { caption.Text = value; }
		}

		public override string Text
		{
			get { return box.Text; }
			set { box.Text = value; }
		}

		public int MaxLength
		{
			get { return box.MaxLength; }
			set { box.MaxLength = value; }
		}

		public bool ReadOnly
		{
			get { return box.ReadOnly; }
			set { box.ReadOnly = value; }
		}

		public int TextAreaWidth
		{
			get { return box.Width; }
			set { box.Width = value; }
		}
	}

	/// <summary>
	/// A captioned numeric up-down box.
	/// </summary>
	public class RibbonNumericBox : RibbonItem
	{
		private readonly Label caption = new Label();
		private readonly NumericUpDown box = new NumericUpDown();

		public RibbonNumericBox() : base(new FlowLayoutPanel())
		{
			AddLabeled(caption, box);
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

		public string Label
		{
			get { return caption.Text; }
			set { caption.Text = value; }
		}

		public override string Text
		{
			get { return box.Text; }
			set { box.Text = value; }
		}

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

		public string Format { get; set; }

		public int ControlWidth
		{
			get { return box.Width; }
			set { box.Width = value; }
		}

		public int TextAreaWidth
		{
			get { return box.Width; }
			set { box.Width = value; }
		}
	}
}
