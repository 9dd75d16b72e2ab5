// Stand-in for DevComponents.DotNetBar.Bar: a tool bar (a ToolStrip) that shows its items.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class Bar : ToolStrip, ISupportInitialize
	{
		public Bar()
		{
			Items = new SubItemsCollection(this);
		}

		public new SubItemsCollection Items { get; }
		public bool AntiAlias { get; set; }
		public eBarType BarType { get; set; }
		public eDotNetBarStyle Style { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
