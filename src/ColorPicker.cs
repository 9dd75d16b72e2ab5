/*
 * Hands a ColorEditor to the UITypeEditorControl base, with a flag true when
 * ConfigSettings.DetachCommand(136984) is nonzero.
 */
using System.Drawing.Design;

namespace RoutePro3000 
{
    public class ColorPicker : UITypeEditorControl 
    {
        public ColorPicker() 
            : base(new ColorEditor(), ConfigSettings.DetachCommand(136984) != 0)
        {
        }
    }
}
