/*
 * Reads the Windows product name, product ID and build number from the local machine's
 * CurrentVersion registry key and joins them into one labelled, CRLF-separated string.
 */
using System;
using Microsoft.Win32;

namespace milera.common
{
    public class SysInfoHelper
    {
        /// <summary>
        /// 返回当前操作系统的版本信息
        /// </summary>
        /// <returns></returns>
        public static String GetSysInfo()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion");
            String regValue = "当前操作系统版本：" + regKey.GetValue("ProductName").ToString();
            regValue += "\r\n当前操作系统安装序列号：\r\n" + regKey.GetValue("ProductId").ToString();
            regValue += "\r\n当前系统版本号：" + regKey.GetValue("CurrentBuildNumber").ToString();
            // The key is closed only after all three values have been read.
            regKey.Close();
            return regValue;
        }

    }
}
