using System;
using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// Reads a QR code from the scanner, which types it into the text box and ends it with Enter.
	/// Enter stores the text in Globals.QRcodeText and sets QRcodeReadOK to 1; Cancel sets 3 and
	/// clears the text. Any other close leaves 4, as the barcode form does.
	/// </summary>
	public class QRcodeForm : Form
	{
		private readonly TextBox qrTextBox = new TextBox();
		private readonly Label promptLabel = new Label();
		private readonly Button cancelButton = new Button();

		public QRcodeForm()
		{
			this.qrTextBox.Location = new System.Drawing.Point(8, 8);
			this.qrTextBox.Size = new System.Drawing.Size(360, 20);
			this.qrTextBox.KeyPress += new KeyPressEventHandler(this.qrTextBox_KeyPress);
			this.promptLabel.AutoSize = true;
			this.promptLabel.Location = new System.Drawing.Point(8, 40);
			this.promptLabel.Text = "Please scan QR code";
			this.cancelButton.Location = new System.Drawing.Point(376, 6);
			this.cancelButton.Size = new System.Drawing.Size(96, 23);
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
			this.ClientSize = new System.Drawing.Size(480, 64);
			this.Controls.Add(this.qrTextBox);
			this.Controls.Add(this.promptLabel);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Please scan QR code";
			this.Load += new EventHandler(this.QRcodeForm_Load);
			Globals.QRcodeReadOK = 4;
		}

		private void QRcodeForm_Load(object sender, EventArgs e)
		{
			this.qrTextBox.Text = "";
			Globals.QRcodeText = "";
			this.qrTextBox.Focus();
		}

		private void qrTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char)Keys.Return)
			{
				return;
			}
			e.Handled = true;
			if (this.qrTextBox.Text == "")
			{
				return;
			}
			Globals.QRcodeText = this.qrTextBox.Text;
			Globals.QRcodeReadOK = 1;
			this.Close();
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.qrTextBox.Text = "";
			Globals.QRcodeText = "";
			Globals.QRcodeReadOK = 3;
			this.Close();
		}
	}
}
