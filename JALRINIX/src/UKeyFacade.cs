/*
 * Passes smart-key calls straight to the static HDShale methods, handing the key ID and data
 * through unchanged and keeping no state of its own. FindUKey and GetID are the usual first steps,
 * since the ID they return is what every later read or write takes. ReadString and WriteString map
 * an integer type code to one HDShale call and fall back to an empty string or -1 for other codes.
 * The last group of members returns fixed values without any driver call.
 */
using System;
using System.Text;
using ELBELIA.UKeyCommon;
using JALRINIX;

// UKeyFactory creates "<key type>.<factory>", so the HD key's facade stands in namespace HD.
namespace HD

{
    /// <summary>
    /// Has no fields, so each member either forwards to HDShale or returns a constant.
    /// </summary>
    public class UKeyFacade : BaseUKey
    {
             /// 查找是否有读取器或者UKEY
        public bool FindUKey()
        {
            bool flag = false;
            // A count of zero or less reports no key; any positive count returns true.
            if (HDShale.GetUKeyCount() > 0)
                flag = true;
            else
                flag = false;
            return flag;
        }

        /// <summary>
        ///获得UKEY的ID
        /// </summary>
        /// <returns></returns>
        public string GetID()
        {
            return HDShale.GetUKeyID();
        }
        /// <summary>
        /// 读取用户权限内容，返回值：1成功读取，0读取密码错误，-1打开文件错误，-2读取文件错误，-3不是合法的ABC400使用区内容，-999未知异常
        /// </summary>
        /// <param name="UKeyID">UKEYD</param>
        /// <param name="Content">用户内容</param>
        /// <returns>返回值</returns>
        public int UKeyIsActive(string UKeyID, ref string Content)
        {
            // Content is passed by ref so the driver call can replace it, and the int result is
            // returned unchanged.
            return HDShale.UKeyIsActive(UKeyID, ref Content);

        }
        public int WriteBasicInfo(string UKeyID, StringBuilder DataBuf)
        {
            return HDShale.UKeyWriteBasicInfo(UKeyID, DataBuf);
        }
        public string ReadBasicInfo(string UKeyID)
        {
            return HDShale.UKeyReadBasicInfo(UKeyID);
        }

            /// <summary>
            /// 读取地质数据文件方法
            /// </summary>
            /// <returns>dirInfo</returns>
            public string ReadString(int type, string UKeyID,string dirInfo)
            {
                // Types 1 and 3 both call ReadDir and differ only in the two numeric arguments;
                // dirInfo is used only by type 2.
                if (type == 1)//读取地质数据目录
                {
                    return HDShale.ReadDir(UKeyID, 0, (uint)255);
                }
                else if (type == 2)//读取地质数据目录下的XLS文件
                {
                    return HDShale.ReadDBFile(UKeyID,dirInfo);
                }
                else if (type == 3)//读取ABC3000客户端文件目录
                {
                    return HDShale.ReadDir(UKeyID,(uint)0x96001,(uint)0x1ff);
                }
                else if (type == 4)
                {
                    return HDShale.ReadSOLMEREN3000File(UKeyID);

                }
                // Any type other than 1 to 4 returns an empty string instead of throwing.
                return "";
            }

            /// <summary>
            /// 写入方法
            /// </summary>
            /// <returns></returns>
/// <param name="type">1，写目录 2，写目录下数据文件</param>
            public int WriteString(int type, string infostr,string UKeyID)
            {
                // som starts at -1, which is what any type other than 1 to 3 returns.
                int som = -1;
                if (type == 1)
                {
                    som = -1;
                    // Driver exceptions are caught and thrown again, so they still reach the
                    // caller.
                    try
                    {
                        // WriteDir takes the content first and the key ID second, while the other
                        // two write calls take the key ID first.
                        som = HDShale.WriteDir(infostr, UKeyID);
                    }
                    catch (System.Exception e)
                    {
                        throw e;
                    }

                }
                else if (type == 2)
                {
                    som = -1;
                    try
                    {
                        som = HDShale.WriteDBFile(UKeyID,infostr);
                    }
                    catch (System.Exception e)
                    {
                        throw e;
                    }

                }
                else if (type == 3)
                {
                    som = -1;
                    try
                    {
                        // ReadString reads through ReadSOLMEREN3000File under type 4, so the type
                        // codes of the two methods don't line up one for one.
                        som = HDShale.Write3000File(UKeyID, infostr);
                    }
                    catch (System.Exception e)
                    {
                        throw e;
                    }
                }
                return som;
            }

            /// <summary>
            /// 检查是否可以制证
            /// </summary>
            /// <param name="dirInfo"></param>
            /// <param name="UKeyID"></param>
            /// <returns></returns>
            public String CheckDir(string dirInfo, string UKeyID)
            {
                // The driver's answer comes back as is; this class doesn't interpret it.
                return HDShale.CheckDir(dirInfo,UKeyID);
            }

            // The members below belong to other key types: HDShale has no driver entry for them, so
            // they answer as the interface does when no key is connected.
            public string GetIDVersion() { return string.Empty; }
            public int SetReadPassword() { return -4; }
            public int SetWritePasswrod() { return -4; }
            /// <summary>
            /// Callers must allow for null here, since no byte array is built.
            /// </summary>
            public byte[] Read() { return null; }
            public int Write(byte[] infos) { return -3; }
            public string ReadString() { return string.Empty; }
            public int Init() { return -1; }
            public string GetDefaultPwd() { return string.Empty; }
            public string GetUKeyFlag() { return string.Empty; }
            /// <summary>
            /// An empty array rather than null, so callers can loop over it without a check.
            /// </summary>
            public string[] GetUKeyDir() { return new string[0]; }
            public int Read(string fileName) { return -4; }

      
    }
}
