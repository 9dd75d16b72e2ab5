// Stand-in for DevComponents.Editors: IntegerInput and DoubleInput number boxes.
using System.Windows.Forms;

namespace DevComponents.Editors
{
	public class IntegerInput : NumericUpDown
	{
	}

	public class DoubleInput : NumericUpDown
	{
	}
}
