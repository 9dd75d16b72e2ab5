using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1List;
using Microsoft.Win32;

namespace RoutePro3000
{
	/// <summary>
	/// Dialog for setting or changing the options password.
	/// </summary>
	public class passwordDlg : C1RibbonForm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
		private C1.Win.C1Input.C1Button btnClose;
		private C1.Win.C1Input.C1Button btnOK;
		private C1.Win.C1Input.C1TextBox tbCurrentPassword;
		private C1.Win.C1Input.C1TextBox tbPassword1;
		private C1.Win.C1Input.C1TextBox tbPassword2;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		public passwordDlg()
		{
			InitializeComponent();

			this.label1.Text = Main.LT.T(0, "Password");
			this.label2.Text = Main.LT.T(0, " Enter");
			this.label3.Text = Main.LT.T(0, "Confirm");
			this.label4.Text =  Main.LT.T(0, "Optional Prefix");
			this.label5.Text = Main.LT.T(0, "Password cannot be blank:");
			this.label6.Text = Main.LT.T(0, "Current");
			this.btnClose.Text = Main.LT.T(0, "Close");
			this.btnOK.Text = Main.LT.T(0, "Save");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this, disposing);
				// A bare throw keeps the original stack trace after logging.
				throw;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			try
			{
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClose = new C1.Win.C1Input.C1Button();
            this.btnOK = new C1.Win.C1Input.C1Button();
            this.tbCurrentPassword = new C1.Win.C1Input.C1TextBox();
            this.tbPassword1 = new C1.Win.C1Input.C1TextBox();
            this.tbPassword2 = new C1.Win.C1Input.C1TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrentPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(16, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "text1";
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Location = new System.Drawing.Point(16, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 1;
            this.label2.Text = "text2";
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Location = new System.Drawing.Point(16, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "text3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Location = new System.Drawing.Point(16, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "text4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(289, 37);
            this.label5.TabIndex = 5;
            this.label5.Text = "label5";
            // 
            // label6
            // 
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Location = new System.Drawing.Point(16, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "text6";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(169, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(129, 60);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "c1Button2";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(16, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(131, 60);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "c1Button1";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnOK.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbCurrentPassword
            // 
            this.tbCurrentPassword.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrentPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCurrentPassword.Location = new System.Drawing.Point(147, 82);
            this.tbCurrentPassword.Name = "tbCurrentPassword";
            this.tbCurrentPassword.PasswordChar = '*';
            this.tbCurrentPassword.Size = new System.Drawing.Size(155, 20);
            this.tbCurrentPassword.TabIndex = 10;
            this.tbCurrentPassword.Tag = null;
            this.tbCurrentPassword.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // tbPassword1
            // 
            this.tbPassword1.BackColor = System.Drawing.SystemColors.Window;
            this.tbPassword1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPassword1.Location = new System.Drawing.Point(100, 16);
            this.tbPassword1.Name = "tbPassword1";
            this.tbPassword1.PasswordChar = '*';
            this.tbPassword1.Size = new System.Drawing.Size(202, 20);
            this.tbPassword1.TabIndex = 8;
            this.tbPassword1.Tag = null;
            this.tbPassword1.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.tbPassword1.TextChanged += new System.EventHandler(this.tbPassword1_TextChanged);
            // 
            // tbPassword2
            // 
            this.tbPassword2.BackColor = System.Drawing.SystemColors.Window;
            this.tbPassword2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPassword2.Location = new System.Drawing.Point(100, 44);
            this.tbPassword2.Name = "tbPassword2";
            this.tbPassword2.PasswordChar = '*';
            this.tbPassword2.Size = new System.Drawing.Size(202, 20);
            this.tbPassword2.TabIndex = 9;
            this.tbPassword2.Tag = null;
            this.tbPassword2.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // passwordDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
            this.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.ClientSize = new System.Drawing.Size(312, 269);
            this.Controls.Add(this.tbPassword2);
            this.Controls.Add(this.tbPassword1);
            this.Controls.Add(this.tbCurrentPassword);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "passwordDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Password";
            this.Load += new System.EventHandler(this.passwordDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbCurrentPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword2)).EndInit();
            this.ResumeLayout(false);
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		}
		#endregion

		private void passwordDlg_Load(object sender, System.EventArgs e)
		{
			try
			{
				timer1.Enabled = true;
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this, sender, e);
				throw;
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				Close();
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this, sender, e);
				throw;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// When no password is stored, the current-password box is disabled and left empty,
				// so its empty text matches and the check passes.
				if(Globals.PWPassword != tbCurrentPassword.Text)
				{
					// the current password must be typed in before it can be changed
					MessageBoxEx.Show(Main.MainForm, Main.LT.T(0, "To create, remove, or alter a password"),
						Main.LT.T(0, "you must know the current password and type that into the current password field."),
						MessageBoxButtons.OK, MessageBoxExIcon.Warning, 150, false, false);
					tbCurrentPassword.Focus();
					return;   
				}

				// if the user is creating a new password, make sure that both entries match
				if(!tbPassword1.Text.Equals(tbPassword2.Text))
				{
					MessageBoxEx.Show(Main.MainForm, Main.LT.T(0, "Passwords don't match"),
						Main.LT.T(0, "your configured password and>the confirmation password must match"),
						MessageBoxButtons.OK, MessageBoxExIcon.Warning, 150, false, false);
					// Both entries are cleared so the user retypes the pair rather than fixing
					// only one of them.
					tbPassword1.Text = "";
					tbPassword2.Text = "";
					tbPassword1.Focus();
					return;   
				}

                // An empty first entry saves an empty password, which the next opening of the
                // dialog treats as no password set.
                this.DialogResult = DialogResult.OK;
				Globals.PWPassword = tbPassword1.Text;
				Globals.PWallOptionsOpen = false;
				Close();
            }
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Returns the first entry as typed, whether or not Save succeeded.
		/// </summary>
		public string getPass()
		{
			try
			{
				return tbPassword1.Text;
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		}

        // when the password entry is changed, check the password strength
        private void tbPassword1_TextChanged(object sender, System.EventArgs e)
        {
			try
			{
				// The length passed here comes from the same text that Category examines.
				CheckPasswordStrength(tbPassword1.TextLength);
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this, sender, e);
				throw;
			}
        }

        private void CheckPasswordStrength(int length)
        {
			int score = 0;
			string rating = "";
			double bits = 0;
			object[] parts = null;
			try
			{
				// size of the character pool the password draws from
				score = Category(tbPassword1.Text);

				// bits of entropy for a password of this length drawn from that pool
				bits = Math.Log(Math.Pow(score, length)) / Math.Log(2.0);
				// Lowercase letters plus digits (pool 36) at 6 characters give about 31.0 bits,
				// which rates good.
				if(bits <= 28.0)
				{
					// it's just too short
                    rating = Main.LT.T(0, "Password too short");
				}
				else if(bits <= 36.0)
				{
					// works pretty good, but the user could flex it
                    rating = Main.LT.T(0, "Password good");
				}
				else if(bits <= 60.0)
				{
					// it's all you need
					rating = Main.LT.T(0, "Password excellent");
				}
				else if(bits > 60.0)
				{
					// seek professional help
					rating = Main.LT.T(0, "Password is beyond excellent");
				}

				parts = new object[5];
				parts[0] = Main.LT.T(0, "Strength: ");
				parts[1] = rating;
				parts[2] = Main.LT.T(0, " (");
				parts[3] = Math.Round(bits, 1);
				parts[4] = Main.LT.T(0, " bits)");
				// This replaces the blank-password hint with the strength text from the first
				// keystroke on.
				this.label5.Text = string.Concat(parts);
            }
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this, length, score, rating, bits, parts);
				throw;
			}
		}

		// every category that holds at least one character of the password
		// adds the number of characters in that category to the pool
		private int Category(string password)
		{
		    // The largest pool is 26 + 26 + 32 + 10 = 94. Characters outside every category still
		    // count toward the length but add nothing to the pool.
		    int pool = 0;
		    try
		    {
		        if(HasUpper(password))
		            pool += 26;

		        if(HasLower(password))
		            pool += 26;

		        // A single matching symbol adds the full 32, whichever symbol it is.
		        if(HasSymbol(password))
		            pool += 32;

		        if(HasDigit(password))
		            pool += 10;

		        return pool;
		    }
		    catch(Exception ex)
		    {
		        BitmapSet.DetachCommand(ex, this, password, pool);
		        throw;
		    }
		}

		private bool HasUpper(string password)
		{
		    Regex regex = null;
		    try
		    {
		        regex = new Regex("[A-Z]");
		        return regex.IsMatch(password);
		    }
		    catch(Exception ex)
		    {
		        BitmapSet.DetachCommand(ex, this, password, regex);
		        throw;
		    }
		}

		private bool HasLower(string password)
		{
		    Regex regex = null;
		    try
		    {
		        regex = new Regex("[a-z]");
		        return regex.IsMatch(password);
		    }
		    catch(Exception ex)
		    {
		        BitmapSet.DetachCommand(ex, this, password, regex);
		        throw;
		    }
		}

		private bool HasSymbol(string password)
		{
		    Regex regex = null;
		    try
		    {
		        regex = new Regex("[-&\\+\\.<>,\\|;:/_=?'\"~`!@#$%^&*()\\[\\]\\{\\}]");
		        return regex.IsMatch(password);
		    }
		    catch(Exception ex)
		    {
		        BitmapSet.DetachCommand(ex, this, password, regex);
		        throw;
		    }
		}

		private bool HasDigit(string password)
		{
		    Regex regex = null;
		    try
		    {
		        regex = new Regex("[0-9]");
		        return regex.IsMatch(password);
		    }
		    catch(Exception ex)
		    {
		        BitmapSet.DetachCommand(ex, this, password, regex);
		        throw;
		    }
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// The timer fires only once, so the focus calls below run after the form is shown
				// rather than during Load.
				timer1.Enabled = false;
				// An empty stored password means none is set yet, so only the new-password entries
				// are used.
				if(Globals.PWPassword == "")
                {
					label6.Enabled = false;
					tbCurrentPassword.Enabled = false;
					tbPassword1.Focus();
					return;
                }
				label6.Enabled = true;
				tbCurrentPassword.Enabled = true;
				tbCurrentPassword.Focus();
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this, sender, e);
				throw;
			}
		}
    }
}
