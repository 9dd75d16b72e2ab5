using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using DockFloat.Docking;

namespace RoutePro3000
{
	public partial class Layers2 : DockContent
	{
		private void CellToolTip(object sender, EventArgs e)
		{
		}
		private void Layers2_Load(object sender, EventArgs e)
		{
		}
		private void Layers2_Shown(object sender, EventArgs e)
		{
			Layers2_Activated(sender, e);
		}
		/// <summary>
		/// Any dock state change unchecks the menu item and closes the layer panel.
		/// </summary>
		private void Layers2_DockStateChanged(object sender, EventArgs e)
		{
			Main.MainForm.ShowLayerTable_4306.Checked=false;
			Main.MainForm.ShowLayerTable_Click(sender, e);
			bool closed=CloseLayers(sender, e);
		}

		/// <summary>
		/// Returns true only when src exists and dest is missing or strictly older; equal
		/// timestamps keep dest. The copy overwrites dest. When src is missing and the user answers
		/// Yes, the row's file cell takes the name cell's value.
		/// </summary>
		public	bool CheckIfFileIsNewer(string dest,string src,int pos)
		{
			FileInfo s=Files.GetInfo(src);
			if(Files.IsFileExist(s))
			{ 
				FileInfo d=Files.GetInfo(dest);
				if(Files.IsFileExist(d))
				{
					if(d.LastWriteTime>=s.LastWriteTime) return false;
				}

				App.AddLog("[LayersForm] CheckIfFileIsNewer : "+src+" copied");

				string dlgName="Newer file found for "+d.Name+"\nThe file will be replaced.";
				string isTrue= ClientHandler.MessageBoxShow( Main.MainForm,	dlgName, RS.Title, MessageBoxButtons.OK, MessageBoxExIcon.Information, 0, false, false);
				File.Copy(src,dest,true);
				return true;
			}

			if("Yes".Equals(ClientHandler.MessageBoxShow( Main.MainForm, src+" not found"+"\n\nDo you want to skip it?", RS.Title, MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false)))
			{
				_flex[pos,_ffile]=_flex[pos,_fname].ToString();
			}
			return false;
		}

		public  void Load_Files(object sender, EventArgs e) 
		{
			int row;
			string file,src,name;
			Color lc;
			FileInfo fi;

			// Cleared before the loop and again after the dialog, so each row's dialog reflects
			// only that row's copy.
			Globals.Update=false;

			// Row 0 is skipped, and rows with an empty file cell are ignored.
			for(row=1;row<_flex.Rows.Count;row+=1)
			{
				file=_flex[row,_ffile].ToString();
				src=_flex[row,_fsrc].ToString();
				if(file.Length>0)
				{
					if(file!=Main.globLang[S.S.FORM_MESSAGE_EXTFILES])
					{
						viewer.LayerNbr=(int) _flex[row,_ftype];
						fi=Files.GetInfo(file);
						// If the listed path is missing, a file of the same name in the startup
						// folder is tried. If that is missing too, the row is marked external and
						// skipped.
						if(!Files.IsFileExist(fi)) 
						{
							name=Path.GetFileName(_flex[row,_ffile].ToString());
							file=Application.StartupPath+"\\"+name;
							fi=Files.GetInfo(file);
							if(!Files.IsFileExist(fi))
							{
								_flex[row,_ffile]=Main.globLang[S.S.FORM_MESSAGE_EXTFILES];
								string strAsk=ClientHandler.MessageBoxShow( Main.MainForm, name+" not found,  Skip displaying ? ", RS.Title, MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false);
								continue;
							}
							_flex[row,_ffile]=file;
						}

						// Runs after the path is resolved, so the timestamp check and any copy
						// target the file that is actually loaded.
						if(CheckIfFileIsNewer(file,src,row))
						{
							Globals.Update=true;
						}

						if((bool)_flex[row,_fcheck0])
							Main.m_viewer.DrawLayer(viewer.LayerNbr, 1, true);
						else
							Main.m_viewer.DrawLayer(viewer.LayerNbr, 0, false);

						// When the cell does not hold a Color, the cast throws and the viewer's
						// default colour for this layer is used.
						try
						{
							lc=(Color)_flex[row,_fcolor];
							generatorList=ColorToInt(lc);
						}
						catch(			Exception erc)
						{
							lc=Main.m_viewer.DefLayerColors[viewer.LayerNbr];
							generatorList=ColorToInt(lc);
						}
						Main.m_viewer.InitializeDrawingColor(viewer.LayerNbr);

						if(Files.IsGerber(file))
						{
							if(_flex[row,_fversion].ToString()==Tools._LINE_DISPENSEs)
							{
								// Without this feature the whole load stops here, and later rows
								// are not loaded.
								if(!Globals.DispPro)
								{
									Main.MainForm.InstallPathRectangles(Globals.EvalDispPro);
									return;
								}
								Files.LoadGerber(file,true);
								viewer.SetFileType(1);
							}
							else if(_flex[row,_fversion].ToString()==Tools._LINE_LASERs)
							{
								if(!Globals.LaserPro)
								{
									Main.MainForm.InstallPathRectangles(Globals.EvalLaserPro);
									return;
								}
								Files.LoadGerber(file,true);
								viewer.SetFileType(2);
							}
							else
							{
								Files.LoadGerber(file,true);
								viewer.SetFileType(0);
							}
							viewer.EstablishGerberProperty();
						}
						else if(Files.IsDrill(file))
						{
							if(_flex[row,_fversion].ToString()==Tools._DOT_DISPENSEs)
							{
								if(!Globals.DispPro)
								{
									Main.MainForm.InstallPathRectangles(Globals.EvalDispPro);
									return;
								}
								Files.LoadDrill(file);
								viewer.SetFileType(3);
							}
							else
							{
								if(_flex[row,_fversion].ToString()==Tools._DOT_LASERs)
								{
									if(!Globals.LaserPro)
									{
										Main.MainForm.InstallPathRectangles(Globals.EvalLaserPro);
										return;
									}
									Files.LoadDrill(file);
									viewer.SetFileType(4);
								}
								else
								{
									Files.LoadDrill(file);
									viewer.SetFileType(5);
									// Plain drill layers keep no single colour; their colours are
									// edited through the drill colour editor.
									_flex[row,_fcolor]=Color.Empty;
								}
								viewer.EstablishDrillProperty();
								// Sorting is skipped only when the combo box shows the no-sort
								// text.
								if(Main.MainForm.CBexcellonSort_4607.Text!=Main.globLang[S.S.FORM_MESSAGE_NOSORT])
								{
									viewer.SortExcellon();
								}
							}
						}

						if (Globals.Update)
						{
							frmC1MessageBoxOptions frmmsg=new frmC1MessageBoxOptions(3);
							frmmsg.Init();
							DialogResult isTrue= frmmsg.ShowDialog();
							Globals.Update=false;
						}
						// Dot dispense and dot laser layers query their extent with the flag set
						// to true; all others use false.
						if(_flex[row,_fversion].ToString()==Tools._DOT_DISPENSEs || _flex[row,_fversion].ToString()==Tools._DOT_LASERs)
						{
							Main.m_viewer.QueryLayerExtent(viewer.LayerNbr, viewer.LayerNbr, generatorList, true, false);
						}
						else
						{
							Main.m_viewer.QueryLayerExtent(viewer.LayerNbr, viewer.LayerNbr, generatorList, false, false);
						}
						
						// The extents just computed by the query are stored in the row.
						_flex[row,Tools._fXmin]=viewer.VP_MinX;
						_flex[row,Tools._fYmin]=viewer.VP_MinY;
						_flex[row,Tools._fXmax]=viewer.VP_MaxX;
						_flex[row,Tools._fYmax]=viewer.VP_MaxY;

						// The stored design and panel sizes are used once: the flag is cleared
						// here, so later rows in this pass get zeros and false.
						if(Main.usePtasDesignSize)
						{
							Main.usePtasDesignSize = false;
							
							Main.Layerform2._flex[row,ListMember.designWidthSingle]=Main.ptasDesignSize.X;
							Main.Layerform2._flex[row,ListMember.designHeightSingle]=Main.ptasDesignSize.Y;
							Main.Layerform2._flex[row,ListMember.gerberPPanel_X]=Main.ptasPanelSize.X;
							Main.Layerform2._flex[row,ListMember.gerberPPanel_Y]=Main.ptasPanelSize.Y;
							Main.Layerform2._flex[row,ListMember.gerberPWidth]=true;
						}
						else
						{
							Main.Layerform2._flex[row,ListMember.designWidthSingle]=0;
							Main.Layerform2._flex[row,ListMember.designHeightSingle]=0;
							Main.Layerform2._flex[row,ListMember.gerberPPanel_X]=0;
							Main.Layerform2._flex[row,ListMember.gerberPPanel_Y]=0;
							Main.Layerform2._flex[row,ListMember.gerberPWidth]=false;
						}
					}
				}
			}

			ResetLayersSelection();
			Globals.designWidthSingle=Globals.designWidth;
			Globals.designHeightSingle=Globals.designHeight;
			DisplayInfo();
			ResetLayersSelection();
		}

		private void Layers2_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape with no modifiers is marked handled.
			if(e.KeyCode==Keys.Escape && e.Modifiers==Keys.None)
				e.Handled=true;

			xk.SelectionStart=0;
		}

		private void _FLEX_ShowCellLabel(object sender, RowColEventArgs e)
		{
			try
			{
				if(e.Col==_fcheck0)
				{
					if((bool)_flex[e.Row,_fcheck0])
						Main.m_viewer.DrawLayer((int) _flex[e.Row,_fversion], 1, true);
					else
						Main.m_viewer.DrawLayer((int) _flex[e.Row,_fversion], 0, false);

					Main.m_viewer.DrawRepaint();
				}
			}
			catch (Exception exc) { App.AddLog("Error : "+exc.ToString(), 0); }
		}

		private		void		_FLEX_AfterEdit(object sender, RowColEventArgs e)
		{ 
			Color lc;
			int color;
			float v;

			// Edits made while SuspendRepaintViewer is set are not applied to the viewer.
			if(SuspendRepaintViewer)
				return;

			if(e.Row<1)
				return;

			if(e.Col==_fcolor)
			{
				// For drill rows the colour cell is reset to Empty and the drill colour editor is
				// opened instead.
				if(_flex[e.Row,_fversion].ToString()==Tools._DRILLs)
				{
					viewer.EditDrillColors(viewer.DrillColors);
					_flex[e.Row,_fcolor]=Color.Empty;
					return;
				}
				try
				{
					lc=(Color)_flex.GetData(e.Row,_fcolor);
					color=ColorToInt(lc);
					Main.m_viewer.SetLayerColor((int) _flex[e.Row,_ftype], color, true);
					Main.m_viewer.Repaint();
				}
				catch (Exception exc) { App.AddLog("Error : "+exc.ToString(), 0); }
			}
			// Panel size edits only enable the update button; they are not applied here.
			if (e.Col== _flex.Cols.IndexOf("GerberPPanel_X") || e.Col == _flex.Cols.IndexOf("GerberPPanel_Y"))
			{
				try
				{
					if (!Globals.SkipEvent)
						Main.MainForm.UpdateButton_4305.Enabled=true;
				}
				catch (Exception exc) { App.AddLog("Error : "+exc.ToString(), 0); }
			}
			if(e.Col==_flex.Cols.IndexOf("alDispPx") || e.Col==_flex.Cols.IndexOf("alDispPy"))
			{
				try
				{
					if (!Globals.SkipEvent)
						Main.MainForm.UpdateButton_4305.Enabled=true;
				}
				catch (Exception exc) { App.AddLog("Error : "+exc.ToString(), 0); }
				try
				{
					// Each offset is clamped to 10..5000: 7 becomes 10 and 6000 becomes 5000. If a
					// cell does not hold a float, the cast throws and the remaining values stay as
					// entered.
					v=(float)_flex.GetData(e.Row,_flex.Cols.IndexOf("alDispPx"));
					if(v<10)
					{
						_flex[e.Row,_flex.Cols.IndexOf("alDispPx")]=10f;
					}
					if(v>5000)
					{
						_flex[e.Row,_flex.Cols.IndexOf("alDispPx")]=5000f;
					}
					v=(float)_flex.GetData(e.Row,_flex.Cols.IndexOf("alDispPy"));
					if(v<10)
					{
						_flex[e.Row,_flex.Cols.IndexOf("alDispPy")]=10f;
					}
					if(v>5000)
					{
						_flex[e.Row,_flex.Cols.IndexOf("alDispPy")]=5000f;
					}
				}
				catch (Exception) { }
			}
		}

		private void _flex_MouseMove(object sender, MouseEventArgs e)
		{
			Main.MainForm.MainForm_MouseMove(sender, e);
			Main.Layerform2.Focus();
		}
		
		public		void LayersProjectBoxUpdate(string boxVal)
		{
			ControlHandler.SetValue(xn,boxVal);
		}

		private void Layers2_DragEnter(object sender, DragEventArgs e)
		{
		}

		private void _flex_DragRowCol(object sender, DragRowColEventArgs e)
		{
		}
	}
}
