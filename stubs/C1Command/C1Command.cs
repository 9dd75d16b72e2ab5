// Stand-in for ComponentOne C1.Win.C1Command: the docking tab and its pages are a tab control and tab
// pages; the command holder keeps its owner form and its commands.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
	public class C1DockingTab : TabControl, ISupportInitialize
	{
		private bool showTabs = true;
		private Size tabSize;

		public bool CanAutoHide { get; set; }
		public TabStyleEnum TabStyle { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public VisualStyle VisualStyleBase { get; set; }

		/// <summary>
		/// False hides the row of tabs, so only the selected page shows; the pages are then chosen
		/// in code.
		/// </summary>
		public bool ShowTabs
		{
			get { return showTabs; }
			set
			{
				if (value == showTabs)
				{
					return;
				}
				showTabs = value;
				if (!value)
				{
					tabSize = ItemSize;
				}
				Appearance = value ? TabAppearance.Normal : TabAppearance.FlatButtons;
				SizeMode = value ? TabSizeMode.Normal : TabSizeMode.Fixed;
				ItemSize = value ? tabSize : new Size(0, 1);
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class C1DockingTabPage : TabPage
	{
		public string CaptionText { get; set; }
	}

	public class C1CommandHolder : Component, ISupportInitialize
	{
		private readonly List<C1CommandControl> commands = new List<C1CommandControl>();

		public Form Owner { get; set; }
		public List<C1CommandControl> Commands { get { return commands; } }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class C1CommandControl : Component
	{
		public string Name { get; set; }
	}

	public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

	public enum TabStyleEnum { Default, Classic, Office2003, Office2007, Rounded, Sloping, WindowsXP }
}
