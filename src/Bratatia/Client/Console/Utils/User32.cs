using System;
using System.Runtime.InteropServices;

namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// The window calls that pass a command from a second start to the running console.
    /// </summary>
    public static class User32
    {
        public const int WM_COPYDATA = 0x004A;

        public enum WM
        {
            COPYDATA = 0x004A
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr DwData;
            public int CbData;
            public IntPtr LpData;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr SendMessage(IntPtr hWnd, WM msg, IntPtr wParam, ref COPYDATASTRUCT lParam);
    }
}
