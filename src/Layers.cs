/*
 * Builds a layer table on a C1FlexGrid inside a dockable window. Layers_Load sets the grid to
 * thirteen columns and two rows, gives each column its caption, type, width and editor, and fills
 * row 1 with defaults. The mouse handlers share the static hti, the last hit-test result, so
 * MouseMove picks a tooltip for each column and DoubleClick opens a file picker for the same cell.
 * OwnerDrawCell paints the color column from "r,g,b" or color-name text. Rows are added or removed
 * one at a time, and the grid is saved to and reloaded from Layers.xml in the working directory,
 * with the editors set again after loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DockFloat.Docking;
using C1.Win.C1SuperTooltip;
using C1.Win.C1FlexGrid;
using System.Xml;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using System.Diagnostics;

namespace RoutePro3000
{
    public partial class Layers : DockContent
    {
        /// <summary>
        /// Result of the last HitTest, written by MouseMove and MouseDown and read by DoubleClick;
        /// being static, it is shared by every Layers instance.
        /// </summary>
        private static HitTestInfo hti;
        private Bitmap imgArrow;
        private ProgressBar progressBar;

        #region CellView
        /// <summary>
        /// Scratch style that OwnerDrawCell points at the current row's "ColorStyle" entry before
        /// changing its back color.
        /// </summary>
        CellStyle myBorderCellStyle;
        #endregion

        #region Columns
        /// <summary>
        /// Column 0 is left for the grid's fixed column, so data columns start at 1; these indexes
        /// also have to match the case numbers in flex_MouseMove.
        /// </summary>
        private int fileColumn = 1;
        private int imageColumn = 2;
        private int buttonColumn = 3;
        private int checkColumn = 4;
        private int colorColumn = 5;
        private int textColumn = 6;
        private int value1Column = 7;
        private int value2Column = 8;
        private int value3Column = 9;
        private int value4Column = 10;
        private int option1Column = 11;
        private int option2Column = 12;
        /// <summary>
        /// One more than the highest index (12), so Cols.Count covers columns 0 through 12.
        /// </summary>
        private int columnCount = 13;
        #endregion

        public Layers()
        {
            InitializeComponent();
        }

        private void Layers_Load(object sender, EventArgs e)
        {
            this.flex.Cols.Count = columnCount;
            // Row 0 is the header, so this leaves a single editable row, row 1, which receives the
            // default values set below.
            this.flex.Rows.Count = 2;

            #region File
            C1.Win.C1FlexGrid.Column colFile = this.flex.Cols[fileColumn];
            colFile.Caption = "File";
            CellStyle style = this.flex.Styles.Add("File");
            // EllipsisPath trimming shortens long paths by cutting out their middle, which keeps
            // the file name visible in the 150-pixel column.
            this.flex[1, fileColumn] = "(none)";
            style.Trimming = StringTrimming.EllipsisPath;
            colFile.Style = style;
            colFile.Width = 150;
            #endregion

            #region Image
            C1.Win.C1FlexGrid.Column colImage = this.flex.Cols[imageColumn];
            colImage.Caption = "Image";
            colImage.DataType = typeof(Image);
            colImage.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
            colImage.Editor = new ImageCellEditor();
            colImage.Width = 60;
            #endregion

            #region Button
            C1.Win.C1FlexGrid.Column colButton = this.flex.Cols[buttonColumn];
            colButton.DataType = typeof(Button);
            // Row 1 gets true as its starting value in the Action column.
            this.flex[1, buttonColumn] = true;
            colButton.Caption = "Action";
            colButton.Width = 60;
            #endregion

            #region Check
            C1.Win.C1FlexGrid.Column colCheck = this.flex.Cols[checkColumn];
            colCheck.DataType = typeof(bool);
            colCheck.Caption = "Enabled";
            colCheck.Width = 50;
            #endregion

            #region Color
            C1.Win.C1FlexGrid.Column colColor = this.flex.Cols[colorColumn];
            colColor.DataType = typeof(Color);
            colColor.Caption = "Color";
            colColor.Editor = new ColorCellEditor();
            colColor.Width = 80;
            colColor.AllowSorting = false;
            #endregion

            #region Values
            C1.Win.C1FlexGrid.Column colValue1 = this.flex.Cols[value1Column];
            colValue1.Caption = "Value 1";
            colValue1.DataType = typeof(double);
            colValue1.Width = 60;

            C1.Win.C1FlexGrid.Column colValue2 = this.flex.Cols[value2Column];
            colValue2.Caption = "Value 2";
            colValue2.DataType = typeof(double);
            colValue2.Width = 60;

            C1.Win.C1FlexGrid.Column colValue3 = this.flex.Cols[value3Column];
            colValue3.Caption = "Value 3";
            colValue3.DataType = typeof(double);
            colValue3.Width = 60;

            C1.Win.C1FlexGrid.Column colValue4 = this.flex.Cols[value4Column];
            colValue4.Caption = "Value 4";
            colValue4.DataType = typeof(double);
            colValue4.Width = 60;
            #endregion

            #region Options
            C1.Win.C1FlexGrid.Column colOption1 = this.flex.Cols[option1Column];
            // ComboList entries are separated by '|', so this cell offers a drop-down with choices
            // 0 to 3; its default value "0" is one of them.
            colOption1.ComboList = "0|1|2|3";
            this.flex[1, option1Column] = "0";
            colOption1.Caption = "Option 1";
            colOption1.Width = 80;

            C1.Win.C1FlexGrid.Column colOption2 = this.flex.Cols[option2Column];
            colOption2.ComboList = "1|2|3|4";
            this.flex[1, option2Column] = "1";
            colOption2.Caption = "Option 2";
            colOption2.Width = 80;
            #endregion

            #region Text
            C1.Win.C1FlexGrid.Column colText = this.flex.Cols[textColumn];
            colText.Caption = "Text";
            style = this.flex.Styles.Add("Text");
            style.Trimming = StringTrimming.EllipsisCharacter;
            colText.Style = style;
            colText.Width = 120;
            // Text cells are edited with the hidden multiline txttest box instead of the grid's
            // built-in editor.
            colText.Editor = this.txttest;
            #endregion

            // Stretches the last column to fill any width left over in the grid.
            this.flex.ExtendLastCol = true;
        }

        private void flex_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Row 0 is the header, so only data rows get custom painting.
            if (e.Row <= 0)
            {
                return;
            }

            if (e.Col == colorColumn)
            {
                if (!string.IsNullOrEmpty(e.Text))
                {
                    // Each row keeps its own named style, for example "ColorStyle3" for row 3; it
                    // is created on first paint and reused afterwards, so repainting adds no new
                    // styles.
                    if (this.flex.Styles.Contains("ColorStyle" + e.Row))
                    {
                        myBorderCellStyle = this.flex.Styles["ColorStyle" + e.Row];
                    }
                    else
                    {
                        myBorderCellStyle = this.flex.Styles.Add("ColorStyle" + e.Row);
                    }

                    // Text with commas is read as "r,g,b": "255,0,0" gives red. Any other text is
                    // taken as a known color name such as "Red".
                    if (e.Text.Contains(","))
                    {
                        string[] rgb = e.Text.Split(new char[] { ',' });
                        Graphics g = e.Graphics;
                        SolidBrush brush = new SolidBrush(Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2])));
                        Rectangle rect = e.Bounds;
                        // Draws a 16-pixel-wide swatch inset 2 pixels from the cell's left, top
                        // and bottom, so a 19-pixel row gives a 16 by 15 square.
                        rect.Width = 16;
                        rect.Height = rect.Height - 4;
                        rect.X = rect.X + 2;
                        rect.Y = rect.Y + 2;
                        g.FillRectangle(brush, rect);
                        myBorderCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                    }
                    else
                    {
                        Graphics g = e.Graphics;
                        SolidBrush brush = new SolidBrush(Color.FromName(e.Text));
                        Rectangle rect = e.Bounds;
                        rect.Width = 16;
                        rect.Height = rect.Height - 4;
                        rect.X = rect.X + 2;
                        rect.Y = rect.Y + 2;
                        g.FillRectangle(brush, rect);
                        myBorderCellStyle.BackColor = Color.FromName(e.Text);
                    }
                    // Assigning the row's style also sets the whole cell's background to the
                    // parsed color behind the swatch.
                    e.Style = myBorderCellStyle;
                }
            }
        }

        private void flex_MouseMove(object sender, MouseEventArgs e)
        {
            // Stores the hit test in the shared hti, so a later DoubleClick acts on the cell last
            // under the pointer.
            hti = this.flex.HitTest(e.X, e.Y);
            int col = hti.Column;
            // Each case number is a column index matching the fields above: 1 is fileColumn and 12
            // is option2Column.
            switch (col)
            {
                case 0:
                    superToolTip1.SetToolTip(this.flex, "Layer");
                    return;
                case 1:
                    superToolTip1.SetToolTip(this.flex, "Click to choose the layer file");
                    return;
                case 2:
                    superToolTip1.SetToolTip(this.flex, "Image shown for the layer");
                    return;
                case 3:
                    superToolTip1.SetToolTip(this.flex, "Layer action");
                    return;
                case 4:
                    superToolTip1.SetToolTip(this.flex, "Enable or disable the layer");
                    return;
                case 5:
                    superToolTip1.SetToolTip(this.flex, "Layer color");
                    return;
                case 6:
                    superToolTip1.SetToolTip(this.flex, "Layer text");
                    return;
                case 7:
                    superToolTip1.SetToolTip(this.flex, "First numeric value of the layer");
                    return;
                case 8:
                    superToolTip1.SetToolTip(this.flex, "Second numeric value of the layer");
                    return;
                case 9:
                    superToolTip1.SetToolTip(this.flex, "Third numeric value of the layer");
                    return;
                case 10:
                    superToolTip1.SetToolTip(this.flex, "Fourth numeric value of the layer");
                    return;
                case 11:
                    superToolTip1.SetToolTip(this.flex, "First layer option");
                    return;
                case 12:
                    superToolTip1.SetToolTip(this.flex, "Second layer option");
                    return;
                // Covers a hit outside any column as well as indexes past 12, and clears the
                // tooltip text.
                default:
                    superToolTip1.SetToolTip(this.flex, "");
                    return;
            }
        }

        private void flex_MouseDown(object sender, MouseEventArgs e)
        {
            // Activates a link only while the grid shows the hand cursor, and only when the
            // clicked cell holds a FlexHyperlink.
            if (this.flex.Cursor == Cursors.Hand)
            {
                hti = this.flex.HitTest(e.X, e.Y);
                if (hti.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell)
                {
                    FlexHyperlink link = this.flex[hti.Row, hti.Column] as FlexHyperlink;
                    if (link != null)
                    {
                        Process process = link.Activate();
                    }
                }
            }
        }

        private void flex_DoubleClick(object sender, EventArgs e)
        {
            // hti is the last position hit-tested by MouseMove or MouseDown, so this reads the
            // cell under the pointer.
            if (hti.Column == fileColumn)
            {
                // The dialog opens with the cell's current text as its file name, so "(none)" is
                // what appears first for a fresh row.
                this.OpenFileDialog.FileName = this.flex[hti.Row, fileColumn] as string;
                DialogResult result = this.OpenFileDialog.ShowDialog();
                // The result of ShowDialog is not checked: the cell gets whatever FileName holds
                // when the dialog closes, whether or not a file was chosen.
                this.flex[hti.Row, fileColumn] = this.OpenFileDialog.FileName;
            }
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            RowCollection rows = this.flex.Rows;
            // Each click appends one empty row to the end of the grid.
            rows.Count = rows.Count + 1;
        }

        private void btnRemoveRow_Click(object sender, EventArgs e)
        {
            RowCollection rows = this.flex.Rows;
            // Stops at the fixed header rows, so repeated clicks can never remove the header.
            if (rows.Count > rows.Fixed)
            {
                rows.Count = rows.Count - 1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes to Layers.xml in the current working directory as UTF-8 without a byte order
            // mark, replacing any earlier file.
            XmlTextWriter writer = new XmlTextWriter("Layers.xml", new UTF8Encoding(false));
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteStartElement("Layers");
            // The grid's XML goes inside an element named after the grid ("flex"), and btnLoad
            // reads it back as the first child of Layers.
            writer.WriteStartElement(this.flex.Name);
            this.flex.WriteXml(writer);
            // WriteEndDocument closes both open elements before the writer is closed.
            writer.WriteEndDocument();
            writer.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document loads without fetching any external resource it
            // refers to.
            doc.XmlResolver = null;
            if (!File.Exists("Layers.xml"))
            {
                return;
            }
            doc.Load("Layers.xml");
            XmlNode node = doc.SelectSingleNode("Layers");
            // Reads back the single child element that btnSave wrote under the root.
            this.flex.ReadXml(node.ChildNodes[0]);
            C1.Win.C1FlexGrid.Column colColor = this.flex.Cols[colorColumn];
            // Sets the color and text editors again after ReadXml, so they match what Layers_Load
            // assigns.
            colColor.Editor = new ColorCellEditor();
            C1.Win.C1FlexGrid.Column colText = this.flex.Cols[textColumn];
            colText.Editor = this.txttest;
            this.flex.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        private void txttest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keys.Enter and Keys.Return share one value, so the inner test is true whenever
                // the outer one is; suppressing the key press keeps Enter from adding a line
                // break.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                }
            }
            // Every key press sets the editor to 60 pixels high, which stays within the 100-pixel
            // MaximumSize set on txttest.
            this.txttest.Height = 60;
        }

        private void flex_Click(object sender, EventArgs e)
        {
        }
    }
}
