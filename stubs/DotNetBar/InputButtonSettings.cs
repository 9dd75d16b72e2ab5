// Stand-in for DevComponents.DotNetBar's InputButtonSettings: one of the buttons an input box can show.
using System;

namespace DevComponents.DotNetBar
{
	public class InputButtonSettings
	{
		private bool visible;

		internal event EventHandler VisibleChanged;

		public eShortcut Shortcut { get; set; }

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (VisibleChanged != null)
					VisibleChanged(this, EventArgs.Empty);
			}
		}
	}
}
