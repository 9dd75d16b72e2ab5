/*
 * Builds the default tool-box windows from the XML profile at Assistant.ProfileManager.strPath.
 * For each ToolsForm node under utility/ToolBox that exists, with an index below
 * Globals.nToolBoxCnt, it closes any earlier Tools window in Globals.DefaultToolForm_Array and
 * creates a new one. It fills that window's xpMenu1 collection from the first Collection node and
 * builds a fresh two-column C1FlexGrid whose rows take hot keys and decrypted captions from window
 * 0's '|'-separated arrays. It then docks Main.ToolsForm, sets its visibility from the visiable
 * flag, builds the six Globals.AllWalkFunHandle entries from window 0 and updates the main form.
 * Errors inside the per-window block are shown and the docking steps still run; errors outside it
 * end the method after a message.
 */
using System;
using DockFloat.Docking;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1FlexGrid;
using System.Drawing.Drawing2D;

namespace RoutePro3000
{
    public partial class Tools : DockContent
    {
        /// <summary>
        /// Has an event-handler signature but never reads sender or e, so it can also be called
        /// directly with any values.
        /// </summary>
        public static void ReadDefaultToolsXML(System.Object sender, System.EventArgs e)
        {
            // Starts empty so that it has a value if loading throws before Key is read.
            string myKey = "";
            XmlDocument doc;
            try
            {
                //获取指定地址的XML文档
                doc = new XmlDocument();
                // A missing file or malformed XML throws here and goes to the outer catch, so no
                // window is touched.
                doc.Load(Assistant.ProfileManager.strPath);

                XmlNode node;
                // Assumes utility/ToolBox/Key exists; if any of these nodes is missing, the null
                // result throws and the outer catch ends the method.
                node = doc.SelectSingleNode("utility");
                node = node.SelectSingleNode("ToolBox");
                myKey = node.SelectSingleNode("Key").InnerText;
                // A non-blank Key is cleared, and a blank Key is left as read, so after this test
                // myKey is empty or whitespace only.
                if (!myKey.Trim().Equals(""))
                {
                    myKey = "";
                }
                bool visiable;
                // Captured before any window is rebuilt; it is written back to Main.ToolsForm
                // after docking.
                visiable = Main.ToolsForm.Visible;

                #region 读取工具条配置
                // Failures from here to the end of the window loop are only shown as a message;
                // the method then goes on to dock Main.ToolsForm.
                try
                {
                    node = doc.SelectSingleNode("utility");
                    node = node.SelectSingleNode("ToolBox");

                    myKey = node.SelectSingleNode("Key").InnerText;
                    if (!myKey.Trim().Equals(""))
                    {
                        myKey = "";
                    }
                    // After the clearing step above this test is true whenever it is reached, so
                    // visiable becomes false. It keeps its captured value only if an exception
                    // occurs before this point.
                    if (myKey.Trim().Equals(""))
                    {
                        visiable = false;
                    }
                    for (int i = 0; i < Globals.nToolBoxCnt; i++)
                    {
                        // Indexes without a ToolsForm node are skipped, so their array slots keep
                        // whatever window was there before.
                        if (doc.SelectSingleNode("utility/ToolBox/ToolsForm" + i.ToString()) == null)
                            continue;
                        string strToolBoxNode = "ToolsForm" + i.ToString();
                        node = doc.SelectSingleNode("utility");
                        node = node.SelectSingleNode("ToolBox");
                        node = node.SelectSingleNode(strToolBoxNode);

                        //新建工具条窗口

                        if (Globals.DefaultToolForm_Array[i] != null)
                        {
                            // The old window is closed before its slot is reused, so each index
                            // holds at most one live window.
                            Globals.DefaultToolForm_Array[i].Close();
                            Globals.DefaultToolForm_Array[i] = null;
                        }

                        // The flag is true only when myKey is a non-empty whitespace string, since
                        // every other value has been reduced to "".
                        Globals.DefaultToolForm_Array[i] = new Tools(i, (myKey != ""));
                        // Showing in the main dock panel and then hiding leaves the new window
                        // attached to that panel but not visible.
                        Globals.DefaultToolForm_Array[i].Show(Main.MainForm.dockPanel);
                        Globals.DefaultToolForm_Array[i].Hide();
                        // Replaces the grid and the integer input with new instances, which are
                        // configured from the XML below.
                        Globals.DefaultToolForm_Array[i]._flex = new C1FlexGrid();
                        Globals.DefaultToolForm_Array[i].ToolBoxType = new DevComponents.Editors.IntegerInput();

                        DevComponents.DotNetBar.CollectionEdit2b collectioneditor2 = new DevComponents.DotNetBar.CollectionEdit2b();
                        //获取现有收藏夹面板个数

                        int nCollectionCount = node.SelectNodes("Collection").Count;
                        int nCollectionIndex = 0;
                        XmlNode nodeCollection = node.SelectSingleNode("Collection");
                        // Only the first Collection node is read; SelectedItemIndex is parsed only
                        // when at least one exists, and a non-integer value throws.
                        if (nCollectionCount > 0)
                        {
                            collectioneditor2.SelectedItemIndex = int.Parse(nodeCollection.SelectSingleNode("SelectedItemIndex").InnerText.Trim());
                        }
                        // The child count of the first Collection limits how many ItemN children
                        // of it are read. A missing ItemN is skipped.
                        for (nCollectionIndex = 0; nodeCollection != null && nCollectionIndex < nodeCollection.ChildNodes.Count; nCollectionIndex++)
                        {
                            // Tests for ItemN, where N is the loop index. The loop bound is the
                            // total child count, so names that do not match ItemN still raise the
                            // bound.
                            if (nodeCollection.SelectNodes("Item" + nCollectionIndex.ToString()) == null || nodeCollection.SelectNodes("Item" + nCollectionIndex.ToString()).Count <= 0)
                                continue;
                            XmlNode nodeItem = nodeCollection.SelectSingleNode("Item" + nCollectionIndex.ToString());
                            DevComponents.DotNetBar.CollectionEditItem tempItem = new DevComponents.DotNetBar.CollectionEditItem();
                            // An Icon text of exactly four spaces means the item has no icon, so
                            // Tag, ImageIndex and Image are left unset.
                            if (nodeItem.SelectSingleNode("Icon").InnerText != "    ")
                            {
                                //组织第nCollectionIndex个资料夹图标
                                tempItem.Tag = nCollectionIndex;//资料夹图标节点号
                                // Index 23 is the default; "OpenBook" selects 25 and "CloseBook"
                                // selects 24. Any other name gives 23 again.
                                tempItem.ImageIndex = 23;//默认23那个文件夹图标
                                if (nodeItem.SelectSingleNode("IconName").InnerText.Trim() == "OpenBook")
                                {
                                    tempItem.ImageIndex = 25;
                                }
                                else if (nodeItem.SelectSingleNode("IconName").InnerText.Trim() == "CloseBook")
                                {
                                    tempItem.ImageIndex = 24;
                                }
                                else
                                {
                                    tempItem.ImageIndex = 23;
                                }
                                tempItem.Image = Globals.ImageList1.Images[tempItem.ImageIndex];
                            }

                            // Convert.ToChar on a string throws unless the Hotkey text is exactly
                            // one character long.
                            tempItem.Hotkey = Convert.ToChar(nodeItem.SelectSingleNode("Hotkey").InnerText);
                            tempItem.Text = nodeItem.SelectSingleNode("Text").InnerText;
                            collectioneditor2.Items.Add(tempItem);
                        }
                        // The editor is handed over only after all items are added.
                        Globals.DefaultToolForm_Array[i].xpMenu1.SetCollection(collectioneditor2);//把xml收藏面板节点集合设置到集合编辑器

                        #region 初始化flex各项属性
                        //flex设定

                        Globals.DefaultToolForm_Array[i]._flex.DragOver += new DragEventHandler(Globals.DefaultToolForm_Array[i].flex_DragOver);
                        // Both drag handlers belong to the same window whose grid raises them.
                        Globals.DefaultToolForm_Array[i]._flex.DragDrop += new DragEventHandler(Globals.DefaultToolForm_Array[i].flex_DragDrop);
                        // The row count comes from DefColCnt. A non-numeric value throws and stops
                        // the remaining windows.
                        Globals.DefaultToolForm_Array[i]._flex.Rows.Count = int.Parse(node.SelectSingleNode("DefColCnt").InnerText.Trim());
                        Globals.DefaultToolForm_Array[i]._flex.Cols.Count = 2;

                        Globals.DefaultToolForm_Array[i].ToolBoxType.MaxValue = 1000;
                        Globals.DefaultToolForm_Array[i].ToolBoxType.MinValue = 0;
                        // nBoxType is expected to be within the 0–1000 range set just above.
                        Globals.DefaultToolForm_Array[i].ToolBoxType.Value = (int)Globals.DefaultToolForm_Array[i].nBoxType;

                        Column col0 = Globals.DefaultToolForm_Array[i]._flex.Cols[0];
                        // Both columns hold images. Row 0 is then cleared, and its start and end
                        // icons are set further down.
                        col0.DataType = typeof(System.Drawing.Image); // must be set first
                        Column col1 = Globals.DefaultToolForm_Array[i]._flex.Cols[1];
                        col1.DataType = typeof(System.Drawing.Image);
                        Globals.DefaultToolForm_Array[i]._flex.SetData(0, 0, "", true);
                        Globals.DefaultToolForm_Array[i]._flex.SetData(0, 1, "", true);//工具条1第1个单元格

                        for (int j = 0; j < node.SelectNodes("Toolbox").Count; j++)
                        {
                            string strToolBox = "";
                            // The key prefix depends on the window index: 0 gives "Toolbox", and 1
                            // to 3 give "Toolbox1" to "Toolbox3". Higher indexes leave the prefix
                            // empty, so the key is just the row number.
                            if (i == 0)
                            {
                                strToolBox = "Toolbox";//工具1
                            }
                            else if (i == 1)
                            {
                                strToolBox = "Toolbox1";
                            }
                            else if (i == 2)
                            {
                                strToolBox = "Toolbox2";
                            }
                            else if (i == 3)
                            {
                                strToolBox = "Toolbox3";
                            }
                            // The lookup key is the prefix plus the row, for example window 1 row
                            // 2 gives "Toolbox12". Every window reads window 0's hot-key and text
                            // arrays, split on '|'.
                            Globals.DefaultToolForm_Array[i]._flex.SetData(j, 0, StringUtil.GetStrValueFromString(strToolBox + j, Globals.DefaultToolForm_Array[0].strHotKeyArray, '|'), true);
                            // The caption found in window 0's text array is decrypted with Main.LT
                            // and "A" before it is stored in column 1.
                            Globals.DefaultToolForm_Array[i]._flex.SetData(j, 1, ProjectInfo.DecryptString(Main.LT, StringUtil.GetStrValueFromString(strToolBox + j, Globals.DefaultToolForm_Array[0].strTextArray, '|'), "A"), true);//工具条1第j行标题文字
                        }
                        Globals.DefaultToolForm_Array[i]._flex.Cols[0].Width = int.Parse(node.SelectSingleNode("KeyWidth").InnerText.Trim());//hotkey 列的宽度
                        Globals.DefaultToolForm_Array[i]._flex.Cols[1].Width = int.Parse(node.SelectSingleNode("ColumnWidth").InnerText.Trim());
                        // Width is key width plus five times the column width plus five per fixed
                        // column. Cols.Fixed is read before it is set to 2 further down. For
                        // example, KeyWidth 40, ColumnWidth 100 and one fixed column give 40 + 500
                        // + 5 = 545.
                        Globals.DefaultToolForm_Array[i]._flex.Width = Globals.DefaultToolForm_Array[i]._flex.Cols[0].Width + Globals.DefaultToolForm_Array[i]._flex.Cols[1].Width * 5 + Globals.DefaultToolForm_Array[i]._flex.Cols.Fixed * 5;
                        Globals.DefaultToolForm_Array[i]._flex.AutoResize = true;
                        Globals.DefaultToolForm_Array[i]._flex.AllowEditing = true; //是否可编辑
                        Globals.DefaultToolForm_Array[i]._flex.ShowCellLabels = true;
                        Globals.DefaultToolForm_Array[i]._flex.ShowSort = true;
                        // StartCellIcon and EndCellIcon are indexes into Globals.ImageList1; a
                        // value out of range throws.
                        Globals.DefaultToolForm_Array[i]._flex.SetCellImage(0, 0, Globals.ImageList1.Images[int.Parse(node.SelectSingleNode("StartCellIcon").InnerText.Trim())]);//开始图标
                        Globals.DefaultToolForm_Array[i]._flex.SetCellImage(0, 1, Globals.ImageList1.Images[int.Parse(node.SelectSingleNode("EndCellIcon").InnerText.Trim())]);
                        // Row 0 keeps the start and end icons, and every later row gets the same
                        // two named bitmaps.
                        for (int j = 1; j < Globals.DefaultToolForm_Array[i]._flex.Rows.Count; j++)
                        {
                            Globals.DefaultToolForm_Array[i]._flex.SetCellImage(j, 0, ImageManager.GetBitmapByName(CommandCollection.CreateNewKey));
                            Globals.DefaultToolForm_Array[i]._flex.SetCellImage(j, 1, ImageManager.GetBitmapByName(CommandCollection.CommandPageBackColor));
                        }
                        Globals.DefaultToolForm_Array[i]._flex.Rows[0].AllowEditing = false;
                        Globals.DefaultToolForm_Array[i]._flex.Cols[0].AllowEditing = false;
                        Globals.DefaultToolForm_Array[i]._flex.Cols[1].AllowEditing = false;
                        // Each colour is stored encrypted, decrypted with Main.LT and "A", then
                        // parsed by ColorTranslator.FromHtml, which accepts forms such as
                        // "#RRGGBB" or a known colour name.
                        Globals.DefaultToolForm_Array[i]._flex.Cols[0].Style.BackColor = ColorTranslator.FromHtml(ProjectInfo.DecryptString(Main.LT, node.SelectSingleNode("Col0Color").InnerText.Trim(), "A"));
                        Globals.DefaultToolForm_Array[i]._flex.Cols[0].Style.ForeColor = ColorTranslator.FromHtml(ProjectInfo.DecryptString(Main.LT, node.SelectSingleNode("Col0FColor").InnerText.Trim(), "A"));
                        Globals.DefaultToolForm_Array[i]._flex.Cols[1].Style.BackColor = ColorTranslator.FromHtml(ProjectInfo.DecryptString(Main.LT, node.SelectSingleNode("Col1Color").InnerText.Trim(), "A"));
                        Globals.DefaultToolForm_Array[i]._flex.Cols[1].Style.ForeColor = ColorTranslator.FromHtml(ProjectInfo.DecryptString(Main.LT, node.SelectSingleNode("Col1FColor").InnerText.Trim(), "A"));
                        Globals.DefaultToolForm_Array[i]._flex.Cols[0].AllowDragging = true;
                        Globals.DefaultToolForm_Array[i]._flex.Cols[1].AllowDragging = true;
                        Globals.DefaultToolForm_Array[i]._flex.Cols[0].Style.WordWrap = true;
                        Globals.DefaultToolForm_Array[i]._flex.Cols[0].Style.TextAlign = TextAlignEnum.CenterCenter;
                        Globals.DefaultToolForm_Array[i]._flex.Cols[1].Style.TextAlign = TextAlignEnum.LeftCenter;//文本靠左
                        Globals.DefaultToolForm_Array[i]._flex.DrawMode = DrawModeEnum.OwnerDraw;
                        Globals.DefaultToolForm_Array[i]._flex.AllowMerging = AllowMergingEnum.None;
                        Globals.DefaultToolForm_Array[i]._flex.VisualStyle = VisualStyle.Office2007Silver;
                        Globals.DefaultToolForm_Array[i]._flex.SelectionMode = SelectionModeEnum.ListBox;
                        // With no fixed rows and both columns fixed, row 0 is an ordinary row
                        // whose editing is turned off above.
                        Globals.DefaultToolForm_Array[i]._flex.Rows.Fixed = 0;
                        Globals.DefaultToolForm_Array[i]._flex.Cols.Fixed = 2;
                        #endregion 初始化flex各项属性
                    }
                }
                catch (System.Exception ex)
                {
                    UIHelper.ShowMessageBox(ex.Message);
                }
                #endregion

                // When the dock panel has no content yet, the view is shown without a dock state;
                // otherwise it is docked on the left.
                if (DockPanelManager.GetFirstDockContent(Main.MainForm.dockPanel) == null)
                {
                    ViewProvider.ShowView(Main.ToolsForm);
                }
                else
                {
                    ViewProvider.ShowView(Main.ToolsForm, DockState.DockLeft);
                }
                // Written after ShowView, so the value chosen above, not the showing, decides
                // whether Main.ToolsForm ends visible.
                Main.ToolsForm.Visible = visiable;

                for (int i = 0; i < 6; i++)
                {
                    // Each slot i gets id nBoxType*6 + i + 1 from window 0. For example, nBoxType
                    // 2 gives ids 13 to 18. This needs a window in slot 0; if it is null this
                    // throws and the outer catch skips the last two steps.
                    Globals.AllWalkFunHandle[i] = new StockFunctionList(Globals.DefaultToolForm_Array[0].nBoxType * 6 + i + 1, Globals.DefaultToolForm_Array[0].strHotKeyArray, Globals.DefaultToolForm_Array[0].strTextArray);// 列，标题和hotkey进行初始化
                }

                Main.MainForm.UpdatePDACollectionType();

                // Runs only when every earlier step outside the window loop succeeded.
                Main.MainForm.LeftDock.AutoHidePortion = 80;
            }
            catch (Exception ex)
            {
                // Reports profile-load, Key-lookup, docking and function-list errors. Nothing
                // after the failing step runs.
                UIHelper.ShowMessageBox(ex.Message);
            }

        }

    }
}
