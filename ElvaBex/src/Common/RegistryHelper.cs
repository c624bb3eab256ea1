using Microsoft.Win32;

namespace ElvaBex.Common
{
    /// <summary>
    /// 注册表读写。
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>键 subKey 下是否有值 name</summary>
        public static bool IsRegistryValueExist(RegistryKey root, string subKey, string name)
        {
            // OpenSubKey opens read-only and gives null when the key is missing.
            using (RegistryKey key = root.OpenSubKey(subKey))
            {
                return key != null && key.GetValue(name) != null;
            }
        }

        /// <summary>写入值 name（键不存在时建立）</summary>
        public static void SetRegistryData(RegistryKey root, string subKey, string name, string value)
        {
            // Opens the key writable, creating it if needed. The value is stored as a string.
            using (RegistryKey key = root.CreateSubKey(subKey))
            {
                key.SetValue(name, value);
            }
        }
    }
}
