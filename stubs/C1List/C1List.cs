// Stand-in for ComponentOne C1.Win.C1List: C1Combo is a Windows Forms ComboBox; its editor colours and
// font are the combo box's own, the list layout settings are only kept.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1List
{
	public class C1Combo : ComboBox, ISupportInitialize
	{
		private readonly List<Image> images = new List<Image>();
		private readonly GridLines rowDivider = new GridLines();
		private readonly Dictionary<Point, string> cellData = new Dictionary<Point, string>();

		public char AddItemSeparator { get; set; }
		public string Caption { get; set; }
		public int CaptionHeight { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public int ColumnCaptionHeight { get; set; }
		public int ColumnFooterHeight { get; set; }
		public int ContentHeight { get; set; }
		public DataModeEnum DataMode { get; set; }
		public Color DeadAreaBackColor { get; set; }
		public int EditorHeight { get; set; }
		public long MatchEntryTimeout { get; set; }
		public string PropBag { get; set; }
		public Color RowSubDividerColor { get; set; }
		public List<Image> Images { get { return images; } }
		public GridLines RowDivider { get { return rowDivider; } }

		public Color EditorBackColor
		{
			get { return BackColor; }
			set { BackColor = value; }
		}

		public Color EditorForeColor
		{
			get { return ForeColor; }
			set { ForeColor = value; }
		}

		public Font EditorFont
		{
			get { return Font; }
			set { Font = value; }
		}

		public Cursor MouseCursor
		{
			get { return Cursor; }
			set { Cursor = value; }
		}

		/// <summary>
		/// Sets one cell of an AddItem list. The list shows column 0 as the item's text; the other
		/// columns are only kept.
		/// </summary>
		public void SetAddItemData(int row, int col, string data)
		{
			if (col == 0)
			{
				Items[row] = data;
			}
			else
			{
				cellData[new Point(col, row)] = data;
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class GridLines
	{
		public LineStyleEnum Style { get; set; }
	}

	public enum DataModeEnum { Normal, AddItem }

	public enum LineStyleEnum { None, Single, Raised, Inset }
}
