// Own code of 019 missing from the first commit, written from its callers (Frm_Glass, Funs, and 020's
// windows): the Win32 API calls they make (user32/gdi32, Windows only).
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace SOLMEREN.Tools
{
    /// <summary>
    /// Values for GetWindow's uCmd: GW_HWNDNEXT gives the next window in z-order, GW_CHILD the
    /// first child, so starting from GetDesktopWindow a caller can walk the top-level windows.
    /// </summary>
    public enum GetWindowCmd : uint
    {
        GW_HWNDNEXT = 2,
        GW_CHILD = 5
    }

    /// <summary>
    /// Declarations of the user32 and gdi32 calls. For a layered window, a caller takes a screen DC
    /// with GetDC, makes a compatible DC, selects its bitmap and calls UpdateLayeredWindow;
    /// afterwards it must restore and delete the bitmap, then call DeleteDC and ReleaseDC, or GDI
    /// handles leak.
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// Indexes for GetWindowLong/SetWindowLong; the extended style is read, OR-ed with
        /// WS_EX_LAYERED (and WS_EX_TRANSPARENT for a click-through window) and written back before
        /// UpdateLayeredWindow works.
        /// </summary>
        public const int GWL_STYLE = -16;
        public const int GWL_EXSTYLE = -20;
        public const int WS_EX_TRANSPARENT = 0x20;
        public const int WS_EX_LAYERED = 0x80000;
        /// <summary>
        /// AC_SRC_OVER and AC_SRC_ALPHA fill BLENDFUNCTION; ULW_ALPHA as dwFlags makes
        /// UpdateLayeredWindow blend with the bitmap's per-pixel alpha.
        /// </summary>
        public const byte AC_SRC_OVER = 0;
        public const byte AC_SRC_ALPHA = 1;
        public const int ULW_ALPHA = 2;

        /// <summary>
        /// Sequential layout so the struct matches the native POINT passed by ref.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Point
        {
            public int x;
            public int y;
            public Point(int x, int y) { this.x = x; this.y = y; }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct Size
        {
            public int cx;
            public int cy;
            public Size(int cx, int cy) { this.cx = cx; this.cy = cy; }
        }

        /// <summary>
        /// Pack = 1 keeps the four bytes in the native order; SourceConstantAlpha 255 leaves the
        /// bitmap's own alpha unscaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll")]
        public static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pprSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);
        [DllImport("gdi32.dll")]
        public static extern bool DeleteDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindow(IntPtr hWnd, GetWindowCmd uCmd);
        /// <summary>
        /// nMaxCount is the StringBuilder's capacity; the return is the count of characters copied,
        /// 0 when there is no text.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
        /// <summary>
        /// Imported under private names so the public wrappers below can check the platform first.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool ReleaseCaptureUser32();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessageUser32(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern bool PostMessageUser32(IntPtr hWnd, int msg, int wParam, int lParam);

        // The window drags and resizes hand the mouse to Windows' own move loop; off Windows there is no user32 and no
        // such loop, so they do nothing there (the call would end the program).
        private static bool OnWindows { get { return Environment.OSVersion.Platform == PlatformID.Win32NT; } }
        /// <summary>
        /// Off Windows the user32 call is skipped and the wrapper returns false or IntPtr.Zero.
        /// </summary>
        public static bool ReleaseCapture() { return OnWindows && ReleaseCaptureUser32(); }
        public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam) { return OnWindows ? SendMessageUser32(hWnd, msg, wParam, lParam) : IntPtr.Zero; }
        public static bool PostMessage(IntPtr hWnd, int msg, int wParam, int lParam) { return OnWindows && PostMessageUser32(hWnd, msg, wParam, lParam); }

        /// <summary>
        /// 拖动无边框窗体：按下鼠标后交给系统的移动（WM_SYSCOMMAND, SC_MOVE + HTCAPTION）
        /// </summary>
        public static void MoveWindow(Form form)
        {
            // The mouse press gives the form the capture; releasing it first lets the system move
            // loop take the mouse, and SendMessage returns only when the drag ends.
            ReleaseCapture();
            // 0xF010 + 0x2 is 0xF012, the move command with the caption hit-test added.
            SendMessage(form.Handle, 0x112, 0xF010 + 0x2, 0);
        }
    }
}
