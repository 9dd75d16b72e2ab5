// Stand-in for DockFloat.Docking.DockPanel: the panel that docking contents are shown in.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DockFloat.Docking
{
	public class DockPanel : Panel
	{
		private readonly List<IDockContent> contents = new List<IDockContent>();

		/// <summary>The contents shown in this panel, in the order they were shown.</summary>
		public IList<IDockContent> Contents
		{
			get { return contents; }
		}

		public DocumentStyle DocumentStyle { get; set; }
	}
}
