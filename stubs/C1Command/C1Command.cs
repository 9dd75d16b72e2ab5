// Stand-in for ComponentOne C1.Win.C1Command: the docking tab and its pages are a tab control and tab
// pages; the command holder keeps its owner form and its commands.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
	public class C1DockingTab : TabControl
	{
	}

	public class C1DockingTabPage : TabPage
	{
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
