/*
 * Declares an internal sealed class whose only member is an empty public constructor.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Command;

namespace RoutePro3000
{
    /// <summary>
    /// Sealed blocks subclassing, and internal limits access to this assembly.
    /// </summary>
    internal sealed class VectorResolver
    {
        public VectorResolver()
        {


        }
    }
}
