/*
 * Fills a license dialog from a license object and exposes four dialog settings as properties
 * backed by private fields. SplitDisk() reads the license in brk, compares its machine code with
 * Globals.UCmachinecode and may clear the stored registration globals, then either selects a tab
 * on dockingTab1 or updates rootLock and progressBar1 with a day count or an expiry message.
 * DetachCommand(string) builds a VectorConverter from a key, and SplitDisk(VectorConverter)
 * returns the expiry or day-count message as a string instead of updating controls. Every member
 * runs its body in a try block whose catch hands the exception and any local state to a BitmapSet
 * method, then rethrows.
 */
using AMS.Profile;
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using System;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;


namespace RoutePro3000
{
    public partial class LicenseDialog : C1RibbonForm
    {
        /// <summary>
        /// The new modifier hides the inherited Control.ProductName, which is read-only, so this
        /// one can be set; the value is kept in brg.
        /// </summary>
        public new string ProductName
        {
            get
            {
                try
                {
                    return brg;
                }
                catch (Exception ex1)
                {
                    BitmapSet.DetachCommand(ex1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    brg = value;
                }
                catch (Exception ex1)
                {
                    BitmapSet.RemoveDrive(ex1, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Stored in brh; no member shown here reads brh.
        /// </summary>
        public bool ShowOfflineActivationButton
        {
            get
            {
                try
                {
                    return brh;
                }
                catch (Exception ex1)
                {
                    BitmapSet.DetachCommand(ex1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    brh = value;
                }
                catch (Exception ex1)
                {
                    BitmapSet.RemoveDrive(ex1, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Kept in the field defaultValue.
        /// </summary>
        public string PurchaseURL
        {
            get
            {
                try
                {
                    return defaultValue;
                }
                catch (Exception ex1)
                {
                    BitmapSet.DetachCommand(ex1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    defaultValue = value;
                }
                catch (Exception ex1)
                {
                    BitmapSet.RemoveDrive(ex1, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Backs brj, which both expiry branches read to OR an extra flag into buttons.
        /// </summary>
        public bool UseDateExpires
        {
            get
            {
                try
                {
                    return brj;
                }
                catch (Exception ex1)
                {
                    BitmapSet.DetachCommand(ex1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    brj = value;
                }
                catch (Exception ex1)
                {
                    BitmapSet.RemoveDrive(ex1, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// The try block is empty, so only the catch path uses sender and e.
        /// </summary>
        private void DetachCommand(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                BitmapSet.SplitDisk(ex1, this, sender, e);
                throw;
            }
        }
        private void SplitDisk()
        {
            // Declared before the try so the catch can pass their current values to
            // BitmapSet.ReplaceBuilder.
            string licenseMachineCode = default;
            int daysLeft = default;
            PartitionInvoker buttons = default;
            try
            {
                licenseMachineCode = brk.ProcessBitmap();
                // When DomainStack.DetachCommand returns true for the license code and the stored
                // machine code, the stored registration fields are emptied and profile data is
                // written through Main.Cxml and Main.m_profiles.
                if (DomainStack.DetachCommand(licenseMachineCode, Globals.UCmachinecode))
                {
                    Globals.UCname = "";
                    Globals.UCcompany = "";
                    Globals.UCcountry = "";
                    Globals.UCtelephone = "";
                    Globals.UCemail = "";
                    Globals.UCmachinecode = "";
                    Globals.UCstartdate = "";
                    // UCok is reassigned here from a configured number compared with zero, so this
                    // reset decides the check that follows.
                    Globals.UCok = ConfigSettings.DetachCommand(140208) != 0;
                    MethodStream.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(140212)]));
                    PaneFactory.DetachCommand(Main.Paramet, "");
                    BitmapService.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(140216)]));
                }
                // When UCok is set, the method selects a tab and returns, skipping both the day
                // count and the expiry handling.
                if (Globals.UCok)
                {
                    ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(140220));
                    return;
                }
                if (FilenameService.HasRenderDiskSeekError(brk))
                {
                    // The raw count is RemoveDisk minus FindMemory, for example 30 minus 10 gives
                    // 20. It is then replaced if below a configured threshold or adjusted
                    // otherwise, capped at RemoveDisk, and raised to a configured floor.
                    daysLeft = brk.RemoveDisk - brk.FindMemory;
                    if (daysLeft < ConfigSettings.DetachCommand(140224))
                        daysLeft = ConfigSettings.DetachCommand(140228);
                    else
                        daysLeft += ConfigSettings.DetachCommand(140232);
                    if (daysLeft > brk.RemoveDisk)
                        daysLeft = brk.RemoveDisk;
                    if (daysLeft < ConfigSettings.DetachCommand(140236))
                        daysLeft = ConfigSettings.DetachCommand(140240);
                    // The text comes from a Main.LT lookup formatted with daysLeft and RemoveDisk,
                    // and is passed to Method.DetachCommand along with rootLock.
                    Method.DetachCommand(rootLock, GroupQueueDiskLayout.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140244), StreamInvoker.DetachCommand(185809)), daysLeft, brk.RemoveDisk));
                    // RemoveDisk is handed to progressBar1 before daysLeft, so the capped daysLeft is never
                    // larger than that total.
                    DirectoryInvoker.DetachCommand(progressBar1, brk.RemoveDisk);
                    PaneInfo.DetachCommand(progressBar1, daysLeft);
                }
                // True when DeployDockingPane reports so or when FormCollectionDiskLayout compares
                // FunctionManager.DetachCommand() against DateExpires. This runs after the
                // day-count branch, so it can overwrite the text in rootLock and the value of
                // progressBar1 set there.
                if (brk.DeployDockingPane() || FormCollectionDiskLayout.DetachCommand(FunctionManager.DetachCommand(), brk.DateExpires))
                {
                    buttons = (PartitionInvoker)ConfigSettings.DetachCommand(140248);
                    if (brj)
                        buttons = (PartitionInvoker)((int)buttons | ConfigSettings.DetachCommand(140252));
                    // Both buttons are toggled by configured numbers compared with zero.
                    ComponentContext.DetachCommand(button11, ConfigSettings.DetachCommand(140256) != 0);
                    ComponentContext.DetachCommand(button10, ConfigSettings.DetachCommand(140260) != 0);
                    Method.DetachCommand(rootLock, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140264), StreamInvoker.DetachCommand(185862)));
                    PaneInfo.DetachCommand(progressBar1, ConfigSettings.DetachCommand(140268));
                }
                // Reached only when UCok was false, whichever branches ran above.
                ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(140272));
            }
            catch (Exception ex1)
            {
                BitmapSet.ReplaceBuilder(ex1, this, licenseMachineCode, daysLeft, buttons);
                throw;
            }
        }
        /// <summary>
        /// Toggles bpp using a configured number compared with zero.
        /// </summary>
        private void SortXmlFile()
        {
            try
            {
                ComponentContext.DetachCommand(bpp, ConfigSettings.DetachCommand(140276) != 0);
            }
            catch (Exception ex1)
            {
                BitmapSet.DetachCommand(ex1, this);
                throw;
            }
        }
        /// <summary>
        /// Returns a new VectorConverter with four members set, where AddAspect is built by
        /// AssistantFactory from licenseKey placed between two StreamInvoker strings. If a step
        /// fails, the catch receives the key and the partly built object.
        /// </summary>
        private VectorConverter DetachCommand(string licenseKey)
        {
            VectorConverter installLocalClient = default;
            try
            {
                installLocalClient = new VectorConverter();
                installLocalClient.FreePartition = StreamInvoker.DetachCommand(28237);
                installLocalClient.AllocateVector = StreamInvoker.DetachCommand(28607);
                installLocalClient.Symbols = (SymbolHelper)ConfigSettings.DetachCommand(140280);
                installLocalClient.AddAspect = AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(28674), licenseKey, StreamInvoker.DetachCommand(28695));
                return installLocalClient;
            }
            catch (Exception ex1)
            {
                BitmapSet.SplitDisk(ex1, this, licenseKey, installLocalClient);
                throw;
            }
        }
        /// <summary>
        /// The checks run in the opposite order to SplitDisk(): the expiry test comes first and
        /// returns at once, so no day count is computed for a license that matches it. An empty
        /// string means neither case applied.
        /// </summary>
        private string SplitDisk(VectorConverter license)
        {
            int daysLeft = default;
            PartitionInvoker buttons = default;
            try
            {
                if (license.DeployDockingPane() || FormCollectionDiskLayout.DetachCommand(FunctionManager.DetachCommand(), license.DateExpires))
                {
                    // buttons is filled as in SplitDisk(); besides the catch, nothing here reads
                    // it.
                    buttons = (PartitionInvoker)ConfigSettings.DetachCommand(140284);
                    if (brj)
                        buttons = (PartitionInvoker)((int)buttons | ConfigSettings.DetachCommand(140288));
                    ComponentContext.DetachCommand(button11, ConfigSettings.DetachCommand(140292) != 0);
                    ComponentContext.DetachCommand(button10, ConfigSettings.DetachCommand(140296) != 0);
                    // The message is a StreamInvoker string combined by PathQueue.DetachCommand
                    // with a Main.LT lookup.
                    return PathQueue.DetachCommand(StreamInvoker.DetachCommand(28180), ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140300), StreamInvoker.DetachCommand(185913)));
                }

                if (FilenameService.HasRenderDiskSeekError(license))
                {
                    // Unlike SplitDisk(), a FindMemory below a configured threshold gives a fixed
                    // daysLeft without subtracting. Otherwise the same replace or adjust, cap at
                    // RemoveDisk and floor steps apply.
                    if (license.FindMemory < ConfigSettings.DetachCommand(140304))
                        daysLeft = ConfigSettings.DetachCommand(140308);
                    else
                    {
                        daysLeft = license.RemoveDisk - license.FindMemory;
                        if (daysLeft < ConfigSettings.DetachCommand(140312))
                            daysLeft = ConfigSettings.DetachCommand(140316);
                        else
                            daysLeft += ConfigSettings.DetachCommand(140320);
                        if (daysLeft > license.RemoveDisk)
                            daysLeft = license.RemoveDisk;
                        if (daysLeft < ConfigSettings.DetachCommand(140324))
                            daysLeft = ConfigSettings.DetachCommand(140328);
                    }
                    // Uses the same lookup and format as the rootLock text in SplitDisk(), filled
                    // with the clamped daysLeft and RemoveDisk.
                    return GroupQueueDiskLayout.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140332), StreamInvoker.DetachCommand(185809)), daysLeft, license.RemoveDisk);
                }

                return "";
            }
            catch (Exception ex1)
            {
                BitmapSet.ReplaceBuilder(ex1, this, license, daysLeft, buttons);
                throw;
            }
        }
    }
}
