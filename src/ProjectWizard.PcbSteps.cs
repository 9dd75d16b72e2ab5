/*
 * Runs one step of a multi-step PCB flow in ProjectWizard, driven by an index read from
 * PCBsubTabs. In that flow, tabIndex 2 scans the mg grid for the first qualifying row, keeps its
 * index in mh, and preloads a set of members from a matching row of sessionSet. tabIndex 3, 4, 6,
 * 7 and 8 later check those members and write them back into mg row mh and into sessionSet, so
 * they depend on an earlier tabIndex 2 pass. The fields mf, mg, mh, me and sessionSet carry this
 * state between calls, and while mf stays above a configured value the later steps call
 * CleanMethod again. Any exception that reaches the outer handler is reported with a snapshot of
 * every local and then rethrown.
 */
namespace RoutePro3000 {
    using System;
    using System.Windows.Forms;
    
    
    public partial class ProjectWizard : DockFloat.Docking.DockContent {
        
        /// <summary>
        /// Has the (sender, EventArgs) shape of a WinForms event handler and returns nothing, so
        /// all of its results are changes to fields, grids and form members. It also calls itself
        /// with the same sender and e from tabIndex 3 through 8. A single event can therefore run
        /// several passes, and each pass has its own locals and its own outer try/catch.
        /// </summary>
        private void CleanMethod(object sender, System.EventArgs e) {
            // Every local is declared here with a default value, not where it is first used. The
            // outer catch copies all of them into errorState, so they must be in scope for the
            // whole try. A local still at its default in that snapshot means its branch never ran
            // before the failure.
            string warnCaption = default;
            string warnText = default;
            MessageBoxButtons warnButtons = default;
            // The size, row and error locals come in sets numbered after the toolIndex case that
            // fills them (0, 1, 3, 4 and 8). Case 2 has only error2 because it runs no size check
            // and no sessionSet search.
            float sizeTool0 = default;
            int rowTool0 = default;
            System.Exception innerError0 = default;
            System.Exception error0 = default;
            float sizeTool1 = default;
            int rowTool1 = default;
            System.Exception innerError1 = default;
            System.Exception error1 = default;
            System.Exception error2 = default;
            float sizeTool3 = default;
            int rowTool3 = default;
            System.Exception innerError3 = default;
            System.Exception error3 = default;
            float sizeTool4 = default;
            int rowTool4 = default;
            System.Exception innerError4 = default;
            System.Exception error4 = default;
            float sizeTool8 = default;
            int rowTool8 = default;
            System.Exception innerError8 = default;
            System.Exception error8 = default;
            // The caption, text, buttons, found and row sets belong to tabIndex 3, 4, 6, 7 and 8,
            // one set each. tabIndex 5 needs none because it only runs the shared tail that either
            // re-enters, ends or forwards the event.
            string caption3 = default;
            string text3 = default;
            MessageBoxButtons buttons3 = default;
            bool found3 = default;
            int row3 = default;
            string caption4 = default;
            string text4 = default;
            MessageBoxButtons buttons4 = default;
            bool found4 = default;
            int row4 = default;
            string caption6 = default;
            string text6 = default;
            MessageBoxButtons buttons6 = default;
            bool found6 = default;
            int row6 = default;
            string caption7 = default;
            string text7 = default;
            MessageBoxButtons buttons7 = default;
            bool found7 = default;
            int row7 = default;
            string caption8 = default;
            string text8 = default;
            MessageBoxButtons buttons8 = default;
            bool found8 = default;
            int row8 = default;
            // The three switch selectors are kept in locals rather than inlined, so the outer
            // catch can record which branch and sub-branch were running when something failed.
            int tabIndex = default;
            int modeIndex = default;
            int toolIndex = default;
            // Inner try blocks in tabIndex 1 and in each toolIndex case handle their own failures,
            // so those never reach the outer handler. Failures anywhere else reach it, for example
            // in the lead-in of tabIndex 2, in tabIndex 3 to 8, or inside a nested CleanMethod
            // call.
            try {
                // The value that DiskSerializer returns for PCBsubTabs picks the branch. Any value
                // outside 0 to 8 takes the default case, and the method returns without changing
                // any field.
                tabIndex = DiskSerializer.DetachCommand(this.PCBsubTabs);
                switch (tabIndex) {
                    default:
                        return;
                    // A false result from SortXmlFile moves ProjectWizardTabs through ClientSet
                    // and returns. A true result reaches the break, and since nothing follows the
                    // switch inside the try, the call then ends with no further effect.
                    case 0:
                        if (!SortXmlFile()) {
                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(16620));
                            return;
                        }
                        break;
                    case 1:
                        // mf is reset to a configured value here. When pathPosition is 0, tabIndex
                        // 2 runs SplitDisk only if mf is zero, so this assignment decides whether
                        // that check happens on the next pass.
                        mf = ConfigSettings.DetachCommand(16624);
                        // PCBsubTabs is moved before sk is set. A failure in the sk assignment
                        // below is caught locally, so this move stands either way.
                        ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(16628));
                        try {
                            // filterCache picks one of four configured values for sk. A value
                            // outside 0 to 3 matches no case and leaves sk as it was. For example,
                            // filterCache 5 passes through the switch without any call.
                            modeIndex = filterCache;
                            switch (modeIndex) {
                                case 0:
                                    SymbolTable.DetachCommand(sk, ConfigSettings.DetachCommand(16632));
                                    break;
                                case 1:
                                    SymbolTable.DetachCommand(sk, ConfigSettings.DetachCommand(16636));
                                    break;
                                case 2:
                                    SymbolTable.DetachCommand(sk, ConfigSettings.DetachCommand(16640));
                                    break;
                                case 3:
                                    SymbolTable.DetachCommand(sk, ConfigSettings.DetachCommand(16644));
                                    break;
                            }
                        }
                        catch (System.Exception) {
                            // If any SymbolTable call above throws, sk is given a fallback
                            // configured value instead of the exception reaching the outer
                            // handler. The case then ends normally through its break.
                            SymbolTable.DetachCommand(sk, ConfigSettings.DetachCommand(16648));
                        }
                        break;
                    case 2:
                        // This guard for tabIndex 2 compares AssistantDesigner's result for sk
                        // against a configured value. On a match it builds a localized warning and
                        // returns before mg, mh, mf, sessionSet or any grid cell is touched.
                        if ((AssistantDesigner.DetachCommand(sk) == ConfigSettings.DetachCommand(16652))) {
                            // The caption and text are looked up through ProjectInfo with Main.LT
                            // and kept in locals, so the outer catch can include them in
                            // errorState if the prompt itself throws.
                            warnCaption = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16656), StreamInvoker.DetachCommand(42552));
                            warnText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16660), StreamInvoker.DetachCommand(43305));
                            warnButtons = ((MessageBoxButtons)(ConfigSettings.DetachCommand(16664)));
                            // The prompt is shown over Main.MainForm with buttons, icon and flags
                            // taken from configuration. The return that follows runs whatever the
                            // reply is, so this guard always stops the step.
                            string answer = ClientService.DetachCommand(Main.MainForm, warnText, warnCaption, warnButtons, ((MessageBoxExIcon)(ConfigSettings.DetachCommand(16668))), ConfigSettings.DetachCommand(16672), (ConfigSettings.DetachCommand(16676) != 0), (ConfigSettings.DetachCommand(16680) != 0));
                            return;
                        }
                        // With pathPosition 0 and mf at zero, SplitDisk decides whether the step
                        // continues. With pathPosition 0 and any nonzero mf, this block does
                        // nothing, and mf keeps the value carried over from earlier passes.
                        if ((pathPosition == 0)) {
                            if ((mf == 0)) {
                                if (SplitDisk()) {
                                    // mg is bound to the _flex of the SymbolDesigner entry at the
                                    // index VectorAttribute returns.
                                    mg = SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex;
                                    // mf is derived from the row count of mg only when that count
                                    // is at least a first configured value. In that case it
                                    // becomes the count minus a second configured value. Otherwise
                                    // mf keeps its previous value.
                                    if ((OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(mg)) >= ConfigSettings.DetachCommand(16684))) {
                                        mf = (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(mg)) - ConfigSettings.DetachCommand(16688));
                                    }
                                }
                                else {
                                    // When SplitDisk fails, rm is set from a configured flag and
                                    // PCBsubTabs is moved. The method then returns before the tool
                                    // form is created or any grid is scanned.
                                    StubSettings.DetachCommand(rm, (ConfigSettings.DetachCommand(16692) != 0));
                                    ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(16696));
                                    return;
                                }
                            }
                        }
                        else {
                            // With pathPosition nonzero, SplitDisk is never consulted. mg is
                            // rebound and mf is recomputed from the row count whenever the count
                            // check passes, which replaces any mf carried from an earlier pass.
                            mg = SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex;
                            if ((OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(mg)) >= ConfigSettings.DetachCommand(16700))) {
                                mf = (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(mg)) - ConfigSettings.DetachCommand(16704));
                            }
                        }
                        // mg is rebound on every path that gets this far, so the scans below work
                        // on the grid SymbolDesigner returns now, whichever branch above ran.
                        mg = SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex;
                        // Creates the form for slot optionsPosition of
                        // Globals.DefaultToolForm_Array on first use. PackageProvider builds it,
                        // ImageCollection places it on Main.MainForm.dockPanel using a rectangle
                        // of configured values, and EditorStack receives it. Later passes find the
                        // slot filled and skip all three calls.
                        if ((((object)(Globals.DefaultToolForm_Array[optionsPosition])) == null)) {
                            Globals.DefaultToolForm_Array[optionsPosition] = PackageProvider.DetachCommand(optionsPosition, (ConfigSettings.DetachCommand(16708) != 0));
                            ImageCollection.DetachCommand(Globals.DefaultToolForm_Array[optionsPosition], Main.MainForm.dockPanel, new System.Drawing.Rectangle(ConfigSettings.DetachCommand(16712), ConfigSettings.DetachCommand(16716), ConfigSettings.DetachCommand(16720), ConfigSettings.DetachCommand(16724)));
                            EditorStack.DetachCommand(Globals.DefaultToolForm_Array[optionsPosition]);
                        }
                        // sessionSet takes the _flex of that slot's form. tabIndex 3, 4, 6, 7 and
                        // 8 read this field without reassigning it, so they use whichever slot the
                        // last tabIndex 2 pass selected.
                        this.sessionSet = Globals.DefaultToolForm_Array[optionsPosition]._flex;
                        // toolIndex copies optionsPosition so the outer catch can record it.
                        // Values 0, 1, 2, 3, 4 and 8 have cases. Any other value runs none of them
                        // and goes straight to the rm update after the switch.
                        toolIndex = optionsPosition;
                        switch (toolIndex) {
                            case 0:
                                // All of case 0 sits in its own try. A failure anywhere in it is
                                // logged through FunctionInvoker, and control still continues to
                                // the rm update after the switch instead of reaching the outer
                                // handler.
                                try {
                                    // sizeTool0 starts from a configured float, so errorState has
                                    // a defined value for it even when no row qualifies. The scan
                                    // below overwrites it from the first qualifying row.
                                    sizeTool0 = ConfigSettings.btr(16728);
                                    mh = ConfigSettings.DetachCommand(16732);
                                    // Scans mg from a configured start index, stepping by a
                                    // configured amount. The scan looks for the first row whose
                                    // tested cell, cast to int, is 0. The break after that row is
                                    // handled stops the scan, so mh is left on that row for
                                    // tabIndex 3 to write back to.
                                    while ((mh < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(mg)))) {
                                        if ((((int)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16736)))) == 0)) {
                                            sizeTool0 = ((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16740))));
                                            // A size equal to one configured float is replaced by
                                            // another configured float. The replacement is written
                                            // back into the same mg cell, so the grid and
                                            // sizeTool0 agree from here on.
                                            if ((sizeTool0 == ConfigSettings.btr(16744))) {
                                                sizeTool0 = ConfigSettings.btr(16748);
                                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16752), ((object)(sizeTool0)));
                                            }
                                            // tr receives a localized string from Main.LT, and
                                            // containerDisposed receives the text of one cell of
                                            // the qualifying mg row, converted through DiskQueue.
                                            Method.DetachCommand(tr, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16756), StreamInvoker.DetachCommand(43382)));
                                            Method.DetachCommand(containerDisposed, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16760))));
                                            // The flag passed to ComponentContext for tf is one of
                                            // two configured values. The choice depends on what
                                            // StubQueue returns for
                                            // Main.GMachineSettings.AutomaticToolChange_7004. Only
                                            // toolIndex cases 0 and 1 make this choice.
                                            if (StubQueue.DetachCommand(Main.GMachineSettings.AutomaticToolChange_7004)) {
                                                ComponentContext.DetachCommand(tf, (ConfigSettings.DetachCommand(16764) != 0));
                                            }
                                            else {
                                                ComponentContext.DetachCommand(tf, (ConfigSettings.DetachCommand(16768) != 0));
                                            }
                                            // The size is used only if it lies in an inclusive
                                            // range, from a configured float up to the float
                                            // DialogTable reports for ug. A size exactly equal to
                                            // either bound passes. A size just above the upper
                                            // bound takes the else branch, which resets ug through
                                            // DirectoryCollection and skips the sessionSet search
                                            // entirely.
                                            if (((sizeTool0 >= ConfigSettings.bts(16772)) && (sizeTool0 <= ((float)(DialogTable.DetachCommand(NetworkResolver.DetachCommand(ug))))))) {
                                                // ug takes the size first, so it holds the size even
                                                // if no sessionSet row matches. ua is then passed a
                                                // configured flag and a localized string. Both are
                                                // set again with other values only when a match is
                                                // found, so ua keeps this first state unless the
                                                // search succeeds.
                                                OutlineConverter.DetachCommand(ug, FunctionEventArgs.DetachCommand(((float)(sizeTool0))));
                                                MenuItemService.DetachCommand(ua, (ConfigSettings.DetachCommand(16780) != 0));
                                                Method.DetachCommand(ua, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16784), StreamInvoker.DetachCommand(43441)));
                                                // The sessionSet search has its own try. If it
                                                // throws, the error is logged and ug is reset, but
                                                // me is still set below, so the step still counts as
                                                // handled for the tail after the scan.
                                                try {
                                                    rowTool0 = ConfigSettings.DetachCommand(16788);
                                                    // Walks sessionSet rows from a configured start,
                                                    // comparing each row with the current mg row. The
                                                    // float cells must be equal, the first text cell
                                                    // must match ti's text, and the second must match
                                                    // sk's, as LineQueue compares them. The first row
                                                    // meeting all three wins.
                                                    while ((rowTool0 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                                        if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16792)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16796)))))) {
                                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(ti), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16800))))) {
                                                                if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16804))))) {
                                                                    // On a match, ti, ug, uj, uh, ul, uk and wf are
                                                                    // loaded from that sessionSet row. These are the
                                                                    // members tabIndex 3 later tests and stores, so this
                                                                    // copy is what fills in that step.
                                                                    Method.DetachCommand(ti, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16808))));
                                                                    OutlineConverter.DetachCommand(ug, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16812))));
                                                                    OutlineConverter.DetachCommand(uj, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16816))));
                                                                    Method.DetachCommand(uh, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16820))));
                                                                    Method.DetachCommand(ul, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16824))));
                                                                    Method.DetachCommand(uk, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16828))));
                                                                    // ui is not taken from the row: it always gets the
                                                                    // same StreamInvoker string on a match.
                                                                    Method.DetachCommand(ui, StreamInvoker.DetachCommand(15412));
                                                                    Method.DetachCommand(wf, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool0, ConfigSettings.DetachCommand(16832))));
                                                                    // ua gets a second configured flag and a different
                                                                    // localized string. MethodType later reads ua in
                                                                    // tabIndex 3 to decide whether sessionSet is written
                                                                    // as well.
                                                                    MenuItemService.DetachCommand(ua, (ConfigSettings.DetachCommand(16836) != 0));
                                                                    Method.DetachCommand(ua, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16840), StreamInvoker.DetachCommand(43492)));
                                                                    // This break leaves only the sessionSet loop. The mg
                                                                    // scan ends at the break that follows the me
                                                                    // assignment below.
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        // A sessionSet row that fails any of the three
                                                        // checks just advances by the configured step. If
                                                        // none matches, every member except ug keeps what it
                                                        // held before this pass.
                                                        rowTool0 = (rowTool0 + ConfigSettings.DetachCommand(16844));
                                                    }
                                                }
                                                catch (System.Exception caught) {
                                                    // The exception is kept in innerError0, an
                                                    // outer-scope local, so errorState can include it if
                                                    // a later step fails in the same call.
                                                    innerError0 = caught;
                                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(innerError0)), ConfigSettings.DetachCommand(16848));
                                                    // After a failed search, ug is reset through
                                                    // DirectoryCollection, the same reset the
                                                    // out-of-range branch uses. This keeps the size in
                                                    // ug from standing alone without matched companions.
                                                    OutlineConverter.DetachCommand(ug, DirectoryCollection.DetachCommand(ug));
                                                }
                                            }
                                            else {
                                                OutlineConverter.DetachCommand(ug, DirectoryCollection.DetachCommand(ug));
                                            }
                                            // me is set from a configured value compared with
                                            // zero, and only once a qualifying mg row has been
                                            // handled. The break then ends the mg scan with mh
                                            // still on that row.
                                            me = (ConfigSettings.DetachCommand(16852) != 0);
                                            break;
                                        }
                                        // A row whose tested cell is not 0 only advances mh. No
                                        // member or cell is changed for it.
                                        mh = (mh + ConfigSettings.DetachCommand(16856));
                                    }
                                    // me is a field and is not reset before the scan. When no mg
                                    // row qualifies, this test sees the value left by an earlier
                                    // pass, such as the one tabIndex 3 assigns after writing back.
                                    // When me holds, mf is lowered by a configured amount and
                                    // PCBsubTabs is moved.
                                    if (me) {
                                        mf = (mf - ConfigSettings.DetachCommand(16860));
                                        ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(16864));
                                    }
                                    else if ((pathPosition == 0)) {
                                        // When nothing was handled and pathPosition is 0,
                                        // ProjectWizardTabs is moved instead of PCBsubTabs.
                                        ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(16868));
                                    }
                                    else {
                                        // Layers2.SuspendRepaintViewer is set from one configured
                                        // flag before ProjectSet receives Main.Layerform2, sender
                                        // and e, and from another flag afterwards. If ProjectSet
                                        // throws, this case's catch runs and the second assignment
                                        // is skipped.
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(16872) != 0);
                                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(16876) != 0);
                                        // ControlConverter receives this form only after the
                                        // forwarded call has returned.
                                        ControlConverter.DetachCommand(this);
                                    }
                                }
                                catch (System.Exception caught) {
                                    // A failure in case 0 outside the inner search is logged with
                                    // the exception text and a configured value. Control then
                                    // continues to the rm update after the switch.
                                    error0 = caught;
                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error0)), ConfigSettings.DetachCommand(16880));
                                }
                                break;
                            // Follows the same flow as case 0 with its own members. sd and
                            // propStoreHandle take the label and row text, td takes the flag, uo
                            // holds the size, and ub gets the before and after flags. A match
                            // loads sq, uo, un, uq, um, up and wg, which tabIndex 4 tests and
                            // stores.
                            case 1:
                                try {
                                    sizeTool1 = ConfigSettings.btr(16884);
                                    mh = ConfigSettings.DetachCommand(16888);
                                    // The loop bound is recomputed from SymbolDesigner on each
                                    // pass, while the tested and copied cells are read from mg as
                                    // bound above.
                                    while ((mh < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex)))) {
                                        if ((((int)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16892)))) == 0)) {
                                            sizeTool1 = ((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16896))));
                                            // As in case 0, a size equal to a configured float is
                                            // swapped for another one and written back to the mg
                                            // row.
                                            if ((sizeTool1 == ConfigSettings.btr(16900))) {
                                                sizeTool1 = ConfigSettings.btr(16904);
                                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16908), ((object)(sizeTool1)));
                                            }
                                            Method.DetachCommand(sd, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16912), StreamInvoker.DetachCommand(43551)));
                                            Method.DetachCommand(propStoreHandle, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16916))));
                                            // This applies the same flag choice as case 0, but to
                                            // td.
                                            if (StubQueue.DetachCommand(Main.GMachineSettings.AutomaticToolChange_7004)) {
                                                ComponentContext.DetachCommand(td, (ConfigSettings.DetachCommand(16920) != 0));
                                            }
                                            else {
                                                ComponentContext.DetachCommand(td, (ConfigSettings.DetachCommand(16924) != 0));
                                            }
                                            // This is the inclusive range check from case 0 with
                                            // its upper bound taken from uo. An out-of-range size
                                            // resets uo and skips the search.
                                            if (((sizeTool1 >= ConfigSettings.bts(16928)) && (sizeTool1 <= ((float)(DialogTable.DetachCommand(NetworkResolver.DetachCommand(uo))))))) {
                                                OutlineConverter.DetachCommand(uo, FunctionEventArgs.DetachCommand(((float)(sizeTool1))));
                                                MenuItemService.DetachCommand(ub, (ConfigSettings.DetachCommand(16936) != 0));
                                                Method.DetachCommand(ub, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(16940), StreamInvoker.DetachCommand(43441)));
                                                rowTool1 = ConfigSettings.DetachCommand(16944);
                                                try {
                                                    rowTool1 = ConfigSettings.DetachCommand(16948);
                                                    // The match keys are the same as in case 0, except
                                                    // that the first text is compared with sq instead of
                                                    // ti. sk is the shared second key in every toolIndex
                                                    // case that searches.
                                                    while ((rowTool1 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                                        if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(16952)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16956)))))) {
                                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(sq), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16960))))) {
                                                                if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16964))))) {
                                                                    // On a match, sq, uo, un, uq, um, up and wg are
                                                                    // loaded from the sessionSet row. uo and un go
                                                                    // through ProcessSite, and the rest go through
                                                                    // DiskQueue.
                                                                    Method.DetachCommand(sq, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16968))));
                                                                    OutlineConverter.DetachCommand(uo, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16972))));
                                                                    OutlineConverter.DetachCommand(un, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16976))));
                                                                    Method.DetachCommand(uq, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16980))));
                                                                    OutlineConverter.DetachCommand(um, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16984))));
                                                                    Method.DetachCommand(up, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16988))));
                                                                    Method.DetachCommand(wg, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool1, ConfigSettings.DetachCommand(16992))));
                                                                    MenuItemService.DetachCommand(ub, (ConfigSettings.DetachCommand(16996) != 0));
                                                                    Method.DetachCommand(ub, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17000), StreamInvoker.DetachCommand(43492)));
                                                                    // uu gets the same StreamInvoker string that ui
                                                                    // receives in case 0, and it is set after ub rather
                                                                    // than before.
                                                                    Method.DetachCommand(uu, StreamInvoker.DetachCommand(15412));
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        rowTool1 = (rowTool1 + ConfigSettings.DetachCommand(17004));
                                                    }
                                                }
                                                catch (System.Exception caught) {
                                                    innerError1 = caught;
                                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(innerError1)), ConfigSettings.DetachCommand(17008));
                                                    // A failed search resets uo through
                                                    // DirectoryCollection, and me is still set
                                                    // afterwards.
                                                    OutlineConverter.DetachCommand(uo, DirectoryCollection.DetachCommand(uo));
                                                }
                                            }
                                            else {
                                                OutlineConverter.DetachCommand(uo, DirectoryCollection.DetachCommand(uo));
                                            }
                                            // me is set only when a qualifying mg row was handled,
                                            // the same rule as in case 0.
                                            me = (ConfigSettings.DetachCommand(17012) != 0);
                                            break;
                                        }
                                        mh = (mh + ConfigSettings.DetachCommand(17016));
                                    }
                                    // The tail matches case 0. With me set, mf is lowered and
                                    // PCBsubTabs is moved. Otherwise, with pathPosition 0
                                    // ProjectWizardTabs is moved, and with any other value the
                                    // event is forwarded.
                                    if (me) {
                                        mf = (mf - ConfigSettings.DetachCommand(17020));
                                        ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(17024));
                                    }
                                    else if ((pathPosition == 0)) {
                                        ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(17028));
                                    }
                                    else {
                                        // This is the same forwarding sequence as case 0, with its
                                        // own pair of configured flags around the ProjectSet call.
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17032) != 0);
                                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17036) != 0);
                                        ControlConverter.DetachCommand(this);
                                    }
                                }
                                catch (System.Exception caught) {
                                    error1 = caught;
                                    // A failure in case 1 is logged with its own configured value,
                                    // then control continues to the rm update.
                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error1)), ConfigSettings.DetachCommand(17040));
                                }
                                break;
                            // Unlike the other cases, case 2 runs no size check and no sessionSet
                            // search. It stamps each mg row the loop visits with the same values,
                            // and it leaves me and mf untouched.
                            case 2:
                                try {
                                    mh = ConfigSettings.DetachCommand(17044);
                                    while ((mh < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex)))) {
                                        // us, queryID and userDataInstance are set on every pass,
                                        // so after the loop they hold the values for the last row
                                        // visited. If the row count is not above the start index,
                                        // none of them are touched.
                                        OutlineConverter.DetachCommand(us, new decimal(ConfigSettings.DetachCommand(17048)));
                                        Method.DetachCommand(queryID, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17052), StreamInvoker.DetachCommand(43610)));
                                        Method.DetachCommand(userDataInstance, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17056))));
                                        // The cell writes use tt and sk as they are at this
                                        // moment, a configured flag, configured numbers and fixed
                                        // StreamInvoker strings. Every visited row therefore
                                        // receives identical values.
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17060), VectorStack.DetachCommand(tt));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17064), ((object)((ConfigSettings.DetachCommand(17068) != 0))));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17072), VectorStack.DetachCommand(sk));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17076), ((object)(ConfigSettings.DetachCommand(17080))));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17084), ((object)(ConfigSettings.DetachCommand(17088))));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17092), StreamInvoker.DetachCommand(26713));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17096), StreamInvoker.DetachCommand(26713));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17100), StreamInvoker.DetachCommand(16849));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17104), ((object)(ConfigSettings.DetachCommand(17108))));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17112), ((object)(ConfigSettings.DetachCommand(17116))));
                                        AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17120), ((object)(ConfigSettings.DetachCommand(17124))));
                                        // The loop has no break, so it runs until mh reaches the
                                        // row count. It leaves mh one step past the last row it
                                        // visited.
                                        mh = (mh + ConfigSettings.DetachCommand(17128));
                                    }
                                    // With pathPosition 0, SortXmlFile runs, and only a false
                                    // result moves ProjectWizardTabs. A true result does nothing
                                    // more here. Any other pathPosition forwards the event as the
                                    // other cases do.
                                    if ((pathPosition == 0)) {
                                        if (!SortXmlFile()) {
                                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(17132));
                                        }
                                    }
                                    else {
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17136) != 0);
                                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17140) != 0);
                                        ControlConverter.DetachCommand(this);
                                    }
                                }
                                catch (System.Exception caught) {
                                    // A failure in case 2 is logged through FunctionInvoker with
                                    // its own configured value.
                                    error2 = caught;
                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error2)), ConfigSettings.DetachCommand(17144));
                                }
                                break;
                            // Mirrors case 0 without the flag choice. dataSet and childGenerator
                            // take the label and row text, vc holds the size, and uw gets the
                            // flags. A match loads uy, vc, vb, va, vo and vp, which tabIndex 6
                            // tests and stores.
                            case 3:
                                try {
                                    sizeTool3 = ConfigSettings.btr(17148);
                                    mh = ConfigSettings.DetachCommand(17152);
                                    while ((mh < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex)))) {
                                        if ((((int)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17156)))) == 0)) {
                                            sizeTool3 = ((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17160))));
                                            // This is the same swap and write-back of a configured
                                            // size value as in cases 0 and 1.
                                            if ((sizeTool3 == ConfigSettings.btr(17164))) {
                                                sizeTool3 = ConfigSettings.btr(17168);
                                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17172), ((object)(sizeTool3)));
                                            }
                                            Method.DetachCommand(dataSet, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17176), StreamInvoker.DetachCommand(43679)));
                                            Method.DetachCommand(childGenerator, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17180))));
                                            // The upper bound of the size range comes from vc. An
                                            // out-of-range size resets vc and skips the search.
                                            if (((sizeTool3 >= ConfigSettings.bts(17184)) && (sizeTool3 <= ((float)(DialogTable.DetachCommand(NetworkResolver.DetachCommand(vc))))))) {
                                                OutlineConverter.DetachCommand(vc, FunctionEventArgs.DetachCommand(((float)(sizeTool3))));
                                                MenuItemService.DetachCommand(uw, (ConfigSettings.DetachCommand(17192) != 0));
                                                Method.DetachCommand(uw, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17196), StreamInvoker.DetachCommand(43441)));
                                                try {
                                                    rowTool3 = ConfigSettings.DetachCommand(17200);
                                                    while ((rowTool3 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                                        // The match keys are the float cell, then uy's text,
                                                        // then sk's text.
                                                        if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17204)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17208)))))) {
                                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(uy), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17212))))) {
                                                                if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17216))))) {
                                                                    Method.DetachCommand(uy, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17220))));
                                                                    OutlineConverter.DetachCommand(vc, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17224))));
                                                                    OutlineConverter.DetachCommand(vb, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17228))));
                                                                    Method.DetachCommand(va, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17232))));
                                                                    // vo is filled through RegistryAttribute rather than
                                                                    // DiskQueue, the only cell in this copy converted
                                                                    // that way. Cases 4 and 8 do the same for vr and vz.
                                                                    Method.DetachCommand(vo, RegistryAttribute.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17236))));
                                                                    Method.DetachCommand(vp, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool3, ConfigSettings.DetachCommand(17240))));
                                                                    // uw gets its second flag and string only after
                                                                    // every value from the matched row has been loaded.
                                                                    MenuItemService.DetachCommand(uw, (ConfigSettings.DetachCommand(17244) != 0));
                                                                    Method.DetachCommand(uw, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17248), StreamInvoker.DetachCommand(43492)));
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        rowTool3 = (rowTool3 + ConfigSettings.DetachCommand(17252));
                                                    }
                                                }
                                                catch (System.Exception caught) {
                                                    innerError3 = caught;
                                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(innerError3)), ConfigSettings.DetachCommand(17256));
                                                    // A failed search resets vc through
                                                    // DirectoryCollection, and me is still set
                                                    // afterwards.
                                                    OutlineConverter.DetachCommand(vc, DirectoryCollection.DetachCommand(vc));
                                                }
                                            }
                                            else {
                                                OutlineConverter.DetachCommand(vc, DirectoryCollection.DetachCommand(vc));
                                            }
                                            // me is set only when a qualifying mg row was handled.
                                            me = (ConfigSettings.DetachCommand(17260) != 0);
                                            break;
                                        }
                                        mh = (mh + ConfigSettings.DetachCommand(17264));
                                    }
                                    // This is the same tail as case 0: mf is lowered and
                                    // PCBsubTabs moved when me holds. Otherwise ProjectWizardTabs
                                    // is moved or the event is forwarded, depending on
                                    // pathPosition.
                                    if (me) {
                                        mf = (mf - ConfigSettings.DetachCommand(17268));
                                        ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(17272));
                                    }
                                    else if ((pathPosition == 0)) {
                                        ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(17276));
                                    }
                                    else {
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17280) != 0);
                                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17284) != 0);
                                        ControlConverter.DetachCommand(this);
                                    }
                                }
                                catch (System.Exception caught) {
                                    error3 = caught;
                                    // A failure in case 3 is logged with its own configured value.
                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error3)), ConfigSettings.DetachCommand(17288));
                                }
                                break;
                            // Same pattern for the members tabIndex 7 uses. pathCollection and
                            // cancelCollection get the label and row text, vl holds the size, and
                            // vg gets the flags. A match loads vi, vl, vk, vr and vq.
                            case 4:
                                try {
                                    sizeTool4 = ConfigSettings.btr(17292);
                                    mh = ConfigSettings.DetachCommand(17296);
                                    while ((mh < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex)))) {
                                        if ((((int)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17300)))) == 0)) {
                                            sizeTool4 = ((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17304))));
                                            // A size equal to a configured float is replaced and
                                            // written back, as in the other size cases.
                                            if ((sizeTool4 == ConfigSettings.btr(17308))) {
                                                sizeTool4 = ConfigSettings.btr(17312);
                                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17316), ((object)(sizeTool4)));
                                            }
                                            Method.DetachCommand(pathCollection, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17320), StreamInvoker.DetachCommand(43754)));
                                            Method.DetachCommand(cancelCollection, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17324))));
                                            // The upper bound of the size range comes from vl. An
                                            // out-of-range size resets vl and skips the search.
                                            if (((sizeTool4 >= ConfigSettings.bts(17328)) && (sizeTool4 <= ((float)(DialogTable.DetachCommand(NetworkResolver.DetachCommand(vl))))))) {
                                                OutlineConverter.DetachCommand(vl, FunctionEventArgs.DetachCommand(((float)(sizeTool4))));
                                                MenuItemService.DetachCommand(vg, (ConfigSettings.DetachCommand(17336) != 0));
                                                Method.DetachCommand(vg, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17340), StreamInvoker.DetachCommand(43441)));
                                                try {
                                                    rowTool4 = ConfigSettings.DetachCommand(17344);
                                                    while ((rowTool4 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                                        // The match keys are the float cell, then vi's text,
                                                        // then sk's text.
                                                        if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17348)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17352)))))) {
                                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(vi), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17356))))) {
                                                                if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17360))))) {
                                                                    Method.DetachCommand(vi, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17364))));
                                                                    OutlineConverter.DetachCommand(vl, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17368))));
                                                                    OutlineConverter.DetachCommand(vk, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17372))));
                                                                    // vr is filled through RegistryAttribute, and vk and
                                                                    // vl go through ProcessSite.
                                                                    Method.DetachCommand(vr, RegistryAttribute.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17376))));
                                                                    Method.DetachCommand(vq, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool4, ConfigSettings.DetachCommand(17380))));
                                                                    MenuItemService.DetachCommand(vg, (ConfigSettings.DetachCommand(17384) != 0));
                                                                    Method.DetachCommand(vg, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17388), StreamInvoker.DetachCommand(43492)));
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        rowTool4 = (rowTool4 + ConfigSettings.DetachCommand(17392));
                                                    }
                                                }
                                                catch (System.Exception caught) {
                                                    innerError4 = caught;
                                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(innerError4)), ConfigSettings.DetachCommand(17396));
                                                    // A failed search resets vl, and me is still set
                                                    // afterwards.
                                                    OutlineConverter.DetachCommand(vl, DirectoryCollection.DetachCommand(vl));
                                                }
                                            }
                                            else {
                                                OutlineConverter.DetachCommand(vl, DirectoryCollection.DetachCommand(vl));
                                            }
                                            // me is set only when a qualifying mg row was handled.
                                            me = (ConfigSettings.DetachCommand(17400) != 0);
                                            break;
                                        }
                                        mh = (mh + ConfigSettings.DetachCommand(17404));
                                    }
                                    // This is the same tail as the other size cases.
                                    if (me) {
                                        mf = (mf - ConfigSettings.DetachCommand(17408));
                                        ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(17412));
                                    }
                                    else if ((pathPosition == 0)) {
                                        ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(17416));
                                    }
                                    else {
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17420) != 0);
                                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17424) != 0);
                                        ControlConverter.DetachCommand(this);
                                    }
                                }
                                catch (System.Exception caught) {
                                    error4 = caught;
                                    // A failure in case 4 is logged with its own configured value.
                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error4)), ConfigSettings.DetachCommand(17428));
                                }
                                break;
                            // Matches case 4's pattern for the members tabIndex 8 uses.
                            // userDataMap and propStoreHeader take the label and row text, wb
                            // holds the size, and vv gets the flags. A match loads vx, wb, wa, vz
                            // and we.
                            case 8:
                                try {
                                    sizeTool8 = ConfigSettings.btr(17432);
                                    mh = ConfigSettings.DetachCommand(17436);
                                    while ((mh < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(SymbolDesigner.DetachCommand()[VectorAttribute.DetachCommand()]._flex)))) {
                                        if ((((int)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17440)))) == 0)) {
                                            sizeTool8 = ((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17444))));
                                            if ((sizeTool8 == ConfigSettings.btr(17448))) {
                                                sizeTool8 = ConfigSettings.btr(17452);
                                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17456), ((object)(sizeTool8)));
                                            }
                                            // wa is set to a configured decimal before the size
                                            // check, so it has a defined value even when the size
                                            // is out of range or no sessionSet row matches.
                                            OutlineConverter.DetachCommand(wa, new decimal(ConfigSettings.DetachCommand(17460)));
                                            Method.DetachCommand(userDataMap, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17464), StreamInvoker.DetachCommand(43827)));
                                            Method.DetachCommand(propStoreHeader, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17468))));
                                            // The upper bound of the size range comes from wb. An
                                            // out-of-range size resets wb and skips the search.
                                            if (((sizeTool8 >= ConfigSettings.bts(17472)) && (sizeTool8 <= ((float)(DialogTable.DetachCommand(NetworkResolver.DetachCommand(wb))))))) {
                                                OutlineConverter.DetachCommand(wb, FunctionEventArgs.DetachCommand(((float)(sizeTool8))));
                                                MenuItemService.DetachCommand(vv, (ConfigSettings.DetachCommand(17480) != 0));
                                                Method.DetachCommand(vv, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17484), StreamInvoker.DetachCommand(43441)));
                                                try {
                                                    rowTool8 = ConfigSettings.DetachCommand(17488);
                                                    while ((rowTool8 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                                        // The match keys are the float cell, then vx's text,
                                                        // then sk's text.
                                                        if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17492)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17496)))))) {
                                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(vx), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17500))))) {
                                                                if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17504))))) {
                                                                    Method.DetachCommand(vx, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17508))));
                                                                    OutlineConverter.DetachCommand(wb, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17512))));
                                                                    // wa is overwritten here from the matched row, which
                                                                    // replaces the configured decimal set before the
                                                                    // size check.
                                                                    OutlineConverter.DetachCommand(wa, ProcessSite.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17516))));
                                                                    // vz is filled through RegistryAttribute, and we
                                                                    // through DiskQueue.
                                                                    Method.DetachCommand(vz, RegistryAttribute.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17520))));
                                                                    Method.DetachCommand(we, DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, rowTool8, ConfigSettings.DetachCommand(17524))));
                                                                    MenuItemService.DetachCommand(vv, (ConfigSettings.DetachCommand(17528) != 0));
                                                                    Method.DetachCommand(vv, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17532), StreamInvoker.DetachCommand(43492)));
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        rowTool8 = (rowTool8 + ConfigSettings.DetachCommand(17536));
                                                    }
                                                }
                                                catch (System.Exception caught) {
                                                    innerError8 = caught;
                                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(innerError8)), ConfigSettings.DetachCommand(17540));
                                                    // A failed search resets wb, and me is still set
                                                    // afterwards.
                                                    OutlineConverter.DetachCommand(wb, DirectoryCollection.DetachCommand(wb));
                                                }
                                            }
                                            else {
                                                OutlineConverter.DetachCommand(wb, DirectoryCollection.DetachCommand(wb));
                                            }
                                            // me is set only when a qualifying mg row was handled.
                                            me = (ConfigSettings.DetachCommand(17544) != 0);
                                            break;
                                        }
                                        mh = (mh + ConfigSettings.DetachCommand(17548));
                                    }
                                    // This is the same tail as the other size cases.
                                    if (me) {
                                        mf = (mf - ConfigSettings.DetachCommand(17552));
                                        ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(17556));
                                    }
                                    else if ((pathPosition == 0)) {
                                        ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(17560));
                                    }
                                    else {
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17564) != 0);
                                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17568) != 0);
                                        ControlConverter.DetachCommand(this);
                                    }
                                }
                                catch (System.Exception caught) {
                                    error8 = caught;
                                    // A failure in case 8 is logged with its own configured value.
                                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(error8)), ConfigSettings.DetachCommand(17572));
                                }
                                break;
                        }
                        // Reached after each toolIndex case finishes, since every case catches its
                        // own failures. It is also reached for toolIndex values with no case. rm
                        // is set from a configured flag, and the method returns.
                        StubSettings.DetachCommand(rm, (ConfigSettings.DetachCommand(17576) != 0));
                        return;
                    // tabIndex 3 stores what toolIndex case 0 loaded. It acts only when me is set,
                    // which happens after the tabIndex 2 scan has handled a row. With me clear it
                    // goes straight to the mf test.
                    case 3:
                        if (me) {
                            // ug, uj, ul and uk are each tested by NetworkEventArgs against a
                            // configured decimal. The || chain stops at the first one that returns
                            // true, and that single result shows the warning and returns, leaving
                            // me, mf and both grids unchanged.
                            if ((NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(ug), new decimal(ConfigSettings.DetachCommand(17580))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(uj), new decimal(ConfigSettings.DetachCommand(17584))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(ul), new decimal(ConfigSettings.DetachCommand(17588))) || NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(uk), new decimal(ConfigSettings.DetachCommand(17592))))))) {
                                caption3 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17596), StreamInvoker.DetachCommand(42552));
                                text3 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17600), StreamInvoker.DetachCommand(43894));
                                // Before the prompt, tl, tp and managerLength are given
                                // LineLayout's result. On the accepted path they get DialogQueue's
                                // result instead, so these three differ between the two outcomes.
                                PageSettings.DetachCommand(tl, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(tp, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(managerLength, LineLayout.DetachCommand());
                                buttons3 = ((MessageBoxButtons)(ConfigSettings.DetachCommand(17604)));
                                // After the prompt the method returns whatever the reply is. The
                                // user can then correct the values and run the step again.
                                string answer = ClientService.DetachCommand(Main.MainForm, text3, caption3, buttons3, ((MessageBoxExIcon)(ConfigSettings.DetachCommand(17608))), ConfigSettings.DetachCommand(17612), (ConfigSettings.DetachCommand(17616) != 0), (ConfigSettings.DetachCommand(17620) != 0));
                                return;
                            }
                            PageSettings.DetachCommand(tl, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(tp, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(managerLength, DialogQueue.DetachCommand());
                            // The accepted values go into mg at row mh, the row where the tabIndex
                            // 2 scan stopped. Without a prior tabIndex 2 pass, these writes go to
                            // whatever mg and mh hold.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17624), VectorStack.DetachCommand(ti));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17628), ((object)((ConfigSettings.DetachCommand(17632) != 0))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17636), VectorStack.DetachCommand(sk));
                            // ug and uj are stored as TextFileContext returns them. ti, sk, uh,
                            // ul, uk, ui and wf are stored as their VectorStack text.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17640), ((object)(TextFileContext.DetachCommand(ug))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17644), ((object)(TextFileContext.DetachCommand(uj))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17648), VectorStack.DetachCommand(uh));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17652), VectorStack.DetachCommand(ul));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17656), VectorStack.DetachCommand(uk));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17660), VectorStack.DetachCommand(ui));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17664), VectorStack.DetachCommand(wf));
                            // Two cells get the same fixed StreamInvoker string that toolIndex
                            // case 2 writes into its rows.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17668), StreamInvoker.DetachCommand(26713));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17672), StreamInvoker.DetachCommand(26713));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17676), ((object)(ConfigSettings.DetachCommand(17680))));
                            // MethodType is asked about ua, the member that toolIndex case 0
                            // passed flags to before and after its search. When it returns true,
                            // the values are also stored in sessionSet. Otherwise only one more mg
                            // cell at row mh receives a configured value.
                            if (MethodType.DetachCommand(ua)) {
                                // found3 starts from a configured flag, and row3 from a configured
                                // start index. The search uses the same three keys as toolIndex
                                // case 0, so it normally finds the row that case matched, unless
                                // ti, sk or the grids changed since.
                                found3 = (ConfigSettings.DetachCommand(17684) != 0);
                                row3 = ConfigSettings.DetachCommand(17688);
                                while ((row3 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                    if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17692)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17696)))))) {
                                        if (LineQueue.DetachCommand(VectorStack.DetachCommand(ti), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17700))))) {
                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17704))))) {
                                                // On a match found3 is set from a second configured
                                                // flag, and row3 stays on the matched row.
                                                found3 = (ConfigSettings.DetachCommand(17708) != 0);
                                                break;
                                            }
                                        }
                                    }
                                    row3 = (row3 + ConfigSettings.DetachCommand(17712));
                                }
                                // When no row matched, the RowCollection of sessionSet is passed
                                // to EmulatorSet with its current count plus a configured amount.
                                // row3 is then taken from the count read after that call, minus
                                // another configured amount.
                                if (!found3) {
                                    C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(this.sessionSet);
                                    EmulatorSet.DetachCommand(rows, (OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(17716)));
                                    row3 = (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)) - ConfigSettings.DetachCommand(17720));
                                }
                                // The first two writes to the sessionSet row store PageLoader's
                                // and ConfigEventArgs' results. The rest repeat the values just
                                // written to mg and end with a configured value. On a matched row,
                                // these writes replace its previous contents.
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17724), PageLoader.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17728), ConfigEventArgs.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17732), VectorStack.DetachCommand(ti));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17736), ((object)((ConfigSettings.DetachCommand(17740) != 0))));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17744), VectorStack.DetachCommand(sk));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17748), ((object)(TextFileContext.DetachCommand(ug))));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17752), ((object)(TextFileContext.DetachCommand(uj))));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17756), VectorStack.DetachCommand(uh));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17760), VectorStack.DetachCommand(ul));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17764), VectorStack.DetachCommand(uk));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17768), VectorStack.DetachCommand(ui));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17772), VectorStack.DetachCommand(wf));
                                AddinHelper.DetachCommand(this.sessionSet, row3, ConfigSettings.DetachCommand(17776), ((object)(ConfigSettings.DetachCommand(17780))));
                            }
                            else {
                                // When MethodType returns false for ua, sessionSet is left alone,
                                // and only this configured value is written to mg row mh.
                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17784), ((object)(ConfigSettings.DetachCommand(17788))));
                            }
                            // me is set from a configured flag once the values are stored. The
                            // members are then reset, so the next pass starts from configured
                            // values rather than this row's.
                            me = (ConfigSettings.DetachCommand(17792) != 0);
                            // ti and wf are reset through SymbolTable, uh, ui, uj, ul and uk get
                            // configured decimals, and ug goes through DirectoryCollection.
                            SymbolTable.DetachCommand(ti, ConfigSettings.DetachCommand(17796));
                            OutlineConverter.DetachCommand(uh, new decimal(ConfigSettings.DetachCommand(17800)));
                            OutlineConverter.DetachCommand(ui, new decimal(ConfigSettings.DetachCommand(17804)));
                            SymbolTable.DetachCommand(wf, ConfigSettings.DetachCommand(17808));
                            OutlineConverter.DetachCommand(ug, DirectoryCollection.DetachCommand(ug));
                            OutlineConverter.DetachCommand(uj, new decimal(ConfigSettings.DetachCommand(17812)));
                            OutlineConverter.DetachCommand(ul, new decimal(ConfigSettings.DetachCommand(17816)));
                            OutlineConverter.DetachCommand(uk, new decimal(ConfigSettings.DetachCommand(17820)));
                        }
                        // While mf is above a configured value, PCBsubTabs is moved and
                        // CleanMethod runs again with the same sender and e. The nested call
                        // re-reads tabIndex and does its own work, and this call returns right
                        // after it. An exception in the nested call is reported and rethrown
                        // there, then reported again here with this call's locals.
                        if ((mf > ConfigSettings.DetachCommand(17824))) {
                            ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(17828));
                            this.CleanMethod(sender, e);
                            return;
                        }
                        // Otherwise, with pathPosition 0, a true SortXmlFile ends the call through
                        // the break, and a false one moves ProjectWizardTabs and returns.
                        if ((pathPosition == 0)) {
                            if (SortXmlFile()) {
                                break;
                            }
                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(17832));
                            return;
                        }
                        // Any other pathPosition forwards the event to Main.Layerform2, with
                        // Layers2.SuspendRepaintViewer set around the call. ControlConverter then
                        // receives this form.
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17836) != 0);
                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(17840) != 0);
                        ControlConverter.DetachCommand(this);
                        return;
                    // tabIndex 4 stores what toolIndex case 1 loaded, and it acts only when me is
                    // set.
                    case 4:
                        if (me) {
                            // Only uo and up are tested here, and either test returning true is
                            // enough to show the warning and return.
                            if ((NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(uo), new decimal(ConfigSettings.DetachCommand(17844))) || NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(up), new decimal(ConfigSettings.DetachCommand(17848))))) {
                                caption4 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17852), StreamInvoker.DetachCommand(42552));
                                text4 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(17856), StreamInvoker.DetachCommand(43894));
                                // sz is the only member given LineLayout's result before the
                                // prompt, and DialogQueue's result on the accepted path.
                                PageSettings.DetachCommand(sz, LineLayout.DetachCommand());
                                buttons4 = ((MessageBoxButtons)(ConfigSettings.DetachCommand(17860)));
                                string answer = ClientService.DetachCommand(Main.MainForm, text4, caption4, buttons4, ((MessageBoxExIcon)(ConfigSettings.DetachCommand(17864))), ConfigSettings.DetachCommand(17868), (ConfigSettings.DetachCommand(17872) != 0), (ConfigSettings.DetachCommand(17876) != 0));
                                return;
                            }
                            PageSettings.DetachCommand(sz, DialogQueue.DetachCommand());
                            // mg row mh gets sq, a configured flag, sk, then uo and un through
                            // TextFileContext, uq, um through TextFileContext, up and wg. After
                            // those come fixed strings and two configured values.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17880), VectorStack.DetachCommand(sq));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17884), ((object)((ConfigSettings.DetachCommand(17888) != 0))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17892), VectorStack.DetachCommand(sk));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17896), ((object)(TextFileContext.DetachCommand(uo))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17900), ((object)(TextFileContext.DetachCommand(un))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17904), VectorStack.DetachCommand(uq));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17908), ((object)(TextFileContext.DetachCommand(um))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17912), VectorStack.DetachCommand(up));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17916), VectorStack.DetachCommand(wg));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17920), StreamInvoker.DetachCommand(26713));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17924), StreamInvoker.DetachCommand(26713));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17928), ((object)(ConfigSettings.DetachCommand(17932))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17936), ((object)(ConfigSettings.DetachCommand(17940))));
                            // MethodType checks ub, the member toolIndex case 1 passed its flags
                            // to, to decide whether sessionSet is written as well.
                            if (MethodType.DetachCommand(ub)) {
                                // The search uses the float cell of mg row mh, then sq's text,
                                // then sk's text, the same keys as toolIndex case 1.
                                found4 = (ConfigSettings.DetachCommand(17944) != 0);
                                row4 = ConfigSettings.DetachCommand(17948);
                                while ((row4 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                    if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(17952)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(17956)))))) {
                                        if (LineQueue.DetachCommand(VectorStack.DetachCommand(sq), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(17960))))) {
                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(17964))))) {
                                                found4 = (ConfigSettings.DetachCommand(17968) != 0);
                                                break;
                                            }
                                        }
                                    }
                                    row4 = (row4 + ConfigSettings.DetachCommand(17972));
                                }
                                // With no match, sessionSet's RowCollection is passed to
                                // EmulatorSet with its count plus a configured amount. row4 is
                                // then taken from the updated count minus another configured
                                // amount.
                                if (!found4) {
                                    C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(this.sessionSet);
                                    EmulatorSet.DetachCommand(rows, (OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(17976)));
                                    row4 = (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)) - ConfigSettings.DetachCommand(17980));
                                }
                                // The sessionSet row gets PageLoader's and ConfigEventArgs'
                                // results, followed by the same values written to mg.
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(17984), PageLoader.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(17988), ConfigEventArgs.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(17992), VectorStack.DetachCommand(sq));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(17996), ((object)((ConfigSettings.DetachCommand(18000) != 0))));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18004), VectorStack.DetachCommand(sk));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18008), ((object)(TextFileContext.DetachCommand(uo))));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18012), ((object)(TextFileContext.DetachCommand(un))));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18016), VectorStack.DetachCommand(uq));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18020), ((object)(TextFileContext.DetachCommand(um))));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18024), VectorStack.DetachCommand(up));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18028), VectorStack.DetachCommand(wg));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18032), ((object)(ConfigSettings.DetachCommand(18036))));
                                AddinHelper.DetachCommand(this.sessionSet, row4, ConfigSettings.DetachCommand(18040), ((object)(ConfigSettings.DetachCommand(18044))));
                            }
                            else {
                                // When MethodType returns false, only this configured value is
                                // written to mg row mh.
                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18048), ((object)(ConfigSettings.DetachCommand(18052))));
                            }
                            // me is set from a configured flag. sq and wg are reset through
                            // SymbolTable, uq, um, un and up get configured decimals, and uo goes
                            // through DirectoryCollection.
                            me = (ConfigSettings.DetachCommand(18056) != 0);
                            SymbolTable.DetachCommand(sq, ConfigSettings.DetachCommand(18060));
                            OutlineConverter.DetachCommand(uq, new decimal(ConfigSettings.DetachCommand(18064)));
                            SymbolTable.DetachCommand(wg, ConfigSettings.DetachCommand(18068));
                            OutlineConverter.DetachCommand(um, new decimal(ConfigSettings.DetachCommand(18072)));
                            OutlineConverter.DetachCommand(uo, DirectoryCollection.DetachCommand(uo));
                            OutlineConverter.DetachCommand(un, new decimal(ConfigSettings.DetachCommand(18076)));
                            OutlineConverter.DetachCommand(up, new decimal(ConfigSettings.DetachCommand(18080)));
                        }
                        // This is the same re-entry rule as tabIndex 3. While mf exceeds a
                        // configured value, PCBsubTabs is moved and CleanMethod runs again before
                        // this call returns.
                        if ((mf > ConfigSettings.DetachCommand(18084))) {
                            ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(18088));
                            this.CleanMethod(sender, e);
                            return;
                        }
                        // With pathPosition 0 the step ends or moves ProjectWizardTabs, depending
                        // on SortXmlFile.
                        if ((pathPosition == 0)) {
                            if (SortXmlFile()) {
                                break;
                            }
                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(18092));
                            return;
                        }
                        // Any other pathPosition forwards the event with
                        // Layers2.SuspendRepaintViewer set around the call.
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18096) != 0);
                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18100) != 0);
                        ControlConverter.DetachCommand(this);
                        return;
                    // tabIndex 5 neither tests me nor writes any member or cell. It only runs the
                    // shared tail: it re-enters while mf exceeds a configured value, and otherwise
                    // ends, moves ProjectWizardTabs or forwards the event.
                    case 5:
                        if ((mf > ConfigSettings.DetachCommand(18104))) {
                            ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(18108));
                            this.CleanMethod(sender, e);
                            return;
                        }
                        // With pathPosition 0, a false SortXmlFile moves ProjectWizardTabs, and a
                        // true one just ends the call.
                        if ((pathPosition == 0)) {
                            if (SortXmlFile()) {
                                break;
                            }
                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(18112));
                            return;
                        }
                        // Any other pathPosition forwards sender and e to Main.Layerform2.
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18116) != 0);
                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18120) != 0);
                        ControlConverter.DetachCommand(this);
                        return;
                    // tabIndex 6 stores what toolIndex case 3 loaded, and it acts only when me is
                    // set.
                    case 6:
                        if (me) {
                            // vc, vb, va and vp are each tested by NetworkEventArgs, and the first
                            // one returning true shows the warning and returns.
                            if ((NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vc), new decimal(ConfigSettings.DetachCommand(18124))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vb), new decimal(ConfigSettings.DetachCommand(18128))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(va), new decimal(ConfigSettings.DetachCommand(18132))) || NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vp), new decimal(ConfigSettings.DetachCommand(18136))))))) {
                                caption6 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(18140), StreamInvoker.DetachCommand(42552));
                                text6 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(18144), StreamInvoker.DetachCommand(43894));
                                // nextColor, addressID, filter and nextFont get LineLayout's
                                // result before the prompt, and DialogQueue's result on the
                                // accepted path.
                                PageSettings.DetachCommand(nextColor, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(addressID, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(filter, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(nextFont, LineLayout.DetachCommand());
                                buttons6 = ((MessageBoxButtons)(ConfigSettings.DetachCommand(18148)));
                                string answer = ClientService.DetachCommand(Main.MainForm, text6, caption6, buttons6, ((MessageBoxExIcon)(ConfigSettings.DetachCommand(18152))), ConfigSettings.DetachCommand(18156), (ConfigSettings.DetachCommand(18160) != 0), (ConfigSettings.DetachCommand(18164) != 0));
                                return;
                            }
                            PageSettings.DetachCommand(nextColor, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(addressID, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(filter, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(nextFont, DialogQueue.DetachCommand());
                            // mg row mh gets uy, a configured flag and sk, then vc and vb, then
                            // va, vo, vp and three configured values.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18168), VectorStack.DetachCommand(uy));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18172), ((object)((ConfigSettings.DetachCommand(18176) != 0))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18180), VectorStack.DetachCommand(sk));
                            // vc and vb pass through ReferenceSerializer after TextFileContext
                            // before being stored. tabIndex 3 and 4 store the TextFileContext
                            // result directly.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18184), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vc)))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18188), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vb)))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18192), VectorStack.DetachCommand(va));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18196), VectorStack.DetachCommand(vo));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18200), VectorStack.DetachCommand(vp));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18204), ((object)(ConfigSettings.DetachCommand(18208))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18212), ((object)(ConfigSettings.DetachCommand(18216))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18220), ((object)(ConfigSettings.DetachCommand(18224))));
                            // MethodType checks uw, the member toolIndex case 3 passed its flags
                            // to.
                            if (MethodType.DetachCommand(uw)) {
                                // The search keys are the float cell of mg row mh, then uy's text,
                                // then sk's text.
                                found6 = (ConfigSettings.DetachCommand(18228) != 0);
                                row6 = ConfigSettings.DetachCommand(18232);
                                while ((row6 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                    if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18236)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18240)))))) {
                                        if (LineQueue.DetachCommand(VectorStack.DetachCommand(uy), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18244))))) {
                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18248))))) {
                                                found6 = (ConfigSettings.DetachCommand(18252) != 0);
                                                break;
                                            }
                                        }
                                    }
                                    row6 = (row6 + ConfigSettings.DetachCommand(18256));
                                }
                                // With no match, row6 is placed through EmulatorSet on
                                // sessionSet's RowCollection, as in tabIndex 3.
                                if (!found6) {
                                    C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(this.sessionSet);
                                    EmulatorSet.DetachCommand(rows, (OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(18260)));
                                    row6 = (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)) - ConfigSettings.DetachCommand(18264));
                                }
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18268), PageLoader.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18272), ConfigEventArgs.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18276), VectorStack.DetachCommand(uy));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18280), ((object)((ConfigSettings.DetachCommand(18284) != 0))));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18288), VectorStack.DetachCommand(sk));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18292), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vc)))));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18296), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vb)))));
                                // Here a configured value is stored between vb and va, a write the
                                // mg row did not receive at that point.
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18300), ((object)(ConfigSettings.DetachCommand(18304))));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18308), VectorStack.DetachCommand(va));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18312), VectorStack.DetachCommand(vo));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18316), VectorStack.DetachCommand(vp));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18320), ((object)(ConfigSettings.DetachCommand(18324))));
                                AddinHelper.DetachCommand(this.sessionSet, row6, ConfigSettings.DetachCommand(18328), ((object)(ConfigSettings.DetachCommand(18332))));
                            }
                            else {
                                // When MethodType returns false, only this configured value is
                                // written to mg row mh.
                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18336), ((object)(ConfigSettings.DetachCommand(18340))));
                            }
                            // me is set from a configured flag. uy is reset through SymbolTable,
                            // vb, va, vo and vp get configured decimals, and vc goes through
                            // DirectoryCollection.
                            me = (ConfigSettings.DetachCommand(18344) != 0);
                            SymbolTable.DetachCommand(uy, ConfigSettings.DetachCommand(18348));
                            OutlineConverter.DetachCommand(vb, new decimal(ConfigSettings.DetachCommand(18352)));
                            OutlineConverter.DetachCommand(vc, DirectoryCollection.DetachCommand(vc));
                            OutlineConverter.DetachCommand(va, new decimal(ConfigSettings.DetachCommand(18356)));
                            OutlineConverter.DetachCommand(vo, new decimal(ConfigSettings.DetachCommand(18360)));
                            OutlineConverter.DetachCommand(vp, new decimal(ConfigSettings.DetachCommand(18364)));
                        }
                        // This is the same re-entry rule as the other write-back steps.
                        if ((mf > ConfigSettings.DetachCommand(18368))) {
                            ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(18372));
                            this.CleanMethod(sender, e);
                            return;
                        }
                        // With pathPosition 0 the step ends or moves ProjectWizardTabs, depending
                        // on SortXmlFile.
                        if ((pathPosition == 0)) {
                            if (SortXmlFile()) {
                                break;
                            }
                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(18376));
                            return;
                        }
                        // Any other pathPosition forwards the event with
                        // Layers2.SuspendRepaintViewer set around the call.
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18380) != 0);
                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18384) != 0);
                        ControlConverter.DetachCommand(this);
                        return;
                    // tabIndex 7 stores what toolIndex case 4 loaded, and it acts only when me is
                    // set.
                    case 7:
                        if (me) {
                            // vl, vk, vr and vq are each tested, and the first one for which
                            // NetworkEventArgs returns true shows the warning and returns.
                            if ((NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vl), new decimal(ConfigSettings.DetachCommand(18388))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vk), new decimal(ConfigSettings.DetachCommand(18392))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vr), new decimal(ConfigSettings.DetachCommand(18396))) || NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vq), new decimal(ConfigSettings.DetachCommand(18400))))))) {
                                caption7 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(18404), StreamInvoker.DetachCommand(42552));
                                text7 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(18408), StreamInvoker.DetachCommand(43894));
                                // color, syncObjectCount, activeUrl and variableHeader get
                                // LineLayout's result before the prompt, and DialogQueue's result
                                // on the accepted path.
                                PageSettings.DetachCommand(color, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(syncObjectCount, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(activeUrl, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(variableHeader, LineLayout.DetachCommand());
                                buttons7 = ((MessageBoxButtons)(ConfigSettings.DetachCommand(18412)));
                                string answer = ClientService.DetachCommand(Main.MainForm, text7, caption7, buttons7, ((MessageBoxExIcon)(ConfigSettings.DetachCommand(18416))), ConfigSettings.DetachCommand(18420), (ConfigSettings.DetachCommand(18424) != 0), (ConfigSettings.DetachCommand(18428) != 0));
                                return;
                            }
                            PageSettings.DetachCommand(color, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(syncObjectCount, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(activeUrl, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(variableHeader, DialogQueue.DetachCommand());
                            // mg row mh gets vi, a configured flag and sk, then vl and vk through
                            // ReferenceSerializer, then vr, vq and three configured values.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18432), VectorStack.DetachCommand(vi));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18436), ((object)((ConfigSettings.DetachCommand(18440) != 0))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18444), VectorStack.DetachCommand(sk));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18448), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vl)))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18452), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vk)))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18456), VectorStack.DetachCommand(vr));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18460), VectorStack.DetachCommand(vq));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18464), ((object)(ConfigSettings.DetachCommand(18468))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18472), ((object)(ConfigSettings.DetachCommand(18476))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18480), ((object)(ConfigSettings.DetachCommand(18484))));
                            // MethodType checks vg, the member toolIndex case 4 passed its flags
                            // to.
                            if (MethodType.DetachCommand(vg)) {
                                // The search keys are the float cell of mg row mh, then vi's text,
                                // then sk's text.
                                found7 = (ConfigSettings.DetachCommand(18488) != 0);
                                row7 = ConfigSettings.DetachCommand(18492);
                                while ((row7 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                    if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18496)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18500)))))) {
                                        if (LineQueue.DetachCommand(VectorStack.DetachCommand(vi), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18504))))) {
                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18508))))) {
                                                found7 = (ConfigSettings.DetachCommand(18512) != 0);
                                                break;
                                            }
                                        }
                                    }
                                    row7 = (row7 + ConfigSettings.DetachCommand(18516));
                                }
                                // With no match, row7 is placed through EmulatorSet on
                                // sessionSet's RowCollection, as in the other write-back steps.
                                if (!found7) {
                                    C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(this.sessionSet);
                                    EmulatorSet.DetachCommand(rows, (OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(18520)));
                                    row7 = (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)) - ConfigSettings.DetachCommand(18524));
                                }
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18528), PageLoader.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18532), ConfigEventArgs.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18536), VectorStack.DetachCommand(vi));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18540), ((object)((ConfigSettings.DetachCommand(18544) != 0))));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18548), VectorStack.DetachCommand(sk));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18552), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vl)))));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18556), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(vk)))));
                                // This row gets a configured value between vk and vr, matching the
                                // layout tabIndex 6 uses.
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18560), ((object)(ConfigSettings.DetachCommand(18564))));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18568), VectorStack.DetachCommand(vr));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18572), VectorStack.DetachCommand(vq));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18576), ((object)(ConfigSettings.DetachCommand(18580))));
                                AddinHelper.DetachCommand(this.sessionSet, row7, ConfigSettings.DetachCommand(18584), ((object)(ConfigSettings.DetachCommand(18588))));
                            }
                            else {
                                // When MethodType returns false, only this configured value is
                                // written to mg row mh.
                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18592), ((object)(ConfigSettings.DetachCommand(18596))));
                            }
                            // me is set from a configured flag. vi is reset through SymbolTable,
                            // vk, vr and vq get configured decimals, and vl goes through
                            // DirectoryCollection.
                            me = (ConfigSettings.DetachCommand(18600) != 0);
                            SymbolTable.DetachCommand(vi, ConfigSettings.DetachCommand(18604));
                            OutlineConverter.DetachCommand(vk, new decimal(ConfigSettings.DetachCommand(18608)));
                            OutlineConverter.DetachCommand(vl, DirectoryCollection.DetachCommand(vl));
                            OutlineConverter.DetachCommand(vr, new decimal(ConfigSettings.DetachCommand(18612)));
                            OutlineConverter.DetachCommand(vq, new decimal(ConfigSettings.DetachCommand(18616)));
                        }
                        // This is the same re-entry rule as the other write-back steps.
                        if ((mf > ConfigSettings.DetachCommand(18620))) {
                            ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(18624));
                            this.CleanMethod(sender, e);
                            return;
                        }
                        // With pathPosition 0 the step ends or moves ProjectWizardTabs, depending
                        // on SortXmlFile.
                        if ((pathPosition == 0)) {
                            if (SortXmlFile()) {
                                break;
                            }
                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(18628));
                            return;
                        }
                        // Any other pathPosition forwards the event with
                        // Layers2.SuspendRepaintViewer set around the call.
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18632) != 0);
                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18636) != 0);
                        ControlConverter.DetachCommand(this);
                        return;
                    // tabIndex 8 stores what toolIndex case 8 loaded, and it acts only when me is
                    // set.
                    case 8:
                        if (me) {
                            // The test differs from the other steps. wb, wa and vz go through
                            // NetworkEventArgs, but we fails when AssistantDesigner returns a
                            // configured value for it. That is the same kind of test tabIndex 2
                            // applies to sk.
                            if ((NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(wb), new decimal(ConfigSettings.DetachCommand(18640))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(wa), new decimal(ConfigSettings.DetachCommand(18644))) || (NetworkEventArgs.DetachCommand(TextFileContext.DetachCommand(vz), new decimal(ConfigSettings.DetachCommand(18648))) || (AssistantDesigner.DetachCommand(we) == ConfigSettings.DetachCommand(18652)))))) {
                                caption8 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(18656), StreamInvoker.DetachCommand(42552));
                                text8 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(18660), StreamInvoker.DetachCommand(43894));
                                // rootManager, parentPropStore, fontToken and activeNode get
                                // LineLayout's result before the prompt, and DialogQueue's result
                                // on the accepted path.
                                PageSettings.DetachCommand(rootManager, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(parentPropStore, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(fontToken, LineLayout.DetachCommand());
                                PageSettings.DetachCommand(activeNode, LineLayout.DetachCommand());
                                buttons8 = ((MessageBoxButtons)(ConfigSettings.DetachCommand(18664)));
                                string answer = ClientService.DetachCommand(Main.MainForm, text8, caption8, buttons8, ((MessageBoxExIcon)(ConfigSettings.DetachCommand(18668))), ConfigSettings.DetachCommand(18672), (ConfigSettings.DetachCommand(18676) != 0), (ConfigSettings.DetachCommand(18680) != 0));
                                return;
                            }
                            PageSettings.DetachCommand(rootManager, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(parentPropStore, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(fontToken, DialogQueue.DetachCommand());
                            PageSettings.DetachCommand(activeNode, DialogQueue.DetachCommand());
                            // mg row mh gets vx, a configured flag and sk, then wb and wa through
                            // ReferenceSerializer, then vz, we and three configured values.
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18684), VectorStack.DetachCommand(vx));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18688), ((object)((ConfigSettings.DetachCommand(18692) != 0))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18696), VectorStack.DetachCommand(sk));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18700), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(wb)))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18704), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(wa)))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18708), VectorStack.DetachCommand(vz));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18712), VectorStack.DetachCommand(we));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18716), ((object)(ConfigSettings.DetachCommand(18720))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18724), ((object)(ConfigSettings.DetachCommand(18728))));
                            AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18732), ((object)(ConfigSettings.DetachCommand(18736))));
                            // MethodType checks vv, the member toolIndex case 8 passed its flags
                            // to.
                            if (MethodType.DetachCommand(vv)) {
                                // The search keys are the float cell of mg row mh, then vx's text,
                                // then sk's text.
                                found8 = (ConfigSettings.DetachCommand(18740) != 0);
                                row8 = ConfigSettings.DetachCommand(18744);
                                while ((row8 < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)))) {
                                    if ((((float)(ConditionEditor.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18748)))) == ((float)(ConditionEditor.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18752)))))) {
                                        if (LineQueue.DetachCommand(VectorStack.DetachCommand(vx), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18756))))) {
                                            if (LineQueue.DetachCommand(VectorStack.DetachCommand(sk), DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18760))))) {
                                                found8 = (ConfigSettings.DetachCommand(18764) != 0);
                                                break;
                                            }
                                        }
                                    }
                                    row8 = (row8 + ConfigSettings.DetachCommand(18768));
                                }
                                // With no match, row8 is placed through EmulatorSet on
                                // sessionSet's RowCollection.
                                if (!found8) {
                                    C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(this.sessionSet);
                                    EmulatorSet.DetachCommand(rows, (OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(18772)));
                                    row8 = (OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.sessionSet)) - ConfigSettings.DetachCommand(18776));
                                }
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18780), PageLoader.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18784), ConfigEventArgs.DetachCommand());
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18788), VectorStack.DetachCommand(vx));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18792), ((object)((ConfigSettings.DetachCommand(18796) != 0))));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18800), VectorStack.DetachCommand(sk));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18804), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(wb)))));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18808), ((object)(ReferenceSerializer.DetachCommand(TextFileContext.DetachCommand(wa)))));
                                // This row gets a configured value between wa and vz, matching the
                                // layout of tabIndex 6 and 7.
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18812), ((object)(ConfigSettings.DetachCommand(18816))));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18820), VectorStack.DetachCommand(vz));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18824), VectorStack.DetachCommand(we));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18828), ((object)(ConfigSettings.DetachCommand(18832))));
                                AddinHelper.DetachCommand(this.sessionSet, row8, ConfigSettings.DetachCommand(18836), ((object)(ConfigSettings.DetachCommand(18840))));
                            }
                            else {
                                // When MethodType returns false, only this configured value is
                                // written to mg row mh.
                                AddinHelper.DetachCommand(mg, mh, ConfigSettings.DetachCommand(18844), ((object)(ConfigSettings.DetachCommand(18848))));
                            }
                            // me is set from a configured flag. vx and we are reset through
                            // SymbolTable, wa and vz get configured decimals, and wb goes through
                            // DirectoryCollection.
                            me = (ConfigSettings.DetachCommand(18852) != 0);
                            SymbolTable.DetachCommand(vx, ConfigSettings.DetachCommand(18856));
                            OutlineConverter.DetachCommand(wa, new decimal(ConfigSettings.DetachCommand(18860)));
                            OutlineConverter.DetachCommand(wb, DirectoryCollection.DetachCommand(wb));
                            OutlineConverter.DetachCommand(vz, new decimal(ConfigSettings.DetachCommand(18864)));
                            SymbolTable.DetachCommand(we, ConfigSettings.DetachCommand(18868));
                        }
                        // This is the same re-entry rule as the other write-back steps.
                        if ((mf > ConfigSettings.DetachCommand(18872))) {
                            ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(18876));
                            this.CleanMethod(sender, e);
                            return;
                        }
                        // With pathPosition 0 the step ends or moves ProjectWizardTabs, depending
                        // on SortXmlFile.
                        if ((pathPosition == 0)) {
                            if (SortXmlFile()) {
                                break;
                            }
                            ClientSet.DetachCommand(this.ProjectWizardTabs, ConfigSettings.DetachCommand(18880));
                            return;
                        }
                        // Any other pathPosition forwards the event with
                        // Layers2.SuspendRepaintViewer set around the call.
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18884) != 0);
                        ProjectSet.DetachCommand(Main.Layerform2, sender, e);
                        Layers2.SuspendRepaintViewer = (ConfigSettings.DetachCommand(18888) != 0);
                        ControlConverter.DetachCommand(this);
                        // Unlike tabIndex 3 to 7, which return after forwarding, this branch ends
                        // with a break. Nothing follows the switch inside the try, so the effect
                        // is the same.
                        break;
                }
            }
            catch (System.Exception fatal) {
                // errorState is sized by a configured value and filled at configured indexes with
                // this, sender, e and every local, in the order they are declared. Locals of
                // branches that did not run still hold their defaults, which shows how far the
                // call got.
                object[] errorState = new object[ConfigSettings.DetachCommand(18892)];
                errorState[ConfigSettings.DetachCommand(18896)] = this;
                errorState[ConfigSettings.DetachCommand(18900)] = sender;
                errorState[ConfigSettings.DetachCommand(18904)] = e;
                errorState[ConfigSettings.DetachCommand(18908)] = warnCaption;
                errorState[ConfigSettings.DetachCommand(18912)] = warnText;
                errorState[ConfigSettings.DetachCommand(18916)] = ((object)(warnButtons));
                // Value-type locals are boxed as they are stored, so the array keeps each value as
                // it was at the moment of failure, even if the fields they came from change later.
                errorState[ConfigSettings.DetachCommand(18920)] = ((object)(sizeTool0));
                errorState[ConfigSettings.DetachCommand(18924)] = ((object)(rowTool0));
                errorState[ConfigSettings.DetachCommand(18928)] = innerError0;
                errorState[ConfigSettings.DetachCommand(18932)] = error0;
                errorState[ConfigSettings.DetachCommand(18936)] = ((object)(sizeTool1));
                errorState[ConfigSettings.DetachCommand(18940)] = ((object)(rowTool1));
                errorState[ConfigSettings.DetachCommand(18944)] = innerError1;
                errorState[ConfigSettings.DetachCommand(18948)] = error1;
                errorState[ConfigSettings.DetachCommand(18952)] = error2;
                errorState[ConfigSettings.DetachCommand(18956)] = ((object)(sizeTool3));
                errorState[ConfigSettings.DetachCommand(18960)] = ((object)(rowTool3));
                errorState[ConfigSettings.DetachCommand(18964)] = innerError3;
                errorState[ConfigSettings.DetachCommand(18968)] = error3;
                errorState[ConfigSettings.DetachCommand(18972)] = ((object)(sizeTool4));
                errorState[ConfigSettings.DetachCommand(18976)] = ((object)(rowTool4));
                errorState[ConfigSettings.DetachCommand(18980)] = innerError4;
                errorState[ConfigSettings.DetachCommand(18984)] = error4;
                errorState[ConfigSettings.DetachCommand(18988)] = ((object)(sizeTool8));
                errorState[ConfigSettings.DetachCommand(18992)] = ((object)(rowTool8));
                errorState[ConfigSettings.DetachCommand(18996)] = innerError8;
                errorState[ConfigSettings.DetachCommand(19000)] = error8;
                // The caption, text, buttons, found and row values show whether a write-back step
                // reached its prompt or its sessionSet search before failing.
                errorState[ConfigSettings.DetachCommand(19004)] = caption3;
                errorState[ConfigSettings.DetachCommand(19008)] = text3;
                errorState[ConfigSettings.DetachCommand(19012)] = ((object)(buttons3));
                errorState[ConfigSettings.DetachCommand(19016)] = ((object)(found3));
                errorState[ConfigSettings.DetachCommand(19020)] = ((object)(row3));
                errorState[ConfigSettings.DetachCommand(19024)] = caption4;
                errorState[ConfigSettings.DetachCommand(19028)] = text4;
                errorState[ConfigSettings.DetachCommand(19032)] = ((object)(buttons4));
                errorState[ConfigSettings.DetachCommand(19036)] = ((object)(found4));
                errorState[ConfigSettings.DetachCommand(19040)] = ((object)(row4));
                errorState[ConfigSettings.DetachCommand(19044)] = caption6;
                errorState[ConfigSettings.DetachCommand(19048)] = text6;
                errorState[ConfigSettings.DetachCommand(19052)] = ((object)(buttons6));
                errorState[ConfigSettings.DetachCommand(19056)] = ((object)(found6));
                errorState[ConfigSettings.DetachCommand(19060)] = ((object)(row6));
                errorState[ConfigSettings.DetachCommand(19064)] = caption7;
                errorState[ConfigSettings.DetachCommand(19068)] = text7;
                errorState[ConfigSettings.DetachCommand(19072)] = ((object)(buttons7));
                errorState[ConfigSettings.DetachCommand(19076)] = ((object)(found7));
                errorState[ConfigSettings.DetachCommand(19080)] = ((object)(row7));
                errorState[ConfigSettings.DetachCommand(19084)] = caption8;
                errorState[ConfigSettings.DetachCommand(19088)] = text8;
                errorState[ConfigSettings.DetachCommand(19092)] = ((object)(buttons8));
                errorState[ConfigSettings.DetachCommand(19096)] = ((object)(found8));
                errorState[ConfigSettings.DetachCommand(19100)] = ((object)(row8));
                // The three selectors are stored last and identify which tabIndex, filterCache and
                // toolIndex branch was active.
                errorState[ConfigSettings.DetachCommand(19104)] = ((object)(tabIndex));
                errorState[ConfigSettings.DetachCommand(19108)] = ((object)(modeIndex));
                errorState[ConfigSettings.DetachCommand(19112)] = ((object)(toolIndex));
                // BitmapSet receives the exception together with the snapshot. The bare throw then
                // rethrows the same exception with its original stack trace, so callers, including
                // an outer CleanMethod call, still see the failure.
                BitmapSet.DetachCommand(fatal, errorState);
                throw;
            }
        }
    }
}
