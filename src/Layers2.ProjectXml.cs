/*
 * Saves a project's settings and layer tables to one XML file and loads them back. WriteLayerXML
 * reads values from the main form, panelize and qr_code controls and writes each as its own
 * element through SetValueLayerXML. It then writes the layer grid and one tool grid per layer.
 * ReadLayerXML loads the same path and calls ClearProject, then puts each value back through
 * GetValueLayerXML, which falls back to the control's current value. It then fills the grids and
 * calls Load_Files. Both methods build the path the same way and look up elements by the same
 * keys, so any element added or renamed on one side must change on the other.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DockFloat.Docking;
using System.Xml;
using System.Media;
using System.Text;




namespace RoutePro3000
{
/// <summary>
	/// Summary description for Layers2.
	/// </summary>
	public partial class Layers2 : DockFloat.Docking.DockContent
	{
        /// <summary>
        /// Writes the current settings and grids to the project file. It does nothing while the
        /// main form reports it has not finished loading, or while the third path part is empty, so
        /// no file is made without a name.
        /// </summary>
        public void WriteLayerXML(object sender, System.EventArgs e)
		{
			// Stays null until the path and encoding are known; every element below goes through
			// this one writer.
			XmlTextWriter writer = null;
            string cmd = "";
            int i = 0;
            int layerNr = 0;
            // Holds the caught exception only so its text can be logged.
            Exception ex;
            // These hold combo SelectedIndex values, which are -1 when nothing is selected; "-1"
            // is written as is and is a valid SelectedIndex on read.
            int index_4303 = 0;
            int index_4604 = 0;
            int index_4602 = 0;
            int index_4603 = 0;
            int index_4606 = 0;
            int index_4607 = 0;
            bool calib = false;
            bool atcEnabled = false;
            bool measure = false;
            bool bufferMode = false;
            int line_grid = 0;
            int dot_grid = 0;
            int line_intensity = 0;
            int dot_intensity = 0;
            int table_intensity = 0;
            bool materialviewOn = false;
            // Decimal values are written with the current culture's ToString and read back with
            // decimal.Parse under the current culture, so a file round-trips only under a culture
            // with the same decimal separator.
            decimal PCBnrX = 0;
            decimal PCBnrY = 0;
            decimal VerSpacing = 0;
            decimal HorSpacing = 0;
            // The tint is stored as a signed ARGB integer; opaque red, 0xFFFF0000, is written as
            // "-65536", and Color.FromArgb turns it back on read.
            Color themeColor;
            int theme;
            int printerindex;

            bool printLogo;
            int SizeQR;
            int SerialNr;
            int SerialDigits;
            int FontSel;
            float Fontsize;


			try
			{
               
                if (!Main.MainForm.FormloadedOK)
                {
                    return;
                }
                if (MemoryStreamAdapter.DetachCommand() == "")
                {
                    return;
                }

				// The bool passed to UTF8Encoding says whether a byte order mark is emitted; here
				// it is set when a configured value is nonzero.
				writer = new XmlTextWriter(
                    AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand()),
					new UTF8Encoding(ConfigSettings.DetachCommand(37780) != 0));
                // Indentation style comes from a configured number cast to the Formatting enum.
                writer.Formatting = (System.Xml.Formatting)ConfigSettings.DetachCommand(37784);
                writer.WriteStartDocument();

                // All settings elements below are nested under this root element, in the order the
                // calls are made.
                writer.WriteStartElement(StreamInvoker.DetachCommand(60546));

                // These two elements carry a fixed value rather than a control's value, and
                // ReadLayerXML reads neither of them back.
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60591), StreamInvoker.DetachCommand(60628));
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60651), StreamInvoker.DetachCommand(60628));
                // Control text is written verbatim; an empty text box gives an empty element,
                // which GetValueLayerXML treats as absent, so on read that control keeps its
                // value.
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60686), Main.MainForm.BoardLength_4801.Text.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60709), Main.MainForm.BoardWidth_4801.Text.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60730), Main.MainForm.BoardThickness_4801.Text.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60759), Main.MainForm.Xoffset_4303.Text.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60774), Main.MainForm.Yoffset_4303.Text.ToString());

                // The index is written, not the item text, so a saved file stays valid only while
                // the combo's item order does not change.
                index_4303 = Main.MainForm.CBorigin_4303.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60789), index_4303.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60806), Main.MainForm.ScaleXY_4309.Text.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60821), Main.MainForm.basePlateThickness_4304.Text.ToString());

                index_4604 = Main.MainForm.CBhpglStepSize_4604.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60858), index_4604.ToString());
                index_4602 = Main.MainForm.CBhpglSegmentsSmall_4602.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60887), index_4602.ToString());
                index_4603 = Main.MainForm.CBhpglSegmentsBig_4603.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60926), index_4603.ToString());
                index_4606 = Main.MainForm.CBexcellonStepSize_4606.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60961), index_4606.ToString());
                index_4607 = Main.MainForm.CBexcellonSort_4607.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(60998), index_4607.ToString());

                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61027), Main.MainForm.MaterialOffsetX.Text.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61058), Main.MainForm.MaterialOffsetY.Text.ToString());

                // bool.ToString gives "True" or "False", which bool.Parse accepts on read.
                calib = Main.MainForm.CBcalibrate_4309.Checked;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61089), calib.ToString());
                atcEnabled = Main.MainForm.CBATCenable_5332.Checked;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61112), atcEnabled.ToString());
                measure = Main.MainForm.CBmeasure.Checked;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61145), measure.ToString());
                bufferMode = Main.MainForm.RCBbufferMode.Checked;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61164), bufferMode.ToString());

                line_grid = Main.MainForm.CBviewLineGrid_5502.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61191), line_grid.ToString());
                dot_grid = Main.MainForm.CBviewDotGrid_5503.SelectedIndex;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61220), dot_grid.ToString());
                line_intensity = Main.MainForm.IntensityLineGrid.Value;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61247), line_intensity.ToString());
                dot_intensity = Main.MainForm.IntensityDotGrid.Value;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61282), dot_intensity.ToString());
                table_intensity = Main.MainForm.IntensityTable.Value;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61315), table_intensity.ToString());
                materialviewOn = Main.MainForm.CBMaterialView.Checked;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61344), materialviewOn.ToString());

                // The panelize counts and spacings are NumericUpDown-style decimals; the read side
                // assigns them back to Value, which has to be within that control's range.
                PCBnrX = Main.panelize.PCBnrX.Value;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61373), PCBnrX.ToString());
                PCBnrY = Main.panelize.PCBnrY.Value;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61386), PCBnrY.ToString());
                VerSpacing = Main.panelize.VerSpacing.Value;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61399), VerSpacing.ToString());
                HorSpacing = Main.panelize.HorSpacing.Value;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61420), HorSpacing.ToString());

                themeColor = Main.MainForm.styleManager1.ManagerColorTint;
                theme = themeColor.ToArgb();
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61441), theme.ToString());
                // The style is saved by its enum member name and restored with Enum.Parse, so
                // renaming a member makes older files fail to load.
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61474), Main.MainForm.styleManager1.ManagerStyle.ToString());

                // ReadLayerXML assigns this value back as CBprinterSelection.SelectedIndex, so it
                // must stay a selection index.
                printerindex = AssistantDesigner.DetachCommand(Main.qr_code.CBprinterSelection);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61499), printerindex.ToString());
                printLogo = MethodType.DetachCommand(Main.qr_code.CBlogo);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61536), printLogo.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61549), Main.qr_code.LogoFilename);
                // SizeQR, SerialCount and SerialDigits are read back into each control's Value.
                SizeQR = FileLayout.DetachCommand(Main.qr_code.SizeQR);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61574), SizeQR.ToString());
                SerialNr = FileLayout.DetachCommand(Main.qr_code.SerialCount);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61587), SerialNr.ToString());
                SerialDigits = FileLayout.DetachCommand(Main.qr_code.SerialDigits);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61610), SerialDigits.ToString());
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61635), Main.qr_code.DateTimeFormat.Text);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61664), Main.qr_code.UserInfo.Text);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61681), Main.qr_code.UserProjectInfo.Text);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61712), Main.qr_code.userfont.Name);
                // FontStyle is a flags enum, so Bold (1) with Italic (2) is written as "3" and
                // cast back to FontStyle on read.
                FontSel = Convert.ToInt32((object)Main.qr_code.userfont.Style);
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61737), FontSel.ToString());
                Fontsize = Main.qr_code.userfont.Size;
                this.SetValueLayerXML(writer, StreamInvoker.DetachCommand(61764), Fontsize.ToString());

                // The layer grid gets an element whose name comes from the grid itself; ViewLayout
                // fills it, and ReadLayerXML finds it by the same name and hands it to
                // _flex.ReadXml.
                writer.WriteStartElement(ComponentService.DetachCommand(_flex));
                ViewLayout.DetachCommand(_flex, writer);
                writer.WriteEndElement();

                cmd = (""); 
				// An error while writing layer grids is logged here, not thrown, so the run still
				// reaches the two writer calls after the loop with what was written so far.
				try {
                    
					// Start row and step come from configured values; ReadLayerXML walks the rows
					// with the same start and step so both sides visit the same layers.
					i = ConfigSettings.DetachCommand(37788);
                    while (i < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)))   // skip header
					{
						// The layer number is taken from a grid column, not from the row position,
						// so reordered rows still map to the right tool window.
						layerNr = (int)ConditionEditor.DetachCommand(_flex, i, ConfigSettings.DetachCommand(37792));
                        // The element name is a fixed prefix followed by the layer number, so
                        // layer 3 gets the prefix plus "3"; the read side builds the same name to
                        // find it.
                        cmd = StreamInvoker.DetachCommand(61789) + layerNr.ToString();
					
                        
						// Layers without a tool window write no element.
						if (SymbolDesigner.DetachCommand()[layerNr] != null)
						{
                            int type = FileLayout.DetachCommand(SymbolDesigner.DetachCommand()[layerNr].ToolBoxType);
							
                            writer.WriteStartElement(cmd);
                            ViewLayout.DetachCommand (
								SymbolDesigner.DetachCommand()[layerNr]._flex, writer);

                            writer.WriteEndElement();

						}
						
                           i += ConfigSettings.DetachCommand(37796);
				}

			} catch (System.Exception ex2) {

                    ex = ex2;
                    // Logs a fixed message followed by the full exception text.
                    FunctionInvoker.DetachCommand (StreamInvoker.DetachCommand(12420) + ex.ToString(), ConfigSettings.DetachCommand(37800));
				}

                DirectoryStack.DetachCommand(writer);
                PcitureOptions.DetachCommand(writer);
			}
			catch(Exception){
                // A bare throw rethrows with the original stack trace kept.
                throw;
            }
		}

		/// <summary>
		/// Reads back what WriteLayerXML writes, from the current project file (project folder and
		/// project name): the project open so far is cleared, the settings go back into their
		/// controls, the layer grid and each layer's tool grid are filled, and the layer files are
		/// loaded. A value missing from the file leaves its control as it is. False when the file
		/// cannot be read; the project open so far then stays.
		/// </summary>
		public bool ReadLayerXML(object sender, System.EventArgs e)
		{
			XmlDocument doc = null;
			XmlNode node = null;
			int i = 0;
			int layerNr = 0;
			try
			{
				doc = new XmlDocument();
				try
				{
					// Same three path parts as WriteLayerXML, so a project reads back from where
					// it was saved.
					doc.Load(AssistantFactory.DetachCommand(ServerHelper.DetachCommand(), StreamInvoker.DetachCommand(34085), MemoryStreamAdapter.DetachCommand()));
				}
				catch (System.Exception ex)
				{
					// Returning here, before ClearProject, is what leaves the open project
					// untouched when the file cannot be loaded.
					FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(12420) + ex.ToString(), ConfigSettings.DetachCommand(37800));
					return false;
				}
				// The project open so far leaves the viewer, the layer grid and its tool windows.
				ClearProject();
				Main.MainForm.BoardLength_4801.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(60686), Main.MainForm.BoardLength_4801.Text);
				Main.MainForm.BoardWidth_4801.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(60709), Main.MainForm.BoardWidth_4801.Text);
				Main.MainForm.BoardThickness_4801.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(60730), Main.MainForm.BoardThickness_4801.Text);
				Main.MainForm.Xoffset_4303.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(60759), Main.MainForm.Xoffset_4303.Text);
				Main.MainForm.Yoffset_4303.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(60774), Main.MainForm.Yoffset_4303.Text);
				// If the element's text is not a whole number, int.Parse throws out through the
				// catch at the end, after ClearProject, leaving only the values set so far.
				Main.MainForm.CBorigin_4303.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(60789), Main.MainForm.CBorigin_4303.SelectedIndex.ToString()));
				Main.MainForm.ScaleXY_4309.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(60806), Main.MainForm.ScaleXY_4309.Text);
				Main.MainForm.basePlateThickness_4304.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(60821), Main.MainForm.basePlateThickness_4304.Text);
				Main.MainForm.CBhpglStepSize_4604.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(60858), Main.MainForm.CBhpglStepSize_4604.SelectedIndex.ToString()));
				Main.MainForm.CBhpglSegmentsSmall_4602.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(60887), Main.MainForm.CBhpglSegmentsSmall_4602.SelectedIndex.ToString()));
				Main.MainForm.CBhpglSegmentsBig_4603.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(60926), Main.MainForm.CBhpglSegmentsBig_4603.SelectedIndex.ToString()));
				Main.MainForm.CBexcellonStepSize_4606.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(60961), Main.MainForm.CBexcellonStepSize_4606.SelectedIndex.ToString()));
				Main.MainForm.CBexcellonSort_4607.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(60998), Main.MainForm.CBexcellonSort_4607.SelectedIndex.ToString()));
				Main.MainForm.MaterialOffsetX.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(61027), Main.MainForm.MaterialOffsetX.Text);
				Main.MainForm.MaterialOffsetY.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(61058), Main.MainForm.MaterialOffsetY.Text);
				Main.MainForm.CBcalibrate_4309.Checked = bool.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61089), Main.MainForm.CBcalibrate_4309.Checked.ToString()));
				Main.MainForm.CBATCenable_5332.Checked = bool.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61112), Main.MainForm.CBATCenable_5332.Checked.ToString()));
				Main.MainForm.CBmeasure.Checked = bool.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61145), Main.MainForm.CBmeasure.Checked.ToString()));
				Main.MainForm.RCBbufferMode.Checked = bool.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61164), Main.MainForm.RCBbufferMode.Checked.ToString()));
				Main.MainForm.CBviewLineGrid_5502.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61191), Main.MainForm.CBviewLineGrid_5502.SelectedIndex.ToString()));
				Main.MainForm.CBviewDotGrid_5503.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61220), Main.MainForm.CBviewDotGrid_5503.SelectedIndex.ToString()));
				Main.MainForm.IntensityLineGrid.Value = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61247), Main.MainForm.IntensityLineGrid.Value.ToString()));
				Main.MainForm.IntensityDotGrid.Value = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61282), Main.MainForm.IntensityDotGrid.Value.ToString()));
				Main.MainForm.IntensityTable.Value = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61315), Main.MainForm.IntensityTable.Value.ToString()));
				Main.MainForm.CBMaterialView.Checked = bool.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61344), Main.MainForm.CBMaterialView.Checked.ToString()));
				Main.panelize.PCBnrX.Value = decimal.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61373), Main.panelize.PCBnrX.Value.ToString()));
				Main.panelize.PCBnrY.Value = decimal.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61386), Main.panelize.PCBnrY.Value.ToString()));
				Main.panelize.VerSpacing.Value = decimal.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61399), Main.panelize.VerSpacing.Value.ToString()));
				Main.panelize.HorSpacing.Value = decimal.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61420), Main.panelize.HorSpacing.Value.ToString()));
				// FromArgb(int) is the inverse of ToArgb, so the saved tint comes back with its
				// alpha.
				Main.MainForm.styleManager1.ManagerColorTint = Color.FromArgb(int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61441), Main.MainForm.styleManager1.ManagerColorTint.ToArgb().ToString())));
				// Enum.Parse here is case-sensitive and throws on a name the enum does not have.
				Main.MainForm.styleManager1.ManagerStyle = (DevComponents.DotNetBar.eStyle)Enum.Parse(typeof(DevComponents.DotNetBar.eStyle), GetValueLayerXML(doc, StreamInvoker.DetachCommand(61474), Main.MainForm.styleManager1.ManagerStyle.ToString()));
				Main.qr_code.CBprinterSelection.SelectedIndex = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61499), Main.qr_code.CBprinterSelection.SelectedIndex.ToString()));
				Main.qr_code.CBlogo.Checked = bool.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61536), Main.qr_code.CBlogo.Checked.ToString()));
				Main.qr_code.LogoFilename = GetValueLayerXML(doc, StreamInvoker.DetachCommand(61549), Main.qr_code.LogoFilename);
				Main.qr_code.SizeQR.Value = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61574), Main.qr_code.SizeQR.Value.ToString()));
				Main.qr_code.SerialCount.Value = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61587), Main.qr_code.SerialCount.Value.ToString()));
				Main.qr_code.SerialDigits.Value = int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61610), Main.qr_code.SerialDigits.Value.ToString()));
				Main.qr_code.DateTimeFormat.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(61635), Main.qr_code.DateTimeFormat.Text);
				Main.qr_code.UserInfo.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(61664), Main.qr_code.UserInfo.Text);
				Main.qr_code.UserProjectInfo.Text = GetValueLayerXML(doc, StreamInvoker.DetachCommand(61681), Main.qr_code.UserProjectInfo.Text);
				// Each of name, size and style falls back to the current font's own part, so a
				// file missing one of them changes only the others.
				Main.qr_code.userfont = new Font(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61712), Main.qr_code.userfont.Name), float.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61764), Main.qr_code.userfont.Size.ToString())), (FontStyle)int.Parse(GetValueLayerXML(doc, StreamInvoker.DetachCommand(61737), Convert.ToInt32((object)Main.qr_code.userfont.Style).ToString())));

				// The layer grid first, then one tool grid per layer row, as WriteLayerXML wrote
				// them. Each layer gets its tool window of the row's process, shown as the layer
				// table's add shows it (its load builds the grid), before its tools are read in; a
				// layer without its element gets its window when its file is loaded below.
				node = PartitionStack.DetachCommand(doc).SelectSingleNode(ComponentService.DetachCommand(_flex));
				if (node != null)
				{
					_flex.ReadXml(node);
				}
				// Rows are filled by _flex.ReadXml just above, so this loop walks the loaded
				// layers, not the ones removed by ClearProject.
				i = ConfigSettings.DetachCommand(37788);
				while (i < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)))
				{
					layerNr = (int)ConditionEditor.DetachCommand(_flex, i, ConfigSettings.DetachCommand(37792));
					node = PartitionStack.DetachCommand(doc).SelectSingleNode(StreamInvoker.DetachCommand(61789) + layerNr.ToString());
					if (node != null)
					{
						if (SymbolDesigner.DetachCommand()[layerNr] == null)
						{
							// ClearProject nulled every slot, so each layer found in the file gets
							// a new window of the process named in its row.
							SymbolDesigner.DetachCommand()[layerNr] = new Tools(ProcessCode(_flex[i, _ProcessTypeCol].ToString()), false);
							SymbolDesigner.DetachCommand()[layerNr].Show(Main.MainForm.dockPanel);
						}
						// An existing window is filled in place rather than replaced.
						SymbolDesigner.DetachCommand()[layerNr]._flex.ReadXml(node);
					}
					i += ConfigSettings.DetachCommand(37796);
				}
				// The same sender and event args are passed on, so Load_Files sees the same call
				// as this method.
				Load_Files(sender, e);
				return true;
			}
			catch (Exception ex)
			{
				// The exception and the method's state at failure go to this call before the
				// rethrow.
				BitmapSet.HideToolbox(ex, this, sender, e, doc, node, i, layerNr);
				throw;
			}
		}

		/// <summary>
		/// The process code (Tools._ROUTE, Tools._DRILL, ...) of a process name in the layer grid,
		/// paired as Load_Files pairs them; any other name is a route.
		/// </summary>
		private static int ProcessCode(string processName)
		{
			// Comparisons are exact and case-sensitive, so a name differing only in case falls
			// through to route.
			if (processName == Tools._DRILLs)
			{
				return Tools._DRILL;
			}
			if (processName == Tools._LINE_LASERs)
			{
				return Tools._LINE_LASER;
			}
			if (processName == Tools._DOT_LASERs)
			{
				return Tools._DOT_LASER;
			}
			if (processName == Tools._LINE_DISPENSEs)
			{
				return Tools._LINE_DISPENSE;
			}
			if (processName == Tools._DOT_DISPENSEs)
			{
				return Tools._DOT_DISPENSE;
			}
			return Tools._ROUTE;
		}

		/// <summary>
		/// Empties the viewer's layers, removes layer grid rows from the end while the row count is
		/// above a configured limit, then releases each tool window slot in a configured range and
		/// nulls it.
		/// </summary>
		public void ClearProject()
		{
			int i;
            Exception ex;
			try
			{
					Main.m_viewer.VP_ClearAllLayers();
                    // Each pass removes the row at Count minus a configured offset, so rows go
                    // from the end and the loop stops once the count reaches the limit.
                    while (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)) > ConfigSettings.DetachCommand(37960))     
					{
                        RowCollection rowc = ConnectionDictionary.DetachCommand(Main.Layerform2._flex);
                        EmulatorSet.DetachCommand(rowc, OutlineSite.DetachCommand(rowc) - ConfigSettings.DetachCommand(37956));
					}
					for(i=ConfigSettings.DetachCommand(37964);i<ConfigSettings.DetachCommand(37976);i+=ConfigSettings.DetachCommand(37972))
					{
						// Each slot has its own try, so one window that fails to release is logged
						// and the rest are still cleared.
						try
						{
							if(SymbolDesigner.DetachCommand()[i] != null)
							{
                                ComponentCollection.DetachCommand(SymbolDesigner.DetachCommand()[i]);
								// Nulling the slot is what makes ReadLayerXML create a fresh
								// window for that layer.
								SymbolDesigner.DetachCommand()[i] = null;
							}
						}
						catch (System.Exception ex1) {

                            ex = ex1;
                            FunctionInvoker.DetachCommand (StreamInvoker.DetachCommand(12420) + ex.ToString(), ConfigSettings.DetachCommand(37968));
						}
					}
			}
			catch(Exception){
                throw;
            }
		}
		/// <summary>
		/// Writes one element named Node with def as its text; WriteString escapes markup
		/// characters. Calls append siblings at the current depth, so call order sets file order,
		/// which the reader does not depend on since it selects by name.
		/// </summary>
		public void SetValueLayerXML(XmlTextWriter w, string Node, string def)
		{
			try {
            w.WriteStartElement( Node);
            w.WriteString(def);
            w.WriteEndElement();
            } catch(Exception){
                throw;
            }
        }

        /// <summary>
        /// Looks up the first element matching a fixed path prefix plus Node under the document
        /// root and returns its text. It returns def when the text is empty or any step throws, so
        /// a missing element, an empty element and a bad document all leave the caller's current
        /// value in place.
        /// </summary>
        public string GetValueLayerXML(XmlDocument doc, string Node, string def)
		{
			XmlNode node = null, root = null;
            try {
				root = PartitionStack.DetachCommand(doc);
				node = root.SelectSingleNode(StreamInvoker.DetachCommand(61802) + Node);
				Node = ActivatorSettings.DetachCommand(EmulatorConverter.DetachCommand(node));
				// An element written as empty, for example from a blank text box, comes back as
				// def here.
				return Node == "" ? def : Node;
			} catch(Exception) {

				return def;
			}
		}
	}
}
