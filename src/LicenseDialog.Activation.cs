/*
 * Runs the license dialog: activating a serial, collecting the user's registration details, and
 * choosing which dockingTab1 page and buttons to show. RemoveDrive checks the serial from textBox5
 * with a new VectorConverter that copies brk's settings. On success that object replaces brk and
 * is stored through CleanFile. ToggleTreeNode checks the detail fields and, only when all pass,
 * copies them into Globals and sets Globals.UCok, which ShowDialogInt reads to pick its branch and
 * its return value. The exitButtonClicked field links the button handlers to the CancelEventArgs
 * handler that can force DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Command;
using System.Text.RegularExpressions;
using C1.Win.C1Ribbon;
using C1.Win.C1SuperTooltip;
namespace RoutePro3000
{
    public partial class LicenseDialog : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Activates from the serial typed into textBox5. The early returns at 36 and 62 skip the
        /// ActionSerializer call at 129, which runs only after the try block finishes or an
        /// exception is handled.
        /// </summary>
        private void RemoveDrive(object sender, EventArgs e)
        {
            VectorConverter license = null;
            DeploymentSettings dsVal = default(DeploymentSettings);
            DateTime today = DateTime.Now;
            string errorToReport = "";
            Exception exc = null;
            // Starts at the zero value of PartitionInvoker. It is only given a real code on the
            // failure branch, from license.TestPage.
            PartitionInvoker problem = 0;
            long serial = 0;

            try
            {
                // IsEmptyString treats null as empty, so a null Text takes this branch instead of
                // reaching BatchBuildAssistant.
                if (IsEmptyString(textBox5.Text) == true)
                {
                    Method.DetachCommand(bpp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140636), StreamInvoker.DetachCommand(185998)));
                    ComponentContext.DetachCommand(bpp, ConfigSettings.DetachCommand(140640) != 0);
                    return;
                }

                else if (textBox5.Text != "")
                {
                    Method.DetachCommand(bpp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140644), StreamInvoker.DetachCommand(186150)));
                    PageType.DetachCommand();

                    // create a license here...
                    license = SelectionOptionsDiskLayout.DetachCommand(NodeSet.DetachCommand(brk)) as VectorConverter;
                    // The candidate license takes these settings from the current brk so it checks
                    // the serial under the same configuration. AddAspect is the one value loaded
                    // from a stored string instead of copied.
                    license.EncodingMode = this.brk.EncodingMode;
                    license.FreePartition = this.brk.FreePartition;
                    license.AllocateVector = this.brk.AllocateVector;
                    license.Symbols = this.brk.Symbols;
                    license.FreeDrive = this.brk.FreeDrive;
                    license.AddAspect = StreamInvoker.DetachCommand(186199);
                    license.GenerateSolution = this.brk.GenerateSolution;
                    // The returned DeploymentSettings picks the path below. The second argument is
                    // always string.Empty here.
                    dsVal = license.BatchBuildAssistant(textBox5.Text, string.Empty);

                    // check the license
                    switch (dsVal)
                    {
                        // With NoDate, brk is left as it was and no license is stored.
                        case DeploymentSettings.NoDate:
                            {
                                Method.DetachCommand(bpp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140652), StreamInvoker.DetachCommand(186339)));
                                ComponentContext.DetachCommand(bpp, ConfigSettings.DetachCommand(140656) != 0);
                                return;
                            }

                        // For Expired, the license keeps a filtered copy of the serial, holding
                        // only characters found in staticText, and processing goes on to the
                        // TestPage checks. Any other value also goes on, without changing license.
                        case DeploymentSettings.Expired:
                            {
                                license.LicenseCode = FilterSerial(textBox5.Text);
                            }
                            break;

                        default:
                            break;
                    }

                    // A TestPage of zero counts as success. The old brk gets DetachCommand before
                    // the reference is replaced, and the new object is stored through CleanFile.
                    if (license.TestPage == 0)
                    {
                        license.AddAspect = AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(28674), Globals.ModuleNr, StreamInvoker.DetachCommand(28695));
                        brk.DetachCommand();
                        brk = license;
                        bool dbtest = brk.CleanFile();
                    }

                    // task done...customer will receive a an OK message
                    if (license.TestPage == 0)
                    {
                        serial = brk.SerialNumber;
                        // The message joins the module name, a stored separator string and the
                        // serial text built by DirectoryManager from the local copy passed by ref.
                        ActivityToken.SplitDisk(Main.MainForm, AssistantFactory.DetachCommand(Globals.CurrentModulenameforActivation, StreamInvoker.DetachCommand(28180), DirectoryManager.DetachCommand(ref serial)), ConfigSettings.DetachCommand(140700));
                        HideToolbox();
                        ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(140704));
                    }
                    else
                    {
                        //customer gets a message with the error...
                        problem = license.TestPage;

                        // Only the three expiry codes touch bpw. It gets (LineTree result for
                        // today + 3) * 1000. For example, a result of 2 gives (2 + 3) * 1000 =
                        // 5000. bpw is then passed true. All other codes leave bpw alone.
                        switch (problem)
                        {
                            case PartitionInvoker.DevelopmentVersionExpired:
                            case PartitionInvoker.ModuleExpired:
                            case PartitionInvoker.RuntimeVersionExpired:
                                today = DateTime.Now;
                                DiskResolver.DetachCommand(bpw, (LineTree.DetachCommand(ref today) + 3) * 1000);
                                OutlineDictionary.DetachCommand(bpw, true);
                                break;

                            default:
                                break;
                        }
                        // The error text joins a stored prefix with the TestPage code turned to
                        // text through DiskQueue.
                        errorToReport = PathQueue.DetachCommand(StreamInvoker.DetachCommand(186497), DiskQueue.DetachCommand((object)license.TestPage));
                        // This overload takes the TestPage code and may return an Exception. Its
                        // text is added only when it is not null.
                        exc = license.BatchBuildAssistant(license.TestPage);
                        if (exc != null)
                        {
                            // Add additional information to the error message...
                            errorToReport = AssistantFactory.DetachCommand(errorToReport, StreamInvoker.DetachCommand(186522), FormAdapter.DetachCommand(exc));
                        }
                        Method.DetachCommand(bpp, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140688), StreamInvoker.DetachCommand(186557)));
                        ActivityToken.SplitDisk(Main.MainForm, errorToReport, 5);
                        ComponentContext.DetachCommand(bpp, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception thrown anywhere in the try block ends here. bpp gets text built
                // from the exception and is then passed false. Execution then goes on to
                // ActionSerializer, as the handled cases do.
                exc = ex;
                Method.DetachCommand(bpp, AssistantFactory.DetachCommand(DiskQueue.DetachCommand(AssistantStreamDiskLayout.DetachCommand(exc)), StreamInvoker.DetachCommand(171108), FormAdapter.DetachCommand(exc)));
                ComponentContext.DetachCommand(bpp, false);
            }

            ActionSerializer.DetachCommand();
        }

        private void ReplaceBuilder(object sender, EventArgs e)
        {
            try
            {
                // bpw is passed false before the form is handed to ControlConverter. The flag is
                // reset so the CancelEventArgs handler will set DialogResult.Cancel.
                OutlineDictionary.DetachCommand(bpw, false);
                exitButtonClicked = false;
                ControlConverter.DetachCommand(this);
            }
            catch (Exception ex)
            {
                // The exception is passed on with this form, sender and e, then rethrown with
                // throw; so the caller sees the original stack trace.
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// bpp is cleared first so no earlier serial error stays on screen. NoTimer picks which
        /// page dockingTab1 shows.
        /// </summary>
        private void TestPage(object sender, EventArgs e)
        {
            Method.DetachCommand(bpp, String.Empty);
            if (NoTimer == true)
            {
                ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(140768));
                // Returning here stops the second page switch from overriding the one just chosen.
                return;
            }

            ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(140772));
        }

        private void Check(object sender, EventArgs e)
        {
            // this is our OK button...
            ControlConverter.DetachCommand(this);
        }

        private void ListWindow(object sender, EventArgs e)
        {
            // this is our Cancel button....
            exitButtonClicked = true;
            ControlConverter.DetachCommand(this);
        }

        private void AllocateDirectory(object sender, EventArgs e)
        {
            ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(140780));
        }

        /// <summary>
        /// This handler never sets e.Cancel. It only changes DialogResult, and only while
        /// exitButtonClicked is false. Check does not touch the flag, so the outcome for the OK
        /// button depends on which handler last set it.
        /// </summary>
        private void DetachCommand(object sender, CancelEventArgs e)
        {
            if (exitButtonClicked == false)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        static public bool isEmail(string inputEmail)
        {
            // The pattern is loaded and a new Regex is built on every call. An invalid pattern
            // throws from the constructor, and a null inputEmail makes IsMatch throw
            // ArgumentNullException.
            String strRegex = StreamInvoker.DetachCommand(186719);
            Regex emailRegex = new Regex(strRegex);

            if (emailRegex.IsMatch(inputEmail))
            {
                return true;
            }
            else
            {
                // wrong format for email
                return false;
            }
        }
        private void ToggleTreeNode(object sender, EventArgs e)
        {
            bool wrongFormat = false;
            DateTime today = DateTime.Now;
            // lineAvailable is passed false while the fields are checked. Only the failure path
            // passes true again.
            ComponentContext.DetachCommand(lineAvailable, false);

                // Each field is tested against "" through LineQueue.DetachCommand. Every check
                // runs even after one fails, so all bad fields get their marker control set at
                // once, and each good field has its marker passed false.
                if (LineQueue.DetachCommand(textBox11.Text, ""))
                {
                    ComponentContext.DetachCommand(namesToken, true);
                    wrongFormat = true;
                }
                else
                {
                    ComponentContext.DetachCommand(namesToken, false);
                }

                if (LineQueue.DetachCommand(textBox10.Text, ""))
                {
                    ComponentContext.DetachCommand(optionsPosition, true);
                    wrongFormat = true;
                }
                else
                {
                    ComponentContext.DetachCommand(optionsPosition, false);
                }

                if (LineQueue.DetachCommand(textBox9.Text, ""))
                {
                    ComponentContext.DetachCommand(filterCache, true);
                    wrongFormat = true;
                }
                else
                {
                    ComponentContext.DetachCommand(filterCache, false);
                }

                if (LineQueue.DetachCommand(textBox8.Text, ""))
                {
                    ComponentContext.DetachCommand(pathPosition, true);
                    wrongFormat = true;
                }
                else
                {
                    ComponentContext.DetachCommand(pathPosition, false);
                }

                if (LineQueue.DetachCommand(textBox7.Text, ""))
                {
                    ComponentContext.DetachCommand(sessionSet, true);
                    Method.DetachCommand(sessionSet, StreamInvoker.DetachCommand(162351));
                    wrongFormat = true;
                }
                else
                {
                    // A non-empty email must also pass isEmail. If it fails, sessionSet gets a
                    // format message instead of the stored text used for an empty field.
                    if (isEmail(textBox7.Text))
                        ComponentContext.DetachCommand(sessionSet, false);
                    else
                    {
                        ComponentContext.DetachCommand(sessionSet, true);
                        Method.DetachCommand(sessionSet, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140864), StreamInvoker.DetachCommand(186955)));
                        wrongFormat = true;
                    }
                }

                if (LineQueue.DetachCommand(textBox6.Text, ""))
                {
                    ComponentContext.DetachCommand(label1, true);
                    Method.DetachCommand(label1, StreamInvoker.DetachCommand(162351));
                    wrongFormat = true;
                }
                else if (DomainStack.DetachCommand(textBox6.Text, textBox7.Text))
                {
                    ComponentContext.DetachCommand(label1, true);
                    Method.DetachCommand(label1, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140888), StreamInvoker.DetachCommand(186970)));
                    wrongFormat = true;
                }
                else
                {
                    ComponentContext.DetachCommand(label1, false);
                }

                if (wrongFormat)
                {
                    // The answer is not read. Returning here keeps Globals and the saved profile
                    // unchanged.
                    string answer = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140900), StreamInvoker.DetachCommand(184957)), StreamInvoker.DetachCommand(28001), MessageBoxButtons.OK, MessageBoxExIcon.Asterisk, 20, false, false);
                    ComponentContext.DetachCommand(lineAvailable, true);
                    return;
                }
                else
                {
                    today = DateTime.Now;
                    // Each chained assignment puts the same text box value into both the User* and
                    // the UC* field of Globals.
                    Globals.Username = Globals.UCname = textBox11.Text;
                    Globals.UserCompany = Globals.UCcompany = textBox10.Text;
                    Globals.UserCountry = Globals.UCcountry = textBox9.Text;
                    Globals.UserPhone = Globals.UCtelephone = textBox8.Text;
                    Globals.UserEmail = Globals.UCemail = textBox7.Text;
                    // The machine code comes from the current brk, so it reflects whichever
                    // license object is active at this moment.
                    Globals.UCmachinecode = brk.ProcessBitmap();
                    // The start date joins two values taken from today with the same separator
                    // string used in the activation message.
                    Globals.UCstartdate = AssistantFactory.DetachCommand(TextFileProviderDiskLayout.DetachCommand(ref today), StreamInvoker.DetachCommand(28180), EmulatorCollection.DetachCommand(ref today));
                    // With UCok set, the next ShowDialogInt takes its re-activation branch, and
                    // its final check returns true.
                    Globals.UCok = true;
                    // Main.m_profiles must hold at least one entry, because index 0 is read here
                    // and again two lines below.
                    MethodStream.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[0]));
                    PaneFactory.DetachCommand(Main.Paramet, "");
                    BitmapService.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[0]));
                    ActivityToken.SplitDisk(Main.MainForm, StreamInvoker.DetachCommand(186987), 5);
                    ActionSerializer.DetachCommand();
                    // show OK message...
                    string reply = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(140944), StreamInvoker.DetachCommand(187030)), StreamInvoker.DetachCommand(28001), MessageBoxButtons.OK, MessageBoxExIcon.Asterisk, 20, false, false);
                    ControlConverter.DetachCommand(this);
                }
        }

        private void GenerateConnection(object sender, EventArgs e)
        {
            // this is our Cancel button....
            exitButtonClicked = true;
            ControlConverter.DetachCommand(this);
        }

        /// <summary>
        /// null counts as empty. Otherwise the result is true only when
        /// OptionsInfoDiskLayout.DetachCommand returns zero.
        /// </summary>
        static private bool DetachCommand(System.Array values)
        {
            if (values != null)
            {
                return OptionsInfoDiskLayout.DetachCommand(values) == 0;
            }

            return true;
        }

        static private bool IsEmptyString(string value)
        {
            if (value != null)
            {
                return ActivatorProvider.DetachCommand(value) == 0;
            }

            return true;
        }

        /// <summary>
        /// Only characters found in staticText are kept, in their original order. The builder is sized to
        /// the input length, which is the largest possible result.
        /// </summary>
        static private string FilterSerial(string value)
        {
            StringBuilder result = EmulatorCollectionDiskLayout.DetachCommand(ActivatorProvider.DetachCommand(value));
            // The bound is recomputed each pass. With input "AB-12" and a staticText holding A, B,
            // 1 and 2 but not '-', the characters are kept in order and the result is "AB12".
            for (int i = 0; i < ActivatorProvider.DetachCommand(value); i += 1)
            {
                char s = WindowList.DetachCommand(value, i);
                if (ActivityLayout.DetachCommand(staticText, s) != -1)
                    FunctionFactoryDiskLayout.DetachCommand(result, s);

            }

            return DiskQueue.DetachCommand(result);
        }

        static private void StartProcess(string fileName)
        {
            // The start info gets fileName with an empty argument string, then a false flag, a
            // stored string and a Normal window style, before the process is started from it.
            System.Diagnostics.ProcessStartInfo proc =
                    ImageTokenDiskLayout.DetachCommand(fileName, string.Empty);
            DriveQueueDiskLayout.DetachCommand(proc, false);
            ViewResolverDiskLayout.DetachCommand(proc, StreamInvoker.DetachCommand(155589));
            FunctionManagerDiskLayout.DetachCommand(proc, System.Diagnostics.ProcessWindowStyle.Normal);
            System.Diagnostics.Process exe = LineServiceDiskLayout.DetachCommand(proc);
        }

        public bool ShowDialogInt(bool Deactivate, bool mode)
        {
            VectorConverter lic = null;
            try
            {

                // note: Deactivate is used to see if this function is called from the main
                // window when trying to activate or from the client (customer)



                // show the window anyway...
                SplitDisk();
                // lic keeps the object held before the dialog opens. If RemoveDrive activates
                // while the dialog is shown, brk then refers to the new license while lic still
                // holds the old one, and the LicenseCode comparison after the dialog relies on
                // that.
                lic = this.brk;
                // This branch is taken when CloseStream returns false and brj with UpdatePage is
                // not true together, or whenever Globals.UCok is already set. For example, a prior
                // successful ToggleTreeNode always leads here.
                if ((!lic.CloseStream() && !(brj == true && lic.UpdatePage == true)) || Globals.UCok == true)
                {
                    // this is a registered license so ask for re-activation....
                    ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(141008));

                    HideToolbox();
                    // From the client, button1 and button2 are disabled and NoTimer is set, so the
                    // TestPage handler shows the other dockingTab1 page.
                    if (mode == true) // from client
                    {

                        ComponentContext.DetachCommand(button1, false);
                        ComponentContext.DetachCommand(button2, false);
                        NoTimer = true;
                        if (Deactivate == true)
                        {
                            ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(141024));
                        }
                    }
                    else // from main
                    {
                        ComponentContext.DetachCommand(button1, true);
                        ComponentContext.DetachCommand(button2, true);
                        NoTimer = false;
                        // timer1 is set only on this path. ProcessStub clears it again before
                        // closing.
                        OutlineDictionary.DetachCommand(timer1, true);
                    }
                    // The dialog result is ignored. The return value comes only from the stored
                    // configuration value tested on the next line.
                    DialogResult result = ActionOptions.SplitDisk(this);
                    // if we only changed info return false, i.e. do not reset
                    return ConfigSettings.DetachCommand(141044) != 0;
                }



                PartitionInvoker lp = lic.TestPage;
                if (Deactivate == true)
                    ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(141048));
                // This path shows the same form without the button and timer setup done in the
                // branch above.
                DialogResult res = ActionOptions.SplitDisk(this);
                if (ConfigEventArgsDiskLayout.DetachCommand(this) != DialogResult.Cancel)
                {
                    if (!(brk.DeployDockingPane()))
                    {
                        // If DeployDockingPane is false, the extra condition lets brj together
                        // with UpdatePage and the DateExpires comparison skip the early return.
                        // Otherwise the method returns false, and it stores lic, after copying
                        // from brk, only when DomainStack reports a LicenseCode difference.
                        if (!(brj == true && brk.UpdatePage == true && FormCollectionDiskLayout.DetachCommand(DateTime.Now, brk.DateExpires)))
                        {
                            if (DomainStack.DetachCommand(lic.LicenseCode, brk.LicenseCode))
                            {
                                lic.GenerateConnection(brk);
                                bool dbtest = lic.CleanFile();
                            }
                            return (false);
                        }
                    }
                }
                // Reached when the dialog ended in Cancel or one of the checks above let it
                // through. The result then simply mirrors Globals.UCok.
                if (Globals.UCok)
                    return (true);
                else
                    return (false);


            }
            catch (Exception ex)
            {
                // Deactivate, mode and the license held at the time are passed along with the
                // exception before it is rethrown unchanged.
                BitmapSet.ReplaceBuilder(ex, this, Deactivate, mode, lic);
                throw;
            }
        }
        private void ListLine(object sender, EventArgs e)
        {
            ControlConverter.DetachCommand(this);
        }

        private void CleanFile(object sender, EventArgs e)
        {
            ControlConverter.DetachCommand(this);
        }

        private void ProcessStub(object sender, EventArgs e)
        {
            // This undoes the timer1 flag set by ShowDialogInt on the main-window path.
            OutlineDictionary.DetachCommand(timer1, false);
            ControlConverter.DetachCommand(this);
        }

        private void ExitGroup(object sender, EventArgs e)
        {
            ControlConverter.DetachCommand(this);
        }

        private void BuildBitmap(object sender, EventArgs e)
        {
            // Switches dockingTab1 to a stored page and changes nothing else.
            ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(141072));
        }

        private void TestRegistry(object sender, EventArgs e)
        {
            // button10 and button11 are disabled and button9 and button12 are set before SplitDisk runs.
            ComponentContext.DetachCommand(button10, false);
            ComponentContext.DetachCommand(button11, false);
            StubSettings.DetachCommand(button9, true);
            StubSettings.DetachCommand(button12, true);

            SplitDisk();
        }

        private void CleanMethod(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dockingTab1 page shown here tells a change of data apart from a restart of the application.
        /// </summary>
        private void FormatResource(object sender, EventArgs e)
        {
            // this helps us to distinguish if the user just changes his data 
            // or actually wants to restart the app...
            ClientSet.DetachCommand(dockingTab1, ConfigSettings.DetachCommand(141092));
        }
    }
}
