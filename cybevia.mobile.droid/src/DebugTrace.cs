using System.Diagnostics;
using Cirrious.CrossCore.Platform;

namespace cybevia.mobile.droid
{
    /// <summary>
    /// Sends MvvmCross trace lines to the debug output.
    /// </summary>
    public class DebugTrace : IMvxTrace
    {
        public void Trace(MvxTraceLevel level, string tag, string message)
        {
            Debug.WriteLine(tag + ": " + level + ": " + message);
        }
    }
}
