using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RoutePro3000
{
    /// <summary>
    /// Event payload that carries a success flag and an error. Both are set once in the constructor
    /// and read through get-only properties.
    /// </summary>
    internal sealed class PluginQueue : System.EventArgs
    {
        internal bool success;

        internal Exception error;

        public PluginQueue(bool success, Exception error)
        {
            this.success = success;
            this.error = error;
        }

        public bool Success
        {
            get { return (success); }
        }

        public Exception Error
        {
            get { return (error); }
        }
    }
}
