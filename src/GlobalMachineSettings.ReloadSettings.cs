/*
 * Reloads machine settings from an XML file the user picks and writes them into this form's
 * controls, the camera form, the ATC grid and the default-tool grids of machine processes 3 and 4.
 * Before anything is read, the ATCTable.xml in the parent of the application's startup folder is
 * moved to a timestamped backup, and if that move fails nothing is loaded. All values come through
 * the shared XML profile in Main.m_profiles once its Name is pointed at the chosen file. Most
 * numeric reads are wrapped so that a missing or unparsable entry is logged and the control either
 * keeps its value or takes a fixed fallback. AC and BC axis sections are then merged into the two
 * process grids, and the panels are re-enabled and the tools view refreshed at the end.
 */
namespace RoutePro3000
{
    using AMS.Profile;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Ribbon;
    using DevComponents.DotNetBar;
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class GlobalMachineSettings : C1RibbonForm
    {
        /// <summary>
        /// Click handler that runs the whole reload in one pass. The order of the steps matters:
        /// the backup comes first, then the profile is redirected, then the flat settings, then the
        /// ATC positions (which add to StrokeLimit_6910 and so must follow it), then the AC and BC
        /// rows.
        /// </summary>
        private void previousLog_Click(object sender, EventArgs e)
        {
            // Set later to the grid of whichever machine process is being filled, first process 3
            // for AC sections and then process 4 for BC sections.
            C1FlexGrid flex = null;
            Globals.SkipEvent = false;
            DateTime now = DateTime.Now;
            // Builds the backup name from a fixed prefix, the short date and the long time, with a
            // trailing space and no extension; the time "10:15:30" becomes "10-15-30" after the
            // replacements below.
            string[] strArray = new string[] { "ATCTable_", now.ToShortDateString(), " ", now.ToLongTimeString(), " " };
            string fileName = string.Concat(strArray);
            // Colons are not allowed in Windows file names, and a date's slashes would name folders.
            fileName = fileName.Replace(':', '-').Replace('/', '-');
            // The file that gets backed up is always this fixed ATCTable.xml, whichever file is
            // picked in the dialog.
            string sourceFile = Directory.GetParent(Application.StartupPath).FullName + "\\ATCTable.xml";
            // Plain concatenation, so Globals.BU has to supply any directory separator before the
            // file name.
            string backupFile = Globals.BU + fileName;
            string toolLengthLimit = "";
            // The title text comes from the translation table, with the English string as the
            // fallback.
            this.openFileDialog1.Title = Main.LT.T(0x60a, "Select the settings file") + " (*.xml)";
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.FilterIndex = 1;
            // When the dialog is cancelled, the reload block is skipped, but the re-enable,
            // refresh and "reloaded" message at the end still run.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // File.Move takes the file away from its original path, so ATCTable.xml is no
                    // longer at sourceFile after this succeeds.
                    File.Move(sourceFile, backupFile);
                    Main.MainForm.NewMsgBox(Main.LT.T(0x60b, "The file has been backed up to: ") + backupFile, "RoutePro3000", MessageBoxButtons.OK, MessageBoxExIcon.Information, 4, true, false);
                }
                catch (Exception)
                {
                    Main.MainForm.NewMsgBox(Main.LT.T(0x60c, "The file could not be backed up to: ") + backupFile, "RoutePro3000", MessageBoxButtons.OK, MessageBoxExIcon.Information, 4, true, false);
                    // This early return bypasses the re-enable at the end of the method, so panel1
                    // and dockPanel1 are re-enabled here as well.
                    Globals.SkipEvent = false;
                    this.panel1.Enabled = true;
                    this.dockPanel1.Enabled = true;
                    return;
                }
                // Redirects the shared profile to the chosen file. Every GetValue below reads from
                // that file, and the change stays on Main.m_profiles after this method returns.
                Main.m_profiles[Main.PROFILE_XML].Name = this.openFileDialog1.FileName;
                Profile profile = Main.m_profiles[Main.PROFILE_XML];
                // Every key from here to the ATC loop is read from this one section; the variable
                // is reused later for the ATC, AC and BC section names.
                string section = "作業系統參數設定";
                // These two camera fields and the two acceleration text fields further down are
                // assigned as text with no try/catch around them, unlike the numeric controls.
                Main.cam1.CmPosX_4941.Text = Convert.ToString(profile.GetValue(section, "CCD原點位置X"));
                Main.cam1.CmPosY_4941.Text = Convert.ToString(profile.GetValue(section, "CCD原點位置Y"));
                try
                {
                    // Convert.ToDecimal throws on text that is not a number; the catch then logs
                    // the message and leaves the control as it was.
                    this.BoXOffset_6911.Value = Convert.ToDecimal(profile.GetValue(section, "產品原點與CCD原點在X軸的距離"));
                }
                catch (Exception ex)
                {
                    // Assigns the control's own value, so a failed read keeps whatever the form
                    // already showed.
                    this.BoXOffset_6911.Value = this.BoXOffset_6911.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.BoYOffset_6911.Value = Convert.ToDecimal(profile.GetValue(section, "產品原點與CCD原點在Y軸的距離"));
                }
                catch (Exception ex)
                {
                    this.BoYOffset_6911.Value = this.BoYOffset_6911.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.NewCCDMSXYMAXSPEED_6912.Value = Convert.ToDecimal(profile.GetValue(section, "座標資訊最大速度"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSXYMAXSPEED_6912.Value = this.NewCCDMSXYMAXSPEED_6912.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.NewCCDMSXYREFSPEED_6912.Value = Convert.ToDecimal(profile.GetValue(section, "產品校正速度"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSXYREFSPEED_6912.Value = this.NewCCDMSXYREFSPEED_6912.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.NewCCDMSXYRAMPSPEED_6913.Value = Convert.ToDecimal(profile.GetValue(section, "座標系校正速度"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSXYRAMPSPEED_6913.Value = this.NewCCDMSXYRAMPSPEED_6913.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                // Acceleration is stored as text and is not parsed here, so any string from the
                // file goes into the box unchanged.
                this.NewCCDMSXYACC_6913.Text = Convert.ToString(profile.GetValue(section, "座標資訊加減速度"));
                try
                {
                    this.NewCCDMSZMAXSPEED_6914.Value = Convert.ToDecimal(profile.GetValue(section, "產品點膠時Z軸下降速度"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSZMAXSPEED_6914.Value = this.NewCCDMSZMAXSPEED_6914.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.NewCCDMSZREFSPEED_6914.Value = Convert.ToDecimal(profile.GetValue(section, "產品校正時Z軸下降速度"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSZREFSPEED_6914.Value = this.NewCCDMSZREFSPEED_6914.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.NewCCDMSZRAMPSPEED_6915.Value = Convert.ToDecimal(profile.GetValue(section, "產品Z軸歸0速度"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSZRAMPSPEED_6915.Value = this.NewCCDMSZRAMPSPEED_6915.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                this.NewCCDMSZACC_6915.Text = Convert.ToString(profile.GetValue(section, "Z軸歸0加減速度"));
                try
                {
                    // StrokeLimit_6910 has to be loaded before the ATC loop, because each ATC Z
                    // value below is stored as this value plus the Z in the file.
                    this.StrokeLimit_6910.Value = Convert.ToDecimal(profile.GetValue(section, "產品點膠Z軸下降停止行程"));
                }
                catch (Exception ex)
                {
                    this.StrokeLimit_6910.Value = this.StrokeLimit_6910.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.strokefree_6910.Value = Convert.ToDecimal(profile.GetValue(section, "產品點膠Z軸下降停止行程解鎖"));
                }
                catch (Exception ex)
                {
                    this.strokefree_6910.Value = this.strokefree_6910.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.SpindleDelay_6917.Value = Convert.ToDecimal(profile.GetValue(section, "產品點膠後延遲時間"));
                }
                catch (Exception ex)
                {
                    this.SpindleDelay_6917.Value = this.SpindleDelay_6917.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    // The three correction factors fall back to 1 on a failed read, not to their
                    // previous value.
                    this.NewCCDMSXCORRFACT_7001.Value = Convert.ToDecimal(profile.GetValue(section, "座標X補正值"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSXCORRFACT_7001.Value = new decimal(1);
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.NewCCDMSYCORRFACT_7001.Value = Convert.ToDecimal(profile.GetValue(section, "座標Y補正值"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSYCORRFACT_7001.Value = new decimal(1);
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.NewCCDMSZCORRFACT_7001.Value = Convert.ToDecimal(profile.GetValue(section, "座標Z補正值"));
                }
                catch (Exception ex)
                {
                    this.NewCCDMSZCORRFACT_7001.Value = new decimal(1);
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    // Unlike the fields above, Xr and Yr fall back to fixed numbers (1085 and 40)
                    // rather than keeping their current values.
                    this.Xr.Value = Convert.ToDecimal(profile.GetValue(section, "產品與鍊條的Y軸距離"));
                }
                catch (Exception ex)
                {
                    this.Xr.Value = new decimal(1085);
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.Yr.Value = Convert.ToDecimal(profile.GetValue(section, "流入口的Y軸限位數值"));
                }
                catch (Exception ex)
                {
                    this.Yr.Value = new decimal(40);
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    // The checkbox is set only when the stored text is exactly "True", so any
                    // other text, including a different letter case, clears it.
                    toolLengthLimit = Convert.ToString(profile.GetValue(section, "是否以工具長度來做全軸限位"));
                    if (toolLengthLimit == "True")
                    {
                        this.AutomaticToolChange_7004.Checked = true;
                    }
                    else
                    {
                        this.AutomaticToolChange_7004.Checked = false;
                    }
                }
                catch (Exception ex)
                {
                    this.AutomaticToolChange_7004.Checked = false;
                    // A failed read clears the checkbox and logs the exception message.
                    Program.WriteLog("啟動自動換刀功能(會將工具長度做為限位加入全軸限位)" + ex.Message, 0);
                }
                try
                {
                    // The platform ranges keep their current values on a failed read, as most of
                    // the fields above do.
                    this.Xtable_6910.Value = Convert.ToDecimal(profile.GetValue(section, "平台X軸的工作範圍"));
                }
                catch (Exception ex)
                {
                    this.Xtable_6910.Value = this.Xtable_6910.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                try
                {
                    this.Ytable_6910.Value = Convert.ToDecimal(profile.GetValue(section, "平台Y軸的工作範圍"));
                }
                catch (Exception ex)
                {
                    this.Ytable_6910.Value = this.Ytable_6910.Value;
                    Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                }
                // Reads sections ATC1 to ATC5. ATC1 goes to the tool-test position controls, while
                // ATC2 to ATC5 go to ATC grid rows 1 to 4 (row i - 1).
                for (int i = 1; i <= 5; i++)
                {
                    section = "ATC" + i;
                    // Each path through the i == 1 branch ends with continue, so ATC1 never
                    // reaches the grid writes below.
                    if (i == 1)
                    {
                        try
                        {
                            this.ToolTestXPos_6920.Value = Convert.ToDecimal(profile.GetValue(section, "X"));
                        }
                        catch (Exception ex)
                        {
                            this.ToolTestXPos_6920.Value = new decimal(0);
                            Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                        }
                        try
                        {
                            this.ToolTestYPos_6920.Value = Convert.ToDecimal(profile.GetValue(section, "Y"));
                        }
                        catch (Exception ex)
                        {
                            this.ToolTestYPos_6920.Value = new decimal(0);
                            Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                        }
                        try
                        {
                            // For example, with StrokeLimit_6910 at 50 and a stored Z of -10, the
                            // test Z becomes 40. A failed read sets it to 0 instead.
                            this.ToolTestZPos_6920.Value = this.StrokeLimit_6910.Value + Convert.ToDecimal(profile.GetValue(section, "Z"));
                            continue;
                        }
                        catch (Exception ex)
                        {
                            this.ToolTestZPos_6920.Value = new decimal(0);
                            Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                            continue;
                        }
                    }
                    try
                    {
                        // Grid columns 1, 2 and 3 hold X, Y and the offset Z. Any failed read
                        // writes 0 into that cell.
                        Main.ATCSettings._flex[i - 1, 1] = Convert.ToDecimal(profile.GetValue(section, "X"));
                    }
                    catch (Exception ex)
                    {
                        Main.ATCSettings._flex[i - 1, 1] = 0;
                        Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                    }
                    try
                    {
                        Main.ATCSettings._flex[i - 1, 2] = Convert.ToDecimal(profile.GetValue(section, "Y"));
                    }
                    catch (Exception ex)
                    {
                        Main.ATCSettings._flex[i - 1, 2] = 0;
                        Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                    }
                    try
                    {
                        // Uses the same offset as the tool-test Z: StrokeLimit_6910 plus the
                        // stored Z.
                        Main.ATCSettings._flex[i - 1, 3] = this.StrokeLimit_6910.Value + Convert.ToDecimal(profile.GetValue(section, "Z"));
                    }
                    catch (Exception ex)
                    {
                        Main.ATCSettings._flex[i - 1, 3] = 0;
                        Program.WriteLog("讀取檔案時出現異常:" + ex.Message, 0);
                    }
                }
                // Called after all four grid rows are written, so the grid height is recalculated
                // only once.
                Main.ATCSettings.Set_Grid_Height(sender, e, "");
                Globals.SkipEvent = false;
                // The counts stay 0 when their key is missing or not an integer, and in that case
                // the AC or BC loop below adds no rows.
                int acAxisCount = 0;
                int bcAxisCount = 0;
                section = "工具機型式設定值";
                try
                {
                    acAxisCount = Convert.ToInt32(profile.GetValue(section, "AC軸個數"));
                }
                catch (Exception)
                {
                    Program.WriteLog("This Axis_Num is not number!", 0);
                }
                section = "工具機型式設定值";
                try
                {
                    bcAxisCount = Convert.ToInt32(profile.GetValue(section, "BC軸個數"));
                }
                catch (Exception)
                {
                    Program.WriteLog("This Axis_Num is not number!", 0);
                }
                // These values are declared once and shared by both loops. A failed read in a
                // section leaves the value from the previous section, which is 0 for the first
                // one.
                decimal rotX = new decimal(0);
                decimal rotY = new decimal(0);
                decimal rotZ = new decimal(0);
                int rotType = 0;
                int rotMode = 0;
                int rotDir = 0;
                int rotAxis = 0;
                int rotPort = 0;
                // Process 3 is selected before its default-tool grid is taken, and the AC sections
                // are merged into that grid.
                Main.MainForm.getActiveMachineProcess();
                Main.MainForm.SelectMachineProcess(3, 0, true);
                flex = Globals.DefaultToolForm_Array[3]._flex;
                // When scannerCheckBox1 is checked, the grid is cut back to row 0 alone, so every
                // AC entry is added as a new row instead of being matched.
                if (this.scannerCheckBox1.Checked)
                {
                    flex.Rows.Count = 1;
                }
                bool found = false;
                // Sections are named AC1 up to AC followed by the count read above.
                for (int j = 1; j <= acAxisCount; j++)
                {
                    section = "AC" + j;
                    try
                    {
                        rotX = Convert.ToDecimal(profile.GetValue(section, "Rot_X"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotY = Convert.ToDecimal(profile.GetValue(section, "Rot_Y"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotDir = Convert.ToInt32(profile.GetValue(section, "Rot_Dir"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotAxis = Convert.ToInt32(profile.GetValue(section, "Rot_Axis"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotPort = Convert.ToInt32(profile.GetValue(section, "Rot_Port"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    // A section whose Rot_X is 0 is skipped completely and writes nothing to the
                    // grid.
                    if (rotX != 0)
                    {
                        int row = 0;
                        found = false;
                        try
                        {
                            row = 1;
                            // Linear search from row 1. A row matches when column 60 equals rotX
                            // and columns 52 and 54 equal the texts of scannerComboBox2 and
                            // scannerComboBox1.
                            while (row < flex.Rows.Count)
                            {
                                if ((rotX == Convert.ToDecimal(flex[row, 60])) && (this.scannerComboBox2.Text == (string)flex[row, 52]) && (this.scannerComboBox1.Text == (string)flex[row, 54]))
                                {
                                    found = true;
                                    break;
                                }
                                row++;
                            }
                        }
                        catch (Exception ex)
                        {
                            Program.WriteLog("讀取檔案時出現異常:" + ex.ToString(), 0);
                        }
                        if (found)
                        {
                            // With scannerCheckBox2 checked, no question is asked and the matched
                            // row is overwritten.
                            if (!this.scannerCheckBox2.Checked)
                            {
                                string answer = Main.MainForm.NewMsgBox(Main.LT.T(0x66c, "The radius-rout with the same radius value") + " " + rotX + " " + Main.LT.T(0x66d, "has been designed in the connection list !!"), "RoutePro3000", MessageBoxButtons.YesNo, MessageBoxExIcon.Information, 4, true, false);
                                // Answering "Yes" leaves the existing row as it is and goes on to
                                // the next section; any other answer overwrites the matched row.
                                if (answer == "Yes")
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // Adds one row and points row at it, so the writes below always go
                            // either to the matched row or to the new last row.
                            flex.Rows.Count = flex.Rows.Count + 1;
                            row = flex.Rows.Count - 1;
                        }
                        // Columns 40 and 43 take the current ATCStruct text and note, and column
                        // 53 is always set to false.
                        flex[row, 40] = ATCStruct.m_strtext;
                        flex[row, 43] = ATCStruct.m_strNote;
                        flex[row, 52] = this.scannerComboBox2.Text;
                        flex[row, 53] = false;
                        flex[row, 54] = this.scannerComboBox1.Text;
                        // AC column layout: 60 radius, 61 fixed 0, 62 axis, 63 Rot_Y, 64
                        // direction, 65 port, 66 and 67 fixed 0. The BC layout below uses
                        // different columns, so code that reads these rows must tell the two
                        // apart.
                        flex[row, 60] = rotX;
                        flex[row, 61] = 0;
                        flex[row, 62] = rotAxis;
                        flex[row, 63] = rotY;
                        flex[row, 64] = rotDir;
                        flex[row, 65] = rotPort;
                        flex[row, 66] = 0;
                        flex[row, 67] = 0;
                    }
                }
                Main.MainForm.getActiveMachineProcess();
                // The same merge runs for process 4, this time with BC sections, and matching uses
                // scannerComboBox3 in place of scannerComboBox2.
                Main.MainForm.SelectMachineProcess(4, 0, true);
                flex = Globals.DefaultToolForm_Array[4]._flex;
                // The same reset rule applies as for the AC grid: a checked scannerCheckBox1 keeps
                // only row 0.
                if (this.scannerCheckBox1.Checked)
                {
                    flex.Rows.Count = 1;
                }
                // BC sections also read Rot_Z, Rot_Type and Rot_Mode, and they do not read Rot_Y.
                for (int k = 1; k <= bcAxisCount; k++)
                {
                    section = "BC" + k;
                    try
                    {
                        rotX = Convert.ToDecimal(profile.GetValue(section, "Rot_X"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotZ = Convert.ToDecimal(profile.GetValue(section, "Rot_Z"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotType = Convert.ToInt32(profile.GetValue(section, "Rot_Type"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotMode = Convert.ToInt32(profile.GetValue(section, "Rot_Mode"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotDir = Convert.ToInt32(profile.GetValue(section, "Rot_Dir"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotAxis = Convert.ToInt32(profile.GetValue(section, "Rot_Axis"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    try
                    {
                        rotPort = Convert.ToInt32(profile.GetValue(section, "Rot_Port"));
                    }
                    catch (Exception)
                    {
                        Program.WriteLog("讀取檔案時出現異常:", 0);
                    }
                    // As with AC, a BC section with Rot_X equal to 0 adds and changes no row.
                    if (rotX != 0)
                    {
                        int row = 0;
                        found = false;
                        try
                        {
                            row = 1;
                            while (row < flex.Rows.Count)
                            {
                                // The match compares column 52 against scannerComboBox3, so BC
                                // rows are matched separately from the AC rows in process 3.
                                if ((rotX == Convert.ToDecimal(flex[row, 60])) && (this.scannerComboBox3.Text == (string)flex[row, 52]) && (this.scannerComboBox1.Text == (string)flex[row, 54]))
                                {
                                    found = true;
                                    break;
                                }
                                row++;
                            }
                        }
                        catch (Exception ex)
                        {
                            Program.WriteLog("讀取檔案時出現異常:" + ex.ToString(), 0);
                        }
                        if (found)
                        {
                            if (!this.scannerCheckBox2.Checked)
                            {
                                // The prompt is the same as for AC, but with the rotary-axis text.
                                // "Yes" skips this section and any other answer overwrites the
                                // row.
                                string answer = Main.MainForm.NewMsgBox(Main.LT.T(0x66e, "The rotary axis with the same value") + " " + rotX + " " + Main.LT.T(0x66d, "has been designed in the connection list !!"), "RoutePro3000", MessageBoxButtons.YesNo, MessageBoxExIcon.Information, 4, true, false);
                                if (answer == "Yes")
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            flex.Rows.Count = flex.Rows.Count + 1;
                            row = flex.Rows.Count - 1;
                        }
                        flex[row, 40] = ATCStruct.m_strtext;
                        flex[row, 43] = ATCStruct.m_strNote;
                        flex[row, 52] = this.scannerComboBox3.Text;
                        flex[row, 53] = false;
                        flex[row, 54] = this.scannerComboBox1.Text;
                        flex[row, 60] = rotX;
                        // BC column layout: 60 X, 61 Rot_Z, 62 axis, 63 direction, 64 mode, 65
                        // port, 66 fixed 0, 67 type.
                        flex[row, 61] = rotZ;
                        flex[row, 62] = rotAxis;
                        flex[row, 63] = rotDir;
                        flex[row, 64] = rotMode;
                        flex[row, 65] = rotPort;
                        flex[row, 66] = 0;
                        flex[row, 67] = rotType;
                    }
                }
                // Resets the process selector to its first entry once both grids are written, then
                // refreshes the active process and the tools view.
                Main.MainForm.SelectProcessForDefaultTool_5103.SelectedIndex = 0;
                Main.MainForm.getActiveMachineProcess();
                Main.ToolsForm.Action_Refresh(sender, e);
            }
            // Runs whether or not a file was chosen, so the panels are always left enabled when
            // the method ends normally.
            this.panel1.Enabled = true;
            this.dockPanel1.Enabled = true;
            Main.ToolsForm.Action_Refresh(sender, e);
            // This message is shown on the cancel path as well, because it sits outside the dialog
            // check.
            Main.MainForm.NewMsgBox(Main.LT.T(0x64e, "The settings have been reloaded."), "RoutePro3000", MessageBoxButtons.OK, MessageBoxExIcon.Information, 4, true, false);
        }
    }
}
