/*
 * Copies a control's on-screen client area into an image file, and runs a small barcode entry
 * dialog that reports its result through Globals.BarcodeReadOK and Globals.BarcodeText.
 * screenCapture works out where the control sits on screen and passes the area to CaptureImage,
 * which draws the screen into a bitmap and saves it in a format picked from the file extension.
 * The dialog starts with the Bypass code of 4. Pressing Enter in the text box runs ProcessBarcode,
 * which sets 1 on success. The Cancel and Bypass buttons set 3 and 4 and then close the form.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using C1.Win.C1Input;
using C1.Win.C1Command;


namespace RoutePro3000
{
	public static class ImageCapture
	{
		/// <summary>
		/// Captures the area that starts at the screen position of the control's client origin and
		/// has the client rectangle's size. The current mouse position is passed along so
		/// CaptureImage can draw the cursor when showCursor is true.
		/// </summary>
		public static void screenCapture(bool showCursor, string OutputPath, Control control)
		{
			Point ptSourcePoint = new Point(0, 0);

			Size curSize = new Size(0, 0);
			string ext = null;
			Point curPos = new Point(0, 0);
			Rectangle SelectionRectangle = new Rectangle();

			Point pt1 = new Point(0, 0);
			Point pt2 = new Point(0, 0);

			try
			{
				pt1 = Cursor.Position;

				int PosX = pt1.X;
				pt2 = Cursor.Position;

				// curPos = position of mouse
				curPos = new Point(PosX, pt2.Y);

				// curSize = width and height of control
				curSize = new Size(0, 0);
				// curSize comes from the control's outer Width and Height, borders included.
				// CaptureImage sizes the bitmap from SelectionRectangle, not from curSize.
				curSize.Width = control.Width;
				curSize.Height = control.Height;

				// ext = extension of OutputPath file
				ext = System.IO.Path.GetExtension(OutputPath).ToLower();

				// ptSourcePoint = upper left corner of control on screen
				ptSourcePoint = control.PointToScreen(Point.Empty);

				// SelectionRectangle = client area of control
				SelectionRectangle = control.ClientRectangle;

				// Now call CaptureImage function below to capture screen to image
				CaptureImage(showCursor, curSize, curPos, ptSourcePoint, Point.Empty, SelectionRectangle, OutputPath, ext);

			}
			catch (Exception ex)
			{
				// A null OutputPath makes the ToLower call above throw, so it ends up here. The
				// context is logged and the exception is rethrown to the caller.
				Program.ShowException(ex, "showCursor=" + showCursor.ToString() + ", OutputPath=" + OutputPath + ", control=" + control + ", ptSourcePoint=" + ptSourcePoint + ", curSize=" + curSize + ", ext=" + ext + ", curPos=" + curPos + ", SelectionRectangle=" + SelectionRectangle + ", pt1=" + pt1 + ", pt2=" + pt2 + "\r\n");
				throw;
			}

		}

		/// <summary>
		/// The bitmap is exactly SelectionRectangle's size. A zero width or height makes the Bitmap
		/// constructor throw, which the outer catch logs and rethrows. The Graphics is disposed
		/// before saving, and the bitmap is disposed after the save whether it succeeds or fails.
		/// </summary>
		public static void CaptureImage(bool showCursor, Size curSize, Point curPos, Point SourcePoint, Point DestinationPoint, Rectangle SelectionRectangle, string FilePath, string extension)
		{
			Bitmap bitmap = null;
			Graphics g = null;
			Exception ex = null;
			Rectangle rect = new Rectangle();
			string switchVar = null;

			// capture image from screen
			try
			{
				bitmap = new Bitmap(SelectionRectangle.Width, SelectionRectangle.Height);

				try
				{
					g = Graphics.FromImage(bitmap);

					try
					{
						// transfer current screen to bitmap image memory
						g.CopyFromScreen(SourcePoint, DestinationPoint, SelectionRectangle.Size);
						if (showCursor) 
						{
							// Turns the screen cursor position into bitmap coordinates and shifts
							// it by the hotspot so the hotspot lands on the pointer spot. For
							// example, a cursor at (500,300) over a source at (400,200), with
							// destination (0,0) and hotspot (0,0), is drawn at (100,100).
							rect = new Rectangle(new Point(curPos.X - SourcePoint.X + DestinationPoint.X - Cursor.Current.HotSpot.X, curPos.Y - SourcePoint.Y + DestinationPoint.Y - Cursor.Current.HotSpot.Y), Cursor.Current.Size);
							Cursor.Current.Draw(g, rect);
						}

					}
					finally
					{   // free g memory
						if (g != null) g.Dispose();
					}

					// Save bitmap image to file specified
					//  by parameter "FilePath"
					switchVar = extension;
					// The match is exact and expects a lowercase extension with its dot. ".jpeg",
					// ".tiff" and an empty extension all fall through to JPEG. screenCapture
					// lowercases the extension, but direct callers must do it themselves.
					if (switchVar != null)
					{
						if (switchVar == ".bmp")
						{
							bitmap.Save(FilePath, ImageFormat.Bmp);
						}
						else if (switchVar == ".jpg")
						{
							bitmap.Save(FilePath, ImageFormat.Jpeg);
						}
						else if (switchVar == ".png")
						{
							bitmap.Save(FilePath, ImageFormat.Png);
						}
						else if (switchVar == ".gif")
						{
							bitmap.Save(FilePath, ImageFormat.Gif);
						}
						else if (switchVar == ".tif")
						{
							bitmap.Save(FilePath, ImageFormat.Tiff);
						}
						else
						{
							// default JPG
							bitmap.Save(FilePath, ImageFormat.Jpeg);
						};
					}
					else
					{
						// default JPG
						bitmap.Save(FilePath, ImageFormat.Jpeg);
					};
				}
				catch (Exception bitmap_ex)
				{
					// Errors from drawing or saving are kept in ex and rethrown, so the outer catch
					// logs them and the caller sees the failure.
					ex = bitmap_ex;
					throw;
				}
				finally
				{   // free bitmap memory
					if (bitmap != null) bitmap.Dispose();
				}
			}
			catch (Exception ex2)
			{
				Program.ShowException(ex2, "showCursor=" + showCursor.ToString() + ", curSize=" + curSize.ToString() + ", curPos=" + curPos.ToString() + ", SourcePoint=" + SourcePoint.ToString() + ", DestinationPoint=" + DestinationPoint.ToString() + ", SelectionRectangle=" + SelectionRectangle.ToString() + ", FilePath=" + FilePath + ", extension=" + extension + ", bitmap=" + bitmap + ", g=" + g + ", rect=" + rect + ", ex=" + ex + ", switchVar=" + switchVar + "\r\n");
				throw;
			};
		}
	}

	/// <summary>
	/// A dialog for typing or scanning a barcode. The caller reads Globals.BarcodeReadOK (1
	/// success, 3 cancel, 4 bypass) and Globals.BarcodeText after it closes.
	/// </summary>
	public class BarcodeSpecialForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox barcodeTextBox;
		private System.Windows.Forms.Button bypassButton;
		private System.Windows.Forms.Label promptLabel;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// Translated texts replace the designer defaults here. BarcodeReadOK is preset to 4 so
		/// that closing the window without any action reads as Bypass.
		/// </summary>
		public BarcodeSpecialForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.toolTip.SetToolTip(this.okButton, Main.LT.T(0, "OK"));
			this.toolTip.SetToolTip(this.cancelButton, Main.LT.T(0, "Cancel"));

			this.bypassButton.Text = Main.LT.T(0, "Bypass");
			this.promptLabel.Text = Main.LT.T(0, "Virtual Barcode Keypad");
			this.cancelButton.Text = Main.LT.T(0, "Cancel");

			// Bypass
			Globals.BarcodeReadOK = 4;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null) components.Dispose();
				};
				base.Dispose(disposing);
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "disposing = " + disposing.ToString() + "\r\n");
				throw;
			};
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
				this.barcodeTextBox = new System.Windows.Forms.TextBox();
				this.bypassButton = new System.Windows.Forms.Button();
				this.promptLabel = new System.Windows.Forms.Label();
				this.cancelButton = new System.Windows.Forms.Button();
				this.okButton = new System.Windows.Forms.Button();
				this.toolTip = new System.Windows.Forms.ToolTip(this.components);
				this.SuspendLayout();
				// 
				// barcodeTextBox 
				// 
				this.barcodeTextBox.AcceptsReturn = true;
				this.barcodeTextBox.Location = new System.Drawing.Point(8, 8);
				this.barcodeTextBox.Name = "textBox1";
				this.barcodeTextBox.Size = new System.Drawing.Size(232, 20);
				this.barcodeTextBox.TabIndex = 2;
				this.barcodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcodeTextBox_KeyPress);
				// 
				// bypassButton 
				// 
				this.bypassButton.Location = new System.Drawing.Point(376, 8);
				this.bypassButton.Name = "cancelButton";
				this.bypassButton.Size = new System.Drawing.Size(96, 23);
				this.bypassButton.TabIndex = 6;
				this.bypassButton.Text = "Bypass";
				this.bypassButton.UseVisualStyleBackColor = true;
				this.bypassButton.Click += new System.EventHandler(this.bypassButton_Click);
				// 
				// promptLabel 
				// 
				this.promptLabel.AutoSize = true;
				this.promptLabel.Location = new System.Drawing.Point(8, 40);
				this.promptLabel.Name = "label2";
				this.promptLabel.Size = new System.Drawing.Size(464, 16);
				this.promptLabel.TabIndex = 7;
				this.promptLabel.Text = "Virtual Barcode Keypad";
				// 
				// cancelButton 
				// 
				this.cancelButton.Location = new System.Drawing.Point(256, 8);
				this.cancelButton.Name = "button1";
				this.cancelButton.Size = new System.Drawing.Size(112, 23);
				this.cancelButton.TabIndex = 8;
				this.cancelButton.Text = "Cancel";
				this.toolTip.SetToolTip(this.cancelButton, "Cancel");
				this.cancelButton.UseVisualStyleBackColor = true;
				this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
				// 
				// okButton 
				// 
				this.okButton.BackgroundImage = Properties.Resources.accept;
				this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.okButton.Location = new System.Drawing.Point(493, 0);
				this.okButton.Padding = new System.Windows.Forms.Padding(8);
				this.okButton.Name = "buttonOK";
				this.okButton.Size = new System.Drawing.Size(47, 47);
				this.okButton.TabIndex = 9;
				this.toolTip.SetToolTip(this.okButton, "OK");
				this.okButton.UseVisualStyleBackColor = true;
				this.okButton.Click += new System.EventHandler(this.okButton_Click);
				// 
				// BarcodeSpecialForm 
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(544, 71);
				this.Controls.Add(this.okButton);
				this.Controls.Add(this.cancelButton);
				this.Controls.Add(this.promptLabel);
				this.Controls.Add(this.bypassButton);
				this.Controls.Add(this.barcodeTextBox);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "BarcodeSpecialForm";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.Text = "Please scan Barcode";
				this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BarcodeSpecialForm_FormClosing);
				this.Load += new System.EventHandler(this.BarcodeSpecialForm_Load);
				this.ResumeLayout(false);
				this.PerformLayout();
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "" + "\r\n");
				throw;
			};
		}
		#endregion

		/// <summary>
		/// Expects text of the form "part1\rpart2" followed by one extra character. It builds
		/// BarcodeSpecialFolder\part1\part2.txt, with forward slashes turned into backslashes, and
		/// accepts the barcode only if that file exists.
		/// </summary>
		private void ProcessBarcode(object sender, System.EventArgs e)
		{
			string readCode = null;
			char[] delimiterChars = null;
			string[] sessionList = null;
			string[] paths = null;
			try
			{
				try
				{
					// Drops the last character of the text. Empty text throws here, and the inner
					// catch reports it as an invalid format.
					this.barcodeTextBox.Text = this.barcodeTextBox.Text.Remove(this.barcodeTextBox.Text.Length - 1, 1);

					readCode = "\r";

					delimiterChars = readCode.ToCharArray();
					// Splits into at most two parts on the carriage return, so any later carriage
					// return stays inside the second part. With no carriage return there is only
					// one element, and reading index 1 throws, which is reported as invalid.
					sessionList = this.barcodeTextBox.Text.Split(delimiterChars, 2);
					sessionList[0] = sessionList[0].Replace('/', '\\');
					sessionList[1] = sessionList[1].Replace('/', '\\');

					paths = new string[6];

					paths[0] = Globals.BarcodeSpecialFolder;
					paths[1] = "\\";
					paths[2] = sessionList[0];
					paths[3] = "\\";
					paths[4] = sessionList[1];
					paths[5] = ".txt";

					// For example, "A/B\rC/Dx" becomes "A/B\rC/D", then the parts "A\B" and "C\D",
					// and finally the path Folder\A\B\C\D.txt.
					if (System.IO.File.Exists(string.Concat(paths)))
					{
						// The stored text keeps its forward slashes and carriage return; only the
						// last character has been removed.
						Globals.BarcodeText = this.barcodeTextBox.Text;
						// Success
						Globals.BarcodeReadOK = 1;
						this.Close();
					}
					else
					{
						MessageBoxEx.Show(Main.MainForm, Main.LT.T(0, "Barcode format is invalid"), "Please scan Barcode", MessageBoxExIcon.Error, 0, false);
						this.barcodeTextBox.Text = "";
						Globals.BarcodeText = "";
						this.barcodeTextBox.Focus();
					}
				}
				catch (Exception)
				{
					// Any exception from parsing or from File.Exists lands here, so the outer
					// catch only sees failures thrown inside this handler.
					MessageBoxEx.Show(Main.MainForm, Main.LT.T(0, "Barcode format is invalid"), "Please scan Barcode", MessageBoxExIcon.Error, 0, false);
					this.barcodeTextBox.Text = "";
					Globals.BarcodeText = "";
					this.barcodeTextBox.Focus();
				}
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "sender = " + sender + ", " + "e = " + e + ", readCode = " + readCode + ", delimiterChars = " + delimiterChars + ", sessionList = " + sessionList + ", paths = " + paths + "\r\n");
				throw;
			}
		}

		/// <summary>
		/// Starts every showing of the dialog with an empty box and an empty global result, with
		/// focus in the box.
		/// </summary>
		private void BarcodeSpecialForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.barcodeTextBox.Text = "";
				Globals.BarcodeText = "";
				this.barcodeTextBox.Focus();
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "sender = " + sender.ToString() + ", " + "e = " + e.ToString() + "\r\n");
				throw;
			};
		}

		/// <summary>
		/// This button neither submits nor closes the form. It only clears the entry for a fresh
		/// scan, since submission happens on Enter.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.barcodeTextBox.Text = "";
				Globals.BarcodeText = "";
				this.barcodeTextBox.Focus();
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "sender = " + sender.ToString() + ", " + "e = " + e.ToString() + "\r\n");
				throw;
			};
		}

		/// <summary>
		/// Clears the entry, records the Cancel code 3 and closes the form.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.barcodeTextBox.Text = "";
				Globals.BarcodeText = "";
				// Cancel
				Globals.BarcodeReadOK = 3;
				this.Close();
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "sender = " + sender.ToString() + ", " + "e = " + e.ToString() + "\r\n");
				throw;
			};
		}

		/// <summary>
		/// Records the Bypass code 4 and closes the form, leaving the text as it is.
		/// </summary>
		private void bypassButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Bypass
				Globals.BarcodeReadOK = 4;
				this.Close();
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "sender = " + sender.ToString() + ", " + "e = " + e.ToString() + "\r\n");
				throw;
			};
		}

		// capture enter
		private void barcodeTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Only a carriage return (13) submits the entry; every other key goes into the
				// text box as usual.
				if ((e.KeyChar == 13))
				{
					ProcessBarcode(sender, e);
				}
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "sender = " + sender.ToString() + ", " + "e = " + e.ToString() + "\r\n");
				throw;
			};
		}

		/// <summary>
		/// Does nothing, so BarcodeReadOK keeps whatever value was set last, which is 4 if the
		/// window is closed with no other action.
		/// </summary>
		private void BarcodeSpecialForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				Program.ShowException(ex, "sender = " + sender.ToString() + ", " + "e = " + e.ToString() + "\r\n");
				throw;
			};
		}

	}
}
