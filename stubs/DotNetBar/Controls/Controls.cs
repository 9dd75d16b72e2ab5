// Stand-in for DevComponents.DotNetBar.Controls: GroupPanel, CheckBoxX, TextBoxX, Line,
// ReflectionLabel, CircularProgress.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
	public class GroupPanel : Panel
	{
	}

	public class CheckBoxX : CheckBox
	{
	}

	public class TextBoxX : TextBox
	{
	}

	public class Line : Control
	{
	}

	public class ReflectionLabel : Label
	{
	}

	public class CircularProgress : ProgressBar
	{
	}
}
