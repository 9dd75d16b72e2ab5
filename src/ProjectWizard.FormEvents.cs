/*
 * Handles window events and disposal for the ProjectWizard docked form. Every handler wraps its
 * work in try/catch, hands the exception, the form and the event arguments to BitmapSet, then
 * rethrows, so failures are recorded and still reach the caller. Visibility changes pass the form
 * to SolutionToken.DetachCommand, and key presses are forwarded to DriveSet.DetachCommand together
 * with Main.MainForm.
 */
using System;
using System.Windows.Forms;

namespace RoutePro3000
{
    public partial class ProjectWizard : DockFloat.Docking.DockContent
    {
        private void ProjectWizard_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                SolutionToken.DetachCommand(this);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                // A bare throw keeps the original stack trace after SplitDisk has seen the
                // exception.
                throw;
            }
        }
        private void ProjectWizard_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The main form is passed along with the sender and key arguments, so the key is
                // handled in the context of the main window.
                DriveSet.DetachCommand(Main.MainForm, sender, e);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }
        private void c1TextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }
        private void ProjectWizardTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }
        private void c1TextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }
        private void c1TextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, (object)this, sender, (object)e);
                throw;
            }
        }
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // mn is handed to DomainSet only on an explicit dispose, and only when it was
                    // set.
                    if (mn != null)
                    {
                        DomainSet.DetachCommand(mn);
                    }
                }
                // The base class disposes in both cases, after mn has been handled.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                // Disposal has no sender or event arguments, so RemoveDrive receives the disposing
                // flag.
                BitmapSet.RemoveDrive(ex, (object)this, (object)disposing);
                throw;
            }
        }
    }
}
