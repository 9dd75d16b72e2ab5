/*
 * Loads a text file of aperture definitions into a grid, one row per line, and lets the user map
 * four kinds of field to grid column positions. ReadApertureLine cleans each line.
 * ParseApertureFile splits it on '*' and writes the fields into gridApertures, and while Layo1 is
 * set a header line beginning with '%' also fills the static units, zero-system, number-format and
 * layout-name state. The four column combo boxes resolve clashes by swapping positions, and
 * DrawHeaders relabels the header row after each change. Choosing a count in cbLines re-parses the
 * file and moves that many leading rows into gridChecked.
 */
namespace RoutePro3000
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.Text;
  using System.Windows.Forms;
  using C1.Win.C1FlexGrid;

  using DockFloat.Docking;

  public class ApertureParser : DockContent
  {
    private IContainer components;
    /// <summary>
    /// Set from a header line: 1 when the second field is D-CODE, 2 when only the third is, 3
    /// otherwise; being static, it keeps its value from one file to the next.
    /// </summary>
    public static int ZeroSystem;
    public static float NumberFormat;
    public static int Units;
    /// <summary>
    /// Gates header parsing in ParseApertureFile and the column reset in EditLayout_Click;
    /// Browse_Click sets it before showing the dialog.
    /// </summary>
    public static bool Layo1;
    /// <summary>
    /// These four fields remember each combo box's position so that a clashing box can be handed
    /// the old one; ResetLayout seeds them with 0 to 3.
    /// </summary>
    private int codeColumn;
    private int dimensionColumn;
    private int numberColumn;
    private int shapeColumn;
    public static FileInfo theSourceFile;
    public static string ApertureLines;
    public static string[] SplitName;
    /// <summary>
    /// While true, ParseApertureFile fills the grid without adding row numbers to cbLines, so a
    /// re-parse from CbLines_SelectionChangeCommitted does not duplicate its items.
    /// </summary>
    public bool skip;
    private C1FlexGrid gridApertures;
    public ComboBox cbLines;
    private Label lblFramesFound;
    private GroupBox grpCheckApertures;
    private GroupBox grpParsedApertures;
    private GroupBox grpSourceFile;
    public ComboBox cbUnits;
    private Label lblDefaultUnits;
    private CheckBox chkValidForX;
    private Label lblSourceFile;
    public ComboBox cb4;
    public ComboBox cb3;
    public ComboBox cb2;
    private Label lblShapeColumn;
    private Label lblNumberColumn;
    private Label lblDimensionColumn;
    public ComboBox cb1;
    private Label lblCodeColumn;
    private GroupBox grpColumns;
    private GroupBox grpButtons;
    private Button btnEditLayout;
    private Button btnGenerate;
    private Button btnParse;
    private Button btnCheck;
    private Button btnBrowse;
    private OpenFileDialog openFileDialog;
    private Label lblUncheckHint;
    private Label lblCheckedHint;
    private C1FlexGrid gridChecked;
    private Label lblZeros;
    private Label lblZerosCaption;
    private Label lblZeroSystem;
    private Label lblLayoutName;

    public ApertureParser()
    {
      // ResetLayout has to follow this call, because it sets combo indexes and grid rows on the
      // controls created here.
      this.InitializeComponent();
      this.ResetLayout(null, null);
    }

    private void EditLayout_Click(object sender, EventArgs e)
    {
      // Restores the default mapping, then selects 'Frames' (index 0) and runs the lines handler,
      // which re-parses the file and moves no rows into gridChecked.
      if (Layo1)
      {
        this.cb1.SelectedIndex = 0;
        this.cb2.SelectedIndex = 1;
        this.cb4.SelectedIndex = 3;
        this.cb3.SelectedIndex = 2;
        this.DrawHeaders(sender, e);
        this.cbLines.SelectedIndex = 0;
        this.CbLines_SelectionChangeCommitted(sender, e);
      }
    }

    private void DrawHeaders(object sender, EventArgs e)
    {
      // Header cells 1 to 9 first get plain numbers, then the cells picked by the combo boxes get
      // labels; combo index n labels grid column n + 1, so position 0 labels column 1.
      for (int column = 1; column < 10; column++)
      {
        this.gridApertures[0, column] = column.ToString();
      }
      this.gridApertures[0, cb1.SelectedIndex + 1] = "Column position of Aperture Code:";
      // Index 10 is the '(Not Used)' entry that only cb2 and cb4 have, and it labels no column.
      if (cb2.SelectedIndex != 10)
      {
        this.gridApertures[0, cb2.SelectedIndex + 1] = "Aperture Dimension :";
      }
      this.gridApertures[0, cb3.SelectedIndex + 1] = "Aperture Code Numbers:";
      if (cb4.SelectedIndex != 10)
      {
        this.gridApertures[0, cb4.SelectedIndex + 1] = "Aperture Parameters (Shape):";
      }
    }

    private void Cb1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // On a clash the other box receives this box's remembered position and the two remembered
      // fields swap. With code 0 and dimension 1, picking 1 in cb1 sets cb2 to 0, which raises
      // Cb2_SelectedIndexChanged (no clash there, so it only redraws); then codeColumn becomes 1
      // and dimensionColumn 0. The fields change only inside these clash branches.
      if (cb1.SelectedIndex == cb2.SelectedIndex)
      {
        cb2.SelectedIndex = codeColumn;
        codeColumn = dimensionColumn;
        dimensionColumn = cb2.SelectedIndex;
      }
      else if (cb1.SelectedIndex == cb3.SelectedIndex)
      {
        cb3.SelectedIndex = codeColumn;
        codeColumn = numberColumn;
        numberColumn = cb3.SelectedIndex;
      }
      else if (cb1.SelectedIndex == cb4.SelectedIndex)
      {
        cb4.SelectedIndex = codeColumn;
        codeColumn = shapeColumn;
        shapeColumn = cb4.SelectedIndex;
      }
      this.DrawHeaders(sender, e);
    }

    private void Cb2_SelectedIndexChanged(object sender, EventArgs e)
    {
      // -1 means the box has no selection, so it is not compared with the other boxes.
      if (cb2.SelectedIndex == -1)
      {
        return;
      }
      if (cb2.SelectedIndex == cb1.SelectedIndex)
      {
        cb1.SelectedIndex = dimensionColumn;
        dimensionColumn = codeColumn;
        codeColumn = cb1.SelectedIndex;
      }
      else if (cb2.SelectedIndex == cb3.SelectedIndex)
      {
        cb3.SelectedIndex = dimensionColumn;
        dimensionColumn = numberColumn;
        numberColumn = cb3.SelectedIndex;
      }
      else if (cb2.SelectedIndex == cb4.SelectedIndex)
      {
        cb4.SelectedIndex = dimensionColumn;
        dimensionColumn = shapeColumn;
        shapeColumn = cb4.SelectedIndex;
      }
      this.DrawHeaders(sender, e);
    }


    private void Cb3_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cb3.SelectedIndex == cb2.SelectedIndex)
      {
        cb2.SelectedIndex = numberColumn;
        numberColumn = dimensionColumn;
        dimensionColumn = cb2.SelectedIndex;
      }
      else if (cb3.SelectedIndex == cb1.SelectedIndex)
      {
        cb1.SelectedIndex = numberColumn;
        numberColumn = codeColumn;
        codeColumn = cb1.SelectedIndex;
      }
      else if (cb3.SelectedIndex == cb4.SelectedIndex)
      {
        cb4.SelectedIndex = numberColumn;
        numberColumn = shapeColumn;
        shapeColumn = cb4.SelectedIndex;
      }
      this.DrawHeaders(sender, e);
    }

    private void Cb4_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cb4.SelectedIndex == -1)
      {
        return;
      }
      if (cb4.SelectedIndex == cb2.SelectedIndex)
      {
        cb2.SelectedIndex = shapeColumn;
        shapeColumn = dimensionColumn;
        dimensionColumn = cb2.SelectedIndex;
      }
      else if (cb4.SelectedIndex == cb3.SelectedIndex)
      {
        cb3.SelectedIndex = shapeColumn;
        shapeColumn = numberColumn;
        numberColumn = cb3.SelectedIndex;
      }
      else if (cb4.SelectedIndex == cb1.SelectedIndex)
      {
        cb1.SelectedIndex = shapeColumn;
        shapeColumn = codeColumn;
        codeColumn = cb1.SelectedIndex;
      }
      this.DrawHeaders(sender, e);
    }

    private void Browse_Click(object sender, EventArgs e)
    {
      // Set before the dialog, so the EditLayout_Click call at the end runs whatever the dialog
      // returns.
      Layo1 = true;
      this.openFileDialog.InitialDirectory = Application.StartupPath;
      this.openFileDialog.FileName = "";

      this.openFileDialog.Filter = Const.ApFi;

      switch (this.openFileDialog.ShowDialog())
      {
        case DialogResult.OK:
          var valid = File.Exists(this.openFileDialog.FileName);
          if (valid)
          {
            // Clearing skip lets this parse refill cbLines, and ResetLayout empties both grids
            // first so that rows from a previous file are dropped.
            this.skip = false;
            this.ResetLayout(sender, e);
            this.lblSourceFile.Text = (this.openFileDialog.FileName);
            this.ParseApertureFile(sender, e, this.lblSourceFile.Text, false);
          }
          else
          {
            var gf = Main.MainForm.NewMsgBox(Str.InvFil, Str.PlsBrF, MessageBoxButtons.OK, MessageBoxExIcon.OK, 0, false, false);
          }
          break;
      }
      // This also runs after a cancelled dialog and re-parses whatever path lblSourceFile already
      // shows.
      if (Layo1)
      {
        this.EditLayout_Click(sender, e);
      }
    }

        public void ParseApertureFile(object sender, EventArgs e, string textFile, bool mode)
        {
            StreamReader sr = null;

            theSourceFile = new FileInfo(textFile);
            sr = null;
            try
            {
                // A missing file and any other open failure each show a message and return before
                // any row is added.
                sr = theSourceFile.OpenText();
            }
            catch (FileNotFoundException fe)
            {
                string gp = Main.MainForm.NewMsgBox(fe.Message + Const.VbCRVbLF + Main.LT.T(0, "DF271A6C43EC4061A6219DE80FC6D015"), Si.ErrV1, MessageBoxButtons.OK, MessageBoxExIcon.Stop, 0, false, false);
                return;
            }
            catch
            {
                string sj = Main.MainForm.NewMsgBox(Main.LT.T(0, "130AC29E9974469C8A44A004B79CF7F4"), Si.ErrV1, MessageBoxButtons.OK, MessageBoxExIcon.Stop, 0, false, false);
                return;
            }
            while (ReadApertureLine(sr, out ApertureLines))
            {
                // A header is a line that starts with '%' and splits into at least six fields. It
                // is read only while Layo1 is set.
                if (ApertureLines.IndexOf("%") == 0 && Layo1 && ApertureLines.Split(new char[] { '*' }).Length >= 6)
                {
                    SplitName = ApertureLines.Split(new char[] { '*' });
                    if (SplitName[0].Equals("MOIN"))
                    {
                        // Only an exact first field of MOIN is recognised, and it selects index 0
                        // ('Inches'); otherwise the units stay as ResetLayout left them.
                        this.cbUnits.SelectedIndex = Units = 0;
                    }
                    if (SplitName[1].ToUpper().Equals("D-CODE"))
                    {
                        ZeroSystem = 1;
                        this.lblZeroSystem.Text = ("Apertures are zero sized by: " + "D-Code");
                    }
                    else if (SplitName[2].ToUpper().Equals("D-CODE"))
                    {
                        ZeroSystem = 2;
                        this.lblZeroSystem.Text = ("Apertures are zero sized by: " + "D-Code & Position");
                    }
                    else
                    {
                        ZeroSystem = 3;
                        this.lblZeroSystem.Text = ("Apertures are zero sized by: " + "Position");
                    }
                    // Convert.ToSingle uses the current culture and throws on text it cannot read;
                    // nothing in this method catches that.
                    NumberFormat = Convert.ToSingle(SplitName[3]);
                    this.lblLayoutName.Text = (SplitName[5]);
                    this.chkValidForX.Checked = true;
                }
                // Every line, the header included, is written as a grid row.
                SplitName = ApertureLines.Split(new char[] { '*' });
                int localRow = 1;
                this.gridApertures.Rows.Count = this.gridApertures.Rows.Count + 1;
                // cbLines item k ends up naming row k, because row 1 is the first data row and
                // item 0 is 'Frames'.
                if (!this.skip)
                {
                    int i = this.gridApertures.Rows.Count - 1;
                    this.cbLines.Items.Add(i.ToString());
                }
                this.gridApertures[this.gridApertures.Rows.Count - 1, 0] = (this.gridApertures.Rows.Count - 1).ToString();
                // Fields fill columns 1 to the last grid column and wrap, so a field past the last
                // column overwrites column 1.
                foreach (string ss in SplitName)
                {
                    this.gridApertures[this.gridApertures.Rows.Count - 1, localRow] = ss.Trim();
                    localRow++;
                    if (localRow > this.gridApertures.Cols.Count - 1)
                    {
                        localRow = 1;
                    }
                }
            } // end of while 
            try
            {
                // Close runs before Dispose, and a failure here is logged rather than shown to the
                // user.
                sr.Close();
                theSourceFile = null;
                sr.Dispose();
            }
            catch (Exception g5)
            {
                Program.WriteLog(Ack.Close + g5.ToString(), (int)log_type.ERROR);
            }
      }

    /// <summary>
    /// Returns false for a null reader or at end of stream, leaving line empty; otherwise it
    /// returns true with the cleaned line.
    /// </summary>
    private static bool ReadApertureLine(StreamReader reader, out string line)
    {
      line = "";
      if (reader == null)
      {
        return false;
      }
      if (reader.Peek() > -1)
      {
        line = reader.ReadLine();
        var cache = new StringBuilder(line);
        for (var position = 0; position < line.Length; position++)
        {
          // Any character outside printable ASCII 32 to 126, tab included, becomes '*', so 'D10',
          // tab, '0.050' becomes 'D10*0.050' before the replacement step.
          if (line[position] < 32
              || line[position] > 126)
          {
            cache[position] = '*';
          }
        }
        line = cache.ToString();
        var replaced = "";
        // Two passes catch occurrences that appear only after the first replacement, and each pass
        // trims both ends.
        for (var pass = 1; pass < 3; pass++)
        {
          replaced = line.Replace(Const.StZ, Si.OneS);
          line = replaced.Trim();
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Selecting item n re-parses the file with skip set and copies columns 1 to 3 of the first n
    /// data rows into gridChecked rows 0 to n-1, because gridChecked has no fixed row. It then
    /// removes those n rows from gridApertures. For n = 3, grid rows 1 to 3 go to checked rows 0 to
    /// 2, and the former row 4 moves up to row 1. Any exception is silently ignored.
    /// </summary>
    private void CbLines_SelectionChangeCommitted(object sender, EventArgs e)
    {
      int localRow, localColumn;
      try
      {
        this.gridApertures[0, 0] = "";
        this.gridApertures.Rows.Count = 1;
        this.gridChecked.Rows.Count = 1;
        this.skip = true;
        this.ParseApertureFile(sender, e, this.lblSourceFile.Text, false);
        this.skip = false;
        this.gridChecked.Rows.Count = 1;
        // For 'Frames' (n = 0) this empties gridChecked, and RemoveRange removes nothing.
        this.gridChecked.Rows.Count = cbLines.SelectedIndex;
        for (localRow = 1;
          localRow < cbLines.SelectedIndex + 1;
          localRow++)
        {
          for (localColumn = 1;
            localColumn < 4;
            localColumn++)
          {
            this.gridChecked[localRow - 1, localColumn] = gridApertures[localRow, localColumn];
          }
        }
        this.gridApertures.Rows.RemoveRange(1, this.cbLines.SelectedIndex);
      }
      catch (Exception)
      {
      }
    }

    private void CheckApertures_Click(object sender, EventArgs e)
    {
      this.ResetLayout(sender, e);
      // Re-parses only when a source path is shown; with an empty label the form is only reset.
      if (this.lblSourceFile.Text.Length > 0)
      {
        this.ParseApertureFile(sender, e, this.lblSourceFile.Text, false);
      }
    }

    private void ResetLayout(object sender, EventArgs e)
    {
      int sx, sy, sz, sq;
      this.chkValidForX.Checked = false;
      this.cbUnits.SelectedIndex = 0;
      this.cb1.SelectedIndex = sx = 0;
      this.codeColumn = sx;
      this.cb2.SelectedIndex = sy = 1;
      this.dimensionColumn = sy;
      this.cb3.SelectedIndex = sz = 2;
      this.numberColumn = sz;
      this.cb4.SelectedIndex = sq = 3;
      this.shapeColumn = sq;
      // Row 0 stays as the header row, and the DrawHeaders call at the end relabels it.
      this.gridApertures[0, 0] = "";
      this.gridApertures.Rows.Count = 1;
      this.gridChecked.Rows.Count = 1;
      this.cbLines.Items.Clear();
      this.cbLines.Items.Add("Frames");
      this.cbLines.SelectedIndex = 0;
      DrawHeaders(sender, e);
    }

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

    /// <summary>
    /// Builds the controls and attaches handlers: commit on cbLines, index changes on cb1 to cb4,
    /// and clicks on Browse, Check Apertures and Edit Layout. cb2 and cb4 get an eleventh '(Not
    /// Used)' entry that cb1 and cb3 lack.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApertureParser));
      this.gridApertures = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.cbLines = new System.Windows.Forms.ComboBox();
      this.lblFramesFound = new System.Windows.Forms.Label();
      this.grpCheckApertures = new System.Windows.Forms.GroupBox();
      this.lblUncheckHint = new System.Windows.Forms.Label();
      this.lblCheckedHint = new System.Windows.Forms.Label();
      this.gridChecked = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.grpParsedApertures = new System.Windows.Forms.GroupBox();
      this.chkValidForX = new System.Windows.Forms.CheckBox();
      this.cbUnits = new System.Windows.Forms.ComboBox();
      this.lblDefaultUnits = new System.Windows.Forms.Label();
      this.grpSourceFile = new System.Windows.Forms.GroupBox();
      this.btnBrowse = new System.Windows.Forms.Button();
      this.lblSourceFile = new System.Windows.Forms.Label();
      this.cb1 = new System.Windows.Forms.ComboBox();
      this.lblCodeColumn = new System.Windows.Forms.Label();
      this.lblDimensionColumn = new System.Windows.Forms.Label();
      this.lblNumberColumn = new System.Windows.Forms.Label();
      this.lblShapeColumn = new System.Windows.Forms.Label();
      this.cb2 = new System.Windows.Forms.ComboBox();
      this.cb3 = new System.Windows.Forms.ComboBox();
      this.cb4 = new System.Windows.Forms.ComboBox();
      this.grpColumns = new System.Windows.Forms.GroupBox();
      this.grpButtons = new System.Windows.Forms.GroupBox();
      this.btnParse = new System.Windows.Forms.Button();
      this.btnCheck = new System.Windows.Forms.Button();
      this.btnGenerate = new System.Windows.Forms.Button();
      this.btnEditLayout = new System.Windows.Forms.Button();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.lblZerosCaption = new System.Windows.Forms.Label();
      this.lblZeros = new System.Windows.Forms.Label();
      this.lblLayoutName = new System.Windows.Forms.Label();
      this.lblZeroSystem = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.gridApertures)).BeginInit();
      this.grpCheckApertures.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridChecked)).BeginInit();
      this.grpParsedApertures.SuspendLayout();
      this.grpSourceFile.SuspendLayout();
      this.grpColumns.SuspendLayout();
      this.grpButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridApertures
      // 
      this.gridApertures.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.gridApertures.AllowEditing = false;
      this.gridApertures.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
      this.gridApertures.AutoResize = false;
      this.gridApertures.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
      this.gridApertures.ColumnInfo = resources.GetString("bnt.ColumnInfo");
      this.gridApertures.Location = new System.Drawing.Point(8, 26);
      this.gridApertures.Name = "bnt";
      this.gridApertures.Rows.Count = 1;
      this.gridApertures.Rows.DefaultSize = 14;
      this.gridApertures.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.gridApertures.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.None;
      this.gridApertures.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.gridApertures.Size = new System.Drawing.Size(300, 200);
      this.gridApertures.StyleInfo = resources.GetString("bnt.StyleInfo");
      this.gridApertures.TabIndex = 7;
      // 
      // cbLines
      // 
      this.cbLines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbLines.FormattingEnabled = true;
      this.cbLines.Items.AddRange(new object[] {
            "Frames"});
      this.cbLines.Location = new System.Drawing.Point(115, 20);
      this.cbLines.Name = "cbLines";
      this.cbLines.Size = new System.Drawing.Size(68, 21);
      this.cbLines.TabIndex = 8;
      this.cbLines.SelectionChangeCommitted += new System.EventHandler(this.CbLines_SelectionChangeCommitted);
      // 
      // lblFramesFound
      // 
      this.lblFramesFound.AutoSize = true;
      this.lblFramesFound.Location = new System.Drawing.Point(22, 21);
      this.lblFramesFound.Name = "bnu";
      this.lblFramesFound.Size = new System.Drawing.Size(69, 13);
      this.lblFramesFound.TabIndex = 9;
      this.lblFramesFound.Text = "Frames Found:";
      // 
      // grpCheckApertures
      // 
      this.grpCheckApertures.Controls.Add(this.lblUncheckHint);
      this.grpCheckApertures.Controls.Add(this.lblCheckedHint);
      this.grpCheckApertures.Controls.Add(this.gridChecked);
      this.grpCheckApertures.Controls.Add(this.gridApertures);
      this.grpCheckApertures.Location = new System.Drawing.Point(2, 335);
      this.grpCheckApertures.Name = "bnv";
      this.grpCheckApertures.Size = new System.Drawing.Size(712, 237);
      this.grpCheckApertures.TabIndex = 12;
      this.grpCheckApertures.TabStop = false;
      this.grpCheckApertures.Text = "Check Apertures";
      // 
      // lblUncheckHint
      // 
      this.lblUncheckHint.Location = new System.Drawing.Point(315, 83);
      this.lblUncheckHint.Name = "nextSyncObject";
      this.lblUncheckHint.Size = new System.Drawing.Size(322, 13);
      this.lblUncheckHint.TabIndex = 9;
      this.lblUncheckHint.Text = "3. Uncheck:Any apertures displayed here will NOT be sent to  the printer";
      this.lblUncheckHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCheckedHint
      // 
      this.lblCheckedHint.Location = new System.Drawing.Point(315, 65);
      this.lblCheckedHint.Name = "variableInstance";
      this.lblCheckedHint.Size = new System.Drawing.Size(350, 13);
      this.lblCheckedHint.TabIndex = 8;
      this.lblCheckedHint.Text = "2. Leave checked:Any apertures displayed here will be sent to  the printer";
      this.lblCheckedHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gridChecked
      // 
      this.gridChecked.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.gridChecked.AllowEditing = false;
      this.gridChecked.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
      this.gridChecked.AutoResize = false;
      this.gridChecked.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
      this.gridChecked.ColumnInfo = resources.GetString("bok.ColumnInfo");
      this.gridChecked.Location = new System.Drawing.Point(8, 35);
      this.gridChecked.Name = "bok";
      this.gridChecked.Rows.Count = 1;
      this.gridChecked.Rows.DefaultSize = 14;
      this.gridChecked.Rows.Fixed = 0;
      this.gridChecked.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.gridChecked.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.None;
      this.gridChecked.Size = new System.Drawing.Size(300, 200);
      this.gridChecked.StyleInfo = resources.GetString("bok.StyleInfo");
      this.gridChecked.TabIndex = 8;
      // 
      // grpParsedApertures
      // 
      this.grpParsedApertures.Controls.Add(this.lblZeroSystem);
      this.grpParsedApertures.Controls.Add(this.lblLayoutName);
      this.grpParsedApertures.Controls.Add(this.lblZeros);
      this.grpParsedApertures.Controls.Add(this.lblZerosCaption);
      this.grpParsedApertures.Controls.Add(this.chkValidForX);
      this.grpParsedApertures.Controls.Add(this.cbUnits);
      this.grpParsedApertures.Controls.Add(this.lblDefaultUnits);
      this.grpParsedApertures.Controls.Add(this.cbLines);
      this.grpParsedApertures.Controls.Add(this.lblFramesFound);
      this.grpParsedApertures.Location = new System.Drawing.Point(2, 10);
      this.grpParsedApertures.Name = "bnw";
      this.grpParsedApertures.Size = new System.Drawing.Size(712, 319);
      this.grpParsedApertures.TabIndex = 13;
      this.grpParsedApertures.TabStop = false;
      this.grpParsedApertures.Text = "Parsed Apertures";
      // 
      // chkValidForX
      // 
      this.chkValidForX.AutoSize = true;
      this.chkValidForX.Location = new System.Drawing.Point(172, 46);
      this.chkValidForX.Name = "bnz";
      this.chkValidForX.Size = new System.Drawing.Size(146, 17);
      this.chkValidForX.TabIndex = 11;
      this.chkValidForX.Text = "Apertures also valid for X";
      this.chkValidForX.UseVisualStyleBackColor = true;
      // 
      // cbUnits
      // 
      this.cbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbUnits.FormattingEnabled = true;
      this.cbUnits.Items.AddRange(new object[] {
            "Inches",
            "Millimetres",
            "Unknown"});
      this.cbUnits.Location = new System.Drawing.Point(115, 44);
      this.cbUnits.Name = "cbUnits";
      this.cbUnits.Size = new System.Drawing.Size(59, 21);
      this.cbUnits.TabIndex = 10;
      // 
      // lblDefaultUnits
      // 
      this.lblDefaultUnits.AutoSize = true;
      this.lblDefaultUnits.Location = new System.Drawing.Point(22, 46);
      this.lblDefaultUnits.Name = "bny";
      this.lblDefaultUnits.Size = new System.Drawing.Size(83, 13);
      this.lblDefaultUnits.TabIndex = 9;
      this.lblDefaultUnits.Text = "Default (Layout) :";
      // 
      // grpSourceFile
      // 
      this.grpSourceFile.Controls.Add(this.btnBrowse);
      this.grpSourceFile.Controls.Add(this.lblSourceFile);
      this.grpSourceFile.Location = new System.Drawing.Point(1, 578);
      this.grpSourceFile.Name = "bnx";
      this.grpSourceFile.Size = new System.Drawing.Size(712, 233);
      this.grpSourceFile.TabIndex = 14;
      this.grpSourceFile.TabStop = false;
      this.grpSourceFile.Text = "Define Layout File Data";
      // 
      // btnBrowse
      // 
      this.btnBrowse.AutoSize = true;
      this.btnBrowse.Location = new System.Drawing.Point(8, 195);
      this.btnBrowse.Name = "boi";
      this.btnBrowse.Size = new System.Drawing.Size(75, 23);
      this.btnBrowse.TabIndex = 30;
      this.btnBrowse.UseVisualStyleBackColor = false;
      this.btnBrowse.Click += new System.EventHandler(this.Browse_Click);
      // 
      // lblSourceFile
      // 
      this.lblSourceFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblSourceFile.Location = new System.Drawing.Point(314, 20);
      this.lblSourceFile.Name = "boa";
      this.lblSourceFile.Size = new System.Drawing.Size(391, 206);
      this.lblSourceFile.TabIndex = 29;
      // 
      // cb1
      // 
      this.cb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb1.FormattingEnabled = true;
      this.cb1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
      this.cb1.Location = new System.Drawing.Point(176, 16);
      this.cb1.Name = "cb1";
      this.cb1.Size = new System.Drawing.Size(38, 21);
      this.cb1.TabIndex = 24;
      this.cb1.SelectedIndexChanged += new System.EventHandler(this.Cb1_SelectedIndexChanged);
      // 
      // lblCodeColumn
      // 
      this.lblCodeColumn.AutoSize = true;
      this.lblCodeColumn.Location = new System.Drawing.Point(7, 21);
      this.lblCodeColumn.Name = "lineAvailable";
      this.lblCodeColumn.Size = new System.Drawing.Size(168, 13);
      this.lblCodeColumn.TabIndex = 19;
      this.lblCodeColumn.Text = "Column position of Aperture Code:";
      // 
      // lblDimensionColumn
      // 
      this.lblDimensionColumn.AutoSize = true;
      this.lblDimensionColumn.Location = new System.Drawing.Point(7, 45);
      this.lblDimensionColumn.Name = "namesToken";
      this.lblDimensionColumn.Size = new System.Drawing.Size(105, 13);
      this.lblDimensionColumn.TabIndex = 20;
      this.lblDimensionColumn.Text = "Aperture Dimension :";
      // 
      // lblNumberColumn
      // 
      this.lblNumberColumn.AutoSize = true;
      this.lblNumberColumn.Location = new System.Drawing.Point(7, 68);
      this.lblNumberColumn.Name = "optionsPosition";
      this.lblNumberColumn.Size = new System.Drawing.Size(123, 13);
      this.lblNumberColumn.TabIndex = 21;
      this.lblNumberColumn.Text = "Aperture Code Numbers:";
      // 
      // lblShapeColumn
      // 
      this.lblShapeColumn.AutoSize = true;
      this.lblShapeColumn.Location = new System.Drawing.Point(7, 93);
      this.lblShapeColumn.Name = "bob";
      this.lblShapeColumn.Size = new System.Drawing.Size(141, 13);
      this.lblShapeColumn.TabIndex = 22;
      this.lblShapeColumn.Text = "Aperture Parameters (Shape):";
      // 
      // cb2
      // 
      this.cb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb2.FormattingEnabled = true;
      this.cb2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "(Not Used)"});
      this.cb2.Location = new System.Drawing.Point(176, 40);
      this.cb2.Name = "cb2";
      this.cb2.Size = new System.Drawing.Size(38, 21);
      this.cb2.TabIndex = 25;
      this.cb2.SelectedIndexChanged += new System.EventHandler(this.Cb2_SelectedIndexChanged);
      // 
      // cb3
      // 
      this.cb3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb3.FormattingEnabled = true;
      this.cb3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
      this.cb3.Location = new System.Drawing.Point(176, 64);
      this.cb3.Name = "cb3";
      this.cb3.Size = new System.Drawing.Size(38, 21);
      this.cb3.TabIndex = 26;
      this.cb3.SelectedIndexChanged += new System.EventHandler(this.Cb3_SelectedIndexChanged);
      // 
      // cb4
      // 
      this.cb4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb4.FormattingEnabled = true;
      this.cb4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "(Not Used)"});
      this.cb4.Location = new System.Drawing.Point(176, 88);
      this.cb4.Name = "cb4";
      this.cb4.Size = new System.Drawing.Size(38, 21);
      this.cb4.TabIndex = 27;
      this.cb4.SelectedIndexChanged += new System.EventHandler(this.Cb4_SelectedIndexChanged);
      // 
      // grpColumns
      // 
      this.grpColumns.Controls.Add(this.cb4);
      this.grpColumns.Controls.Add(this.cb1);
      this.grpColumns.Controls.Add(this.cb3);
      this.grpColumns.Controls.Add(this.lblCodeColumn);
      this.grpColumns.Controls.Add(this.cb2);
      this.grpColumns.Controls.Add(this.lblDimensionColumn);
      this.grpColumns.Controls.Add(this.lblShapeColumn);
      this.grpColumns.Controls.Add(this.lblNumberColumn);
      this.grpColumns.Location = new System.Drawing.Point(3, 8);
      this.grpColumns.Name = "boc";
      this.grpColumns.Size = new System.Drawing.Size(720, 816);
      this.grpColumns.TabIndex = 15;
      this.grpColumns.TabStop = false;
      this.grpColumns.Text = "";
      // 
      // grpButtons
      // 
      this.grpButtons.Controls.Add(this.btnParse);
      this.grpButtons.Controls.Add(this.btnCheck);
      this.grpButtons.Controls.Add(this.btnGenerate);
      this.grpButtons.Controls.Add(this.btnEditLayout);
      this.grpButtons.Location = new System.Drawing.Point(722, 8);
      this.grpButtons.Name = "bod";
      this.grpButtons.Size = new System.Drawing.Size(98, 64);
      this.grpButtons.TabIndex = 16;
      this.grpButtons.TabStop = false;
      // 
      // btnParse
      // 
      this.btnParse.Location = new System.Drawing.Point(4, 10);
      this.btnParse.Name = "bog";
      this.btnParse.Size = new System.Drawing.Size(89, 23);
      this.btnParse.TabIndex = 3;
      this.btnParse.Text = "Parse Aperture";
      this.btnParse.UseVisualStyleBackColor = true;
      // 
      // btnCheck
      // 
      this.btnCheck.Location = new System.Drawing.Point(3, 36);
      this.btnCheck.Name = "boh";
      this.btnCheck.Size = new System.Drawing.Size(89, 23);
      this.btnCheck.TabIndex = 2;
      this.btnCheck.Text = "Check Apertures";
      this.btnCheck.UseVisualStyleBackColor = true;
      this.btnCheck.Click += new System.EventHandler(this.CheckApertures_Click);
      // 
      // btnGenerate
      // 
      this.btnGenerate.Location = new System.Drawing.Point(450, 764);
      this.btnGenerate.Name = "bof";
      this.btnGenerate.Size = new System.Drawing.Size(89, 23);
      this.btnGenerate.TabIndex = 1;
      this.btnGenerate.Text = "Generate G-Code";
      this.btnGenerate.UseVisualStyleBackColor = true;
      // 
      // btnEditLayout
      // 
      this.btnEditLayout.Location = new System.Drawing.Point(6, 123);
      this.btnEditLayout.Name = "boe";
      this.btnEditLayout.Size = new System.Drawing.Size(89, 23);
      this.btnEditLayout.TabIndex = 0;
      this.btnEditLayout.Text = "Edit Layout";
      this.btnEditLayout.UseVisualStyleBackColor = true;
      this.btnEditLayout.Click += new System.EventHandler(this.EditLayout_Click);
      // 
      // openFileDialog
      // 
      this.openFileDialog.FileName = "";
      // 
      // lblZerosCaption
      // 
      this.lblZerosCaption.AutoSize = true;
      this.lblZerosCaption.Location = new System.Drawing.Point(7, 71);
      this.lblZerosCaption.Name = "lastQuery";
      this.lblZerosCaption.Size = new System.Drawing.Size(37, 13);
      this.lblZerosCaption.TabIndex = 12;
      this.lblZerosCaption.Text = "Zeros :";
      // 
      // lblZeros
      // 
      this.lblZeros.AutoSize = true;
      this.lblZeros.Location = new System.Drawing.Point(175, 71);
      this.lblZeros.Name = "nextGenerator";
      this.lblZeros.Size = new System.Drawing.Size(41, 13);
      this.lblZeros.TabIndex = 13;
      this.lblZeros.Text = "label12";
      // 
      // lblLayoutName
      // 
      this.lblLayoutName.AutoSize = true;
      this.lblLayoutName.Location = new System.Drawing.Point(175, 96);
      this.lblLayoutName.Name = "rootLock";
      this.lblLayoutName.Size = new System.Drawing.Size(530, 13);
      this.lblLayoutName.TabIndex = 15;
      this.lblLayoutName.Text = "label15";
      // 
      // lblZeroSystem
      // 
      this.lblZeroSystem.AutoSize = true;
      this.lblZeroSystem.Location = new System.Drawing.Point(5, 98);
      this.lblZeroSystem.Name = "wrapperInstance";
      this.lblZeroSystem.Size = new System.Drawing.Size(41, 13);
      this.lblZeroSystem.TabIndex = 14;
      this.lblZeroSystem.Text = "label15";
      // 
      // ApertureParser
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(825, 840);
      this.Controls.Add(this.grpButtons);
      this.Controls.Add(this.grpColumns);
      this.Controls.Add(this.grpSourceFile);
      this.Controls.Add(this.grpParsedApertures);
      this.Controls.Add(this.grpCheckApertures);
      this.DockAreas = DockFloat.Docking.DockAreas.Document;
      this.HideOnClose = true;
      this.Name = "";
      this.Text = "";
      ((System.ComponentModel.ISupportInitialize)(this.gridApertures)).EndInit();
      this.grpCheckApertures.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridChecked)).EndInit();
      this.grpParsedApertures.ResumeLayout(false);
      this.grpParsedApertures.PerformLayout();
      this.grpSourceFile.ResumeLayout(false);
      this.grpSourceFile.PerformLayout();
      this.grpColumns.ResumeLayout(false);
      this.grpColumns.PerformLayout();
      this.grpButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
