using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// The multiline text box that the grids use as the cell editor of their text columns
	/// (Column.Editor). The forms set its look and handle its KeyDown themselves.
	/// </summary>
	public class FlexTextBox : TextBox
	{
	}
}
