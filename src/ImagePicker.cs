/*
 * Hands an ImageEditor to the UITypeEditorControl base, with a flag true when
 * ConfigSettings.DetachCommand(136980) is nonzero.
 */
using System.Drawing.Design;

namespace RoutePro3000 
{
    public class ImagePicker : UITypeEditorControl 
    {
        public ImagePicker() 
            : base(new ImageEditor(), ConfigSettings.DetachCommand(136980) != 0)
        {
        }
    }
}
