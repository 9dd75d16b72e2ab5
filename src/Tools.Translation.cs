/*
 * Holds event handlers and caption setup for the Tools docking window and its C1FlexGrid tool
 * table. The three event handlers share one shape. They run their work inside try, and on any
 * exception they pass it to BitmapSet.SplitDisk with the window, sender and event args, then
 * rethrow it. The grid handler forwards to WriteDefaultToolsXML only while Globals.SkipEvent is
 * false, and Action_Refresh reruns Tools_Load. SetTranslation looks up caption objects through
 * ProjectInfo.DetachCommand with Main.LT and hands them to the grid through
 * AddinHelper.DetachCommand. It then fills the window's type-list members and builds combined
 * process and material values from them, and on failure it passes every intermediate it holds to
 * BitmapSet.DetachCommand before rethrowing.
 */
using System;
using C1.Win.C1FlexGrid;
using DockFloat.Docking;

namespace RoutePro3000
{
	public partial class Tools : DockContent
	{
		private void c1Combo1_IndexChanged(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				// The exception goes to SplitDisk together with this window and the handler's own
				// sender and args. The bare throw after it rethrows the same exception object, so
				// the caller still sees the original stack trace instead of one starting here.
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// After a cell edit (AfterEdit) the default tool tables are written back to the tool
		/// library, unless the edit comes from a load (Globals.SkipEvent). Uses the same
		/// report-then-rethrow pattern as the combo handler.
		/// </summary>
		private void _Flex_RowColChange(object sender, RowColEventArgs e)
		{
			try
			{
				// When Globals.SkipEvent is set, the event passes without writing anything and
				// without touching the catch path.
				if (!Globals.SkipEvent)
				{
					// The grid's sender and RowColEventArgs are forwarded unchanged, so
					// WriteDefaultToolsXML sees the same event data this handler received.
					WriteDefaultToolsXML(sender, e);
				}
			}
			catch (Exception ex)
			{
				// Same handling as the combo handler: SplitDisk gets the exception, the window and
				// the event data, then the exception is rethrown. An error while writing therefore
				// still reaches whoever raised the grid event.
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Builds the tool grid again as the window's load does (columns, type lists, the default
		/// tools of a default tool window), once the machine settings were reloaded.
		/// </summary>
		public void Action_Refresh(object sender, EventArgs e)
		{
			try
			{
				// Tools_Load receives this handler's sender and e. From its arguments alone it
				// cannot tell a refresh from the first load.
				Tools_Load(sender, e);
			}
			catch (Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Sets the grid's captions and the window's type-list members through lookups, in a fixed
		/// order. Members assigned early are read by later steps in the same call, so their order
		/// matters. Any exception is reported together with all captured intermediates and then
		/// rethrown.
		/// </summary>
		public void SetTranslation()
		{
			// The locals are declared before try and start as null so the catch block can still
			// read them. A value not reached before the failure stays null. For example, an
			// exception inside the caption4 lookup leaves caption1 to caption3 set and caption4 to
			// caption17 null in the report.
			object caption1 = null;
			object caption2 = null;
			object caption3 = null;
			object caption4 = null;
			object caption5 = null;
			object caption6 = null;
			object caption7 = null;
			object caption8 = null;
			object caption9 = null;
			object caption10 = null;
			object caption11 = null;
			object caption12 = null;
			object caption13 = null;
			object caption14 = null;
			object caption15 = null;
			object caption16 = null;
			object caption17 = null;
			// Both part arrays stay null in the report unless the failure happens after they are
			// allocated.
			string[] processParts = null;
			string[] materialParts = null;
			try
			{
				// Each caption is looked up once and held in a local. The two grid calls that
				// follow receive that same object.
				caption1 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94416), StreamInvoker.DetachCommand(62401));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94408), ConfigSettings.DetachCommand(94412), caption1);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94400), ConfigSettings.DetachCommand(94404), caption1);
				caption2 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94436), StreamInvoker.DetachCommand(39654));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94428), ConfigSettings.DetachCommand(94432), caption2);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94420), ConfigSettings.DetachCommand(94424), caption2);
				caption3 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94456), StreamInvoker.DetachCommand(57949));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94448), ConfigSettings.DetachCommand(94452), caption3);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94440), ConfigSettings.DetachCommand(94444), caption3);
				caption4 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94476), StreamInvoker.DetachCommand(7410));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94468), ConfigSettings.DetachCommand(94472), caption4);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94460), ConfigSettings.DetachCommand(94464), caption4);
				caption5 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94496), StreamInvoker.DetachCommand(31555));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94488), ConfigSettings.DetachCommand(94492), caption5);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94480), ConfigSettings.DetachCommand(94484), caption5);
				caption6 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94516), StreamInvoker.DetachCommand(62408));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94508), ConfigSettings.DetachCommand(94512), caption6);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94500), ConfigSettings.DetachCommand(94504), caption6);
				// A caption fetched inline, as here, is never stored in a local. The catch report
				// therefore has no entry for it, and a failure inside this lookup shows only the
				// earlier captions.
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94520), ConfigSettings.DetachCommand(94524), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94528), StreamInvoker.DetachCommand(175)));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94532), ConfigSettings.DetachCommand(94536), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94540), StreamInvoker.DetachCommand(46072)));
				caption7 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94568), StreamInvoker.DetachCommand(62421));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94560), ConfigSettings.DetachCommand(94564), caption7);
				// caption8 is the same object as caption7, so three grid calls in a row share one
				// lookup result.
				caption8 = caption7;
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94552), ConfigSettings.DetachCommand(94556), caption8);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94544), ConfigSettings.DetachCommand(94548), caption8);
				// This call passes the StreamInvoker value straight to the grid, with no
				// ProjectInfo lookup in between.
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94572), ConfigSettings.DetachCommand(94576), StreamInvoker.DetachCommand(62430));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94580), ConfigSettings.DetachCommand(94584), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94588), StreamInvoker.DetachCommand(62435)));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94592), ConfigSettings.DetachCommand(94596), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94600), StreamInvoker.DetachCommand(62444)));
				caption9 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94620), StreamInvoker.DetachCommand(46042));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94612), ConfigSettings.DetachCommand(94616), caption9);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94604), ConfigSettings.DetachCommand(94608), caption9);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94624), ConfigSettings.DetachCommand(94628), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94632), StreamInvoker.DetachCommand(62463)));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94636), ConfigSettings.DetachCommand(94640), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94644), StreamInvoker.DetachCommand(46194)));
				caption10 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94664), StreamInvoker.DetachCommand(46305));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94656), ConfigSettings.DetachCommand(94660), caption10);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94648), ConfigSettings.DetachCommand(94652), caption10);
				caption11 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94684), StreamInvoker.DetachCommand(23530));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94676), ConfigSettings.DetachCommand(94680), caption11);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94668), ConfigSettings.DetachCommand(94672), caption11);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94688), ConfigSettings.DetachCommand(94692), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94696), StreamInvoker.DetachCommand(62472)));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94700), ConfigSettings.DetachCommand(94704), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94708), StreamInvoker.DetachCommand(62489)));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94712), ConfigSettings.DetachCommand(94716), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94720), StreamInvoker.DetachCommand(62516)));
				caption12 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94756), StreamInvoker.DetachCommand(62507));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94748), ConfigSettings.DetachCommand(94752), caption12);
				// caption12, caption13 and caption14 all refer to one lookup result, so the four
				// grid calls down to the next caption receive the same object.
				caption13 = caption12;
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94740), ConfigSettings.DetachCommand(94744), caption13);
				caption14 = caption13;
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94732), ConfigSettings.DetachCommand(94736), caption14);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94724), ConfigSettings.DetachCommand(94728), caption14);
				caption15 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94776), StreamInvoker.DetachCommand(62516));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94768), ConfigSettings.DetachCommand(94772), caption15);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94760), ConfigSettings.DetachCommand(94764), caption15);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94780), ConfigSettings.DetachCommand(94784), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94788), StreamInvoker.DetachCommand(41077)));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94792), ConfigSettings.DetachCommand(94796), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94800), StreamInvoker.DetachCommand(40955)));
				caption16 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94820), StreamInvoker.DetachCommand(46053));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94812), ConfigSettings.DetachCommand(94816), caption16);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94804), ConfigSettings.DetachCommand(94808), caption16);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94824), ConfigSettings.DetachCommand(94828), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94832), StreamInvoker.DetachCommand(1142)));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94836), ConfigSettings.DetachCommand(94840), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94844), StreamInvoker.DetachCommand(62531)));
				caption17 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94864), StreamInvoker.DetachCommand(62548));
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94856), ConfigSettings.DetachCommand(94860), caption17);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94848), ConfigSettings.DetachCommand(94852), caption17);
				AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(94868), ConfigSettings.DetachCommand(94872), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94876), StreamInvoker.DetachCommand(46305)));
				// From here on the results go to members of Tools rather than to locals, so they
				// outlive the call and are not part of the catch report. The combining steps
				// further down read these members, which is why the members must be assigned
				// first. _MEASUREs and both _MARTINN_ members are filled here but used in neither
				// part array below.
				_ROUTEs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94880), StreamInvoker.DetachCommand(141690));
				_DRILLs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94884), StreamInvoker.DetachCommand(81708));
				_LINE_LASERs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94888), StreamInvoker.DetachCommand(85528));
				_DOT_LASERs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94892), StreamInvoker.DetachCommand(85609));
				_LINE_DISPENSEs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94896), StreamInvoker.DetachCommand(111058));
				_DOT_DISPENSEs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94900), StreamInvoker.DetachCommand(111085));
				_MEASUREs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94904), StreamInvoker.DetachCommand(109313));
				_MARTINN_LINE_DISPs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94908), StreamInvoker.DetachCommand(141701));
				_MARTINN_DOT_DISPs = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94912), StreamInvoker.DetachCommand(141722));
				DrillToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94916), StreamInvoker.DetachCommand(141743));
				RouteToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94920), StreamInvoker.DetachCommand(141995));
				// The laser line and laser dot lookups pass the same StreamInvoker argument, and
				// so do the two dispense lookups below.
				LaserLineToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94924), StreamInvoker.DetachCommand(142395));
				LaserDotToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94928), StreamInvoker.DetachCommand(142395));
				LineDispenseToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94932), StreamInvoker.DetachCommand(142416));
				DotDispenseToolTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94936), StreamInvoker.DetachCommand(142416));
				SideBottom = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94940), StreamInvoker.DetachCommand(50567));
				SideTop = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94944), StreamInvoker.DetachCommand(50535));
				// SidesToWorkOn combines SideBottom and SideTop around the separator value from
				// StreamInvoker 62568. Moving this line above the two lookups would combine
				// whatever those members held before, which is null on a first call.
				SidesToWorkOn = AssistantFactory.DetachCommand(SideBottom, StreamInvoker.DetachCommand(62568), SideTop);
				// Drill and route material lookups share one StreamInvoker argument.
				// RouteMaterialTypes is not put into materialParts below.
				DrillMaterialTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94948), StreamInvoker.DetachCommand(142443));
				RouteMaterialTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94952), StreamInvoker.DetachCommand(142443));
				LaserMaterialTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94956), StreamInvoker.DetachCommand(142532));
				DispenseTypes = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94960), StreamInvoker.DetachCommand(142567));
				// toolCombo receives its own lookup result directly and keeps no reference in a
				// member or local.
				Method.DetachCommand(toolCombo, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(94964), StreamInvoker.DetachCommand(18775)));
				// ProcesTypes uses the same three-piece pattern as SidesToWorkOn, covering only
				// routes and drills.
				ProcesTypes = AssistantFactory.DetachCommand(_ROUTEs, StreamInvoker.DetachCommand(62568), _DRILLs);
				// The array's size and every slot index come from ConfigSettings lookups. The
				// writes alternate six process values with the separator from StreamInvoker 62568:
				// routes, separator, drills, separator, and so on up to dot dispense. The
				// separator therefore lies between neighbours and never at either end.
				processParts = new string[ConfigSettings.DetachCommand(94968)];
				processParts[ConfigSettings.DetachCommand(94972)] = _ROUTEs;
				processParts[ConfigSettings.DetachCommand(94976)] = StreamInvoker.DetachCommand(62568);
				processParts[ConfigSettings.DetachCommand(94980)] = _DRILLs;
				processParts[ConfigSettings.DetachCommand(94984)] = StreamInvoker.DetachCommand(62568);
				processParts[ConfigSettings.DetachCommand(94988)] = _LINE_LASERs;
				processParts[ConfigSettings.DetachCommand(94992)] = StreamInvoker.DetachCommand(62568);
				processParts[ConfigSettings.DetachCommand(94996)] = _DOT_LASERs;
				processParts[ConfigSettings.DetachCommand(95000)] = StreamInvoker.DetachCommand(62568);
				processParts[ConfigSettings.DetachCommand(95004)] = _LINE_DISPENSEs;
				processParts[ConfigSettings.DetachCommand(95008)] = StreamInvoker.DetachCommand(62568);
				processParts[ConfigSettings.DetachCommand(95012)] = _DOT_DISPENSEs;
				// The whole array, with each value followed by its separator slot, is handed to
				// FunctionFactory.DetachCommand. Its result becomes ProcesTypesAll.
				ProcesTypesAll = FunctionFactory.DetachCommand(processParts);
				// Same interleaving for materials: drill, separator, laser, separator, dispense.
				// That makes three values and two separators in one array.
				materialParts = new string[ConfigSettings.DetachCommand(95016)];
				materialParts[ConfigSettings.DetachCommand(95020)] = DrillMaterialTypes;
				materialParts[ConfigSettings.DetachCommand(95024)] = StreamInvoker.DetachCommand(62568);
				materialParts[ConfigSettings.DetachCommand(95028)] = LaserMaterialTypes;
				materialParts[ConfigSettings.DetachCommand(95032)] = StreamInvoker.DetachCommand(62568);
				materialParts[ConfigSettings.DetachCommand(95036)] = DispenseTypes;
				MaterialTypesAll = FunctionFactory.DetachCommand(materialParts);
			}
			catch (Exception ex)
			{
				// The report array holds this window, the seventeen caption locals and both part
				// arrays. Every slot index comes from a ConfigSettings lookup.
				object[] reportValues = new object[ConfigSettings.DetachCommand(95040)];
				reportValues[ConfigSettings.DetachCommand(95044)] = this;
				reportValues[ConfigSettings.DetachCommand(95048)] = caption1;
				reportValues[ConfigSettings.DetachCommand(95052)] = caption2;
				reportValues[ConfigSettings.DetachCommand(95056)] = caption3;
				reportValues[ConfigSettings.DetachCommand(95060)] = caption4;
				reportValues[ConfigSettings.DetachCommand(95064)] = caption5;
				reportValues[ConfigSettings.DetachCommand(95068)] = caption6;
				reportValues[ConfigSettings.DetachCommand(95072)] = caption7;
				reportValues[ConfigSettings.DetachCommand(95076)] = caption8;
				reportValues[ConfigSettings.DetachCommand(95080)] = caption9;
				reportValues[ConfigSettings.DetachCommand(95084)] = caption10;
				reportValues[ConfigSettings.DetachCommand(95088)] = caption11;
				reportValues[ConfigSettings.DetachCommand(95092)] = caption12;
				reportValues[ConfigSettings.DetachCommand(95096)] = caption13;
				reportValues[ConfigSettings.DetachCommand(95100)] = caption14;
				reportValues[ConfigSettings.DetachCommand(95104)] = caption15;
				reportValues[ConfigSettings.DetachCommand(95108)] = caption16;
				reportValues[ConfigSettings.DetachCommand(95112)] = caption17;
				reportValues[ConfigSettings.DetachCommand(95116)] = processParts;
				reportValues[ConfigSettings.DetachCommand(95120)] = materialParts;
				// BitmapSet.DetachCommand receives the exception and the captured values. The bare
				// throw then rethrows the original exception to SetTranslation's caller.
				BitmapSet.DetachCommand(ex, reportValues);
				throw;
			}
		}
	}
}
