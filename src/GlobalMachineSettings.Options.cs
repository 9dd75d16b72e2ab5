/*
 * Handles the option-tab events of the GlobalMachineSettings ribbon form. The option buttons each
 * pass Main.MainForm and one Globals value to a helper, a spindle-type change fills the min and
 * max speed boxes, and a setup handler fills three scanner combo boxes and sets looked-up flags on
 * the form's tabs. Three handlers copy between the settings file and a backup and run the same
 * reload sequence on Main.Cxml and Main.Paramet. Globals.SkipEvent is state shared across
 * handlers: the buttons write it around their calls, and the spindle handler does nothing while it
 * is true. Every handler's outer catch passes the exception to a BitmapSet method, with the form,
 * sender, event args and any locals, and then rethrows it.
 */
using System.Diagnostics;
using System;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Media;
using DevComponents.DotNetBar;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Input;

namespace RoutePro3000
{
	public partial class GlobalMachineSettings : C1.Win.C1Ribbon.C1RibbonForm
	{
		/// <summary>
		/// The helper gets the main form rather than this form, together with the Globals value for
		/// the documentation option.
		/// </summary>
		private void RCBdocumentation_Click(object sender, EventArgs e)
		{
			try
			{
				// Globals.SkipEvent is written both before and after the module call.
				// SpindleType_SelectedIndexChanged returns at once while it is true, so these two writes decide
				// whether it reacts to changes the call makes. The same pattern repeats in the
				// handlers below, each with its own pair of lookups.
				Globals.SkipEvent=ConfigSettings.DetachCommand(6140)!=0;
				FormEditor.DetachCommand(Main.MainForm,Globals.Documentation);
				// If the call above throws, this line never runs, so Globals.SkipEvent keeps the
				// value written before the call and that value governs the next SpindleType
				// change.
				Globals.SkipEvent=ConfigSettings.DetachCommand(6144)!=0;
			}
			catch(Exception ex)
			{
				// BitmapSet.SplitDisk gets the form, sender and args; the bare throw then rethrows
				// the same exception with its stack trace intact, so the click still fails to the
				// caller.
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBinspection_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6148)!=0;
				// Only the helper class, the Globals argument and the two lookup keys differ from
				// the documentation button; the bracketing and the error path are the same.
				StoreResolver.DetachCommand(Main.MainForm,Globals.Inspection);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6152)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBcalibration_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6156)!=0;
				StreamLoader.DetachCommand(Main.MainForm,Globals.PCBcalibrate);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6160)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBlaser_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6164)!=0;
				// As with the other buttons, a failure in TreeNodeStack skips the second SkipEvent
				// write.
				TreeNodeStack.DetachCommand(Main.MainForm,Globals.LaserPro);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6168)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBdispense_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6172)!=0;
				PageHelper.DetachCommand(Main.MainForm,Globals.DispPro);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6176)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBlanguage_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6180)!=0;
				DockingPaneCollection.DetachCommand(Main.MainForm,Globals.Language);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6184)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBapi_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6188)!=0;
				DirectoryLoader.DetachCommand(Main.MainForm,Globals.RouteProAPI);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6192)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBqrCode_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6196)!=0;
				ServerAttribute.DetachCommand(Main.MainForm,Globals.QR_code);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6200)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBwifi_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6204)!=0;
				TemplateSettings.DetachCommand(Main.MainForm,Globals.Wifi3000);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6208)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBscript_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6212)!=0;
				EditorQueue.DetachCommand(Main.MainForm,Globals.Scripting);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6216)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBmanufacturer_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6220)!=0;
				ActivityContext.DetachCommand(Main.MainForm,Globals.Manufacturer);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6224)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void RCBdealer_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6228)!=0;
				ConfigInvoker.DetachCommand(Main.MainForm,Globals.Dealer);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6232)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void optionsTab_Leave(object sender, EventArgs e)
		{
			try
			{
				// This handler does not touch Globals.SkipEvent. It sets RCBmanufacturer from a
				// looked-up flag and then makes the same call as RCBmanufacturer_Click.
				Node.DetachCommand(RCBmanufacturer,ConfigSettings.DetachCommand(6236)!=0);
				// Because SkipEvent is left as it is, any index change this call causes on
				// SpindleType reaches that handler with whatever value the last button handler
				// wrote.
				ActivityContext.DetachCommand(Main.MainForm,Globals.Manufacturer);
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void SpindleType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Declared outside the try so the catch can pass the index to
			// BitmapSet.ReplaceBuilder; it stays 0 if the read itself fails.
			Int32 spindleIndex=default(Int32);

			try
			{
				// The return happens before any work, so the speed boxes keep their current text.
				if (Globals.SkipEvent)
					return;

				// The controls are reached through Main.GMachineSettings rather than this, so the
				// handler reads and writes whichever form that field holds.
				spindleIndex=AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType);

				// Each case writes the min-speed box first, then the max-speed box, from
				// StreamInvoker entries. Index 0, index 2 and any value outside 0 to 5, such as -1
				// or 6, share one pair. Indexes 1 and 3 share a different minimum with the same
				// maximum, and 4 and 5 each have their own pair.
				switch (spindleIndex)
				{
					case 0:
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19271));
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
						break;
					case 1:
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29427));
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
						break;
					case 2:
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19271));
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
						break;
					case 3:
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29427));
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
						break;
					// Case 4 is the only case that changes both entries from the pair used for
					// index 0.
					case 4:
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29436));
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(29445));

						break;
					// Case 5 keeps the minimum of cases 1 and 3 but has its own maximum; index 5
					// writes entry 29427 to the min box, then 29458 to the max box.
					case 5:
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916, StreamInvoker.DetachCommand(29427));
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(29458));
						break;
					// Unlisted indexes fall back to the same pair as case 0.
					default:
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916, StreamInvoker.DetachCommand(19271));
						ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916, StreamInvoker.DetachCommand(19350));
						break;

				}
			}
			catch(Exception ex)
			{
				// Unlike the click handlers, the log call also receives spindleIndex, so a failure
				// can be traced to the case that was taken.
				BitmapSet.ReplaceBuilder(ex, this, sender, e, spindleIndex);
				throw;
			}
		}

		private void RCBBarcodeSpecial_Click(object sender, EventArgs e)
		{
			try
			{
				Globals.SkipEvent=ConfigSettings.DetachCommand(6240)!=0;
				// The barcode-special option follows the same bracketing pattern, with SymbolQueue
				// as the helper.
				SymbolQueue.DetachCommand(Main.MainForm,Globals.BarcodeSpecial);
				Globals.SkipEvent=ConfigSettings.DetachCommand(6244)!=0;
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void CleanDeployment(object sender, EventArgs e)
		{
			try
			{
				// Only when settingsProvider1's result, cast to int, equals the looked-up value
				// are the folder and path box changed; on any other result both keep their
				// previous values.
				if ((int)AssemblySet.DetachCommand(settingsProvider1)==ConfigSettings.DetachCommand(6248))
				{
					Globals.BarcodeSpecialFolder=StubOptions.DetachCommand(settingsProvider1);
					// The text shown in BarcodeSpecialPath is BuilderScope's result for the new
					// folder and a looked-up value, not the bare folder.
					ToolbarStream.DetachCommand(BarcodeSpecialPath,BuilderScope.DetachCommand(Globals.BarcodeSpecialFolder,ConfigSettings.DetachCommand(6252)));
				}
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void GlobalMachineSettings_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// FormClosed is raised after the form has closed, so the call on Main.cam1 runs
				// with this form already closed; an exception here is logged and rethrown out of
				// the event.
				NetworkScope.DetachCommand(Main.cam1,ConfigSettings.DetachCommand(6256)!=0);
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void EnableStream(object sender, EventArgs e)
		{
			// All locals are declared before the try so the outer catch can report the values
			// reached when a failure occurs; any not yet reached are still null or 0.
			String[] parts=default(String[]);
			String materialName=default(String),
				routeToolName=default(String),
				drillToolName=default(String);
			Exception dockError=default(Exception);

			char[] materialSeparators=default(char[]);

			String[] materialTypes=default(String[]);
			Int32 materialIndex=default(Int32);

			char[] routeSeparators=default(char[]);

			String[] routeToolTypes=default(String[]);
			Int32 routeIndex=default(Int32);

			char[] drillSeparators=default(char[]);

			String[] drillToolTypes=default(String[]);
			Int32 drillIndex=default(Int32);

			try
			{
				// Each of the three blocks passes the combo box's collection to TextFileProvider,
				// adds one item per name, and then sets the box with RegistryToken.
				TextFileProvider.DetachCommand(ToolbarManager.DetachCommand(scannerComboBox1));

				String materialList=Tools.DrillMaterialTypes;

				// The separator array's length, the slot that gets the character and the character
				// itself all come from ConfigSettings lookups; the text split is
				// Tools.DrillMaterialTypes.
				materialSeparators=new char[ConfigSettings.DetachCommand(6260)];
				materialSeparators[ConfigSettings.DetachCommand(6264)]=(char)ConfigSettings.DetachCommand(6268);
				parts=FormCollectionAdapter.DetachCommand(materialList, materialSeparators);

				materialTypes=parts;
				// The loop's start and step are looked-up values too, so which entries get added
				// depends on them; if the split yields no entries, the body never runs.
				for (materialIndex=ConfigSettings.DetachCommand(6272); materialIndex<materialTypes.Length; materialIndex+=ConfigSettings.DetachCommand(6276))
				{
					materialName=materialTypes[materialIndex];
					C1.Win.C1Ribbon.RibbonItem materialItem=StreamToken.DetachCommand(ToolbarManager.DetachCommand(scannerComboBox1), materialName);
				}

				// RegistryToken runs after the loop, when all of the material items are in place.
				RegistryToken.DetachCommand(scannerComboBox1,ConfigSettings.DetachCommand(6280));

				TextFileProvider.DetachCommand(ToolbarManager.DetachCommand(scannerComboBox2));
				// The route-tool block repeats the material steps on scannerComboBox2 with
				// Tools.RouteToolTypes and its own set of lookup keys.
				String routeToolList=Tools.RouteToolTypes;

				routeSeparators=new char[ConfigSettings.DetachCommand(6284)];
				routeSeparators[ConfigSettings.DetachCommand(6288)]=(char)ConfigSettings.DetachCommand(6292);
				parts=FormCollectionAdapter.DetachCommand(routeToolList, routeSeparators);

				routeToolTypes=parts;
				for (routeIndex=ConfigSettings.DetachCommand(6296); routeIndex<routeToolTypes.Length; routeIndex+=ConfigSettings.DetachCommand(6300))
				{
					routeToolName=routeToolTypes[routeIndex];
					C1.Win.C1Ribbon.RibbonItem routeToolItem=StreamToken.DetachCommand(ToolbarManager.DetachCommand(scannerComboBox2), routeToolName);
				}

				RegistryToken.DetachCommand(scannerComboBox2,ConfigSettings.DetachCommand(6304));

				TextFileProvider.DetachCommand(ToolbarManager.DetachCommand(scannerComboBox3));
				// The drill-tool block does the same for scannerComboBox3 with
				// Tools.DrillToolTypes.
				String drillToolList=Tools.DrillToolTypes;

				drillSeparators=new char[ConfigSettings.DetachCommand(6308)];
				drillSeparators[ConfigSettings.DetachCommand(6312)]=(char)ConfigSettings.DetachCommand(6316);
				parts=FormCollectionAdapter.DetachCommand(drillToolList, drillSeparators);

				drillToolTypes=parts;
				for (drillIndex=ConfigSettings.DetachCommand(6320); drillIndex<drillToolTypes.Length; drillIndex+=ConfigSettings.DetachCommand(6324))
				{
					drillToolName=drillToolTypes[drillIndex];
					C1.Win.C1Ribbon.RibbonItem drillToolItem=StreamToken.DetachCommand(ToolbarManager.DetachCommand(scannerComboBox3), drillToolName);
				}

				RegistryToken.DetachCommand(scannerComboBox3,ConfigSettings.DetachCommand(6328));

				FunctionAttribute.DetachCommand(panel1,ConfigSettings.DetachCommand(6332));

				// Docking has its own try. A failure is shown through FunctionInvoker with the
				// error text appended, and setup continues with the flags below instead of
				// reaching the outer catch. dockError keeps the exception for that catch's report.
				try
				{
					GroupOptions.DetachCommand(panel1, (DockStyle)ConfigSettings.DetachCommand(6336));
				}
				catch (Exception ex)
				{
					dockError = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), FormAdapter.DetachCommand(dockError)), ConfigSettings.DetachCommand(6340));
				}

				// Each panel or tab below gets a flag from its own lookup, so which of them the
				// flags turn on is decided by ConfigSettings and not by this code.
				ComponentContext.DetachCommand(panel1,ConfigSettings.DetachCommand(6344)!=0);
				WindowOptions.DetachCommand(RTxyMotor_6904,ConfigSettings.DetachCommand(6348)!=0);
				WindowOptions.DetachCommand(tableTab,ConfigSettings.DetachCommand(6352)!=0);
				WindowOptions.DetachCommand(motorZTab,ConfigSettings.DetachCommand(6356)!=0);
				WindowOptions.DetachCommand(pathPosition,ConfigSettings.DetachCommand(6360)!=0);
				WindowOptions.DetachCommand(toolTestTab,ConfigSettings.DetachCommand(6364)!=0);
				WindowOptions.DetachCommand(RTatc_6907,ConfigSettings.DetachCommand(6368)!=0);
				WindowOptions.DetachCommand(RTdealer,ConfigSettings.DetachCommand(6372)!=0);
				WindowOptions.DetachCommand(optionsTab,ConfigSettings.DetachCommand(6376)!=0);
				WindowOptions.DetachCommand(RTmanufacturer,ConfigSettings.DetachCommand(6380)!=0);
				WindowOptions.DetachCommand(RTlaser,ConfigSettings.DetachCommand(6384)!=0);
				WindowOptions.DetachCommand(RTDispense,ConfigSettings.DetachCommand(6388)!=0);
				WindowOptions.DetachCommand(RTbarcodeSpecial,ConfigSettings.DetachCommand(6392)!=0);
				WindowOptions.DetachCommand(RTQRcode,ConfigSettings.DetachCommand(6396)!=0);
				WindowOptions.DetachCommand(scannerTab,ConfigSettings.DetachCommand(6400)!=0);
			}
			catch (Exception ex)
			{
				// The array's size and every slot index are lookups, and each index must fall
				// inside that size; otherwise building the report throws an exception that
				// replaces the original one.
				Object[] state=new Object[ConfigSettings.DetachCommand(6404)];
				state[ConfigSettings.DetachCommand(6408)]=this;
				state[ConfigSettings.DetachCommand(6412)]=sender;
				state[ConfigSettings.DetachCommand(6416)]=e;
				state[ConfigSettings.DetachCommand(6420)]=parts;
				state[ConfigSettings.DetachCommand(6424)]=materialName;
				state[ConfigSettings.DetachCommand(6428)]=routeToolName;
				state[ConfigSettings.DetachCommand(6432)]=drillToolName;
				state[ConfigSettings.DetachCommand(6436)]=dockError;
				state[ConfigSettings.DetachCommand(6440)]=materialSeparators;
				state[ConfigSettings.DetachCommand(6444)]=materialTypes;
				state[ConfigSettings.DetachCommand(6448)]=materialIndex;
				state[ConfigSettings.DetachCommand(6452)]=routeSeparators;
				state[ConfigSettings.DetachCommand(6456)]=routeToolTypes;
				state[ConfigSettings.DetachCommand(6460)]=routeIndex;
				state[ConfigSettings.DetachCommand(6464)]=drillSeparators;
				state[ConfigSettings.DetachCommand(6468)]=drillToolTypes;
				state[ConfigSettings.DetachCommand(6472)]=drillIndex;
				BitmapSet.DetachCommand(ex, state);
				throw;
			}
		}

		private void ClearFunction(object sender, EventArgs e)
		{
			// The paths and copyError live outside the try so BitmapSet.TestPage can report them
			// if anything fails.
			String sourcePath=default(String), targetPath=default(String);
			Exception copyError=default(Exception);

			try
			{
				// Work goes on only when LineQueue matches the dialog's answer against entry
				// 29469, the same check that guards appMenuButton3_Click. The prompt text is
				// ProjectInfo's result for Main.LT, a looked-up key and a StreamInvoker entry.
				if (LineQueue.DetachCommand(StreamInvoker.DetachCommand(29469),ClientService.DetachCommand(Main.MainForm,ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(6476),StreamInvoker.DetachCommand(29476)),StreamInvoker.DetachCommand(28001),(MessageBoxButtons)ConfigSettings.DetachCommand(6480),(MessageBoxExIcon)ConfigSettings.DetachCommand(6484),ConfigSettings.DetachCommand(6488),ConfigSettings.DetachCommand(6492) != 0,ConfigSettings.DetachCommand(6496) != 0)))
				{
					// This restores from the fixed backup. The source uses the same name (29595)
					// that ParamWriteDefault_Click writes its backup to, and the target uses the settings
					// file name (29664). Swapping the two would overwrite the backup with the
					// current settings.
					sourcePath=PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()),StreamInvoker.DetachCommand(29595));
					targetPath=PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()),StreamInvoker.DetachCommand(29664));

					try
					{
						PluginManager.DetachCommand(sourcePath,targetPath);
						// The reload sequence runs after the copy so it picks up the restored
						// file. Restores call SymbolStack on Main.Paramet, where the two backup
						// handlers call PaneFactory.
						MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6500)]));
						SymbolStack.DetachCommand(Main.Paramet,"");
						BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6504)]));

						try
						{
							// A failure refreshing Main.ATCSettings is caught here and only shows
							// a fixed message, so the restore still reports success at the next
							// step.
							ServerEditor.DetachCommand(Main.ATCSettings,sender, e, "");
						}
						catch (Exception)
						{
							FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(29685), ConfigSettings.DetachCommand(6508));
						}
					
						// The success message names sourcePath, the backup that was restored from.
						FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(29736), sourcePath, StreamInvoker.DetachCommand(12420)), ConfigSettings.DetachCommand(6512));
					}
					catch (Exception ex)
					{
						// A copy or reload failure is kept in copyError and shown with DiskQueue's
						// text for it. It is not rethrown, so the handler returns normally and the
						// outer catch does not run.
						copyError = ex;
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(30092), DiskQueue.DetachCommand(copyError)), ConfigSettings.DetachCommand(6596));
					}
				}
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, this, sender, e, sourcePath, targetPath, copyError);
				throw;
			}
		}

		private void ParamWriteDefault_Click(object sender, EventArgs e)
		{
			String settingsPath=default(String), backupPath=default(String);
			Exception copyError=default(Exception);

			try
			{
				// Both paths sit in the same ConditionQueue folder, so every run writes to the
				// same backupPath, unlike the timestamped names built in SearchDatabase.
				settingsPath=PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()),StreamInvoker.DetachCommand(29664));
				backupPath=PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()),StreamInvoker.DetachCommand(29595));

				try
				{
					MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6516)]));
					PaneFactory.DetachCommand(Main.Paramet,"");
					BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6520)]));
					PluginManager.DetachCommand(settingsPath,backupPath);
					FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(29797), backupPath, StreamInvoker.DetachCommand(12420)), ConfigSettings.DetachCommand(6524));

					// The confirmation text is the looked-up message joined to backupPath by
					// PathQueue, so the user sees where the backup went.
					String answer=ClientService.DetachCommand(Main.MainForm,PathQueue.DetachCommand(ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(6528),StreamInvoker.DetachCommand(29860)), backupPath),StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(6532), (MessageBoxExIcon)ConfigSettings.DetachCommand(6536), ConfigSettings.DetachCommand(6540), ConfigSettings.DetachCommand(6544) != 0,ConfigSettings.DetachCommand(6548) != 0);
				
				}
				catch (Exception ex)
				{
					copyError = ex;
					// Here a failure shows the bare exception message in a plain MessageBox
					// instead of the FunctionInvoker message that ClearFunction uses.
					MessageBox.Show(copyError.Message);
				}
			}
			catch (Exception ex)
			{
				BitmapSet.TestPage(ex, this, sender, e, settingsPath, backupPath, copyError);
				throw;
			}
		}

		private void appMenuButton3_Click(object sender, EventArgs e)
		{
			String sourcePath=default(String), settingsPath=default(String);
			Exception copyError=default(Exception);

			try
			{
				// Globals.BU is passed to settingsProvider2 by OptionsQueue before the provider's
				// result is checked; sourcePath is replaced with the provider's value only when
				// that check passes.
				sourcePath=Globals.BU;
				settingsPath=PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()),StreamInvoker.DetachCommand(29664));

				if (LineQueue.DetachCommand(StreamInvoker.DetachCommand(29469), ClientService.DetachCommand(Main.MainForm,ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(6552), StreamInvoker.DetachCommand(29903)),StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(6556), (MessageBoxExIcon)ConfigSettings.DetachCommand(6560), ConfigSettings.DetachCommand(6564), ConfigSettings.DetachCommand(6568) != 0,ConfigSettings.DetachCommand(6572) != 0)))
				{
					OptionsQueue.DetachCommand(settingsProvider2,sourcePath);
					
					// When the result does not match the looked-up value, nothing is copied and no
					// message is shown.
					if ((int)AssemblySet.DetachCommand(settingsProvider2)==ConfigSettings.DetachCommand(6576))
					{
						sourcePath=StubOptions.DetachCommand(settingsProvider2);

						// The chosen path must pass PcitureEditor's test against entry 30002, the
						// same entry SearchDatabase puts first in its backup file names.
						if (PcitureEditor.DetachCommand(sourcePath, StreamInvoker.DetachCommand(30002)))
						{
							try
							{
								// Copies the chosen file over the settings file, then reloads in
								// the same order ClearFunction uses, including the guarded ATC
								// refresh.
								PluginManager.DetachCommand(sourcePath,settingsPath);
								MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6580)]));
								SymbolStack.DetachCommand(Main.Paramet,"");
								BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6584)]));

								try
								{
									ServerEditor.DetachCommand(Main.ATCSettings,sender, e, "");
								}
								catch (Exception)
								{
									FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(29685), ConfigSettings.DetachCommand(6588));
								}
					
								FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(30033), sourcePath, StreamInvoker.DetachCommand(12420)), ConfigSettings.DetachCommand(6592));
							}
							catch (Exception ex)
							{
								copyError = ex;
								// As in ClearFunction, the failure is shown and not rethrown, so
								// copyError reaches the outer report only if a later step throws.
								FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(30092), DiskQueue.DetachCommand(copyError)), ConfigSettings.DetachCommand(6596));
							}
						}
						else
						{
							// A path that fails the test leads to two messages: a FunctionInvoker
							// notice, then a ClientService dialog.
							FunctionInvoker.DetachCommand(StreamInvoker.DetachCommand(30153), ConfigSettings.DetachCommand(6600));
							String answer=ClientService.DetachCommand(Main.MainForm,ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(6604), StreamInvoker.DetachCommand(30206)),StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(6608), (MessageBoxExIcon)ConfigSettings.DetachCommand(6612), ConfigSettings.DetachCommand(6616), ConfigSettings.DetachCommand(6620) != 0,ConfigSettings.DetachCommand(6624) != 0);
						}	
					}
				}
			}
			catch (Exception ex)
			{
				// sourcePath may hold either Globals.BU or the provider's value, depending on how
				// far the handler got before the failure.
				BitmapSet.TestPage(ex, this, sender, e, sourcePath, settingsPath, copyError);
				throw;
			}
		}

		/// <summary>
		/// Writes the global-parameters report (GlobalParameters.pdf beside the program) from the
		/// settings, the ATC table and the default tool tables, and opens it.
		/// </summary>
		private void ParametersPdf_Click(object sender, EventArgs e)
		{
			try
			{
				new PDFgenerator(1).Show();
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		private void SearchDatabase(object sender, EventArgs e)
		{
			DateTime now=default(DateTime);
			String fileName=default(String), settingsPath=default(String),
				backupPath=default(String);
			Exception copyError=default(Exception);

			String[] nameParts=default(String[]);

			try
			{
				// now is read once and both date-based name parts come from this same value, so
				// the two parts cannot disagree across a clock tick.
				now=FunctionManager.DetachCommand();

				// The name is built from five slots, each placed by a looked-up index: entry
				// 30002, a text from now, entry 28180, a second text from now, and entry 28180
				// again.
				nameParts=new string[ConfigSettings.DetachCommand(6628)];
				nameParts[ConfigSettings.DetachCommand(6632)]=StreamInvoker.DetachCommand(30002);
				nameParts[ConfigSettings.DetachCommand(6636)]=LineService.DetachCommand(ref now);
				nameParts[ConfigSettings.DetachCommand(6640)]=StreamInvoker.DetachCommand(28180);
				nameParts[ConfigSettings.DetachCommand(6644)]=EmulatorCollection.DetachCommand(ref now);
				nameParts[ConfigSettings.DetachCommand(6648)]=StreamInvoker.DetachCommand(28180);

				fileName=FunctionFactory.DetachCommand(nameParts);
				
				// DirectoryType rewrites the joined name with two looked-up characters before it
				// is used as a file name.
				fileName=DirectoryType.DetachCommand(fileName, (char)ConfigSettings.DetachCommand(6652), (char)ConfigSettings.DetachCommand(6656));
				settingsPath=PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()),StreamInvoker.DetachCommand(29664));
				// Timestamped backups go into Globals.BU, the folder appMenuButton3_Click offers first,
				// not to the fixed backup used by ClearFunction and ParamWriteDefault_Click.
				backupPath=PathQueue.DetachCommand(Globals.BU,fileName);

				ConnectionTable.DetachCommand(openFileDialog1,PathQueue.DetachCommand(ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(6660), StreamInvoker.DetachCommand(30245)),StreamInvoker.DetachCommand(30282)));
				SelectionOptions.DetachCommand(openFileDialog1,"");
				AssistantStream.DetachCommand(openFileDialog1,ConfigSettings.DetachCommand(6664));

				try
				{
					// As in ParamWriteDefault_Click, these run before the copy, so their writes to the
					// settings file become part of the backup.
					MethodStream.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6668)]));
					PaneFactory.DetachCommand(Main.Paramet,"");
					BitmapService.DetachCommand(Main.Cxml,DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(6672)]));

					// The backup is copied from the settings file only after the reload calls
					// above have run.
					PluginManager.DetachCommand(settingsPath,backupPath);
					FunctionInvoker.DetachCommand(AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(30311), backupPath, StreamInvoker.DetachCommand(12420)), ConfigSettings.DetachCommand(6676));
			
					String answer=ClientService.DetachCommand(Main.MainForm,PathQueue.DetachCommand(ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(6680), StreamInvoker.DetachCommand(30350)),backupPath),StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(6684), (MessageBoxExIcon)ConfigSettings.DetachCommand(6688), ConfigSettings.DetachCommand(6692), ConfigSettings.DetachCommand(6696) != 0,ConfigSettings.DetachCommand(6700) != 0);
				}
				catch (Exception ex)
				{
					copyError = ex;
					// A failure is shown in a plain MessageBox and not rethrown, so the outer
					// catch sees it only if a later step throws.
					MessageBox.Show(copyError.Message);
				}
			}
			catch (Exception ex)
			{
				// The logger also gets now and nameParts, so a failure while building the file
				// name can be traced.
				BitmapSet.RemoveDrive(ex, this, sender, e, now, fileName, settingsPath, backupPath, copyError, nameParts);
				throw;
			}
		}
	}
}
