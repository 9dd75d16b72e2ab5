/*
 * Handles mouse activity on the `_flex` grid of the `Tools` docking form and packs colors into
 * integers. On mouse move, the pointer is hit-tested and `c1SuperTooltip1` gets a help text chosen
 * by column; the tooltip is cleared over unlisted columns or when no row is hit. On mouse down,
 * the same hit test picks a column-specific action. One action is a chain of calls on
 * `Main.m_viewer`; the others confirm through a dialog before calling `AddinHelper` or
 * `ToolboxSettings` on the clicked row. The hit result is stored in the shared field `ayz`, which
 * `_flex_RowColChange` reads later. Handlers that fail pass the exception and their arguments to a
 * `BitmapSet` helper and then rethrow it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using C1.Win.C1Command;
using AMS.Profile;
namespace RoutePro3000
{
    public partial class Tools : DockFloat.Docking.DockContent
    {
        #region 预排SiteEtiSetting
        void DetachCommand(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int row = e.Row;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }
        void _flex_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            try
            {
                int row = e.Row;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs on every pointer move over the grid, so the tooltip always matches the column
        /// currently under the cursor.
        /// </summary>
        void _flex_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Set before the try so the catch can report which column was being handled; if the
            // failure comes before the column is read, 0 is reported.
            int ftm = 0;

            try
            {
                // The result goes into the field `ayz`, replacing the previous hit, so
                // `_flex_MouseDown` and `_flex_RowColChange` see the latest position.
                ayz = LineStream.DetachCommand(_flex, Solution.DetachCommand(e), PcitureDictionary.DetachCommand(e));
                // A negative row means no data row was hit, so the tooltip is set to an empty
                // string instead of keeping the last column's text.
                if (ayz.Row < 0)
                {
                    SymbolScope.DetachCommand(c1SuperTooltip1, _flex, string.Empty);
                }
                else
                {
                    ftm = ayz.Column;
                    // Each case passes a numeric id and a built-in Chinese text to
                    // `ProjectInfo.DetachCommand`, and the returned string becomes the tooltip;
                    // the cases are keyed by column index, not listed in order.
                    switch (ftm)
                    {
                        case 0: //班次
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2001, "1,2,3业务顺序，4-虚拟线路，5-智能模式"));
                            break;
                        case 1: //路名
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2002, "业务路线名称，当【班次】等于4，5时如果留空则会自动生成，删除则是作废"));
                            break;
                        case 3: //匹配
                            
                                SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2003, "如果【班次】字段为4，5则会找到与当前经过此坐标点的线路匹配，并为该班次的进站计划预排虚拟线路"));
                            break;
                        case 4://当日执行
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2004, "选中后只有当前配置在执行后才会有效，没有选中时则当前配置及后续相应班次的社区全部失效。规则1。"));
                            break;
                        // Column 2 appears after 3 and 4 in the switch; its position in the case
                        // list has no effect on which column it matches.
                        case 2://SYSID
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex,ProjectInfo.DetachCommand(Main.LT,2005, "SYSID是最优先的线路匹配条件，针对某进站计划指定指定SYSID后**所有和他匹配的条件都无效** 1.配置①执行后，当天0点到12点，改为执行配置②；但是删除配置②，配置①也不会恢复有效"));
                            break;
                        // Columns 5 to 8 all pass the same id, 2006, and the same text, so they
                        // show one shared help message.
                        case 5:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2006, "N1～N6组成收件人的姓名和地址的匹配规则，匹配位置的关键字可以优先级设置，如果【班次】4，5则该字段为必须设置")); 
                            break;
                        case 6:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2006, "N1～N6组成收件人的姓名和地址的匹配规则，匹配位置的关键字可以优先级设置，如果【班次】4，5则该字段为必须设置")); 
                            break;
                        case 7:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2006, "N1～N6组成收件人的姓名和地址的匹配规则，匹配位置的关键字可以优先级设置，如果【班次】4，5则该字段为必须设置")); 
                            break;
                        case 8:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2006, "N1～N6组成收件人的姓名和地址的匹配规则，匹配位置的关键字可以优先级设置，如果【班次】4，5则该字段为必须设置")); 
                            break;
                        case 9:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2007, "针对当日执行时间范围所设置的配置失效时间（当日23：59：59分）")); 
                            break;
                        // Columns 10 to 13 share the same built-in text but pass different ids,
                        // 2008 to 2011, so each column can still resolve to its own string.
                        case 10:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2008, "三个坐标点支持定位点、进站扫描点、出站扫描点三种类型，可以通过地图点击或手工输入经纬度的方式设置"));
                            break;
                        case 11:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2009, "三个坐标点支持定位点、进站扫描点、出站扫描点三种类型，可以通过地图点击或手工输入经纬度的方式设置"));
                            break;
                        case 12:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2010, "三个坐标点支持定位点、进站扫描点、出站扫描点三种类型，可以通过地图点击或手工输入经纬度的方式设置"));
                            break;
                        case 13:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2011, "三个坐标点支持定位点、进站扫描点、出站扫描点三种类型，可以通过地图点击或手工输入经纬度的方式设置"));
                            break;
                        case 14:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2012, "进站范围：定位点为中心的一个正方形的边长。比如范围为100m，则为以定位点中心的一个边长为200米的正方形。如果【班次】4，5则该字段为必须设置"));
                            break;
                        case 15:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex , ProjectInfo.DetachCommand(Main.LT, 2013, "出站范围"));
                            break;
                        case 16:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2014, "一个进站计划匹配多条不同路由，那么根据优先级进行路径预排（如果优先级一致，则按照线路编码由小到大）。1.优先级数字越小优先级越高 2.如果【班次】4，5则该字段为必须设置"));
                            break;
                        case 17:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2015, "进出站时间在配置内的才会自动预排"));
                            break;
                        // Columns 18 and 19 deliberately clear the tooltip, the same as the
                        // default branch.
                        case 18:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, string.Empty);
                            break;
                        case 19:
                           SymbolScope.DetachCommand(c1SuperTooltip1, _flex, string.Empty);
                            break;
                        case 20:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2016, "表示网点类型，为'D'表示'地址库'，为'N'表示'网点','R'表示'接生区'，为'L'表示'路由区'，为'J'表示''机构代码''其它情况默认网点类型；如果不是【班次】4，5则该字段为必须设置"));
                            break;
                        case 21:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 3687, "相应的时间"));
                            break;
                        case 22:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2017, "投递时间不小于收派时间"));
                            break;
                        case 23:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2018, "当匹配到多条进站计划时，符合多条则应该为此条进站标注线路类型。0为顺路；1逆路"));
                            break;
                        case 24:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, ProjectInfo.DetachCommand(Main.LT, 2019, "Y是时效到达（默认），L是时限到达"));
                            break;
                        case 25:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex,ProjectInfo.DetachCommand(Main.LT, 3689, "如果此进站预排有班次，此列可操作设置，配置班次发生虚拟进出站动作，比如答疑点到答复点班次 1"));
                            break;
                        // Any column not listed, including anything past 25, gets an empty
                        // tooltip.
                        default:
                            SymbolScope.DetachCommand(c1SuperTooltip1, _flex, string.Empty);
                            break;
                    }
                }


            }
            catch (Exception ex)
            {
                // `ftm` is passed along with the sender and event args, and the bare `throw`
                // rethrows the same exception with its stack trace intact.
                BitmapSet.ReplaceBuilder(ex, this, sender, e, ftm);
                throw;
            }
        }
        /// <summary>
        /// Does a fresh hit test instead of relying on the last mouse move, because a click can
        /// arrive without a move at that exact point. Returns early for non-data rows and for two
        /// configured columns; otherwise it branches on the offset of the column from a third
        /// configured value.
        /// </summary>
        void _flex_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Declared before the try so the outer catch can include the clicked column, which
            // stays 0 if the hit test itself fails.
            int column = 0;

            try
            {
                ayz = LineStream.DetachCommand(_flex, Solution.DetachCommand(e), PcitureDictionary.DetachCommand(e));
                if (ayz.Row < 0)
                {
                    return;
                }

                column = ayz.Column;
                // A click on this configured column does nothing.
                if (column == ConfigSettings.DetachCommand(91500))
                {
                    return;
                }

                // This configured column runs the `Main.m_viewer` call chain. Its own inner catch
                // reports failures without rethrowing, and the `return` after it skips the offset
                // switch.
                if (column == ConfigSettings.DetachCommand(91504))
                {
                    try
                    {
                        // The row's value at a configured column is cast to `bool`. When true,
                        // every argument to `BuilderSite.SplitDisk` except the last comes from the
                        // row. When false, a float and an int come from configuration and only one
                        // int comes from the row.
                        if ((bool)ConditionEditor.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91512)))
                        {
                            BuilderSite.SplitDisk(Main.MainForm, (float)ConditionEditor.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91516)), (int)ConditionEditor.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91520)), (int)ConditionEditor.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91524)), ConfigSettings.DetachCommand(91528) != 0);
                        }
                        else
                        {
                            // `ConfigSettings.btr` yields the float argument here, while
                            // `ConfigSettings.DetachCommand` yields the int arguments.
                            BuilderSite.SplitDisk(Main.MainForm, ConfigSettings.btr(91532), ConfigSettings.DetachCommand(91536), (int)ConditionEditor.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91540)), ConfigSettings.DetachCommand(91544) != 0);
                        }
                        // These five calls on `Main.m_viewer` run in the order written, and only
                        // after `BuilderSite.SplitDisk` has returned; an exception in any of them
                        // skips the rest.
                        RegistryList.DetachCommand(Main.m_viewer, ConfigSettings.DetachCommand(91548), ConfigSettings.DetachCommand(91552) != 0);
                        PluginResolver.DetachCommand(Main.m_viewer, ConfigSettings.DetachCommand(91556));
                        ActionSet.DetachCommand(Main.m_viewer, ConfigSettings.DetachCommand(91560), ConfigSettings.DetachCommand(91564), ConfigSettings.DetachCommand(91568) != 0);
                        // The color argument is looked up in `Main.m_viewer.DefLayerColors` at a
                        // configured index, then passed through `XmlFileDictionary.DetachCommand`
                        // together with `Main.Layerform2`.
                        BookmarkInvoker.DetachCommand(Main.m_viewer, VectorAttribute.DetachCommand(), ConfigSettings.DetachCommand(91572), XmlFileDictionary.DetachCommand(Main.Layerform2, Main.m_viewer.DefLayerColors[ConfigSettings.DetachCommand(91576)]), ConfigSettings.DetachCommand(91580) != 0, ConfigSettings.DetachCommand(91584) != 0);
                        MenuQueue.DetachCommand(Main.m_viewer);
                    }
                    catch (Exception ex)
                    {
                        // Failures are reported through `FunctionInvoker.DetachCommand` with a
                        // message built from the exception, then swallowed. The click handler
                        // therefore keeps running instead of reaching the outer rethrow.
                        FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(91588));
                    }
                    return;
                }

                // The offset is the clicked column minus a configured base, so offset 0 is the
                // base column itself. Offsets 0, 1 and 3 have actions; offset 2 and any other
                // offset fall through with nothing done.
                switch (column - ConfigSettings.DetachCommand(91508))
                {
                    case 0:
                        try
                        {
                            // The dialog is shown only when the row's int value at a configured
                            // column is non-zero; a zero value means the click does nothing.
                            if ((int)ConditionEditor.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91640)) != 0)
                            {
                                string prompt = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(91644), StreamInvoker.DetachCommand(141258));
                                string caption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(91648), StreamInvoker.DetachCommand(141323));
                                // `ClientService.DetachCommand` shows the dialog with buttons,
                                // icon and flags read from configuration, and returns the answer
                                // as a string.
                                string answer = ClientService.DetachCommand(Main.MainForm, prompt, caption, (MessageBoxButtons)ConfigSettings.DetachCommand(91652), (MessageBoxExIcon)ConfigSettings.DetachCommand(91656), ConfigSettings.DetachCommand(91660), ConfigSettings.DetachCommand(91664) != 0, ConfigSettings.DetachCommand(91668) != 0);
                                // `AddinHelper.DetachCommand` runs only when
                                // `LineQueue.DetachCommand` accepts the answer against a
                                // configured string; any other answer leaves the row unchanged.
                                if (LineQueue.DetachCommand(answer, StreamInvoker.DetachCommand(29469)))
                                {
                                    AddinHelper.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91672), ConfigSettings.DetachCommand(91676));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Each case catches its own failure and reports it with a different
                            // configured code, so the case that failed can be told apart.
                            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(91680));
                        }
                        break;
                    case 1:
                        try
                        {
                            // Here the trigger is a float comparison: the dialog appears only when
                            // the row's value differs from the configured float.
                            if ((float)ConditionEditor.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91592)) != ConfigSettings.btr(91596))
                            {
                                string prompt = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(91600), StreamInvoker.DetachCommand(141258));
                                string caption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(91604), StreamInvoker.DetachCommand(141323));
                                string answer = ClientService.DetachCommand(Main.MainForm, prompt, caption, (MessageBoxButtons)ConfigSettings.DetachCommand(91608), (MessageBoxExIcon)ConfigSettings.DetachCommand(91612), ConfigSettings.DetachCommand(91616), ConfigSettings.DetachCommand(91620) != 0, ConfigSettings.DetachCommand(91624) != 0);
                                if (LineQueue.DetachCommand(answer, StreamInvoker.DetachCommand(29469)))
                                {
                                    AddinHelper.DetachCommand(_flex, ayz.Row, ConfigSettings.DetachCommand(91628), ConfigSettings.DetachCommand(91632));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(91636));
                        }
                        break;
                    case 3:
                        // Unlike offsets 0 and 1, offset 3 asks for confirmation on every click,
                        // with no cell check first.
                        try
                        {
                            string prompt = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(91684), StreamInvoker.DetachCommand(141364));
                            string caption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(91688), StreamInvoker.DetachCommand(141429));
                            string answer = ClientService.DetachCommand(Main.MainForm, prompt, caption, (MessageBoxButtons)ConfigSettings.DetachCommand(91692), (MessageBoxExIcon)ConfigSettings.DetachCommand(91696), ConfigSettings.DetachCommand(91700), ConfigSettings.DetachCommand(91704) != 0, ConfigSettings.DetachCommand(91708) != 0);
                            if (LineQueue.DetachCommand(answer, StreamInvoker.DetachCommand(29469)))
                            {
                                // `ToolboxSettings.DetachCommand` receives only the grid and the
                                // row index, so it acts on the whole clicked row.
                                ToolboxSettings.DetachCommand(_flex, ayz.Row);
                            }
                        }
                        catch (Exception ex)
                        {
                            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(91712));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the case-level try blocks, such as the hit
                // test or the configuration lookups. The column is passed inside an object array,
                // and the exception is then rethrown.
                BitmapSet.DetachCommand(ex, new object[] { this, sender, e, column });
                throw;
            }
        }

        #endregion

        
        #region 备注配置
        void DetachCommand(int generatorList)
        {
            try
            {
                int rowCount = generatorList;
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, generatorList);
                throw;
            }
        }
        /// <summary>
        /// Packs three values derived from the color into one int, using bit offsets 16, 8 and 0.
        /// </summary>
        int DetachCommand(System.Drawing.Color generatorList)
        {
            try
            {
                // Each helper takes the color by reference. For parts of 200, 100 and 50, the
                // result is 200·65536 + 100·256 + 50 = 13132850. The shifts assume each part fits
                // in eight bits, since nothing masks them.
                return ContextFactory.DetachCommand(ref generatorList) << 16 | ActionEditor.DetachCommand( ref generatorList) << 8 | NodeAttribute.DetachCommand(ref generatorList);
            }
            catch (Exception ex)
            {
                // The color that was being packed is passed with the exception, which is then
                // rethrown unchanged.
                BitmapSet.RemoveDrive(ex, this, generatorList);
                throw;
            }
        }
        /// <summary>
        /// Takes its position from the shared `ayz` field, set by the latest mouse-move or
        /// mouse-down hit test, rather than from the event arguments.
        /// </summary>
        void _flex_RowColChange(object sender, System.EventArgs e)
        {
            int ftm = 0;

            try
            {

                // Same guard as the mouse handlers: a negative row from the last hit test ends the
                // handler early.
                if (ayz.Row < 0)
                {
                    return;
                }

                ftm = ayz.Column;

                switch (ftm)
                {
                    case 0: //班次

                        break;
                    case 1: //路名


                        break;
                    case 2: //投寄日期


                        break;
                    case 3: //开始时间


                        break;
                    case 4: //结束时间


                        break;
                    case 5: //备注


                        break;
                }
            }
            catch (Exception ex)
            {
                // Reports the column read from `ayz`, or 0 if the failure came before it was read,
                // and then rethrows.
                BitmapSet.ReplaceBuilder(ex, this, sender, e, ftm);
                throw;
            }
        }
        void Tools_Shown(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        
    }
}
