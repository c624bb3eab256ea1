/*
 * Exposes the Win32 AnimateWindow call from user32.dll and its flag values, so callers can show or
 * hide a window handle with a slide, blend or centered effect lasting a given number of
 * milliseconds.
 */
using System;
using System.Runtime.InteropServices;
namespace milera.common
{
    public class Animate
    {
        public const int AW_HOR_POSITIVE = 0x00000001;
        public const int AW_HOR_NEGATIVE = 0x00000002;
        public const int AW_VER_POSITIVE = 0x00000004;
        public const int AW_VER_NEGATIVE = 0x00000008;
        public const int AW_CENTER = 0x00000010;
        public const int AW_HIDE = 0x00010000;
        public const int AW_ACTIVATE = 0x00020000;
        public const int AW_SLIDE = 0x00040000;
        public const int AW_BLEND = 0x00080000;
        /// <summary>
        /// Combines activation with the centered effect, so the window expands from its middle
        /// while it is shown; AW_JZYC is the hiding counterpart.
        /// </summary>
        public const int AW_JZXS = AW_ACTIVATE | AW_CENTER;
        public const int AW_JZYC = AW_HIDE | AW_CENTER;//居中隐藏
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        public static extern bool AnimateWindow(IntPtr hWnd, int dwTime, int dwFlags);
    }
}
