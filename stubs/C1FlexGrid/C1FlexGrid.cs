// Stand-in for ComponentOne C1.Win.C1FlexGrid.C1FlexGrid: a grid control that keeps its cells by row and
// column (the first Rows.Fixed rows and Cols.Fixed columns are the fixed headers), draws them (raising
// OwnerDrawCell), edits them on a double click, and finds, sorts, writes and reads them as XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1FlexGrid.Util.BaseControls;

namespace C1.Win.C1FlexGrid
{
	public class C1FlexGrid : ScrollableControl, ISupportInitialize
	{
		private readonly RowCollection rows;
		private readonly ColumnCollection cols;
		private readonly CellStyleCollection styles = new CellStyleCollection();
		private int row = -1;
		private int col = -1;
		private Control editor;
		private string columnInfo;

		public C1FlexGrid()
		{
			rows = new RowCollection(this);
			cols = new ColumnCollection(this);
			rows.Count = 50;
			cols.Count = 10;
			AllowEditing = true;
			AutoScroll = true;
			BackColor = SystemColors.Window;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
		}

		public event EventHandler EnterCell;
		public event EventHandler LeaveCell;
		public event EventHandler RowColChange;
		public event EventHandler AfterFilter;
		public event RowColEventHandler BeforeEdit;
		public event RowColEventHandler AfterEdit;
		public event OwnerDrawCellEventHandler OwnerDrawCell;
		public event DragRowColEventHandler AfterDragColumn;

		public RowCollection Rows { get { return rows; } }
		public ColumnCollection Cols { get { return cols; } }
		public CellStyleCollection Styles { get { return styles; } }

		public bool AllowEditing { get; set; }
		public AllowDraggingEnum AllowDragging { get; set; }
		public AllowResizingEnum AllowResizing { get; set; }
		public AllowMergingEnum AllowMerging { get; set; }
		public AllowMergingEnum AllowMergingFixed { get; set; }
		public AllowSortingEnum AllowSorting { get; set; }
		public bool AutoResize { get; set; }
		public BorderStyleEnum BorderStyle { get; set; }
		public DrawModeEnum DrawMode { get; set; }
		public DropModeEnum DropMode { get; set; }
		public bool ExtendLastCol { get; set; }
		public KeyActionEnum KeyActionEnter { get; set; }
		public KeyActionEnum KeyActionTab { get; set; }
		public string NewRowWatermark { get; set; }
		public ScrollBars ScrollBars { get; set; }
		public ScrollFlags ScrollOptions { get; set; }
		public SelectionModeEnum SelectionMode { get; set; }
		public ShowThemedHeadersEnum ShowThemedHeaders { get; set; }
		public ShowSortPositionEnum ShowSortPosition { get; set; }
		public string StyleInfo { get; set; }
		public VisualStyle VisualStyle { get; set; }

		/// <summary>
		/// Column layout as the designer writes it: "count,fixed,...,Columns:" followed by one
		/// "index{Name:"..";Caption:"..";Width:..;}" entry per column, tab-separated.
		/// </summary>
		public string ColumnInfo
		{
			get { return columnInfo; }
			set
			{
				columnInfo = value;
				if (string.IsNullOrEmpty(value))
				{
					return;
				}
				int split = value.IndexOf("Columns:", StringComparison.Ordinal);
				string[] head = (split < 0 ? value : value.Substring(0, split)).Split(',');
				cols.Count = int.Parse(head[0], CultureInfo.InvariantCulture);
				cols.Fixed = int.Parse(head[1], CultureInfo.InvariantCulture);
				if (split < 0)
				{
					return;
				}
				foreach (string entry in value.Substring(split + 8).Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int open = entry.IndexOf('{');
					Column column = cols[int.Parse(entry.Substring(0, open), CultureInfo.InvariantCulture)];
					foreach (string pair in entry.Substring(open + 1).TrimEnd('}').Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
					{
						int colon = pair.IndexOf(':');
						string name = pair.Substring(0, colon);
						string text = pair.Substring(colon + 1).Trim('"');
						if (name == "Name") column.Name = text;
						else if (name == "Caption") column.Caption = text;
						else if (name == "Width") column.Width = int.Parse(text, CultureInfo.InvariantCulture);
						else if (name == "Visible") column.Visible = bool.Parse(text);
					}
				}
			}
		}

		public object this[int row, int col]
		{
			get { return GetData(row, col); }
			set { SetData(row, col, value); }
		}

		public object GetData(int row, int col)
		{
			object value;
			rows[row].Data.TryGetValue(cols[col], out value);
			return value;
		}

		public bool SetData(int row, int col, object value)
		{
			return SetData(row, col, value, true);
		}

		/// <summary>
		/// Stores the value; with coerce it is first converted to the column's DataType where it can be.
		/// </summary>
		public bool SetData(int row, int col, object value, bool coerce)
		{
			Column column = cols[col];
			if (coerce && value != null && column.DataType != null && !column.DataType.IsInstanceOfType(value))
			{
				try
				{
					value = value is string ? TypeDescriptor.GetConverter(column.DataType).ConvertFromString(null, CultureInfo.CurrentCulture, (string)value)
						: Convert.ChangeType(value, column.DataType, CultureInfo.CurrentCulture);
				}
				catch (Exception)
				{
					// A value that does not convert is kept as it is.
				}
			}
			rows[row].Data[column] = value;
			Invalidate();
			return true;
		}

		public void RemoveItem(int index)
		{
			rows.RemoveRange(index, 1);
		}

		/// <summary>
		/// Returns the first row from start on whose text in col equals (fullMatch) or begins with the
		/// string, wrapping round to the first scrollable row when wrap is set; -1 when none does.
		/// </summary>
		public int FindRow(string strFind, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
		{
			StringComparison comparison = caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
			List<int> order = Enumerable.Range(rowStart, Math.Max(0, rows.Count - rowStart)).ToList();
			if (wrap)
			{
				order.AddRange(Enumerable.Range(rows.Fixed, Math.Max(0, rowStart - rows.Fixed)));
			}
			foreach (int r in order)
			{
				string text = GetDataDisplay(r, col);
				if (fullMatch ? string.Equals(text, strFind, comparison) : text.StartsWith(strFind, comparison))
				{
					return r;
				}
			}
			return -1;
		}

		/// <summary>
		/// Sorts the scrollable rows by the values in col (rows keep their order among equal values).
		/// </summary>
		public void Sort(SortFlags order, int col)
		{
			Column column = cols[col];
			List<Row> scrollable = rows.List.GetRange(rows.Fixed, rows.Count - rows.Fixed);
			Comparison<Row> compare = (a, b) => CompareValues(a.Data.ContainsKey(column) ? a.Data[column] : null, b.Data.ContainsKey(column) ? b.Data[column] : null);
			List<Row> sorted = (order & SortFlags.Descending) != 0
				? scrollable.OrderByDescending(r => r, Comparer<Row>.Create(compare)).ToList()
				: scrollable.OrderBy(r => r, Comparer<Row>.Create(compare)).ToList();
			rows.List.RemoveRange(rows.Fixed, sorted.Count);
			rows.List.InsertRange(rows.Fixed, sorted);
			Invalidate();
		}

		private static int CompareValues(object a, object b)
		{
			if (a == null || b == null)
			{
				return (a == null ? 0 : 1) - (b == null ? 0 : 1);
			}
			if (a.GetType() == b.GetType() && a is IComparable)
			{
				return ((IComparable)a).CompareTo(b);
			}
			return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
		}

		/// <summary>
		/// The current row. Setting it makes that row current; a row the grid does not have throws.
		/// </summary>
		public int Row
		{
			get { return row; }
			set
			{
				if (value < 0 || value >= rows.Count)
				{
					throw new ArgumentOutOfRangeException("value");
				}
				Select(value, Math.Max(col, 0));
			}
		}

		/// <summary>
		/// Makes the cell the current one (raising LeaveCell, EnterCell and RowColChange) and scrolls
		/// its row into view.
		/// </summary>
		public void Select(int row, int col)
		{
			if (row != this.row || col != this.col)
			{
				CommitEdit();
				if (this.row >= 0 && LeaveCell != null)
				{
					LeaveCell(this, EventArgs.Empty);
				}
				this.row = row;
				this.col = col;
				if (EnterCell != null)
				{
					EnterCell(this, EventArgs.Empty);
				}
				if (RowColChange != null)
				{
					RowColChange(this, EventArgs.Empty);
				}
			}
			int[] ys = Edges(rows.List);
			int top = ys[row] - ys[rows.Fixed];
			if (row >= rows.Fixed && (top < -AutoScrollPosition.Y || ys[row + 1] - ys[rows.Fixed] > -AutoScrollPosition.Y + ClientSize.Height - ys[rows.Fixed]))
			{
				AutoScrollPosition = new Point(-AutoScrollPosition.X, top);
			}
			Invalidate();
		}

		public HitTestInfo HitTest(int x, int y)
		{
			int[] xs = Edges(cols.List);
			int[] ys = Edges(rows.List);
			HitTestInfo info = new HitTestInfo(-1, -1);
			for (int c = 0; c < cols.Count; c++)
			{
				int left = xs[c] + (c < cols.Fixed ? 0 : AutoScrollPosition.X);
				if (x >= left && x < left + ColumnWidth(c, xs))
				{
					info.Column = c;
				}
			}
			for (int r = 0; r < rows.Count; r++)
			{
				int top = ys[r] + (r < rows.Fixed ? 0 : AutoScrollPosition.Y);
				if (y >= top && y < top + ys[r + 1] - ys[r])
				{
					info.Row = r;
				}
			}
			if (info.Row >= 0 && info.Column >= 0)
			{
				info.Type = info.Row < rows.Fixed ? (info.Column < cols.Fixed ? HitTestTypeEnum.TopLeftCell : HitTestTypeEnum.ColumnHeader)
					: (info.Column < cols.Fixed ? HitTestTypeEnum.RowHeader : HitTestTypeEnum.Cell);
			}
			return info;
		}

		/// <summary>
		/// Draws the cells from row1, col1 to row2, col2 into a new picture.
		/// </summary>
		public Image CreateImage(int row1, int col1, int row2, int col2)
		{
			int[] xs = Edges(cols.List);
			int[] ys = Edges(rows.List);
			Bitmap image = new Bitmap(Math.Max(1, xs[col2 + 1] - xs[col1]), Math.Max(1, ys[row2 + 1] - ys[row1]));
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(BackColor);
				for (int r = row1; r <= row2; r++)
				{
					for (int c = col1; c <= col2; c++)
					{
						DrawCell(g, r, c, new Rectangle(xs[c] - xs[col1], ys[r] - ys[row1], xs[c + 1] - xs[c], ys[r + 1] - ys[r]), false);
					}
				}
			}
			return image;
		}

		/// <summary>
		/// Writes the columns, the row count and every cell value that converts to text.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("Columns");
			writer.WriteAttributeString("Count", cols.Count.ToString(CultureInfo.InvariantCulture));
			writer.WriteAttributeString("Fixed", cols.Fixed.ToString(CultureInfo.InvariantCulture));
			foreach (Column column in cols.List)
			{
				writer.WriteStartElement("Column");
				writer.WriteAttributeString("Name", column.Name ?? "");
				writer.WriteAttributeString("Width", column.Width.ToString(CultureInfo.InvariantCulture));
				writer.WriteAttributeString("Visible", column.Visible ? "True" : "False");
				writer.WriteAttributeString("DataType", column.DataType == null ? "" : column.DataType.AssemblyQualifiedName);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.WriteStartElement("Rows");
			writer.WriteAttributeString("Count", rows.Count.ToString(CultureInfo.InvariantCulture));
			writer.WriteAttributeString("Fixed", rows.Fixed.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("Cells");
			for (int r = 0; r < rows.Count; r++)
			{
				for (int c = 0; c < cols.Count; c++)
				{
					object value = GetData(r, c);
					TypeConverter converter = value == null ? null : TypeDescriptor.GetConverter(value);
					if (converter != null && converter.CanConvertFrom(typeof(string)))
					{
						writer.WriteStartElement("Cell");
						writer.WriteAttributeString("Row", r.ToString(CultureInfo.InvariantCulture));
						writer.WriteAttributeString("Col", c.ToString(CultureInfo.InvariantCulture));
						writer.WriteAttributeString("Type", value.GetType().AssemblyQualifiedName);
						writer.WriteString(converter.ConvertToInvariantString(value));
						writer.WriteEndElement();
					}
				}
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads what WriteXml wrote (the node whose children are Columns, Rows and Cells).
		/// </summary>
		public void ReadXml(XmlNode node)
		{
			XmlElement columns = node["Columns"];
			XmlElement rowsNode = node["Rows"];
			rows.Count = 0;
			cols.Count = 0;
			cols.Count = int.Parse(columns.GetAttribute("Count"), CultureInfo.InvariantCulture);
			cols.Fixed = int.Parse(columns.GetAttribute("Fixed"), CultureInfo.InvariantCulture);
			rows.Count = int.Parse(rowsNode.GetAttribute("Count"), CultureInfo.InvariantCulture);
			rows.Fixed = int.Parse(rowsNode.GetAttribute("Fixed"), CultureInfo.InvariantCulture);
			int c = 0;
			foreach (XmlElement element in columns.GetElementsByTagName("Column"))
			{
				Column column = cols[c++];
				column.Name = element.GetAttribute("Name");
				column.Width = int.Parse(element.GetAttribute("Width"), CultureInfo.InvariantCulture);
				column.Visible = element.GetAttribute("Visible") == "True";
				column.DataType = element.GetAttribute("DataType").Length == 0 ? null : Type.GetType(element.GetAttribute("DataType"));
			}
			foreach (XmlElement cell in node["Cells"].GetElementsByTagName("Cell"))
			{
				Type type = Type.GetType(cell.GetAttribute("Type"));
				rows[int.Parse(cell.GetAttribute("Row"), CultureInfo.InvariantCulture)].Data[cols[int.Parse(cell.GetAttribute("Col"), CultureInfo.InvariantCulture)]]
					= TypeDescriptor.GetConverter(type).ConvertFromInvariantString(cell.InnerText);
			}
			Invalidate();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		internal void LayoutChanged()
		{
			int[] xs = Edges(cols.List);
			int[] ys = Edges(rows.List);
			AutoScrollMinSize = new Size(xs[cols.Count], ys[rows.Count]);
			Invalidate();
		}

		/// <summary>
		/// Left (top) edge of each column (row) before scrolling; the last entry is the total size.
		/// </summary>
		private static int[] Edges<T>(List<T> list) where T : RowCol
		{
			int[] edges = new int[list.Count + 1];
			for (int i = 0; i < list.Count; i++)
			{
				edges[i + 1] = edges[i] + (list[i].Visible ? list[i].Size : 0);
			}
			return edges;
		}

		private int ColumnWidth(int c, int[] xs)
		{
			int width = xs[c + 1] - xs[c];
			if (ExtendLastCol && c == cols.Count - 1 && width > 0)
			{
				width = Math.Max(width, ClientSize.Width - xs[c] - (c < cols.Fixed ? 0 : AutoScrollPosition.X));
			}
			return width;
		}

		private string GetDataDisplay(int row, int col)
		{
			object value = GetData(row, col);
			string format = cols[col].Format;
			return value is IFormattable && !string.IsNullOrEmpty(format) && row >= rows.Fixed
				? ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture)
				: Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int[] xs = Edges(cols.List);
			int[] ys = Edges(rows.List);
			// Scrollable cells first, then the fixed rows and columns, which stay in place, over them.
			for (int pass = 0; pass < 2; pass++)
			{
				for (int r = 0; r < rows.Count; r++)
				{
					for (int c = 0; c < cols.Count; c++)
					{
						if ((r < rows.Fixed || c < cols.Fixed) != (pass == 1))
						{
							continue;
						}
						Rectangle bounds = new Rectangle(xs[c] + (c < cols.Fixed ? 0 : AutoScrollPosition.X), ys[r] + (r < rows.Fixed ? 0 : AutoScrollPosition.Y), ColumnWidth(c, xs), ys[r + 1] - ys[r]);
						if (bounds.Width > 0 && bounds.Height > 0 && bounds.IntersectsWith(e.ClipRectangle))
						{
							bool selected = r == row && r >= rows.Fixed && c >= cols.Fixed && (c == col || SelectionMode == SelectionModeEnum.Row || SelectionMode == SelectionModeEnum.ListBox);
							DrawCell(e.Graphics, r, c, bounds, selected);
						}
					}
				}
			}
		}

		private void DrawCell(Graphics g, int r, int c, Rectangle bounds, bool selected)
		{
			bool fixedCell = r < rows.Fixed || c < cols.Fixed;
			Column column = cols[c];
			object value = GetData(r, c);
			CellStyle style = rows[r].Style ?? column.Style;
			string text = value is bool || value is Image ? "" : GetDataDisplay(r, c);
			if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
			{
				OwnerDrawCellEventArgs args = new OwnerDrawCellEventArgs(g, r, c, bounds, style, text);
				OwnerDrawCell(this, args);
				style = args.Style;
				text = args.Text;
			}
			Color back = selected ? SystemColors.Highlight : style != null && !style.BackColor.IsEmpty ? style.BackColor : fixedCell ? SystemColors.Control : BackColor;
			Color fore = selected ? SystemColors.HighlightText : style != null && !style.ForeColor.IsEmpty ? style.ForeColor : ForeColor;
			using (SolidBrush brush = new SolidBrush(back))
			{
				g.FillRectangle(brush, bounds);
			}
			Image image = value as Image;
			if (image != null)
			{
				g.DrawImage(image, column.ImageAlign == ImageAlignEnum.CenterCenter ? bounds.X + (bounds.Width - image.Width) / 2 : bounds.X + 2, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
			}
			if (value is bool)
			{
				ControlPaint.DrawCheckBox(g, bounds.X + (bounds.Width - 13) / 2, bounds.Y + (bounds.Height - 13) / 2, 13, 13, (bool)value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
			}
			TextAlignEnum align = fixedCell ? column.TextAlignFixed : column.TextAlign;
			using (StringFormat format = new StringFormat())
			using (SolidBrush brush = new SolidBrush(fore))
			{
				format.Alignment = align <= TextAlignEnum.LeftBottom ? StringAlignment.Near : align <= TextAlignEnum.CenterBottom ? StringAlignment.Center
					: align <= TextAlignEnum.RightBottom ? StringAlignment.Far : value is string || value == null ? StringAlignment.Near : StringAlignment.Far;
				format.LineAlignment = (StringAlignment)((int)align % 3);
				format.Trimming = style != null ? style.Trimming : StringTrimming.None;
				format.FormatFlags = StringFormatFlags.NoWrap;
				Rectangle textBounds = Rectangle.Inflate(bounds, -2, 0);
				if (image != null && column.ImageAlign != ImageAlignEnum.CenterCenter)
				{
					textBounds = new Rectangle(textBounds.X + image.Width + 2, textBounds.Y, Math.Max(0, textBounds.Width - image.Width - 2), textBounds.Height);
				}
				g.DrawString(text, Font, brush, textBounds, format);
			}
			g.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
			g.DrawLine(SystemPens.ControlDark, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			HitTestInfo info = HitTest(e.X, e.Y);
			if (info.Type != HitTestTypeEnum.Cell)
			{
				return;
			}
			Select(info.Row, info.Column);
			// A check box cell toggles on the click itself, between BeforeEdit and AfterEdit, as the
			// real grid does.
			if (GetData(row, col) is bool && CanEdit(row, col))
			{
				if (BeforeEdit != null)
				{
					BeforeEdit(this, new RowColEventArgs(row, col));
				}
				SetData(row, col, !(bool)GetData(row, col));
				if (AfterEdit != null)
				{
					AfterEdit(this, new RowColEventArgs(row, col));
				}
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (HitTest(e.X, e.Y).Type == HitTestTypeEnum.Cell && !(GetData(row, col) is bool) && CanEdit(row, col))
			{
				StartEdit();
			}
		}

		private bool CanEdit(int r, int c)
		{
			return AllowEditing && cols[c].AllowEditing && rows[r].AllowEditing;
		}

		/// <summary>
		/// Opens the column's editor (or a text or combo box) over the current cell.
		/// </summary>
		private void StartEdit()
		{
			if (BeforeEdit != null)
			{
				BeforeEdit(this, new RowColEventArgs(row, col));
			}
			Column column = cols[col];
			editor = column.Editor;
			if (editor == null && !string.IsNullOrEmpty(column.ComboList))
			{
				ComboBox combo = new ComboBox();
				combo.Items.AddRange(column.ComboList.Split('|'));
				editor = combo;
			}
			if (editor == null)
			{
				editor = new TextBox();
			}
			int[] xs = Edges(cols.List);
			int[] ys = Edges(rows.List);
			editor.Bounds = new Rectangle(xs[col] + AutoScrollPosition.X, ys[row] + AutoScrollPosition.Y, ColumnWidth(col, xs), ys[row + 1] - ys[row]);
			editor.Text = GetDataDisplay(row, col);
			editor.KeyDown += EditorKeyDown;
			editor.Leave += EditorLeave;
			Controls.Add(editor);
			editor.Visible = true;
			editor.Focus();
		}

		private void EditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && !(sender is TextBox && ((TextBox)sender).Multiline))
			{
				CommitEdit();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				CloseEditor();
			}
		}

		private void EditorLeave(object sender, EventArgs e)
		{
			CommitEdit();
		}

		private void CommitEdit()
		{
			if (editor == null)
			{
				return;
			}
			string text = editor.Text;
			CloseEditor();
			SetData(row, col, text);
			if (AfterEdit != null)
			{
				AfterEdit(this, new RowColEventArgs(row, col));
			}
		}

		private void CloseEditor()
		{
			Control closing = editor;
			editor = null;
			closing.KeyDown -= EditorKeyDown;
			closing.Leave -= EditorLeave;
			closing.Visible = false;
			Controls.Remove(closing);
			Focus();
		}
	}
}
