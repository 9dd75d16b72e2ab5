using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
    public partial class Layers2 : DockFloat.Docking.DockContent
    {
        public bool ReadLayerXML(object sender, System.EventArgs e)
        {
            string LayerFile = "";
            string LayerFileDefault = "";
            System.Xml.XmlDocument xmlDoc = null;
            System.Xml.XmlNode xmlNode;

            Globals.SkipEvent = true;
            Main.MainForm.DetachDockingPaneEvents();
            Main.MainForm.dockPanel.DetachLayoutEvents(Settings2.Default.RoutePreviewAfterImport);
            Main.Layerform2.Show(Main.MainForm.dockPanel);
            Main.Layerform2.RepaintView();

            try
            {
                if (Settings2.Default.ProductFile == "")
                {
                    Main.MainForm.AttachDockingPaneEvents();
                    Main.MainForm.dockPanel.AttachLayoutEvents();
                    return Settings2.Default.ImportShow2Files;
                }

                Main.Layerform2.DetachToolboxEvents();
                SuspendRepaintViewer = Settings2.Default.ShowFullResViewer;

                xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.Load(Settings2.Default.ProductFile);
                xmlNode = xmlDoc.SelectSingleNode("/Product/products");

                string sSelectedItem = ReadAttribute(xmlDoc, xmlNode, "productSelected");

                LayerFile = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "file1");
                if (LayerFile == Settings.PCBlayerPlanTemplate)
                {
                    Main.Layerform2.RepaintView();
                    string VIAdrills = Main.LT.GetEnglishString("Are you sure you want to use VIA drills as fixed tools?");
                    MessageBoxEx.Show(Main.MainForm, VIAdrills, "RoutePro", MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false);
                    TemplateFilename = "";
                    Main.MainForm.AttachDockingPaneEvents();
                    Main.MainForm.dockPanel.AttachLayoutEvents();
                    AttachToolboxEvents();
                    SuspendRepaintViewer = Settings2.Default.ImportShow2Layers;
                    return false;
                }

                LayerFileDefault = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "file2");
                if (LayerFileDefault == Settings.PCBlayerPlanTemplate)
                {
                    Main.Layerform2.RepaintView();
                    TemplateFilename = "";
                    string VIAdrills = Main.LT.GetEnglishString("Are you sure you want to use VIA drills as fixed tools?");
                    MessageBoxEx.Show(Main.MainForm, VIAdrills, "RoutePro", MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false);
                    Main.MainForm.dockPanel.AttachLayoutEvents();
                    AttachToolboxEvents();
                    SuspendRepaintViewer = Settings2.Default.ImportShow2Layers;
                    Main.MainForm.AttachDockingPaneEvents();
                    return false;
                }

                try
                {
                    Main.MainForm.BoardLength_4801.Value = double.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "PCBlength"), Settings.Culture);
                    Main.MainForm.BoardWidth_4801.Value = double.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "PCBwidth"), Settings.Culture);
                    Main.MainForm.BoardThickness_4801.Value = double.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "PCBthickness"), Settings.Culture);
                    Main.MainForm.Xoffset_4303.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "offsetX"), Settings.Culture);
                    Main.MainForm.Yoffset_4303.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "offsetY"), Settings.Culture);
                    Main.MainForm.CBorigin_4303.Text = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "origin");
                    Main.MainForm.ScaleXY_4309.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "scaleXY"), Settings.Culture);
                    Main.MainForm.basePlateThickness_4304.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "compensationType"), Settings.Culture);

                    try
                    {
                        Main.MainForm.CBhpglStepSize_4604.Text = Convert.ToDouble(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "HPGLstepSize"), Settings.Culture).ToString(Settings.Culture);
                        Main.MainForm.CBhpglSegmentsSmall_4602.Text = Convert.ToDouble(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "HPGLsegmentsSmall"), Settings.Culture).ToString(Settings.Culture);
                        Main.MainForm.CBhpglSegmentsBig_4603.Text = Convert.ToDouble(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "HPGLsegmentsBig"), Settings.Culture).ToString(Settings.Culture);
                        Main.MainForm.CBexcellonStepSize_4606.Text = Convert.ToDouble(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "ExcellonStepSize"), Settings.Culture).ToString(Settings.Culture);
                        if (Convert.ToDouble(Main.MainForm.CBexcellonStepSize_4606.Text) == 45)
                        {
                            Main.MainForm.CBexcellonStepSize_4606.Text = "0.7854";
                            Main.MainForm.CBhpglStepSize_4604.Text = "0.05";
                        }
                        Main.MainForm.CBexcellonSort_4607.Text = Convert.ToInt16(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "ExcellonSort"), Settings.Culture).ToString();
                        Main.MainForm.CBviewLineGrid_5502.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "lines"), Settings.Culture);
                        Main.MainForm.CBviewDotGrid_5503.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "dots"), Settings.Culture);
                        Main.MainForm.IntensityLineGrid.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "intensityLines"), Settings.Culture);
                        Main.MainForm.IntensityDotGrid.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "intensityDots"), Settings.Culture);
                        Main.MainForm.IntensityTable.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "intensityTables"), Settings.Culture);
                        Main.m_viewer.ChangeVisibilityCamera(Settings2.Default.GerberContent, Main.Layerform2.IntensityColor(Color.FromArgb((int)Main.MainForm.IntensityLineGrid.Value, (int)Main.MainForm.IntensityLineGrid.Value, (int)Main.MainForm.IntensityLineGrid.Value)), Settings2.Default.SHOW1bitViewContent4);
                        Main.m_viewer.ChangeVisibilityCamera(Settings2.Default.GerberContent2, Main.Layerform2.IntensityColor(Color.FromArgb((int)Main.MainForm.IntensityDotGrid.Value, (int)Main.MainForm.IntensityDotGrid.Value, (int)Main.MainForm.IntensityDotGrid.Value)), Settings2.Default.SHOW1bitViewContent8);
                        Main.m_viewer.ChangeVisibilityCamera(Settings2.Default.TableViewContent, Main.Layerform2.IntensityColor(Color.FromArgb((int)Main.MainForm.IntensityTable.Value, (int)Main.MainForm.IntensityTable.Value, (int)Main.MainForm.IntensityTable.Value)), Settings2.Default.SHOW1bitViewContent16);
                        if (Globals.RoutePro3000Extra && Main.GMachineSettings.RCBrouteProExtra.Checked)
                        {
                            Main.MainForm.CBorigin_4303.Text = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "origin");
                            Main.MainForm.CBMaterialView.Checked = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "MaterialView") == "checked";
                            Main.MainForm.MaterialOffsetX.Value = double.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "MaterialOffsetX"), Settings.Culture);
                            Main.MainForm.MaterialOffsetY.Value = double.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "MaterialOffsetY"), Settings.Culture);
                        }
                        else
                        {
                            Main.MainForm.CBorigin_4303.Text = Settings2.Default.RoutePro3000Origin;
                            Main.MainForm.CBMaterialView.Checked = Settings2.Default.RoutePro3000ShowMaterialView;
                            Main.MainForm.MaterialOffsetX.Value = Settings2.Default.G2ARspindleOffsetX;
                            Main.MainForm.MaterialOffsetY.Value = Settings2.Default.G2ARspindleOffsetY;
                        }
                    }
                    catch (Exception)
                    {
                        Main.MainForm.CBhpglStepSize_4604.Text = Settings2.Default.Hpgl2ExcellonStepSize;
                        Main.MainForm.CBhpglSegmentsSmall_4602.Text = Settings2.Default.Hpgl2ExcellonHpglSegmentsSmall;
                        Main.MainForm.CBhpglSegmentsBig_4603.Text = Settings2.Default.Hpgl2ExcellonHpglSegmentsBig;
                        Main.MainForm.CBexcellonStepSize_4606.Text = Settings2.Default.Hpgl2ExcellonStepSize;
                        Main.MainForm.CBexcellonSort_4607.Text = Settings2.Default.Hpgl2ExcellonSort;
                        Main.MainForm.CBviewLineGrid_5502.Value = Settings2.Default.Hpgl2ExcellonViewLinesMils;
                        Main.MainForm.CBviewDotGrid_5503.Value = Settings2.Default.Hpgl2ExcellonViewDotsMils;
                        Main.MainForm.CBorigin_4303.Text = Settings2.Default.RoutePro3000Origin;
                        Main.MainForm.CBMaterialView.Checked = Settings2.Default.RoutePro3000ShowMaterialView;
                    }

                    if (Globals.PCBcalibrate)
                        Main.MainForm.CBcalibrate_4309.Checked = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "calibrate") == "checked";
                    else Main.MainForm.CBcalibrate_4309.Checked = Settings2.Default.RoutePro3000CheckCalibration;

                    if (Main.MainForm.CBcalibrate_4309.Checked)
                    {
                        Main.MainForm.CBcalibrationStatus_5331.Enabled = !Settings2.Default.RoutePro3000DisableRemoveCalibration;
                        Main.MainForm.CBcalibrationStatus_5331.Checked = !Settings2.Default.RoutePro3000RemoveCalibration;
                    }
                    else
                    {
                        Main.MainForm.CBcalibrationStatus_5331.Enabled = Settings2.Default.RoutePro3000DisableRemoveCalibration;
                        Main.MainForm.CBcalibrationStatus_5331.Checked = Settings2.Default.RoutePro3000RemoveCalibration;
                    }

                    Main.MainForm.CBATCenable_5332.Checked = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "ATCenable") == "checked";

                    if (Main.GMachineSettings.ToolTester_7003.Checked && Globals.RoutePro3000Extra)
                    {
                        Main.MainForm.CBmeasure.Enabled = Settings2.Default.RoutePro3000measureTool;
                        Main.MainForm.CBmeasure.Checked = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "measureTool") == "checked";
                    }
                    else
                    {
                        Main.MainForm.CBmeasure.Checked = Settings2.Default.RoutePro3000measureTool;
                        Main.MainForm.CBmeasure.Enabled = Settings2.Default.RoutePro3000measureTool;
                    }

                    if (Globals.NewCCDtype)
                    {
                        Main.MainForm.RCBbufferMode.Checked = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "bufferMode") == "checked";
                        Main.MainForm.RCBbufferMode.Enabled = Settings2.Default.RoutePro3000bufferMode;
                    }
                    else
                    {
                        Main.MainForm.RCBbufferMode.Checked = Settings2.Default.RoutePro3000bufferMode;
                        Main.MainForm.RCBbufferMode.Enabled = Settings2.Default.RoutePro3000bufferMode;
                    }
                    Main.panelize.PCBnrX.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "PCBnrX"), Settings.Culture);
                    Main.panelize.PCBnrY.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "PCBnrY"), Settings.Culture);
                    Main.panelize.VerSpacing.Value = double.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "Xspacing"), Settings.Culture);
                    Main.panelize.HorSpacing.Value = double.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "Yspacing"), Settings.Culture);

                    try
                    {
                        Main.MainForm.styleManager1.ManagerColorTint = Color.FromArgb(int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "colortint"), Settings.Culture));
                        Main.MainForm.styleManager1.ManagerStyle = (DevComponents.DotNetBar.eStyle)Enum.Parse(typeof(DevComponents.DotNetBar.eStyle), ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "appcolor"));
                    }
                    catch (Exception)
                    {
                        Main.MainForm.styleManager1.ManagerColorTint = Color.FromName(Settings2.Default.RoutePro3000ColorTint);
                        Main.MainForm.styleManager1.ManagerStyle = (DevComponents.DotNetBar.eStyle)Settings2.Default.RoutePro3000AppColor;
                    }

                    if (Convert.ToInt16(Main.qr_code.CBprinterSelection.Items.Count) > Settings.PrintServer)
                    {
                        try
                        {
                            Main.qr_code.CBprinterSelection.SelectedIndex = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "printerSelect"), Settings.Culture);
                        }
                        catch (Exception)
                        {
                            Main.qr_code.CBprinterSelection.Text = Settings2.Default.RoutePro3000PrinterSelect;
                        }

                        Main.qr_code.CBlogo.Checked = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "logo") == "checked";

                        Main.qr_code.LogoFilename = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "Filename");
                        try
                        {
                            if (Main.qr_code.LogoFilename != string.Empty)
                            {
                                Main.qr_code.logo = System.Drawing.Image.FromFile(Main.qr_code.LogoFilename);
                                Main.qr_code.logoShow = System.Drawing.Image.FromFile(Main.qr_code.LogoFilename);
                            }
                        }
                        catch (Exception ex)
                        {
                            Main.qr_code.logo = null;
                            Main.qr_code.logoShow = null;
                            ErrorLog.Write("Logo File Load Error: " + ex);
                        }

                        Main.qr_code.SizeQR.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "logoQRwidth"), Settings.Culture);
                        Main.qr_code.SerialCount.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "serialCount"), Settings.Culture);
                        Main.qr_code.SerialDigits.Value = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "serialDigits"), Settings.Culture);
                        Main.qr_code.DateTimeFormat.Text = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "dateTimeFormat");
                        Main.qr_code.UserInfo.Text = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "info");
                        Main.qr_code.UserProjectInfo.Text = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "projectInfo");
                        string fontName = ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "QRfontFamilyname");
                        int fontStyle = int.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "QRfontStyle"), Settings.Culture);
                        float fontSize = float.Parse(ReadAttribute(this, xmlDoc, xmlNode, "productNode" + sSelectedItem, "QRfontSize"), Settings.Culture);
                        Font newFont = new Font(fontName, fontSize, (FontStyle)fontStyle);
                        Main.qr_code.userfont = newFont;
                        Main.qr_code.fontName.Text = fontName;
                    }
                }
                catch (Exception e1)
                {
                    ErrorLog.Write("RoutePro 3000 General Error: " + e1);
                }

                xmlNode = xmlDoc.SelectSingleNode("/Product/products");
                _flex.ReadXml(xmlNode);
                if (_flex.Cols.Count < Settings.FixedRows)
                {
                    _flex.Cols.Count = Settings.FixedRows;
                    C1.Win.C1FlexGrid.Column fixedColumn = _flex.Cols[Settings.Tool1];
                    fixedColumn.DataType = typeof(int);
                    fixedColumn.Width = Settings.FixedWidth;
                    fixedColumn.Visible = true;
                    fixedColumn = _flex.Cols[Settings.Tool2];
                    fixedColumn.DataType = typeof(int);
                    fixedColumn.Width = Settings.FixedWidth;
                    fixedColumn.Visible = true;
                    fixedColumn = _flex.Cols[Settings.Cut];
                    fixedColumn.DataType = typeof(int);
                    fixedColumn.Width = Settings.FixedWidth;
                    fixedColumn.Visible = true;
                    fixedColumn = _flex.Cols[Settings.Angle];
                    fixedColumn.DataType = typeof(int);
                    fixedColumn.Width = Settings.FixedWidth;
                    fixedColumn.Visible = true;
                    fixedColumn = _flex.Cols[Settings.Include];
                    fixedColumn.DataType = typeof(bool);
                    fixedColumn.Width = Settings.FixedWidth;
                    fixedColumn.Visible = true;
                    fixedColumn = _flex.Cols[Settings.LayerComment];
                    fixedColumn.Width = Settings.FixedWidth;
                }

                C1.Win.C1FlexGrid.Column imageColumn = _flex.Cols[Settings.ToolBoxType];
                imageColumn.DataType = typeof(System.Drawing.Image);
                for (int i = Settings.FixedRows; i < _flex.Rows.Count; ++i)
                {
                    Main.Layerform2._flex[i, Settings.ToolBoxType] = Img;
                }

                C1.Win.C1FlexGrid.Column fixedColumn1 = _flex.Cols[1];
                fixedColumn1.Visible = Settings2.Default.RoutePro3000DisableLayerNr;

                C1.Win.C1FlexGrid.Column fixedColumn2 = _flex.Cols[2];
                fixedColumn2.AllowEditing = Settings2.Default.RoutePro3000DisableLayeredit;

                for (int i = Settings.FixedRows; i < _flex.Rows.Count; ++i)
                {
                    string layerFileText = Convert.ToString(_flex[i, Settings.File]);
                    if (layerFileText.Length > 0)
                    {
                        int productNr = (int)_flex[i, Settings.KeyValue];
                        string productNode = "productNode" + productNr.ToString();
                        xmlNode = xmlDoc.SelectSingleNode("/Product/products/" + productNode);
                        if (xmlNode != null)
                        {
                            if (SymbolDesigner[productNr] != null)
                            {
                                SymbolDesigner[productNr].Close();
                                SymbolDesigner[productNr] = null;
                            }

                            SymbolDesigner[productNr] = new SymbolDesigner(true);
                            SymbolDesigner[productNr].Show(Main.MainForm.dockPanel);
                            SymbolDesigner[productNr].RepaintView();
                            SymbolDesigner[productNr]._flex.ReadXml(xmlNode);
                        }
                    }
                }

                Main.MainForm.dockPanel.AttachLayoutEvents();
                SymbolSerializer(this, sender, e);
                SuspendRepaintViewer = Settings2.Default.ImportShowRouting;
                Main.MainForm.ShowLayerTable_4306.Checked = Settings2.Default.ShowLayerTable;
                Main.MainForm.ShowLayerTable_4306.Checked = Settings2.Default.ShowLayerTable;
            }
            catch (Exception ex)
            {
                ErrorLog.Write("Read XML Import Error: " + ex);
                Main.MainForm.dockPanel.AttachLayoutEvents();
            }

            Main.MainForm.AttachDockingPaneEvents();
            AttachToolboxEvents();

            if (Main.MainForm.CBMaterialView.Checked)
            {
                Graphics.ShowPCBMaterial(Main.m_viewer, Main.MainForm.CBMaterialView.Checked, Settings2.Default.SHOW1bitViewMaterial);
            }

            return Settings2.Default.ImportShowColor;
        }
    }
}
