namespace IxlaVel.Common.UI.Win32
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Windows user32 functions. Under Mono, GetWindowLong and SendMessage resolve to Mono's own
    /// support library and answer 0, so ControlHelper's scroll bar checks quietly return false;
    /// PackDDElParam and PostMessage throw EntryPointNotFoundException.
    /// </summary>
    internal static class User32
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern IntPtr PackDDElParam(int msg, IntPtr uiLo, IntPtr uiHi);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }

    /// <summary>
    /// Windows kernel32 atom and global memory functions; under Mono each call throws
    /// EntryPointNotFoundException.
    /// </summary>
    internal static class GlobalMemoryNative
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern ushort GlobalAddAtom(IntPtr lpString);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern ushort GlobalDeleteAtom(ushort nAtom);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool GlobalUnlock(IntPtr hMem);
    }
}
