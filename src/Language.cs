/*
 * Edits a table of translated UI texts shown in a grid docked as a window, and answers text
 * lookups from that table through T. Each grid row holds an index, a language number, the text,
 * and a hidden Search key built as index plus space plus language number, for example "00042
 * L001". T, editing, adding a language, importing and source scanning all find rows by that Search
 * key. The table is loaded from and saved to Language.xml beside the executable. Changes set
 * Globals.UpdateLanguageFile and a successful save clears it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using DockFloat.Docking;

namespace RoutePro3000
{

	public class Language : DockContent 
	{
		public const string LAYERGRIDVERSION = "Version_001";

		/// <summary>
		/// Grid column positions. Every handler reads and writes cells by these numbers, so they
		/// must match the header order set in ColumnCellTypes_Load and ReadLayerXML.
		/// </summary>
		public const int _NullCol = 0;
		public const int _IndexCol = 1;
		public const int _LanguageNrCol = 2;
		public const int _TextCol = 3;
		public const int _SearchCol = 4;

		public static bool SuspendRepaintViewer;
		/// <summary>
		/// Language number whose rows T reads; the static constructor sets it to the base language
		/// "L001".
		/// </summary>
		public static string LanguageNr;

		private int itemCount;
		private bool textEditMode;
		/// <summary>
		/// First row the next Find click searches from. It moves past each match and goes back to 1
		/// when nothing is found.
		/// </summary>
		private int searchRow;
		private int columnCount;

		/// <summary>
		/// Last mouse hit-test result, written by _flex_MouseOver and read by the double-click and
		/// LeaveCell handlers, so those act on the row under the mouse.
		/// </summary>
		private static C1.Win.C1FlexGrid.HitTestInfo hitInfo;
		private C1.Win.C1FlexGrid.CellStyle cellStyle;
		/// <summary>
		/// Scratch key shared by T, the source scan and the import; each one overwrites it before
		/// use.
		/// </summary>
		private static string lookupKey;

		private System.ComponentModel.IContainer components;
		private C1.Win.C1SuperTooltip.C1SuperLabel c1SuperLabelTranslation;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private OpenFileDialog openFileDialog1;
		private C1.Win.C1Ribbon.RibbonButton rbAddLanguage;
		private C1.Win.C1Ribbon.RibbonButton rbSave;
		private FlexTextBox flexTextBox1;
		private C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
		private C1.Win.C1Ribbon.RibbonNumericBox rbLanguageNr;
		private C1.Win.C1Ribbon.RibbonTextBox rbLanguageName;
		private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
		private C1.Win.C1Ribbon.RibbonButton rbLoad;
		private C1.Win.C1Ribbon.RibbonButton rbShowSearch;
		private C1.Win.C1Ribbon.RibbonButton rbScanSource;
		private C1.Win.C1Ribbon.RibbonButton rbImportFile;
		private C1.Win.C1Ribbon.RibbonTextBox t_Search;
		private C1.Win.C1Ribbon.RibbonButton rbFind;
		private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
		private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator2;
		private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator3;
		private OpenFileDialog openFileDialog2;
		public C1.Win.C1FlexGrid.C1FlexGrid _flex;

		public Language()
		{
			itemCount    = 0;
			textEditMode = false;
			searchRow    = 1;
			columnCount  = 5;
						
			InitializeComponent();
		}
		
		static Language()
		{
			SuspendRepaintViewer = false;
			LanguageNr           = "L001";
			lookupKey            = "";
		}

		/// <summary>
		/// Keeps only the digits of the value and parses them, so "L002" gives 2. Null or
		/// digit-free input gives 0, and so does a digit run too long for int, because TryParse
		/// fails and leaves 0.
		/// </summary>
		internal static int ToInt(object value)
		{
			string digits = new string(Convert.ToString(value).Where(char.IsDigit).ToArray());
			int number;

			int.TryParse(digits, out number);
			return(number);
		}

		/// <summary>
		/// Sets up five columns and one header row, then calls ReadLayerXML, which replaces the
		/// grid content with the saved file.
		/// </summary>
		public void ColumnCellTypes_Load(object sender, EventArgs e)
		{
			C1.Win.C1FlexGrid.Column colSort = null;
			C1.Win.C1FlexGrid.Column colIndex = null;
			C1.Win.C1FlexGrid.Column colLanguageNr = null;
			C1.Win.C1FlexGrid.Column colText = null;
			C1.Win.C1FlexGrid.Column colSearch = null;

			try
			{
				_flex.Cols.Count = columnCount;
				_flex.Rows.Count = 1;

				_flex[0, _NullCol]       = " ";
				_flex[0, _IndexCol]      = Main.LT.T(7001, "Index");
				_flex[0, _LanguageNrCol] = Main.LT.T(7002, "Language Nr");
				_flex[0, _TextCol]       = Main.LT.T(7003, "Text");
				_flex[0, _SearchCol]     = Main.LT.T(7004, "Search");

				_flex.Cols[_IndexCol].TextAlign      = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
				_flex.Cols[_LanguageNrCol].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
				_flex.Cols[_TextCol].TextAlign       = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
				_flex.Cols[_SearchCol].TextAlign     = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

				_flex.Cols[_IndexCol].TextAlignFixed      = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				_flex.Cols[_LanguageNrCol].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				_flex.Cols[_TextCol].TextAlignFixed       = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				_flex.Cols[_SearchCol].TextAlignFixed     = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

				colSort = _flex.Cols[_NullCol];
				colSort.Width = 20;

				colIndex = _flex.Cols[_IndexCol];
				colIndex.Width = 60;
				colIndex.AllowEditing = false;
				c1StatusBar1.RightPaneWidth = 200;

				colLanguageNr = _flex.Cols[_LanguageNrCol];
				colLanguageNr.Width = 50;
				colLanguageNr.AllowEditing = false;

				colText = _flex.Cols[_TextCol];
				// Text cells are edited in the multiline flexTextBox1 rather than the grid's
				// default editor.
				colText.Editor = flexTextBox1;
				colText.Width = 500;

				colSearch = _flex.Cols[_SearchCol];
				colSearch.Width = 100;
				// The Search column stays hidden unless rbShowSearch turns it on; lookups still
				// use it.
				colSearch.Visible = false;

				_flex.AllowEditing = true;

				// Loading runs after the layout, so a missing or broken file leaves the empty
				// five-column grid set up above.
				ReadLayerXML(sender, e);
			}
			catch(Exception ex)
			{
				// The message is read into a local and the bare throw rethrows the exception with
				// its stack intact; every handler here uses the same pattern.
				String s = ex.Message;				
				throw;
			}
		}
		
		private void _flex_CellDraw(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
		{
			try
			{
							
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		
		/// <summary>
		/// Mouse-move handler. It sets the tooltip for the column under the pointer and stores the
		/// hit test for later handlers.
		/// </summary>
		private void _flex_MouseOver(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int col = 0;

			try
			{
				// HitTestInfo enthält dann Row und Col
				hitInfo = _flex.HitTest(e.X, e.Y);
				
				// Row 0 is the header, and negative rows lie outside the cells, so those clear the
				// tooltip.
				if(hitInfo.Row < 1)
				{										
					c1SuperTooltip1.SetToolTip(_flex, "");
					return;
				}
				
				col = hitInfo.Column;
				switch(col)
				{
					case _NullCol:
						c1SuperTooltip1.SetToolTip(_flex, "");
						break;
						
					case _IndexCol:
						c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(7005, "contains Index"));
						break;
						
					case _LanguageNrCol:
						c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(7006, "contains Language Nr"));
						break;

					case _TextCol:
						{
							// The Text column tooltip depends on whether a double-click has opened
							// editing for this row.
							if(textEditMode)
							{
								c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(7007, "original text - column can edited - seperate lines with \\n"));
							}
							else
							{
								c1SuperTooltip1.SetToolTip(_flex, Main.LT.T(7008, "column cannot edited - use Textbox to enhance your issues"));							
							}							
						}
						break;
						
					default:
						c1SuperTooltip1.SetToolTip(_flex, "");
						break;
				}
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}		
		/// <summary>
		/// Saves the whole grid as XML. The root element takes the grid's name, "_flex", which is
		/// the node ReadLayerXML selects when loading.
		/// </summary>
		public void WriteLayerXML(object sender, EventArgs e)
		{
			string savePath = null;
			XmlTextWriter xmlWriter = null;

			try
			{
				savePath  = Path.GetDirectoryName(Application.ExecutablePath) + "\\Language.xml";

				// UTF8Encoding(false) writes UTF-8 without a byte order mark.
				xmlWriter = new XmlTextWriter(savePath, new UTF8Encoding(false));
				xmlWriter.Formatting = Formatting.Indented;
											
				xmlWriter.WriteStartDocument();
				xmlWriter.WriteStartElement(_flex.Name);
				_flex.WriteXml(xmlWriter);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndDocument();
			
				// letzte Zeile der xml-Datei
				xmlWriter.Close();
				
				// Clears the unsaved-changes flag only after the file is written and closed; an
				// exception before this leaves it set.
				Globals.UpdateLanguageFile = false;
				Main.Cxml.Finished(savePath);
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// Loads Language.xml into the grid, then reapplies headers, editor, font, style and column
		/// rules. A load failure is logged without being rethrown, and Cxml.Finished runs either
		/// way.
		/// </summary>
		public void ReadLayerXML(object sender, EventArgs e)
		{
			string filename = null;
			XmlDocument xmlDoc = null;
			XmlNode thisNode = null;

			C1.Win.C1FlexGrid.Column colText = null;
			C1.Win.C1FlexGrid.Column colIndex = null;
			C1.Win.C1FlexGrid.Column colLanguageNr = null;

			Exception exp = null; // für Debugging!

			try
			{
				filename = Path.GetDirectoryName(Application.ExecutablePath) + "\\Language.xml";
				Main.Cxml.Reading(filename);

				try
				{
					xmlDoc = new XmlDocument();
					// With no resolver, external entities and DTDs named in the file are not
					// fetched.
					xmlDoc.XmlResolver = null;
					xmlDoc.Load(filename);

					thisNode = xmlDoc.SelectSingleNode("_flex");
					_flex.ReadXml(thisNode);

					// Headers are rewritten after ReadXml so they show the current translation,
					// not the text stored in the file.
					_flex[0, _NullCol]       = " ";
					_flex[0, _IndexCol]      = Main.LT.T(7001, "Index");
					_flex[0, _LanguageNrCol] = Main.LT.T(7002, "Language Nr");
					_flex[0, _TextCol]       = Main.LT.T(7003, "Text");
					_flex[0, _SearchCol]     = Main.LT.T(7004, "Search");

					colText = _flex.Cols[_TextCol];
					colText.Editor = flexTextBox1;

					_flex.Font          = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
					_flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
					_flex.VisualStyle   = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
					_flex.Refresh();

					colIndex = _flex.Cols[_IndexCol];
					colIndex.Width = 60;
					colIndex.AllowEditing = false;
					c1StatusBar1.RightPaneWidth = 200;

					colLanguageNr = _flex.Cols[_LanguageNrCol];
					colLanguageNr.Width = 50;
					colLanguageNr.AllowEditing = false;
				}
				catch(Exception expi)
				{
					// A failed load is logged and the dock panel layout resumed, and execution
					// continues to Finished; the grid keeps whatever it held before or after a
					// partial read.
					exp = expi;
					Program.WriteLog("\n" + Convert.ToString(exp), 1);
					Main.MainForm.dockPanel.ResumeLayout(true, true);
				}

				Main.Cxml.Finished(filename);
			}
			catch(Exception ex)
			{
				String s = ex.Message;							
				throw;
			}
		}
		private void rbSave_Click(object sender, EventArgs e)
		{
			try
			{
				WriteLayerXML(sender, e);
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// Marks Enter as handled in the text editor and drops any selection. Per the Text column
		/// tooltip, line breaks are typed as \n, which T later turns into real breaks.
		/// </summary>
		private void flexTextBox1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode == Keys.Enter)
				{
					e.Handled = true;
				}

				flexTextBox1.SelectionLength = 0;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		public void LayersProjectBoxUpdate(string w1)
		{
			try
			{

			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		private void _flex_EnterCell(object sender, EventArgs e)
		{
			try
			{

			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// Checks the number typed for a new language. 0 means nothing chosen and 1 is the base
		/// language, which cannot be added again, so only values above 1 unlock the name box.
		/// </summary>
		private void rbLanguageNr_ValueChanged(object sender, EventArgs e)
		{
			int row = 0;

			try
			{
				if(Decimal.ToInt32(rbLanguageNr.Value) == 0) return;
			
				if(rbLanguageNr.Value > 1)
				{
					for(row = 1; row < _flex.Rows.Count; ++row)
					{				
						// ToInt compares by digits, so a stored "L003" matches a typed 3.
						if(ToInt(_flex[row, _LanguageNrCol]) == Decimal.ToInt32(rbLanguageNr.Value))
						{
							MessageBoxEx.Show(Main.MainForm, Main.LT.T(7009, "This language number already exists."),
							                     "Language", 
							                     System.Windows.Forms.MessageBoxButtons.OK,
							                     MessageBoxExIcon.Info,
							                     0,
							                     false,
							                     false);
							
							rbLanguageNr.Value = 0;
							return;
						}
	      			}
					
					rbLanguageName.Text = "";
					rbLanguageName.Enabled = true;
					return;
				}

				rbLanguageName.Text = "";
				rbLanguageName.Enabled = false;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// Adds a language by copying every base-language row, the rows whose number gives 1, into
		/// new rows for the number in rbLanguageNr.
		/// </summary>
		private void rbAddLanguage_Click(object sender, EventArgs e)
		{
			int rowCount = 0;
			int row = 0;

			try
			{
				rbAddLanguage.Enabled = false;
				_flex.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, _SearchCol);

				// The row count is taken before copying, so rows appended in the loop are not
				// visited again.
				rowCount = _flex.Rows.Count;
				for(row = 1; row < rowCount; ++row)
				{
					// nur die Texte der Grundsprache werden kopiert
					if(ToInt(_flex[row, _LanguageNrCol]) == 1)
					{
						_flex.Rows.Count = _flex.Rows.Count + 1;
						_flex[_flex.Rows.Count - 1, _IndexCol]      = _flex[row, _IndexCol];
						_flex[_flex.Rows.Count - 1, _LanguageNrCol] = rbLanguageNr.Text;

						// Index 0 is the row that names a language, so the new copy gets the typed
						// name instead of the base name.
						if(ToInt(_flex[row, _IndexCol]) == 0)
						{
							_flex[_flex.Rows.Count - 1, _TextCol] = rbLanguageName.Text;
						}
						else
						{
							_flex[_flex.Rows.Count - 1, _TextCol] = _flex[row, _TextCol];
						}

						// The new row's Search key joins the base index with the new number, so T
						// can find it when LanguageNr is set to that text.
						_flex[_flex.Rows.Count - 1, _SearchCol] = _flex[row, _IndexCol] + " " + rbLanguageNr.Text;
					}
				}

				Main.MainForm.LanguagesChanged(sender, e);
				// Sorting again puts the new rows in Search key order among the existing ones.
				_flex.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, _SearchCol);

				rbLanguageNr.Value = 0;
				rbLanguageName.Text = "";
				Globals.UpdateLanguageFile = true;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// Double-clicking a base-language row unlocks the Text column and turns off tooltips.
		/// Double-clicking any other row locks the column again. The row comes from the last mouse
		/// hit test.
		/// </summary>
		private void _flex_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			C1.Win.C1FlexGrid.Column colText = null;

			try
			{
				if(hitInfo.Row < 1) return;

				if(ToInt(_flex[hitInfo.Row, _LanguageNrCol]) == 1)
				{
					colText = _flex.Cols[_TextCol];
					colText.AllowEditing = true;
					Cursor.Current = Cursors.IBeam;
					textEditMode = true;
					c1SuperTooltip1.Active = false;
					return;
				}

				colText = _flex.Cols[_TextCol];
				colText.AllowEditing = false;
				textEditMode = false;
				c1SuperTooltip1.Active = true;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		
		/// <summary>
		/// Returns the text for number Nr in the current LanguageNr, or RPtext when Nr is 0, the
		/// key is not found or reading the cell fails.
		/// </summary>
		public string T(int Nr, string RPtext)
		{
			string text = null;
			int row = 0;
			string result = null;
			int keyLength = 0;

			try
			{
				// Number 0 always bypasses the table and returns the caller's text.
				if(Nr == 0) return RPtext;

				lookupKey = Nr.ToString();
				keyLength = lookupKey.Length;

				// Schlüssel mit führenden Nullen
				switch(keyLength - 1)
				{
					case 0:
						lookupKey = "0000" + lookupKey;
						break;
					case 1:
						lookupKey = "000" + lookupKey;
						break;
					case 2:
						lookupKey = "00" + lookupKey;
						break;
					case 3:
						lookupKey = "0" + lookupKey;
						break;
				}

				// Searches the Search column from row 1 for a key such as "07001 L001"; -1 means
				// no row matched.
				row = _flex.FindRow(lookupKey + " " + LanguageNr, 1, _SearchCol, false, true, false);

				try
				{
					if(row == -1)
					{
						result = RPtext;
					}
					else
					{
						text = Convert.ToString(_flex[row, _TextCol]);
						// Turns typed escape sequences into real characters. A stored "a\nb" with
						// a literal backslash-n comes back as two lines.
						if(text.Contains("\\"))
						{
							text = text.Replace("\\r", "\r");
							text = text.Replace("\\n", "\n");
							text = text.Replace("\\t", "\t");
							text = text.Replace("\\\\", "\\");
						}
						result = text;
					}
				}
				catch(Exception)
				{
					result = RPtext;
				}

				return(result);
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// When the cursor leaves a cell, rebuilds the Search key of the row last hit by the mouse
		/// from its index and language number, then locks text editing again.
		/// </summary>
		private void _flex_LeaveCell(object sender, EventArgs e)
		{
			C1.Win.C1FlexGrid.Column colText = null;

			try
			{
				if(hitInfo.Row < 1) return;

				_flex[hitInfo.Row, _SearchCol] = Convert.ToString(_flex[hitInfo.Row, _IndexCol]) + " " + Convert.ToString(_flex[hitInfo.Row, _LanguageNrCol]);

				colText = _flex.Cols[_TextCol];
				colText.AllowEditing = false;
				textEditMode = false;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// The Add button is enabled only while a language name is entered.
		/// </summary>
		private void rbLanguageName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(rbLanguageName.Text.Length > 0)
				{
					rbAddLanguage.Enabled = true;
					return;
				}

				rbAddLanguage.Enabled = false;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		private void rbLoad_Click(object sender, EventArgs e)
		{
			try
			{
				ReadLayerXML(sender, e);
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		/// <summary>
		/// Toggles whether the hidden Search key column is shown.
		/// </summary>
		private void rbShowSearch_Click(object sender, EventArgs e)
		{
			C1.Win.C1FlexGrid.Column colSearch = null;

			try
			{
				colSearch = _flex.Cols[_SearchCol];

				if(colSearch.Visible)
				{
					colSearch.Visible = false;
					return;
				}

				colSearch.Visible = true;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}

		/// <summary>
		/// Scans every .cs file below a fixed source folder for calls written as .T( or ._( and
		/// merges their number and default text into base-language rows. It then sorts the grid and
		/// writes each Search key and text to LanguageScan.log.
		/// </summary>
		private void rbScanSource_Click(object sender, EventArgs e)
		{
			int lineNo = 0;
			string line = null;
			string call = null;
			string[] parts = null;
			int callPos = 0;
			int commentPos = 0;
			StreamWriter log = null;
			string[] files = null;
			char[] separators = null;
			bool found = false;
			StreamReader reader = null;
			int row = 0;
			string oldText = null;
			string newText = null;
			int logRow = 0;
			string logText = null;
			string logKey = null;

			try
			{
				lineNo = 0;
				log = new StreamWriter(Application.StartupPath + "\\LanguageScan.log");

				// Search files
				files = Directory.GetFiles(@"C:\Source", "*.cs", SearchOption.AllDirectories);

				foreach(string file in files)
				{
					// Splitting on comma and quote turns a call body like 7001, "Index into
					// {"7001", " ", "Index"}, so parts[2] is the default text.
					separators = new char[2];
					separators[0] = ',';
					separators[1] = '"';
					lineNo = 1;
					found = false;

					System.Diagnostics.Debug.WriteLine(file);
					reader = new StreamReader(file);

					while((line = reader.ReadLine()) != null)
					{
						// The line is trimmed first, so only comments at the start of the trimmed
						// line, where commentPos is 0, are skipped.
						line = line.Trim();
						commentPos = line.IndexOf("//");

						// Zeilen, die mit einem Kommentar beginnen, werden übersprungen
						if(commentPos == -1 || commentPos > 0)
						{
							// Each pass cuts the line past the current call, so several calls on
							// one line are read in turn until none remain.
							while(line.Length > 0)
							{
								callPos = line.IndexOf(".T(");
								if(callPos == -1) callPos = line.IndexOf("._(");
								if(callPos == -1) break;

								try
								{
									// Removing callPos + 3 characters drops everything up to and
									// including the opening parenthesis, whichever of the two call
									// forms matched.
									line = line.Remove(0, callPos + 3);
									callPos = line.IndexOf("\")");
									call = line.Substring(0, callPos);
									parts = call.Split(separators, 3);

									// An empty number is skipped. The line is already cut past
									// this call, so the loop moves on to the next one.
									if(parts[0].Length == 0) continue;

									switch(parts[0].Length - 1)
									{
										case 0:
											lookupKey = "0000" + parts[0];
											break;
										case 1:
											lookupKey = "000" + parts[0];
											break;
										case 2:
											lookupKey = "00" + parts[0];
											break;
										case 3:
											lookupKey = "0" + parts[0];
											break;
										case 4:
											lookupKey = parts[0];
											break;
									}

									// Source defaults always belong to the base language, so the
									// key gets " L001".
									lookupKey = lookupKey + " L001";

									found = false;
									for(row = 1; row < _flex.Rows.Count; ++row)
									{
										if(Convert.ToString(_flex[row, _SearchCol]) == lookupKey)
										{
											// A default text of "-" marks an existing row whose
											// stored text is kept as it is.
											if(parts[2] == "-")
											{
												found = true;
												break;
											}

											oldText = Convert.ToString(_flex[row, _TextCol]);
											newText = Convert.ToString(parts[2]);
											if(oldText != newText)
											{
												_flex[row, _TextCol] = parts[2];
											}
											found = true;
											break;
										}
									}

									// Only keys not yet in the grid reach the code below, which
									// appends a new base-language row.
									if(found) continue;

									_flex.Rows.Count = _flex.Rows.Count + 1;
									_flex[_flex.Rows.Count - 1, _IndexCol]      = parts[0];
									_flex[_flex.Rows.Count - 1, _LanguageNrCol] = "L001";
									_flex[_flex.Rows.Count - 1, _SearchCol]     = lookupKey;
									_flex[_flex.Rows.Count - 1, _TextCol]       = parts[2];

									System.Diagnostics.Debug.WriteLine(string.Concat(new string[] { lineNo.ToString(), ": ", parts[0], " - ", parts[2] }));
								}
								catch(Exception exScan)
								{
									// A call that can't be parsed, for example one with no closing
									// quote and parenthesis, is logged and the rest of that line
									// is skipped.
									Program.WriteLog("scan: " + Convert.ToString(exScan), 1);
									break;
								}
							}
						}

						++lineNo;
					}

					reader.Close();
				}

				_flex.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, _SearchCol);

				for(logRow = 1; logRow < _flex.Rows.Count; ++logRow)
				{
					logText = Convert.ToString(_flex[logRow, _TextCol]);
					logKey  = Convert.ToString(_flex[logRow, _SearchCol]);

					try
					{
						log.WriteLine(logKey + " = " + logText);
					}
					catch(Exception exLog)
					{
						Program.WriteLog("log: " + Convert.ToString(exLog), 1);
						break;
					}
				}

				// The flag is set even when nothing changed, because the scan may have overwritten
				// texts.
				Globals.UpdateLanguageFile = true;
				log.Close();
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}
		
		// Translation
		public void SetTranslation()
		{
			try
			{
				_flex[0, _IndexCol]      = Main.LT.T(7001, "Index");
				_flex[0, _LanguageNrCol] = Main.LT.T(7002, "Language Nr");
				_flex[0, _TextCol]       = Main.LT.T(7003, "Text");
				_flex[0, _SearchCol]     = Main.LT.T(7004, "Search");

				rbLanguageNr.Label     = Main.LT.T(7010, "Language Nr");
				rbAddLanguage.Text     = Main.LT.T(7011, "Add language");
				this.Text              = Main.LT.T(7012, "Language");
				rbLanguageNr.ToolTip   = Main.LT.T(7013, "Number of the new language");
				rbLanguageName.Label   = Main.LT.T(7014, "Language name");
				rbLanguageName.ToolTip = Main.LT.T(7015, "Name of the new language");
				rbImportFile.ToolTip   = Main.LT.T(7016, "Import translations from a text file");
				t_Search.Label         = Main.LT.T(7017, "Search");
				this.TabText           = Main.LT.T(7012, "Language");
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}		

		/// <summary>
		/// Imports tab-separated key and text lines from a file that must be named
		/// LanguageImport.txt. Changed base-language texts are overwritten, and keys not yet
		/// present get one row per language listed in the main form's language box. Changes are
		/// written to LanguageImport.log and counted.
		/// </summary>
		private void rbImportFile_Click(object sender, EventArgs e)
		{
			string line = null;
			string[] parts = null;
			string[] languageParts = null;
			int count = 0;
			char[] separators = null;
			bool found = false;
			StreamWriter log = null;
			StreamReader reader = null;
			int row = 0;
			string oldText = null;
			string newText = null;
			int languageIndex = 0;

			try
			{
				count = 0;
				separators = new char[1];
				separators[0] = '\t';
				found = false;
				log = new StreamWriter(Application.StartupPath + "\\LanguageImport.log");
				reader = null;

				try
				{
					openFileDialog2.Title = "";
					openFileDialog2.Filter = Main.LT.T(7018, "Text files") + " (*.txt)|*.txt";
					openFileDialog2.FileName = "";
					openFileDialog2.FilterIndex = 1;

					if(openFileDialog2.ShowDialog() == DialogResult.OK)
					{
						// Any other chosen file name leaves reader null, and the method then
						// returns without a message.
						if(openFileDialog2.SafeFileName == "LanguageImport.txt")
						{
							reader = new StreamReader(openFileDialog2.FileName);
						}
					}
					else
					{
						log.Close();
						return;
					}
				}
				catch(Exception)
				{
					MessageBoxEx.Show(Main.MainForm, Main.LT.T(7019, "The file could not be opened."),
					                     "Language",
					                     System.Windows.Forms.MessageBoxButtons.OK,
					                     MessageBoxExIcon.Info,
					                     0,
					                     false,
					                     false);
					log.Close();
					return;
				}

				if(reader == null)
				{
					log.Close();
					return;
				}

				// NoUpdate stays set for the whole import and is cleared after the loop.
				Main.MainForm.NoUpdate = true;

				while((line = reader.ReadLine()) != null)
				{
					try
					{
						// Splitting into at most two parts keeps tabs inside the text. A line
						// without a tab has no parts[1], so the exception handler logs it and
						// skips the line.
						parts = line.Split(separators, 2);
						lookupKey = parts[0];
						found = false;

						for(row = 1; row < _flex.Rows.Count; ++row)
						{
							if(Convert.ToString(_flex[row, _SearchCol]) == lookupKey + " L001")
							{
								oldText = Convert.ToString(_flex[row, _TextCol]);
								newText = Convert.ToString(parts[1]);
								if(oldText != newText)
								{
									_flex[row, _TextCol] = parts[1];
									log.WriteLine("old: " + lookupKey + "\t" + oldText);
									log.WriteLine("new: " + lookupKey + "\t" + newText);
									++count;
								}
								found = true;
								break;
							}
						}

						if(found) continue;

						// neuer Eintrag für alle Sprachen
						for(languageIndex = 0; languageIndex < Main.MainForm.CBlanguage_5104.Items.Count; ++languageIndex)
						{
							Main.MainForm.CBlanguage_5104.SelectedIndex = languageIndex;
							string languageText = Main.MainForm.CBlanguage_5104.Text;
							languageParts = languageText.Split(new char[] { ' ' });

							_flex.Rows.Count = _flex.Rows.Count + 1;
							_flex[_flex.Rows.Count - 1, _IndexCol]      = lookupKey;
							_flex[_flex.Rows.Count - 1, _LanguageNrCol] = languageParts[0];
							_flex[_flex.Rows.Count - 1, _SearchCol]     = lookupKey + " " + languageParts[0];
							_flex[_flex.Rows.Count - 1, _TextCol]       = parts[1];

							log.WriteLine(string.Concat(new string[] { parts[0], "\t", languageParts[0], "\t", parts[1] }));
						}

						// A new key counts once however many language rows it created; a changed
						// text counts once per line.
						++count;
					}
					catch(Exception exLine)
					{
						Program.WriteLog("import: " + Convert.ToString(exLine), 1);
					}
				}

				reader.Close();
				reader.Dispose();
				log.Close();
				log.Dispose();

				if(count > 0)
				{
					Globals.UpdateLanguageFile = true;
				}

				Main.MainForm.NoUpdate = false;

				MessageBoxEx.Show(Main.MainForm, count + " " + Main.LT.T(7020, "entries updated"),
				                     "Language",
				                     System.Windows.Forms.MessageBoxButtons.OK,
				                     MessageBoxExIcon.Info,
				                     0,
				                     false,
				                     false);
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}

		private void flexTextBox1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				Globals.UpdateLanguageFile = true;
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}

		/// <summary>
		/// Finds t_Search.Text in the Text column, ignoring case, from searchRow on. If nothing
		/// matches there, the Search column is searched from row 1. The match is selected, and
		/// searchRow moves one row past it so the next click continues from there.
		/// </summary>
		private void rbFind_Click(object sender, EventArgs e)
		{
			int position = 0;
			bool found = false;
			int row = 0;
			int wrapRow = 0;

			try
			{
				found = false;

				for(row = searchRow; row < _flex.Rows.Count; ++row)
				{
					position = Convert.ToString(_flex[row, _TextCol]).IndexOf(t_Search.Text, StringComparison.OrdinalIgnoreCase);
					if(position != -1)
					{
						searchRow = row;
						found = true;
						break;
					}
				}

				if(!found)
				{
					for(wrapRow = 1; wrapRow < _flex.Rows.Count; ++wrapRow)
					{
						position = Convert.ToString(_flex[wrapRow, _SearchCol]).IndexOf(t_Search.Text);
						if(position != -1)
						{
							searchRow = wrapRow;
							found = true;
							break;
						}
					}
				}

				if(!found)
				{
					searchRow = 1;
					MessageBoxEx.Show(Main.MainForm, t_Search.Text + " " + Main.LT.T(7021, "not found"),
					                     "Language",
					                     System.Windows.Forms.MessageBoxButtons.OK,
					                     MessageBoxExIcon.Info,
					                     0,
					                     false,
					                     false);
					return;
				}

				try
				{
					// Selecting ten rows further first scrolls the grid so rows below the match
					// stay in view. If that row does not exist, the exception falls back to
					// selecting the match directly.
					_flex.Select(searchRow + 10, _TextCol);
					_flex.Select(searchRow, _TextCol);
				}
				catch(Exception)
				{
					_flex.Select(searchRow, _TextCol);
				}

				// At the last row searchRow stays put, so the next click starts there again.
				if(searchRow < _flex.Rows.Count - 1)
				{
					searchRow = searchRow + 1;
				}
			}
			catch(Exception ex)
			{
				String s = ex.Message;				
				throw;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. It puts the language controls in the status bar's left pane, and
		/// Load, Search column and Scan source in its right pane, and wires the grid's cell and
		/// mouse events. rbLanguageNr accepts 0 to 999 shown with the format "000", and its
		/// increment of 0 means it only changes by typing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Language));
			this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
			this.rbLanguageNr = new C1.Win.C1Ribbon.RibbonNumericBox();
			this.rbLanguageName = new C1.Win.C1Ribbon.RibbonTextBox();
			this.rbAddLanguage = new C1.Win.C1Ribbon.RibbonButton();
			this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
			this.rbSave = new C1.Win.C1Ribbon.RibbonButton();
			this.rbImportFile = new C1.Win.C1Ribbon.RibbonButton();
			this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
			this.t_Search = new C1.Win.C1Ribbon.RibbonTextBox();
			this.rbFind = new C1.Win.C1Ribbon.RibbonButton();
			this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
			this.rbLoad = new C1.Win.C1Ribbon.RibbonButton();
			this.rbShowSearch = new C1.Win.C1Ribbon.RibbonButton();
			this.rbScanSource = new C1.Win.C1Ribbon.RibbonButton();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.flexTextBox1 = new FlexTextBox();
			this._flex = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
			this.SuspendLayout();
			// 
			// c1SuperTooltip1
			// 
			this.c1SuperTooltip1.Active = true;
			this.c1SuperTooltip1.AutoPopDelay = 10000;
			this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.c1SuperTooltip1.IsBalloon = true;
			this.c1SuperTooltip1.MaximumWidth = 500;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// c1StatusBar1
			// 
			this.c1StatusBar1.LeftPaneItems.Add(this.rbLanguageNr);
			this.c1StatusBar1.LeftPaneItems.Add(this.rbLanguageName);
			this.c1StatusBar1.LeftPaneItems.Add(this.rbAddLanguage);
			this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator1);
			this.c1StatusBar1.LeftPaneItems.Add(this.rbSave);
			this.c1StatusBar1.LeftPaneItems.Add(this.rbImportFile);
			this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator2);
			this.c1StatusBar1.LeftPaneItems.Add(this.t_Search);
			this.c1StatusBar1.LeftPaneItems.Add(this.rbFind);
			this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator3);
			this.c1StatusBar1.Location = new System.Drawing.Point(0, 539);
			this.c1StatusBar1.Name = "c1StatusBar1";
			this.c1StatusBar1.RightPaneItems.Add(this.rbLoad);
			this.c1StatusBar1.RightPaneItems.Add(this.rbShowSearch);
			this.c1StatusBar1.RightPaneItems.Add(this.rbScanSource);
			this.c1StatusBar1.RightPaneWidth = 200;
			this.c1StatusBar1.Size = new System.Drawing.Size(784, 23);
			this.c1StatusBar1.Visible = true;
			// 
			// rbLanguageNr
			// 
			this.rbLanguageNr.ControlWidth = 40;
			this.rbLanguageNr.Format = "000";
			this.rbLanguageNr.Increment = new decimal(new int[] { 0, 0, 0, 0 });
			this.rbLanguageNr.Label = "Language Nr";
			this.rbLanguageNr.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.rbLanguageNr.Name = "rbLanguageNr";
			this.rbLanguageNr.TextAreaWidth = 40;
			this.rbLanguageNr.ToolTip = resources.GetString("rbLanguageNr.ToolTip");
			this.rbLanguageNr.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.rbLanguageNr.ValueChanged += new System.EventHandler(this.rbLanguageNr_ValueChanged);
			// 
			// rbLanguageName
			// 
			this.rbLanguageName.Enabled = false;
			this.rbLanguageName.Label = "Language name";
			this.rbLanguageName.Name = "rbLanguageName";
			this.rbLanguageName.ToolTip = resources.GetString("rbLanguageName.ToolTip");
			this.rbLanguageName.TextChanged += new System.EventHandler(this.rbLanguageName_TextChanged);
			// 
			// rbAddLanguage
			// 
			this.rbAddLanguage.Enabled = false;
			this.rbAddLanguage.Name = "rbAddLanguage";
			this.rbAddLanguage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbAddLanguage.SmallImage")));
			this.rbAddLanguage.Text = "Add language";
			this.rbAddLanguage.ToolTip = "Adds a new language with the texts of the base language";
			this.rbAddLanguage.Click += new System.EventHandler(this.rbAddLanguage_Click);
			// 
			// ribbonSeparator1
			// 
			this.ribbonSeparator1.Name = "ribbonSeparator1";
			// 
			// rbSave
			// 
			this.rbSave.Name = "rbSave";
			this.rbSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbSave.SmallImage")));
			this.rbSave.Click += new System.EventHandler(this.rbSave_Click);
			// 
			// rbImportFile
			// 
			this.rbImportFile.Name = "rbImportFile";
			this.rbImportFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbImportFile.SmallImage")));
			this.rbImportFile.ToolTip = "Import translations from a text file";
			this.rbImportFile.Click += new System.EventHandler(this.rbImportFile_Click);
			// 
			// ribbonSeparator2
			// 
			this.ribbonSeparator2.Name = "ribbonSeparator2";
			// 
			// t_Search
			// 
			this.t_Search.Label = "Search";
			this.t_Search.Name = "t_Search";
			// 
			// rbFind
			// 
			this.rbFind.Name = "rbFind";
			this.rbFind.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFind.SmallImage")));
			this.rbFind.Click += new System.EventHandler(this.rbFind_Click);
			// 
			// ribbonSeparator3
			// 
			this.ribbonSeparator3.Name = "ribbonSeparator3";
			// 
			// rbLoad
			// 
			this.rbLoad.Name = "rbLoad";
			this.rbLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbLoad.SmallImage")));
			this.rbLoad.Text = "Load";
			this.rbLoad.Click += new System.EventHandler(this.rbLoad_Click);
			// 
			// rbShowSearch
			// 
			this.rbShowSearch.Name = "rbShowSearch";
			this.rbShowSearch.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbShowSearch.SmallImage")));
			this.rbShowSearch.Text = "Search column";
			this.rbShowSearch.Click += new System.EventHandler(this.rbShowSearch_Click);
			// 
			// rbScanSource
			// 
			this.rbScanSource.Name = "rbScanSource";
			this.rbScanSource.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbScanSource.SmallImage")));
			this.rbScanSource.Text = "Scan source";
			this.rbScanSource.Click += new System.EventHandler(this.rbScanSource_Click);
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Owner = this;
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.FileName = "openFileDialog2";
			// 
			// flexTextBox1
			// 
			this.flexTextBox1.BackColor = System.Drawing.SystemColors.Info;
			this.flexTextBox1.Location = new System.Drawing.Point(12, 12);
			this.flexTextBox1.MinimumSize = new System.Drawing.Size(100, 20);
			this.flexTextBox1.Multiline = true;
			this.flexTextBox1.Name = "flexTextBox1";
			this.flexTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flexTextBox1.Size = new System.Drawing.Size(300, 60);
			this.flexTextBox1.TabIndex = 2;
			this.flexTextBox1.TextChanged += new System.EventHandler(this.flexTextBox1_TextChanged);
			this.flexTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.flexTextBox1_KeyDown);
			// 
			// _flex
			// 
			this._flex.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this._flex.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
			this._flex.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this._flex.AutoResize = true;
			this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
			this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
			this._flex.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this._flex.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
			this._flex.ExtendLastCol = true;
			this._flex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._flex.ForeColor = System.Drawing.SystemColors.ControlText;
			this._flex.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
			this._flex.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this._flex.Location = new System.Drawing.Point(0, 0);
			this._flex.Name = "_flex";
			this._flex.Rows.Count = 1;
			this._flex.Rows.DefaultSize = 19;
			this._flex.Rows.MaxSize = 200;
			this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
			this._flex.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.None;
			this._flex.Size = new System.Drawing.Size(784, 539);
			this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
			this._flex.TabIndex = 0;
			this._flex.Text = "";
			this._flex.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
			this._flex.EnterCell += new System.EventHandler(this._flex_EnterCell);
			this._flex.LeaveCell += new System.EventHandler(this._flex_LeaveCell);
			this._flex.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this._flex_CellDraw);
			this._flex.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._flex_MouseDoubleClick);
			this._flex.MouseMove += new System.Windows.Forms.MouseEventHandler(this._flex_MouseOver);
			// 
			// Language
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.CloseButton = true;
			this.Controls.Add(this._flex);
			this.Controls.Add(this.c1StatusBar1);
			this.Controls.Add(this.flexTextBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.HideOnClose = true;
			this.Name = "Language";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.TabText = "Language";
			this.Text = "Language";
			this.TopMost = false;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
