// Own code of 020 missing from the first commit, written from its caller (Frm_Load.RegeditHuaBiao): registers an
// ActiveX control the way regsvr32 does, by calling its DllRegisterServer (Windows only).
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ALLETRO
{
    public static class Win32DllWrap
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string path);
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr module, string name);
        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr module);

        private delegate int DllRegisterServer();

        /// <summary>
        /// 注册控件，成功返回 true
        /// </summary>
        public static bool Registe(string path)
        {
            IntPtr module = LoadLibrary(path);
            if (module == IntPtr.Zero)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error(), path);
            }
            try
            {
                IntPtr fn = GetProcAddress(module, "DllRegisterServer");
                return fn != IntPtr.Zero && ((DllRegisterServer)Marshal.GetDelegateForFunctionPointer(fn, typeof(DllRegisterServer)))() == 0;
            }
            finally
            {
                FreeLibrary(module);
            }
        }
    }
}
