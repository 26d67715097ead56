using System;
using System.Runtime.InteropServices;

namespace DRATEREX.Controls.Interop
{
    /// <summary>
    /// Win32 calls, messages and structures used by ListViewEx, TrackBarEx, ViewBase and ResizableControl.
    /// </summary>
    internal static class NativeMethods
    {
        public const int LVM_SETEXTENDEDLISTVIEWSTYLE = 0x1036;
        public const int LVM_GETEXTENDEDLISTVIEWSTYLE = 0x1037;
        public const int LVM_SETGROUPINFO = 0x1093;
        public const int LVGF_STATE = 0x4;
        public const int LVGS_COLLAPSED = 0x1;
        public const int LVGS_HIDDEN = 0x2;
        public const int LVGS_NOHEADER = 0x4;
        public const int LVGS_COLLAPSIBLE = 0x8;

        /// <summary>
        /// A class, so it is passed to SendMessageW by pointer, as LVM_SETGROUPINFO expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class LVGROUP
        {
            public int cbSize = Marshal.SizeOf(typeof(LVGROUP));
            public int mask;
            public IntPtr pszHeader;
            public int cchHeader;
            public IntPtr pszFooter;
            public int cchFooter;
            public int iGroupId;
            public int stateMask;
            public int state;
            public int uAlign;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// Windows only: the list view messages these send have no counterpart in Mono's controls, where
        /// user32.dll does not exist, so elsewhere they are not sent and answer 0.
        /// </summary>
        public static int SendMessageW(IntPtr hWnd, uint msg, int wParam, int lParam)
            => Environment.OSVersion.Platform == PlatformID.Win32NT ? User32SendMessageW(hWnd, msg, wParam, lParam) : 0;

        public static int SendMessageW(IntPtr hWnd, uint msg, int wParam, LVGROUP lParam)
            => Environment.OSVersion.Platform == PlatformID.Win32NT ? User32SendMessageW(hWnd, msg, wParam, lParam) : 0;

        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        private static extern int User32SendMessageW(IntPtr hWnd, uint msg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        private static extern int User32SendMessageW(IntPtr hWnd, uint msg, int wParam, [In] LVGROUP lParam);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetWindowRect(IntPtr hWnd, ref RECT lpRect);

        [DllImport("gdi32.dll")]
        public static extern IntPtr GetStockObject(int fnObject);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll")]
        public static extern int SetDCPenColor(IntPtr hdc, int crColor);

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool MoveToEx(IntPtr hdc, int x, int y, IntPtr lpPoint);

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool LineTo(IntPtr hdc, int x, int y);
    }
}
