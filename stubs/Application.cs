// Stand-in for the CAD host's application API (ZwSoft.ZwCAD.ApplicationServices): the host is not rebuilt here.
using System;
using System.Diagnostics;

namespace ZwSoft.ZwCAD.ApplicationServices
{
    /// <summary>
    /// The host application
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// Handle of the host's main window; here the current process's main window
        /// </summary>
        public static IntPtr GetMainOwner()
        {
            return Process.GetCurrentProcess().MainWindowHandle;
        }
    }
}
