/*
 * Finds a mark in a camera frame and uses its bounds either to adjust the main form's X and Y
 * position controls or to compute a new CalibrationFact. SortXmlFile and HideToolbox follow the
 * same steps. Each locks the frame held in bky, copies its bytes into bll, resets the shared loop
 * fields bkl, bkm and bkn, and calls DetachCommand. DetachCommand leaves the mark's bounds in the
 * field blk, and the caller then draws the frame, a marker and blk into bkx for pictureBoxPreview.
 * The remaining handlers move vsw_4922 with the mouse wheel, reset the selected camera and switch
 * the calibration group boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DockFloat.Docking;

namespace RoutePro3000 
{	
	public partial class CameraForm:DockContent
	{
		/// <summary>
		/// Scans a byte buffer of one byte per position in two phases. The column phase walks rows
		/// from yFrom down to yTo and columns from xFrom down to xTo, and the row phase walks a
		/// single row. The bounds found are written into blk through helper calls that take it by
		/// ref. The shared fields bkl, bkm and bkn serve as the loop counters.
		/// </summary>
		private void DetachCommand(int stride, int xFrom, int xTo, int yFrom, int yTo, byte[] pixels)
		{
			int offset;
			byte value;

			// blk is rebuilt from four configured values on every call, so a result from an
			// earlier frame never carries into this one.
			blk = new Rectangle(ConfigSettings.DetachCommand(119440), ConfigSettings.DetachCommand(119444), ConfigSettings.DetachCommand(119448), ConfigSettings.DetachCommand(119452));

			#region Detect Province Column
			// The empty catch ends this phase quietly on any exception, such as an index past the
			// end of pixels. The row phase below still runs with whatever blk holds at that point.
			try
			{
				bkl = yFrom;
				// Both loops count downward, so callers must pass a start larger than the end. If
				// yFrom is not above yTo, this phase scans nothing.
				while (bkl > yTo)
				{
					bkm = xFrom;
					while (bkm > xTo)
					{
						// The index is row times stride plus column. For example, bkl 10, stride
						// 640 and bkm 5 read element 6405.
						if (pixels[bkl * stride + bkm] != ConfigSettings.DetachCommand(119456))
						{//non zero element found;
							// On the first byte that differs from the configured background value,
							// blk is set through four helpers, and one of them takes the current
							// row bkl.
							FunctionSite.DetachCommand(ref blk, ConfigSettings.DetachCommand(119484));
							ToolbarSet.DetachCommand(ref blk, bkl);
							DirectoryTree.DetachCommand(ref blk, ConfigSettings.DetachCommand(119488));
							FormManager.DetachCommand(ref blk, ConfigSettings.DetachCommand(119492));
							bkl -= ConfigSettings.DetachCommand(119496);
							bkn = bkl;
							while (bkn > yTo)
							{
								if (pixels[bkn * stride + bkm] == ConfigSettings.DetachCommand(119500))
								{
									bkl = ConfigSettings.DetachCommand(119504);
									bkm = ConfigSettings.DetachCommand(119508);
									ToolbarSet.DetachCommand(ref blk, bkn + ConfigSettings.DetachCommand(119512));
									break;
								}
								FormManager.DetachCommand(ref blk, TemplateScope.DetachCommand(ref blk) + ConfigSettings.DetachCommand(119516));
								bkn -= ConfigSettings.DetachCommand(119520);
							}
						}
						bkm -= ConfigSettings.DetachCommand(119524);
					}
					bkl -= ConfigSettings.DetachCommand(119528);
				}
			}
			catch (Exception)
			{
			}
			#endregion

			#region Detect Province Row
			// The row to scan comes from blk's first phase: the ReferenceList value plus the
			// TemplateScope value divided by a configured divisor d. For example, 100 and 40 give
			// 100 + 40 / d, with integer truncation.
			bkl = ReferenceList.DetachCommand(ref blk) + TemplateScope.DetachCommand(ref blk) / ConfigSettings.DetachCommand(119532);
				
			try
			{
				bkm = xFrom;
				while (bkm > xTo)
				{//loop through columns
					// Only row bkl is examined here, from column xFrom down to xTo.
					if (pixels[bkl * stride + bkm] != ConfigSettings.DetachCommand(119536))
					{
						// offset starts at a default, and the chain below maps specific byte
						// values to configured offsets. Values 0 to 3 are tested directly, and any
						// value not listed gets the default offset.
						offset = ConfigSettings.DetachCommand(119540);
						value = pixels[bkl * stride + bkm];
						if (value <= ConfigSettings.DetachCommand(119544))
						{
							if (value == 0)
								offset = ConfigSettings.DetachCommand(119596);
							else if (value == 1)
								offset = ConfigSettings.DetachCommand(119592);
							else if (value == 2)
								offset = ConfigSettings.DetachCommand(119600);
							else if (value == 3)
								offset = ConfigSettings.DetachCommand(119588);
							else if (value == ConfigSettings.DetachCommand(119548))
								offset = ConfigSettings.DetachCommand(119584);
							else if (value == ConfigSettings.DetachCommand(119552))
								offset = ConfigSettings.DetachCommand(119580);
							else
								offset = ConfigSettings.DetachCommand(119600);
						}
						else if (value == ConfigSettings.DetachCommand(119556))
							offset = ConfigSettings.DetachCommand(119576);
						else if (value == ConfigSettings.DetachCommand(119560))
							offset = ConfigSettings.DetachCommand(119572);
						else if (value == ConfigSettings.DetachCommand(119564))
							offset = ConfigSettings.DetachCommand(119568);
						else
							offset = ConfigSettings.DetachCommand(119600);

						// The hit column bkm, scaled by a constant, and the chosen offset are
						// written into blk.
						FunctionSite.DetachCommand(ref blk, bkm * ConfigSettings.DetachCommand(119604));
						DirectoryTree.DetachCommand(ref blk, offset);
						bkm -= ConfigSettings.DetachCommand(119608);
						bkn = bkm;
						// bkn walks leftward along the same row. It stops at a configured lower
						// bound rather than at xTo.
						while (bkn > ConfigSettings.DetachCommand(119692))
						{
							// Each zero byte passed raises one blk value and lowers another by
							// fixed amounts.
							if (pixels[bkl * stride + bkn] == 0)
							{
								DirectoryTree.DetachCommand(ref blk, TemplateLoader.DetachCommand(ref blk) + ConfigSettings.DetachCommand(119612));
								FunctionSite.DetachCommand(ref blk, ProcessLayout.DetachCommand(ref blk) - ConfigSettings.DetachCommand(119616));
							}
							else
							{//we have reached the last column
								// The first nonzero byte ends the walk, and its value picks a
								// second offset through a chain similar to the first.
								value = pixels[bkl * stride + bkn];
								if (value <= ConfigSettings.DetachCommand(119620))
								{
									if (value == ConfigSettings.DetachCommand(119624))
										offset = ConfigSettings.DetachCommand(119648);
									else if (value == ConfigSettings.DetachCommand(119628))
										offset = ConfigSettings.DetachCommand(119652);
									else if (value == ConfigSettings.DetachCommand(119632))
										offset = ConfigSettings.DetachCommand(119656);
									else
										offset = ConfigSettings.DetachCommand(119676);
								}
								else if (value == ConfigSettings.DetachCommand(119636))
									offset = ConfigSettings.DetachCommand(119660);
								else if (value == ConfigSettings.DetachCommand(119640))
									offset = ConfigSettings.DetachCommand(119664);
								else
								{
									// For values above the ones listed, the distance from a
									// configured base decides the offset: 0 and 2 have their own
									// offsets, and any other distance gets the default.
									int delta = value - ConfigSettings.DetachCommand(119644);
									if (delta == 0)
										offset = ConfigSettings.DetachCommand(119668);
									else if (delta == 2)
										offset = ConfigSettings.DetachCommand(119672);
									else
										offset = ConfigSettings.DetachCommand(119676);
								}
								//subtract line height
								bkm = ConfigSettings.DetachCommand(119680);
								bkn = ConfigSettings.DetachCommand(119684);
								// The same offset is added on one side and subtracted on the
								// other. For example, 50 and 200 with an offset of 3 become 53 and
								// 197.
								DirectoryTree.DetachCommand(ref blk, TemplateLoader.DetachCommand(ref blk) + offset);
								FunctionSite.DetachCommand(ref blk, ProcessLayout.DetachCommand(ref blk) - offset);
								break;
							}
							bkn -= ConfigSettings.DetachCommand(119688);
						}
					}
					bkm -= ConfigSettings.DetachCommand(119696);
				}
			}
			catch (Exception)
			{
			}
			#endregion
		}

		/// <summary>
		/// Runs the detection on the current frame, draws the preview, and then turns the mark's
		/// centre into a move on the main form's X and Y controls. Blocks that throw while a value
		/// is set fall back to a fixed or unchanged value.
		/// </summary>
		private void SortXmlFile()
		{
			Rectangle lockRect = Rectangle.Empty;
			IntPtr dockingPanel;
			int str_len;
			int imgStride;
			int scanStartX;
			int scanEndX;
			int scanStartY;
			int scanEndY;
			int centerX;
			int centerY;
			Graphics g;
			decimal scaleX;
			decimal scaleY;
			decimal moveX;
			decimal moveY;

			// The threshold is read from ThresHold before any bytes are copied, so the frame is
			// processed with the current setting.
			Converter.threshold = ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ThresHold));

			bky = AddinDiskLayout.DetachCommand(bkv);
			EditorServiceDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119756));
			PathInfoDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119760));
			// lockRect starts at a configured origin and takes its size from two of bky's
			// dimensions.
			ContextLoaderDiskLayout.DetachCommand(ref lockRect, ConfigSettings.DetachCommand(119764), ConfigSettings.DetachCommand(119768), PcitureResolver.DetachCommand(bky), RegistrySerializer.DetachCommand(bky));
			blm = LineQueueDiskLayout.DetachCommand(bky, lockRect, (ImageLockMode)ConfigSettings.DetachCommand(119772), CommandCollectionDiskLayout.DetachCommand(bky));

			// Get the start of raw data:
			dockingPanel = StubQueueDiskLayout.DetachCommand(blm);

			// The buffer length is a stride-derived value times a bky dimension, which matches the
			// row-times-stride indexing used by the scan.
			str_len = BuilderContext.DetachCommand(ControlEditorDiskLayout.DetachCommand(blm)) * RegistrySerializer.DetachCommand(bky);

			// Letter data storage
			bll = new byte[str_len];

			// NOW WE CAN ACCESS YOUR DATA
			EditorStreamDiskLayout.DetachCommand(dockingPanel, bll, ConfigSettings.DetachCommand(119776), str_len);

			// A nonzero configured value sets TriggerAtEveryFrame to true.
			TriggerAtEveryFrame = ConfigSettings.DetachCommand(119780) != 0;

			imgStride = ControlEditorDiskLayout.DetachCommand(blm);
			// All scan bounds scale with bko. The X bounds pass through helpers and are cast to
			// int, while the Y bounds are plain products.
			scanStartX = (int)ActivatorSite.DetachCommand(ConfigSettings.DetachCommand(119784) * bko / ConfigSettings.bts(119788));
			scanEndX = (int)WindowOptionsDiskLayout.DetachCommand(ConfigSettings.DetachCommand(119796) * bko / ConfigSettings.bts(119800));
			scanStartY = ConfigSettings.DetachCommand(119808) * bko;
			scanEndY = ConfigSettings.DetachCommand(119812) * bko;
			// These are shared fields, so they are reset before each scan.
			bkl = ConfigSettings.DetachCommand(119816);
			bkm = ConfigSettings.DetachCommand(119820);
			bkn = ConfigSettings.DetachCommand(119824);

			// The scan reads the copied array bll, not the locked memory, and leaves its result in
			// blk.
			DetachCommand(imgStride, scanStartX, scanEndX, scanStartY, scanEndY, bll);

			FunctionAttributeDiskLayout.DetachCommand(bky, blm);
			bkx = AssemblyOptions.DetachCommand(SymbolScopeDiskLayout.DetachCommand(blm), TextFileSerializerDiskLayout.DetachCommand(blm));

			g = DriveToken.DetachCommand(bkx);

			// The finally block releases g even if drawing throws. The null check guards the case
			// where g was never assigned.
			try
			{
				#region Calculate Rect
				// blk is copied into bkp, bkq, bkr and bks for use outside this method.
				bkp = ProcessLayout.DetachCommand(ref blk);
				bkq = ReferenceList.DetachCommand(ref blk);
				bkr = TemplateLoader.DetachCommand(ref blk);
				bks = TemplateScope.DetachCommand(ref blk);
				// The centre is the origin plus the extent divided by a configured value d. For
				// example, X 120 and width 30 give 120 + 30 / d.
				centerX = bkp + TemplateLoader.DetachCommand(ref blk) / ConfigSettings.DetachCommand(119828);
				centerY = bkq + TemplateScope.DetachCommand(ref blk) / ConfigSettings.DetachCommand(119832);
				#endregion

				bka.p = toolLeftPen;

				// The frame is drawn first, then a marker at the centre, then blk, and the result
				// is handed to pictureBoxPreview.
				PcitureFactory.DetachCommand(g, bky, ConfigSettings.DetachCommand(119836), ConfigSettings.DetachCommand(119840), SymbolScopeDiskLayout.DetachCommand(blm), TextFileSerializerDiskLayout.DetachCommand(blm));
				ReferenceDictionary.DetachCommand(g, bka.p, centerX, centerY, ConfigSettings.DetachCommand(119844), ConfigSettings.DetachCommand(119848));
				PartitionInfo.DetachCommand(g, bka.p, blk);
				MenuItemDictionary.DetachCommand(pictureBoxPreview, bkx);
				DirectoryScopeDiskLayout.DetachCommand(g);
			}
			finally
			{
				if (g != null)
					DomainSet.DetachCommand(g);
			}

			// If either blk value is below its configured minimum, the method stops after the
			// preview is drawn and the position controls are left unchanged.
			if (TemplateLoader.DetachCommand(ref blk) < ConfigSettings.DetachCommand(119852) || TemplateScope.DetachCommand(ref blk) < ConfigSettings.DetachCommand(119856))
				return;

			// When bli is set, the method also stops after drawing.
			if (bli)
				return;

			// Both scales come from vsw_4922's value. Y is further multiplied by a decimal built
			// from the five-part constructor (low, mid, high, sign, scale).
			scaleX = ContextSet.DetachCommand(new decimal(ConfigSettings.DetachCommand(119860)), PackageInvoker.DetachCommand(ViewSerializerDiskLayout.DetachCommand(vsw_4922)));
			scaleY = ContextSet.DetachCommand(new decimal(ConfigSettings.DetachCommand(119864)), NetworkQueue.DetachCommand(PackageInvoker.DetachCommand(ViewSerializerDiskLayout.DetachCommand(vsw_4922)), new decimal(ConfigSettings.DetachCommand(119868), ConfigSettings.DetachCommand(119872), ConfigSettings.DetachCommand(119876), ConfigSettings.DetachCommand(119880) != 0, (byte)ConfigSettings.DetachCommand(119884))));

			#region Calculate Distance based on calibrate factor
			// The centre's offset from a configured reference is divided as integers, so it is
			// truncated before it is combined with CalibrationFact and the axis scale.
			moveX = ContextSet.DetachCommand(PackageInvoker.DetachCommand((centerX - ConfigSettings.DetachCommand(119888)) / ConfigSettings.DetachCommand(119892)), NetworkQueue.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), scaleX));
			moveY = ContextSet.DetachCommand(PackageInvoker.DetachCommand((centerY - ConfigSettings.DetachCommand(119896)) / ConfigSettings.DetachCommand(119900)), NetworkQueue.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), scaleY));
			#endregion

			try
			{
				NumericUpDown curXpos = Main.MainForm.CurXpos_4907;
				// The new X value comes from the control's current value combined with moveX.
				OutlineConverter.DetachCommand(curXpos, IconLayout.DetachCommand(TextFileContext.DetachCommand(curXpos), moveX));
			}
			catch (Exception)
			{
				// If setting X throws, comparing moveX with a constant decides whether X gets a
				// fixed value or is set again to the value read back from the control.
				if (ControlSet.DetachCommand(moveX, new decimal(ConfigSettings.DetachCommand(119904))))
				{
					OutlineConverter.DetachCommand(Main.MainForm.CurXpos_4907, new decimal(ConfigSettings.DetachCommand(119908)));
				}
				else
				{
					OutlineConverter.DetachCommand(Main.MainForm.CurXpos_4907, NetworkResolver.DetachCommand(Main.MainForm.CurXpos_4907));
				}
			}

			try
			{
				NumericUpDown curYpos = Main.MainForm.CurYpos_4907;
				// Y combines with moveY through a different helper than X, so the two axes can
				// apply the move differently.
				OutlineConverter.DetachCommand(curYpos, AddinEditor.DetachCommand(TextFileContext.DetachCommand(curYpos), moveY));
			}
			catch (Exception)
			{
				// This is the same fallback as for X, with its own constants.
				if (DeviceToken.DetachCommand(moveY, new decimal(ConfigSettings.DetachCommand(119912))))
				{
					OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, new decimal(ConfigSettings.DetachCommand(119916)));
				}
				else
				{
					OutlineConverter.DetachCommand(Main.MainForm.CurYpos_4907, NetworkResolver.DetachCommand(Main.MainForm.CurYpos_4907));
				}
			}

			#region Autocenter 
			// Called once, after both axes have been updated.
			BitmapDictionary.DetachCommand(Main.MainForm, null, null);
			#endregion
		}
		
		/// <summary>
		/// Calibration variant. It scans from near the far edges, shows the mark's sizes, and
		/// derives a new CalibrationFact from line3, CalTool and bko.
		/// </summary>
		private void HideToolbox()
		{
			Rectangle lockRect = Rectangle.Empty;
			IntPtr dockingPanel;
			int str_len;
			int imgStride;
			int scanStartX;
			int scanEndX;
			int scanStartY;
			int scanEndY;
			Graphics g;
			int markHeight;
			int markWidth;
			double markDiagonal;
			decimal factorDisplay;

			// The setup matches SortXmlFile but reads its own configured values throughout.
			Converter.threshold = ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ThresHold));

			bky = AddinDiskLayout.DetachCommand(bkv);

			EditorServiceDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119988));

			PathInfoDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), ConfigSettings.DetachCommand(119992));

			ContextLoaderDiskLayout.DetachCommand(ref lockRect, ConfigSettings.DetachCommand(119996), ConfigSettings.DetachCommand(120000), PcitureResolver.DetachCommand(bky), RegistrySerializer.DetachCommand(bky));
                
			blm = LineQueueDiskLayout.DetachCommand(bky, lockRect, (ImageLockMode)ConfigSettings.DetachCommand(120004), CommandCollectionDiskLayout.DetachCommand(bky));

			// Get the start of raw data:
			dockingPanel = StubQueueDiskLayout.DetachCommand(blm);

			str_len = BuilderContext.DetachCommand(ControlEditorDiskLayout.DetachCommand(blm)) * RegistrySerializer.DetachCommand(bky);

			// Letter data storage
			bll = new byte[str_len];

			// NOW WE CAN ACCESS YOUR DATA
			EditorStreamDiskLayout.DetachCommand(dockingPanel, bll, ConfigSettings.DetachCommand(120008), str_len);
			imgStride = ControlEditorDiskLayout.DetachCommand(blm);
			// X starts at the stride value minus a constant and Y at a blm value minus a constant,
			// and both run down to fixed ends, so the whole frame is scanned from the far edges
			// inward.
			scanStartX = ControlEditorDiskLayout.DetachCommand(blm) - ConfigSettings.DetachCommand(120012);
			scanEndX = ConfigSettings.DetachCommand(120016);
			scanStartY = TextFileSerializerDiskLayout.DetachCommand(blm) - ConfigSettings.DetachCommand(120020);
			scanEndY = ConfigSettings.DetachCommand(120024);
			bkl = ConfigSettings.DetachCommand(120028);
			bkm = ConfigSettings.DetachCommand(120032);
			bkn = ConfigSettings.DetachCommand(120036);

			DetachCommand(imgStride, scanStartX, scanEndX, scanStartY, scanEndY, bll);

			#region Calculate Limitation
			// blk is widened or shifted by four constants before it is measured, so the sizes
			// shown include these margins.
			FunctionSite.DetachCommand(ref blk, ProcessLayout.DetachCommand(ref blk) - ConfigSettings.DetachCommand(120040));
			ToolbarSet.DetachCommand(ref blk, ReferenceList.DetachCommand(ref blk) - ConfigSettings.DetachCommand(120044));
			DirectoryTree.DetachCommand(ref blk, TemplateLoader.DetachCommand(ref blk) + ConfigSettings.DetachCommand(120048));
			FormManager.DetachCommand(ref blk, TemplateScope.DetachCommand(ref blk) + ConfigSettings.DetachCommand(120052));
			// The height goes into line2 and the width into line3.
			markHeight = TemplateScope.DetachCommand(ref blk);
			Method.DetachCommand(line2, MenuSite.DetachCommand(ref markHeight));
			markWidth = TemplateLoader.DetachCommand(ref blk);
			Method.DetachCommand(line3, MenuSite.DetachCommand(ref markWidth));
			// This takes the sum of the squared height and width. For example, 30 and 40 give
			// 2500, which is passed to the helper and shown in line1.
			markDiagonal = ClientEventArgs.DetachCommand(TemplateScope.DetachCommand(ref blk) * TemplateScope.DetachCommand(ref blk) +
			                                             TemplateLoader.DetachCommand(ref blk) * TemplateLoader.DetachCommand(ref blk));
			Method.DetachCommand(line1, StreamDictionary.DetachCommand(ref markDiagonal));
			#endregion

			FunctionAttributeDiskLayout.DetachCommand(bky, blm);
			// Here TriggerAtEveryFrame is set after the call on bky and blm, whereas SortXmlFile
			// sets it before the scan.
			TriggerAtEveryFrame = ConfigSettings.DetachCommand(120056) != 0;
			bkx = AssemblyOptions.DetachCommand(SymbolScopeDiskLayout.DetachCommand(blm), TextFileSerializerDiskLayout.DetachCommand(blm));

			g = DriveToken.DetachCommand(bkx);

			try
			{
				bkp = ProcessLayout.DetachCommand(ref blk);
				bkq = ReferenceList.DetachCommand(ref blk);
				bkr = TemplateLoader.DetachCommand(ref blk);
				bks = TemplateScope.DetachCommand(ref blk);

				bka.p = toolLeftPen;
				PcitureFactory.DetachCommand(g, bky, ConfigSettings.DetachCommand(120068), ConfigSettings.DetachCommand(120072), SymbolScopeDiskLayout.DetachCommand(blm), TextFileSerializerDiskLayout.DetachCommand(blm));
				PartitionInfo.DetachCommand(g, bka.p, blk);
				MenuItemDictionary.DetachCommand(pictureBoxPreview, bkx);
				DirectoryScopeDiskLayout.DetachCommand(g);

				try
				{
					// line3 was just filled with the width, so this reads the measured width back
					// and combines it with CalTool's value and bko.
					OutlineConverter.DetachCommand(CalibrationFact, ContextSet.DetachCommand(ActionInvoker.DetachCommand(VectorStack.DetachCommand(line3)), NetworkQueue.DetachCommand(TextFileContext.DetachCommand(CalTool), PackageInvoker.DetachCommand(bko))));
				}
				catch (Exception)
				{
					// If any step above throws, CalibrationFact gets a fixed decimal instead.
					OutlineConverter.DetachCommand(CalibrationFact, new decimal(ConfigSettings.DetachCommand(120076), ConfigSettings.DetachCommand(120080), ConfigSettings.DetachCommand(120084), ConfigSettings.DetachCommand(120088) != 0, (byte)ConfigSettings.DetachCommand(120092)));
				}

				// The value is then compared with a constant, and when the comparison holds it is
				// replaced by another fixed decimal.
				if (ControlSet.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), new decimal(ConfigSettings.DetachCommand(120096))))
				{
					OutlineConverter.DetachCommand(CalibrationFact, new decimal(ConfigSettings.DetachCommand(120100), ConfigSettings.DetachCommand(120104), ConfigSettings.DetachCommand(120108), ConfigSettings.DetachCommand(120112) != 0, (byte)ConfigSettings.DetachCommand(120116)));
				}

				// CalibrationFact is combined with two fixed decimals for display and formatted
				// into line4.
				factorDisplay = ContextSet.DetachCommand(AddinEditor.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), new decimal(ConfigSettings.DetachCommand(120120), ConfigSettings.DetachCommand(120124), ConfigSettings.DetachCommand(120128), ConfigSettings.DetachCommand(120132) != 0, (byte)ConfigSettings.DetachCommand(120136))), new decimal(ConfigSettings.DetachCommand(120140), ConfigSettings.DetachCommand(120144), ConfigSettings.DetachCommand(120148), ConfigSettings.DetachCommand(120152) != 0, (byte)ConfigSettings.DetachCommand(120156)));
				Method.DetachCommand(line4, EmulatorList.DetachCommand(ref factorDisplay, StreamInvoker.DetachCommand(37969)));
			}
			finally
			{
				if (g != null)
					DomainSet.DetachCommand(g);
			}
		}
		
		private void pictureBoxPreview_MouseHover(object sender, EventArgs e) 
		{
			// Hovering sets two properties of pictureBoxPreview to configured values, and leaving
			// sets them to other configured values.
			FunctionAttribute.DetachCommand(pictureBoxPreview, ConfigSettings.DetachCommand(120220));
			FileAdapter.DetachCommand(pictureBoxPreview, ConfigSettings.DetachCommand(120224));
		}
		
		
		private void pictureBoxPreview_MouseLeave(object sender, EventArgs e) 
		{
			FunctionAttribute.DetachCommand(pictureBoxPreview, ConfigSettings.DetachCommand(120228));
			FileAdapter.DetachCommand(pictureBoxPreview, ConfigSettings.DetachCommand(120232));
		}
		

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// The wheel acts only while PCBcalibrate is set. The wheel delta compared with a
			// constant picks whether vsw_4922 is raised or lowered, and any exception from the
			// change is ignored.
			if(Globals.PCBcalibrate){
				try{
					if(BookmarkTreeDiskLayout.DetachCommand(e) > ConfigSettings.DetachCommand(120236)){
						Page.DetachCommand(vsw_4922, ViewSerializerDiskLayout.DetachCommand(vsw_4922) + ConfigSettings.DetachCommand(120240));
					}else{
						Page.DetachCommand(vsw_4922, ViewSerializerDiskLayout.DetachCommand(vsw_4922) - ConfigSettings.DetachCommand(120244));
					}
				}catch(Exception){}
			}
		}

		
		private void vsw_4922_ValueChanged(object sender, EventArgs e)
		{
			if(Globals.SkipEvent)
				return;

		}
		
		private void linkLabelInfo_Click(object sender, System.EventArgs e)
		{
			// Forwards the click with this form, the sender and the event arguments.
			MenuProviderDiskLayout.DetachCommand(this, sender, e);

		}
		
		
		
		#region MOUSE inputs
		
		private void btnResetCamera_Click(object sender, EventArgs e)
		{
			TouchlessLib.Camera selected_camera = null;
			
			// Returns without changing anything when the helper's value for the combo box is below
			// a configured minimum.
			if (AssistantDesigner.DetachCommand(comboBoxCameras_4918) < ConfigSettings.DetachCommand(120248))
			{
				return;
			}
			// The cast throws if the selected item is not a TouchlessLib.Camera.
			selected_camera = (TouchlessLib.Camera)ConfigLayoutDiskLayout.DetachCommand(comboBoxCameras_4918);
			DockingPaneQueueDiskLayout.DetachCommand(selected_camera, DeviceHelper.SplitDisk(this));
		}
		

		private void button2_Click(object sender, EventArgs e)
		{
			// Nothing changes unless the check on the main form passes.
			if(NetworkSerializer.SplitDisk(Main.MainForm) == false)
				return;
			
			// DistanceCalGroup is set first. GBcalibratie's current state then picks which
			// configured values go to it and to the two main form groups.
			ComponentContext.DetachCommand(DistanceCalGroup, ConfigSettings.DetachCommand(120252) != 0);
			
			if(EmulatorStack.DetachCommand(GBcalibratie)){
				ComponentContext.DetachCommand(GBcalibratie, ConfigSettings.DetachCommand(120256) != 0);
				StubSettings.DetachCommand(Main.MainForm.MOgroup11, ConfigSettings.DetachCommand(120260) != 0);
				StubSettings.DetachCommand(Main.MainForm.MOgroup1_4903, ConfigSettings.DetachCommand(120264) != 0);
			}else{
				ComponentContext.DetachCommand(GBcalibratie, ConfigSettings.DetachCommand(120268) != 0);
				StubSettings.DetachCommand(Main.MainForm.MOgroup11, ConfigSettings.DetachCommand(120272) != 0);
				StubSettings.DetachCommand(Main.MainForm.MOgroup1_4903, ConfigSettings.DetachCommand(120276) != 0);
			}
		}
		

		private void buttonX3_Click(object sender, EventArgs e)
		{
			if(NetworkSerializer.SplitDisk(Main.MainForm) == false)
				return;
			
			// GBcalibratie and the two main form groups get fixed configured states on every
			// click.
			ComponentContext.DetachCommand(GBcalibratie, ConfigSettings.DetachCommand(120280) != 0);
			StubSettings.DetachCommand(Main.MainForm.MOgroup11, ConfigSettings.DetachCommand(120284) != 0);
			StubSettings.DetachCommand(Main.MainForm.MOgroup1_4903, ConfigSettings.DetachCommand(120288) != 0);
			// DistanceCalGroup's current state is compared, as 0 or 1, against a configured value,
			// so its new state depends on both.
			ComponentContext.DetachCommand(DistanceCalGroup, (EmulatorStack.DetachCommand(DistanceCalGroup) ? 1 : 0) == ConfigSettings.DetachCommand(120292));
			
			// This must follow the line above so pictureBoxPreview picks up DistanceCalGroup's new state.
			ComponentContext.DetachCommand(pictureBoxPreview, EmulatorStack.DetachCommand(DistanceCalGroup)); // Show/Hide on camera view
		}

		#endregion

	}
}
