// Stand-in for ComponentOne C1.Win.C1FlexGrid rows and columns: Row, Column and their collections
// (Rows, Cols), which hold the grid's cells, sizes and per-row/column settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public class RowCol
	{
		private bool visible = true;
		internal C1FlexGrid Grid;
		internal int Size = -1;

		public RowCol()
		{
			AllowEditing = true;
			AllowDragging = true;
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Changed(); }
		}

		public bool AllowEditing { get; set; }
		public bool AllowDragging { get; set; }
		public bool AllowMerging { get; set; }
		public CellStyle Style { get; set; }
		public object UserData { get; set; }

		internal void Changed()
		{
			if (Grid != null)
			{
				Grid.LayoutChanged();
			}
		}
	}

	public class Row : RowCol
	{
		internal readonly Dictionary<Column, object> Data = new Dictionary<Column, object>();
	}

	public class Column : RowCol
	{
		public Column()
		{
			TextAlign = TextAlignEnum.GeneralCenter;
			TextAlignFixed = TextAlignEnum.CenterCenter;
		}

		internal string Name { get; set; }
		public Type DataType { get; set; }
		public bool AllowSorting { get; set; }
		public Control Editor { get; set; }
		public string ComboList { get; set; }
		public string Format { get; set; }
		public TextAlignEnum TextAlign { get; set; }
		public TextAlignEnum TextAlignFixed { get; set; }
		public ImageAlignEnum ImageAlign { get; set; }

		public int Width
		{
			get { return Size; }
			set { Size = value; Changed(); }
		}

		/// <summary>
		/// The column's text in the first fixed row.
		/// </summary>
		public string Caption
		{
			get { return Convert.ToString(Grid[0, Grid.Cols.List.IndexOf(this)]); }
			set { Grid[0, Grid.Cols.List.IndexOf(this)] = value; }
		}
	}

	public class RowColCollection<T> where T : RowCol, new()
	{
		internal readonly List<T> List = new List<T>();
		internal readonly C1FlexGrid Grid;
		private int defaultSize;

		internal RowColCollection(C1FlexGrid grid, int defaultSize)
		{
			Grid = grid;
			this.defaultSize = defaultSize;
			Fixed = 1;
		}

		public int Fixed { get; set; }

		public T this[int index]
		{
			get { return List[index]; }
		}

		/// <summary>
		/// Adds new rows (columns) at the end or removes the last ones.
		/// </summary>
		public int Count
		{
			get { return List.Count; }
			set
			{
				while (List.Count < value)
				{
					T item = new T();
					item.Grid = Grid;
					item.Size = defaultSize;
					List.Add(item);
				}
				if (List.Count > value)
				{
					List.RemoveRange(value, List.Count - value);
				}
				Grid.LayoutChanged();
			}
		}

		public int DefaultSize
		{
			get { return defaultSize; }
			set
			{
				foreach (T item in List)
				{
					if (item.Size == defaultSize)
					{
						item.Size = value;
					}
				}
				defaultSize = value;
				Grid.LayoutChanged();
			}
		}
	}

	public class RowCollection : RowColCollection<Row>
	{
		internal RowCollection(C1FlexGrid grid) : base(grid, 20)
		{
		}

		public int MinSize { get; set; }
		public int MaxSize { get; set; }

		public void RemoveRange(int index, int count)
		{
			List.RemoveRange(index, count);
			Grid.LayoutChanged();
		}
	}

	public class ColumnCollection : RowColCollection<Column>
	{
		internal ColumnCollection(C1FlexGrid grid) : base(grid, 100)
		{
		}

		public Column this[string name]
		{
			get { return List[IndexOf(name)]; }
		}

		public int IndexOf(string name)
		{
			return List.FindIndex(c => c.Name == name);
		}
	}
}
