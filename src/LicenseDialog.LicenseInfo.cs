/*
 * Reads license data through a converter object and writes it into the dialog and into shared
 * Globals fields. Locals are declared before each try so that the catch can pass them, set or not,
 * to a BitmapSet method before rethrowing. HideToolbox() gets the converter and returns early if
 * its first ListLine() check fails. Otherwise it fills bpj with user details and adds one entry to
 * bpi for each module that passes both a converter flag and a Main.GMachineSettings switch, then
 * stores VectorStack.DetachCommand(bpi) in Globals. Two event handlers put text into textBox5
 * through Assistant.SplitDisk, one from a chosen file and one from an IDataObject, and a third
 * sets dockingTab1 from a configured flag.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace RoutePro3000
{
	public partial class LicenseDialog : C1RibbonForm
	{
		/// <summary>
		/// Order matters throughout: bpi and bpj are passed to TextFileDesigner first, converter is
		/// built next, and every later block reads converter. When the first ListLine() call
		/// returns false, the method returns before any Globals field is written, so those fields
		/// keep whatever values they held before the call.
		/// </summary>
		private void HideToolbox()
		{
			// Each local starts at its default value, so if an early call throws, BitmapSet.Check
			// still receives every local, with null or zero for the ones not yet assigned.
			VectorConverter converter = default(VectorConverter);
			DateTime now = default(DateTime);
			Hashtable userInfo = default(Hashtable);
			DateTime startTime = default(DateTime);
			int moduleIndex = default(int);
			PartitionInvoker testPage = default(PartitionInvoker);
			int moduleCase = default(int);
			try
			{
				// Both bpi and bpj go through TextFileDesigner.DetachCommand before any later
				// Method or BuilderType call on them in this method.
				TextFileDesigner.DetachCommand(this.bpi);
				TextFileDesigner.DetachCommand(this.bpj);
				// converter comes from this instance's DetachCommand with a keyed value from
				// StreamInvoker, and every later step reads it. A false ListLine() here leads to
				// the return in the else branch, so nothing below runs.
				converter = this.DetachCommand(StreamInvoker.DetachCommand(97316));
				if (converter.ListLine())
				{
					// A TestPage of zero skips this block. Any other value is cast to int and
					// compared with three configured values, and only a match touches bpw.
					if (converter.TestPage != 0)
					{
						testPage = converter.TestPage;
						// The || chain stops at the first match. Each ConfigSettings lookup runs
						// only when the previous comparisons were false.
						if ((int)testPage == ConfigSettings.DetachCommand(140336) || (int)testPage == ConfigSettings.DetachCommand(140340) || (int)testPage == ConfigSettings.DetachCommand(140344))
						{
							now = FunctionManager.DetachCommand();
							// The value given to bpw is the result of LineTree on the current
							// time, plus a configured offset, times a configured factor. For
							// example, if those were 5, 1 and 10, the value would be (5 + 1) * 10
							// = 60.
							DiskResolver.DetachCommand(this.bpw, (LineTree.DetachCommand(ref now) + ConfigSettings.DetachCommand(140348)) * ConfigSettings.DetachCommand(140352));
							OutlineDictionary.DetachCommand(this.bpw, ConfigSettings.DetachCommand(140356) != 0);
						}
					}
					// When Globals.UCok is already true, the stored UC fields go into bpj. The
					// name goes through Method, and the company, country, telephone and email are
					// each combined by PathQueue with the same keyed value and passed to
					// BuilderType. The UserData block below can also write bpj, so both sets may
					// be present in one run.
					if (Globals.UCok)
					{
						Method.DetachCommand(this.bpj, Globals.UCname);
						BuilderType.DetachCommand(this.bpj, PathQueue.DetachCommand(StreamInvoker.DetachCommand(102027), Globals.UCcompany));
						BuilderType.DetachCommand(this.bpj, PathQueue.DetachCommand(StreamInvoker.DetachCommand(102027), Globals.UCcountry));
						BuilderType.DetachCommand(this.bpj, PathQueue.DetachCommand(StreamInvoker.DetachCommand(102027), Globals.UCtelephone));
						BuilderType.DetachCommand(this.bpj, PathQueue.DetachCommand(StreamInvoker.DetachCommand(102027), Globals.UCemail));
					}
					// A non-empty converter.UserData is read into a Hashtable through
					// converter.bsx. Five keyed entries are then taken from it in the same order
					// as the UCok block: the first through Method, the other four through Device
					// and BuilderType.
					if (!IsEmptyString(converter.UserData))
					{
						userInfo = converter.bsx(StreamInvoker.DetachCommand(173891));
						Method.DetachCommand(this.bpj, BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(162396)) as string);
						BuilderType.DetachCommand(this.bpj, Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(184871))));
						BuilderType.DetachCommand(this.bpj, Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(33421))));
						BuilderType.DetachCommand(this.bpj, Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(24356))));
						BuilderType.DetachCommand(this.bpj, Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(5133))));
						// Each entry is cast with as string, so a value that is not a string
						// becomes null. That null is then written to both the UC field and the
						// matching User field in Globals.
						Globals.UCname = (Globals.Username = (BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(162396)) as string));
						Globals.UCcompany = (Globals.UserCompany = (BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(184871)) as string));
						Globals.UCcountry = (Globals.UserCountry = (BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(33421)) as string));
						Globals.UCtelephone = (Globals.UserPhone = (BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(24356)) as string));
						Globals.UCemail = (Globals.UserEmail = (BuilderInvokerDiskLayout.DetachCommand(userInfo, StreamInvoker.DetachCommand(5133)) as string));
						// The machine code comes from brk.ProcessBitmap(). The start date is built
						// by AssistantFactory from two parts of the current time and a keyed
						// value. UCok then takes a configured flag compared with zero.
						Globals.UCmachinecode = this.brk.ProcessBitmap();
						startTime = FunctionManager.DetachCommand();
						Globals.UCstartdate = AssistantFactory.DetachCommand(TextFileProviderDiskLayout.DetachCommand(ref startTime), StreamInvoker.DetachCommand(28180), EmulatorCollection.DetachCommand(ref startTime));
						Globals.UCok = ConfigSettings.DetachCommand(140360) != 0;
						// The module loop runs only when converter reports the configured flag.
						// moduleIndex then goes from a configured start up to, but not including,
						// a configured end, in steps of a configured size.
						if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140364)))
						{
							for (moduleIndex = ConfigSettings.DetachCommand(140368); moduleIndex < ConfigSettings.DetachCommand(140380); moduleIndex += ConfigSettings.DetachCommand(140376))
							{
								// An index whose flag converter does not report is skipped without
								// reaching the switch.
								if (converter.BatchBuildAssistant(moduleIndex))
								{
									moduleCase = moduleIndex;
									// The switch works on moduleIndex minus a configured base. For
									// example, with a base of 10, index 13 becomes case 3 and is
									// listed only if RCBcalibration passes StubQueue. Each case
									// adds brl[moduleIndex], combined with the keyed value, to
									// bpi. Offsets with no case, such as 10 or 13, or any value
									// outside 0 to 14, add nothing.
									switch (moduleCase - ConfigSettings.DetachCommand(140372))
									{
									case 6:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 3:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBcalibration))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 1:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBlaser))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 2:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBdispense))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 11:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBdocumentation))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 12:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBinspection))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 7:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBqrCode))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 8:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBapi))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 9:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBscript))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 0:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBlanguage))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 5:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBdealer))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 4:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBmanufacturer))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									case 14:
										if (StubQueue.DetachCommand(Main.GMachineSettings.RCBBarcodeSpecial))
										{
											BuilderType.DetachCommand(this.bpi, PathQueue.DetachCommand(LicenseDialog.brl[moduleIndex], StreamInvoker.DetachCommand(102027)));
										}
										break;
									}
								}
							}
							// UserActivatedLicenses is set here only when the flag check above
							// passed. It is assigned again at the end of the try block from
							// everything bpi holds by then.
							Globals.UserActivatedLicenses = VectorStack.DetachCommand(this.bpi);
						}
					}
				}
				else
				{
					return;
				}
				// From here on, each block assigns converter.AddAspect a different keyed value
				// right before its own ListLine() call. So each test runs with the value just
				// assigned, and moving an assignment below its check would pair the check with the
				// previous value.
				converter.AddAspect = StreamInvoker.DetachCommand(105440);
				// The && chain stops at the first false operand, so BatchBuildAssistant and the
				// StubQueue switch are evaluated only after ListLine() returns true. This block
				// checks StubQueue before BatchBuildAssistant, while the blocks after it check
				// them the other way round.
				if (converter.ListLine() && StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra) && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140384)))
				{
					// On a match, the module's brl entry is added first. When CloseStream() is
					// true, a line from DockingPaneToken follows, built from keyed values, a text
					// ProjectInfo reads from Main.LT, and this.SplitDisk(converter). The keyed
					// value closes the block.
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140388)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140392), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(105300);
				// Same pattern as the block above, under the next AddAspect value, with different
				// configured indexes and the RCBcalibration switch.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140396)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBcalibration))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140400)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140404), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(105020);
				// Same pattern again, using the RCBlaser switch and its own configured indexes.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140408)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBlaser))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140412)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140416), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(105160);
				// Same pattern, using the RCBdispense switch.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140420)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBdispense))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140424)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140428), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(105580);
				// Same pattern, using the RCBqrCode switch.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140432)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBqrCode))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140436)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140440), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(105720);
				// Same pattern, using the RCBapi switch.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140444)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBapi))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140448)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140452), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(105860);
				// Same pattern, using the RCBscript switch.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140456)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBscript))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140460)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140464), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(106000);
				// Same pattern, using the RCBdocumentation switch.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140468)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBdocumentation))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140472)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140476), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(106140);
				// This is the last block with the CloseStream() detail line and uses the
				// RCBinspection switch. The blocks after it add only the brl entry and the keyed
				// value.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140480)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBinspection))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140484)]);
					if (converter.CloseStream())
					{
						BuilderType.DetachCommand(this.bpi, DockingPaneToken.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140488), StreamInvoker.DetachCommand(183571)), StreamInvoker.DetachCommand(28180), this.SplitDisk(converter)));
					}
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(106280);
				// Here and in the next three blocks, a match adds exactly two items to bpi: the
				// brl entry and the keyed value.
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140492)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBBarcodeSpecial))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140496)]);
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(104880);
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140500)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBlanguage))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140504)]);
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(104600);
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140508)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBmanufacturer))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140512)]);
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				converter.AddAspect = StreamInvoker.DetachCommand(104740);
				if (converter.ListLine() && converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140516)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBdealer))
				{
					BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140520)]);
					BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
				}
				// Under the last AddAspect value, one ListLine() check guards twelve separate flag
				// tests. Each passing test adds its own brl entry and keyed value to bpi, whatever
				// the other tests return.
				converter.AddAspect = StreamInvoker.DetachCommand(106420);
				if (converter.ListLine())
				{
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140524)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140528)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140532)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBcalibration))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140536)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140540)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBlaser))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140544)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140548)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBdispense))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140552)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140556)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBqrCode))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140560)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140564)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBapi))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140568)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140572)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBscript))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140576)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140580)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBdocumentation))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140584)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140588)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBinspection))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140592)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140596)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBBarcodeSpecial))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140600)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140604)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBdealer))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140608)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
					if (converter.BatchBuildAssistant(ConfigSettings.DetachCommand(140612)) && StubQueue.DetachCommand(Main.GMachineSettings.RCBmanufacturer))
					{
						BuilderType.DetachCommand(this.bpi, LicenseDialog.brl[ConfigSettings.DetachCommand(140616)]);
						BuilderType.DetachCommand(this.bpi, StreamInvoker.DetachCommand(102027));
					}
				}
				// Both globals take VectorStack.DetachCommand(bpi) after every block has run, so
				// they include the loop's entries and all later ones. The early return skips this
				// and leaves their previous values.
				Globals.LicensedModules = VectorStack.DetachCommand(this.bpi);
				Globals.UserActivatedLicenses = VectorStack.DetachCommand(this.bpi);
			}
			catch (Exception objectReference)
			{
				// BitmapSet.Check receives the exception, the dialog and every local as it stood
				// at the failure. throw; then rethrows the same exception with its original stack
				// trace, so callers still see the failure.
				BitmapSet.Check(objectReference, this, converter, now, userInfo, startTime, moduleIndex, testPage, moduleCase);
				throw;
			}
		}
		/// <summary>
		/// This event handler shows or hides dockingTab1's tabs from a config value. Any failure goes to
		/// BitmapSet.SplitDisk and is then rethrown.
		/// </summary>
		private void SplitDisk(object generatorList, EventArgs sessionSet)
		{
			try
			{
				// The configured value is compared with zero, so any non-zero value passes true to
				// RegistryDesigner with dockingTab1, and zero passes false.
				RegistryDesigner.DetachCommand(this.dockingTab1, ConfigSettings.DetachCommand(140620) != 0);
			}
			catch (Exception objectReference)
			{
				BitmapSet.SplitDisk(objectReference, this, generatorList, sessionSet);
				throw;
			}
		}
		/// <summary>
		/// Event handler that passes the text of a user-chosen file through Assistant.SplitDisk
		/// into textBox5. Both locals are declared before the try so the catch can report them,
		/// even when they are still null.
		/// </summary>
		private void SortXmlFile(object generatorList, EventArgs sessionSet)
		{
			OpenFileDialog openFileDialog = default(OpenFileDialog);
			StreamReader streamReader = default(StreamReader);
			try
			{
				Method.DetachCommand(this.bpp, "");
				openFileDialog = NetworkService.DetachCommand();
				// Before the dialog is shown, ConnectionTable receives the dialog and a value
				// combined by PathQueue from a text ProjectInfo reads from Main.LT and a keyed
				// value.
				ConnectionTable.DetachCommand(openFileDialog, PathQueue.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140624), StreamInvoker.DetachCommand(185942)), StreamInvoker.DetachCommand(185969)));
				// The file is read only when the dialog result equals the configured value. Any
				// other result leaves textBox5 unchanged and streamReader null.
				if ((int)PackageTreeDiskLayout.DetachCommand(openFileDialog, this) == ConfigSettings.DetachCommand(140628))
				{
					// The reader is built from the chosen file through MenuSet and
					// ConditionQueueDiskLayout. The inner finally passes it to DomainSet even when
					// reading the file or Assistant.SplitDisk throws.
					streamReader = ConditionQueueDiskLayout.DetachCommand(MenuSet.DetachCommand(openFileDialog));
					try
					{
						// The whole file text goes to Assistant.SplitDisk together with the main
						// form, and its result replaces the content of textBox5.
						Method.DetachCommand(this.textBox5, Assistant.SplitDisk(Main.MainForm, ComponentManager.DetachCommand(streamReader)));
					}
					finally
					{
						// The null check keeps DomainSet from being called when
						// ConditionQueueDiskLayout returned null.
						if (streamReader != null)
						{
							DomainSet.DetachCommand(streamReader);
						}
					}
				}
			}
			catch (Exception objectReference)
			{
				// If the failure happens before the dialog or the reader is assigned,
				// BitmapSet.SortXmlFile receives null for that argument. The exception is then
				// rethrown unchanged.
				BitmapSet.SortXmlFile(objectReference, this, generatorList, sessionSet, openFileDialog, streamReader);
				throw;
			}
		}
		/// <summary>
		/// Event handler that does the same as SortXmlFile, but takes its text from an IDataObject
		/// instead of a file. Both handlers hand Main.MainForm and the text to Assistant.SplitDisk
		/// and put the result in textBox5.
		/// </summary>
		private void HideToolbox(object generatorList, EventArgs sessionSet)
		{
			IDataObject dataObject = default(IDataObject);
			try
			{
				Method.DetachCommand(this.bpp, "");
				// dataObject is assigned before the text is read, so the catch can report it if
				// the read or Assistant.SplitDisk fails.
				dataObject = OptionsQueueDiskLayout.DetachCommand();
				// The Text-format data is cast with as string, so content that is not a string
				// reaches Assistant.SplitDisk as null. The third argument to
				// PcitureEditorDiskLayout is a configured value compared with zero.
				Method.DetachCommand(this.textBox5, Assistant.SplitDisk(Main.MainForm, PcitureEditorDiskLayout.DetachCommand(dataObject, DataFormats.Text, ConfigSettings.DetachCommand(140632) != 0) as string));
			}
			catch (Exception objectReference)
			{
				// If OptionsQueueDiskLayout throws, dataObject is still null when
				// BitmapSet.ReplaceBuilder receives it, and the exception is rethrown as is.
				BitmapSet.ReplaceBuilder(objectReference, this, generatorList, sessionSet, dataObject);
				throw;
			}
		}
	}
}
