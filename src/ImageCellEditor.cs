using System;
using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// Zelleditor für Bildspalten: ein Doppelklick wählt die Bilddatei, deren Pfad der Text
	/// des Editors wird.
	/// </summary>
	public class ImageCellEditor : TextBox
	{
		protected override void OnDoubleClick(EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Images|*.bmp;*.gif;*.jpg;*.png";
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					Text = dialog.FileName;
				}
			}
			base.OnDoubleClick(e);
		}
	}
}
