namespace IxlaVel.Common.UI.Win32
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Windows user32 functions. They exist only on Windows; elsewhere a call throws
    /// DllNotFoundException or EntryPointNotFoundException.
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
    /// Windows kernel32 atom and global memory functions; Windows only, as User32.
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
