// Stand-in for DevComponents.DotNetBar.CollectionEdit2b and CollectionEditItem: a list of items
// (text, hot key, image) with a selected one.
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
	public class CollectionEdit2b
	{
		public List<CollectionEditItem> Items { get; } = new List<CollectionEditItem>();
		public int SelectedItemIndex { get; set; }
	}

	public class CollectionEditItem
	{
		public object Tag { get; set; }
		public int ImageIndex { get; set; }
		public Image Image { get; set; }
		public char Hotkey { get; set; }
		public string Text { get; set; }
	}
}
