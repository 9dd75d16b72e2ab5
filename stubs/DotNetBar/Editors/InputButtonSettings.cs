// Stand-in for DevComponents.Editors.InputButtonSettings: one of the buttons an input box can show.
using System;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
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
