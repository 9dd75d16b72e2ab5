// Stand-in for ComponentOne C1.C1Pdf (C1PdfDocument and its pages). Each page keeps what is drawn on it
// (in points, from the top left), so pages can be revisited and reordered; Save writes a real PDF file
// through PDFsharp, with the bookmarks as outline entries and the links to targets as document links.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace C1.C1Pdf
{
	public class C1PdfDocument
	{
		private readonly PdfPageCollection pages = new PdfPageCollection();
		private readonly PdfDocumentInfo documentInfo = new PdfDocumentInfo();
		private readonly PdfSecurity security = new PdfSecurity();
		private readonly XGraphics measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
		private readonly Dictionary<string, PdfPage> targets = new Dictionary<string, PdfPage>();

		static C1PdfDocument()
		{
			// PDFsharp finds no fonts by itself here; this resolver of the package draws every
			// font with its built-in Segoe WP faces.
			if (GlobalFontSettings.FontResolver == null)
			{
				GlobalFontSettings.FontResolver = new FailsafeFontResolver();
			}
		}

		public C1PdfDocument()
		{
			PaperKind = PaperKind.Letter;
			Clear();
		}

		public PdfDocumentInfo DocumentInfo { get { return documentInfo; } }
		public PdfSecurity Security { get { return security; } }
		public PdfPageCollection Pages { get { return pages; } }
		public PaperKind PaperKind { get; set; }
		public float RotateAngle { get; set; }
		public bool UseFastTextOut { get; set; }
		public int CurrentPage { get; set; }

		public RectangleF PageRectangle
		{
			get { return new RectangleF(PointF.Empty, pages[CurrentPage].Size); }
		}

		/// <summary>
		/// Removes all pages, bookmarks and targets and starts again with one empty page.
		/// </summary>
		public void Clear()
		{
			pages.Clear();
			targets.Clear();
			NewPage();
		}

		/// <summary>
		/// Adds a page of the current PaperKind at the end and makes it the current page.
		/// </summary>
		public void NewPage()
		{
			PageSize size;
			XSize points = PageSizeConverter.ToSize(Enum.TryParse(PaperKind.ToString(), out size) ? size : PageSize.A4);
			pages.Add(new PdfPage(new SizeF((float)points.Width, (float)points.Height)));
			CurrentPage = pages.Count - 1;
		}

		public SizeF MeasureString(string text, Font font)
		{
			return MeasureString(text, font, float.MaxValue);
		}

		/// <summary>
		/// Size of the text when it is wrapped at width.
		/// </summary>
		public SizeF MeasureString(string text, Font font, float width)
		{
			XFont xfont = ToXFont(font);
			double widest = 0;
			List<string> lines = Wrap(text, xfont, width);
			foreach (string line in lines)
			{
				widest = Math.Max(widest, measure.MeasureString(line, xfont).Width);
			}
			return new SizeF((float)widest, (float)(lines.Count * xfont.GetHeight()));
		}

		public void DrawString(string text, Font font, Brush brush, RectangleF rect)
		{
			DrawString(text, font, brush, rect, null);
		}

		/// <summary>
		/// Draws the text wrapped in rect, aligned as the format says (DirectionVertical turns it to run
		/// downwards).
		/// </summary>
		public void DrawString(string text, Font font, Brush brush, RectangleF rect, StringFormat format)
		{
			XFont xfont = ToXFont(font);
			XBrush xbrush = ToXBrush(brush);
			StringAlignment alignment = format == null ? StringAlignment.Near : format.Alignment;
			StringAlignment lineAlignment = format == null ? StringAlignment.Near : format.LineAlignment;
			bool vertical = format != null && (format.FormatFlags & StringFormatFlags.DirectionVertical) != 0;
			pages[CurrentPage].Draw(delegate(XGraphics g)
			{
				XGraphicsState state = g.Save();
				XRect box = new XRect(rect.X, rect.Y, rect.Width, rect.Height);
				if (vertical)
				{
					g.TranslateTransform(rect.Right, rect.Y);
					g.RotateTransform(90);
					box = new XRect(0, 0, rect.Height, rect.Width);
				}
				List<string> lines = Wrap(text, xfont, box.Width);
				double lineHeight = xfont.GetHeight();
				double y = box.Y + (box.Height - lines.Count * lineHeight) * (int)lineAlignment / 2;
				foreach (string line in lines)
				{
					double width = g.MeasureString(line, xfont).Width;
					g.DrawString(line, xfont, xbrush, box.X + (box.Width - width) * (int)alignment / 2, y, XStringFormats.TopLeft);
					y += lineHeight;
				}
				g.Restore(state);
			});
		}

		public void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
		{
			XPen xpen = new XPen(XColor.FromArgb(pen.Color.ToArgb()), pen.Width);
			pages[CurrentPage].Draw(delegate(XGraphics g) { g.DrawLine(xpen, x1, y1, x2, y2); });
		}

		public void FillRectangle(Brush brush, RectangleF rect)
		{
			XBrush xbrush = ToXBrush(brush);
			pages[CurrentPage].Draw(delegate(XGraphics g) { g.DrawRectangle(xbrush, rect.X, rect.Y, rect.Width, rect.Height); });
		}

		public void DrawImage(Image image, RectangleF rect)
		{
			DrawImage(image, rect, ContentAlignment.TopLeft, ImageSizeModeEnum.Stretch);
		}

		/// <summary>
		/// Draws the image in rect: stretched to it, scaled to fit it keeping its proportions, or at its
		/// own size clipped to it; placed in rect as align says.
		/// </summary>
		public void DrawImage(Image image, RectangleF rect, ContentAlignment align, ImageSizeModeEnum mode)
		{
			MemoryStream png = new MemoryStream();
			image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
			png.Position = 0;
			XImage ximage = XImage.FromStream(png);
			SizeF size = mode == ImageSizeModeEnum.Stretch ? rect.Size : new SizeF(image.Width, image.Height);
			if (mode == ImageSizeModeEnum.Scale)
			{
				float scale = Math.Min(rect.Width / image.Width, rect.Height / image.Height);
				size = new SizeF(image.Width * scale, image.Height * scale);
			}
			float x = rect.X + (rect.Width - size.Width) * HorizontalShare(align);
			float y = rect.Y + (rect.Height - size.Height) * (align >= ContentAlignment.BottomLeft ? 1F : align >= ContentAlignment.MiddleLeft ? 0.5F : 0F);
			pages[CurrentPage].Draw(delegate(XGraphics g)
			{
				XGraphicsState state = g.Save();
				g.IntersectClip(new XRect(rect.X, rect.Y, rect.Width, rect.Height));
				g.DrawImage(ximage, x, y, size.Width, size.Height);
				g.Restore(state);
			});
		}

		/// <summary>
		/// Adds an outline entry that opens the current page; a deeper level goes under the last entry
		/// of the level above.
		/// </summary>
		public void AddBookmark(string text, int level, float position)
		{
			pages[CurrentPage].Bookmarks.Add(new KeyValuePair<string, int>(text, level));
		}

		/// <summary>
		/// Names the current page as the target of links to "#" + name.
		/// </summary>
		public void AddTarget(string name, RectangleF rect)
		{
			targets[name] = pages[CurrentPage];
		}

		/// <summary>
		/// Makes rect on the current page a link: to the target "#name", or else to the address.
		/// </summary>
		public void AddLink(string url, RectangleF rect)
		{
			pages[CurrentPage].Links.Add(new KeyValuePair<string, RectangleF>(url, rect));
		}

		public void Save(string fileName)
		{
			PdfDocument document = new PdfDocument();
			document.Info.Title = documentInfo.Title;
			document.Info.Author = documentInfo.Author;
			document.Info.Creator = documentInfo.Creator;
			List<PdfOutline> lastAtLevel = new List<PdfOutline>();
			foreach (PdfPage page in pages)
			{
				PdfSharp.Pdf.PdfPage pdfPage = document.AddPage();
				pdfPage.Width = XUnit.FromPoint(page.Size.Width);
				pdfPage.Height = XUnit.FromPoint(page.Size.Height);
				foreach (KeyValuePair<string, int> bookmark in page.Bookmarks)
				{
					int level = Math.Min(bookmark.Value, lastAtLevel.Count);
					PdfOutlineCollection parent = level == 0 ? document.Outlines : lastAtLevel[level - 1].Outlines;
					lastAtLevel.RemoveRange(level, lastAtLevel.Count - level);
					lastAtLevel.Add(parent.Add(bookmark.Key, pdfPage, true));
				}
			}
			for (int i = 0; i < pages.Count; i++)
			{
				using (XGraphics g = XGraphics.FromPdfPage(document.Pages[i]))
				{
					foreach (Action<XGraphics> draw in pages[i].Drawing)
					{
						draw(g);
					}
					foreach (KeyValuePair<string, RectangleF> link in pages[i].Links)
					{
						RectangleF area = link.Value;
						PdfRectangle pdfArea = new PdfRectangle(g.Transformer.WorldToDefaultPage(new XRect(area.X, area.Y, area.Width, area.Height)));
						PdfPage target;
						if (!link.Key.StartsWith("#"))
						{
							document.Pages[i].AddWebLink(pdfArea, link.Key);
						}
						else if (targets.TryGetValue(link.Key.Substring(1), out target))
						{
							document.Pages[i].AddDocumentLink(pdfArea, pages.IndexOf(target) + 1);
						}
					}
				}
			}
			document.Save(fileName);
		}

		private static float HorizontalShare(ContentAlignment align)
		{
			switch (align)
			{
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					return 0.5F;
				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					return 1F;
				default:
					return 0F;
			}
		}

		/// <summary>
		/// Splits the text into lines at its line breaks and, between words, where a line would pass width.
		/// </summary>
		private List<string> Wrap(string text, XFont font, double width)
		{
			List<string> lines = new List<string>();
			foreach (string paragraph in (text ?? "").Replace("\r\n", "\n").Split('\n'))
			{
				string line = "";
				foreach (string word in paragraph.Split(' '))
				{
					string longer = line.Length == 0 ? word : line + " " + word;
					if (line.Length > 0 && measure.MeasureString(longer, font).Width > width)
					{
						lines.Add(line);
						line = word;
					}
					else
					{
						line = longer;
					}
				}
				lines.Add(line);
			}
			return lines;
		}

		private static XFont ToXFont(Font font)
		{
			return new XFont(font.Name, font.SizeInPoints, (XFontStyleEx)font.Style);
		}

		private static XBrush ToXBrush(Brush brush)
		{
			SolidBrush solid = brush as SolidBrush;
			return new XSolidBrush(XColor.FromArgb((solid == null ? Color.Black : solid.Color).ToArgb()));
		}
	}

	/// <summary>
	/// A page: its size in points, what is drawn on it, its bookmarks and links.
	/// </summary>
	public class PdfPage
	{
		internal readonly List<Action<XGraphics>> Drawing = new List<Action<XGraphics>>();
		internal readonly List<KeyValuePair<string, int>> Bookmarks = new List<KeyValuePair<string, int>>();
		internal readonly List<KeyValuePair<string, RectangleF>> Links = new List<KeyValuePair<string, RectangleF>>();

		internal PdfPage(SizeF size)
		{
			Size = size;
		}

		internal SizeF Size { get; private set; }
		public object Tag { get; set; }

		internal void Draw(Action<XGraphics> draw)
		{
			Drawing.Add(draw);
		}
	}

	public class PdfPageCollection : List<PdfPage>
	{
	}

	public class PdfDocumentInfo
	{
		public string Author { get; set; }
		public string Creator { get; set; }
		public string Title { get; set; }
	}

	/// <summary>
	/// Permissions are kept only: the file is written unencrypted, which allows everything.
	/// </summary>
	public class PdfSecurity
	{
		public bool AllowCopyContent { get; set; }
		public bool AllowEditAnnotations { get; set; }
	}

	public enum ImageSizeModeEnum { Clip, Stretch, Scale }
}
