/*
 * Event handlers and helpers for the grid that lists layers. Column 0 is owner-drawn with a colour
 * swatch. Hovering shows per-column tooltips, and double-clicking either deletes the row's layer
 * file and layer or selects that layer in the viewer. UpdateBoardBounds folds every row's extents
 * into the global board limits and the ribbon labels. The field wv holds the last hit-test result
 * and is shared by the mouse handlers; Globals.CurrentLayer is updated from the clicked row's
 * layer column.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DockFloat.Docking;

namespace RoutePro3000
{
    // 生成图层信息列表
    public partial class Layers2 : DockContent
    {
        private void _flex_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            string[] strV;
            Rectangle r;
            Graphics g;
            SolidBrush b;
            Rectangle rectF;
            Graphics gF;
            SolidBrush bF;

            // Row 0 is the header, so only data rows get a swatch.
            if (e.Row < 1) return;

            if (e.Col == 0)
            {
                if (!string.IsNullOrEmpty(e.Text))
                {
                    // One named style per row ("LayerColor" plus the row number) is reused across
                    // repaints, so each row keeps its own fore colour instead of sharing one
                    // style.
                    if (this._flex.Styles.Contains("LayerColor" + e.Row))
                    {
                        ww = this._flex.Styles["LayerColor" + e.Row];
                    }
                    else
                    {
                        ww = this._flex.Styles.Add("LayerColor" + e.Row);
                    }

                    // Splitting on ':' and '(' leaves the three colour components at odd indices
                    // 1, 3 and 5, which the branch below reads as red, green and blue.
                    strV = e.Text.Split(new char[] { ':', '(' });
                    if (((e.Text == "3") || (e.Text == "4")) && (strV.Length > 5))
                    {
                        g = e.Graphics;

                        b = new SolidBrush(Color.FromArgb(
                                                            Convert.ToInt32(strV[1]),
                                                            Convert.ToInt32(strV[3]),
                                                            Convert.ToInt32(strV[5])
                                                          )
                                          );
                        // The swatch is a square as tall as the shrunken cell. For bounds X=0,
                        // Y=20, height 22: Inflate gives Y=22, height 18; the width becomes 18, X
                        // becomes 10 and Y becomes 21.
                        r = e.Bounds;
                        r.Inflate(0, -2);
                        r.Width = r.Height;
                        r.X += 10; //修改颜色示意图的位置靠左 - 边缘
                        r.Y -= 1;

                        g.FillRectangle(b, r);
                        ww.ForeColor = Color.FromArgb(Convert.ToInt32(strV[1]), Convert.ToInt32(strV[3]), Convert.ToInt32(strV[5]));
                    }
                    else
                    {
                        gF = e.Graphics;
                        // The cell text is taken as a colour name here; Color.FromName gives a
                        // colour with all components zero for a name it does not know.
                        bF = new SolidBrush(Color.FromName(e.Text));

                        rectF = e.Bounds;
                        rectF.Inflate(0, -2);
                        rectF.Width = rectF.Height;
                        rectF.X += 10; //修改颜色示意图的位置靠左 - 边缘
                        rectF.Y -= 1;

                        gF.FillRectangle(bF, rectF);
                        ww.ForeColor = Color.FromName(e.Text);
                    }

                    // Assigning the per-row style makes the grid draw this cell's text in the same
                    // colour as the swatch.
                    e.Style = ww;
                }
            }
        }

        //鼠标移动显示提示
        void _flex_MouseMove(object sender, MouseEventArgs e)
        {
            int colSelected;

            wv = _flex.HitTest(e.X, e.Y);
            // Above the first data row, the tooltip is cleared so a stale tip does not linger over
            // the header.
            if (wv.Row < 1)
            {
                c1SuperTooltip1.SetToolTip(_flex, "");

                return;
            }

            colSelected = wv.Column;

            // Each column maps to its own translated tip text. Columns 16 to 19, column 20 and any
            // column past 21 get an empty tip.
            switch (colSelected)
            {
                case 0:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2634, ""));
                    break;
                case 1:
                    // The file column holds the layer's file path, the same value that
                    // double-click offers to delete; the tip names the file it was copied from too.
                    c1SuperTooltip1.SetToolTip(_flex, Convert.ToString(_flex[wv.Row, _OriginalFile]) + Main.LT.T(2636, "") + Convert.ToString(_flex[wv.Row, _FilenameCol]));
                    break;
                case 2:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2637, ""));
                    break;
                case 3:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2638, ""));
                    break;
                case 5:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2639, ""));
                    break;
                case 4:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2640, ""));
                    break;
                case 6:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2641, ""));
                    break;
                case 7:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2642, ""));
                    break;
                case 8:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2643, ""));
                    break;
                case 9:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2644, ""));
                    break;
                case 10:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2645, ""));
                    break;
                case 11:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2646, ""));
                    break;
                case 12:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2647, ""));
                    break;
                case 13:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2648, ""));
                    break;
                case 14:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2649, ""));
                    break;
                case 15:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2650, ""));
                    break;
                case 16:
                    c1SuperTooltip1.SetToolTip(_flex, "");
                    break;
                case 17:
                    c1SuperTooltip1.SetToolTip(_flex, "");
                    break;
                case 18:
                    c1SuperTooltip1.SetToolTip(_flex, "");
                    break;
                case 19:
                    c1SuperTooltip1.SetToolTip(_flex, "");
                    break;
                case 21:
                    c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(2651, ""));
                    break;
                default:
                    c1SuperTooltip1.SetToolTip(_flex, "");
                    break;
            }
        }


        //Double click: delete the layer or make it the active one
        void _flex_DoubleClick(object sender, MouseEventArgs e)
        {
            string sBuffer;
            MessageBoxButtons buttons;
            string answer;
            int colSelected;

            // The hit test is taken from the double-click position, and wv stays set for the later
            // row reads in this handler.
            wv = _flex.HitTest(e.X, e.Y);

            if (wv.Row < 1) return;

            Globals.PreviousLayer = Globals.CurrentLayer;
            // CurrentLayer is switched before the column test. The comparison with PreviousLayer
            // further down then skips re-selecting when the same layer's row is double-clicked
            // again.
            Globals.CurrentLayer = (int)_flex[wv.Row, _Layer];

            //获取鼠标点击的列编号
            colSelected = wv.Column;

            if (colSelected == 1)
            {
                try
                {
                    sBuffer = Main.LT.T(2652, "") + Convert.ToString(_flex[wv.Row, _FilenameCol]);
                    buttons = MessageBoxButtons.YesNo;

                    answer = MessageBoxEx.Show(Main.MainForm, sBuffer, "RoutePro3000", buttons, MessageBoxExIcon.Warning, 2, false, false);

                    // The dialog reports the pressed button as a string, and only "Yes" goes on to
                    // delete.
                    if (answer == "Yes")
                    {
                        try
                        {
                            // Only IOException is swallowed here. Any other failure, such as a
                            // permission error, goes to the outer catch, which logs it and skips
                            // the rest of the removal.
                            File.Delete(Convert.ToString(_flex[wv.Row, _FilenameCol]));
                        }
                        catch (IOException)
                        {
                        }

                        // The viewer closes the layer before its LayerArray slot is disposed and
                        // nulled. The index comes from the layer column, read before the row is removed.
                        Main.m_viewer.VP_SendRemoveLayerData(Globals.CurrentLayer);

                        //关闭对应层打开的pin块
                        Main.m_viewer.VP_ClearLayer(viewer.CalibrationPoints, true);

                        Globals.ToolForm_Array[Globals.CurrentLayer].Dispose();
                        Globals.ToolForm_Array[Globals.CurrentLayer] = null;

                        // The row is removed only after the viewer and the tool form for that
                        // layer have been released, because the layer index is read from this row.
                        _flex.RemoveItem(wv.Row);

                        //判断该记录是否是最后一条记录
                        if (_flex.Rows.Count < 2)
                        {
                            try
                            {
                                xj.Enabled = false;
                                Main.MainForm.Text = "RoutePro3000";
                                Globals.ProjectName = "";
                            }
                            catch (Exception ex)
                            {
                                FunctionInvoker.DetachCommand("Error:\r\n" + ex.ToString(), 4);
                            }

                            Main.MainForm.ClearPickState(sender, e, false);
                            Main.MainForm.SetupBaseGridsFromDB(sender, e);
                        }
                        else
                        {
                            Main.MainForm.ClearPickState(sender, e, false);
                            // Rows below the removed one shift up. Removing row 3 of 5 makes the
                            // layer in row 2 current, and removing row 1 makes the former row 2,
                            // now row 1, current.
                            if (wv.Row > 1) Globals.CurrentLayer = (int)_flex[wv.Row - 1, _Layer];
                            else if (wv.Row == 1) Globals.CurrentLayer = (int)_flex[1, _Layer];
                            Main.MainForm.RefreshBaseGrids(sender, e);
                        }

                        // The layer list is written back to XML after every deletion, whether or
                        // not rows remain.
                        Main.Layerform2.WriteLayerXML(sender, e);
                    }
                }
                catch (Exception ex)
                {
                    FunctionInvoker.DetachCommand("Error:\r\n" + ex.ToString(), 4);
                }
            }
            else if (Globals.PreviousLayer != Globals.CurrentLayer)
            {
                // Deleting through column 1 never reaches this branch, so the viewer is only
                // re-selected and repainted for the other columns.
                Main.m_viewer.VP_SelectLayer((int)_flex[wv.Row, _Layer]);
                Main.m_viewer.Visible = true;
                Main.m_viewer.Invalidate();
            }

            try
            {
                // The two objects are compared by reference, so the combo is only synced when the
                // process tab itself is the selected ribbon tab.
                if ((object)Main.MainForm.ribbonControl1.GetTab("tabProcess") == (object)Main.MainForm.ribbonControl1.SelectedRibbonTabItem)
                {
                    // Grid data rows start at 1 while the combo box is zero-based, so row 1 maps
                    // to index 0.
                    Main.MainForm.CBselectProcessLayer_5306.SelectedIndex = wv.Row - 1;
                }
            }
            catch (Exception ex)
            {
                FunctionInvoker.DetachCommand("Error:\r\n" + ex.ToString(), 4);
            }
        }

        //计算所有图层的外形范围及板尺寸
        private void UpdateBoardBounds()
        {
            int i;

            // At least one data row is needed, since row 1 seeds the running minimums and
            // maximums.
            if (Main.Layerform2._flex.Rows.Count < 2) return;

            // Row 1 seeds the running values, so no sentinel is needed. _MinX and _MinY keep
            // minimums, _MaxX and _MaxY keep maximums. The cells must hold boxed decimals or the
            // unboxing cast throws.
            wx = (decimal)_flex[1, _MinX];
            wy = (decimal)_flex[1, _MinY];
            pathPosition = (decimal)_flex[1, _MaxX];
            filterCache = (decimal)_flex[1, _MaxY];

            if (Main.Layerform2._flex.Rows.Count > 2)
            {
                i = 2;
                // Each later row widens the box. With MinX values 1.5 and 0.2 and MaxX values 10
                // and 12, Xmin ends at 0.2 and Xmax at 12.
                while (i < Main.Layerform2._flex.Rows.Count)
                {
                    if ((decimal)_flex[i, _MinX] < wx)
                    {
                        wx = (decimal)_flex[i, _MinX];
                    }
                    if ((decimal)_flex[i, _MinY] < wy)
                    {
                        wy = (decimal)_flex[i, _MinY];
                    }
                    if ((decimal)_flex[i, _MaxX] > pathPosition)
                    {
                        pathPosition = (decimal)_flex[i, _MaxX];
                    }
                    if ((decimal)_flex[i, _MaxY] > filterCache)
                    {
                        filterCache = (decimal)_flex[i, _MaxY];
                    }
                    i += 1;
                }
            }

            Globals.Xmin = wx;
            Main.MainForm.labelItem30.Text = Main.LT.T(2657, "");
            Main.MainForm.XminLabel.Text = Globals.Xmin.ToString("0.000");
            Globals.Ymin = wy;
            Main.MainForm.labelItem38.Text = Main.LT.T(2658, "");
            Main.MainForm.YminLabel.Text = Globals.Ymin.ToString("0.000");
            Globals.Xmax = pathPosition;
            Main.MainForm.labelItem31.Text = Main.LT.T(2659, "");
            Main.MainForm.XmaxLabel.Text = Globals.Xmax.ToString("0.000");
            Globals.Ymax = filterCache;
            Main.MainForm.labelItem39.Text = Main.LT.T(2660, "");
            Main.MainForm.YmaxLabel.Text = Globals.Ymax.ToString("0.000");
            // The board size is the extent of the combined box. For the example above, designWidth
            // is 11.8 and is shown as "11.800".
            Globals.designWidth = Globals.Xmax - Globals.Xmin;
            Main.MainForm.labelItem32.Text = Main.LT.T(2661, "");
            Main.MainForm.BoardLengthLabel.Text = Globals.designWidth.ToString("0.000");
            Globals.designHeight = Globals.Ymax - Globals.Ymin;
            Main.MainForm.labelItem40.Text = Main.LT.T(2662, "");
            Main.MainForm.BoardWidthLabel.Text = Globals.designHeight.ToString("0.000");
            Main.MainForm.ribbonControl1.Refresh();
        }

        //提示开关
        private void buttonToolTipExpand_Click(object sender, EventArgs e)
        {
            // Tooltips are active exactly while the toggle button is pressed; releasing it turns
            // them off.
            if (xl.Pressed)
            {
                c1SuperTooltip1.Active = true;
                return;
            }
            c1SuperTooltip1.Active = false;
        }

        public int ColorToInt32(Color color)
        {
            // Packs the colour into 24 bits as 0xRRGGBB and drops alpha. For example, R=255, G=0,
            // B=128 gives 16711680 + 128 = 16711808.
            return color.R << 16 | color.G << 8 | color.B;
        }

        private void SortXmlFile(object sender, EventArgs e)
        {
            if (wv.Row < 1) return;
        }
    }
}
