// Stand-in for ComponentOne C1.Win.C1FlexGrid cell styles, hit-test results, event arguments and the
// enumerations that its grid's settings take.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
	public class CellStyle
	{
		public CellStyle()
		{
			Trimming = StringTrimming.None;
		}

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public StringTrimming Trimming { get; set; }
	}

	public class CellStyleCollection
	{
		private readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>();

		public CellStyle this[string name]
		{
			get { return styles[name]; }
		}

		public CellStyle Add(string name)
		{
			CellStyle style = new CellStyle();
			styles.Add(name, style);
			return style;
		}

		public bool Contains(string name)
		{
			return styles.ContainsKey(name);
		}
	}

	public struct HitTestInfo
	{
		internal HitTestInfo(int row, int column) : this()
		{
			Row = row;
			Column = column;
		}

		public int Row { get; internal set; }
		public int Column { get; internal set; }
		public HitTestTypeEnum Type { get; internal set; }
	}

	public class RowColEventArgs : EventArgs
	{
		public RowColEventArgs(int row, int col)
		{
			Row = row;
			Col = col;
		}

		public int Row { get; private set; }
		public int Col { get; private set; }
	}

	/// <summary>
	/// The cell being drawn; a handler may draw on Graphics and change Style and Text, which the grid
	/// then draws with.
	/// </summary>
	public class OwnerDrawCellEventArgs : EventArgs
	{
		public OwnerDrawCellEventArgs(Graphics graphics, int row, int col, Rectangle bounds, CellStyle style, string text)
		{
			Graphics = graphics;
			Row = row;
			Col = col;
			Bounds = bounds;
			Style = style;
			Text = text;
		}

		public Graphics Graphics { get; private set; }
		public int Row { get; private set; }
		public int Col { get; private set; }
		public Rectangle Bounds { get; private set; }
		public CellStyle Style { get; set; }
		public string Text { get; set; }
	}

	public class DragRowColEventArgs : EventArgs
	{
	}

	public delegate void RowColEventHandler(object sender, RowColEventArgs e);
	public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
	public delegate void DragRowColEventHandler(object sender, DragRowColEventArgs e);

	public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
	public enum ImageAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, Scale, Stretch, Tile, Hide }
	public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly, Spill, Nodes }
	public enum AllowDraggingEnum { None, Columns, Rows, Both }
	public enum AllowResizingEnum { None, Columns, Rows, Both }
	public enum AllowSortingEnum { None, SingleColumn, MultiColumn }
	public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }
	public enum ShowThemedHeadersEnum { None, Rows, Columns, Both }
	public enum ShowSortPositionEnum { None, Top, Bottom }
	public enum KeyActionEnum { None, MoveDown, MoveAcross }
	public enum DrawModeEnum { Normal, OwnerDraw }
	public enum DropModeEnum { None, Manual, Automatic }
	public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, TopLeftCell }
	public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Office365Colorful }
	[Flags] public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }
	[Flags] public enum ScrollFlags { None = 0 }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
	public enum BorderStyleEnum { None, FixedSingle, Fixed3D }
}
