/*
 * Manages the default tool windows held in Globals.DefaultToolForm_Array. A toolbar click runs a
 * fixed sequence of calls against the grid _flex. WriteDefaultToolsXML saves the grid of each
 * filled slot to one XML file, HideToolbox reads a window's grid back from that file, and
 * ClearDefToolTables empties the slots. The writer and the reader build the file path and each
 * slot's element name with the same expressions, so a change to one must be made to the other.
 * Every method keeps its locals outside the try, so its outer catch can pass them with the
 * exception to a BitmapSet method before rethrowing.
 */
#region using...
using System;
using System.ComponentModel;
using System.Xml;
using System.Net.Sockets;
using C1.Win.C1FlexGrid;
using C1.C1Pdf;

using DockFloat.Docking;
using ICSharpCode.SharpZipLib.Zip;
#endregion  using...

namespace RoutePro3000
{
	public partial class Tools : DockFloat.Docking.DockContent
	{
		#region - Methods  -
		private void toolBarButton_Click(object sender, System.EventArgs e)
		{
			// These locals are declared before the try so the catch can hand BitmapSet.Check
			// whatever values they had when the failure happened.
			C1.Win.C1FlexGrid.Column c = null;
			string[] F = null;
			C1.Win.C1FlexGrid.Column Origin = null;
			char[] k = null;
			char[] x = null;
			try
			{
				// rows is taken once here for the EmulatorSet call. Later steps call
				// ConnectionDictionary.DetachCommand(_flex) again each time, so each position is
				// computed from what that call returns after the earlier steps have run.
				C1.Win.C1FlexGrid.RowCollection rows = ConnectionDictionary.DetachCommand(_flex);
				EmulatorSet.DetachCommand(rows, OutlineSite.DetachCommand(rows) + ConfigSettings.DetachCommand(93268));
				// Each of these calls passes _flex, a position worked out as
				// OutlineSite.DetachCommand of the rows minus a ConfigSettings value, then a
				// second ConfigSettings value and a third argument. Depending on the line, that
				// third argument comes from ConfigSettings, ConfigSettings.btr, StreamInvoker,
				// PageLoader or ConfigEventArgs.
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93272), ConfigSettings.DetachCommand(93276), PageLoader.DetachCommand());
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93280), ConfigSettings.DetachCommand(93284), ConfigEventArgs.DetachCommand());
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93288), ConfigSettings.DetachCommand(93292), StreamInvoker.DetachCommand(19271));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93296), ConfigSettings.DetachCommand(93300), ConfigSettings.DetachCommand(93304));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93308), ConfigSettings.DetachCommand(93312), ConfigSettings.DetachCommand(93316));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93320), ConfigSettings.DetachCommand(93324), ConfigSettings.DetachCommand(93328));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93332), ConfigSettings.DetachCommand(93336), ConfigSettings.DetachCommand(93340));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93344), ConfigSettings.DetachCommand(93348), ConfigSettings.DetachCommand(93352));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93356), ConfigSettings.DetachCommand(93360), ConfigSettings.btr(93364));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93368), ConfigSettings.DetachCommand(93372), ConfigSettings.btr(93376));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93380), ConfigSettings.DetachCommand(93384), ConfigSettings.DetachCommand(93388));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93392), ConfigSettings.DetachCommand(93396), ConfigSettings.DetachCommand(93400));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93404), ConfigSettings.DetachCommand(93408), ConfigSettings.DetachCommand(93412));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93416), ConfigSettings.DetachCommand(93420), ConfigSettings.DetachCommand(93424));
				AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93428), ConfigSettings.DetachCommand(93432), StreamInvoker.DetachCommand(16989));
				// c is a column taken from TreeNodeDictionary.DetachCommand(_flex). Its text goes
				// with the array k to FormCollectionAdapter, which returns the string array F.
				c = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(93436));
				string firstColumnText = CommandAttribute.DetachCommand(c);
				// k is sized and filled from ConfigSettings values, and only one of its entries is
				// assigned, so any other entries stay '\0'.
				k = new char[ConfigSettings.DetachCommand(93440)];
				k[ConfigSettings.DetachCommand(93444)] = (char)ConfigSettings.DetachCommand(93448);
				F = FormCollectionAdapter.DetachCommand(firstColumnText, k);
				// F is indexed only after its length passes this check. When the check fails, no
				// call is made for this column and the method moves on to the second column.
				if (F.Length > ConfigSettings.DetachCommand(93452))
				{
					AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93456), ConfigSettings.DetachCommand(93460), F[ConfigSettings.DetachCommand(93464)]);
				}
				// Origin repeats the same steps for a second column, with x as its character
				// array; F is reused and overwritten.
				Origin = AssistantStack.DetachCommand(TreeNodeDictionary.DetachCommand(_flex), ConfigSettings.DetachCommand(93468));
				string secondColumnText = CommandAttribute.DetachCommand(Origin);
				x = new char[ConfigSettings.DetachCommand(93472)];
				x[ConfigSettings.DetachCommand(93476)] = (char)ConfigSettings.DetachCommand(93480);
				F = FormCollectionAdapter.DetachCommand(secondColumnText, x);
				if (F.Length > ConfigSettings.DetachCommand(93484))
				{
					AddinHelper.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93488), ConfigSettings.DetachCommand(93492), F[ConfigSettings.DetachCommand(93496)]);
				}
				// MenuScope.DetachCommand closes the sequence, with a position worked out the same
				// way as in the AddinHelper calls.
				MenuScope.DetachCommand(_flex, OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(_flex)) - ConfigSettings.DetachCommand(93500), ConfigSettings.DetachCommand(93504));
			}
			catch (System.Exception ex)
			{
				// throw; rethrows the original exception with its stack trace intact.
				BitmapSet.Check(ex, this, sender, e, c, F, Origin, k, x);
				throw;
			}
		}

        public void WriteDefaultToolsXML(object sender, System.EventArgs e){
            // Here is write in form xml
            XmlTextWriter xmlDoc=default(XmlTextWriter);
            string chname=default(string);
            int index=default(int);
            Exception ex=default(Exception);
            try{
                // Nothing is written until the main form reports a full load, so a save fired
                // during start-up leaves any existing file as it is.
                if (!Main.MainForm.FormloadedOK){
                    return;
                }
                // The path is built exactly as in HideToolbox, so the window load reads back this
                // same file.
                xmlDoc = ActivityStack.DetachCommand(PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()), StreamInvoker.DetachCommand(141494)), LineCollection.DetachCommand(ConfigSettings.DetachCommand(93508) != 0));
                ClientTable.DetachCommand(xmlDoc, (Formatting)ConfigSettings.DetachCommand(93512));
                DialogList.DetachCommand(xmlDoc);
                PageSite.DetachCommand(xmlDoc, StreamInvoker.DetachCommand(141549));
                PageSite.DetachCommand(xmlDoc, StreamInvoker.DetachCommand(60651));
                BitmapAttribute.DetachCommand(xmlDoc, StreamInvoker.DetachCommand(60628));
                DeploymentManager.DetachCommand(xmlDoc);
                // chname starts empty so the outer catch has a value to pass even if the loop
                // never ran.
                chname = "";
                try{
                    // Only filled slots get an element, named from their index and holding their
                    // grid's data as written by ViewLayout. An empty slot leaves no element, so on
                    // its next load HideToolbox keeps that window's current rows.
                    for (index = ConfigSettings.DetachCommand(93516); index < ConfigSettings.DetachCommand(93524); index += ConfigSettings.DetachCommand(93520)){
                        // index goes by ref, so the callee can change the counter that also picks
                        // the array slot on the next line.
                        chname = PathQueue.DetachCommand(StreamInvoker.DetachCommand(141598), MenuSite.DetachCommand(ref index));
                        if (Globals.DefaultToolForm_Array[index]!=null){
                            PageSite.DetachCommand(xmlDoc, chname);
                            ViewLayout.DetachCommand(Globals.DefaultToolForm_Array[index]._flex, xmlDoc);
                            DeploymentManager.DetachCommand(xmlDoc);
                        }
                    }
                }catch (System.Exception ex_e){
                    // A failure inside the loop is reported through FunctionInvoker and not
                    // rethrown. The elements already written still get closed by the two calls
                    // after the loop, and ex keeps the exception for the outer catch.
                    ex=ex_e;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(93528));
                }
                // DirectoryStack and PcitureOptions run after the loop whether it finished or
                // failed.
                DirectoryStack.DetachCommand(xmlDoc);
                PcitureOptions.DetachCommand(xmlDoc);
            }catch (System.Exception outerEx){
                // This catch covers opening the file and the calls before and after the loop. It
                // passes the writer, the current name, the slot and any loop exception before
                // rethrowing.
                BitmapSet.HideToolbox(outerEx, this, sender, e, xmlDoc, chname, index, ex);
                throw;
            }
        }

		/// <summary>
		/// Last step of the window's load: a default tool window takes its rows back from the
		/// file that WriteDefaultToolsXML writes, from the element named after its slot. Without
		/// the file or that element the grid keeps the rows it has.
		/// </summary>
		private void HideToolbox(object sender, System.EventArgs e)
		{
			XmlDocument xmlDoc = null;
			XmlNode node = null;
			int index = 0;
			try
			{
				// IndexOf gives -1 when this window holds no slot; that case, or DefaultTools
				// being false, ends the step with nothing read.
				index = Array.IndexOf(Globals.DefaultToolForm_Array, this);
				if (!DefaultTools || index < 0)
				{
					return;
				}
				string fileName = PathQueue.DetachCommand(ConditionQueue.DetachCommand(PackageTree.DetachCommand()), StreamInvoker.DetachCommand(141494));
				if (!System.IO.File.Exists(fileName))
				{
					return;
				}
				xmlDoc = new XmlDocument();
				xmlDoc.Load(fileName);
				// The slot name is evaluated as an XPath expression from the root element, so it
				// must match the name WriteDefaultToolsXML gave this slot; index goes by ref here
				// as well.
				node = xmlDoc.DocumentElement.SelectSingleNode(PathQueue.DetachCommand(StreamInvoker.DetachCommand(141598), MenuSite.DetachCommand(ref index)));
				if (node != null)
				{
					_flex.ReadXml(node);
				}
			}
			catch (System.Exception ex)
			{
				// SortXmlFile receives the loaded document, the found node and the slot, and the
				// exception is then rethrown unchanged.
				BitmapSet.SortXmlFile(ex, this, sender, e, xmlDoc, node, index);
				throw;
			}
		}

		public static void ClearDefToolTables()
		{
			int i = 0;
			Exception ex = null;
			try
			{
				// Each slot is handled in its own try, so one window failing does not stop the
				// remaining slots from being cleared.
				for (i = ConfigSettings.DetachCommand(93532); i < ConfigSettings.DetachCommand(93544); i += ConfigSettings.DetachCommand(93540))
				{
					try
					{
						if (Globals.DefaultToolForm_Array[i] != null)
						{
							// The slot is set to null only after this call returns; if the call
							// throws, the slot keeps its reference.
							ComponentCollection.DetachCommand(Globals.DefaultToolForm_Array[i]);
							Globals.DefaultToolForm_Array[i] = null;
						}
					}
					catch (System.Exception ex_df)
					{
						ex = ex_df;
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(93536));
                    }
                }
            }catch (System.Exception outerEx){
                // Failures outside the per-slot try, such as in reading the loop bounds, arrive
                // here with the current i and the last per-slot exception.
                BitmapSet.RemoveDrive(outerEx, i, ex);
                throw;
            }
        }
        #endregion - Methods -
    }
}
