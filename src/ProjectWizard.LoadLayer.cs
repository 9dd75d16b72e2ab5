/*
 * Scans rows of this.rp for the first one whose tested value is true and loads the wizard from
 * that row. Which Tools values go to this.sj depends on whether this.ml matches a fixed string and
 * on the Globals.LaserPro and Globals.DispPro flags. One row value is copied into nine members,
 * and this.sk is given the pieces of Tools.RouteMaterialTypes. Rows after the first match are
 * never read. Any exception is passed to BitmapSet.DetachCommand with a snapshot of every local,
 * then rethrown.
 */
using System;
using DockFloat.Docking;

namespace RoutePro3000
{
    public partial class ProjectWizard : DockContent
    {
        // Methods
        private bool SortXmlFile()
        {
            // Locals are declared outside the try so the catch block can still read their last
            // values when it builds the diagnostic array.
            int row = 0;
            string materialType = null;
            string wdText = null;
            string vnText = null;
            string veText = null;
            string ueText = null;
            string tzText = null;
            string tqText = null;
            string sgText = null;
            string sfText = null;
            char[] separators = null;
            string[] materialTypes = null;
            int index = 0;
            try
            {
                row = ConfigSettings.DetachCommand(16472);
                // The upper bound is recomputed from this.rp on every pass rather than cached once
                // before the loop.
                while (row < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(this.rp)))
                {
                    // The cast throws if the call returns null or a non-bool object, and that
                    // exception goes to the catch below.
                    if ((bool)ConditionEditor.DetachCommand(this.rp, row, ConfigSettings.DetachCommand(16476)))
                    {
                        // The matched row is written to before anything else is loaded from it.
                        AddinHelper.DetachCommand(this.rp, row, ConfigSettings.DetachCommand(16480), (ConfigSettings.DetachCommand(16484) != 0));
                        MethodInvokerAdapter.DetachCommand(Main.MainForm, DockingPaneSettings.DetachCommand());
                        Group.DetachCommand(this);
                        OptionsHelper.DetachCommand(DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.rp, row, ConfigSettings.DetachCommand(16488))));
                        AssemblySettings.DetachCommand(PageTable.DetachCommand(DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.rp, row, ConfigSettings.DetachCommand(16492)))));
                        // The value is kept in a field because the branch below, and any later
                        // reader of this.ml, depends on it.
                        this.ml = DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.rp, row, ConfigSettings.DetachCommand(16496)));
                        FormLayout.DetachCommand(OptionsDictionary.DetachCommand(this.sj));
                        // Picks one of two families of entries. In each, the base entry is added
                        // first, then the laser entry, then the dispense entry. With both flags
                        // set, three entries are added in that order; with neither, only the base
                        // entry.
                        if (LineQueue.DetachCommand(this.ml, StreamInvoker.DetachCommand(42328)))
                        {
                            this.optionsPosition = ConfigSettings.DetachCommand(16500);
                            AddinType.DetachCommand(OptionsDictionary.DetachCommand(this.sj), Tools._ROUTEs);
                            if (Globals.LaserPro)
                            {
                                AddinType.DetachCommand(OptionsDictionary.DetachCommand(this.sj), Tools._LINE_LASERs);
                            }
                            if (Globals.DispPro)
                            {
                                AddinType.DetachCommand(OptionsDictionary.DetachCommand(this.sj), Tools._LINE_DISPENSEs);
                            }
                        }
                        else
                        {
                            this.optionsPosition = ConfigSettings.DetachCommand(16504);
                            AddinType.DetachCommand(OptionsDictionary.DetachCommand(this.sj), Tools._DRILLs);
                            if (Globals.LaserPro)
                            {
                                AddinType.DetachCommand(OptionsDictionary.DetachCommand(this.sj), Tools._DOT_LASERs);
                            }
                            if (Globals.DispPro)
                            {
                                AddinType.DetachCommand(OptionsDictionary.DetachCommand(this.sj), Tools._DOT_DISPENSEs);
                            }
                        }
                        // The chained assignments pass one row value through wdText to sfText. All
                        // nine Method calls receive the same string, and each local holds it for
                        // the catch snapshot.
                        Method.DetachCommand(this.wd, wdText = DiskQueue.DetachCommand(ConditionEditor.DetachCommand(this.rp, row, ConfigSettings.DetachCommand(16508))));
                        Method.DetachCommand(this.vn, vnText = wdText);
                        Method.DetachCommand(this.ve, veText = vnText);
                        Method.DetachCommand(this.ue, ueText = veText);
                        Method.DetachCommand(this.tz, tzText = ueText);
                        Method.DetachCommand(this.tq, tqText = tzText);
                        Method.DetachCommand(this.sg, sgText = tqText);
                        Method.DetachCommand(this.sf, sfText = sgText);
                        Method.DetachCommand(this.se, sfText);
                        FormSet.DetachCommand(this.oq, BookmarkLayout.DetachCommand());
                        FormLayout.DetachCommand(OptionsDictionary.DetachCommand(this.sk));
                        string routeMaterialTypes = Tools.RouteMaterialTypes;
                        // The separator array's size, its slot and its character all come from
                        // lookups rather than literals.
                        separators = new char[ConfigSettings.DetachCommand(16512)];
                        separators[ConfigSettings.DetachCommand(16516)] = (char)ConfigSettings.DetachCommand(16520);
                        // The split result is also stored in the generatorList field, so it
                        // outlives this call.
                        generatorList = FormCollectionAdapter.DetachCommand(routeMaterialTypes, separators);
                        materialTypes = generatorList;
                        index = ConfigSettings.DetachCommand(16524);
                        // The loop step comes from a lookup. If the split returned null, reading
                        // Length throws and the catch handles it.
                        while (index < materialTypes.Length)
                        {
                            materialType = materialTypes[index];
                            AddinType.DetachCommand(OptionsDictionary.DetachCommand(this.sk), materialType);
                            index += ConfigSettings.DetachCommand(16528);
                        }
                        // The selections on this.sj and this.sk are applied only after both have
                        // been filled.
                        SymbolTable.DetachCommand(this.sj, ConfigSettings.DetachCommand(16532));
                        SymbolTable.DetachCommand(this.sk, ConfigSettings.DetachCommand(16536));
                        ClientSet.DetachCommand(this.PCBsubTabs, ConfigSettings.DetachCommand(16540));
                        TextFileDesigner.DetachCommand(this.rx);
                        StubSettings.DetachCommand(this.rm, ConfigSettings.DetachCommand(16544) != 0);
                        MethodInvokerAdapter.DetachCommand(Main.MainForm, DomainLoader.DetachCommand());
                        // The returned flag comes from a lookup, so its value is not visible here.
                        // The found path and the not-found path below use separate keys.
                        return ConfigSettings.DetachCommand(16548) != 0;
                    }
                    row += ConfigSettings.DetachCommand(16552);
                }
                return ConfigSettings.DetachCommand(16556) != 0;
            }
            catch (Exception exception)
            {
                // Each local goes into its own slot, including row and index, so the logged state
                // shows how far the scan had got.
                object[] state = new object[ConfigSettings.DetachCommand(16560)];
                state[ConfigSettings.DetachCommand(16564)] = this;
                state[ConfigSettings.DetachCommand(16568)] = row;
                state[ConfigSettings.DetachCommand(16572)] = materialType;
                state[ConfigSettings.DetachCommand(16576)] = wdText;
                state[ConfigSettings.DetachCommand(16580)] = vnText;
                state[ConfigSettings.DetachCommand(16584)] = veText;
                state[ConfigSettings.DetachCommand(16588)] = ueText;
                state[ConfigSettings.DetachCommand(16592)] = tzText;
                state[ConfigSettings.DetachCommand(16596)] = tqText;
                state[ConfigSettings.DetachCommand(16600)] = sgText;
                state[ConfigSettings.DetachCommand(16604)] = sfText;
                state[ConfigSettings.DetachCommand(16608)] = separators;
                state[ConfigSettings.DetachCommand(16612)] = materialTypes;
                state[ConfigSettings.DetachCommand(16616)] = index;
                BitmapSet.DetachCommand(exception, state);
                // A bare throw rethrows the original exception with its stack trace intact, after
                // it has been logged.
                throw;
            }
        }
    }
}
