/*
 * Event handlers for a docked wizard form that fill its tool-related lists from delimited strings
 * on Tools and pass the user's choices on through shared form fields. FormatResource reads the
 * kind named in sj, loads that kind's material names into sk, and stores the kind in mk and a
 * branch number in optionsPosition. PrintPage later switches on optionsPosition to load the
 * matching tool lists and set related fields. OpenDrive, HideOutline, ProcessBitmap, CloseClient
 * and RemoveDisk share one pattern: while the me flag is set and a control holds a qualifying
 * value, they pass that value to AddinHelper, update PCBsubTabs, reassign me, add to mf and call
 * CleanMethod. Every handler passes any exception reaching its outer catch to a BitmapSet method,
 * together with its arguments and locals, then rethrows it.
 */
using System;
using DockFloat.Docking;

namespace RoutePro3000
{
	public partial class ProjectWizard : DockContent
	{
		/// <summary>
		/// Rebuilds sk's items from the material names of whichever Tools kind matches sj's text,
		/// testing the six kind constants in turn. The tests are separate ifs rather than else-if,
		/// so every matching block runs in order, and the last one that runs decides
		/// optionsPosition and mk.
		/// </summary>
		private void FormatResource(object sender, EventArgs e)
		{
			// Locals are declared before the try so the catch can hand their current values,
			// including half-filled ones, to BitmapSet for the error report.
			string[] data = null;
			string _ROUTE = null;
			string[] dataArray = null;
			string drill = null;
			string[] dataCollection = null;
			string lL = null;
			string[] dataDictionary = null;
			string dL = null;
			string[] dataCollection2 = null;
			string dro = null;
			string[] dataCollection3 = null;
			string pro = null;
			char[] routeSeparators = null;
			string[] routeItems = null;
			int routeIndex = 0;
			char[] drillSeparators = null;
			string[] drillItems = null;
			int drillIndex = 0;
			char[] lineLaserSeparators = null;
			string[] lineLaserItems = null;
			int lineLaserIndex = 0;
			char[] dotLaserSeparators = null;
			string[] dotLaserItems = null;
			int dotLaserIndex = 0;
			char[] lineDispenseSeparators = null;
			string[] lineDispenseItems = null;
			int lineDispenseIndex = 0;
			char[] dotDispenseSeparators = null;
			string[] dotDispenseItems = null;
			int dotDispenseIndex = 0;

			try
			{
				// Applied to sk's item collection before any kind test, just as PrintPage applies
				// it to sq, ti and tx before it reloads them.
				FormLayout.DetachCommand(OptionsDictionary.DetachCommand(sk));
				// Compares sj's text with the route kind constant; each of the next five blocks
				// repeats this test with a different Tools constant.
				if (LineQueue.DetachCommand(VectorStack.DetachCommand(sj), Tools._ROUTEs))
				{
					// The separator array's size, the slot written and the character stored all
					// come from ConfigSettings lookups. FormCollectionAdapter then splits the
					// Tools string on it. The same construction comes before every split in this
					// file.
					routeSeparators = new char[ConfigSettings.DetachCommand(19116)];
					routeSeparators[ConfigSettings.DetachCommand(19120)] = (char)ConfigSettings.DetachCommand(19124);
					data = FormCollectionAdapter.DetachCommand(Tools.RouteMaterialTypes, routeSeparators);
					routeItems = data;
					// Loop start and step are looked-up values too. Each piece the loop visits is
					// appended to sk in split order.
					for (routeIndex = ConfigSettings.DetachCommand(19128); routeIndex < routeItems.Length; routeIndex += ConfigSettings.DetachCommand(19132))
					{
						_ROUTE = routeItems[routeIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(sk), _ROUTE);
					}
					// optionsPosition is the value PrintPage later switches on to choose which
					// tool lists to load. mk keeps the Tools kind constant itself.
					optionsPosition = ConfigSettings.DetachCommand(19136);
					mk = Tools._ROUTEs;
				}
				if (LineQueue.DetachCommand(VectorStack.DetachCommand(sj), Tools._DRILLs))
				{
					drillSeparators = new char[ConfigSettings.DetachCommand(19140)];
					drillSeparators[ConfigSettings.DetachCommand(19144)] = (char)ConfigSettings.DetachCommand(19148);
					dataArray = FormCollectionAdapter.DetachCommand(Tools.DrillMaterialTypes, drillSeparators);
					drillItems = dataArray;
					for (drillIndex = ConfigSettings.DetachCommand(19152); drillIndex < drillItems.Length; drillIndex += ConfigSettings.DetachCommand(19156))
					{
						drill = drillItems[drillIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(sk), drill);
					}
					optionsPosition = ConfigSettings.DetachCommand(19160);
					mk = Tools._DRILLs;
				}
				if (LineQueue.DetachCommand(VectorStack.DetachCommand(sj), Tools._LINE_LASERs))
				{
					lineLaserSeparators = new char[ConfigSettings.DetachCommand(19164)];
					lineLaserSeparators[ConfigSettings.DetachCommand(19168)] = (char)ConfigSettings.DetachCommand(19172);
					// Line lasers and dot lasers both read LaserMaterialTypes, so both kinds offer
					// the same material names. They differ only in the optionsPosition and mk
					// values they store.
					dataCollection = FormCollectionAdapter.DetachCommand(Tools.LaserMaterialTypes, lineLaserSeparators);
					lineLaserItems = dataCollection;
					for (lineLaserIndex = ConfigSettings.DetachCommand(19176); lineLaserIndex < lineLaserItems.Length; lineLaserIndex += ConfigSettings.DetachCommand(19180))
					{
						lL = lineLaserItems[lineLaserIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(sk), lL);
					}
					optionsPosition = ConfigSettings.DetachCommand(19184);
					mk = Tools._LINE_LASERs;
				}
				if (LineQueue.DetachCommand(VectorStack.DetachCommand(sj), Tools._DOT_LASERs))
				{
					dotLaserSeparators = new char[ConfigSettings.DetachCommand(19188)];
					dotLaserSeparators[ConfigSettings.DetachCommand(19192)] = (char)ConfigSettings.DetachCommand(19196);
					dataDictionary = FormCollectionAdapter.DetachCommand(Tools.LaserMaterialTypes, dotLaserSeparators);
					dotLaserItems = dataDictionary;
					for (dotLaserIndex = ConfigSettings.DetachCommand(19200); dotLaserIndex < dotLaserItems.Length; dotLaserIndex += ConfigSettings.DetachCommand(19204))
					{
						dL = dotLaserItems[dotLaserIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(sk), dL);
					}
					optionsPosition = ConfigSettings.DetachCommand(19208);
					mk = Tools._DOT_LASERs;
				}
				if (LineQueue.DetachCommand(VectorStack.DetachCommand(sj), Tools._LINE_DISPENSEs))
				{
					lineDispenseSeparators = new char[ConfigSettings.DetachCommand(19212)];
					lineDispenseSeparators[ConfigSettings.DetachCommand(19216)] = (char)ConfigSettings.DetachCommand(19220);
					// Line and dot dispensing share DispenseTypes in the same way, differing only
					// in the values stored afterwards.
					dataCollection2 = FormCollectionAdapter.DetachCommand(Tools.DispenseTypes, lineDispenseSeparators);
					lineDispenseItems = dataCollection2;
					for (lineDispenseIndex = ConfigSettings.DetachCommand(19224); lineDispenseIndex < lineDispenseItems.Length; lineDispenseIndex += ConfigSettings.DetachCommand(19228))
					{
						dro = lineDispenseItems[lineDispenseIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(sk), dro);
					}
					optionsPosition = ConfigSettings.DetachCommand(19232);
					mk = Tools._LINE_DISPENSEs;
				}
				if (LineQueue.DetachCommand(VectorStack.DetachCommand(sj), Tools._DOT_DISPENSEs))
				{
					dotDispenseSeparators = new char[ConfigSettings.DetachCommand(19236)];
					dotDispenseSeparators[ConfigSettings.DetachCommand(19240)] = (char)ConfigSettings.DetachCommand(19244);
					dataCollection3 = FormCollectionAdapter.DetachCommand(Tools.DispenseTypes, dotDispenseSeparators);
					dotDispenseItems = dataCollection3;
					for (dotDispenseIndex = ConfigSettings.DetachCommand(19248); dotDispenseIndex < dotDispenseItems.Length; dotDispenseIndex += ConfigSettings.DetachCommand(19252))
					{
						pro = dotDispenseItems[dotDispenseIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(sk), pro);
					}
					optionsPosition = ConfigSettings.DetachCommand(19256);
					mk = Tools._DOT_DISPENSEs;
				}
				// Runs on sk with a looked-up flag after all six tests, whether or not any of them
				// matched.
				StubSettings.DetachCommand(sk, ConfigSettings.DetachCommand(19260) != 0);
			}
			catch (Exception ex)
			{
				// Packs this, sender, e and every local into slots chosen by ConfigSettings
				// lookups so BitmapSet can attach them to the exception. The bare throw that
				// follows rethrows the original exception with its stack trace intact.
				object[] locals = new object[ConfigSettings.DetachCommand(19264)];
				locals[ConfigSettings.DetachCommand(19268)] = this;
				locals[ConfigSettings.DetachCommand(19272)] = sender;
				locals[ConfigSettings.DetachCommand(19276)] = e;
				locals[ConfigSettings.DetachCommand(19280)] = data;
				locals[ConfigSettings.DetachCommand(19284)] = _ROUTE;
				locals[ConfigSettings.DetachCommand(19288)] = dataArray;
				locals[ConfigSettings.DetachCommand(19292)] = drill;
				locals[ConfigSettings.DetachCommand(19296)] = dataCollection;
				locals[ConfigSettings.DetachCommand(19300)] = lL;
				locals[ConfigSettings.DetachCommand(19304)] = dataDictionary;
				locals[ConfigSettings.DetachCommand(19308)] = dL;
				locals[ConfigSettings.DetachCommand(19312)] = dataCollection2;
				locals[ConfigSettings.DetachCommand(19316)] = dro;
				locals[ConfigSettings.DetachCommand(19320)] = dataCollection3;
				locals[ConfigSettings.DetachCommand(19324)] = pro;
				locals[ConfigSettings.DetachCommand(19328)] = routeSeparators;
				locals[ConfigSettings.DetachCommand(19332)] = routeItems;
				locals[ConfigSettings.DetachCommand(19336)] = routeIndex;
				locals[ConfigSettings.DetachCommand(19340)] = drillSeparators;
				locals[ConfigSettings.DetachCommand(19344)] = drillItems;
				locals[ConfigSettings.DetachCommand(19348)] = drillIndex;
				locals[ConfigSettings.DetachCommand(19352)] = lineLaserSeparators;
				locals[ConfigSettings.DetachCommand(19356)] = lineLaserItems;
				locals[ConfigSettings.DetachCommand(19360)] = lineLaserIndex;
				locals[ConfigSettings.DetachCommand(19364)] = dotLaserSeparators;
				locals[ConfigSettings.DetachCommand(19368)] = dotLaserItems;
				locals[ConfigSettings.DetachCommand(19372)] = dotLaserIndex;
				locals[ConfigSettings.DetachCommand(19376)] = lineDispenseSeparators;
				locals[ConfigSettings.DetachCommand(19380)] = lineDispenseItems;
				locals[ConfigSettings.DetachCommand(19384)] = lineDispenseIndex;
				locals[ConfigSettings.DetachCommand(19388)] = dotDispenseSeparators;
				locals[ConfigSettings.DetachCommand(19392)] = dotDispenseItems;
				locals[ConfigSettings.DetachCommand(19396)] = dotDispenseIndex;
				BitmapSet.DetachCommand(ex, locals);

				throw;
			}
		}

		/// <summary>
		/// Reads a number from PCBsubTabs. For values 1 through 5 it writes a looked-up value back
		/// through ClientSet, and value 2 also calls DeviceCollection on rx. Value 0 and any
		/// unlisted value return without changes. For example, num 3 runs only the third case's
		/// ClientSet call and returns.
		/// </summary>
		private void SaveAspect(object sender, EventArgs e)
		{
			// Held outside the try so the catch can report the number that was read.
			int num = 0;

			try
			{
				num = DiskSerializer.DetachCommand(PCBsubTabs);
				switch (num)
				{
				default:
					return;
				case 1:
					ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19400));
					return;
				case 2:
					ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19404));
					DeviceCollection.DetachCommand(rx);
					return;
				case 3:
					ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19408));
					return;
				case 4:
					ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19412));
					return;
				case 5:
					ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19416));
					return;
				case 0:
					return;
				}
			}
			catch (Exception ex)
			{
				// ReplaceBuilder receives num, so the report shows which branch was taken.
				BitmapSet.ReplaceBuilder(ex, this, sender, e, num);

				throw;
			}
		}

		/// <summary>
		/// Handler for sq. On every call it sets urlInitialized from so's text combined with sq's
		/// value. Only while me is set and sq's value differs from a looked-up value does it also
		/// record sq's text through AddinHelper and run the follow-up steps.
		/// </summary>
		private void OpenDrive(object sender, EventArgs e)
		{
			Exception error = null;

			try
			{
				try
				{
					// Runs before the me check, so urlInitialized follows sq even when nothing is
					// recorded. PrintPage's drill case sets the same field with a looked-up value
					// in place of sq's.
					MethodTable.DetachCommand(urlInitialized, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(so), AssistantDesigner.DetachCommand(sq)));
					// me gates recording. Right after a record, me is reassigned from a looked-up
					// value and mf grows by a looked-up step, so mf counts records in steps of
					// that size.
					if (me)
					{
						if (AssistantDesigner.DetachCommand(sq) != ConfigSettings.DetachCommand(19420))
						{
							// AddinHelper receives mg, mh, a looked-up key and sq's text.
							// PCBsubTabs is then updated through ClientSet, and CleanMethod runs
							// last with the same sender and event args.
							AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(19424), VectorStack.DetachCommand(sq));
							ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19428));
							me = ConfigSettings.DetachCommand(19432) != 0;
							mf += ConfigSettings.DetachCommand(19436);
							CleanMethod(sender, e);
						}
					}
				}
				catch (Exception ex)
				{
					// A failure in the steps above is kept in error and reported through
					// FunctionInvoker, with a message built from a StreamInvoker string and the
					// exception. It is not rethrown, so the handler returns normally.
					error = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(19440));
				}
			}
			catch (Exception ex)
			{
				// Reached only if the reporting in the inner catch itself throws. error then
				// carries the first exception to BitmapSet along with this one.
				BitmapSet.ReplaceBuilder(ex, this, sender, e, error);

				throw;
			}
		}

		/// <summary>
		/// Reloads tool lists for the branch FormatResource stored in optionsPosition. Case 0 loads
		/// route tools into ti, 1 drill tools into sq, 2 line-laser tools into tt and
		/// LaserPowerNegative into tx, 8 dot-laser tools into vx and LaserPowerNegative into we, 3
		/// line-dispense tools into uy, and 4 dot-dispense tools into vi. Each case also sets a
		/// looked-up value on a filled list through SymbolTable, and sets a field from another
		/// control's text through MethodTable. Any other value loads nothing, but the shared steps
		/// after the switch still run.
		/// </summary>
		private void PrintPage(object sender, EventArgs e)
		{
			// Declared before the try so the catch can report every one of them, whichever case
			// ran.
			string _ROUTE = null;
			string drill = null;
			string lL = null;
			string lN = null;
			string dL = null;
			string d3 = null;
			string dro = null;
			string dro1 = null;
			int propertySource = 0;
			char[] routeSeparators = null;
			string[] routeItems = null;
			int routeIndex = 0;
			char[] drillSeparators = null;
			string[] drillItems = null;
			int drillIndex = 0;
			char[] lineLaserSeparators = null;
			string[] lineLaserItems = null;
			int lineLaserIndex = 0;
			char[] lineLaserPowerSeparators = null;
			string[] lineLaserPowerItems = null;
			int lineLaserPowerIndex = 0;
			char[] dotLaserSeparators = null;
			string[] dotLaserItems = null;
			int dotLaserIndex = 0;
			char[] dotLaserPowerSeparators = null;
			string[] dotLaserPowerItems = null;
			int dotLaserPowerIndex = 0;
			char[] lineDispenseSeparators = null;
			string[] lineDispenseItems = null;
			int lineDispenseIndex = 0;
			char[] dotDispenseSeparators = null;
			string[] dotDispenseItems = null;
			int dotDispenseIndex = 0;

			try
			{
				// These three lists are the ones filled by cases 0, 1 and 2, and they are
				// processed before the switch refills one of them.
				FormLayout.DetachCommand(OptionsDictionary.DetachCommand(sq));
				FormLayout.DetachCommand(OptionsDictionary.DetachCommand(ti));
				FormLayout.DetachCommand(OptionsDictionary.DetachCommand(tx));
				// Copied into a local so the catch can report which case was chosen.
				propertySource = optionsPosition;
				switch (propertySource)
				{
				case 0:
					routeSeparators = new char[ConfigSettings.DetachCommand(19444)];
					routeSeparators[ConfigSettings.DetachCommand(19448)] = (char)ConfigSettings.DetachCommand(19452);
					// generatorList is a field, so after the switch it holds the last array split.
					// In cases 2 and 8 that array is the LaserPowerNegative pieces, not the tool
					// names.
					generatorList = FormCollectionAdapter.DetachCommand(Tools.RouteToolTypes, routeSeparators);
					routeItems = generatorList;
					for (routeIndex = ConfigSettings.DetachCommand(19456); routeIndex < routeItems.Length; routeIndex += ConfigSettings.DetachCommand(19460))
					{
						_ROUTE = routeItems[routeIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(ti), _ROUTE);
					}
					// Applies a looked-up value to ti once all route tools are in.
					SymbolTable.DetachCommand(ti, ConfigSettings.DetachCommand(19464));
					// Sets managerInstance from sl's text combined with a looked-up value.
					// HideOutline later rewrites managerInstance, using ti's value in place of the
					// looked-up one.
					MethodTable.DetachCommand(managerInstance, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(sl), ConfigSettings.DetachCommand(19468)));
					break;
				case 1:
					drillSeparators = new char[ConfigSettings.DetachCommand(19472)];
					drillSeparators[ConfigSettings.DetachCommand(19476)] = (char)ConfigSettings.DetachCommand(19480);
					generatorList = FormCollectionAdapter.DetachCommand(Tools.DrillToolTypes, drillSeparators);
					drillItems = generatorList;
					for (drillIndex = ConfigSettings.DetachCommand(19484); drillIndex < drillItems.Length; drillIndex += ConfigSettings.DetachCommand(19488))
					{
						drill = drillItems[drillIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(sq), drill);
					}
					SymbolTable.DetachCommand(sq, ConfigSettings.DetachCommand(19492));
					// Same pairing for drills: OpenDrive later rewrites urlInitialized, putting
					// sq's value where this looked-up one stands.
					MethodTable.DetachCommand(urlInitialized, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(so), ConfigSettings.DetachCommand(19496)));
					break;
				case 2:
					lineLaserSeparators = new char[ConfigSettings.DetachCommand(19500)];
					lineLaserSeparators[ConfigSettings.DetachCommand(19504)] = (char)ConfigSettings.DetachCommand(19508);
					generatorList = FormCollectionAdapter.DetachCommand(Tools.LaserLineToolTypes, lineLaserSeparators);
					lineLaserItems = generatorList;
					for (lineLaserIndex = ConfigSettings.DetachCommand(19512); lineLaserIndex < lineLaserItems.Length; lineLaserIndex += ConfigSettings.DetachCommand(19516))
					{
						lL = lineLaserItems[lineLaserIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(tt), lL);
					}
					SymbolTable.DetachCommand(tt, ConfigSettings.DetachCommand(19520));
					// Line lasers get a second list: tx is filled from LaserPowerNegative, split
					// on its own looked-up separator.
					lineLaserPowerSeparators = new char[ConfigSettings.DetachCommand(19524)];
					lineLaserPowerSeparators[ConfigSettings.DetachCommand(19528)] = (char)ConfigSettings.DetachCommand(19532);
					generatorList = FormCollectionAdapter.DetachCommand(Tools.LaserPowerNegative, lineLaserPowerSeparators);
					lineLaserPowerItems = generatorList;
					for (lineLaserPowerIndex = ConfigSettings.DetachCommand(19536); lineLaserPowerIndex < lineLaserPowerItems.Length; lineLaserPowerIndex += ConfigSettings.DetachCommand(19540))
					{
						lN = lineLaserPowerItems[lineLaserPowerIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(tx), lN);
					}
					SymbolTable.DetachCommand(tx, ConfigSettings.DetachCommand(19544));
					// ty is the field that ProcessBitmap later rewrites from tt's value.
					MethodTable.DetachCommand(ty, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(sp), ConfigSettings.DetachCommand(19548)));
					break;
				// This case label sits apart from 0 through 4. The dot-laser lists load only when
				// the optionsPosition value stored by FormatResource's dot-laser block equals 8.
				case 8:
					dotLaserSeparators = new char[ConfigSettings.DetachCommand(19552)];
					dotLaserSeparators[ConfigSettings.DetachCommand(19556)] = (char)ConfigSettings.DetachCommand(19560);
					generatorList = FormCollectionAdapter.DetachCommand(Tools.LaserDotToolTypes, dotLaserSeparators);
					dotLaserItems = generatorList;
					for (dotLaserIndex = ConfigSettings.DetachCommand(19564); dotLaserIndex < dotLaserItems.Length; dotLaserIndex += ConfigSettings.DetachCommand(19568))
					{
						dL = dotLaserItems[dotLaserIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(vx), dL);
					}
					SymbolTable.DetachCommand(vx, ConfigSettings.DetachCommand(19572));
					dotLaserPowerSeparators = new char[ConfigSettings.DetachCommand(19576)];
					dotLaserPowerSeparators[ConfigSettings.DetachCommand(19580)] = (char)ConfigSettings.DetachCommand(19584);
					// Dot-laser power choices come from the same LaserPowerNegative string as line
					// lasers, and they fill we.
					generatorList = FormCollectionAdapter.DetachCommand(Tools.LaserPowerNegative, dotLaserPowerSeparators);
					dotLaserPowerItems = generatorList;
					for (dotLaserPowerIndex = ConfigSettings.DetachCommand(19588); dotLaserPowerIndex < dotLaserPowerItems.Length; dotLaserPowerIndex += ConfigSettings.DetachCommand(19592))
					{
						d3 = dotLaserPowerItems[dotLaserPowerIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(we), d3);
					}
					MethodTable.DetachCommand(wc, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(sp), ConfigSettings.DetachCommand(19596)));
					break;
				case 3:
					lineDispenseSeparators = new char[ConfigSettings.DetachCommand(19600)];
					lineDispenseSeparators[ConfigSettings.DetachCommand(19604)] = (char)ConfigSettings.DetachCommand(19608);
					generatorList = FormCollectionAdapter.DetachCommand(Tools.LineDispenseToolTypes, lineDispenseSeparators);
					lineDispenseItems = generatorList;
					for (lineDispenseIndex = ConfigSettings.DetachCommand(19612); lineDispenseIndex < lineDispenseItems.Length; lineDispenseIndex += ConfigSettings.DetachCommand(19616))
					{
						dro = lineDispenseItems[lineDispenseIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(uy), dro);
					}
					SymbolTable.DetachCommand(uy, ConfigSettings.DetachCommand(19620));
					// Both dispensing cases build their MethodTable text from vs, writing vd here
					// and vm in case 4.
					MethodTable.DetachCommand(vd, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(vs), ConfigSettings.DetachCommand(19624)));
					break;
				case 4:
					dotDispenseSeparators = new char[ConfigSettings.DetachCommand(19628)];
					dotDispenseSeparators[ConfigSettings.DetachCommand(19632)] = (char)ConfigSettings.DetachCommand(19636);
					generatorList = FormCollectionAdapter.DetachCommand(Tools.DotDispenseToolTypes, dotDispenseSeparators);
					dotDispenseItems = generatorList;
					for (dotDispenseIndex = ConfigSettings.DetachCommand(19640); dotDispenseIndex < dotDispenseItems.Length; dotDispenseIndex += ConfigSettings.DetachCommand(19644))
					{
						dro1 = dotDispenseItems[dotDispenseIndex];
						AddinType.DetachCommand(OptionsDictionary.DetachCommand(vi), dro1);
					}
					SymbolTable.DetachCommand(vi, ConfigSettings.DetachCommand(19648));
					MethodTable.DetachCommand(vm, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(vs), ConfigSettings.DetachCommand(19652)));
					break;
				}
				// Runs after whichever case was taken: uq and uh get looked-up decimal values, and
				// wg and wf get looked-up SymbolTable values.
				OutlineConverter.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(19656)));
				OutlineConverter.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(19660)));
				SymbolTable.DetachCommand(wg, ConfigSettings.DetachCommand(19664));
				SymbolTable.DetachCommand(wf, ConfigSettings.DetachCommand(19668));
			}
			catch (Exception ex)
			{
				// Same error-report packing as in FormatResource, covering this handler's locals
				// including propertySource.
				object[] locals = new object[ConfigSettings.DetachCommand(19672)];
				locals[ConfigSettings.DetachCommand(19676)] = this;
				locals[ConfigSettings.DetachCommand(19680)] = sender;
				locals[ConfigSettings.DetachCommand(19684)] = e;
				locals[ConfigSettings.DetachCommand(19688)] = _ROUTE;
				locals[ConfigSettings.DetachCommand(19692)] = drill;
				locals[ConfigSettings.DetachCommand(19696)] = lL;
				locals[ConfigSettings.DetachCommand(19700)] = lN;
				locals[ConfigSettings.DetachCommand(19704)] = dL;
				locals[ConfigSettings.DetachCommand(19708)] = d3;
				locals[ConfigSettings.DetachCommand(19712)] = dro;
				locals[ConfigSettings.DetachCommand(19716)] = dro1;
				locals[ConfigSettings.DetachCommand(19720)] = propertySource;
				locals[ConfigSettings.DetachCommand(19724)] = routeSeparators;
				locals[ConfigSettings.DetachCommand(19728)] = routeItems;
				locals[ConfigSettings.DetachCommand(19732)] = routeIndex;
				locals[ConfigSettings.DetachCommand(19736)] = drillSeparators;
				locals[ConfigSettings.DetachCommand(19740)] = drillItems;
				locals[ConfigSettings.DetachCommand(19744)] = drillIndex;
				locals[ConfigSettings.DetachCommand(19748)] = lineLaserSeparators;
				locals[ConfigSettings.DetachCommand(19752)] = lineLaserItems;
				locals[ConfigSettings.DetachCommand(19756)] = lineLaserIndex;
				locals[ConfigSettings.DetachCommand(19760)] = lineLaserPowerSeparators;
				locals[ConfigSettings.DetachCommand(19764)] = lineLaserPowerItems;
				locals[ConfigSettings.DetachCommand(19768)] = lineLaserPowerIndex;
				locals[ConfigSettings.DetachCommand(19772)] = dotLaserSeparators;
				locals[ConfigSettings.DetachCommand(19776)] = dotLaserItems;
				locals[ConfigSettings.DetachCommand(19780)] = dotLaserIndex;
				locals[ConfigSettings.DetachCommand(19784)] = dotLaserPowerSeparators;
				locals[ConfigSettings.DetachCommand(19788)] = dotLaserPowerItems;
				locals[ConfigSettings.DetachCommand(19792)] = dotLaserPowerIndex;
				locals[ConfigSettings.DetachCommand(19796)] = lineDispenseSeparators;
				locals[ConfigSettings.DetachCommand(19800)] = lineDispenseItems;
				locals[ConfigSettings.DetachCommand(19804)] = lineDispenseIndex;
				locals[ConfigSettings.DetachCommand(19808)] = dotDispenseSeparators;
				locals[ConfigSettings.DetachCommand(19812)] = dotDispenseItems;
				locals[ConfigSettings.DetachCommand(19816)] = dotDispenseIndex;
				BitmapSet.DetachCommand(ex, locals);

				throw;
			}
		}

		/// <summary>
		/// Sets looked-up boolean states on st and urlInitialized through ComponentContext, and on
		/// sv through OutlineDictionary. It then sets st from su's text combined with a looked-up
		/// value.
		/// </summary>
		private void ShowTreeNode(object sender, EventArgs e)
		{
			try
			{
				ComponentContext.DetachCommand(st, ConfigSettings.DetachCommand(19820) != 0);
				ComponentContext.DetachCommand(urlInitialized, ConfigSettings.DetachCommand(19824) != 0);
				OutlineDictionary.DetachCommand(sv, ConfigSettings.DetachCommand(19828) != 0);
				MenuItemDictionary.DetachCommand(st, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(su), ConfigSettings.DetachCommand(19832)));
			}
			catch (Exception ex)
			{
				// SplitDisk receives only this, sender and e because the handler has no locals to
				// report.
				BitmapSet.SplitDisk(ex, this, sender, e);

				throw;
			}
		}

		/// <summary>
		/// Applies three calls in order: a flag on sv, then st from su's text with a looked-up
		/// value, then a flag on sw. ConnectDockingPane makes the same calls in the opposite order,
		/// each with its own looked-up values.
		/// </summary>
		private void BatchBuildAssistant(object sender, EventArgs e)
		{
			try
			{
				OutlineDictionary.DetachCommand(sv, ConfigSettings.DetachCommand(19836) != 0);
				MenuItemDictionary.DetachCommand(st, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(su), ConfigSettings.DetachCommand(19840)));
				OutlineDictionary.DetachCommand(sw, ConfigSettings.DetachCommand(19844) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);

				throw;
			}
		}

		/// <summary>
		/// Sets looked-up boolean states on st and urlInitialized through ComponentContext and on
		/// sv and sw through OutlineDictionary. Unlike its neighbours, it makes no
		/// MenuItemDictionary call on st.
		/// </summary>
		private void AllocateVector(object sender, EventArgs e)
		{
			try
			{
				ComponentContext.DetachCommand(st, ConfigSettings.DetachCommand(19848) != 0);
				ComponentContext.DetachCommand(urlInitialized, ConfigSettings.DetachCommand(19852) != 0);
				OutlineDictionary.DetachCommand(sv, ConfigSettings.DetachCommand(19856) != 0);
				OutlineDictionary.DetachCommand(sw, ConfigSettings.DetachCommand(19860) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);

				throw;
			}
		}

		/// <summary>
		/// Sets sw's flag before sv's, the reverse of BatchBuildAssistant, with st again set from
		/// su's text in between.
		/// </summary>
		private void ConnectDockingPane(object sender, EventArgs e)
		{
			try
			{
				OutlineDictionary.DetachCommand(sw, ConfigSettings.DetachCommand(19864) != 0);
				MenuItemDictionary.DetachCommand(st, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(su), ConfigSettings.DetachCommand(19868)));
				OutlineDictionary.DetachCommand(sv, ConfigSettings.DetachCommand(19872) != 0);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);

				throw;
			}
		}

		/// <summary>
		/// Same flow as OpenDrive, but for the route list ti. On every call, managerInstance is
		/// refreshed from sl's text and ti's value. ti's text is recorded only while me is set and
		/// ti's value differs from a looked-up value.
		/// </summary>
		private void HideOutline(object sender, EventArgs e)
		{
			Exception error = null;

			try
			{
				try
				{
					MethodTable.DetachCommand(managerInstance, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(sl), AssistantDesigner.DetachCommand(ti)));
					if (me)
					{
						if (AssistantDesigner.DetachCommand(ti) != ConfigSettings.DetachCommand(19876))
						{
							AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(19880), VectorStack.DetachCommand(ti));
							ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19884));
							me = ConfigSettings.DetachCommand(19888) != 0;
							mf += ConfigSettings.DetachCommand(19892);
							CleanMethod(sender, e);
						}
					}
				}
				catch (Exception ex)
				{
					error = ex;
					// As in OpenDrive, the failure is reported and swallowed. Only the final
					// argument to FunctionInvoker is a different looked-up value.
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(19896));
				}
			}
			catch (Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, sender, e, error);

				throw;
			}
		}

		/// <summary>
		/// Same flow as OpenDrive for the line-laser list tt. ty is refreshed from sp's text and
		/// tt's value on every call, and tt's text is recorded only under the same me and value
		/// conditions.
		/// </summary>
		private void ProcessBitmap(object sender, EventArgs e)
		{
			Exception error = null;

			try
			{
				try
				{
					MethodTable.DetachCommand(ty, BookmarkConverter.DetachCommand(ActionConverter.DetachCommand(sp), AssistantDesigner.DetachCommand(tt)));
					if (me)
					{
						if (AssistantDesigner.DetachCommand(tt) != ConfigSettings.DetachCommand(19900))
						{
							// The recorded value is tt's text, stored under this handler's own
							// looked-up key.
							AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(19904), VectorStack.DetachCommand(tt));
							ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19908));
							me = ConfigSettings.DetachCommand(19912) != 0;
							mf += ConfigSettings.DetachCommand(19916);
							CleanMethod(sender, e);
						}
					}
				}
				catch (Exception ex)
				{
					error = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(19920));
				}
			}
			catch (Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, sender, e, error);

				throw;
			}
		}

		private void PCBsubTabs_SelectedIndexChanged(object sender, EventArgs e)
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

		/// <summary>
		/// Records one piece of ug's text rather than all of it. When me is set and ug passes the
		/// DeviceToken test, the text is split and the piece at a looked-up index goes through
		/// ConditionManager to AddinHelper.
		/// </summary>
		private void CloseClient(object sender, EventArgs e)
		{
			// source and separators live outside the try so TestPage can report how far the
			// parsing got.
			string[] source = null;
			Exception error = null;
			char[] separators = null;

			try
			{
				try
				{
					if (me)
					{
						// DeviceToken tests ug's numeric value against a looked-up decimal. The
						// recording steps run only when it returns true.
						if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(ug), new decimal(ConfigSettings.DetachCommand(19924))))
						{
							string text = VectorStack.DetachCommand(ug);
							separators = new char[ConfigSettings.DetachCommand(19928)];
							separators[ConfigSettings.DetachCommand(19932)] = (char)ConfigSettings.DetachCommand(19936);
							// If the text splits into fewer pieces than the looked-up index needs,
							// the indexing throws. The inner catch then reports it, leaving me, mf
							// and PCBsubTabs unchanged.
							source = FormCollectionAdapter.DetachCommand(text, separators);
							AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(19940), ConditionManager.DetachCommand(source[ConfigSettings.DetachCommand(19944)]));
							ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19948));
							me = ConfigSettings.DetachCommand(19952) != 0;
							mf += ConfigSettings.DetachCommand(19956);
							CleanMethod(sender, e);
						}
					}
				}
				catch (Exception ex)
				{
					error = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(19960));
				}
			}
			catch (Exception ex)
			{
				// TestPage receives the split pieces, any inner exception and the separators,
				// along with the handler's arguments.
				BitmapSet.TestPage(ex, this, sender, e, source, error, separators);

				throw;
			}
		}

		/// <summary>
		/// Same pattern as CloseClient for ut, but ut's numeric value is passed to AddinHelper
		/// whole, with no splitting.
		/// </summary>
		private void RemoveDisk(object sender, EventArgs e)
		{
			Exception error = null;

			try
			{
				try
				{
					if (me)
					{
						if (DeviceToken.DetachCommand(TextFileContext.DetachCommand(ut), new decimal(ConfigSettings.DetachCommand(19964))))
						{
							// The value recorded is ut's numeric value itself, the same one
							// DeviceToken has just tested.
							AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(19968), TextFileContext.DetachCommand(ut));
							ClientSet.DetachCommand(PCBsubTabs, ConfigSettings.DetachCommand(19972));
							me = ConfigSettings.DetachCommand(19976) != 0;
							mf += ConfigSettings.DetachCommand(19980);
							CleanMethod(sender, e);
						}
					}
				}
				catch (Exception ex)
				{
					error = ex;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error)), ConfigSettings.DetachCommand(19984));
				}
			}
			catch (Exception ex)
			{
				// Reached only if reporting inside the inner catch throws. error passes the
				// original failure along.
				BitmapSet.ReplaceBuilder(ex, this, sender, e, error);

				throw;
			}
		}
	}
}
