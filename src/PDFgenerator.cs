/*
 * A borderless loading form that builds a PDF report with a C1PdfDocument, saves it and opens it.
 * Loading the form starts a timer, and its single tick writes the machine information, then either
 * the project report or the global parameter report, and closes the form. The report methods share
 * a drawing cursor (paintRect), the page area (pageRect), the group numbering and the table of
 * contents list, and each step moves the cursor on for the next. Flex grids are cut into
 * page-sized images and placed on their own pages. Footers are drawn last on the content pages,
 * then a cover and contents pages are added, moved to the front, and the file is saved.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using C1.C1Pdf;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RoutePro3000
{
	/// <summary>
	/// Loading screen that creates the PDF reports.
	/// </summary>
	public class PDFgenerator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Running number put in front of each group heading; CreateParameterGroup reads it and
		/// then advances it unless groupSuffix holds ".1".
		/// </summary>
		private int groupNumber = 1;

		/// <summary>
		/// Separator for the semicolon lists of activated licences and of tool-change serial
		/// numbers.
		/// </summary>
		private string[] listSeparators = { ";" };
		/// <summary>
		/// Holds paintRect's width while a method draws at another width, so it can be put back
		/// afterwards; CreateMachineInformation, CreatePDFofProject and AddFlexImage each overwrite
		/// it.
		/// </summary>
		private float rememberedWidth;
		/// <summary>
		/// Receives the translated active or inactive text for the checkbox-based parameter lines.
		/// </summary>
		private string stateText = "";
		/// <summary>
		/// Text appended to groupNumber in headings and link names; it is empty except around the
		/// tool-change groups, where it is ".1" for the settings group and ".2" for the grid that
		/// follows.
		/// </summary>
		private string groupSuffix = "";
		/// <summary>
		/// The two header fonts are used for the footer text and the vertical creation text; the
		/// other fonts set the size of group headings, parameter lines and right-aligned plain
		/// values.
		/// </summary>
		private System.Drawing.Font fontForHeaders;
		private System.Drawing.Font fontForBoldHeaders;
		private System.Drawing.Font fontForGroups;
		private System.Drawing.Font fontForText;
		private System.Drawing.Font fontForPlainText;
		/// <summary>
		/// One string[3] per linked group: the page number text, the drawn heading and the link
		/// name; FinishDocument reads the first and third to build the contents pages.
		/// </summary>
		private ArrayList tableOfContents;
		/// <summary>
		/// These StringFormat objects are shared: AddPageFooters, CreateParameter and
		/// FinishDocument change their Alignment and flags, so each drawing step sets what it needs
		/// right before drawing.
		/// </summary>
		private StringFormat strLeftFormat;
		private StringFormat strCenterFormat;
		private StringFormat strRightFormat;
		/// <summary>
		/// Printable area of a page, set by CreateMachineInformation from calcRectangle; addText
		/// breaks to a new page when text would pass its bottom.
		/// </summary>
		private RectangleF pageRect;
		/// <summary>
		/// The drawing cursor: its location is where the next text goes and its width limits line
		/// wrapping; nearly every method here reads and moves it.
		/// </summary>
		private RectangleF paintRect;
		/// <summary>
		/// Translated label followed by the creation time, drawn vertically in the margin of pages
		/// and on the cover.
		/// </summary>
		private string currentTimeDate;
		/// <summary>
		/// Indent in page units for parameter lines under a subgroup; subtracted again before the
		/// next subgroup.
		/// </summary>
		private int shiftString;
		private PictureBox pictureBox1;
		private C1PdfDocument c1PdfDocument1;
		private PictureBox pictureBox2;
		private System.Windows.Forms.Timer timer1;
		private ReflectionLabel reflectionLabel1;
		private CircularProgress circularProgress1;
		private IContainer components;
		private PictureBox pictureBox3;
		/// <summary>
		/// 0 selects the project report in timer1_Tick; any other value selects the global
		/// parameter report.
		/// </summary>
		public int documentType;
		/// <summary>
		/// Images cut from the current flex grid by FlexPdfCreator, in order of column strip and
		/// then row strip.
		/// </summary>
		private ArrayList flexImages;
		/// <summary>
		/// Shrink factor worked out for the first image of a grid and reused for the rest, so every
		/// part of one grid is drawn at the same scale.
		/// </summary>
		private float scaling;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="DocumentType">0 = project document, otherwise global parameters</param>
		public PDFgenerator(int DocumentType)
		{
			tableOfContents = new ArrayList();
			strLeftFormat = new StringFormat();
			strCenterFormat = new StringFormat();
			strRightFormat = new StringFormat();
			currentTimeDate = "";

			// These sizes are small because they are drawn into the PDF page, not shown on screen.
			fontForHeaders = new System.Drawing.Font("Arial", (float)4.5);
			fontForBoldHeaders = new System.Drawing.Font("Arial", (float)4.5, FontStyle.Bold);
			fontForGroups = new System.Drawing.Font("Arial", (float)3.2);
			fontForText = new System.Drawing.Font("Arial", (float)1.75);
			fontForPlainText = new System.Drawing.Font("Arial", (float)2.8);
			// Parameter lines are indented 40 to the right of their subgroup title.
			shiftString = 40;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			groupNumber = 1;
			documentType = DocumentType;

			// The loaded image replaces the designer image of pictureBox2; if loading fails, the
			// assignment never happens, so the designer image stays and only a log entry is
			// written.
			try
			{
				pictureBox2.Image = Image.FromFile(Environment.CurrentDirectory + @"\icons\AUTOMAT_8bpp.tif");
			}
			catch (Exception xObj)
			{
				Program.WriteLog("Error: " + Convert.ToString(xObj), 0);
			}

			// Built once here, so every page of this report shows the same creation time.
			currentTimeDate = ProjectInfo.Get_Translation("outputFileName", Main.LT) + " " + DateTime.Now.ToString();
			reflectionLabel1.Text = ProjectInfo.Get_Translation("loadingTitle", Main.LT);
		}

		/// <summary>
		/// Performs application-defined tasks associated with 
		/// freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDFgenerator));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.c1PdfDocument1 = new C1.C1Pdf.C1PdfDocument();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(1444, 704);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(6, 18);
			this.pictureBox1.TabIndex = 47;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// c1PdfDocument1
			// 
			this.c1PdfDocument1.DocumentInfo.Author = "";
			this.c1PdfDocument1.DocumentInfo.Creator = "";
			this.c1PdfDocument1.DocumentInfo.Title = "";
			this.c1PdfDocument1.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.c1PdfDocument1.RotateAngle = 0F;
			this.c1PdfDocument1.Security.AllowCopyContent = true;
			this.c1PdfDocument1.Security.AllowEditAnnotations = true;
			this.c1PdfDocument1.UseFastTextOut = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(16, 22);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(108, 29);
			this.pictureBox2.TabIndex = 48;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// reflectionLabel1
			// 
			// 
			// 
			// 
			this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.reflectionLabel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.reflectionLabel1.Location = new System.Drawing.Point(0, 53);
			this.reflectionLabel1.Name = "reflectionLabel1";
			this.reflectionLabel1.Size = new System.Drawing.Size(652, 70);
			this.reflectionLabel1.TabIndex = 50;
			this.reflectionLabel1.Text = "<font color=\"#828282\">Route</font><b><i><font color=\"#000080\">Pro</font></i><fon" +
				"t color=\"#004080\"><i>3000</i></font></b>";
			// 
			// circularProgress1
			// 
			// 
			// 
			// 
			this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.circularProgress1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.circularProgress1.Location = new System.Drawing.Point(274, 531);
			this.circularProgress1.Name = "circularProgress1";
			this.circularProgress1.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
			this.circularProgress1.ProgressColor = System.Drawing.Color.DarkGreen;
			this.circularProgress1.Size = new System.Drawing.Size(99, 86);
			this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.circularProgress1.TabIndex = 51;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(-4, -1);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(658, 663);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 52;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Visible = false;
			// 
			// PDFgenerator
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(648, 659);
			this.CausesValidation = false;
			this.Controls.Add(this.reflectionLabel1);
			this.Controls.Add(this.circularProgress1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PDFgenerator";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Loading...";
			this.Load += new System.EventHandler(this.PDFgenerator_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Takes the current page rectangle and moves each edge 72 inward; for a page of 595 by 842
		/// this gives an area at 72,72 of 451 by 698.
		/// </summary>
		internal RectangleF calcRectangle()
		{
			RectangleF rect2 = c1PdfDocument1.PageRectangle;
			rect2.Inflate(-72F, -72F);

			return rect2;
		}

		/// <summary>
		/// Draws text at rect's top with rect's width, first moving to the top of a new page when
		/// the measured height would cross pageArea's bottom. The returned rectangle has the
		/// measured height and the drawn top, not the position below it, so callers move Y on
		/// themselves. Text taller than a whole page is still drawn after one page break.
		/// </summary>
		internal RectangleF addText(string buffer, string bookmark, Font currentFont, RectangleF pageArea, RectangleF rect, bool outline, bool target)
		{
			// Measuring with the rectangle's width gives the height of the wrapped text, which
			// decides whether a page break is needed.
			SizeF sizeF = c1PdfDocument1.MeasureString(buffer, currentFont, rect.Width);
			rect.Height = sizeF.Height;
			// Only one page break is made; the new rectangle keeps its X and width and just takes
			// the page area's top.
			if (rect.Bottom > pageArea.Bottom)
			{
				c1PdfDocument1.NewPage();
				rect.Y = pageArea.Top;
			}

			c1PdfDocument1.DrawString(buffer, currentFont, Brushes.Black, rect);
			if (outline)
			{
				// Adds a top-level outline entry pointing to the drawn height of the text on the
				// current page.
				c1PdfDocument1.AddBookmark(bookmark, 0, rect.Y);
			}
			if (target)
			{
				// Names the drawn area so that a link "#" plus the same name (as made for the
				// contents pages) jumps here.
				c1PdfDocument1.AddTarget(bookmark, rect);
			}
			// Callers assign this back to paintRect, so a page break carries over into the cursor.
			return rect;
		}

		/// <summary>
		/// These shorter forms fill the missing arguments: the text doubles as the bookmark name,
		/// no link target is made, and the last form adds no outline entry either.
		/// </summary>
		internal RectangleF addText(string buffer, Font currentFont, RectangleF pageArea, RectangleF rect, bool outline)
		{
			return addText(buffer, buffer, currentFont, pageArea, rect, outline, false);
		}

		internal RectangleF addText(string buffer, string bookmark, Font currentFont, RectangleF pageArea, RectangleF rect, bool outline)
		{
			return addText(buffer, bookmark, currentFont, pageArea, rect, outline, false);
		}

		internal RectangleF addText(string buffer, Font currentFont, RectangleF pageArea, RectangleF rect)
		{
			return addText(buffer, buffer, currentFont, pageArea, rect, false, false);
		}

		/// <summary>
		/// Draws file name, page numbers, creation text and frame lines on every page
		/// </summary>
		private void AddPageFooters(string fileName)
		{
			int page;
			RectangleF frame;
			RectangleF footer;
			RectangleF margin;
			string pageText;

			// The formats are set here for the start, but each page branch below sets them again
			// before drawing.
			strLeftFormat.Alignment = StringAlignment.Near;
			strRightFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
			strRightFormat.Alignment = StringAlignment.Far;

			// Runs over the pages that exist now; the cover and contents pages added later by
			// FinishDocument are not part of this loop.
			for (page = 0; page < c1PdfDocument1.Pages.Count; page++)
			{
				c1PdfDocument1.CurrentPage = page;
				frame = calcRectangle();
				footer = frame;
				// The footer strip starts 5 below the frame's bottom edge.
				footer.Y = footer.Bottom + 5;
				margin = frame;

				// Pages without a Tag get the file name left and the page count right below the
				// frame, the creation text up the right margin, and lines along the bottom and
				// right edges.
				if (c1PdfDocument1.Pages[page].Tag == null)
				{
					strLeftFormat.Alignment = StringAlignment.Far;
					strRightFormat.FormatFlags = StringFormatFlags.DirectionVertical;
					strRightFormat.Alignment = StringAlignment.Center;
					footer.Height = 20;
					margin.X = frame.Right + 5;
					c1PdfDocument1.DrawString(fileName, fontForHeaders, Brushes.Black, footer);
					// The translated pattern receives the one-based page number and the page
					// count; for the third of twelve pages these are 3 and 12.
					pageText = String.Format(ProjectInfo.Get_Translation("pageOfPages", Main.LT), page + 1, c1PdfDocument1.Pages.Count);
					c1PdfDocument1.DrawString(pageText, fontForHeaders, Brushes.Black, footer, strLeftFormat);
					c1PdfDocument1.DrawString(currentTimeDate, fontForBoldHeaders, Brushes.DarkBlue, margin, strRightFormat);
					c1PdfDocument1.DrawLine(Pens.Black, frame.Left, frame.Bottom, frame.Right, frame.Bottom);
					c1PdfDocument1.DrawLine(Pens.Black, frame.Right, frame.Top, frame.Right, frame.Bottom);
				}
				else
				{
					// Pages tagged "content" (those holding grid images) get the file name and
					// page number written vertically in the left margin, the creation text centred
					// below, and lines along the left and bottom edges.
					strLeftFormat.Alignment = StringAlignment.Near;
					strRightFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
					strRightFormat.Alignment = StringAlignment.Near;
					footer.Height = 20;
					// Moves the margin rectangle one frame width plus 5 to the left, so its right
					// edge lies 5 left of the frame.
					margin.X = margin.X - (frame.Width + 5);
					c1PdfDocument1.DrawString(fileName, fontForHeaders, Brushes.Black, margin, strRightFormat);
					// The page number is written as for example "3 / 12", then drawn at the far
					// end of the same vertical strip as the file name.
					pageText = String.Format("{0} / {1}", page + 1, c1PdfDocument1.Pages.Count);
					strRightFormat.Alignment = StringAlignment.Far;
					c1PdfDocument1.DrawString(pageText, fontForHeaders, Brushes.Black, margin, strRightFormat);
					strLeftFormat.Alignment = StringAlignment.Center;
					c1PdfDocument1.DrawString(currentTimeDate, fontForBoldHeaders, Brushes.DarkBlue, footer, strLeftFormat);
					c1PdfDocument1.DrawLine(Pens.Black, frame.Left, frame.Top, frame.Left, frame.Bottom);
					c1PdfDocument1.DrawLine(Pens.Black, frame.Left, frame.Bottom, frame.Right, frame.Bottom);
				}
			}
		}

		/// <summary>
		/// Writes one "name ... value" line at the cursor and moves down 5. With NoRtf the value is
		/// drawn right-aligned in the plain font in the same rectangle as the name; otherwise it is
		/// drawn in the small font with gray dots filling the gap between name and value.
		/// </summary>
		public void CreateParameter(bool NoRtf, string name, string value)
		{
			// Far alignment puts the value against the right edge of the cursor rectangle.
			strLeftFormat.Alignment = StringAlignment.Far;

			string buffer = "";
			string buffer2 = "";

			// The name goes first so that a page break, if needed, happens before the value is
			// placed on the same line.
			paintRect = addText(name, fontForText, pageRect, paintRect);

			// Both buffers hold the same value; the value is drawn into the rectangle returned for
			// the name, so both share one line.
			if (NoRtf)
			{
				buffer = value;
				buffer2 = value;
				c1PdfDocument1.DrawString(buffer, fontForPlainText, Brushes.Black, paintRect, strLeftFormat);
			}
			else
			{
				buffer = value;
				buffer2 = value;
				paintRect = addText(buffer, fontForText, pageRect, paintRect);

				// Dots are drawn one width apart from 2 past the end of the name up to 2 before
				// the start of the value; with X 112, name width 30, right edge 523 and value
				// width 20 they run from 144 until 501.
				string leader = ".";
				float leaderWidth = c1PdfDocument1.MeasureString(leader, fontForText).Width;
				float leaderStart = paintRect.X + c1PdfDocument1.MeasureString(name, fontForText).Width + 2;
				float leaderEnd = paintRect.Right - c1PdfDocument1.MeasureString(buffer2, fontForText).Width - 2;
				float startX = paintRect.X;

				paintRect.X = leaderStart;
				// When name and value together fill the line, leaderStart is not below leaderEnd
				// and no dots are drawn.
				while (paintRect.X < leaderEnd)
				{
					c1PdfDocument1.DrawString(leader, fontForText, Brushes.Gray, paintRect);
					paintRect.X = paintRect.X + leaderWidth;
				}
				paintRect.X = startX;
			}

			// The cursor is left at its own X but 5 lower, which is the line spacing for parameter
			// lines.
			paintRect.Y = paintRect.Y + 5;
			StepProgress();
		}

		/// <summary>
		/// Set Paragraph of Parametergroup
		/// </summary>
		/// <param name="link">Set <c>true</c> to add the group to the outline and to the table of contents</param>
		/// <param name="GroupHeader">Name of Group (Also under document outline)</param>
		public void CreateParameterGroup(bool link, string GroupHeader)
		{
			// Draws a numbered group heading on a gray band and, when link is true, adds an
			// outline entry, a link target and a contents entry.
			String buffer;
			String buffer3;
			string localTag;
			string heading;
			int pageNumber;
			buffer = GroupHeader;
			// The page number is taken before cover and contents pages exist; AddPageFooters also
			// counts from the first content page, so both numberings agree.
			pageNumber = c1PdfDocument1.CurrentPage + 1;
			buffer3 = pageNumber.ToString();
			// With groupNumber 3 and no suffix, a group called Global gets the link name "3
			// Global" and the heading "3.Global".
			localTag = String.Format("{0} {1}", groupNumber + groupSuffix, buffer);
			heading = groupNumber + groupSuffix + "." + buffer;
			paintRect.Size = c1PdfDocument1.MeasureString(heading, fontForGroups, paintRect.Width);
			// The gray band is filled at the cursor before the heading text is drawn on top of it.
			c1PdfDocument1.FillRectangle(Brushes.LightGray, paintRect);
			// Add Group to Outline and set the link target
			paintRect = addText(heading, localTag, fontForGroups, pageRect, paintRect, link, link);

			// store Link information
			if (link)
			{
				// The entry keeps the same link name as the target created just above, which is
				// what lets the contents page link to it.
				tableOfContents.Add(new string[] { buffer3, heading, localTag });
			}
			StepProgress();
			// The group number advances after every group except one drawn with the ".1" suffix,
			// so the ".2" table that follows shares its number. For example, 1 with ".1" gives
			// "1.1.Name", its table "1.2.Name", and leaves 2.
			if (!groupSuffix.Contains(".1"))
			{
				groupNumber += 1;
			}
		}

		/// <summary>
		/// Create a Line
		/// </summary>
		/// <param name="SubGroupHeader">The Line Title</param>
		public void CreateParameterSubGroup(string SubGroupHeader)
		{
			// Writes a subgroup title at the cursor and then indents the cursor for the parameter
			// lines that follow.
			String buffer;
			buffer = SubGroupHeader;
			// The rectangle is sized with the group font but the title is drawn in the smaller
			// text font by addText, which sets its own height.
			paintRect.Size = c1PdfDocument1.MeasureString(buffer, fontForGroups, paintRect.Width);
			// Add a Text Box
			paintRect = addText(buffer, fontForText, pageRect, paintRect);
			// advance one line
			paintRect.Y = paintRect.Y + 5;
			// X moves right by 40 and the width shrinks by 45, so a width of 451 at X 72 becomes
			// 406 at X 112; callers later subtract 40 from X and add 45 to the width to undo this.
			paintRect.X = paintRect.X + shiftString;
			paintRect.Width = paintRect.Width - (5 + shiftString);
			StepProgress();
		}

		/// <summary>
		/// Starts the next section either on a new page at the top-left of the page area, or on the
		/// same page with the subgroup indent removed and 5 added below.
		/// </summary>
		private void StartSection(bool newPage)
		{
			// The new page path only resets the location; the width is left as the caller set it.
			if (newPage)
			{
				c1PdfDocument1.NewPage();
				paintRect.Location = new PointF(pageRect.X, pageRect.Y);
				return;
			}
			// Undoes the X part of the indent made by CreateParameterSubGroup; the width is not
			// changed here.
			paintRect.X = paintRect.X - shiftString;
			paintRect.Y = paintRect.Y + 5;
		}

		/// <summary>
		/// Adding General Information about current processing data file
		/// </summary>
		/// <param name="UserInfo">Set <c>true</c> to add also user Information. (optional)</param>
		public void CreateMachineInformation(bool UserInfo)
		{
			// Empties the document and fills its first pages with the information group: dealer
			// data, machine data and, when UserInfo is true, the user's data and activated
			// licences. It also sets pageRect and the cursor that every later report step builds
			// on, so it has to run before the project or global parameter report.
			string tempFileName;

			// Clearing removes the pages of any earlier report made with this document object.
			c1PdfDocument1.Clear();

			// A project called "Job.xml" gives the title suffix "Job".
			tempFileName = Globals.ProjectName.Replace(".xml", "");
			c1PdfDocument1.DocumentInfo.Title = ProjectInfo.Get_Translation("outputFileName", Main.LT) + " " + tempFileName;
			c1PdfDocument1.DocumentInfo.Creator = "";

			Font localfontLeftBoxBold = new System.Drawing.Font("Arial", (float)2.8, FontStyle.Bold);

			// pageRect is set only here, so everything drawn later uses the page area of this
			// first page.
			pageRect = calcRectangle();
			// Drawing an empty string at the page area places the cursor at the top-left of the
			// page with the full page width.
			paintRect = addText("", localfontLeftBoxBold, pageRect, pageRect, false);
			CreateParameterGroup(true, ProjectInfo.Get_Translation("Information", Main.LT));

			paintRect.Y = paintRect.Y + 5;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("dealerName", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("name_", Main.LT), Main.GMachineSettings.DealerName.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("phone_", Main.LT), Main.GMachineSettings.DealerTelephone.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("eMail_", Main.LT), Main.GMachineSettings.DealerEmailAddress.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("website_", Main.LT), Main.GMachineSettings.DealerWebSite.Text);

			// Removing the indent of the previous subgroup before the next one: 5 down, 40 left,
			// 45 wider.
			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("machineManufacturer", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("manufacturerName", Main.LT), Main.GMachineSettings.MachineType_6901.ToString());
			// Controllers of the newer type report serial number, date and firmware version
			// through the USB device object; others only show a firmware prefix and version.
			if (Globals.NewCCDtype)
			{
				CreateParameter(true, ProjectInfo.Get_Translation("serial_number", Main.LT), Main.usb_hid.serial_nr.ToString());
				CreateParameter(true, ProjectInfo.Get_Translation("Date", Main.LT), Convert.ToDateTime(Main.usb_hid.Date).ToString());
				CreateParameter(true, ProjectInfo.Get_Translation("version_in_fw", Main.LT), Main.usb_hid.version_in_fw);
			}
			else
			{
				CreateParameter(true, ProjectInfo.Get_Translation("version", Main.LT), String.Concat(Globals.CCDfwPrefix, Globals.CCDfwVersion));
			}
			CreateParameter(true, ProjectInfo.Get_Translation("noOfSlots", Main.LT), Main.GMachineSettings.NrATCslots_6913.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("serialNumber", Main.LT), Main.GMachineSettings.SerialNr.Text);

			if (UserInfo)
			{
				paintRect.Y = paintRect.Y + 5;
				paintRect.X = paintRect.X - shiftString;
				paintRect.Width = paintRect.Width + (5 + shiftString);
				CreateParameterSubGroup(ProjectInfo.Get_Translation("personalData", Main.LT));
				CreateParameter(true, ProjectInfo.Get_Translation("name_", Main.LT), Globals.Username);
				CreateParameter(true, ProjectInfo.Get_Translation("Company", Main.LT), Globals.UserCompany);
				CreateParameter(true, ProjectInfo.Get_Translation("street", Main.LT), Globals.UserCountry);
				CreateParameter(true, ProjectInfo.Get_Translation("phone_", Main.LT), Globals.UserPhone);
				CreateParameter(true, ProjectInfo.Get_Translation("eMail_", Main.LT), Globals.UserEmail);

				paintRect.Y = paintRect.Y + 5;
				paintRect.X = paintRect.X - shiftString;
				paintRect.Width = paintRect.Width + (5 + shiftString);
				// Activation Keys
				CreateParameterSubGroup(ProjectInfo.Get_Translation("ActivatedLicenses", Main.LT));

				// Empty parts are dropped, so "A;;B;" yields two keys, and an empty string yields
				// no lines at all.
				String[] tempKeyList = Globals.UserActivatedLicenses.Split(listSeparators, StringSplitOptions.RemoveEmptyEntries);
				bool start = true;
				// Only the first key carries the "key" label; the others get an empty label so
				// they read as a continued list.
				foreach (string tempKey in tempKeyList)
				{
					if (start)
					{
						CreateParameter(true, ProjectInfo.Get_Translation("key", Main.LT), tempKey);
						start = false;
					}
					else
					{
						CreateParameter(true, "", tempKey);
					}
				}
			}

			// Takes back the width reduction of the last subgroup, so the remembered width is the
			// full page area width.
			paintRect.Width = paintRect.Width + (5 + shiftString);

			// remind width
			rememberedWidth = paintRect.Width;
		}

		/// <summary>
		/// Creates a PDF with All Tool-Change Configurations of Nested Information
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void CreatePDFofProject(object sender, System.EventArgs e)
		{
			// Builds the project report: the project grid with a picture, the global pictures, and
			// for each tool-change configuration row its settings page with a picture and its tool
			// grid, then adds footers and finishes the document.
			float heightPlus;
			RectangleF paintRect3;
			PictureBox tempPictureBox;
			int iNestedCCsInTable;
			int X;

			// The wait cursor stays set while the form exists, which is until timer1_Tick closes
			// it.
			UseWaitCursor = true;
			// The project grid starts on its own page; the tag makes AddPageFooters use the
			// left-margin layout for it.
			StartSection(true);
			c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage].Tag = "content";
			AddFlexTable(ProjectInfo.Get_Translation("header1CurrentTool", Main.LT), Main.Layerform2._flex);
			StepProgress();

			// After AddFlexTable the cursor's Y is the bottom of the last grid image; the picture
			// starts 30 below it and its height is the page area height less that Y minus 20, so a
			// bottom of 400 gives Y 430 and a page area height of 698 gives 288.
			heightPlus = paintRect.Y + (10 + 20);
			paintRect3 = c1PdfDocument1.PageRectangle;
			paintRect3.Inflate(-72F, -72F);

			paintRect.Width = paintRect3.Width;
			paintRect.Height = paintRect3.Height - (heightPlus - 20);
			paintRect.Y = heightPlus;

			// The picture box only serves as a holder for each image loaded from disk.
			tempPictureBox = new PictureBox();

			try
			{
				tempPictureBox.Image = Image.FromFile(Application.StartupPath + @"\images\project.jpg");
				c1PdfDocument1.DrawImage(tempPictureBox.Image, paintRect, ContentAlignment.TopCenter, ImageSizeModeEnum.Scale);
			}
			catch (Exception p)
			{
				Program.WriteLog("Error: " + Convert.ToString(p), 0);
			}

			// Puts back the width that AddFlexImage remembered before this picture changed it.
			paintRect.Width = rememberedWidth;
			StartSection(true);

			// remind position
			rememberedWidth = paintRect.Width;

			c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage].Tag = "content";

			c1PdfDocument1.PaperKind = PaperKind.A4;
			paintRect3 = c1PdfDocument1.PageRectangle;
			paintRect3.Inflate(-72F, -72F);

			paintRect.Width = paintRect3.Width;

			// The global pictures get their own linked group on a new tagged page.
			CreateParameterGroup(true, ProjectInfo.Get_Translation("Global", Main.LT));
			paintRect.Y = paintRect.Y + 5;
			paintRect.Height = 150;

			// Each of the four images is drawn up to 150 high and moves the cursor down 160; a
			// missing file only logs, so the next image takes its place.
			try
			{
				tempPictureBox.Image = Image.FromFile(Application.StartupPath + @"\images\global1.jpg");
				c1PdfDocument1.DrawImage(tempPictureBox.Image, paintRect, ContentAlignment.TopCenter, ImageSizeModeEnum.Scale);
				paintRect.Y = paintRect.Y + 160;
			}
			catch (Exception yObj)
			{
				Program.WriteLog("Error: " + Convert.ToString(yObj), 0);
			}
			try
			{
				tempPictureBox.Image = Image.FromFile(Application.StartupPath + @"\images\global2.jpg");
				c1PdfDocument1.DrawImage(tempPictureBox.Image, paintRect, ContentAlignment.TopCenter, ImageSizeModeEnum.Scale);
				paintRect.Y = paintRect.Y + 160;
			}
			catch (Exception j)
			{
				Program.WriteLog("Error: " + Convert.ToString(j), 0);
			}
			try
			{
				tempPictureBox.Image = Image.FromFile(Application.StartupPath + @"\images\global3.jpg");
				c1PdfDocument1.DrawImage(tempPictureBox.Image, paintRect, ContentAlignment.TopCenter, ImageSizeModeEnum.Scale);
				paintRect.Y = paintRect.Y + 160;
			}
			catch (Exception tObj)
			{
				Program.WriteLog("Error: " + Convert.ToString(tObj), 0);
			}
			try
			{
				tempPictureBox.Image = Image.FromFile(Application.StartupPath + @"\images\global4.jpg");
				c1PdfDocument1.DrawImage(tempPictureBox.Image, paintRect, ContentAlignment.TopCenter, ImageSizeModeEnum.Scale);
			}
			catch (Exception rObj)
			{
				Program.WriteLog("Error: " + Convert.ToString(rObj), 0);
			}
			// Restores the width so the configuration pages below start from the same width.
			paintRect.Width = rememberedWidth;

			paintRect.Location = new PointF(pageRect.X, pageRect.Y);

			// Add all Declared Tool-Change Configurations
			for (iNestedCCsInTable = 1; iNestedCCsInTable < Main.Layerform2._flex.Rows.Count; iNestedCCsInTable++)
			{
				// Row 0 of the project grid is skipped; each later row becomes one tool-change
				// configuration section on a new page.
				StartSection(true);
				c1PdfDocument1.PaperKind = PaperKind.A4;
				paintRect.Location = new PointF(pageRect.X, pageRect.Y);

				// Column 1 holds the configuration number, used in the heading, in the picture
				// file name and as the index into Globals.ToolForm_Array.
				X = Convert.ToInt32(Main.Layerform2._flex[iNestedCCsInTable, 1]);
				// With suffix ".1" the group number is not advanced, so the grid group below
				// shares it; with number 4 this heading reads "4.1." followed by the configuration
				// name.
				groupSuffix = ".1";
				CreateParameterGroup(true, String.Concat(ProjectInfo.Get_Translation("ToolChangeConfig", Main.LT), " ", X));
				groupSuffix = "";
				paintRect.Y = paintRect.Y + 5;

				// Column 2 holds the semicolon-separated serial numbers; it must hold a string,
				// since its Length is read below.
				String actCCname = (String)Main.Layerform2._flex[iNestedCCsInTable, 2];
				CreateParameterSubGroup(ProjectInfo.Get_Translation("general", Main.LT));
				// The direct casts need string cells, and PadLeft needs a non-null value;
				// PadLeft(8) right-aligns shorter values in eight characters.
				CreateParameter(true, ProjectInfo.Get_Translation("pos", Main.LT), ((string)Main.Layerform2._flex[iNestedCCsInTable, 3]).PadLeft(8));
				CreateParameter(true, ProjectInfo.Get_Translation("rad", Main.LT), ((string)Main.Layerform2._flex[iNestedCCsInTable, 4]).PadLeft(8));
				paintRect.Y = paintRect.Y + 5;
				CreateParameter(true, ProjectInfo.Get_Translation("zPos", Main.LT), (string)Main.Layerform2._flex[iNestedCCsInTable, 5]);
				CreateParameter(true, ProjectInfo.Get_Translation("slantX", Main.LT), (string)Main.Layerform2._flex[iNestedCCsInTable, 6]);
				CreateParameter(true, ProjectInfo.Get_Translation("slantY", Main.LT), (string)Main.Layerform2._flex[iNestedCCsInTable, 7]);
				// Column 8 must hold a boolean; unboxing any other type fails with an exception.
				if ((bool)Main.Layerform2._flex[iNestedCCsInTable, 8])
				{
					stateText = ProjectInfo.Get_Translation("HighAmplitudeEnabled", Main.LT);
				}
				else
				{
					stateText = ProjectInfo.Get_Translation("HighAmplitudeDisabled", Main.LT);
				}
				CreateParameter(true, ProjectInfo.Get_Translation("useHighAmplitude", Main.LT), stateText);
				CreateParameter(true, ProjectInfo.Get_Translation("toolRadiusCorrection", Main.LT), Convert.ToString(Main.Layerform2._flex[iNestedCCsInTable, 9]));

				// An empty serial list leaves out the whole block and its extra spacing.
				if (actCCname.Length > 0)
				{
					paintRect.Y = paintRect.Y + 5;
					// Like the licence list, only the first serial number carries a label.
					String[] tempSnList = actCCname.Split(listSeparators, StringSplitOptions.RemoveEmptyEntries);
					bool start = true;
					foreach (string tempSn in tempSnList)
					{
						if (start)
						{
							CreateParameter(true, ProjectInfo.Get_Translation("serialNumber", Main.LT), tempSn);
							start = false;
						}
						else
						{
							CreateParameter(true, "", tempSn);
						}
					}
					paintRect.Y = paintRect.Y + 5;
				}

				CreateParameter(true, ProjectInfo.Get_Translation("zOffset", Main.LT), Convert.ToString(Main.Layerform2._flex[iNestedCCsInTable, 10]));
				CreateParameter(true, ProjectInfo.Get_Translation("non_measure_zOffset", Main.LT), Convert.ToString(Main.Layerform2._flex[iNestedCCsInTable, 11]));
				CreateParameter(true, ProjectInfo.Get_Translation("xCoord", Main.LT), Convert.ToString(Main.Layerform2._flex[iNestedCCsInTable, 12]));
				CreateParameter(true, ProjectInfo.Get_Translation("yCoord", Main.LT), Convert.ToString(Main.Layerform2._flex[iNestedCCsInTable, 13]));
				CreateParameter(true, ProjectInfo.Get_Translation("qrCommand", Main.LT), (string)Main.Layerform2._flex[iNestedCCsInTable, 14]);
				paintRect.Y = paintRect.Y + 5;

				// the picture uses the rest of the page
				paintRect.Height = pageRect.Bottom - paintRect.Y;

				// The picture file name is built from the number, so configuration 7 loads
				// "config7.jpg" from the images folder.
				try
				{
					tempPictureBox.Image = Image.FromFile(String.Concat(new object[] { Application.StartupPath, @"\images\config", X, ".jpg" }));
					c1PdfDocument1.DrawImage(tempPictureBox.Image, paintRect, ContentAlignment.TopCenter, ImageSizeModeEnum.Scale);
				}
				catch (Exception iObj)
				{
					Program.WriteLog("Error: " + Convert.ToString(iObj), 0);
				}

				// Takes back the subgroup indent's width reduction before the grid page.
				paintRect.Width = paintRect.Width + (5 + shiftString);
				StartSection(true);
				c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage].Tag = "content";

				// With ".2" the grid heading reads, for number 4, "4.2." followed by the title;
				// each grid group advances the number, so a grid cut into two images uses 4 and 5.
				groupSuffix = ".2";
				AddFlexTable(String.Concat(new object[] { ProjectInfo.Get_Translation("header1CurrentTool", Main.LT), " ", ProjectInfo.Get_Translation("ToolChangeConfig", Main.LT), " ", X }), Globals.ToolForm_Array[X]._flex);
				groupSuffix = "";

				StepProgress();
			} // end of FOR (all tool-change configurations in flex)

			// The PDF is written beside the program with the project's name and ".xml" replaced by
			// ".pdf"; a name without ".xml" stays as it is.
			string pdfFileName = Application.StartupPath + @"\" + Globals.ProjectName.Replace(".xml", ".pdf");
			// Footers must be drawn before FinishDocument adds the cover and contents pages, so
			// only content pages get them and their numbers start at the first content page.
			AddPageFooters(pdfFileName);

			String SourceFileNameSn = c1PdfDocument1.DocumentInfo.Title;
			String[] tempArr = { ProjectInfo.Get_Translation("serialNumber", Main.LT), " ", Main.GMachineSettings.SerialNr.Text };
			String Machinename = String.Concat(tempArr);
			// The document title set by CreateMachineInformation becomes the cover's subtitle.
			FinishDocument(SourceFileNameSn, pdfFileName, Machinename, false);
		}

		/// <summary>
		/// Creates a PDF with only Global Parameters
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void CreatePDFofGlobalParameters(object sender, System.EventArgs e)
		{
			// Builds the global parameter report: one linked group per section on its own page,
			// with the tool tester and changer sections only when those options are checked, then
			// the default tool grids, footers and the finished document.
			decimal standRadius;
			int idx;
			string tempATCpos;
			string tempATCdir;
			string tempATCrpm;
			string tempATCtimer;
			Color drawTicketColor;

			// The wait cursor stays set until timer1_Tick closes the form.
			UseWaitCursor = true;
			StartSection(true);
			// Groups are numbered in the order they are written, so a left-out section shifts the
			// numbers of the sections after it.
			CreateParameterGroup(true, ProjectInfo.Get_Translation("generalParameter", Main.LT));
			paintRect.Y = paintRect.Y + 5;

			// columnConfigName
			CreateParameterSubGroup(ProjectInfo.Get_Translation("columnConfigName", Main.LT));

			// Radius of ball mill
			standRadius = Main.GMachineSettings.Xtable_6910.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("ballMillRad", Main.LT), standRadius.ToString());

			// Diameter toolholder
			standRadius = Main.GMachineSettings.Ytable_6910.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("Vector_17", Main.LT), standRadius.ToString());

			// break measurement limit
			CreateParameter(true, ProjectInfo.Get_Translation("tableWithBrokenTool", Main.LT), Main.GMachineSettings.StrokeLimit_6910.Text);

			// break measurement limit for measure again
			CreateParameter(true, ProjectInfo.Get_Translation("tableWithBrokenTool_", Main.LT), Main.GMachineSettings.strokefree_6910.Text);

			paintRect.Y = paintRect.Y + 5;
			// Same undo of the subgroup indent as elsewhere: 40 left and 45 wider, with 5 extra
			// spacing.
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("laserXY", Main.LT));
			standRadius = Main.GMachineSettings.BoXOffset_6911.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("boxX", Main.LT), standRadius.ToString());
			standRadius = Main.GMachineSettings.BoYOffset_6911.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("boxY", Main.LT), standRadius.ToString());

			// Takes back the last subgroup's width reduction; StartSection then only resets the
			// location on the new page.
			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			// Parameter for spindle configuration
			CreateParameterGroup(true, ProjectInfo.Get_Translation("SpindleConfiguration", Main.LT));

			paintRect.Y = paintRect.Y + 5;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("spindleControl", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("type", Main.LT), Convert.ToString(Main.GMachineSettings.SpindleType.Text));

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("rotarySpeed", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("minimum", Main.LT), Main.GMachineSettings.SpindleMinSpeed_6916.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("maximum", Main.LT), Main.GMachineSettings.SpindleMaxSpeed_6916.Text);

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Other", Main.LT));
			standRadius = Main.GMachineSettings.SpindleDelay_6917.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("SpindleDelay", Main.LT), standRadius.ToString());

			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			// Parameter for measure mode A
			CreateParameterGroup(true, ProjectInfo.Get_Translation("measureMode", Main.LT));

			paintRect.Y = paintRect.Y + 5;

			// name of this parameter-group
			CreateParameterSubGroup(ProjectInfo.Get_Translation("measureMode", Main.LT));

			// The changer and tool tester checkboxes are reported here and also decide further
			// down whether their own sections are written.
			if (Main.GMachineSettings.AutomaticToolChange_7004.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("changerPresent", Main.LT), stateText);

			if (Main.GMachineSettings.ToolTester_7003.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("toolTesterPresent", Main.LT), stateText);

			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			// Parameter for measure mode B
			CreateParameterGroup(true, ProjectInfo.Get_Translation("scan", Main.LT));

			paintRect.Y = paintRect.Y + 5;

			// name of this parameter-group
			CreateParameterSubGroup(ProjectInfo.Get_Translation("scan", Main.LT));

			standRadius = Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("maxProfileSpeedXY", Main.LT), standRadius.ToString());

			standRadius = Main.GMachineSettings.NewCCDMSXYREFSPEED_6912.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("maxReferenceSpeedXY", Main.LT), standRadius.ToString());

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("acceleration", Main.LT));
			standRadius = Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("ramp", Main.LT), standRadius.ToString());
			CreateParameter(true, ProjectInfo.Get_Translation("accuracy", Main.LT), Main.GMachineSettings.NewCCDMSXYACC_6913.Text);

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);
			CreateParameterSubGroup(ProjectInfo.Get_Translation("stepper", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("minSpeed", Main.LT), Main.GMachineSettings.NewCCDBaseStepsXY.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("maxSpeed", Main.LT), Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("stepRate", Main.LT), Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002.Text);
			if (Globals.NewCCDtype)
			{
				CreateParameter(true, ProjectInfo.Get_Translation("milliAmps", Main.LT), Main.GMachineSettings.NewCCDMSXYTORQUE_7001.Text);
			}

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			// machine calibration
			CreateParameterSubGroup(ProjectInfo.Get_Translation("Calibration", Main.LT));
			CreateParameter(true, "X", Main.GMachineSettings.NewCCDMSXCORRFACT_7001.Text);
			CreateParameter(true, "Y", Main.GMachineSettings.NewCCDMSYCORRFACT_7001.Text);

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Reference", Main.LT));

			standRadius = Main.GMachineSettings.Xr.Value;
			CreateParameter(true, "X", standRadius.ToString());

			standRadius = Main.GMachineSettings.Yr.Value;
			CreateParameter(true, "Y", standRadius.ToString());

			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			// Parameter for measure mode C
			CreateParameterGroup(true, ProjectInfo.Get_Translation("grind", Main.LT));
			paintRect.Y = paintRect.Y + 5;
			CreateParameterSubGroup(ProjectInfo.Get_Translation("scan", Main.LT));

			standRadius = Main.GMachineSettings.NewCCDMSZMAXSPEED_6914.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("maxProfileSpeedZ", Main.LT), standRadius.ToString());

			standRadius = Main.GMachineSettings.NewCCDMSZREFSPEED_6914.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("maxReferenceSpeedZ", Main.LT), standRadius.ToString());

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("acceleration", Main.LT));
			standRadius = Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("ramp", Main.LT), standRadius.ToString());
			CreateParameter(true, ProjectInfo.Get_Translation("accuracy", Main.LT), Main.GMachineSettings.NewCCDMSZACC_6915.Text);

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);
			CreateParameterSubGroup(ProjectInfo.Get_Translation("stepper", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("minSpeed", Main.LT), Main.GMachineSettings.NewCCDBaseStepsZ.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("maxSpeed", Main.LT), Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("stepRate", Main.LT), Main.GMachineSettings.NewCCDMSZSTEPRATE_7002.Text);
			if (Globals.NewCCDtype)
			{
				CreateParameter(true, ProjectInfo.Get_Translation("milliAmps", Main.LT), Main.GMachineSettings.NewCCDMSZTORQUE_7001.Text);
			}
			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Calibration", Main.LT));
			CreateParameter(true, "Z", Main.GMachineSettings.NewCCDMSZCORRFACT_7001.Text);

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Reference", Main.LT));

			standRadius = Main.GMachineSettings.Zr.Value;
			CreateParameter(true, "Z", standRadius.ToString());

			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			// Parameter for TOOL TESTER
			if (Main.GMachineSettings.ToolTester_7003.Checked)
			{
				// Written only when the tool tester option is checked; it ends with its own new
				// page so the changer or camera section starts fresh.
				CreateParameterGroup(true, ProjectInfo.Get_Translation("ToolTester", Main.LT));

				paintRect.Y = paintRect.Y + 5;

				CreateParameterSubGroup(ProjectInfo.Get_Translation("ToolTester", Main.LT));

				CreateParameter(true, ProjectInfo.Get_Translation("ToolTesterX", Main.LT), Main.GMachineSettings.ToolTestXPos_6920.Text);
				CreateParameter(true, ProjectInfo.Get_Translation("ToolTesterY", Main.LT), Main.GMachineSettings.ToolTestYPos_6920.Text);
				CreateParameter(true, ProjectInfo.Get_Translation("ToolTesterZ", Main.LT), Main.GMachineSettings.ToolTestZPos_6920.Text);

				paintRect.Y = paintRect.Y + 5;
				paintRect.X = paintRect.X - shiftString;
				paintRect.Width = paintRect.Width + (5 + shiftString);

				CreateParameterSubGroup(ProjectInfo.Get_Translation("analog", Main.LT));
				CreateParameter(true, ProjectInfo.Get_Translation("MaxLengthCorrection", Main.LT), Main.GMachineSettings.MaxLengthCorrection_6921.Text);

				paintRect.Width = paintRect.Width + (5 + shiftString);
				StartSection(true);
			}

			// Parameter for CHANGER
			if (Main.GMachineSettings.AutomaticToolChange_7004.Checked)
			{
				// Written only when the automatic tool change option is checked.
				CreateParameterGroup(true, ProjectInfo.Get_Translation("changer", Main.LT));

				paintRect.Y = paintRect.Y + 5;

				CreateParameterSubGroup(ProjectInfo.Get_Translation("changerPositions", Main.LT));

				CreateParameter(true, ProjectInfo.Get_Translation("slots", Main.LT), Main.GMachineSettings.NrATCslots_6913.Text);
				CreateParameter(true, ProjectInfo.Get_Translation("xAdd", Main.LT), Main.GMachineSettings.PlusValueATCslot.Text);

				paintRect.Y = paintRect.Y + 5;
				paintRect.X = paintRect.X - shiftString;
				paintRect.Width = paintRect.Width + (5 + shiftString);

				CreateParameterSubGroup(ProjectInfo.Get_Translation("slotPositions", Main.LT));

				// The number of slots comes from the truncated numeric value; with 3 slots, rows 1
				// to 3 of the changer grid are read and row 0 is skipped.
				for (idx = 0; idx < decimal.Truncate(Main.GMachineSettings.NrATCslots_6913.Value); idx++)
				{
					tempATCpos = Convert.ToString(Main.ATCSettings._flex[idx + 1, 0]);
					tempATCdir = Convert.ToString(Main.ATCSettings._flex[idx + 1, 1]);
					tempATCrpm = Convert.ToString(Main.ATCSettings._flex[idx + 1, 2]);
					tempATCtimer = Convert.ToString(Main.ATCSettings._flex[idx + 1, 3]);
					// The translated pattern receives direction, speed and timer as its three
					// arguments, and the slot label carries the position from column 0.
					String tempATCvalues = String.Format(ProjectInfo.Get_Translation("atcSlotValues", Main.LT), tempATCdir, tempATCrpm, tempATCtimer);
					CreateParameter(true, ProjectInfo.Get_Translation("slot", Main.LT) + " " + tempATCpos, tempATCvalues);
				}

				paintRect.Width = paintRect.Width + (5 + shiftString);
				StartSection(true);
			}

			CreateParameterGroup(true, ProjectInfo.Get_Translation("camera", Main.LT));
			paintRect.Y = paintRect.Y + 5;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("generalSettings", Main.LT));

			if (Main.cam1.CBoverview_4919.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("overview", Main.LT), stateText);

			if (Main.cam1.CBcameraFlipY_4920.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("rotateHorizontal180deg", Main.LT), stateText);

			if (Main.cam1.CBcameraFlipX_4921.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("rotateVertical180deg", Main.LT), stateText);

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("CROSSHAIR", Main.LT));
			if (Main.cam1.CBcrossHair_4928.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("visibility", Main.LT), stateText);
			CreateParameter(true, ProjectInfo.Get_Translation("length", Main.LT), Main.cam1.cmLength.ToString());
			CreateParameter(true, ProjectInfo.Get_Translation("color", Main.LT), Main.cam1.cmEye.ToString());

			// The camera subgroups put back the width first and then X and Y; the result is the
			// same as the order used in the other sections.
			paintRect.Width = paintRect.Width + (5 + shiftString);
			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Arc1point", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("coordinates", Main.LT), Main.cam1.ceArc1.ToString());

			if (Main.cam1.CBarc1Vis_4929.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("visibility", Main.LT), stateText);

			if (Main.cam1.CBarc1Sync_4930.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("Sync", Main.LT), stateText);

			paintRect.Width = paintRect.Width + (5 + shiftString);
			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Arc2point", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("coordinates", Main.LT), Main.cam1.ceArc2_4932.ToString());

			if (Main.cam1.CBarc2Vis_4933.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("visibility", Main.LT), stateText);

			if (Main.cam1.CBarc2Sync_4934.Checked)
			{
				stateText = ProjectInfo.Get_Translation("active", Main.LT);
			}
			else
			{
				stateText = ProjectInfo.Get_Translation("notActive", Main.LT);
			}
			CreateParameter(true, ProjectInfo.Get_Translation("Sync", Main.LT), stateText);

			paintRect.Width = paintRect.Width + (5 + shiftString);
			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Rectangle", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("size", Main.LT), Main.cam1.cmWidth.ToString());

			drawTicketColor = Main.cam1.PnlColor_4936.BackColor;
			CreateParameter(true, ProjectInfo.Get_Translation("color", Main.LT), drawTicketColor.ToString());

			paintRect.Width = paintRect.Width + (5 + shiftString);
			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("pointer", Main.LT));
			standRadius = Main.cam1.CmPosX_4941.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("posX", Main.LT), standRadius.ToString());
			standRadius = Main.cam1.CmPosY_4941.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("posY", Main.LT), standRadius.ToString());

			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			CreateParameterGroup(true, ProjectInfo.Get_Translation("laser", Main.LT));
			paintRect.Y = paintRect.Y + 5;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("position", Main.LT));
			standRadius = Main.GMachineSettings.LaserXoffset.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("posX", Main.LT), standRadius.ToString());
			standRadius = Main.GMachineSettings.LaserYoffset.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("posY", Main.LT), standRadius.ToString());

			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X - shiftString;
			paintRect.Width = paintRect.Width + (5 + shiftString);

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Vector", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("Min Width", Main.LT), Main.GMachineSettings.LaserMinWidth.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("Min Height", Main.LT), Main.GMachineSettings.LaserMinHeight.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("Max Width", Main.LT), Main.GMachineSettings.LaserMaxWidth.Text);
			CreateParameter(true, ProjectInfo.Get_Translation("Max Height", Main.LT), Main.GMachineSettings.LaserMaxHeight.Text);

			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			CreateParameterGroup(true, ProjectInfo.Get_Translation("Dispense", Main.LT));
			paintRect.Y = paintRect.Y + 5;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("position", Main.LT));
			standRadius = Main.GMachineSettings.DispenseXoffset.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("posX", Main.LT), standRadius.ToString());
			standRadius = Main.GMachineSettings.DispenseYoffset.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("posY", Main.LT), standRadius.ToString());
			standRadius = Main.GMachineSettings.DispenseZoffset.Value;
			CreateParameter(true, ProjectInfo.Get_Translation("z Offset", Main.LT), standRadius.ToString());

			paintRect.Width = paintRect.Width + (5 + shiftString);
			StartSection(true);

			CreateParameterGroup(true, ProjectInfo.Get_Translation("Log", Main.LT));
			paintRect.Y = paintRect.Y + 5;

			CreateParameterSubGroup(ProjectInfo.Get_Translation("Level", Main.LT));
			CreateParameter(true, ProjectInfo.Get_Translation("Log Mode", Main.LT), Main.GMachineSettings.LogLevel_7009.Text);

			paintRect.Width = paintRect.Width + (5 + shiftString);

			// Loads all six default tool tables so their grids hold current data before their row
			// counts are checked below.
			Main.MainForm.LoadDefaultToolTable(0);
			Main.MainForm.LoadDefaultToolTable(1);
			Main.MainForm.LoadDefaultToolTable(2);
			Main.MainForm.LoadDefaultToolTable(3);
			Main.MainForm.LoadDefaultToolTable(4);
			Main.MainForm.LoadDefaultToolTable(5);
			Main.MainForm.Refresh();

			// Rows.Count includes fixed rows, so a grid with a header row and no data still gets a
			// page; FlexPdfCreator then makes no images and the page stays empty apart from its
			// footer.
			if (Globals.DefaultToolForm_Array[0]._flex.Rows.Count > 0)
			{
				StartSection(true);
				PdfPage tempPdfpage = c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage];
				tempPdfpage.Tag = "content";
				AddFlexTable(ProjectInfo.Get_Translation("BreakoutInfo1", Main.LT), Globals.DefaultToolForm_Array[0]._flex);
				StepProgress();
			}

			if (Globals.DefaultToolForm_Array[1]._flex.Rows.Count > 0)
			{
				StartSection(true);
				PdfPage tempPdfpage = c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage];
				tempPdfpage.Tag = "content";
				AddFlexTable(ProjectInfo.Get_Translation("CleaningInfo", Main.LT), Globals.DefaultToolForm_Array[1]._flex);
				StepProgress();
			}

			if (Globals.DefaultToolForm_Array[2]._flex.Rows.Count > 0)
			{
				StartSection(true);
				PdfPage tempPdfpage = c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage];
				tempPdfpage.Tag = "content";
				AddFlexTable(ProjectInfo.Get_Translation("CommandActivationInfo", Main.LT), Globals.DefaultToolForm_Array[2]._flex);
				StepProgress();
			}

			if (Globals.DefaultToolForm_Array[3]._flex.Rows.Count > 0)
			{
				StartSection(true);
				PdfPage tempPdfpage = c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage];
				tempPdfpage.Tag = "content";
				AddFlexTable(ProjectInfo.Get_Translation("FireWireInfo", Main.LT), Globals.DefaultToolForm_Array[3]._flex);
				StepProgress();
			}

			if (Globals.DefaultToolForm_Array[4]._flex.Rows.Count > 0)
			{
				StartSection(true);
				PdfPage tempPdfpage = c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage];
				tempPdfpage.Tag = "content";
				AddFlexTable(ProjectInfo.Get_Translation("ATCInfo", Main.LT), Globals.DefaultToolForm_Array[4]._flex);
				StepProgress();
			}

			if (Globals.DefaultToolForm_Array[5]._flex.Rows.Count > 0)
			{
				StartSection(true);
				PdfPage tempPdfpage = c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage];
				tempPdfpage.Tag = "content";
				AddFlexTable(ProjectInfo.Get_Translation("cameraInfo", Main.LT), Globals.DefaultToolForm_Array[5]._flex);
			}
			// set last page
			paintRect.Location = new PointF(pageRect.X, pageRect.Y);

			// Create PDF
			String SourceFileStream = Path.GetDirectoryName(Application.ExecutablePath) + @"\GlobalParameters.pdf";
			// Footers are drawn before FinishDocument adds the cover and contents, as in the
			// project report.
			AddPageFooters(SourceFileStream);
			// This report's cover subtitle is just the translated serial number label; the machine
			// line below adds the number itself.
			String SourceFileNameSn = ProjectInfo.Get_Translation("serialNumber", Main.LT);

			String[] tempArr = { ProjectInfo.Get_Translation("serialNumber", Main.LT), " ", Main.GMachineSettings.SerialNr.Text };
			String Machinename = String.Concat(tempArr);

			FinishDocument(SourceFileNameSn, SourceFileStream, Machinename, true);
		}

		/// <summary>
		/// Adds the cover page and the table of contents, moves them to the front, saves and opens the PDF
		/// </summary>
		private void FinishDocument(string title, string fileName, string machineName, bool globalParameters)
		{
			// Adds a cover page and the contents pages at the end, moves them to the front, saves
			// the file and opens it. paintRect is reused from the page area's top-left for each
			// new page.
			int firstNewPage;
			Font fontForTitle;
			Font fontForSubTitle;
			string heading;
			RectangleF qrRect;
			StringFormat verticalFormat;
			RectangleF marginRect;
			string contentsHeading;
			string contentsBookmark;
			PdfPage[] movedPages;

			StepProgress();
			// The cover starts on a new page whose index marks where the pages to move begin.
			c1PdfDocument1.NewPage();
			c1PdfDocument1.PaperKind = PaperKind.A4;
			firstNewPage = c1PdfDocument1.CurrentPage;
			fontForTitle = new System.Drawing.Font("Arial", (float)6);
			fontForSubTitle = new System.Drawing.Font("Arial", (float)4.5);
			paintRect.Location = new PointF(pageRect.X, pageRect.Y);

			heading = "RoutePro3000";
			// Each cover line is measured for the cursor width and drawn, with fixed gaps of 20
			// and 10 between lines.
			paintRect.Size = c1PdfDocument1.MeasureString(heading, fontForTitle, paintRect.Width);
			c1PdfDocument1.DrawString(heading, fontForTitle, Brushes.Black, paintRect);
			paintRect.Y = paintRect.Y + 20;
			paintRect.Size = c1PdfDocument1.MeasureString(title, fontForSubTitle, paintRect.Width);
			c1PdfDocument1.DrawString(title, fontForSubTitle, Brushes.Black, paintRect);
			paintRect.Y = paintRect.Y + 10;
			paintRect.Size = c1PdfDocument1.MeasureString(machineName, fontForSubTitle, paintRect.Width);
			c1PdfDocument1.DrawString(machineName, fontForSubTitle, Brushes.Black, paintRect);
			// The cover gets the same right and bottom frame lines as untagged pages.
			c1PdfDocument1.DrawLine(Pens.Black, pageRect.Left, pageRect.Bottom, pageRect.Right, pageRect.Bottom);
			c1PdfDocument1.DrawLine(Pens.Black, pageRect.Right, pageRect.Top, pageRect.Right, pageRect.Bottom);

			// logos
			paintRect.Height = 40;
			paintRect.Y = paintRect.Y + 20;
			// Two logo images are drawn 40 high, the second 50 below the first.
			c1PdfDocument1.DrawImage(pictureBox1.Image, paintRect, ContentAlignment.TopLeft, ImageSizeModeEnum.Scale);
			paintRect.Height = 40;
			paintRect.Y = paintRect.Y + 50;
			c1PdfDocument1.DrawImage(pictureBox2.Image, paintRect, ContentAlignment.TopLeft, ImageSizeModeEnum.Scale);

			// dealer
			paintRect.Y = paintRect.Y + 50;
			c1PdfDocument1.DrawString(Main.GMachineSettings.DealerName.Text, fontForText, Brushes.Black, paintRect);
			paintRect.Y = paintRect.Y + 10;
			c1PdfDocument1.DrawString(Main.GMachineSettings.DealerTelephone.Text, fontForText, Brushes.Black, paintRect);
			paintRect.Y = paintRect.Y + 10;
			c1PdfDocument1.DrawString(Main.GMachineSettings.DealerEmailAddress.Text, fontForText, Brushes.Black, paintRect);
			paintRect.Y = paintRect.Y + 10;
			c1PdfDocument1.DrawString(Main.GMachineSettings.DealerWebSite.Text, fontForText, Brushes.Black, paintRect);
			paintRect.Height = c1PdfDocument1.MeasureString(title, fontForText, paintRect.Width).Height;

			// The QR code is drawn only when the setting is checked and the global QR flag is set;
			// a missing file is logged and the cover is kept.
			if (Main.GMachineSettings.CBqrCodeActive.Checked)
			{
				if (Globals.QR_code)
				{
					try
					{
						pictureBox3.Image = Image.FromFile(Application.StartupPath + @"\qrcode.png");
						// The rectangle takes the size of pictureBox3 and is moved by that
						// control's height plus 5 in from the right and bottom edges of the page
						// area.
						qrRect = new RectangleF(paintRect.X, paintRect.Y, pictureBox3.Width, pictureBox3.Height);
						qrRect.X = pageRect.Right - (pictureBox3.Height + 5);
						qrRect.Y = pageRect.Bottom - (pictureBox3.Height + 5);
						c1PdfDocument1.DrawImage(pictureBox3.Image, qrRect);
					}
					catch (Exception qrObj)
					{
						Program.WriteLog("Error: " + Convert.ToString(qrObj), 0);
					}
				}
			}

			// A local vertical format is used here, so the shared formats keep their state.
			verticalFormat = new StringFormat();
			verticalFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
			verticalFormat.Alignment = StringAlignment.Center;
			marginRect = pageRect;
			marginRect.X = pageRect.Right + 5;
			c1PdfDocument1.DrawString(currentTimeDate, fontForBoldHeaders, Brushes.DarkBlue, marginRect, verticalFormat);

			// table of contents
			StepProgress();
			// The contents may grow past one page; all those pages are counted as new pages to
			// move.
			c1PdfDocument1.NewPage();
			paintRect.Location = new PointF(pageRect.X, pageRect.Y);
			contentsHeading = ProjectInfo.Get_Translation("contents", Main.LT);
			contentsBookmark = ProjectInfo.Get_Translation("contents", Main.LT);
			paintRect.Size = c1PdfDocument1.MeasureString(contentsHeading, fontForGroups, paintRect.Width);
			c1PdfDocument1.FillRectangle(Brushes.LightGray, paintRect);
			// The contents heading gets an outline entry but no link target.
			paintRect = addText(contentsHeading, contentsBookmark, fontForGroups, pageRect, paintRect, true);
			paintRect.Y = paintRect.Y + 5;
			paintRect.X = paintRect.X + shiftString;
			paintRect.Width = paintRect.Width - (shiftString + 5);
			c1PdfDocument1.DrawLine(Pens.Black, pageRect.Left, pageRect.Bottom, pageRect.Right, pageRect.Bottom);
			c1PdfDocument1.DrawLine(Pens.Black, pageRect.Right, pageRect.Top, pageRect.Right, pageRect.Bottom);
			c1PdfDocument1.DrawString(currentTimeDate, fontForBoldHeaders, Brushes.DarkBlue, marginRect, verticalFormat);

			strLeftFormat.Alignment = StringAlignment.Far;
			paintRect.Height = fontForText.GetHeight();
			// Entries appear in the order the groups were written; each row shows the link name,
			// the page number at the right edge and dots between.
			foreach (string[] entry in tableOfContents)
			{
				string pageNumber = entry[0];
				string target = entry[2];
				// The drawn text is the link name (for example "3 Global"), not the heading with
				// its dot.
				c1PdfDocument1.DrawString(target, fontForText, Brushes.Black, paintRect);
				c1PdfDocument1.DrawString(pageNumber, fontForText, Brushes.Black, paintRect, strLeftFormat);

				string leader = ".";
				float leaderWidth = c1PdfDocument1.MeasureString(leader, fontForText).Width;
				float leaderStart = paintRect.X + c1PdfDocument1.MeasureString(target, fontForText).Width;
				float leaderEnd = paintRect.Right - c1PdfDocument1.MeasureString(pageNumber, fontForText).Width - 2;
				float startX = paintRect.X;

				paintRect.X = leaderStart;
				while (paintRect.X < leaderEnd)
				{
					c1PdfDocument1.DrawString(leader, fontForText, Brushes.Gray, paintRect);
					paintRect.X = paintRect.X + leaderWidth;
				}
				paintRect.X = startX;

				// The link covers the whole row and points to the target of the same name made by
				// addText, which is why the names must match.
				c1PdfDocument1.AddLink("#" + target, paintRect);
				paintRect.Offset(0, paintRect.Height);
				// When the next row would pass the bottom of the page area, the contents continue
				// at the top of a new page at the same indent.
				if (paintRect.Bottom > pageRect.Bottom)
				{
					c1PdfDocument1.NewPage();
					paintRect.Y = pageRect.Y;
				}
			}

			// move cover page and table of contents to the front
			movedPages = new PdfPage[c1PdfDocument1.Pages.Count - firstNewPage];
			// With twelve content pages and a cover plus two contents pages, three pages starting
			// at index 12 are copied, removed and put back at index 0, giving cover, contents,
			// then content.
			c1PdfDocument1.Pages.CopyTo(firstNewPage, movedPages, 0, movedPages.Length);
			c1PdfDocument1.Pages.RemoveRange(firstNewPage, movedPages.Length);
			c1PdfDocument1.Pages.InsertRange(0, movedPages);

			try
			{
				c1PdfDocument1.Save(fileName);
				// The PDF is opened with the shell's default program unless both the barcode
				// special setting and the global barcode flag are on.
				if (!Main.GMachineSettings.BarcodeSpecialActive.Checked || !Globals.BarcodeSpecial)
				{
					Process.Start(fileName);
				}
			}
			catch (Exception saveObj)
			{
				// A failed save is logged and shown, and the method returns normally, so the form
				// still closes.
				Program.WriteLog("Error: " + Convert.ToString(saveObj), 0);
				MessageBox.Show(saveObj.Message);
			}
		}

		/// <summary>
		/// Moves the progress ring 5 steps, going from 95 to 100 and straight back to 0, so it
		/// keeps turning however long the report takes.
		/// </summary>
		private void StepProgress()
		{
			circularProgress1.Value = circularProgress1.Value + 5;
			if (circularProgress1.Value == 100)
			{
				circularProgress1.Value = 0;
			}
			// The report runs on the UI thread inside the timer tick, so the ring is repainted
			// directly here rather than waiting for the message loop.
			circularProgress1.Refresh();
		}

		private void PDFgenerator_Load(object sender, System.EventArgs e)
		{
			// Starting the work from a timer lets the form appear and paint before the report is
			// built.
			timer1.Enabled = true;
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Disabling first keeps the tick from running the report again.
			timer1.Enabled = false;
			// Both reports start from an empty document with its title, page area and the
			// information group (with the user's data and licences).
			CreateMachineInformation(true);
			if (documentType == 0)
			{
				CreatePDFofProject(sender, e);
			}
			else
			{
				CreatePDFofGlobalParameters(sender, e);
			}
			// The form closes after saving, and also when the save fails, since FinishDocument
			// only logs and shows that error.
			Close();
		}

		/// <summary>
		/// Marks the page breaks of the flex and adds it as pictures
		/// </summary>
		private void AddFlexTable(string title, C1.Win.C1FlexGrid.C1FlexGrid flex)
		{
			// Marks page breaks on the grid and turns it into page images: every 40th data row and
			// every column whose index is a multiple of 8 end a part. Marks on all other rows and
			// columns are cleared.
			int rowsPerPage = 40;
			int colsPerPage = 8;
			int rowCounter = 0;
			int row;
			int col;

			// The counter starts at the first non-fixed row; with one fixed row and 100 rows, rows
			// 40 and 80 are marked, so the parts are rows 1 to 40, 41 to 80 and 81 to 99.
			for (row = flex.Rows.Fixed; row < flex.Rows.Count; row++)
			{
				rowCounter++;
				flex.Rows[row].UserData = (rowCounter % rowsPerPage != 0) ? null : "PageBreak";
			}
			for (col = flex.Cols.Fixed; col < flex.Cols.Count; col++)
			{
				// Columns use their own index, not a count from the fixed ones; with one fixed
				// column and 20 columns, 8 and 16 are marked, giving parts 1 to 8, 9 to 16 and 17
				// to 19.
				flex.Cols[col].UserData = (col % colsPerPage == 0) ? "PageBreak" : null;
			}
			// The images must exist before Save draws them, and Save uses the title for every
			// group heading.
			FlexPdfCreator(flex);
			Save(title);
		}

		/// <summary>
		/// Creates the pictures of the current flex, one per page part
		/// </summary>
		public void FlexPdfCreator(C1.Win.C1FlexGrid.C1FlexGrid flex)
		{
			int firstRow;
			int firstCol;
			int lastRow;
			int lastCol;
			int row;
			int col;

			// Cuts the grid into images at the marked columns and rows and at the last column and
			// row; for each column part it runs through all row parts, so 3 column parts and 3 row
			// parts give 9 images.
			scaling = 1F;
			flexImages = new ArrayList();
			firstCol = lastCol = flex.Cols.Fixed;

			for (col = flex.Cols.Fixed; col < flex.Cols.Count; col++)
			{
				// The last column always closes a part, so a grid without marks still gives one
				// column part.
				if ((col == flex.Cols.Count - 1) || (flex.Cols[col].UserData != null && Convert.ToString(flex.Cols[col].UserData) == "PageBreak"))
				{
					lastCol = col;
					firstRow = lastRow = flex.Rows.Fixed;
					for (row = flex.Rows.Fixed; row < flex.Rows.Count; row++)
					{
						if ((row == flex.Rows.Count - 1) || (flex.Rows[row].UserData != null && Convert.ToString(flex.Rows[row].UserData) == "PageBreak"))
						{
							lastRow = row;
							// Each image covers the rows and columns from the end of the previous
							// break up to this one.
							flexImages.Add(flex.CreateImage(firstRow, firstCol, lastRow, lastCol));
							firstRow = row + 1;
						}
					}
					firstCol = col + 1;
				}
			}
		} // end of FLEX PDF CREATOR ---------------------------------------------------------------

		public void Save(string DefToolString)
		{
			int i;
			// Draws each stored image in turn; the first goes on the current page and the rest on
			// new pages.
			c1PdfDocument1.PaperKind = PaperKind.A4;

			for (i = 0; i < flexImages.Count; i++)
			{
				AddFlexImage(i, DefToolString);
			}
		}

		private void AddFlexImage(int imageIndex, string title)
		{
			RectangleF imageArea;
			SizeF maxSize;
			SizeF areaSize;
			float widthFit;
			float heightFit;
			RectangleF imageRect;
			Image flexImage;

			// Images after the first start a new tagged page, so AddPageFooters gives them the
			// left-margin layout.
			if (imageIndex > 0)
			{
				StartSection(true);
				c1PdfDocument1.Pages[c1PdfDocument1.CurrentPage].Tag = "content";
			}
			// The image area is the page area, later shortened at the top to leave room for the
			// heading.
			imageArea = c1PdfDocument1.PageRectangle;
			imageArea.Inflate(-72F, -72F);

			// remind actual width
			rememberedWidth = paintRect.Width;

			// The heading is drawn at the full page area width, then the earlier width is put
			// back.
			paintRect.Width = imageArea.Width;

			// Only the first image adds a linked group and contents entry; later ones get an
			// unlinked heading with a translated suffix.
			if (imageIndex > 0)
			{
				CreateParameterGroup(false, title + " " + ProjectInfo.Get_Translation("header2CurrentTool", Main.LT));
			}
			else
			{
				CreateParameterGroup(true, title);
			}
			// 30 is kept above the image for the heading drawn at the page area's top.
			imageArea.Y = imageArea.Y + 30;
			imageArea.Height = imageArea.Height - 30;
			paintRect.Width = rememberedWidth;

			// The scale is worked out once from the largest width and the largest height of all
			// parts; with an area of 451 by 668 and a largest part of 900 by 500, the width fit is
			// about 0.50 and the height fit 1.34, so all parts are drawn at about half size.
			if (imageIndex == 0)
			{
				maxSize = Size.Empty;
				foreach (Image tempImage in flexImages)
				{
					maxSize.Height = Math.Max(maxSize.Height, tempImage.Height);
					maxSize.Width = Math.Max(maxSize.Width, tempImage.Width);
				}
				areaSize = imageArea.Size;
				scaling = 1F;
				widthFit = areaSize.Width / maxSize.Width;
				heightFit = areaSize.Height / maxSize.Height;
				// Images that already fit keep a scale of 1; parts are only shrunk, never
				// enlarged.
				if (widthFit < 1 || heightFit < 1)
				{
					scaling = Math.Min(widthFit, heightFit);
				}
			}
			imageRect = imageArea;
			flexImage = flexImages[imageIndex] as Image;
			// The scaled size is truncated to whole units, so a 900 wide part at 0.501 becomes 450
			// wide.
			imageRect.Width = (int)(flexImage.Width * scaling);
			imageRect.Height = (int)(flexImage.Height * scaling);

			c1PdfDocument1.DrawImage(flexImage, imageRect);
			// Content written after the grid continues right below the last image drawn.
			paintRect.Y = imageRect.Bottom;
		}
	}
}
