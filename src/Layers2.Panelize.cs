/*
 * Part of a docked layer panel that sets translated captions for its grid and controls, repeats
 * each listed layer's lines and dots into an X-by-Y panel grid, and redraws those layers.
 * MakePanels reads each grid row's layer number, magnifications and colour, and appends shifted
 * copies to the shared Globals.Data_Array and Globals.Data_objectIdentifier lists for that layer.
 * It then clears and redraws the layer in Main.m_viewer and writes the resulting bounds back into
 * the row. Errors are written with Program.WriteLog instead of being raised.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	public partial class Layers2: DockFloat.Docking.DockContent
    {
        /// <summary>
        /// Each column caption and control text is passed through Main.LT.T with 0 as its first
        /// argument. The controls and the form are translated from their current text, so the
        /// result depends on what they held before the call.
        /// </summary>
        public void SetTranslation()
        {
            _flex.Cols[_ProcessCol].Caption = Main.LT.T(0, "Print");
            _flex.Cols[_ShowCol].Caption = Main.LT.T(0, "Show");
            _flex.Cols[_ColorCol].Caption = Main.LT.T(0, "Color");
            _flex.Cols[_ScaleXCol].Caption = Main.LT.T(0, "Mag. X");
            _flex.Cols[_ScaleYCol].Caption = Main.LT.T(0, "Mag. Y");
            _flex.Cols[_OffsetXCol].Caption = Main.LT.T(0, "Shift X");
            _flex.Cols[_OffsetYCol].Caption = Main.LT.T(0, "Shift Y");

            _flex.Cols[_Layer].Caption = Main.LT.T(0, "Layer");
            _flex.Cols[_FilenameCol].Caption = Main.LT.T(0, "File Name");

            _flex.Cols[_MinX].Caption = Main.LT.T(0, "MinX");
            _flex.Cols[_MinY].Caption = Main.LT.T(0, "MinY");
            _flex.Cols[_MaxX].Caption = Main.LT.T(0, "MaxX");
            _flex.Cols[_MaxY].Caption = Main.LT.T(0, "MaxY");

            xn.Text = Main.LT.T(0, xn.Text);

            xi.Text = Main.LT.T(0, xi.Text);
            xj.Text = Main.LT.T(0, xj.Text);

            xa.Text = Main.LT.T(0, xa.Text);

            this.Text = Main.LT.T(0, this.Text);
            this.TabText = Main.LT.T(0, this.TabText);
        }

        /// <summary>
        /// Each call appends copies to the layer data, and nothing here removes earlier ones, so a
        /// second call also copies the copies from the first. If one count is zero and the other is
        /// not, no copies are made, but every row's layer is still cleared and redrawn.
        /// </summary>
        public void MakePanels()
        {
            int layerIndex;
            Color layerColor;
            int shapeIndex;
            float MagX;
            float MagY;
            float HorRate;
            float VerRate;
            int matchPointCnt;
            int cntHorArraySize;
            int cntVerArraySize;
            int cntLayerElement;
            DrawingObject drawingObject;
            RP_Line line;
            int lineIndex;
            RP_Dot dot;
            int dotIndex;

            try
            {
                if (Main.panelize.PCBnrX.Value != 0 || Main.panelize.PCBnrY.Value != 0)
                {
                    // Rows are read from index 1 up to the last grid row.
                    shapeIndex = 1;
                    while (shapeIndex < Main.Layerform2._flex.Rows.Count)
                    {
                        layerIndex = (int)Main.Layerform2._flex.GetData(shapeIndex, _Layer);
                        MagX = (float)Main.Layerform2._flex.GetData(shapeIndex, _ScaleXCol);
                        MagY = (float)Main.Layerform2._flex.GetData(shapeIndex, _ScaleYCol);
                        // The step between panels is the single design size times the spacing,
                        // rounded to a whole number, then divided by the viewer scale and by the
                        // row's magnification. For example, width 100 and spacing 1.5 give 150. A
                        // scale of 2 makes that 75, and with MagX 1.5 the step is 50, so the panel
                        // in column 2 moves 100 units right.
                        HorRate = Convert.ToInt32((float)(Globals.designWidthSingle * Main.panelize.HorSpacing.Value));
                        VerRate = Convert.ToInt32((float)(Globals.designHeightSingle * Main.panelize.VerSpacing.Value));
                        HorRate /= (float)Main.MainForm.ScaleXY_4309.Value;
                        VerRate /= (float)Main.MainForm.ScaleXY_4309.Value;
                        HorRate /= MagX;
                        VerRate /= MagY;
                        // The element count is taken before copying, so copies appended below are
                        // not copied again for this row.
                        matchPointCnt = Globals.Data_objectIdentifier[layerIndex].Count;
                        try
                        {
                            cntVerArraySize = 0;
                            while (cntVerArraySize < (int)Main.panelize.PCBnrY.Value)
                            {
                                cntHorArraySize = 0;
                                while (cntHorArraySize < (int)Main.panelize.PCBnrX.Value)
                                {
                                    // Grid position (0,0) holds the original design, so no copy is
                                    // made there.
                                    if (cntHorArraySize != 0 || cntVerArraySize != 0)
                                    {
                                        cntLayerElement = 0;
                                        while (cntLayerElement < matchPointCnt)
                                        {
                                            drawingObject = (DrawingObject)Globals.Data_objectIdentifier[layerIndex][cntLayerElement];
                                            // Only type 3 (lines) and type 4 (dots) are copied,
                                            // and other types are passed over. A copy moves right
                                            // by the horizontal step per column and has the
                                            // vertical step subtracted from Y per row, with the
                                            // sum truncated to int. Each new object is appended to
                                            // Data_Array, and a DrawingObject holding its new last
                                            // index is appended to Data_objectIdentifier.
                                            switch (drawingObject.shapeType)
                                            {
                                                case 3:
                                                    line = (RP_Line)Globals.Data_Array[layerIndex][drawingObject.indexNo];
                                                    Globals.Data_Array[layerIndex].Add(new RP_Line(new Point((int)(line.LineStart.X + HorRate * cntHorArraySize), (int)(line.LineStart.Y - VerRate * cntVerArraySize)), new Point((int)(line.LineEnd.X + HorRate * cntHorArraySize), (int)(line.LineEnd.Y - VerRate * cntVerArraySize)), line.LayerIndex, line.ColorIndex));
                                                    lineIndex = Globals.Data_Array[layerIndex].Count - 1;
                                                    Globals.Data_objectIdentifier[layerIndex].Add(new DrawingObject(3, lineIndex));
                                                    break;
                                                case 4:
                                                    dot = (RP_Dot)Globals.Data_Array[layerIndex][drawingObject.indexNo];
                                                    Globals.Data_Array[layerIndex].Add(new RP_Dot(new Point((int)(dot.centerPoint.X + HorRate * cntHorArraySize), (int)(dot.centerPoint.Y - VerRate * cntVerArraySize)), dot.DrillToolNr));
                                                    dotIndex = Globals.Data_Array[layerIndex].Count - 1;
                                                    Globals.Data_objectIdentifier[layerIndex].Add(new DrawingObject(4, dotIndex));
                                                    break;
                                            }
                                            cntLayerElement++;
                                        }
                                    }
                                    cntHorArraySize++;
                                }
                                cntVerArraySize++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure stops copying for this row but leaves any copies already
                            // added, and the colour and redraw steps below still run.
                            Program.WriteLog(ex.ToString(), 0);
                        }

                        // If the colour column does not hold a Color, the cast throws and the
                        // layer's default colour is used instead.
                        try
                        {
                            layerColor = (Color)Main.Layerform2._flex.GetData(shapeIndex, _ColorCol);
                            generatorList = ColorToInt32(layerColor);
                        }
                        catch (Exception)
                        {
                            layerColor = Main.m_viewer.DefLayerColors[layerIndex];
                            generatorList = ColorToInt32(layerColor);
                        }

                        // The layer is cleared and then redrawn so that the viewer shows the
                        // appended copies.
                        Main.m_viewer.VP_ClearLayer(layerIndex, true);

                        // Only rows whose process type equals Tools._DOT_DISPENSEs get true as
                        // the last argument. If that cell is null, the exception reaches the outer
                        // catch and the remaining rows are skipped.
                        if (_flex.GetData(shapeIndex, _ProcessTypeCol).ToString() == Tools._DOT_DISPENSEs)
                        {
                            Main.m_viewer.VP_Showfile(layerIndex, layerIndex, generatorList, true, true);
                        }
                        else
                        {
                            Main.m_viewer.VP_Showfile(layerIndex, layerIndex, generatorList, true, false);
                        }

                        // The bounds are read after VP_Showfile so that they include the copies.
                        _flex.SetData(shapeIndex, _MinX, viewer.VP_MinX);
                        _flex.SetData(shapeIndex, _MinY, viewer.VP_MinY);
                        _flex.SetData(shapeIndex, _MaxX, viewer.VP_MaxX);
                        _flex.SetData(shapeIndex, _MaxY, viewer.VP_MaxY);
                        shapeIndex++;
                    }
                }
            }
            catch (Exception ex3)
            {
                // An error here, such as a cell that is missing or of the wrong type, ends the
                // walk over rows. Rows already handled keep their copies and redraw.
                Program.WriteLog(ex3.ToString(), 0);
            }
        }

        /// <summary>
        /// When disposing, wz is released if it is set, before the base implementation is called.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
           	if( disposing )
			{
				if(wz != null)
				{
					wz.Dispose();
				}
			}
            base.Dispose(disposing);
		}

    }
}
