using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoutePro3000
{
	/// <summary>
	/// Zelleditor für Farbspalten: eine Auswahlliste der benannten Farben. Der Text ist der
	/// Farbname, den das Gitter in die Farbe der Zelle wandelt.
	/// </summary>
	public class ColorCellEditor : ComboBox
	{
		public ColorCellEditor()
		{
			foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
			{
				Color color = Color.FromKnownColor(known);
				if (!color.IsSystemColor)
				{
					Items.Add(color.Name);
				}
			}
		}
	}
}
