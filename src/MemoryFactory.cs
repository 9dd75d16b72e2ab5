/*
 * Holds a byte array passed in at construction in an internal field, without processing it.
 */
using System.Windows.Forms;
namespace RoutePro3000
{
    internal sealed class MemoryFactory
    {
        internal byte[] generatorList;
        internal MemoryFactory(byte[] generatorList)
        {
            this.generatorList = generatorList;
        }
    }
}
