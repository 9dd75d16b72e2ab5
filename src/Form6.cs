/*
 * Builds a form with no child controls whose three style managers get identical Office 2010 Blue
 * styling and Metro colors, plus a C1SizerLight set to auto-resize on the form.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace RoutePro3000
{
    public class Form6 : Form
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.StyleManager styleManager2;
        private DevComponents.DotNetBar.StyleManager styleManager3;
        private C1.Win.C1Sizer.C1SizerLight sizerLight;

        public Form6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The style managers and sizer were created with the components container, so disposing it
        /// releases them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the sizer and
        /// layout apply once, after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.styleManager2 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.styleManager3 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.sizerLight = new C1.Win.C1Sizer.C1SizerLight(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sizerLight)).BeginInit();
            this.SuspendLayout();
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.styleManager1.MetroColorParameters = new MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(27, 120, 39));
            this.styleManager2.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.styleManager2.MetroColorParameters = new MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(27, 120, 39));
            this.styleManager3.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.styleManager3.MetroColorParameters = new MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(27, 120, 39));
            this.sizerLight.SetAutoResize(this, true);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 456);
            this.Name = StreamInvoker.DetachCommand(183178);
            this.Text = StreamInvoker.DetachCommand(183178);
            ((System.ComponentModel.ISupportInitialize)(this.sizerLight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
