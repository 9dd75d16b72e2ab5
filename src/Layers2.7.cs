using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	public partial class Layers2: DockFloat.Docking.DockContent
    {
        public void SetTranslation()
        {
            _flex.SetColumnText(1, Main.LT.STD001_File, "Print", false);
            _flex.SetColumnText(2, Main.LT.STD001_File, "Show", false);
            _flex.SetColumnText(3, Main.LT.STD001_File, "Color", false);
            _flex.SetColumnText(4, Main.LT.STD001_File, "Mag. X", false);
            _flex.SetColumnText(5, Main.LT.STD001_File, "Mag. Y", false);
            _flex.SetColumnText(6, Main.LT.STD001_File, "Shift X", false);
            _flex.SetColumnText(7, Main.LT.STD001_File, "Shift Y", false);
            _flex.SetColumnText(9, Main.LT.STD001_File, "Mark Height", false);
            _flex.SetColumnText(10, Main.LT.STD001_File, "Mark Width", false);

            _flex.SetColumnText(12, Main.LT.STD001_File, "Layer", false);
            _flex.SetColumnText(13, Main.LT.STD001_File, "File Name", false);

            _flex.SetColumnText(15, Main.LT.STD001_File, "MinX", false);
            _flex.SetColumnText(16, Main.LT.STD001_File, "MinY", false);
            _flex.SetColumnText(17, Main.LT.STD001_File, "MaxX", false);
            _flex.SetColumnText(18, Main.LT.STD001_File, "MaxY", false);

            xn.Text = Main.LT.STD001_File;

            xi.Text = Main.LT.STD001_File;
            xj.Text = Main.LT.STD001_File;

            xa.Text = Main.LT.STD001_File;

            this.Text = Main.LT.STD001_File;
            this.TabText = Main.LT.STD001_File;
        }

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
                // The grid is processed when either count is non-zero. If one count is zero, the
                // inner loop makes no copies, but colour, display and bounds are still set for
                // every row.
                if (Main.panelize.PCBnrX.Value != 0 || Main.panelize.PCBnrY.Value != 0)
                {
                    shapeIndex = 0;
                    while (shapeIndex < Main.Layerform2._flex.Rows.Count)
                    {
                        layerIndex = (int)Main.Layerform2._flex.GetData(shapeIndex, 0);
                        MagX = (float)Main.Layerform2._flex.GetData(shapeIndex, 3);
                        MagY = (float)Main.Layerform2._flex.GetData(shapeIndex, 4);
                        // Spacing is rounded to a whole number before it is divided by scale and
                        // magnification. For example, width 100.4 × spacing 1.5 = 150.6, which
                        // rounds to 151. With scale 2 that gives 75.5, and with MagX 0.5 it gives
                        // 151.
                        HorRate = Convert.ToInt32((float)(Globals.designWidthSingle * Main.panelize.HorSpacing.Value));
                        VerRate = Convert.ToInt32((float)(Globals.designHeightSingle * Main.panelize.VerSpacing.Value));
                        HorRate /= (float)Main.MainForm.ScaleXY_4309.Value;
                        VerRate /= (float)Main.MainForm.ScaleXY_4309.Value;
                        HorRate /= MagX;
                        VerRate /= MagY;
                        Main.m_viewer.isAlign(layerIndex);
                        Main.m_viewer.getLayerEnabled(layerIndex);
                        // The element count is taken once, before any copies are added, so only
                        // the layer's original dots and lines are replicated. The copies appended
                        // to the same collection during the loop are never copied again.
                        matchPointCnt = Main.CollectionArrays[layerIndex].Count;
                        // If copying fails, it is logged for this layer only. Copies already added
                        // stay, and the layer still gets its colour and display.
                        try
                        {
                            cntVerArraySize = 0;
                            while (cntVerArraySize < (int)Main.panelize.PCBnrY.Value)
                            {
                                cntHorArraySize = 0;
                                while (cntHorArraySize < (int)Main.panelize.PCBnrX.Value)
                                {
                                    // Cell (0,0) holds the originals, so it is skipped. With 3 × 2
                                    // boards, 5 copies of each element are made.
                                    if (cntHorArraySize != 0 || cntVerArraySize != 0)
                                    {
                                        cntLayerElement = 0;
                                        while (cntLayerElement < matchPointCnt)
                                        {
                                            drawingObject = (DrawingObject)Main.CollectionArrays[layerIndex][cntLayerElement];
                                            switch (drawingObject.shapeType)
                                            {
                                                case 3:
                                                    line = (RP_Line)Main.m_viewer.RP_LINE[layerIndex][drawingObject.indexNo];
                                                    // Copies move by +HorRate per column in X and by
                                                    // −VerRate per row in Y. The end points are
                                                    // truncated to int.
                                                    Main.m_viewer.RP_LINE[layerIndex].Add(new RP_Line(new Point((int)(line.LineStart.X + HorRate * cntHorArraySize), (int)(line.LineStart.Y - VerRate * cntVerArraySize)), new Point((int)(line.LineEnd.X + HorRate * cntHorArraySize), (int)(line.LineEnd.Y - VerRate * cntVerArraySize)), line.LineWidth, line.ColorIndex));
                                                    lineIndex = Main.m_viewer.RP_LINE[layerIndex].Count - 1;
                                                    Main.CollectionArrays[layerIndex].Add(new DrawingObject(3, lineIndex));
                                                    break;
                                                case 4:
                                                    dot = (RP_Dot)Main.m_viewer.RP_DOT[layerIndex][drawingObject.indexNo];
                                                    Main.m_viewer.RP_DOT[layerIndex].Add(new RP_Dot(new Point((int)(dot.centerPoint.X + HorRate * cntHorArraySize), (int)(dot.centerPoint.Y - VerRate * cntVerArraySize)), dot.ColorIndex));
                                                    dotIndex = Main.m_viewer.RP_DOT[layerIndex].Count - 1;
                                                    Main.CollectionArrays[layerIndex].Add(new DrawingObject(4, dotIndex));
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
                            LoggingEventHandler.LoggingHandler(LogLevel.Error, ex.ToString());
                        }

                        // If column 2 does not hold a Color, the cast throws and the layer's
                        // default colour is used instead.
                        try
                        {
                            layerColor = (Color)Main.Layerform2._flex.GetData(shapeIndex, 2);
                            generatorList = SkeletonMatchFileInformationExtractor.RaiseAddAlgorithm(this, layerColor);
                        }
                        catch (Exception)
                        {
                            layerColor = Main.m_viewer.DefLayerColors[layerIndex];
                            generatorList = SkeletonMatchFileInformationExtractor.RaiseAddAlgorithm(this, layerColor);
                        }

                        Main.m_viewer.setLayerColor(layerIndex, true);

                        // Only rows whose column 13 equals Tools._DOT_DISPENSEs get true as the
                        // last argument. If that cell is null, the exception reaches the outer
                        // catch and the remaining rows are skipped.
                        if (_flex.GetData(shapeIndex, 13).ToString() == Tools._DOT_DISPENSEs)
                        {
                            Main.m_viewer.setShapeCS(layerIndex, layerIndex, generatorList, true, true);
                        }
                        else
                        {
                            Main.m_viewer.setShapeCS(layerIndex, layerIndex, generatorList, true, false);
                        }

                        // The bounds are read after setShapeCS so that they include the copies.
                        // Columns 15 to 18 match the MinX to MaxY headers.
                        _flex.SetData(shapeIndex, 15, viewer.VP_MinX);
                        _flex.SetData(shapeIndex, 16, viewer.VP_MinY);
                        _flex.SetData(shapeIndex, 17, viewer.VP_MaxX);
                        _flex.SetData(shapeIndex, 18, viewer.VP_MaxY);
                        shapeIndex++;
                    }
                }
            }
            catch (Exception ex3)
            {
                LoggingEventHandler.LoggingHandler(LogLevel.Error, ex3.ToString());
            }
        }

        protected override void Dispose(bool disposing)
		{
           	// wz is disposed only on an explicit Dispose, not from the finalizer. The base class
           	// is disposed in both cases.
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
