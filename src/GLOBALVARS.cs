using System.Windows.Forms;
using System.Media;

namespace RoutePro3000
{
}
