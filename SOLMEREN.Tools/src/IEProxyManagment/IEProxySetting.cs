// Own code of 019 missing from the first commit, written from its callers (020's Frm_Load and Frm_Set): whether
// the system (IE) proxy is on, and the proxy of the browser controls in this process (WinINet's
// INTERNET_OPTION_PROXY). Where WinINet is absent (Mono) there is no IE control to set it for.
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace IEProxyManagment
{
    public static class IEProxySetting
    {
        private const int INTERNET_OPEN_TYPE_DIRECT = 1;
        private const int INTERNET_OPEN_TYPE_PROXY = 3;

        [StructLayout(LayoutKind.Sequential)]
        private struct INTERNET_PROXY_INFO
        {
            public int dwAccessType;
            public IntPtr proxy;
            public IntPtr proxyBypass;
        }

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, InternetOption option, IntPtr buffer, int length);

        /// <summary>
        /// 系统代理是否开启（Internet 设置的 ProxyEnable）
        /// </summary>
        public static bool GetProxyStatus()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings"))
            {
                object enable = key == null ? null : key.GetValue("ProxyEnable");
                return enable != null && enable.ToString() == "1";
            }
        }

        public static bool SetProxyWebBrowser(string proxy)
        {
            return Set(INTERNET_OPEN_TYPE_PROXY, proxy);
        }

        public static bool UnsetWebBrowserProxy()
        {
            return Set(INTERNET_OPEN_TYPE_DIRECT, null);
        }

        private static bool Set(int type, string proxy)
        {
            INTERNET_PROXY_INFO info = new INTERNET_PROXY_INFO
            {
                dwAccessType = type,
                proxy = proxy == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(proxy),
                proxyBypass = Marshal.StringToHGlobalAnsi("local")
            };
            IntPtr buffer = Marshal.AllocCoTaskMem(Marshal.SizeOf(info));
            try
            {
                Marshal.StructureToPtr(info, buffer, false);
                return InternetSetOption(IntPtr.Zero, InternetOption.INTERNET_OPTION_PROXY, buffer, Marshal.SizeOf(info));
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            finally
            {
                Marshal.FreeCoTaskMem(buffer);
                Marshal.FreeHGlobal(info.proxy);
                Marshal.FreeHGlobal(info.proxyBypass);
            }
        }
    }
}
