/*
 * Loads each layer row of a docked grid into the viewer and keeps the viewer in step with edits to
 * that grid. Load_Files walks the rows from 1 upward and settles each row's file path, falling
 * back to the startup folder. It copies a newer original over the file through CheckIfFileIsNewer,
 * then sends visibility and colour. It routes the file to the HPGL, Excellon or Gerber parser,
 * shows it, and records the layer's bounds in the row. The edit handlers push visibility and
 * colour changes to the viewer, enable the update button, and clamp the dispense pitch cells.
 */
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
		private void Layers2_DockStateChanged(object sender, EventArgs e)
		{
			// Clearing the menu check before calling its click handler means that handler sees the
			// table as switched off; the panel is then hidden.
			Main.MainForm.ShowLayerTable_4306.Checked=false;
			Main.MainForm.ShowLayerTable_Click(sender, e);
			bool closed=CloseLayers(sender, e);
		}

		/// <summary>
		/// Shows the board extents of the loaded layers whenever the layer panel comes up.
		/// </summary>
		private void Layers2_Activated(object sender, EventArgs e)
		{
			UpdateBoardBounds();
		}

		/// <summary>
		/// Hides the layer panel; true when it is no longer shown.
		/// </summary>
		private bool CloseLayers(object sender, EventArgs e)
		{
			Hide();
			return !Visible;
		}

		/// <summary>
		/// Drops the viewer's object selection in every layer of the grid.
		/// </summary>
		private void ResetLayersSelection()
		{
			for(int row=1;row<_flex.Rows.Count;row+=1)
			{
				Main.m_viewer.VP_UnSelect((int) _flex[row,_Layer]);
			}
		}

		/// <summary>
		/// Returns true only when src exists and dest is missing or older, and then src is copied
		/// over dest. With dest at 10:00 and src at 10:05 it copies; with equal times it returns
		/// false. A missing src instead offers to skip, and on Yes reduces the row's filename cell
		/// to its bare name.
		/// </summary>
		public	bool CheckIfFileIsNewer(string dest,string src,int pos)
		{
			FileInfo s=new FileInfo(src);
			if(s.Exists)
			{ 
				FileInfo d=new FileInfo(dest);
				if(d.Exists)
				{
					// Equal or later write time on dest counts as up to date, so no copy is made.
					if(d.LastWriteTime>=s.LastWriteTime) return false;
				}

				Program.WriteLog("[LayersForm] CheckIfFileIsNewer : "+src+" copied", 0);

				string dlgName="Newer file found for "+d.Name+"\nThe file will be replaced.";
				string isTrue= MessageBoxEx.Show( Main.MainForm,	dlgName, "RoutePro3000", MessageBoxButtons.OK, MessageBoxExIcon.Information, 0, false, false);
				// The third argument lets the copy overwrite an existing dest.
				File.Copy(src,dest,true);
				return true;
			}

			if("Yes".Equals(MessageBoxEx.Show( Main.MainForm, src+" not found"+"\n\nDo you want to skip it?", "RoutePro3000", MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false)))
			{
				_flex[pos,_FilenameCol]=Path.GetFileName(_flex[pos,_FilenameCol].ToString());
			}
			return false;
		}

		public  void Load_Files(object sender, EventArgs e) 
		{
			int row;
			string file,src,name;
			Color lc;
			FileInfo fi;

			// Cleared before the loop and again after each row, so the flag reflects only that
			// row's copy.
			Globals.Update=false;

			for(row=1;row<_flex.Rows.Count;row+=1)
			{
				file=_flex[row,_FilenameCol].ToString();
				src=_flex[row,_OriginalFile].ToString();
				if(file.Length>0)
				{
					if(file!="")
					{
						Globals.CurrentLayer=(int) _flex[row,_Layer];
						fi=new FileInfo(file);
						// A path that no longer exists is retried as the same file name under the
						// application's startup folder, and the row is updated to that path when
						// found there.
						if(!fi.Exists) 
						{
							name=Path.GetFileName(_flex[row,_FilenameCol].ToString());
							file=Application.StartupPath+"\\"+name;
							fi=new FileInfo(file);
							if(!fi.Exists)
							{
								// With neither path found, the row's filename is emptied and the
								// row is skipped, whatever the answer to the question.
								_flex[row,_FilenameCol]="";
								string strAsk=MessageBoxEx.Show( Main.MainForm, name+" not found,  Skip displaying ? ", "RoutePro3000", MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 0, false, false);
								continue;
							}
							_flex[row,_FilenameCol]=file;
						}

						// File is the layer copy; src is the row's original file.
						if(CheckIfFileIsNewer(file,src,row))
						{
							Globals.Update=true;
						}

						// Visibility is sent before parsing, so the layer's on/off state is set
						// whether or not a parser accepts the file.
						if((bool)_flex[row,_ShowCol])
							Main.m_viewer.VP_SendLayerOnOFF(Globals.CurrentLayer, 1, true);
						else
							Main.m_viewer.VP_SendLayerOnOFF(Globals.CurrentLayer, 0, false);

						try
						{
							lc=(Color)_flex[row,_ColorCol];
							// generatorList carries the packed layer colour on to VP_Showfile
							// below.
							generatorList=ColorToInt32(lc);
						}
						catch(			Exception erc)
						{
							// If the colour cell holds no Color, the cast throws and the viewer's
							// default colour for this layer is used instead.
							lc=Main.m_viewer.DefLayerColors[Globals.CurrentLayer];
							generatorList=ColorToInt32(lc);
						}
						// The layer's lines, holes and pens go before the file is read again, so a
						// reload does not add them a second time.
						Main.m_viewer.VP_SendRemoveLayerData(Globals.CurrentLayer);

						// The three checks are tried in order, and only the first that accepts the
						// file decides which parser reads it; a file none accepts is still shown
						// and its bounds are stored.
						if(RegistryScope.DetachCommand(file))
						{
							if(_flex[row,_ProcessTypeCol].ToString()==Tools._LINE_DISPENSEs)
							{
								if(!Globals.DispPro)
								{
									Main.MainForm.InstallPathRectangles(Globals.EvalDispPro);
									// Without the dispense option this returns from the whole
									// load, so later rows are not loaded and the final bounds
									// update does not run.
									return;
								}
								HPGLparser.ParseHPGLFile(file,true);
								RegistryScope.DetachCommand(Tools._LINE_DISPENSE);
							}
							else if(_flex[row,_ProcessTypeCol].ToString()==Tools._LINE_LASERs)
							{
								if(!Globals.LaserPro)
								{
									Main.MainForm.InstallPathRectangles(Globals.EvalLaserPro);
									// Same early return as for dispense, taken when the laser
									// option is off.
									return;
								}
								HPGLparser.ParseHPGLFile(file,true);
								RegistryScope.DetachCommand(Tools._LINE_LASER);
							}
							else
							{
								HPGLparser.ParseHPGLFile(file,true);
								RegistryScope.DetachCommand(Tools._ROUTE);
							}
							HPGLparser.SetRouteTools();
						}
						else if(RegistryScope.SplitDisk(file))
						{
							if(_flex[row,_ProcessTypeCol].ToString()==Tools._DOT_DISPENSEs)
							{
								if(!Globals.DispPro)
								{
									Main.MainForm.InstallPathRectangles(Globals.EvalDispPro);
									return;
								}
								ExcellonParser.ParseExcellonFile(file,true);
								RegistryScope.DetachCommand(Tools._DOT_DISPENSE);
							}
							else
							{
								if(_flex[row,_ProcessTypeCol].ToString()==Tools._DOT_LASERs)
								{
									if(!Globals.LaserPro)
									{
										Main.MainForm.InstallPathRectangles(Globals.EvalLaserPro);
										return;
									}
									ExcellonParser.ParseExcellonFile(file,true);
									RegistryScope.DetachCommand(Tools._DOT_LASER);
								}
								else
								{
									ExcellonParser.ParseExcellonFile(file,true);
									RegistryScope.DetachCommand(Tools._DRILL);
									// Plain drill layers keep no single colour.
									_flex[row,_ColorCol]=Color.Empty;
								}
								ExcellonParser.SetDrillTools();
								// When the sort combo's text differs from the value this lookup
								// returns, the drills get the special sort after their tools are
								// set.
								if(Main.MainForm.CBexcellonSort_4607.Text!=ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(67492), StreamInvoker.DetachCommand(86431)))
								{
									ExcellonParser.SortDrills_special();
								}
							}
						}
						else if(RegistryScope.SortXmlFile(file))
						{
							// Gerber pads come in as dots, like the holes of a drill file.
							GerberParser.ParseGerberFile(file,true);
							RegistryScope.DetachCommand(Tools._DRILL);
							ExcellonParser.SetDrillTools();
						}

						if (Globals.Update)
						{
							Globals.Update=false;
						}
						// Dot dispense and dot laser rows pass true as the fourth VP_Showfile
						// argument; every other type passes false.
						if(_flex[row,_ProcessTypeCol].ToString()==Tools._DOT_DISPENSEs || _flex[row,_ProcessTypeCol].ToString()==Tools._DOT_LASERs)
						{
							Main.m_viewer.VP_Showfile(Globals.CurrentLayer, Globals.CurrentLayer, generatorList, true, false);
						}
						else
						{
							Main.m_viewer.VP_Showfile(Globals.CurrentLayer, Globals.CurrentLayer, generatorList, false, false);
						}
						
						// The extents left by the show call are stored per row, so each layer
						// keeps its own bounds.
						_flex[row,_MinX]=viewer.VP_MinX;
						_flex[row,_MinY]=viewer.VP_MinY;
						_flex[row,_MaxX]=viewer.VP_MaxX;
						_flex[row,_MaxY]=viewer.VP_MaxY;
					}
				}
			}

			// Selection is dropped before and after the board bounds are refreshed, and the
			// current design size is copied into the single-board fields first.
			ResetLayersSelection();
			Globals.designWidthSingle=Globals.designWidth;
			Globals.designHeightSingle=Globals.designHeight;
			UpdateBoardBounds();
			ResetLayersSelection();
		}

		private void Layers2_KeyDown(object sender, KeyEventArgs e)
		{
			// Only a bare Escape is marked handled; the selection start of xk is reset on every
			// key.
			if(e.KeyCode==Keys.Escape && e.Modifiers==Keys.None)
				e.Handled=true;

			xk.SelectionStart=0;
		}

		private void _FLEX_ShowCellLabel(object sender, RowColEventArgs e)
		{
			try
			{
				// Changes outside the show column are ignored; a failed cast or viewer call is
				// logged, not thrown.
				if(e.Col==_ShowCol)
				{
					if((bool)_flex[e.Row,_ShowCol])
						Main.m_viewer.VP_SendLayerOnOFF((int) _flex[e.Row,_Layer], 1, true);
					else
						Main.m_viewer.VP_SendLayerOnOFF((int) _flex[e.Row,_Layer], 0, false);

					Main.m_viewer.VP_Repaint();
				}
			}
			catch (Exception exc) { Program.WriteLog("Error : "+exc.ToString(), 0); }
		}

		private		void		_FLEX_AfterEdit(object sender, RowColEventArgs e)
		{ 
			Color lc;
			int color;
			float v;

			// Edits made while SuspendRepaintViewer is set are ignored entirely, as are edits on
			// the header row.
			if(SuspendRepaintViewer)
				return;

			if(e.Row<1)
				return;

			if(e.Col==_ColorCol)
			{
				// For drill rows the colour cell is reset to Empty: drill layers keep no single
				// colour.
				if(_flex[e.Row,_ProcessTypeCol].ToString()==Tools._DRILLs)
				{
					_flex[e.Row,_ColorCol]=Color.Empty;
					return;
				}
				try
				{
					lc=(Color)_flex.GetData(e.Row,_ColorCol);
					color=ColorToInt32(lc);
					Main.m_viewer.VP_SendColor((int) _flex[e.Row,_Layer], color, true);
					Main.m_viewer.VP_Repaint();
				}
				catch (Exception exc) { Program.WriteLog("Error : "+exc.ToString(), 0); }
			}
			// Changing either panel offset column only enables the update button, and not while
			// Globals.SkipEvent is set.
			if (e.Col== _flex.Cols.IndexOf("GerberPPanel_X") || e.Col == _flex.Cols.IndexOf("GerberPPanel_Y"))
			{
				try
				{
					if (!Globals.SkipEvent)
						Main.MainForm.UpdateButton_4305.Enabled=true;
				}
				catch (Exception exc) { Program.WriteLog("Error : "+exc.ToString(), 0); }
			}
			if(e.Col==_flex.Cols.IndexOf("alDispPx") || e.Col==_flex.Cols.IndexOf("alDispPy"))
			{
				try
				{
					if (!Globals.SkipEvent)
						Main.MainForm.UpdateButton_4305.Enabled=true;
				}
				catch (Exception exc) { Program.WriteLog("Error : "+exc.ToString(), 0); }
				// Both pitch cells are clamped to 10..5000 whichever one was edited: 3 becomes 10
				// and 6000 becomes 5000. If a cell does not hold a float, the cast throws and the
				// remaining clamping is silently skipped.
				try
				{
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

		public		void LayersProjectBoxUpdate(string boxVal)
		{
			// Shows the given text in the xn box.
			xn.Text=boxVal;
		}

		private void Layers2_DragEnter(object sender, DragEventArgs e)
		{
		}

		private void _flex_DragRowCol(object sender, DragRowColEventArgs e)
		{
		}
	}
}
