/*
 * Configures the C1FlexGrid held in _flex for the Layers2 docked window in a single run, and if
 * any step throws, it passes the method's local state to an error routine and rethrows. The steps
 * run in a fixed order. Flags go on five form fields, then two grid-level calls run, and one
 * shared flag goes on two columns and another on two rows. Caption objects are then assigned
 * through pairs of AddinHelper calls, text alignment is set on a long run of columns, and each
 * column gets its type handle, value list, style and flags. A grid flag and a call on the form
 * itself finish the run. Every integer key, flag, enum value, array size and index is read through
 * ConfigSettings.DetachCommand with a literal argument, and nothing is returned.
 */
using System ;
using System.Drawing ;
using System.Windows.Forms ;
using Microsoft.Win32 ;
using ICSharpCode.SharpZipLib.Zip ;
using C1.Win.C1FlexGrid ;
using DockFloat.Docking ;
using System.Management;
using C1.Win.C1List ;

namespace RoutePro3000
{
	public partial class Layers2 : DockContent
	{
        /// <summary>
        /// Has the event-handler signature, but sender and e are used only for the error snapshot.
        /// The whole setup runs top to bottom inside one try, so a throw at any step stops every
        /// later step and leaves the grid configured only up to that point; the catch records what
        /// was built and rethrows. Columns and rows are looked up afresh by key each time rather
        /// than kept in fields, so a second call repeats the same lookups against whatever the grid
        /// then holds.
        /// </summary>
        private void DetachCommand( object sender, EventArgs e )
        {
            // These locals are declared outside the try and set to null so the catch may read
            // them. C# requires a local to be definitely assigned before use, and a local declared
            // inside the try would be out of scope in the catch. A null in the snapshot shows the
            // throw came before that column was looked up. For example, a throw inside StubService
            // at the materialColumn step leaves textColumnA through materialColumn set and
            // checkColumnA onward still null.
            C1.Win.C1FlexGrid.Column textColumnA = null, trimmedColumnA = null, textColumnB = null, processColumn = null, materialColumn = null ;
            C1.Win.C1FlexGrid.Column checkColumnA = null, checkColumnB = null, colorColumn = null ;
            C1.Win.C1FlexGrid.Column valueColumnA = null, valueColumnB = null, valueColumnC = null, valueColumnD = null ;
            C1.Win.C1FlexGrid.Column listColumn = null, pathListColumn = null, trimmedColumnB = null, intColumnA = null ;
            C1.Win.C1FlexGrid.Column decimalColumnA = null, decimalColumnB = null, decimalColumnC = null, decimalColumnD = null ;
            C1.Win.C1FlexGrid.Column sidesColumn = null, imageColumn = null, textColumnC = null ;
            C1.Win.C1FlexGrid.Column intColumnB = null, intColumnC = null, intColumnD = null, intColumnE = null, checkColumnC = null, textColumnD = null ;
            // Holds one style at a time. It is assigned twice, first for trimmedColumnA and then
            // for trimmedColumnB, so the catch snapshot only ever holds the later of the two that
            // had been reached.
            C1.Win.C1FlexGrid.CellStyle cellStyle = null ;
            // Both start as false. If the throw comes before the setting is read, the snapshot
            // shows false, the same as a read zero, so false alone does not prove the setting was
            // read.
            bool columnSetting = false ;
            bool rowSetting = false ;
            // Typed as object because the values come from StreamInvoker.DetachCommand or
            // ProjectInfo.DetachCommand and are only passed on to AddinHelper.DetachCommand; the
            // code never reads them as any specific type.
            object captionA = null, captionB = null, captionC = null, captionD = null, captionE = null, captionF = null ;
            object captionG = null, captionH = null, captionI = null, captionJ = null, captionK = null, captionL = null ;
            object captionM = null, captionN = null, captionO = null, captionP = null, captionQ = null, captionR = null ;
            object captionS = null, captionT = null, captionU = null, captionV = null ;
            // Every call below runs in strict order inside this single try with no per-step
            // recovery, so one throwing call skips everything after it, including the final
            // OptionsToken and SymbolAttribute calls.
            try
            {
                // Each of the five fields gets a flag built from a setting. Zero gives false and
                // any other value, including a negative one, gives true: a read of 2 passes true
                // and a read of 0 passes false. Every boolean in this method is built the same
                // way.
                ReferenceTree.DetachCommand( this.xg, ConfigSettings.DetachCommand( 35424 ) == 0 ? false : true ) ;
                ReferenceTree.DetachCommand( this.xh, ConfigSettings.DetachCommand( 35428 ) == 0 ? false : true ) ;
                ReferenceTree.DetachCommand( this.xi, ConfigSettings.DetachCommand( 35432 ) == 0 ? false : true ) ;
				ReferenceTree.DetachCommand( this.xj, ConfigSettings.DetachCommand( 35436 ) == 0 ? false : true ) ;
                ReferenceTree.DetachCommand( this.xl, ConfigSettings.DetachCommand( 35440 ) == 0 ? false : true ) ;
                // The result of TreeNodeDictionary.DetachCommand(this._flex) is the first argument
                // to every AssistantStack.DetachCommand call below that returns a Column. This
                // call pairs it with this.sessionSet and runs before any of those lookups.
                EmulatorSet.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), this.sessionSet ) ;
                // The same pairing on the ConnectionDictionary.DetachCommand(this._flex) result,
                // which is the first argument to the SolutionAttribute.DetachCommand calls that
                // return Row objects; here the second argument is a setting value instead of a
                // field.
                EmulatorSet.DetachCommand( ConnectionDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35444 ) ) ;
                // firstColumn and secondColumn are declared inside the try, so unlike the column
                // locals above they are out of scope in the catch and never appear in the error
                // snapshot. The same holds for firstRow and secondRow.
                C1.Win.C1FlexGrid.Column firstColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35448 ) ) ;
                C1.Win.C1FlexGrid.Column secondColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35452 ) ) ;
                // Read once and applied to both columns, so the two always get the same flag;
                // giving them different flags would need a separate settings read for each.
                columnSetting =  ConfigSettings.DetachCommand( 35456 ) == 0 ? false : true ;
                // secondColumn gets the flag before firstColumn. The compiler picks the Column or
                // Row overload of StoreAttribute.DetachCommand from the argument type.
                StoreAttribute.DetachCommand( secondColumn, columnSetting ) ;
                StoreAttribute.DetachCommand( firstColumn, columnSetting ) ;
                // The row counterpart of the column pair above: two rows are looked up through the
                // ConnectionDictionary result by two setting keys and given one shared flag.
                C1.Win.C1FlexGrid.Row firstRow =  SolutionAttribute.DetachCommand( ConnectionDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35460 ) ) ;
                C1.Win.C1FlexGrid.Row secondRow =  SolutionAttribute.DetachCommand( ConnectionDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35464 ) ) ;
                rowSetting =  ConfigSettings.DetachCommand( 35468 ) == 0 ? false : true ;
                StoreAttribute.DetachCommand( secondRow, rowSetting ) ;
                StoreAttribute.DetachCommand( firstRow, rowSetting ) ;
                // Captions come in pairs. One object is fetched and then passed to two
                // AddinHelper.DetachCommand calls on _flex, each with its own two setting values,
                // higher keys first. captionA, captionB and captionC are each fetched by a
                // separate call with the same literal argument, so whether they refer to one
                // object depends on StreamInvoker.DetachCommand.
                captionA = StreamInvoker.DetachCommand( 28180 ) ;
                // Storing the caption in captionA first is what lets both calls of the pair
                // receive the same object and lets the catch record it.
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35480 ), ConfigSettings.DetachCommand( 35484 ), captionA ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35472 ), ConfigSettings.DetachCommand( 35476 ), captionA ) ;
                captionB = StreamInvoker.DetachCommand( 28180 ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35496 ), ConfigSettings.DetachCommand( 35500 ), captionB ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35488 ), ConfigSettings.DetachCommand( 35492 ), captionB ) ;
                captionC = StreamInvoker.DetachCommand( 28180 ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35512 ), ConfigSettings.DetachCommand( 35516 ), captionC ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35504 ), ConfigSettings.DetachCommand( 35508 ), captionC ) ;
                // From here most captions come from ProjectInfo.DetachCommand, called with
                // Main.LT, a setting value and a StreamInvoker.DetachCommand result, followed by
                // the same two-call AddinHelper pattern.
                captionD = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35536 ), StreamInvoker.DetachCommand( 57886 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35528 ), ConfigSettings.DetachCommand( 35532 ), captionD ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35520 ), ConfigSettings.DetachCommand( 35524 ), captionD ) ;
                captionE = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35556 ), StreamInvoker.DetachCommand( 57905 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35548 ), ConfigSettings.DetachCommand( 35552 ), captionE ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35540 ), ConfigSettings.DetachCommand( 35544 ), captionE ) ;
                captionF = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35576 ), StreamInvoker.DetachCommand( 57924 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35568 ), ConfigSettings.DetachCommand( 35572 ), captionF ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35560 ), ConfigSettings.DetachCommand( 35564 ), captionF ) ;
                captionG = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35596 ), StreamInvoker.DetachCommand( 7410 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35588 ), ConfigSettings.DetachCommand( 35592 ), captionG ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35580 ), ConfigSettings.DetachCommand( 35584 ), captionG ) ;
                captionH = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35616 ), StreamInvoker.DetachCommand( 57949 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35608 ), ConfigSettings.DetachCommand( 35612 ), captionH ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35600 ), ConfigSettings.DetachCommand( 35604 ), captionH ) ;
                captionI = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35636 ), StreamInvoker.DetachCommand( 57964 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35628 ), ConfigSettings.DetachCommand( 35632 ), captionI ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35620 ), ConfigSettings.DetachCommand( 35624 ), captionI ) ;
                captionJ = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35656 ), StreamInvoker.DetachCommand( 57979 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35648 ), ConfigSettings.DetachCommand( 35652 ), captionJ ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35640 ), ConfigSettings.DetachCommand( 35644 ), captionJ ) ;
                captionK = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35676 ), StreamInvoker.DetachCommand( 45455 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35668 ), ConfigSettings.DetachCommand( 35672 ), captionK ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35660 ), ConfigSettings.DetachCommand( 35664 ), captionK ) ;
                captionL = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35696 ), StreamInvoker.DetachCommand( 5070 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35688 ), ConfigSettings.DetachCommand( 35692 ), captionL ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35680 ), ConfigSettings.DetachCommand( 35684 ), captionL ) ;
                captionM = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35716 ), StreamInvoker.DetachCommand( 57990 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35708 ), ConfigSettings.DetachCommand( 35712 ), captionM ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35700 ), ConfigSettings.DetachCommand( 35704 ), captionM ) ;
                // captionN and captionO skip ProjectInfo.DetachCommand and take the
                // StreamInvoker.DetachCommand result directly, as captionA to captionC do.
                captionN = StreamInvoker.DetachCommand( 14477 ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35728 ), ConfigSettings.DetachCommand( 35732 ), captionN ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35720 ), ConfigSettings.DetachCommand( 35724 ), captionN ) ;
                captionO = StreamInvoker.DetachCommand( 14509 ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35744 ), ConfigSettings.DetachCommand( 35748 ), captionO ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35736 ), ConfigSettings.DetachCommand( 35740 ), captionO ) ;
                captionP = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35768 ), StreamInvoker.DetachCommand( 58001 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35760 ), ConfigSettings.DetachCommand( 35764 ), captionP ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35752 ), ConfigSettings.DetachCommand( 35756 ), captionP ) ;
                captionQ = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35788 ), StreamInvoker.DetachCommand( 58014 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35780 ), ConfigSettings.DetachCommand( 35784 ), captionQ ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35772 ), ConfigSettings.DetachCommand( 35776 ), captionQ ) ;
                captionR = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35808 ), StreamInvoker.DetachCommand( 58027 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35800 ), ConfigSettings.DetachCommand( 35804 ), captionR ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35792 ), ConfigSettings.DetachCommand( 35796 ), captionR ) ;
                // captionS is the one caption that feeds four AddinHelper.DetachCommand calls
                // instead of two.
                captionS = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35844 ), StreamInvoker.DetachCommand( 58038 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35836 ), ConfigSettings.DetachCommand( 35840 ), captionS ) ;
                // captionT and captionU copy the captionS reference rather than fetching new
                // values, so all three name the same object and all four calls here receive it.
                captionT = captionS ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35828 ), ConfigSettings.DetachCommand( 35832 ), captionT ) ;
                // This is a second copy of the same reference; the two calls after it both pass
                // captionU, which is still the captionS object.
                captionU = captionT ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35820 ), ConfigSettings.DetachCommand( 35824 ), captionU ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35812 ), ConfigSettings.DetachCommand( 35816 ), captionU ) ;
                // These four captions are built inline and never stored, so unlike captionA to
                // captionV they leave no trace in the error snapshot if a later step throws.
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35848 ), ConfigSettings.DetachCommand( 35852 ), ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35856 ), StreamInvoker.DetachCommand( 58061 ) ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35860 ), ConfigSettings.DetachCommand( 35864 ), ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35868 ), StreamInvoker.DetachCommand( 58076 ) ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35872 ), ConfigSettings.DetachCommand( 35876 ), ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35880 ), StreamInvoker.DetachCommand( 58091 ) ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35884 ), ConfigSettings.DetachCommand( 35888 ), ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35892 ), StreamInvoker.DetachCommand( 58102 ) ) ) ;
                // captionV goes back to the stored pair pattern and is the last caption recorded
                // in the snapshot.
                captionV = ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 35912 ), StreamInvoker.DetachCommand( 58113 ) ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35904 ), ConfigSettings.DetachCommand( 35908 ), captionV ) ;
                AddinHelper.DetachCommand( this._flex, ConfigSettings.DetachCommand( 35896 ), ConfigSettings.DetachCommand( 35900 ), captionV ) ;
                // Each call looks up one column by setting key and passes it to
                // ConfigHelper.DetachCommand with a C1 TextAlignEnum value; these 23 calls differ
                // only in their keys. C# does not check a cast from int, so a setting that matches
                // no enum member still compiles and is passed on as that raw number.
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35916 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35920 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35924 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35928 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35932 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35936 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35940 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35944 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35948 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35952 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35956 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35960 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35964 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35968 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35972 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35976 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35980 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35984 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35988 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 35992 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 35996 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36000 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36004 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36008 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36012 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36016 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36020 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36024 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36028 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36032 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36036 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36040 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36044 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36048 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36052 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36056 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36060 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36064 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36068 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36072 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36076 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36080 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36084 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36088 ) ) ;
                ConfigHelper.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36092 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36096 ) ) ;
                // The same column-and-TextAlignEnum pattern for 23 more columns, through
                // GroupSite.DetachCommand instead of ConfigHelper.DetachCommand. Neither block
                // keeps the columns it looks up, so none of them reach the snapshot.
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36100 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36104 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36108 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36112 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36116 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36120 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36124 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36128 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36132 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36136 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36140 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36144 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36148 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36152 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36156 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36160 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36164 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36168 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36172 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36176 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36180 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36184 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36188 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36192 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36196 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36200 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36204 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36208 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36212 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36216 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36220 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36224 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36228 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36232 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36236 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36240 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36244 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36248 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36252 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36256 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36260 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36264 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36268 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36272 ) ) ;
                GroupSite.DetachCommand( AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36276 ) ), (C1.Win.C1FlexGrid.TextAlignEnum)ConfigSettings.DetachCommand( 36280 ) ) ;
                // From here each column is set up in the same order. It is looked up by setting
                // key into one of the locals, may be given a type handle, value list or style, and
                // is passed to ProcessTree.DetachCommand with a setting value. Some columns also
                // get ToolboxProvider and TreeNodeAdapter flags. The lookup is stored before the
                // settings calls, so a throw during those calls still leaves the column recorded
                // in the snapshot.
                textColumnA =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36284 ) ) ;
                ProcessTree.DetachCommand( textColumnA, ConfigSettings.DetachCommand( 36288 ) ) ;
                trimmedColumnA =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36292 ) ) ;
                // Builds a style from the grid's ViewSettings.DetachCommand result and a
                // ProjectInfo.DetachCommand value. The StringTrimming is set on the style before
                // ConfigInfo.DetachCommand receives it together with trimmedColumnA.
                cellStyle =  GroupToken.DetachCommand( ViewSettings.DetachCommand( this._flex ), ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 36296 ), StreamInvoker.DetachCommand( 57886 ) ) ) ;
                // StringTrimming is the System.Drawing enum. As with TextAlignEnum, the cast from
                // int accepts any value without checking that it is a defined member.
                AssistantHelper.DetachCommand( cellStyle, (StringTrimming)ConfigSettings.DetachCommand( 36300 ) ) ;
                ConfigInfo.DetachCommand( trimmedColumnA, cellStyle ) ;
                ProcessTree.DetachCommand( trimmedColumnA, ConfigSettings.DetachCommand( 36304 ) ) ;
                textColumnB =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36308 ) ) ;
                ProcessTree.DetachCommand( textColumnB, ConfigSettings.DetachCommand( 36312 ) ) ;
                // processColumn and materialColumn each get a value from Tools through
                // StubService.DetachCommand before their ProcessTree call. Each then takes two
                // separate flags, ToolboxProvider and TreeNodeAdapter, read from its own settings.
                processColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36316 ) ) ;
                StubService.DetachCommand( processColumn, Tools.ProcesTypesAll ) ;
                ProcessTree.DetachCommand( processColumn, ConfigSettings.DetachCommand( 36320 ) ) ;
                ToolboxProvider.DetachCommand( processColumn, ConfigSettings.DetachCommand( 36324 ) == 0 ? false : true ) ;
                TreeNodeAdapter.DetachCommand( processColumn, ConfigSettings.DetachCommand( 36328 ) == 0 ? false : true ) ;
                materialColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36332 ) ) ;
                StubService.DetachCommand( materialColumn, Tools.MaterialTypesAll ) ;
                ProcessTree.DetachCommand( materialColumn, ConfigSettings.DetachCommand( 36336 ) ) ;
                ToolboxProvider.DetachCommand( materialColumn, ConfigSettings.DetachCommand( 36340 ) == 0 ? false : true ) ;
                TreeNodeAdapter.DetachCommand( materialColumn, ConfigSettings.DetachCommand( 36344 ) == 0 ? false : true ) ;
                // The bool type handle goes through ComponentSite.DetachCommand and then to
                // DeviceScope.DetachCommand. The same pair of calls is used below with Color,
                // float, int, decimal and Image handles. checkColumnA also gets a ToolboxProvider
                // flag, which checkColumnB does not.
                checkColumnA =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36348 ) ) ;
                DeviceScope.DetachCommand( checkColumnA, ComponentSite.DetachCommand( typeof( bool ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( checkColumnA, ConfigSettings.DetachCommand( 36352 ) ) ;
                ToolboxProvider.DetachCommand( checkColumnA, ConfigSettings.DetachCommand( 36356 ) == 0 ? false : true ) ;
                checkColumnB =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36360 ) ) ;
                DeviceScope.DetachCommand( checkColumnB, ComponentSite.DetachCommand( typeof( bool ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( checkColumnB, ConfigSettings.DetachCommand( 36364 ) ) ;
                // colorColumn gets a Color type handle and then an OutlineContext.DetachCommand()
                // result through AddinEventArgs.DetachCommand. Both happen before its ProcessTree
                // call.
                colorColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36368 ) ) ;
                DeviceScope.DetachCommand( colorColumn, ComponentSite.DetachCommand( typeof( Color ).TypeHandle ) ) ;
                AddinEventArgs.DetachCommand( colorColumn, OutlineContext.DetachCommand() ) ;
                ProcessTree.DetachCommand( colorColumn, ConfigSettings.DetachCommand( 36372 ) ) ;
                // These four columns are set up identically, with float type handles and no flags;
                // they differ only in their setting keys.
                valueColumnA =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36376 ) ) ;
                DeviceScope.DetachCommand( valueColumnA, ComponentSite.DetachCommand( typeof( float ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( valueColumnA, ConfigSettings.DetachCommand( 36380 ) ) ;
                valueColumnB =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36384 ) ) ;
                DeviceScope.DetachCommand( valueColumnB, ComponentSite.DetachCommand( typeof( float ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( valueColumnB, ConfigSettings.DetachCommand( 36388 ) ) ;
                valueColumnC =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36392 ) ) ;
                DeviceScope.DetachCommand( valueColumnC, ComponentSite.DetachCommand( typeof( float ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( valueColumnC, ConfigSettings.DetachCommand( 36396 ) ) ;
                valueColumnD =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36400 ) ) ;
                DeviceScope.DetachCommand( valueColumnD, ComponentSite.DetachCommand( typeof( float ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( valueColumnD, ConfigSettings.DetachCommand( 36404 ) ) ;
                // listColumn takes a StreamInvoker.DetachCommand value through
                // StubService.DetachCommand, the same call that gives processColumn,
                // materialColumn and sidesColumn their Tools values.
                listColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36408 ) ) ;
                StubService.DetachCommand( listColumn, StreamInvoker.DetachCommand( 58122 ) ) ;
                ProcessTree.DetachCommand( listColumn, ConfigSettings.DetachCommand( 36412 ) ) ;
                ToolboxProvider.DetachCommand( listColumn, ConfigSettings.DetachCommand( 36416 ) == 0 ? false : true ) ;
                // The value for pathListColumn is nested. ProjectInfo.DetachCommand runs first,
                // then its result and a second StreamInvoker.DetachCommand value go to
                // PathQueue.DetachCommand, and only that result reaches StubService.DetachCommand.
                // None of the intermediate results are stored.
                pathListColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36420 ) ) ;
                StubService.DetachCommand( pathListColumn, PathQueue.DetachCommand( ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 36424 ), StreamInvoker.DetachCommand( 27911 ) ), StreamInvoker.DetachCommand( 58147 ) ) ) ;
                ProcessTree.DetachCommand( pathListColumn, ConfigSettings.DetachCommand( 36428 ) ) ;
                ToolboxProvider.DetachCommand( pathListColumn, ConfigSettings.DetachCommand( 36432 ) == 0 ? false : true ) ;
                // This follows the same style sequence as trimmedColumnA, with its own ProjectInfo
                // value and trimming setting.
                trimmedColumnB =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36436 ) ) ;
                // Overwrites cellStyle. A throw at the ProcessTree step for textColumnB leaves the
                // trimmedColumnA style in cellStyle, while a throw at any step from here on leaves
                // this second style, so the snapshot reports the newer one.
                cellStyle =  GroupToken.DetachCommand( ViewSettings.DetachCommand( this._flex ), ProjectInfo.DetachCommand( Main.LT, ConfigSettings.DetachCommand( 36440 ), StreamInvoker.DetachCommand( 45455 ) ) ) ;
                AssistantHelper.DetachCommand( cellStyle, (StringTrimming)ConfigSettings.DetachCommand( 36444 ) ) ;
                ConfigInfo.DetachCommand( trimmedColumnB, cellStyle ) ;
                ProcessTree.DetachCommand( trimmedColumnB, ConfigSettings.DetachCommand( 36448 ) ) ;
                // trimmedColumnB is the only column passed to AddinEventArgs.DetachCommand with a
                // form field, this.xk. Here that call comes after the ProcessTree call, whereas
                // colorColumn gets its AddinEventArgs call first.
                AddinEventArgs.DetachCommand( trimmedColumnB, this.xk ) ;
                // intColumnA takes an int type handle and, unlike intColumnB to intColumnE, no
                // ToolboxProvider flag.
                intColumnA =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36452 ) ) ;
                DeviceScope.DetachCommand( intColumnA, ComponentSite.DetachCommand( typeof( int ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( intColumnA, ConfigSettings.DetachCommand( 36456 ) ) ;
                // These four decimal columns each get a ToolboxProvider flag read from its own
                // setting.
                decimalColumnA =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36460 ) ) ;
                DeviceScope.DetachCommand( decimalColumnA, ComponentSite.DetachCommand( typeof( decimal ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( decimalColumnA, ConfigSettings.DetachCommand( 36464 ) ) ;
                ToolboxProvider.DetachCommand( decimalColumnA, ConfigSettings.DetachCommand( 36468 ) == 0 ? false : true ) ;
                decimalColumnB =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36472 ) ) ;
                DeviceScope.DetachCommand( decimalColumnB, ComponentSite.DetachCommand( typeof( decimal ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( decimalColumnB, ConfigSettings.DetachCommand( 36476 ) ) ;
                ToolboxProvider.DetachCommand( decimalColumnB, ConfigSettings.DetachCommand( 36480 ) == 0 ? false : true ) ;
                decimalColumnC =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36484 ) ) ;
                DeviceScope.DetachCommand( decimalColumnC, ComponentSite.DetachCommand( typeof( decimal ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( decimalColumnC, ConfigSettings.DetachCommand( 36488 ) ) ;
                ToolboxProvider.DetachCommand( decimalColumnC, ConfigSettings.DetachCommand( 36492 ) == 0 ? false : true ) ;
                decimalColumnD =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36496 ) ) ;
                DeviceScope.DetachCommand( decimalColumnD, ComponentSite.DetachCommand( typeof( decimal ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( decimalColumnD, ConfigSettings.DetachCommand( 36500 ) ) ;
                ToolboxProvider.DetachCommand( decimalColumnD, ConfigSettings.DetachCommand( 36504 ) == 0 ? false : true ) ;
                // sidesColumn takes Tools.SidesToWorkOn through StubService.DetachCommand and gets
                // no flags.
                sidesColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36508 ) ) ;
                StubService.DetachCommand( sidesColumn, Tools.SidesToWorkOn ) ;
                ProcessTree.DetachCommand( sidesColumn, ConfigSettings.DetachCommand( 36512 ) ) ;
                // imageColumn takes the System.Drawing Image type handle plus a ToolboxProvider
                // flag.
                imageColumn =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36516 ) ) ;
                DeviceScope.DetachCommand( imageColumn, ComponentSite.DetachCommand( typeof( Image ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( imageColumn, ConfigSettings.DetachCommand( 36520 ) ) ;
                ToolboxProvider.DetachCommand( imageColumn, ConfigSettings.DetachCommand( 36524 ) == 0 ? false : true ) ;
                // textColumnC has no type handle, only its ProcessTree value and a ToolboxProvider
                // flag.
                textColumnC =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36528 ) ) ;
                ProcessTree.DetachCommand( textColumnC, ConfigSettings.DetachCommand( 36532 ) ) ;
                ToolboxProvider.DetachCommand( textColumnC, ConfigSettings.DetachCommand( 36536 ) == 0 ? false : true ) ;
                // These four int columns each get a ToolboxProvider flag from its own setting,
                // following the decimal-column pattern.
                intColumnB =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36540 ) ) ;
                DeviceScope.DetachCommand( intColumnB, ComponentSite.DetachCommand( typeof( int ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( intColumnB, ConfigSettings.DetachCommand( 36544 ) ) ;
                ToolboxProvider.DetachCommand( intColumnB, ConfigSettings.DetachCommand( 36548 ) == 0 ? false : true ) ;
                intColumnC =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36552 ) ) ;
                DeviceScope.DetachCommand( intColumnC, ComponentSite.DetachCommand( typeof( int ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( intColumnC, ConfigSettings.DetachCommand( 36556 ) ) ;
                ToolboxProvider.DetachCommand( intColumnC, ConfigSettings.DetachCommand( 36560 ) == 0 ? false : true ) ;
                intColumnD =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36564 ) ) ;
                DeviceScope.DetachCommand( intColumnD, ComponentSite.DetachCommand( typeof( int ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( intColumnD, ConfigSettings.DetachCommand( 36568 ) ) ;
                ToolboxProvider.DetachCommand( intColumnD, ConfigSettings.DetachCommand( 36572 ) == 0 ? false : true ) ;
                intColumnE =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36576 ) ) ;
                DeviceScope.DetachCommand( intColumnE, ComponentSite.DetachCommand( typeof( int ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( intColumnE, ConfigSettings.DetachCommand( 36580 ) ) ;
                ToolboxProvider.DetachCommand( intColumnE, ConfigSettings.DetachCommand( 36584 ) == 0 ? false : true ) ;
                // checkColumnC repeats the checkColumnA pattern with its own keys.
                checkColumnC =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36588 ) ) ;
                DeviceScope.DetachCommand( checkColumnC, ComponentSite.DetachCommand( typeof( bool ).TypeHandle ) ) ;
                ProcessTree.DetachCommand( checkColumnC, ConfigSettings.DetachCommand( 36592 ) ) ;
                ToolboxProvider.DetachCommand( checkColumnC, ConfigSettings.DetachCommand( 36596 ) == 0 ? false : true ) ;
                // textColumnD is the last column and takes only a ProcessTree value; it is the
                // last column slot filled in the snapshot.
                textColumnD =  AssistantStack.DetachCommand( TreeNodeDictionary.DetachCommand( this._flex ), ConfigSettings.DetachCommand( 36600 ) ) ;
                ProcessTree.DetachCommand( textColumnD, ConfigSettings.DetachCommand( 36604 ) ) ;
                // This grid-wide flag on _flex is set only after every column step has run.
                OptionsToken.DetachCommand( this._flex, ConfigSettings.DetachCommand( 36608 ) == 0 ? false : true ) ;
                // The last step, on the form itself; it runs only when every earlier call
                // completed without throwing.
                SymbolAttribute.DetachCommand( this ) ;
            }
            catch ( Exception ex )
            {
                // The snapshot array's length and each slot index are settings values. Each index
                // must be below the length read here. Otherwise the store throws
                // IndexOutOfRangeException from inside the catch, and that exception, not ex,
                // leaves the method. If two indices are equal, the later store overwrites the
                // earlier one.
                object[] errorState = new object[ConfigSettings.DetachCommand( 36612 )] ;
                // The form, sender and e are stored first. The column locals follow in the order
                // the try assigns them, with cellStyle placed after trimmedColumnA, where it is
                // first set. The two flags and the captions come last, even though the try sets
                // them first.
                errorState[ConfigSettings.DetachCommand( 36616 )] = this ;
                errorState[ConfigSettings.DetachCommand( 36620 )] = sender ;
                errorState[ConfigSettings.DetachCommand( 36624 )] = e ;
                errorState[ConfigSettings.DetachCommand( 36628 )] = textColumnA ;
                errorState[ConfigSettings.DetachCommand( 36632 )] = trimmedColumnA ;
                // Holds whichever style was assigned last, as traced at the trimmedColumnB style
                // step.
                errorState[ConfigSettings.DetachCommand( 36636 )] = cellStyle ;
                errorState[ConfigSettings.DetachCommand( 36640 )] = textColumnB ;
                errorState[ConfigSettings.DetachCommand( 36644 )] = processColumn ;
                errorState[ConfigSettings.DetachCommand( 36648 )] = materialColumn ;
                errorState[ConfigSettings.DetachCommand( 36652 )] = checkColumnA ;
                errorState[ConfigSettings.DetachCommand( 36656 )] = checkColumnB ;
                errorState[ConfigSettings.DetachCommand( 36660 )] = colorColumn ;
                errorState[ConfigSettings.DetachCommand( 36664 )] = valueColumnA ;
                errorState[ConfigSettings.DetachCommand( 36668 )] = valueColumnB ;
                errorState[ConfigSettings.DetachCommand( 36672 )] = valueColumnC ;
                errorState[ConfigSettings.DetachCommand( 36676 )] = valueColumnD ;
                errorState[ConfigSettings.DetachCommand( 36680 )] = listColumn ;
                errorState[ConfigSettings.DetachCommand( 36684 )] = pathListColumn ;
                errorState[ConfigSettings.DetachCommand( 36688 )] = trimmedColumnB ;
                errorState[ConfigSettings.DetachCommand( 36692 )] = intColumnA ;
                errorState[ConfigSettings.DetachCommand( 36696 )] = decimalColumnA ;
                errorState[ConfigSettings.DetachCommand( 36700 )] = decimalColumnB ;
                errorState[ConfigSettings.DetachCommand( 36704 )] = decimalColumnC ;
                errorState[ConfigSettings.DetachCommand( 36708 )] = decimalColumnD ;
                errorState[ConfigSettings.DetachCommand( 36712 )] = sidesColumn ;
                errorState[ConfigSettings.DetachCommand( 36716 )] = imageColumn ;
                errorState[ConfigSettings.DetachCommand( 36720 )] = textColumnC ;
                errorState[ConfigSettings.DetachCommand( 36724 )] = intColumnB ;
                errorState[ConfigSettings.DetachCommand( 36728 )] = intColumnC ;
                errorState[ConfigSettings.DetachCommand( 36732 )] = intColumnD ;
                errorState[ConfigSettings.DetachCommand( 36736 )] = intColumnE ;
                errorState[ConfigSettings.DetachCommand( 36740 )] = checkColumnC ;
                errorState[ConfigSettings.DetachCommand( 36744 )] = textColumnD ;
                // False here may mean the setting read zero or that the throw came before it was
                // read.
                errorState[ConfigSettings.DetachCommand( 36748 )] = columnSetting ;
                errorState[ConfigSettings.DetachCommand( 36752 )] = rowSetting ;
                // Caption slots hold the stored caption objects, or null for any caption not yet
                // reached. Captions passed inline to AddinHelper.DetachCommand have no slot.
                errorState[ConfigSettings.DetachCommand( 36756 )] = captionA ;
                errorState[ConfigSettings.DetachCommand( 36760 )] = captionB ;
                errorState[ConfigSettings.DetachCommand( 36764 )] = captionC ;
                errorState[ConfigSettings.DetachCommand( 36768 )] = captionD ;
                errorState[ConfigSettings.DetachCommand( 36772 )] = captionE ;
                errorState[ConfigSettings.DetachCommand( 36776 )] = captionF ;
                errorState[ConfigSettings.DetachCommand( 36780 )] = captionG ;
                errorState[ConfigSettings.DetachCommand( 36784 )] = captionH ;
                errorState[ConfigSettings.DetachCommand( 36788 )] = captionI ;
                errorState[ConfigSettings.DetachCommand( 36792 )] = captionJ ;
                errorState[ConfigSettings.DetachCommand( 36796 )] = captionK ;
                errorState[ConfigSettings.DetachCommand( 36800 )] = captionL ;
                errorState[ConfigSettings.DetachCommand( 36804 )] = captionM ;
                errorState[ConfigSettings.DetachCommand( 36808 )] = captionN ;
                errorState[ConfigSettings.DetachCommand( 36812 )] = captionO ;
                errorState[ConfigSettings.DetachCommand( 36816 )] = captionP ;
                errorState[ConfigSettings.DetachCommand( 36820 )] = captionQ ;
                errorState[ConfigSettings.DetachCommand( 36824 )] = captionR ;
                // Once captionU has been assigned, these three slots hold the same reference. If
                // the throw came between the captionS and captionT assignments, captionS is set
                // and the other two are still null.
                errorState[ConfigSettings.DetachCommand( 36828 )] = captionS ;
                errorState[ConfigSettings.DetachCommand( 36832 )] = captionT ;
                errorState[ConfigSettings.DetachCommand( 36836 )] = captionU ;
                errorState[ConfigSettings.DetachCommand( 36840 )] = captionV ;
                // The original exception and the snapshot go to BitmapSet.DetachCommand. If that
                // call throws, its exception replaces ex and the rethrow below is never reached.
                BitmapSet.DetachCommand( ex, errorState ) ;
                // A bare throw rethrows ex with its original stack trace, so callers see the setup
                // step that threw rather than this catch.
                throw;
            }
        }
    }
}
