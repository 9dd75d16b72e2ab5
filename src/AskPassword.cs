using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;


namespace RoutePro3000
{
	public class AskPassword : C1RibbonForm
	{
		private System.ComponentModel.IContainer components;
		private C1TextBox passwordTextBox;
		private C1Button okButton;
		private C1Button cancelButton;
		private Label promptLabel;

		public AskPassword()
		{
			InitializeComponent();
			// These texts are set after InitializeComponent, so they replace the ones set there.
			Method.DetachCommand(okButton, ProjectInfo.DetachCommand(Main.LT, RoutePro3000.ConfigSettings.DetachCommand(9192), RoutePro3000.StreamInvoker.DetachCommand(33277)));
			Method.DetachCommand(cancelButton, ProjectInfo.DetachCommand(Main.LT, RoutePro3000.ConfigSettings.DetachCommand(9196), RoutePro3000.StreamInvoker.DetachCommand(3038)));
			Method.DetachCommand(promptLabel, ProjectInfo.DetachCommand(Main.LT, RoutePro3000.ConfigSettings.DetachCommand(9200), RoutePro3000.StreamInvoker.DetachCommand(33282)));
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
            try
            {
                // A true result leads to the warning, so the else branch is the only path that
                // opens the settings.
                if (RoutePro3000.DomainStack.DetachCommand(Globals.PWPassword, RoutePro3000.VectorStack.DetachCommand(passwordTextBox)))
                {
                    string result = RoutePro3000.ClientService.DetachCommand(RoutePro3000.Main.MainForm, RoutePro3000.ProjectInfo.DetachCommand(Main.LT, RoutePro3000.ConfigSettings.DetachCommand(9004), RoutePro3000.StreamInvoker.DetachCommand(33227)), RoutePro3000.StreamInvoker.DetachCommand(28001), (MessageBoxButtons)RoutePro3000.ConfigSettings.DetachCommand(9008), (RoutePro3000.MessageBoxExIcon)RoutePro3000.ConfigSettings.DetachCommand(9012), RoutePro3000.ConfigSettings.DetachCommand(9016), RoutePro3000.ConfigSettings.DetachCommand(9020) != 0, RoutePro3000.ConfigSettings.DetachCommand(9024) != 0);
                    // The cursor goes back into the field so the user can retype at once.
                    bool focused = RoutePro3000.DeviceCollection.DetachCommand(passwordTextBox);
                }
                else
                {
                    // The flag is set before the dialog closes, so code that runs after the dialog
                    // sees it.
                    Globals.PWallOptionsOpen = RoutePro3000.ConfigSettings.DetachCommand(9028) != 0;
                    RoutePro3000.ControlConverter.DetachCommand(this);
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged with the form, sender and arguments, then rethrown to
                // the caller.
                RoutePro3000.BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
		}

		/// <summary>
		/// Cancel leaves Globals.PWallOptionsOpen as it was.
		/// </summary>
		private void CancelButton_Click(object sender, EventArgs e)
		{
            try
            {
                RoutePro3000.ControlConverter.DetachCommand(this);
            }
            catch (System.Exception ex)
            {
                RoutePro3000.BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
		}

		protected override void Dispose(bool disposing)
		{
            try
            {
                // Components are released only when disposing; the base call below runs either
                // way.
                if (disposing)
                {
                    if (components != null)
                    {
                        RoutePro3000.DomainSet.DetachCommand(components);
                    }
                }
                base.Dispose(disposing);
            }
            catch (System.Exception ex)
            {
                RoutePro3000.BitmapSet.RemoveDrive(ex, (object)this, (object)disposing);
                throw;
            }
		}

		private void InitializeComponent()
		{
            try
            {
                passwordTextBox = RoutePro3000.ProcessStack.DetachCommand();
                okButton = RoutePro3000.SolutionInfo.DetachCommand();
                cancelButton = RoutePro3000.SolutionInfo.DetachCommand();
                promptLabel = RoutePro3000.PluginType.DetachCommand();
                RoutePro3000.DockingPaneEventArgs.DetachCommand(passwordTextBox);
                RoutePro3000.ImageSite.DetachCommand(this);
                RoutePro3000.DockingPaneStack.DetachCommand(passwordTextBox, RoutePro3000.ConfigSettings.DetachCommand(9032) != 0);
                RoutePro3000.EditorSet.DetachCommand(passwordTextBox, RoutePro3000.TreeNodeLayout.DetachCommand());
                RoutePro3000.DriveScope.DetachCommand(passwordTextBox, (System.Windows.Forms.BorderStyle)RoutePro3000.ConfigSettings.DetachCommand(9036));
                RoutePro3000.MenuSettings.DetachCommand(passwordTextBox, new Point(RoutePro3000.ConfigSettings.DetachCommand(9040), RoutePro3000.ConfigSettings.DetachCommand(9044)));
                RoutePro3000.PackageAttribute.DetachCommand(passwordTextBox, RoutePro3000.StreamInvoker.DetachCommand(33262));
                RoutePro3000.PcitureCollection.DetachCommand(passwordTextBox, (char)RoutePro3000.ConfigSettings.DetachCommand(9048));
                RoutePro3000.StubList.DetachCommand(passwordTextBox, new Size(RoutePro3000.ConfigSettings.DetachCommand(9052), RoutePro3000.ConfigSettings.DetachCommand(9056)));
                RoutePro3000.ViewDesigner.DetachCommand(passwordTextBox, RoutePro3000.ConfigSettings.DetachCommand(9060));
                RoutePro3000.RegistryContext.DetachCommand(passwordTextBox, null);
                RoutePro3000.MethodManager.DetachCommand(passwordTextBox, (C1.Win.C1Input.VisualStyle)RoutePro3000.ConfigSettings.DetachCommand(9064));
                RoutePro3000.MenuSettings.DetachCommand(okButton, new Point(RoutePro3000.ConfigSettings.DetachCommand(9068), RoutePro3000.ConfigSettings.DetachCommand(9072)));
                RoutePro3000.PackageAttribute.DetachCommand(okButton, RoutePro3000.StreamInvoker.DetachCommand(12743));
                RoutePro3000.StubList.DetachCommand(okButton, new Size(RoutePro3000.ConfigSettings.DetachCommand(9076), RoutePro3000.ConfigSettings.DetachCommand(9080)));
                RoutePro3000.ViewDesigner.DetachCommand(okButton, RoutePro3000.ConfigSettings.DetachCommand(9084));
                RoutePro3000.Method.DetachCommand(okButton, RoutePro3000.StreamInvoker.DetachCommand(33277));
                RoutePro3000.PackageType.DetachCommand(okButton, RoutePro3000.ConfigSettings.DetachCommand(9088) != 0);
                RoutePro3000.StreamInfo.DetachCommand(okButton, new EventHandler(OkButton_Click));
                RoutePro3000.MenuSettings.DetachCommand(cancelButton, new Point(RoutePro3000.ConfigSettings.DetachCommand(9092), RoutePro3000.ConfigSettings.DetachCommand(9096)));
                RoutePro3000.PackageAttribute.DetachCommand(cancelButton, RoutePro3000.StreamInvoker.DetachCommand(12791));
                RoutePro3000.StubList.DetachCommand(cancelButton, new Size(RoutePro3000.ConfigSettings.DetachCommand(9100), RoutePro3000.ConfigSettings.DetachCommand(9104)));
                RoutePro3000.ViewDesigner.DetachCommand(cancelButton, RoutePro3000.ConfigSettings.DetachCommand(9108));
                RoutePro3000.Method.DetachCommand(cancelButton, RoutePro3000.StreamInvoker.DetachCommand(3038));
                RoutePro3000.PackageType.DetachCommand(cancelButton, RoutePro3000.ConfigSettings.DetachCommand(9112) != 0);
                RoutePro3000.StreamInfo.DetachCommand(cancelButton, new EventHandler(CancelButton_Click));
                RoutePro3000.MenuSettings.DetachCommand(promptLabel, new Point(RoutePro3000.ConfigSettings.DetachCommand(9116), RoutePro3000.ConfigSettings.DetachCommand(9120)));
                RoutePro3000.PackageAttribute.DetachCommand(promptLabel, RoutePro3000.StreamInvoker.DetachCommand(26700));
                RoutePro3000.StubList.DetachCommand(promptLabel, new Size(RoutePro3000.ConfigSettings.DetachCommand(9124), RoutePro3000.ConfigSettings.DetachCommand(9128)));
                RoutePro3000.ViewDesigner.DetachCommand(promptLabel, RoutePro3000.ConfigSettings.DetachCommand(9132));
                RoutePro3000.Method.DetachCommand(promptLabel, RoutePro3000.StreamInvoker.DetachCommand(33282));
                RoutePro3000.FormConverter.DetachCommand(promptLabel, (ContentAlignment)RoutePro3000.ConfigSettings.DetachCommand(9136));
                RoutePro3000.AssemblyStream.DetachCommand(this, new SizeF(RoutePro3000.ConfigSettings.btr(9140), RoutePro3000.ConfigSettings.btr(9144)));
                RoutePro3000.AssistantConverter.DetachCommand(this, (AutoScaleMode)RoutePro3000.ConfigSettings.DetachCommand(9148));
                RoutePro3000.GroupInvoker.DetachCommand(this, RoutePro3000.MenuItemCollection.DetachCommand(RoutePro3000.ConfigSettings.DetachCommand(9152), RoutePro3000.ConfigSettings.DetachCommand(9156), RoutePro3000.ConfigSettings.DetachCommand(9160)));
                RoutePro3000.DriveProvider.DetachCommand(this, new Size(RoutePro3000.ConfigSettings.DetachCommand(9164), RoutePro3000.ConfigSettings.DetachCommand(9168)));
                RoutePro3000.DiskHelper.DetachCommand(RoutePro3000.XmlFileFactory.DetachCommand(this), promptLabel);
                RoutePro3000.DiskHelper.DetachCommand(RoutePro3000.XmlFileFactory.DetachCommand(this), cancelButton);
                RoutePro3000.DiskHelper.DetachCommand(RoutePro3000.XmlFileFactory.DetachCommand(this), okButton);
                RoutePro3000.DiskHelper.DetachCommand(RoutePro3000.XmlFileFactory.DetachCommand(this), passwordTextBox);
                RoutePro3000.PageSettings.DetachCommand(this, RoutePro3000.Connection.DetachCommand());
                RoutePro3000.StreamContext.DetachCommand(this, (FormBorderStyle)RoutePro3000.ConfigSettings.DetachCommand(9172));
                RoutePro3000.DeviceSite.DetachCommand(this, RoutePro3000.ConfigSettings.DetachCommand(9176) != 0);
                RoutePro3000.ResourceScope.DetachCommand(this, RoutePro3000.ConfigSettings.DetachCommand(9180) != 0);
                RoutePro3000.PackageAttribute.SplitDisk(this, RoutePro3000.StreamInvoker.DetachCommand(33387));
                RoutePro3000.SolutionResolver.DetachCommand(this, (FormStartPosition)RoutePro3000.ConfigSettings.DetachCommand(9184));
                RoutePro3000.Method.DetachCommand(this, RoutePro3000.StreamInvoker.DetachCommand(28001));
                RoutePro3000.EmulatorStream.DetachCommand(passwordTextBox);
                RoutePro3000.ToolbarScope.DetachCommand(this, RoutePro3000.ConfigSettings.DetachCommand(9188) != 0);
            }
            catch (System.Exception ex)
            {
                BitmapSet.DetachCommand(ex, (object)this);
                throw;
            }
		}
	}
}
