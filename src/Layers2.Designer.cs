using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using ICSharpCode.SharpZipLib.Zip;
using AMS.Profile;


using C1.Win.C1Command;

namespace RoutePro3000
{
    public partial class Layers2 : DockFloat.Docking.DockContent
    {
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.wz = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Layers2));
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.wz);
            this.xf = new System.Windows.Forms.OpenFileDialog();
            this._flex = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.xm = new C1.Win.C1Ribbon.C1StatusBar();
            this.xn = new C1.Win.C1Ribbon.RibbonTextBox();
            this.xl = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.xg = new C1.Win.C1Ribbon.RibbonButton();
            this.xh = new C1.Win.C1Ribbon.RibbonButton();
            this.xi = new C1.Win.C1Ribbon.RibbonButton();
            this.xj = new C1.Win.C1Ribbon.RibbonButton();
            this.xa = new C1.Win.C1List.C1Combo();
            this.xb = new C1.Win.C1Input.C1NumericEdit();
            this.xd = new C1.Win.C1Command.C1CommandHolder();
            this.xk = new FlexTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xd)).BeginInit();
            this.SuspendLayout();
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.IsBalloon = true;
            this.c1SuperTooltip1.AutoPopDelay = 10000;
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F);
            this.c1SuperTooltip1.ShowAlways = true;
            this.c1SuperTooltip1.MaximumWidth = 400;
            // 
            // openExportDialog
            // 
            this.xf.FileName = "openExportDialog";
            // 
            // _flex
            // 
            this._flex.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Columns;
            this._flex.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this._flex.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this._flex.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Columns;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Left;
            this._flex.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this._flex.ExtendLastCol = true;
            this._flex.Font = new System.Drawing.Font("Segoe UI Symbol", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex.ForeColor = System.Drawing.SystemColors.ControlText;
            this._flex.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.Location = new System.Drawing.Point(0, 0);
            this._flex.Name = "_flex";
            this._flex.NewRowWatermark = "";
            this._flex.Rows.Count = 2;
            this._flex.Rows.DefaultSize = 18;
            this._flex.Rows.Fixed = 2;
            this._flex.Rows.MinSize = 18;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.None;
            this._flex.Size = new System.Drawing.Size(280, 604);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 0;
            this._flex.Text = "";
            this._flex.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office365Colorful;
            this._flex.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this._flex_DragRowCol);
            this._flex.AfterFilter += new System.EventHandler(this.CellToolTip);
            this._flex.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this._FLEX_AfterEdit);
            this._flex.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this._FLEX_ShowCellLabel);
            this._flex.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this._flex_OwnerDrawCell);
            this._flex.RowColChange += new System.EventHandler(this.SortXmlFile);
            this._flex.MouseDown += new System.Windows.Forms.MouseEventHandler(this._flex_DoubleClick);
            this._flex.MouseMove += new System.Windows.Forms.MouseEventHandler(this._flex_MouseMove);
            this._flex.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SortXmlFile);
            // 
            // c1StatusBar2
            // 
            this.xm.RightPaneItems.Add(this.xn);
            this.xm.RightPaneItems.Add(this.xl);
            this.xm.RightPaneItems.Add(this.xg);
            this.xm.RightPaneItems.Add(this.xh);
            this.xm.RightPaneItems.Add(this.xi);
            this.xm.RightPaneItems.Add(this.xj);
            this.xm.Location = new System.Drawing.Point(0, 604);
            this.xm.Name = "c1StatusBar2";
            this.xm.TabIndex = 3;
            this.xm.Size = new System.Drawing.Size(916, 23);
            this.xm.TabStop = false;
            // 
            // tbenRate
            // 
            this.xn.Font = new System.Drawing.Font("Segoe UI Symbol", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xn.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xn.MaxLength = 10;
            this.xn.Name = "tbenRate";
            this.xn.ReadOnly = true;
            this.xn.Text = "";
            this.xn.TextAreaWidth = 60;
            // 
            // btnShowFilter
            // 
            this.xl.Name = "btnShowFilter";
            this.xl.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnShowFilter.SmallImage")));
            this.xl.ToolTip = "";
            this.xl.Click += new System.EventHandler(this.buttonToolTipExpand_Click);
            // 
            // btn_OpenDispatchAddresses
            // 
            this.xg.Name = "btn_OpenDispatchAddresses";
            this.xg.SmallImage = ((System.Drawing.Image)(resources.GetObject("btn_OpenDispatchAddresses.SmallImage")));
            this.xg.Click += new System.EventHandler(this.HideToolbox);
            // 
            // btn_SaveDispatchAddresses
            // 
            this.xh.Name = "btn_SaveDispatchAddresses";
            this.xh.SmallImage = ((System.Drawing.Image)(resources.GetObject("btn_SaveDispatchAddresses.SmallImage")));
            this.xh.Click += new System.EventHandler(this.RemoveDrive);
            // 
            // btn_OpenDb
            // 
            this.xi.Name = "btn_OpenDb";
            this.xi.SmallImage = ((System.Drawing.Image)(resources.GetObject("btn_OpenDb.SmallImage")));
            this.xi.Text = "";
            this.xi.Click += new System.EventHandler(this.Load_Files);
            // 
            // btn_SaveDb
            // 
            this.xj.Name = "btn_SaveDb";
            this.xj.SmallImage = ((System.Drawing.Image)(resources.GetObject("btn_SaveDb.SmallImage")));
            this.xj.Text = "";
            this.xj.Click += new System.EventHandler(this.WriteLayerXML);
            // 
            // cbMicrostepMode
            // 
            this.xa.AddItemSeparator = ';';
            this.xa.Caption = "";
            this.xa.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.xa.DataMode = C1.Win.C1List.DataModeEnum.Normal;
            this.xa.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.xa.EditorBackColor = System.Drawing.SystemColors.Window;
            this.xa.EditorFont = new System.Drawing.Font("Segoe UI Symbol", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xa.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.xa.Images.Add(((System.Drawing.Image)(resources.GetObject("cbMicrostepMode.Images"))));
            this.xa.Location = new System.Drawing.Point(0, 0);
            this.xa.MatchEntryTimeout = ((long)(2000));
            this.xa.MaxDropDownItems = ((short)(5));
            this.xa.MaxLength = 32767;
            this.xa.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.xa.Name = "cbMicrostepMode";
            this.xa.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.xa.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.xa.Size = new System.Drawing.Size(100, 26);
            this.xa.TabIndex = 10;
            this.xa.Text = "";
            this.xa.PropBag = resources.GetString("cbMicrostepMode.PropBag");
            // 
            // nudCalibForce
            // 
            this.xb.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.xb.Location = new System.Drawing.Point(110, 0);
            this.xb.Name = "nudCalibForce";
            this.xb.NullText = "";
            this.xb.Size = new System.Drawing.Size(61, 26);
            this.xb.TabIndex = 11;
            this.xb.Tag = null;
            this.xb.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // c1CommandHolder2
            // 
            this.xd.Owner = this;
            // 
            // xk
            // 
            this.xk.BackColor = System.Drawing.SystemColors.Window;
            this.xk.Location = new System.Drawing.Point(139, 0);
            this.xk.MinimumSize = new System.Drawing.Size(4, 20);
            this.xk.Multiline = true;
            this.xk.Name = "xk";
            this.xk.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.xk.Size = new System.Drawing.Size(100, 26);
            this.xk.TabIndex = 5;
            this.xk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Layers2_KeyDown);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(89F, 119F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1080, 627);
            this.CloseButton = false;
            this.Controls.Add(this._flex);
            this.Controls.Add(this.xk);
            this.Controls.Add(this.xm);
            this.Controls.Add(this.xa);
            this.Controls.Add(this.xb);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HideOnClose = true;
            this.Name = "Form1";
            this.TabText = "Layers";
            this.Text = "Layers";
            this.Load += new System.EventHandler(this.DetachCommand);
            this.Shown += new System.EventHandler(this.Layers2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
