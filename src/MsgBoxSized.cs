using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// The program's message box: text, caption, icon and a row of buttons (MessageBoxExButton),
	/// an optional chuck button and an optional timer. ShowDialog returns the Value of the button
	/// pressed ("OK", "Cancel", "Yes", ...); when the timer runs out it returns the timeout result.
	/// </summary>
	public class MsgBoxSized : Form
	{
		private readonly Label textLabel = new Label();
		private readonly PictureBox iconBox = new PictureBox();
		private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
		private readonly Button chuckButton = new Button();
		private readonly Timer closeTimer = new Timer();
		private MessageBoxExButton[] buttons = new MessageBoxExButton[0];
		private string result = "";
		private TimeoutResult timeoutResult = TimeoutResult.Default;
		private int secondsLeft;

		public MsgBoxSized()
		{
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.ShowInTaskbar = false;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Padding = new Padding(10);

			this.iconBox.Size = new Size(32, 32);
			this.iconBox.Location = new Point(10, 10);
			this.textLabel.AutoSize = true;
			this.textLabel.MaximumSize = new Size(600, 0);
			this.textLabel.Location = new Point(52, 10);
			this.buttonPanel.AutoSize = true;
			this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
			this.buttonPanel.Dock = DockStyle.Bottom;
			this.chuckButton.Text = "Chuck";
			this.chuckButton.Visible = false;
			this.chuckButton.Click += new EventHandler(this.ChuckButton_Click);
			this.closeTimer.Interval = 1000;
			this.closeTimer.Tick += new EventHandler(this.CloseTimer_Tick);

			this.Controls.Add(this.iconBox);
			this.Controls.Add(this.textLabel);
			this.Controls.Add(this.buttonPanel);
			this.MsgBoxUpdateButtons(MessageBoxButtons.OK);
		}

		public void MsgBoxUpdateButtons(MessageBoxButtons buttonSet)
		{
			string[] names;
			switch (buttonSet)
			{
				case MessageBoxButtons.OKCancel: names = new string[] { "OK", "Cancel" }; break;
				case MessageBoxButtons.AbortRetryIgnore: names = new string[] { "Abort", "Retry", "Ignore" }; break;
				case MessageBoxButtons.YesNoCancel: names = new string[] { "Yes", "No", "Cancel" }; break;
				case MessageBoxButtons.YesNo: names = new string[] { "Yes", "No" }; break;
				case MessageBoxButtons.RetryCancel: names = new string[] { "Retry", "Cancel" }; break;
				default: names = new string[] { "OK" }; break;
			}
			this.buttons = new MessageBoxExButton[names.Length];
			this.buttonPanel.Controls.Clear();
			this.buttonPanel.Controls.Add(this.chuckButton);
			for (int i = names.Length - 1; i >= 0; i--)
			{
				MessageBoxExButton button = new MessageBoxExButton();
				button.Text = names[i];
				button.Value = names[i];
				button.IsCancelButton = names[i] == "Cancel" || names[i] == "No" || names[i] == "Abort";
				this.buttons[i] = button;
				Button control = new Button();
				control.Text = button.Text;
				control.Tag = button;
				control.Click += new EventHandler(this.Button_Click);
				this.buttonPanel.Controls.Add(control);
			}
		}

		public void MsgBoxUpdateText(string text)
		{
			this.textLabel.Text = text;
		}

		public void MsgBoxUpdateCaption(string caption)
		{
			this.Text = caption;
		}

		/// <summary>
		/// Shows the chuck button, which opens or closes the chuck without closing the box.
		/// </summary>
		public void MsgBoxUpdateChuck(bool chuck)
		{
			this.chuckButton.Visible = chuck;
		}

		public void MsgBoxUpdateIcon(MessageBoxExIcon icon)
		{
			switch (icon)
			{
				case MessageBoxExIcon.Error: this.iconBox.Image = SystemIcons.Error.ToBitmap(); break;
				case MessageBoxExIcon.Question: this.iconBox.Image = SystemIcons.Question.ToBitmap(); break;
				case MessageBoxExIcon.Warning: this.iconBox.Image = SystemIcons.Warning.ToBitmap(); break;
				case MessageBoxExIcon.Information: this.iconBox.Image = SystemIcons.Information.ToBitmap(); break;
				default: this.iconBox.Image = null; break;
			}
		}

		public void MsgBoxUpdatecolour(Color colour)
		{
			this.textLabel.ForeColor = colour;
		}

		/// <summary>
		/// Closes the box after the given number of seconds.
		/// </summary>
		public void MsgBoxUpdateTimer(int seconds)
		{
			this.secondsLeft = seconds;
		}

		public void MsgBoxUpdateTimerbegavior(TimeoutResult behavior)
		{
			this.timeoutResult = behavior;
		}

		public new string ShowDialog()
		{
			this.result = "";
			if (this.secondsLeft > 0)
			{
				this.closeTimer.Start();
			}
			base.ShowDialog();
			this.closeTimer.Stop();
			return this.result;
		}

		private void Button_Click(object sender, EventArgs e)
		{
			MessageBoxExButton button = (MessageBoxExButton)((Button)sender).Tag;
			this.result = button.Value;
			this.Close();
		}

		private void ChuckButton_Click(object sender, EventArgs e)
		{
			Main.MainForm.MOchuckOpenClose2_5330.Checked = !Main.MainForm.MOchuckOpenClose2_5330.Checked;
			Main.MainForm.MOchuckOpenClose2_5330.RaiseClick();
		}

		private void CloseTimer_Tick(object sender, EventArgs e)
		{
			this.secondsLeft--;
			if (this.secondsLeft > 0)
			{
				return;
			}
			this.closeTimer.Stop();
			this.result = "";
			foreach (MessageBoxExButton button in this.buttons)
			{
				if (this.timeoutResult == TimeoutResult.Cancel ? button.IsCancelButton : button == this.buttons[0])
				{
					this.result = button.Value;
					break;
				}
			}
			if (this.result == "" && this.timeoutResult == TimeoutResult.Cancel)
			{
				this.result = "Cancel";
			}
			this.Close();
		}
	}
}
