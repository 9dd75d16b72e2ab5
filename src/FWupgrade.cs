/*
 * Shows the current and new firmware and bootloader version texts and runs the upgrade from a
 * timer. Load fills the four version boxes, then passes a flag for upgradeTimer to
 * OutlineDictionary. The Tick handler compares the two bootloader texts and asks the user through
 * ClientService. If the user agrees, it runs the deployment calls and reports success or failure
 * from SE.FirmGradeOK. WD is a polling wait that updates progressBar1 until SE.CmdStageReady is
 * true or a time limit is reached. Every method reports an exception to a BitmapSet member, with
 * its own arguments, and then rethrows it unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RoutePro3000;
public class FWupgrade : C1.Win.C1Ribbon.C1RibbonForm
{
    /// <summary>
    /// Passed to AssemblyEditor when the timer is created, and handed to DomainSet.DetachCommand in
    /// Dispose, which checks it for null first.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox grpCurrentVersion;
    /// <summary>
    /// Public so other code can read it. Load fills it from Globals.CCDfwVersionCurrentBootloader,
    /// and the Tick handler compares it with FWnewBootVersion.
    /// </summary>
    public System.Windows.Forms.TextBox FWoldBootVersion;
    public System.Windows.Forms.TextBox FWoldVersion;
    private System.Windows.Forms.Label lblCurrentFirmware;
    private System.Windows.Forms.Label lblCurrentBootloader;
    private System.Windows.Forms.GroupBox grpNewVersion;
    /// <summary>
    /// Filled in Load from BuilderInvoker.namesToken. Its text is the second value given to
    /// DomainStack.DetachCommand in the Tick handler.
    /// </summary>
    public System.Windows.Forms.TextBox FWnewBootVersion;
    public System.Windows.Forms.TextBox FWnewVersion;
    private System.Windows.Forms.Label lblNewFirmware;
    private System.Windows.Forms.Label lblNewBootloader;
    private System.Windows.Forms.GroupBox grpProgress;
    /// <summary>
    /// Its Tick event is wired to upgradeTimer_Tick in InitializeComponent. Load and the start of
    /// each tick pass it a flag through OutlineDictionary.DetachCommand.
    /// </summary>
    private System.Windows.Forms.Timer upgradeTimer;
    /// <summary>
    /// Public. WD writes SE.iFlashloop to it on every pass, and the Tick handler sizes it from
    /// BuilderInvoker.bgo.Length before the deployment calls.
    /// </summary>
    public System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.GroupBox grpNotice;
    private System.Windows.Forms.Label lblNotice;

    public FWupgrade()
    {
        InitializeComponent();
        // Runs after InitializeComponent, so it receives the form with every control already
        // built.
        TemplateSet.DetachCommand(this);
    }

    /// <summary>
    /// Any exception is reported to BitmapSet.RemoveDrive together with the form and the disposing
    /// flag, then rethrown.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing)
            {
                // Reached only on an explicit dispose. When disposing is false, only the base
                // class dispose runs.
                if (components != null)
                {
                    DomainSet.DetachCommand(components);
                }
            }

            base.Dispose(disposing);
        }
        catch (System.Exception ex)
        {
            BitmapSet.RemoveDrive(ex, this, disposing);
            throw;
        }
    }

    /// <summary>
    /// Creates every control field first, with the timer built from the components container. Each
    /// group box then gets its children and layout values, and the form last gets its own settings,
    /// the four groups and the Load handler. The groups go to ImageSite.SplitDisk before any
    /// settings and to ToolbarScope.SplitDisk after them, so a new control's setup belongs between
    /// those calls.
    /// </summary>
    void InitializeComponent()
    {
        try
        {
            components = ConnectionStream.DetachCommand();
            grpCurrentVersion = DirectoryLayout.DetachCommand();
            FWoldBootVersion = BitmapFactory.DetachCommand();
            FWoldVersion = BitmapFactory.DetachCommand();
            lblCurrentFirmware = PluginType.DetachCommand();
            lblCurrentBootloader = PluginType.DetachCommand();
            grpNewVersion = DirectoryLayout.DetachCommand();
            FWnewBootVersion = BitmapFactory.DetachCommand();
            FWnewVersion = BitmapFactory.DetachCommand();
            lblNewFirmware = PluginType.DetachCommand();
            lblNewBootloader = PluginType.DetachCommand();
            grpProgress = DirectoryLayout.DetachCommand();
            progressBar1 = PluginStack.DetachCommand();
            upgradeTimer = AssemblyEditor.DetachCommand(components);
            grpNotice = DirectoryLayout.DetachCommand();
            lblNotice = PluginType.DetachCommand();
            ImageSite.SplitDisk(grpCurrentVersion);
            ImageSite.SplitDisk(grpNewVersion);
            ImageSite.SplitDisk(grpProgress);
            ImageSite.SplitDisk(grpNotice);
            ImageSite.DetachCommand(this);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpCurrentVersion), FWoldBootVersion);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpCurrentVersion), FWoldVersion);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpCurrentVersion), lblCurrentFirmware);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpCurrentVersion), lblCurrentBootloader);
            PageSettings.DetachCommand(grpCurrentVersion, DialogQueue.DetachCommand());
            MenuSettings.DetachCommand(grpCurrentVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(86328), ConfigSettings.DetachCommand(86332)));
            PackageAttribute.DetachCommand(grpCurrentVersion, StreamInvoker.DetachCommand(39780));
            StubList.DetachCommand(grpCurrentVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(86336), ConfigSettings.DetachCommand(86340)));
            ViewDesigner.DetachCommand(grpCurrentVersion, ConfigSettings.DetachCommand(86344));
            StoreConverter.DetachCommand(grpCurrentVersion, ConfigSettings.DetachCommand(86348) != 0);
            Method.DetachCommand(grpCurrentVersion, StreamInvoker.DetachCommand(129327));
            DomainType.DetachCommand(FWoldBootVersion, ReferenceOptions.DetachCommand());
            StubSettings.DetachCommand(FWoldBootVersion, ConfigSettings.DetachCommand(86352) != 0);
            MenuSettings.DetachCommand(FWoldBootVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(86356), ConfigSettings.DetachCommand(86360)));
            PackageAttribute.DetachCommand(FWoldBootVersion, StreamInvoker.DetachCommand(129360));
            StubList.DetachCommand(FWoldBootVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(86364), ConfigSettings.DetachCommand(86368)));
            ViewDesigner.DetachCommand(FWoldBootVersion, ConfigSettings.DetachCommand(86372));
            QueueSettings.DetachCommand(FWoldBootVersion, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(86376));
            DomainType.DetachCommand(FWoldVersion, ReferenceOptions.DetachCommand());
            StubSettings.DetachCommand(FWoldVersion, ConfigSettings.DetachCommand(86380) != 0);
            MenuSettings.DetachCommand(FWoldVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(86384), ConfigSettings.DetachCommand(86388)));
            PackageAttribute.DetachCommand(FWoldVersion, StreamInvoker.DetachCommand(129393));
            StubList.DetachCommand(FWoldVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(86392), ConfigSettings.DetachCommand(86396)));
            ViewDesigner.DetachCommand(FWoldVersion, ConfigSettings.DetachCommand(86400));
            QueueSettings.DetachCommand(FWoldVersion, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(86404));
            DialogSettings.DetachCommand(lblCurrentFirmware, ConfigSettings.DetachCommand(86408) != 0);
            MenuSettings.DetachCommand(lblCurrentFirmware, new System.Drawing.Point(ConfigSettings.DetachCommand(86412), ConfigSettings.DetachCommand(86416)));
            PackageAttribute.DetachCommand(lblCurrentFirmware, StreamInvoker.DetachCommand(39641));
            StubList.DetachCommand(lblCurrentFirmware, new System.Drawing.Size(ConfigSettings.DetachCommand(86420), ConfigSettings.DetachCommand(86424)));
            ViewDesigner.DetachCommand(lblCurrentFirmware, ConfigSettings.DetachCommand(86428));
            Method.DetachCommand(lblCurrentFirmware, StreamInvoker.DetachCommand(129418));
            DialogSettings.DetachCommand(lblCurrentBootloader, ConfigSettings.DetachCommand(86432) != 0);
            MenuSettings.DetachCommand(lblCurrentBootloader, new System.Drawing.Point(ConfigSettings.DetachCommand(86436), ConfigSettings.DetachCommand(86440)));
            PackageAttribute.DetachCommand(lblCurrentBootloader, StreamInvoker.DetachCommand(26700));
            StubList.DetachCommand(lblCurrentBootloader, new System.Drawing.Size(ConfigSettings.DetachCommand(86444), ConfigSettings.DetachCommand(86448)));
            ViewDesigner.DetachCommand(lblCurrentBootloader, ConfigSettings.DetachCommand(86452));
            Method.DetachCommand(lblCurrentBootloader, StreamInvoker.DetachCommand(129441));
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpNewVersion), FWnewBootVersion);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpNewVersion), FWnewVersion);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpNewVersion), lblNewFirmware);
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpNewVersion), lblNewBootloader);
            PageSettings.DetachCommand(grpNewVersion, DialogQueue.DetachCommand());
            MenuSettings.DetachCommand(grpNewVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(86456), ConfigSettings.DetachCommand(86460)));
            PackageAttribute.DetachCommand(grpNewVersion, StreamInvoker.DetachCommand(50620));
            StubList.DetachCommand(grpNewVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(86464), ConfigSettings.DetachCommand(86468)));
            ViewDesigner.DetachCommand(grpNewVersion, ConfigSettings.DetachCommand(86472));
            StoreConverter.DetachCommand(grpNewVersion, ConfigSettings.DetachCommand(86476) != 0);
            Method.DetachCommand(grpNewVersion, StreamInvoker.DetachCommand(129458));
            DomainType.DetachCommand(FWnewBootVersion, ActionProvider.DetachCommand());
            StubSettings.DetachCommand(FWnewBootVersion, ConfigSettings.DetachCommand(86480) != 0);
            PageSettings.DetachCommand(FWnewBootVersion, StubDesigner.DetachCommand());
            MenuSettings.DetachCommand(FWnewBootVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(86484), ConfigSettings.DetachCommand(86488)));
            PackageAttribute.DetachCommand(FWnewBootVersion, StreamInvoker.DetachCommand(129493));
            StubList.DetachCommand(FWnewBootVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(86492), ConfigSettings.DetachCommand(86496)));
            ViewDesigner.DetachCommand(FWnewBootVersion, ConfigSettings.DetachCommand(86500));
            QueueSettings.DetachCommand(FWnewBootVersion, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(86504));
            DomainType.DetachCommand(FWnewVersion, ReferenceOptions.DetachCommand());
            StubSettings.DetachCommand(FWnewVersion, ConfigSettings.DetachCommand(86508) != 0);
            MenuSettings.DetachCommand(FWnewVersion, new System.Drawing.Point(ConfigSettings.DetachCommand(86512), ConfigSettings.DetachCommand(86516)));
            PackageAttribute.DetachCommand(FWnewVersion, StreamInvoker.DetachCommand(129526));
            StubList.DetachCommand(FWnewVersion, new System.Drawing.Size(ConfigSettings.DetachCommand(86520), ConfigSettings.DetachCommand(86524)));
            ViewDesigner.DetachCommand(FWnewVersion, ConfigSettings.DetachCommand(86528));
            QueueSettings.DetachCommand(FWnewVersion, (System.Windows.Forms.HorizontalAlignment)ConfigSettings.DetachCommand(86532));
            DialogSettings.DetachCommand(lblNewFirmware, ConfigSettings.DetachCommand(86536) != 0);
            MenuSettings.DetachCommand(lblNewFirmware, new System.Drawing.Point(ConfigSettings.DetachCommand(86540), ConfigSettings.DetachCommand(86544)));
            PackageAttribute.DetachCommand(lblNewFirmware, StreamInvoker.DetachCommand(39613));
            StubList.DetachCommand(lblNewFirmware, new System.Drawing.Size(ConfigSettings.DetachCommand(86548), ConfigSettings.DetachCommand(86552)));
            ViewDesigner.DetachCommand(lblNewFirmware, ConfigSettings.DetachCommand(86556));
            Method.DetachCommand(lblNewFirmware, StreamInvoker.DetachCommand(129418));
            DialogSettings.DetachCommand(lblNewBootloader, ConfigSettings.DetachCommand(86560) != 0);
            MenuSettings.DetachCommand(lblNewBootloader, new System.Drawing.Point(ConfigSettings.DetachCommand(86564), ConfigSettings.DetachCommand(86568)));
            PackageAttribute.DetachCommand(lblNewBootloader, StreamInvoker.DetachCommand(39541));
            StubList.DetachCommand(lblNewBootloader, new System.Drawing.Size(ConfigSettings.DetachCommand(86572), ConfigSettings.DetachCommand(86576)));
            ViewDesigner.DetachCommand(lblNewBootloader, ConfigSettings.DetachCommand(86580));
            Method.DetachCommand(lblNewBootloader, StreamInvoker.DetachCommand(129441));
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpProgress), progressBar1);
            PageSettings.DetachCommand(grpProgress, DialogQueue.DetachCommand());
            MenuSettings.DetachCommand(grpProgress, new System.Drawing.Point(ConfigSettings.DetachCommand(86584), ConfigSettings.DetachCommand(86588)));
            PackageAttribute.DetachCommand(grpProgress, StreamInvoker.DetachCommand(39501));
            StubList.DetachCommand(grpProgress, new System.Drawing.Size(ConfigSettings.DetachCommand(86592), ConfigSettings.DetachCommand(86596)));
            ViewDesigner.DetachCommand(grpProgress, ConfigSettings.DetachCommand(86600));
            StoreConverter.DetachCommand(grpProgress, ConfigSettings.DetachCommand(86604) != 0);
            Method.DetachCommand(grpProgress, StreamInvoker.DetachCommand(129551));
            MenuSettings.DetachCommand(progressBar1, new System.Drawing.Point(ConfigSettings.DetachCommand(86608), ConfigSettings.DetachCommand(86612)));
            PackageAttribute.DetachCommand(progressBar1, StreamInvoker.DetachCommand(39588));
            StubList.DetachCommand(progressBar1, new System.Drawing.Size(ConfigSettings.DetachCommand(86616), ConfigSettings.DetachCommand(86620)));
            FormHelper.DetachCommand(progressBar1, ConfigSettings.DetachCommand(86624));
            ViewDesigner.DetachCommand(progressBar1, ConfigSettings.DetachCommand(86628));
            DiskResolver.DetachCommand(upgradeTimer, ConfigSettings.DetachCommand(86632));
            DiskSite.DetachCommand(upgradeTimer, new EventHandler(upgradeTimer_Tick));
            DiskHelper.DetachCommand(XmlFileFactory.SplitDisk(grpNotice), lblNotice);
            PageSettings.DetachCommand(grpNotice, LineLayout.DetachCommand());
            MenuSettings.DetachCommand(grpNotice, new System.Drawing.Point(ConfigSettings.DetachCommand(86636), ConfigSettings.DetachCommand(86640)));
            PackageAttribute.DetachCommand(grpNotice, StreamInvoker.DetachCommand(129568));
            StubList.DetachCommand(grpNotice, new System.Drawing.Size(ConfigSettings.DetachCommand(86644), ConfigSettings.DetachCommand(86648)));
            ViewDesigner.DetachCommand(grpNotice, ConfigSettings.DetachCommand(86652));
            StoreConverter.DetachCommand(grpNotice, ConfigSettings.DetachCommand(86656) != 0);
            Method.DetachCommand(grpNotice, StreamInvoker.DetachCommand(129589));
            ComponentContext.DetachCommand(grpNotice, ConfigSettings.DetachCommand(86660) != 0);
            DomainType.DetachCommand(lblNotice, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(86664), ConfigSettings.DetachCommand(86668), ConfigSettings.DetachCommand(86672)));
            GroupOptions.DetachCommand(lblNotice, (System.Windows.Forms.DockStyle)ConfigSettings.DetachCommand(86676));
            LineSite.DetachCommand(lblNotice, GroupSerializer.DetachCommand(StreamInvoker.DetachCommand(12664), ConfigSettings.btr(86680), (System.Drawing.FontStyle)ConfigSettings.DetachCommand(86684), (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(86688), (byte)ConfigSettings.DetachCommand(86692)));
            PageSettings.DetachCommand(lblNotice, LineLayout.DetachCommand());
            MenuSettings.DetachCommand(lblNotice, new System.Drawing.Point(ConfigSettings.DetachCommand(86696), ConfigSettings.DetachCommand(86700)));
            PackageAttribute.DetachCommand(lblNotice, StreamInvoker.DetachCommand(49639));
            AddinLoader.DetachCommand(lblNotice, new Padding(ConfigSettings.DetachCommand(86704)));
            StubList.DetachCommand(lblNotice, new System.Drawing.Size(ConfigSettings.DetachCommand(86708), ConfigSettings.DetachCommand(86712)));
            ViewDesigner.DetachCommand(lblNotice, ConfigSettings.DetachCommand(86716));
            Method.DetachCommand(lblNotice, StreamInvoker.DetachCommand(129604));
            FormConverter.DetachCommand(lblNotice, (ContentAlignment)ConfigSettings.DetachCommand(86720));
            AssemblyStream.DetachCommand(this, new SizeF(ConfigSettings.btr(86724), ConfigSettings.btr(86728)));
            AssistantConverter.DetachCommand(this, (AutoScaleMode)ConfigSettings.DetachCommand(86732));
            DialogSettings.DetachCommand(this, ConfigSettings.DetachCommand(86736) != 0);
            GroupStream.DetachCommand(this, (AutoSizeMode)ConfigSettings.DetachCommand(86740));
            GroupInvoker.DetachCommand(this, MenuItemCollection.DetachCommand(ConfigSettings.DetachCommand(86744), ConfigSettings.DetachCommand(86748), ConfigSettings.DetachCommand(86752)));
            DriveProvider.DetachCommand(this, new System.Drawing.Size(ConfigSettings.DetachCommand(86756), ConfigSettings.DetachCommand(86760)));
            ConnectionConverter.DetachCommand(this, ConfigSettings.DetachCommand(86764) != 0);
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), grpNotice);
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), grpProgress);
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), grpNewVersion);
            DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), grpCurrentVersion);
            StreamContext.DetachCommand(this, (System.Windows.Forms.FormBorderStyle)ConfigSettings.DetachCommand(86768));
            PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(129972));
            SolutionResolver.DetachCommand(this, (System.Windows.Forms.FormStartPosition)ConfigSettings.DetachCommand(86772));
            Method.DetachCommand(this, StreamInvoker.DetachCommand(129991));
            FileStack.DetachCommand(this, new System.EventHandler(FWupgrade_Load));
            ToolbarScope.SplitDisk(grpCurrentVersion, ConfigSettings.DetachCommand(86776) != 0);
            SymbolEditor.SplitDisk(grpCurrentVersion);
            ToolbarScope.SplitDisk(grpNewVersion, ConfigSettings.DetachCommand(86780) != 0);
            SymbolEditor.SplitDisk(grpNewVersion);
            ToolbarScope.SplitDisk(grpProgress, ConfigSettings.DetachCommand(86784) != 0);
            ToolbarScope.SplitDisk(grpNotice, ConfigSettings.DetachCommand(86788) != 0);
            ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(86792) != 0);
        }
        catch (System.Exception ex)
        {
            BitmapSet.DetachCommand(ex, this);
            throw;
        }
    }

    private void FWupgrade_Load(object sender, System.EventArgs e)
    {
        try
        {
            SE.IntReq = StreamInvoker.DetachCommand(130024);
            DeploymentConverter.DetachCommand();
            // If the DeploymentEventArgs result is above the configured limit, the form goes to
            // ControlConverter and Load returns early. In that case the version boxes are not
            // filled and the timer flag is not passed.
            if (DeploymentEventArgs.DetachCommand(this, ConfigSettings.DetachCommand(86796), ConfigSettings.DetachCommand(86800)) > ConfigSettings.DetachCommand(86804))
            {
                ControlConverter.DetachCommand(this);
                return;
            }

            // Each value passes through PaneEditor.DetachCommand before it becomes the box text.
            // The new-version values come from BuilderInvoker, not from Globals.
            Method.DetachCommand(FWoldVersion, PaneEditor.DetachCommand(Globals.CCDfwVersionCurrent));
            Method.DetachCommand(FWoldBootVersion, PaneEditor.DetachCommand(Globals.CCDfwVersionCurrentBootloader));
            Method.DetachCommand(FWnewVersion, PaneEditor.DetachCommand(BuilderInvoker.generatorList));
            Method.DetachCommand(FWnewBootVersion, PaneEditor.DetachCommand(BuilderInvoker.namesToken));
            // Set only after all four boxes are filled, so the bootloader texts the Tick handler
            // compares are already in place.
            OutlineDictionary.DetachCommand(upgradeTimer, ConfigSettings.DetachCommand(86808) != 0);
        }
        catch (System.Exception ex)
        {
            BitmapSet.SplitDisk(ex, this, sender, e);
            throw;
        }
    }

    /// <summary>
    /// Loops until SE.CmdStageReady is true or the counted time reaches time, and returns a
    /// configured value for each outcome. elapsed starts from a configured value and grows by a
    /// configured step on each pass. Between passes it calls PageType.DetachCommand, copies
    /// SE.iFlashloop to progressBar1 and calls DriveConverter.DetachCommand. caller is used only
    /// when an exception is reported.
    /// </summary>
    public int WD(int caller, int time = 20000)
    {
        int elapsed = default;
        try
        {
            elapsed = ConfigSettings.DetachCommand(86812);
            while (true)
            {
                int previous = elapsed;
                elapsed = previous + ConfigSettings.DetachCommand(86824);
                // The timeout test uses the value from before the step and runs before the
                // readiness test, so the timeout result wins if both hold on one pass. Were the
                // start 0 and the step 100, with the default time of 20000, the 201st pass would
                // read previous as 20000 and return the timeout value.
                if (previous >= time)
                {
                    return ConfigSettings.DetachCommand(86828);
                }

                if (SE.CmdStageReady)
                {
                    return ConfigSettings.DetachCommand(86816);
                }

                PageType.DetachCommand();
                PaneInfo.DetachCommand(progressBar1, SE.iFlashloop);
                DriveConverter.DetachCommand(ConfigSettings.DetachCommand(86820));
            }
        }
        catch (System.Exception ex)
        {
            BitmapSet.ReplaceBuilder(ex, this, caller, time, elapsed);
            throw;
        }
    }

    private void upgradeTimer_Tick(object sender, System.EventArgs e)
    {
        try
        {
            // Passes the timer flag before anything else, ahead of any message box.
            OutlineDictionary.DetachCommand(upgradeTimer, ConfigSettings.DetachCommand(86832) != 0);
            // When DomainStack reports true for the two bootloader texts, the user only gets a
            // message. No deployment call runs, and the form goes to ControlConverter.
            if (DomainStack.DetachCommand(VectorStack.DetachCommand(FWoldBootVersion), VectorStack.DetachCommand(FWnewBootVersion)))
            {
                string bootloaderResult = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86836), StreamInvoker.DetachCommand(130069)), StreamInvoker.DetachCommand(28001), (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(86840), (MessageBoxExIcon)ConfigSettings.DetachCommand(86844), ConfigSettings.DetachCommand(86848), ConfigSettings.DetachCommand(86852) != 0, ConfigSettings.DetachCommand(86856) != 0);
                ControlConverter.DetachCommand(this);
            }
            else
            {
                // The answer from ClientService is checked against a fixed string by LineQueue.
                // Any other answer takes the cancel branch.
                if (LineQueue.DetachCommand(ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86860), StreamInvoker.DetachCommand(130259)), StreamInvoker.DetachCommand(28001), (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(86864), (MessageBoxExIcon)ConfigSettings.DetachCommand(86868), ConfigSettings.DetachCommand(86872), ConfigSettings.DetachCommand(86876) != 0, ConfigSettings.DetachCommand(86880) != 0), StreamInvoker.DetachCommand(1394)))
                {
                    // The progress bar and grpNotice are prepared before IntReq is set and the
                    // deployment calls run.
                    DirectoryInvoker.DetachCommand(progressBar1, BuilderInvoker.bgo.Length);
                    PaneInfo.DetachCommand(progressBar1, ConfigSettings.DetachCommand(86884));
                    ComponentContext.DetachCommand(grpNotice, ConfigSettings.DetachCommand(86888) != 0);
                    SE.IntReq = StreamInvoker.DetachCommand(130619);
                    DeploymentConverter.DetachCommand();
                    int waitResult = DeploymentEventArgs.DetachCommand(this, ConfigSettings.DetachCommand(86892), ConfigSettings.DetachCommand(86896));
                    ConfigSettings.DetachCommand(86900);
                    // The message shown depends only on SE.FirmGradeOK as it stands after the
                    // deployment calls return.
                    if (SE.FirmGradeOK)
                    {
                        // AssistantFactory builds the success text from two looked-up strings with
                        // BuilderInvoker.pathPosition between them. Only this branch sets
                        // ComPortSettings.askForDemoMode.
                        string successResult = ClientService.DetachCommand(Main.MainForm, AssistantFactory.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86904), StreamInvoker.DetachCommand(130654)), BuilderInvoker.pathPosition, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86908), StreamInvoker.DetachCommand(130737))), StreamInvoker.DetachCommand(28001), (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(86912), (MessageBoxExIcon)ConfigSettings.DetachCommand(86916), ConfigSettings.DetachCommand(86920), ConfigSettings.DetachCommand(86924) != 0, ConfigSettings.DetachCommand(86928) != 0);
                        ComPortSettings.askForDemoMode = ConfigSettings.DetachCommand(86932) != 0;
                    }
                    else
                    {
                        string failureResult = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86936), StreamInvoker.DetachCommand(130814)), StreamInvoker.DetachCommand(28001), (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(86940), (MessageBoxExIcon)ConfigSettings.DetachCommand(86944), ConfigSettings.DetachCommand(86948), ConfigSettings.DetachCommand(86952) != 0, ConfigSettings.DetachCommand(86956) != 0);
                    }

                    // Every path through this handler, including the bootloader-match and cancel
                    // branches, ends by passing the form to ControlConverter.
                    ControlConverter.DetachCommand(this);
                }
                else
                {
                    string cancelResult = ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86960), StreamInvoker.DetachCommand(131088)), StreamInvoker.DetachCommand(28001), (System.Windows.Forms.MessageBoxButtons)ConfigSettings.DetachCommand(86964), (MessageBoxExIcon)ConfigSettings.DetachCommand(86968), ConfigSettings.DetachCommand(86972), ConfigSettings.DetachCommand(86976) != 0, ConfigSettings.DetachCommand(86980) != 0);
                    ControlConverter.DetachCommand(this);
                }
            }
        }
        catch (System.Exception ex)
        {
            BitmapSet.SplitDisk(ex, this, sender, e);
            throw;
        }
    }

    /// <summary>
    /// Replaces the visible texts with entries looked up in Main.LT through
    /// ProjectInfo.DetachCommand. Each lookup is passed the same StreamInvoker default that the
    /// control got in InitializeComponent. The current and new firmware labels share one lookup,
    /// and so do the two bootloader labels.
    /// </summary>
    public void SetTranslation()
    {
        // Declared outside the try so the catch can report whichever texts were already looked up.
        // Each is still null if its lookup never finished.
        string firmwareText = default, bootloaderText = default;
        try
        {
            Method.DetachCommand(grpCurrentVersion, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86984), StreamInvoker.DetachCommand(129327)));
            System.Windows.Forms.Label newFirmwareLabel = lblNewFirmware;
            Method.DetachCommand(lblCurrentFirmware, firmwareText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86988), StreamInvoker.DetachCommand(129418)));
            Method.DetachCommand(newFirmwareLabel, firmwareText);
            System.Windows.Forms.Label newBootloaderLabel = lblNewBootloader;
            Method.DetachCommand(lblCurrentBootloader, bootloaderText = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86992), StreamInvoker.DetachCommand(129441)));
            Method.DetachCommand(newBootloaderLabel, bootloaderText);
            Method.DetachCommand(grpNewVersion, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(86996), StreamInvoker.DetachCommand(129458)));
            Method.DetachCommand(grpProgress, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(87000), StreamInvoker.DetachCommand(129551)));
            Method.DetachCommand(grpNotice, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(87004), StreamInvoker.DetachCommand(129589)));
            Method.DetachCommand(lblNotice, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(87008), StreamInvoker.DetachCommand(129604)));
        }
        catch (System.Exception ex)
        {
            BitmapSet.SplitDisk(ex, this, firmwareText, bootloaderText);
            throw;
        }
    }
}
