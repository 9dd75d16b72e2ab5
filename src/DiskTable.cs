namespace RoutePro3000
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal sealed class DiskTable : UserControl
    {
        private Label label;
        private ProgressBar progressBar;
        private IContainer components = null;

        internal DiskTable()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// value is capped at maximum first and only then raised if it is below the lower bound, so
        /// the lower bound wins when maximum is below it.
        /// </summary>
        internal DiskTable(string text, int value, int maximum) : this()
        {
            if (value > maximum)
            {
                value = maximum;
            }
            if (value < ConfigSettings.DetachCommand(0x26338))
            {
                value = ConfigSettings.DetachCommand(0x2633c);
            }
            Method.DetachCommand(this.label, text);
            SolutionInvokerDiskLayout.DetachCommand(this.progressBar, ConfigSettings.DetachCommand(0x26340));
            DirectoryInvoker.DetachCommand(this.progressBar, maximum);
            PaneInfo.DetachCommand(this.progressBar, value);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only on an explicit Dispose, not from the finalizer; the
                // base call below runs in both cases.
                if (disposing)
                {
                    if (this.components != null)
                    {
                        DomainSet.DetachCommand(this.components);
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception exception)
            {
                BitmapSet.RemoveDrive(exception, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.label = PluginType.DetachCommand();
                this.progressBar = PluginStack.DetachCommand();
                ImageSite.DetachCommand(this);
                ServerCollectionDiskLayout.DetachCommand(this.label, (AnchorStyles) ConfigSettings.DetachCommand(0x262f4));
                FormConverter.DetachCommand(this.label, (ContentAlignment) ConfigSettings.DetachCommand(0x262f8));
                MenuSettings.DetachCommand(this.label, new Point(ConfigSettings.DetachCommand(0x262fc), ConfigSettings.DetachCommand(0x26300)));
                PackageAttribute.DetachCommand(this.label, StreamInvoker.DetachCommand(0x2e865));
                StubList.DetachCommand(this.label, new Size(ConfigSettings.DetachCommand(0x26304), ConfigSettings.DetachCommand(0x26308)));
                ViewDesigner.DetachCommand(this.label, ConfigSettings.DetachCommand(0x2630c));
                Method.DetachCommand(this.label, StreamInvoker.DetachCommand(0x25a9b));
                FormConverter.DetachCommand(this.label, (ContentAlignment) ConfigSettings.DetachCommand(0x26310));
                ServerCollectionDiskLayout.DetachCommand(this.progressBar, (AnchorStyles) ConfigSettings.DetachCommand(0x26314));
                MenuSettings.DetachCommand(this.progressBar, new Point(ConfigSettings.DetachCommand(0x26318), ConfigSettings.DetachCommand(0x2631c)));
                PackageAttribute.DetachCommand(this.progressBar, StreamInvoker.DetachCommand(0x2e87a));
                StubList.DetachCommand(this.progressBar, new Size(ConfigSettings.DetachCommand(0x26320), ConfigSettings.DetachCommand(0x26324)));
                ViewDesigner.DetachCommand(this.progressBar, ConfigSettings.DetachCommand(0x26328));
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.progressBar);
                DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), this.label);
                PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(0x2e881));
                StubList.SplitDisk(this, new Size(ConfigSettings.DetachCommand(0x2632c), ConfigSettings.DetachCommand(0x26330)));
                ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(0x26334) != 0);
            }
            catch (Exception exception)
            {
                BitmapSet.DetachCommand(exception, this);
                throw;
            }
        }
    }
}
