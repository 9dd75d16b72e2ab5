// Stand-in for ComponentOne C1.Win.C1SuperTooltip: the super tooltip is a Windows Forms ToolTip and the
// super label a Label.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
	public class C1SuperTooltip : ToolTip
	{
		public C1SuperTooltip()
		{
		}

		public C1SuperTooltip(IContainer container) : base(container)
		{
		}

		public Font Font { get; set; }
		public int MaximumWidth { get; set; }
	}

	public class C1SuperLabel : Label
	{
	}
}
