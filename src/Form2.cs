using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace RoutePro3000
{
	/// <summary>
	/// Start-up screen. The launch timer does the real work: it checks for another copy, writes the
	/// start-up file and opens the main window. The close timer then shuts this form.
	/// </summary>
	public class Form2 : Form
	{
		private Timer closeTimer;

		private System.ComponentModel.IContainer components;

		private ReflectionLabel reflectionLabel;

		private Timer launchTimer;

		public Form2()
		{
			InitializeComponent();
			OutlineDictionary.DetachCommand(launchTimer, ConfigSettings.DetachCommand(47600) != 0);
		}

		/// <summary>
		/// Returns the first other process that matches this one on the compared value, or null
		/// when none is found. Entries equal to the current process on the first check are skipped.
		/// </summary>
		public static Process PriorProcess()
		{
			Process current = null;
			Process[] processes = null;
			Process candidate = null;
			Process match = null;
			Process[] list = null;
			int index = 0;

			try
			{
				// Access myself
				current = MethodEditor.DetachCommand();

				// All processes.
				processes = EditorCollection.DetachCommand(ControlInfo.DetachCommand(current));

				list = processes;
				index = ConfigSettings.DetachCommand(47500);
				while(index < list.Length)
				{
					candidate = list[index];

					// Make sure it's not the same process
					if(ViewTree.DetachCommand(candidate) != ViewTree.DetachCommand(current))
					{
						// Validate that it's the same process
						if(LineQueue.DetachCommand(DomainStream.DetachCommand(PartitionSet.DetachCommand(candidate)),
							DomainStream.DetachCommand(PartitionSet.DetachCommand(current))))
						{
							// Return the other process
							match = candidate;
							return match;
						}
					} // if

					index += ConfigSettings.DetachCommand(47504);
				} // while

				// No other running copy was found
				return null;
			}
			catch(Exception e)
			{
				// Every local is handed over before the rethrow, so the report carries the loop
				// position and the candidate. A bare throw keeps the original stack trace.
				BitmapSet.TestPage(e, current, processes,
					candidate, match, list, index);
				throw;
			}
		} // PriorProcess

		private void InitializeComponent()
		{
			try
			{
				components = ConnectionStream.DetachCommand();
				closeTimer = AssemblyEditor.DetachCommand(components);
				launchTimer = AssemblyEditor.DetachCommand(components);
				reflectionLabel = TreeNodeToken.DetachCommand();
				ImageSite.DetachCommand(this);
				DiskResolver.DetachCommand(closeTimer, ConfigSettings.DetachCommand(47508));
				DiskSite.DetachCommand(closeTimer, CloseTimer_Tick);
				DiskResolver.DetachCommand(launchTimer, ConfigSettings.DetachCommand(47512));
				DiskSite.DetachCommand(launchTimer, LaunchTimer_Tick);
				DomainType.DetachCommand(reflectionLabel, ControlTable.DetachCommand());
				DirectoryFactory.DetachCommand(PluginTable.DetachCommand(reflectionLabel), (DevComponents.DotNetBar.eCornerType) ConfigSettings.DetachCommand(47516));
				DirectorySite.DetachCommand(PluginTable.DetachCommand(reflectionLabel), (DevComponents.DotNetBar.eStyleTextAlignment) ConfigSettings.DetachCommand(47520));
				MenuSettings.DetachCommand(reflectionLabel, new Point(ConfigSettings.DetachCommand(47524), ConfigSettings.DetachCommand(47528)));
				PackageAttribute.DetachCommand(reflectionLabel, StreamInvoker.DetachCommand(73310));
				StubList.DetachCommand(reflectionLabel, new Size(ConfigSettings.DetachCommand(47532), ConfigSettings.DetachCommand(47536)));
				ViewDesigner.DetachCommand(reflectionLabel, ConfigSettings.DetachCommand(47540));
				Method.DetachCommand(reflectionLabel, StreamInvoker.DetachCommand(73343));
				MethodTable.DetachCommand(this, TemplateSerializer.DetachCommand());
				PageProvider.DetachCommand(this, (System.Windows.Forms.ImageLayout) ConfigSettings.DetachCommand(47544));
				DriveProvider.DetachCommand(this, new Size(ConfigSettings.DetachCommand(47548), ConfigSettings.DetachCommand(47552)));
				DiskHelper.DetachCommand(XmlFileFactory.DetachCommand(this), reflectionLabel);
				StreamContext.DetachCommand(this, (FormBorderStyle) ConfigSettings.DetachCommand(47556));
				PackageAttribute.SplitDisk(this, StreamInvoker.DetachCommand(73675));
				ImageHelper.DetachCommand(this, ConfigSettings.DetachCommand(47560) != 0);
				SolutionResolver.DetachCommand(this, (FormStartPosition) ConfigSettings.DetachCommand(47564));
				FileStack.DetachCommand(this, Form2_Load);
				ToolbarScope.DetachCommand(this, ConfigSettings.DetachCommand(47568) != 0);
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		} // InitializeComponent

		private void CloseTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				OutlineDictionary.DetachCommand(closeTimer, ConfigSettings.DetachCommand(47572) != 0);
				SymbolFactory.SplitDisk(this);
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		} // CloseTimer_Tick

		private void Form2_Load(object sender, EventArgs e)
		{
			try
			{
				OutlineDictionary.DetachCommand(closeTimer, ConfigSettings.DetachCommand(47576) != 0);
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, sender, e);
				throw;
			}
		} // Form2_Load

		private void LaunchTimer_Tick(object sender, EventArgs e)
		{
			// These are declared outside the try so the outer catch can report them.
			Exception dialogError = null;
			string fileName = null;
			byte[] data = null;
			Exception writeError = null;
			Main mainForm = null;

			try
			{
				OutlineDictionary.DetachCommand(launchTimer, ConfigSettings.DetachCommand(47580) != 0);
				// When this check yields a value, a message is shown and the method returns.
				// Neither the start-up file nor the main window is produced.
				if(TemplateContext.DetachCommand() != null)
				{
					try
					{
						DialogResult result = ComponentEditor.DetachCommand(this, StreamInvoker.DetachCommand(73686),
							StreamInvoker.DetachCommand(28001), (MessageBoxButtons) ConfigSettings.DetachCommand(47584),
							(MessageBoxIcon) ConfigSettings.DetachCommand(47588));
					}
					catch(Exception ex)
					{
						// A failing dialog is only recorded. The early return still happens.
						dialogError = ex;
					}
					BitmapType.DetachCommand();
					return;
				}

				// A failed write is reported but not rethrown, so the main window still opens.
				try
				{
					fileName = PathQueue.DetachCommand(DockingPaneService.DetachCommand(),
						StreamInvoker.DetachCommand(73751));
					data = ImageLayoutAdapter.DetachCommand();

					XmlFileInvoker.DetachCommand(fileName, data);
				}
				catch(Exception ex2)
				{
					writeError = ex2;
					FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(73788),
						DiskQueue.DetachCommand(writeError)), ConfigSettings.DetachCommand(47592));
				}
				// This is reached whether the file write succeeded or failed.
				mainForm = DriveEditor.DetachCommand(ConfigSettings.DetachCommand(47596));
				FunctionHelper.DetachCommand(mainForm);
			}
			catch(Exception ex)
			{
				BitmapSet.Check(ex, this, sender, e, dialogError,
					fileName, data, writeError, mainForm);
				throw;
			}
		} // LaunchTimer_Tick
	} // Form2
} // RoutePro3000
