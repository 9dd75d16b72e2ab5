using System.Drawing.Design;
using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// Base of the grid cell editors that show a design-time UITypeEditor (ColorPicker,
	/// ImagePicker); the flag tells whether the editor's drop-down is opened at once.
	/// </summary>
	public class UITypeEditorControl : Control
	{
		private UITypeEditor editor;
		private bool dropDown;

		public UITypeEditorControl(UITypeEditor editor, bool dropDown)
		{
			this.editor = editor;
			this.dropDown = dropDown;
		}
	}
}
