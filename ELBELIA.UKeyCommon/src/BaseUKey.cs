using System.Text;

namespace ELBELIA.UKeyCommon
{
    /// <summary>
    /// ukey接口类
    /// </summary>
    public interface BaseUKey
    {
        /// <summary>
        /// 初始化ukey对象
        /// </summary>
        bool FindUKey();
        /// <summary>
        /// 获取UKey的唯一ID
        /// </summary>
        string GetID();
        /// <summary>
        /// 获取UKeyID的生产版次信息
        /// </summary>
        string GetIDVersion();

        /// <summary>
        /// 设置UKEY读权限密码
        /// </summary>
        /// <returns>1设置成功，0设置失败，-1读口令应答有错误，-2写口令应答有错误，-3口令认证有错误，-4连接失败</returns>
        int SetReadPassword();

        /// <summary>
        /// 设置UKEY写权限密码
        /// </summary>
        /// <returns>1设置成功，0设置失败，-1读口令应答有错误，-2写口令应答有错误，-3口令认证有错误，-4连接失败</returns>
        int SetWritePasswrod();
        /// <summary>
        /// 读ukey
        /// </summary>
        /// <returns>-1口令认证有错误，-4ukey连接失败,成功返回值字节数组</returns>
        byte[] Read();

        /// <summary>
        /// 写ukey
        /// </summary>
        /// <returns> >0成功，1写口令应答有错误，-2口令认证有错误，-3ukey连接失败,成功返回1</returns>
        int Write(byte[] infos);
        /// <summary>
        /// 读ukey返回字符串
        /// </summary>
        string ReadString();
        /// <summary>
        /// 选择目录路径和写入信息
        /// </summary>
        string ReadString(int type, string UKeyID, string dirInfo);
        /// <summary>
        /// 写ukey返回int类型
        /// </summary>
        int WriteString(int type, string infostr, string UKeyID);
        /// <summary>
        /// 创建UKey
        /// </summary>
        int Init();
        /// <summary>
        /// 获取uk默认密码
        /// </summary>
        string GetDefaultPwd();
        /// <summary>
        /// 获取UK标识
        /// </summary>
        string GetUKeyFlag();
        /// <summary>
        /// 读取指定的路径
        /// </summary>
        string[] GetUKeyDir();

        /// <summary>
        /// Overloads the parameterless Read, which returns the key's bytes. This one takes a file
        /// name and returns an int status instead. C# cannot overload on return type alone, so
        /// callers choose between them only by passing a file name.
        /// </summary>
        int Read(string fileName);

        /// <summary>
        /// Content is passed by ref, so an implementation can both read the caller's value and
        /// replace it. The int return carries the status separately from that text.
        /// </summary>
        int UKeyIsActive(string UKeyID, ref string Content);

        /// <summary>
        /// Ukey初始化时写入本地的基本信息
        /// </summary>
        int WriteBasicInfo(string UKeyID, StringBuilder DataBuf);

        /// <summary>
        /// 读取本地的基本信息
        /// </summary>
        string ReadBasicInfo(string UKeyID);

        /// <summary>
        /// 对dirlnfo字符串做筛选
        /// </summary>
        string CheckDir(string dirInfo,string UKeyID);
    }
}
