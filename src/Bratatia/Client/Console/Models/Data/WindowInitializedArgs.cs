using System;
using System.Windows.Interop;

namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Event data carrying the HwndSource of the application's main window.
    /// </summary>
    public class WindowInitializedArgs : EventArgs
    {
        /// <summary>
        /// Provides access to the underlying Win32 window handle (HWND) for the application main window.
        /// </summary>
        public HwndSource Handle;
    }
}
