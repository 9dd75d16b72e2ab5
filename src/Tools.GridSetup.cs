/*
 * Sets up the _flex grid when the Tools form loads, then finishes by calling HideToolbox. Every
 * number comes from ConfigSettings.DetachCommand and every text comes from
 * StreamInvoker.DetachCommand or ProjectInfo.DetachCommand, so the layout is held in those keyed
 * lookups rather than in literals here. The steps run in a fixed order: flags for two columns and
 * two rows, captions written through AddinHelper, two passes of text alignment, and per-column
 * setup for thirty columns. Columns, flags and captions are kept in locals declared before the
 * try, so that on any failure the catch can hand them, with the exception, to
 * BitmapSet.DetachCommand before rethrowing.
 */
#region

using System;
using C1.Win.C1FlexGrid;
using DockFloat.Docking;

#endregion

namespace RoutePro3000
{
    public partial class Tools : DockContent
    {
        /// <summary>
        /// Runs as a load handler and takes sender and e only to pass them on to HideToolbox at the
        /// end and to the error report. It returns nothing. All its effect is on _flex, on whatever
        /// ToolBoxType and ProcessType refer to, and on HideToolbox. A failure anywhere is reported
        /// and then rethrown, so the load does not complete quietly.
        /// </summary>
        private void Tools_Load(object sender, EventArgs e)
        {
            // These thirty columns are declared outside the try with null so the catch block can
            // read them. Each one is assigned in order as setup goes on, so a null slot in the
            // report shows the failure came before that column was fetched. For example, if the
            // exception is thrown inside column10's ProcessTree call, column3 to column10 hold
            // values and column11 to column32 are still null. The two columns fetched at the start
            // (column and column2) are declared inside the try and never reach the report.
            Column column3 = null, column4 = null, column5 = null, column6 = null, column7 = null, column8 = null, column9 = null, column10 = null, column11 = null, column12 = null, column13 = null, column14 = null, column15 = null, column16 = null, column17 = null, column18 = null, column19 = null, column20 = null, column21 = null, column22 = null, column23 = null, column24 = null, column25 = null, column26 = null, column27 = null, column28 = null, column29 = null, column30 = null, column31 = null, column32 = null;
            // These start as false. In the report, false can mean either that the setting was
            // never read or that it was read as zero. The two cases cannot be told apart from the
            // array alone.
            bool flag = false, flag2 = false;
            // Only captions kept in a local are listed here. Texts passed straight into
            // AddinHelper calls are not kept, so they never show in the error report. If you turn
            // an inline text into a local, add a matching slot in the catch array too.
            string caption1 = null, caption2 = null, caption3 = null, caption4 = null, caption5 = null, caption6 = null, caption7 = null, caption8 = null, caption9 = null, caption10 = null, caption11 = null, caption12 = null, caption13 = null, caption14 = null, caption15 = null, caption16 = null, caption17 = null, caption18 = null, caption19 = null, caption20 = null, caption21 = null, caption22 = null, caption23 = null;
            // The try wraps everything up to and including HideToolbox. An exception from
            // HideToolbox is therefore reported too, with every column and caption local already
            // filled in.
            try
            {
                // A setting becomes a bool by testing against zero. A value of 0 gives false and
                // any other value, such as 1 or -3, gives true. ToolBoxType is used here first and
                // again at the end with ProcessType, so this call runs before any grid setup.
                ComponentContext.DetachCommand(ToolBoxType, ConfigSettings.DetachCommand(89760) != 0);
                // TreeNodeDictionary gives the object that AssistantStack later picks Columns
                // from. curCellCol is passed along with it before any column is fetched. The next
                // line does the same for the object from ConnectionDictionary, from which
                // SolutionAttribute picks Rows, passing a configured integer.
                EmulatorSet.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), curCellCol);
                EmulatorSet.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(89764));
                // These two Columns are fetched from the same object, each by its own configured
                // integer. They are not kept past the try and are not in the error report.
                Column column = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(89768));
                Column column2 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(89772));
                // The setting is read once and reused. Both columns always get the same value, so
                // giving them different values would need a second key and a second local.
                flag = ConfigSettings.DetachCommand(89776) != 0;
                // column2 is handled before column, the reverse of the order they were fetched in.
                // Keep this order if StoreAttribute's effect depends on it.
                StoreAttribute.DetachCommand(column2, flag);
                StoreAttribute.DetachCommand(column, flag);
                // Rows are fetched the same way as the two columns above, through
                // ConnectionDictionary and SolutionAttribute. They are not kept for the error
                // report either.
                Row row = SolutionAttribute.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(89780));
                Row row2 = SolutionAttribute.DetachCommand(ConnectionDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(89784));
                // As with flag, one value is read and applied to both rows, second row first.
                flag2 = ConfigSettings.DetachCommand(89788) != 0;
                StoreAttribute.DetachCommand(row2, flag2);
                StoreAttribute.DetachCommand(row, flag2);
                // This starts the caption section. Each caption is fetched once and written
                // through AddinHelper into _flex at two places, each given by a pair of configured
                // integers. The pair with the higher keys is written first. For example, caption1
                // goes to the place from keys 89800/89804, then to the one from 89792/89796.
                caption1 = StreamInvoker.DetachCommand(28180);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89800), ConfigSettings.DetachCommand(89804), caption1);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89792), ConfigSettings.DetachCommand(89796), caption1);
                // Captions 1 to 4 each make their own call with the same key, 28180, instead of
                // reusing caption1. Each local holds the result of its own call.
                caption2 = StreamInvoker.DetachCommand(28180);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89816), ConfigSettings.DetachCommand(89820), caption2);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89808), ConfigSettings.DetachCommand(89812), caption2);
                caption3 = StreamInvoker.DetachCommand(28180);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89832), ConfigSettings.DetachCommand(89836), caption3);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89824), ConfigSettings.DetachCommand(89828), caption3);
                caption4 = StreamInvoker.DetachCommand(28180);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89848), ConfigSettings.DetachCommand(89852), caption4);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89840), ConfigSettings.DetachCommand(89844), caption4);
                // From here on, most texts come from ProjectInfo.DetachCommand. It takes Main.LT,
                // a configured integer and a StreamInvoker string. How these three combine is
                // decided inside ProjectInfo, so two captions with the same StreamInvoker key can
                // still come out different.
                caption5 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89872), StreamInvoker.DetachCommand(62401));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89864), ConfigSettings.DetachCommand(89868), caption5);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89856), ConfigSettings.DetachCommand(89860), caption5);
                caption6 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89892), StreamInvoker.DetachCommand(39654));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89884), ConfigSettings.DetachCommand(89888), caption6);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89876), ConfigSettings.DetachCommand(89880), caption6);
                caption7 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89912), StreamInvoker.DetachCommand(57949));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89904), ConfigSettings.DetachCommand(89908), caption7);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89896), ConfigSettings.DetachCommand(89900), caption7);
                caption8 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89932), StreamInvoker.DetachCommand(7410));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89924), ConfigSettings.DetachCommand(89928), caption8);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89916), ConfigSettings.DetachCommand(89920), caption8);
                caption9 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89952), StreamInvoker.DetachCommand(31555));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89944), ConfigSettings.DetachCommand(89948), caption9);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89936), ConfigSettings.DetachCommand(89940), caption9);
                caption10 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89972), StreamInvoker.DetachCommand(62408));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89964), ConfigSettings.DetachCommand(89968), caption10);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89956), ConfigSettings.DetachCommand(89960), caption10);
                // These texts are built inline and go to one place only. They are not kept in a
                // local, so a failure report does not show them.
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89976), ConfigSettings.DetachCommand(89980), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89984), StreamInvoker.DetachCommand(175)));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(89988), ConfigSettings.DetachCommand(89992), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(89996), StreamInvoker.DetachCommand(46072)));
                // caption11 is written to one place. It is then given to caption12, which is
                // written to two more, so one text fills three places. The report holds the same
                // reference in both caption slots.
                caption11 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90024), StreamInvoker.DetachCommand(62421));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90016), ConfigSettings.DetachCommand(90020), caption11);
                caption12 = caption11;
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90008), ConfigSettings.DetachCommand(90012), caption12);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90000), ConfigSettings.DetachCommand(90004), caption12);
                // Like captions 1 to 4, this text is taken straight from StreamInvoker without
                // going through ProjectInfo.
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90028), ConfigSettings.DetachCommand(90032), StreamInvoker.DetachCommand(62430));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90036), ConfigSettings.DetachCommand(90040), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90044), StreamInvoker.DetachCommand(62435)));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90048), ConfigSettings.DetachCommand(90052), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90056), StreamInvoker.DetachCommand(62444)));
                // The usual pattern comes back here: one ProjectInfo text written to two places,
                // higher keys first.
                caption13 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90076), StreamInvoker.DetachCommand(46042));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90068), ConfigSettings.DetachCommand(90072), caption13);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90060), ConfigSettings.DetachCommand(90064), caption13);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90080), ConfigSettings.DetachCommand(90084), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90088), StreamInvoker.DetachCommand(62463)));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90092), ConfigSettings.DetachCommand(90096), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90100), StreamInvoker.DetachCommand(46194)));
                // StreamInvoker key 46305 is used here and again at the inline text further down,
                // but with different ConfigSettings keys. The two results are worked out
                // separately.
                caption14 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90120), StreamInvoker.DetachCommand(46305));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90112), ConfigSettings.DetachCommand(90116), caption14);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90104), ConfigSettings.DetachCommand(90108), caption14);
                caption15 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90140), StreamInvoker.DetachCommand(23530));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90132), ConfigSettings.DetachCommand(90136), caption15);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90124), ConfigSettings.DetachCommand(90128), caption15);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90144), ConfigSettings.DetachCommand(90148), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90152), StreamInvoker.DetachCommand(62472)));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90156), ConfigSettings.DetachCommand(90160), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90164), StreamInvoker.DetachCommand(62489)));
                // caption16 and caption20 share StreamInvoker key 62516 but read different
                // ConfigSettings keys (90184 and 90240). Each is computed on its own rather than
                // copied.
                caption16 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90184), StreamInvoker.DetachCommand(62516));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90176), ConfigSettings.DetachCommand(90180), caption16);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90168), ConfigSettings.DetachCommand(90172), caption16);
                // caption17 is passed on to caption18 and then to caption19, so one text reaches
                // four places. In the report, slots 17, 18 and 19 all hold the same reference.
                caption17 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90220), StreamInvoker.DetachCommand(62507));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90212), ConfigSettings.DetachCommand(90216), caption17);
                caption18 = caption17;
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90204), ConfigSettings.DetachCommand(90208), caption18);
                caption19 = caption18;
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90196), ConfigSettings.DetachCommand(90200), caption19);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90188), ConfigSettings.DetachCommand(90192), caption19);
                // This is built separately from caption16 even though it uses the same
                // StreamInvoker key. See the note at caption16.
                caption20 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90240), StreamInvoker.DetachCommand(62516));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90232), ConfigSettings.DetachCommand(90236), caption20);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90224), ConfigSettings.DetachCommand(90228), caption20);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90244), ConfigSettings.DetachCommand(90248), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90252), StreamInvoker.DetachCommand(41077)));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90256), ConfigSettings.DetachCommand(90260), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90264), StreamInvoker.DetachCommand(40955)));
                caption21 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90284), StreamInvoker.DetachCommand(46053));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90276), ConfigSettings.DetachCommand(90280), caption21);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90268), ConfigSettings.DetachCommand(90272), caption21);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90288), ConfigSettings.DetachCommand(90292), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90296), StreamInvoker.DetachCommand(1142)));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90300), ConfigSettings.DetachCommand(90304), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90308), StreamInvoker.DetachCommand(62531)));
                // caption22 and caption23 follow the same two-place pattern. In between come an
                // inline StreamInvoker-only text and an inline ProjectInfo text.
                caption22 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90328), StreamInvoker.DetachCommand(62548));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90320), ConfigSettings.DetachCommand(90324), caption22);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90312), ConfigSettings.DetachCommand(90316), caption22);
                // This inline text uses StreamInvoker directly, with no ProjectInfo step, like the
                // text given to AddinHelper after caption12.
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90332), ConfigSettings.DetachCommand(90336), StreamInvoker.DetachCommand(14477));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90340), ConfigSettings.DetachCommand(90344), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90348), StreamInvoker.DetachCommand(46305)));
                caption23 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(90368), StreamInvoker.DetachCommand(62557));
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90360), ConfigSettings.DetachCommand(90364), caption23);
                AddinHelper.DetachCommand(_flex, ConfigSettings.DetachCommand(90352), ConfigSettings.DetachCommand(90356), caption23);
                // This is the first alignment pass, covering 26 columns. Each column is fetched
                // again through TreeNodeDictionary and AssistantStack instead of reusing a local.
                // Its integer is cast to TextAlignEnum. A C# enum cast does not check that the
                // value is a defined member, so an out-of-range setting is passed on as it is.
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90372)), (TextAlignEnum)ConfigSettings.DetachCommand(90376));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90380)), (TextAlignEnum)ConfigSettings.DetachCommand(90384));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90388)), (TextAlignEnum)ConfigSettings.DetachCommand(90392));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90396)), (TextAlignEnum)ConfigSettings.DetachCommand(90400));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90404)), (TextAlignEnum)ConfigSettings.DetachCommand(90408));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90412)), (TextAlignEnum)ConfigSettings.DetachCommand(90416));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90420)), (TextAlignEnum)ConfigSettings.DetachCommand(90424));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90428)), (TextAlignEnum)ConfigSettings.DetachCommand(90432));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90436)), (TextAlignEnum)ConfigSettings.DetachCommand(90440));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90444)), (TextAlignEnum)ConfigSettings.DetachCommand(90448));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90452)), (TextAlignEnum)ConfigSettings.DetachCommand(90456));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90460)), (TextAlignEnum)ConfigSettings.DetachCommand(90464));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90468)), (TextAlignEnum)ConfigSettings.DetachCommand(90472));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90476)), (TextAlignEnum)ConfigSettings.DetachCommand(90480));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90484)), (TextAlignEnum)ConfigSettings.DetachCommand(90488));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90492)), (TextAlignEnum)ConfigSettings.DetachCommand(90496));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90500)), (TextAlignEnum)ConfigSettings.DetachCommand(90504));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90508)), (TextAlignEnum)ConfigSettings.DetachCommand(90512));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90516)), (TextAlignEnum)ConfigSettings.DetachCommand(90520));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90524)), (TextAlignEnum)ConfigSettings.DetachCommand(90528));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90532)), (TextAlignEnum)ConfigSettings.DetachCommand(90536));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90540)), (TextAlignEnum)ConfigSettings.DetachCommand(90544));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90548)), (TextAlignEnum)ConfigSettings.DetachCommand(90552));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90556)), (TextAlignEnum)ConfigSettings.DetachCommand(90560));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90564)), (TextAlignEnum)ConfigSettings.DetachCommand(90568));
                ConfigHelper.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90572)), (TextAlignEnum)ConfigSettings.DetachCommand(90576));
                // This second pass has the same shape but goes through GroupSite, with keys 90580
                // to 90784. Its column keys are separate from the first pass. Whether it touches
                // the same columns depends on the values behind those keys, not on anything
                // visible here.
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90580)), (TextAlignEnum)ConfigSettings.DetachCommand(90584));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90588)), (TextAlignEnum)ConfigSettings.DetachCommand(90592));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90596)), (TextAlignEnum)ConfigSettings.DetachCommand(90600));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90604)), (TextAlignEnum)ConfigSettings.DetachCommand(90608));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90612)), (TextAlignEnum)ConfigSettings.DetachCommand(90616));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90620)), (TextAlignEnum)ConfigSettings.DetachCommand(90624));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90628)), (TextAlignEnum)ConfigSettings.DetachCommand(90632));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90636)), (TextAlignEnum)ConfigSettings.DetachCommand(90640));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90644)), (TextAlignEnum)ConfigSettings.DetachCommand(90648));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90652)), (TextAlignEnum)ConfigSettings.DetachCommand(90656));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90660)), (TextAlignEnum)ConfigSettings.DetachCommand(90664));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90668)), (TextAlignEnum)ConfigSettings.DetachCommand(90672));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90676)), (TextAlignEnum)ConfigSettings.DetachCommand(90680));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90684)), (TextAlignEnum)ConfigSettings.DetachCommand(90688));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90692)), (TextAlignEnum)ConfigSettings.DetachCommand(90696));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90700)), (TextAlignEnum)ConfigSettings.DetachCommand(90704));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90708)), (TextAlignEnum)ConfigSettings.DetachCommand(90712));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90716)), (TextAlignEnum)ConfigSettings.DetachCommand(90720));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90724)), (TextAlignEnum)ConfigSettings.DetachCommand(90728));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90732)), (TextAlignEnum)ConfigSettings.DetachCommand(90736));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90740)), (TextAlignEnum)ConfigSettings.DetachCommand(90744));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90748)), (TextAlignEnum)ConfigSettings.DetachCommand(90752));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90756)), (TextAlignEnum)ConfigSettings.DetachCommand(90760));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90764)), (TextAlignEnum)ConfigSettings.DetachCommand(90768));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90772)), (TextAlignEnum)ConfigSettings.DetachCommand(90776));
                GroupSite.DetachCommand(AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90780)), (TextAlignEnum)ConfigSettings.DetachCommand(90784));
                // This starts per-column setup for column3 to column32, each kept in a local for
                // the error report. Typed columns get DeviceScope with the result of ComponentSite
                // for a runtime type handle. Then ProcessTree gets a configured integer and
                // ToolboxProvider gets a configured bool. column3 is an int column and, with
                // column7, is one of only two columns that also get PathTree.
                column3 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90788));
                DeviceScope.DetachCommand(column3, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column3, ConfigSettings.DetachCommand(90792));
                ToolboxProvider.DetachCommand(column3, ConfigSettings.DetachCommand(90796) != 0);
                PathTree.DetachCommand(column3, ConfigSettings.DetachCommand(90800) != 0);
                column4 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90804));
                // Columns 4, 5, 9, 17 and 23 get StubService with an empty string where typed
                // columns get DeviceScope. They otherwise follow the same ProcessTree and
                // ToolboxProvider steps.
                StubService.DetachCommand(column4, "");
                ProcessTree.DetachCommand(column4, ConfigSettings.DetachCommand(90808));
                ToolboxProvider.DetachCommand(column4, ConfigSettings.DetachCommand(90812) != 0);
                column5 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90816));
                StubService.DetachCommand(column5, "");
                ProcessTree.DetachCommand(column5, ConfigSettings.DetachCommand(90820));
                ToolboxProvider.DetachCommand(column5, ConfigSettings.DetachCommand(90824) != 0);
                column6 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90828));
                // column6 is the only column given the bool type handle.
                DeviceScope.DetachCommand(column6, ComponentSite.DetachCommand(typeof(bool).TypeHandle));
                ProcessTree.DetachCommand(column6, ConfigSettings.DetachCommand(90832));
                ToolboxProvider.DetachCommand(column6, ConfigSettings.DetachCommand(90836) != 0);
                column7 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90840));
                // The float columns (7, 8, 13, 14, 15, 20, 21 and 25) also get IconResolver with a
                // StreamInvoker string. It is applied after ProcessTree and before
                // ToolboxProvider.
                DeviceScope.DetachCommand(column7, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column7, ConfigSettings.DetachCommand(90844));
                // All float columns use StreamInvoker key 139474, except column15, which uses
                // 139479.
                IconResolver.DetachCommand(column7, StreamInvoker.DetachCommand(139474));
                ToolboxProvider.DetachCommand(column7, ConfigSettings.DetachCommand(90848) != 0);
                // PathTree is applied here and on column3 only. Each reads its own ConfigSettings
                // key, tested against zero.
                PathTree.DetachCommand(column7, ConfigSettings.DetachCommand(90852) != 0);
                column8 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90856));
                DeviceScope.DetachCommand(column8, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column8, ConfigSettings.DetachCommand(90860));
                IconResolver.DetachCommand(column8, StreamInvoker.DetachCommand(139474));
                ToolboxProvider.DetachCommand(column8, ConfigSettings.DetachCommand(90864) != 0);
                column9 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90868));
                StubService.DetachCommand(column9, "");
                ProcessTree.DetachCommand(column9, ConfigSettings.DetachCommand(90872));
                ToolboxProvider.DetachCommand(column9, ConfigSettings.DetachCommand(90876) != 0);
                column10 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90880));
                // Columns 10, 11 and 12 are consecutive int columns. Each gets the same three
                // steps with its own keys.
                DeviceScope.DetachCommand(column10, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column10, ConfigSettings.DetachCommand(90884));
                ToolboxProvider.DetachCommand(column10, ConfigSettings.DetachCommand(90888) != 0);
                column11 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90892));
                DeviceScope.DetachCommand(column11, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column11, ConfigSettings.DetachCommand(90896));
                ToolboxProvider.DetachCommand(column11, ConfigSettings.DetachCommand(90900) != 0);
                column12 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90904));
                DeviceScope.DetachCommand(column12, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column12, ConfigSettings.DetachCommand(90908));
                ToolboxProvider.DetachCommand(column12, ConfigSettings.DetachCommand(90912) != 0);
                column13 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90916));
                DeviceScope.DetachCommand(column13, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column13, ConfigSettings.DetachCommand(90920));
                IconResolver.DetachCommand(column13, StreamInvoker.DetachCommand(139474));
                ToolboxProvider.DetachCommand(column13, ConfigSettings.DetachCommand(90924) != 0);
                column14 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90928));
                DeviceScope.DetachCommand(column14, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column14, ConfigSettings.DetachCommand(90932));
                IconResolver.DetachCommand(column14, StreamInvoker.DetachCommand(139474));
                ToolboxProvider.DetachCommand(column14, ConfigSettings.DetachCommand(90936) != 0);
                column15 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90940));
                DeviceScope.DetachCommand(column15, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column15, ConfigSettings.DetachCommand(90944));
                // This is the one float column whose IconResolver string comes from key 139479
                // instead of 139474.
                IconResolver.DetachCommand(column15, StreamInvoker.DetachCommand(139479));
                ToolboxProvider.DetachCommand(column15, ConfigSettings.DetachCommand(90948) != 0);
                column16 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90952));
                DeviceScope.DetachCommand(column16, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column16, ConfigSettings.DetachCommand(90956));
                ToolboxProvider.DetachCommand(column16, ConfigSettings.DetachCommand(90960) != 0);
                // column17 is set up like columns 4, 5, 9 and 23: an empty StubService value, then
                // ProcessTree and ToolboxProvider.
                column17 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90964));
                StubService.DetachCommand(column17, "");
                ProcessTree.DetachCommand(column17, ConfigSettings.DetachCommand(90968));
                ToolboxProvider.DetachCommand(column17, ConfigSettings.DetachCommand(90972) != 0);
                column18 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90976));
                DeviceScope.DetachCommand(column18, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column18, ConfigSettings.DetachCommand(90980));
                ToolboxProvider.DetachCommand(column18, ConfigSettings.DetachCommand(90984) != 0);
                column19 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(90988));
                DeviceScope.DetachCommand(column19, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column19, ConfigSettings.DetachCommand(90992));
                ToolboxProvider.DetachCommand(column19, ConfigSettings.DetachCommand(90996) != 0);
                column20 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91000));
                DeviceScope.DetachCommand(column20, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column20, ConfigSettings.DetachCommand(91004));
                IconResolver.DetachCommand(column20, StreamInvoker.DetachCommand(139474));
                ToolboxProvider.DetachCommand(column20, ConfigSettings.DetachCommand(91008) != 0);
                column21 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91012));
                DeviceScope.DetachCommand(column21, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column21, ConfigSettings.DetachCommand(91016));
                IconResolver.DetachCommand(column21, StreamInvoker.DetachCommand(139474));
                ToolboxProvider.DetachCommand(column21, ConfigSettings.DetachCommand(91020) != 0);
                column22 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91024));
                DeviceScope.DetachCommand(column22, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column22, ConfigSettings.DetachCommand(91028));
                ToolboxProvider.DetachCommand(column22, ConfigSettings.DetachCommand(91032) != 0);
                // column23 is the last column set up with StubService and an empty string.
                column23 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91036));
                StubService.DetachCommand(column23, "");
                ProcessTree.DetachCommand(column23, ConfigSettings.DetachCommand(91040));
                ToolboxProvider.DetachCommand(column23, ConfigSettings.DetachCommand(91044) != 0);
                column24 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91048));
                DeviceScope.DetachCommand(column24, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column24, ConfigSettings.DetachCommand(91052));
                ToolboxProvider.DetachCommand(column24, ConfigSettings.DetachCommand(91056) != 0);
                column25 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91060));
                DeviceScope.DetachCommand(column25, ComponentSite.DetachCommand(typeof(float).TypeHandle));
                ProcessTree.DetachCommand(column25, ConfigSettings.DetachCommand(91064));
                IconResolver.DetachCommand(column25, StreamInvoker.DetachCommand(139474));
                ToolboxProvider.DetachCommand(column25, ConfigSettings.DetachCommand(91068) != 0);
                column26 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91072));
                // Columns 26 and 27 get the type handle of System.Drawing.Image, the only
                // non-primitive type in this method.
                DeviceScope.DetachCommand(column26, ComponentSite.DetachCommand(typeof(System.Drawing.Image).TypeHandle));
                ProcessTree.DetachCommand(column26, ConfigSettings.DetachCommand(91076));
                ToolboxProvider.DetachCommand(column26, ConfigSettings.DetachCommand(91080) != 0);
                column27 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91084));
                DeviceScope.DetachCommand(column27, ComponentSite.DetachCommand(typeof(System.Drawing.Image).TypeHandle));
                ProcessTree.DetachCommand(column27, ConfigSettings.DetachCommand(91088));
                ToolboxProvider.DetachCommand(column27, ConfigSettings.DetachCommand(91092) != 0);
                column28 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91096));
                // Columns 28 to 31 are int columns set up the same way as column10 to column12.
                DeviceScope.DetachCommand(column28, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column28, ConfigSettings.DetachCommand(91100));
                ToolboxProvider.DetachCommand(column28, ConfigSettings.DetachCommand(91104) != 0);
                column29 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91108));
                DeviceScope.DetachCommand(column29, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column29, ConfigSettings.DetachCommand(91112));
                ToolboxProvider.DetachCommand(column29, ConfigSettings.DetachCommand(91116) != 0);
                column30 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91120));
                DeviceScope.DetachCommand(column30, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column30, ConfigSettings.DetachCommand(91124));
                ToolboxProvider.DetachCommand(column30, ConfigSettings.DetachCommand(91128) != 0);
                column31 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91132));
                DeviceScope.DetachCommand(column31, ComponentSite.DetachCommand(typeof(int).TypeHandle));
                ProcessTree.DetachCommand(column31, ConfigSettings.DetachCommand(91136));
                ToolboxProvider.DetachCommand(column31, ConfigSettings.DetachCommand(91140) != 0);
                // column32 gets only ProcessTree. It has no type step, no ToolboxProvider and no
                // PathTree.
                column32 = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(91144));
                ProcessTree.DetachCommand(column32, ConfigSettings.DetachCommand(91148));
                // This runs only after all grid setup, pairing ToolBoxType with ProcessType. It
                // mirrors the first call, which used ToolBoxType with a configured bool.
                OutlineService.DetachCommand(ToolBoxType, ProcessType);
                // HideToolbox is the last step and gets the handler's own sender and e. It is
                // reached only if every earlier call succeeded. Anything it throws is still caught
                // and reported below.
                HideToolbox(sender, e);
            } catch (Exception ex) {
                // The array size is read from a setting. It must be large enough for every index
                // read below: 58 values are stored (this, sender, e, thirty columns, two flags,
                // twenty-three captions). An index outside the range throws
                // IndexOutOfRangeException inside the catch, and that exception replaces the
                // original.
                object[] array = new object[ConfigSettings.DetachCommand(91152)];
                // The first three slots hold the form itself and the handler's arguments. This
                // gives the report the context of the load call.
                array[ConfigSettings.DetachCommand(91156)] = this;
                array[ConfigSettings.DetachCommand(91160)] = sender;
                array[ConfigSettings.DetachCommand(91164)] = e;
                // Columns are stored in order, column3 to column32, at indices read from keys
                // 91168 to 91284. A null entry marks a column that was not yet fetched when the
                // failure happened.
                array[ConfigSettings.DetachCommand(91168)] = column3;
                array[ConfigSettings.DetachCommand(91172)] = column4;
                array[ConfigSettings.DetachCommand(91176)] = column5;
                array[ConfigSettings.DetachCommand(91180)] = column6;
                array[ConfigSettings.DetachCommand(91184)] = column7;
                array[ConfigSettings.DetachCommand(91188)] = column8;
                array[ConfigSettings.DetachCommand(91192)] = column9;
                array[ConfigSettings.DetachCommand(91196)] = column10;
                array[ConfigSettings.DetachCommand(91200)] = column11;
                array[ConfigSettings.DetachCommand(91204)] = column12;
                array[ConfigSettings.DetachCommand(91208)] = column13;
                array[ConfigSettings.DetachCommand(91212)] = column14;
                array[ConfigSettings.DetachCommand(91216)] = column15;
                array[ConfigSettings.DetachCommand(91220)] = column16;
                array[ConfigSettings.DetachCommand(91224)] = column17;
                array[ConfigSettings.DetachCommand(91228)] = column18;
                array[ConfigSettings.DetachCommand(91232)] = column19;
                array[ConfigSettings.DetachCommand(91236)] = column20;
                array[ConfigSettings.DetachCommand(91240)] = column21;
                array[ConfigSettings.DetachCommand(91244)] = column22;
                array[ConfigSettings.DetachCommand(91248)] = column23;
                array[ConfigSettings.DetachCommand(91252)] = column24;
                array[ConfigSettings.DetachCommand(91256)] = column25;
                array[ConfigSettings.DetachCommand(91260)] = column26;
                array[ConfigSettings.DetachCommand(91264)] = column27;
                array[ConfigSettings.DetachCommand(91268)] = column28;
                array[ConfigSettings.DetachCommand(91272)] = column29;
                array[ConfigSettings.DetachCommand(91276)] = column30;
                array[ConfigSettings.DetachCommand(91280)] = column31;
                array[ConfigSettings.DetachCommand(91284)] = column32;
                // Both flags are boxed into the array as bools. False is ambiguous for the reason
                // given at their declaration.
                array[ConfigSettings.DetachCommand(91288)] = flag;
                array[ConfigSettings.DetachCommand(91292)] = flag2;
                // Captions 1 to 23 follow the flags. Aliased captions (11 and 12; 17, 18 and 19)
                // show the same reference in several slots.
                array[ConfigSettings.DetachCommand(91296)] = caption1;
                array[ConfigSettings.DetachCommand(91300)] = caption2;
                array[ConfigSettings.DetachCommand(91304)] = caption3;
                array[ConfigSettings.DetachCommand(91308)] = caption4;
                array[ConfigSettings.DetachCommand(91312)] = caption5;
                array[ConfigSettings.DetachCommand(91316)] = caption6;
                array[ConfigSettings.DetachCommand(91320)] = caption7;
                array[ConfigSettings.DetachCommand(91324)] = caption8;
                array[ConfigSettings.DetachCommand(91328)] = caption9;
                array[ConfigSettings.DetachCommand(91332)] = caption10;
                array[ConfigSettings.DetachCommand(91336)] = caption11;
                array[ConfigSettings.DetachCommand(91340)] = caption12;
                array[ConfigSettings.DetachCommand(91344)] = caption13;
                array[ConfigSettings.DetachCommand(91348)] = caption14;
                array[ConfigSettings.DetachCommand(91352)] = caption15;
                array[ConfigSettings.DetachCommand(91356)] = caption16;
                array[ConfigSettings.DetachCommand(91360)] = caption17;
                array[ConfigSettings.DetachCommand(91364)] = caption18;
                array[ConfigSettings.DetachCommand(91368)] = caption19;
                array[ConfigSettings.DetachCommand(91372)] = caption20;
                array[ConfigSettings.DetachCommand(91376)] = caption21;
                array[ConfigSettings.DetachCommand(91380)] = caption22;
                array[ConfigSettings.DetachCommand(91384)] = caption23;
                // BitmapSet gets the caught exception together with the snapshot of locals. If
                // this call throws, its exception propagates and the rethrow below is never
                // reached.
                BitmapSet.DetachCommand(ex, array);
                // A bare throw rethrows the same exception object with its original stack trace.
                // The load still fails after the report is made.
                throw;
            }
        }
    }
}
