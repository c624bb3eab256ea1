/*
 * Wraps two native libraries: a crypto module DLL that opens a device, logs in with a password,
 * signs data, reads certificates and builds a client hello, and a second DLL that decodes
 * certificate fields. Every operation shares one device handle (Ptr), one status code (Ret), one
 * 4096-byte buffer (Buff) and its length (OutLen). Each call resets OutLen to the buffer size,
 * lets the native code fill Buff, checks Ret through ErrorMsg (which throws on any nonzero
 * status), then copies the first OutLen bytes out with C. OpenDevice must run first because it
 * fills Ptr, and Dispose logs out and closes the device.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace milera.common
{
    /// <summary>
    /// 国家安全可信主机登陆
    /// </summary>
    public class CryptoDevice : IDisposable
    {
        /// <summary>
        /// Does no work, so Ptr stays IntPtr.Zero until OpenDevice sets it.
        /// </summary>
        public CryptoDevice()
        {
        }

        #region 常量
        public const int CRYPT_ALGID_SHA1 = 0x00000220;
        public const int CRYPT_ALGID_SHA1_RSA_PKCS = 6;//哈希摘要RSA签名（PKCS1填充）
        public const int CRYPT_ALGID_GB_ECC = 16;//ECC签名
        public const int CRYPT_ALGID_GB_SM3 = 33;
        public const int CRYPT_ALGID_GB_ECDSA_SHA1 = 18;
        public const int CRYPT_ALGID_GB_ECDSA_SM3 = 23;
        public const int AT_KEYEXCHANGE = 1;  //密钥协商密钥（加密密钥）
        public const int AT_SIGNATURE = 2;    //签名密钥
        public const int PUBKEY_ISSUER_SERIALNUMBER = 0x00000010; //通过证书颁发者和证书序列号获取证书
        public const int PUBKEY_CERTIFICATE = 0x00000020; //通过证书获取证书
        public const int PUBKEY_RSA_PKCS1 = 0x00000030; //产生RSA公钥ASN.1格式编码
        public const int PUBKEY_RSA_MODULUS = 0x00000040; //直接读取RSA公钥模数
        /// <summary>
        /// These option values are distinct bits, so they combine with OR before going to SignData
        /// as flag; for example SIGN_INCLUDE_DATA | SIGN_INCLUDE_CERT gives 1 | 2 = 3.
        /// </summary>
        public const int SIGN_INCLUDE_DATA = 1; //是否包含原始数据 1标识签名包含原文 0或不填标识不包含
        public const int SIGN_INCLUDE_CERT = 2; //是否包含签名证书 1标识包含证书 0或不填标识不包含
        public const int SIGN_EXCLUDE_SIGN = 4; //是否排除源模块签名字段待用
        public const int SIGN_INCLUDE_ATTR = 8; //是否包含属性 1标识包含属性 0或不填标识不包含
        public const int SIGN_HASHED_DATA = 0x10;//Detached签名
        #endregion

        #region dll连接
        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_Login", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_Login(IntPtr ptr, string pwd);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_Logout", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_Logout(IntPtr ptr);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_CloseDevice", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_CloseDevice(IntPtr ptr);

        /// <summary>
        /// OpenDevice passes only the out handle, so the provider, container, provider type and
        /// flags come from these defaults.
        /// </summary>
        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_OpenDevice", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_OpenDevice(out IntPtr ptr, string strProvider = "", string strContainer = "", int nProvType = 1, int dwFlags = 0);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_Sign", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_Sign(IntPtr ptr, byte[] inData, int cbData, int dwSignAlgId, int dwKeySpec, [Out][In] byte[] pbSignature, out int pcbSignature);
        /*
             *@param   hProv[IN]                  char*用于传入打开的用户密钥指针
            *@param   pbData[IN]                 const BYTE*待签名数据指针
            *@param   dwLen[IN]                  DWORD  待签名数据长度
            *@param   dwSignAlgId[IN]            DWORD  签名算法ID
            *@param   dwSignTime[IN]             DWORD  签名时间
            *@param   dwFlags[IN]                DWORD  签名选项类型 0表示CMS签名
            *@param   pbSignedData[OUT]          BYTE*  指向签名结果数据
            *@param   pcbSignedData[IN|OUT]      DWORD* 指向签名结果数据长度
            */
        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_SignData", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_SignData(IntPtr hProv, byte[] pbData, int len, int dwSignAlgId, int signTime, int dwFlags, byte[] pbSignedData, out int pcbSignedData);

        /// <summary>
        /// Writes the text for an error code into data, up to len bytes.
        /// </summary>
        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_GetErrorMsg", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_GetErrorMsg(int code, byte[] data, int len = 4096);

        [DllImport("decodecert.dll", EntryPoint = "GetCertInfo", CallingConvention = CallingConvention.StdCall)]
        static extern int GetCertInfo(int CertLen, byte[] Cert, int CertInfoNo, out int IntOutData, out int OutDataLen, byte[] CertInfo);

        /// <summary>
        /// 验证BCCSP客户端身份信任状
        /// </summary>
        /// <param name="hProv">会话句柄</param>
        /// <param name="dwFlags">暂时未用到</param>
        /// <param name="data">BCCSP客户端身份信任状</param>
        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_ClientHello", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_ClientHello(IntPtr hProv, int dwFlags, byte[] data, out int dwClientLen);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_ReadCert", CallingConvention = CallingConvention.StdCall)]
        static extern int Crypt_ReadCert(IntPtr hProv, int dwCertNum, byte[] pbCert, out int pcbCert);
        #endregion

        /// <summary>
        /// Device handle filled by OpenDevice and passed to every later native call except
        /// GetCertInfo.
        /// </summary>
        IntPtr Ptr;
        /// <summary>
        /// Status of the last native call; ErrorMsg treats 0 as success and anything else as
        /// failure.
        /// </summary>
        int Ret;
        /// <summary>
        /// Set to 4096 before each call, then overwritten by the native code with the number of
        /// bytes produced; C uses it to size the result.
        /// </summary>
        int OutLen;
        /// <summary>
        /// Scratch buffer reused by every call, including the error lookup, so results are copied
        /// out before the method returns.
        /// </summary>
        byte[] Buff = new byte[4096];

        /// <summary>
        /// 安全模块登录
        /// </summary>
        /// <param name="pwd">可信身份安全鉴别码（用于登录安全模块，录入一次即可，作用是指示使用传递此操作者登录安全模块。
        ///                   登录后密码不再录入，直至模块驱动卸载或注销。当模块使用完之后应执行logout操作注销。）</param>
        public void Login(string pwd)
        {
            // Needs the handle from OpenDevice; a wrong password surfaces through ErrorMsg as an
            // exception.
            Ret = Crypt_Login(Ptr, pwd);
            ErrorMsg();
        }

        public void OpenDevice()
        {
            Ret = Crypt_OpenDevice(out Ptr);
            ErrorMsg();
        }

        /// <summary>
        /// 摘要签名，profile里填写
        /// </summary>
        /// <param name="data">待签名的数据</param>
        /// <param name="algid">签名算法</param>
        /// <param name="key">密钥类型</param>
        public byte[] Sign(byte[] data, int algid = CRYPT_ALGID_SHA1_RSA_PKCS, int key = AT_SIGNATURE)
        {
            OutLen = 4096;
            Ret = Crypt_Sign(Ptr, data, data.Length, algid, key, Buff, out OutLen);
            ErrorMsg();
            return C();
        }

        /// <summary>
        /// CMS签名
        /// </summary>
        /// <param name="flag">
        /// SIGN_INCLUDE_DATA ignature包含原始数据
        /// SIGN_INCLUDE_CERT Signature包含签名证书
        /// SIGN_EXCLUDE_SIGN Signature排除指定源签名数据
        /// SIGN_INCLUDE_ATTR Signature包含自定义属性
        /// </param>
        public byte[] SignData(byte[] data, int algid = CRYPT_ALGID_SHA1_RSA_PKCS, int flag = 0)
        {
            OutLen = 4096;
            // Signing time is passed as 0, and flag carries the SIGN_* bits described above.
            Ret = Crypt_SignData(Ptr, data, data.Length, algid, 0, flag, Buff, out OutLen);
            ErrorMsg();
            return C();
        }

        /// <summary>
        /// 读取证书，profile里填写
        /// </summary>
        /// <param name="type">CERT_SIGN_POS 签名证书 CERT_ENC_POS加密证书</param>
        public byte[] ReadCert(int type)
        {
            OutLen = 4096;
            Ret = Crypt_ReadCert(Ptr, type, Buff, out OutLen);
            ErrorMsg();
            return C();
        }

        public byte[] GetCertInfo(byte[] CertInfo, int InfoNum)
        {
            OutLen = 4096;
            int IntOutData;
            // Uses the certificate-decoding DLL and not the device handle; IntOutData is received
            // but not returned, and only the bytes written to Buff come back.
            Ret = GetCertInfo(CertInfo.Length, CertInfo, InfoNum, out IntOutData, out OutLen, Buff);
            ErrorMsg();
            return C();
        }


        public byte[] ClientHello(int dwFlags = 1)
        {
            OutLen = 4096;
            Ret = Crypt_ClientHello(Ptr, dwFlags, Buff, out OutLen);
            ErrorMsg();
            return C();
        }
        /// <summary>
        /// 获取错误信息，若返回不为空就有错误
        /// </summary>
        public string ErrorMsg()
        {
            if (this.Ret != 0)
            {
                Ret = Crypt_GetErrorMsg(Ret, Buff, 4096);
                // Decodes the whole buffer as GB2312, then Trim removes the NUL padding, so a
                // 20-byte message followed by zeros becomes just that text.
                string msg = System.Text.Encoding.GetEncoding("GB2312").GetString(Buff, 0, 4096);
                msg = msg.Trim('\0');
                // A message about remaining retry attempts (重试机会) gets the prefix 密码错误 ("wrong
                // password") so callers can tell it apart.
                if (msg.Contains("重试机会")) msg = "密码错误：" + msg;
                // Because failures throw, the empty-string return is reached only on success.
                throw new Exception(msg);
            }
            return "";
        }

        byte[] C()
        {
            // Copies into a new array so that later calls reusing Buff do not change a result
            // already returned; if OutLen is 128, a 128-byte array comes back.
            byte[] data = new byte[OutLen];
            System.Buffer.BlockCopy(Buff, 0, data, 0, OutLen);
            return data;
        }

        public void Dispose()
        {
            try
            {
                // Logs out before closing the handle, and the empty catch keeps Dispose from
                // throwing.
                Crypt_Logout(Ptr);
                Crypt_CloseDevice(Ptr);
            }catch{ }
        }

        public string To16String(byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // Each byte becomes two uppercase hex digits, so {0x0A, 0xFF} gives "0AFF".
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        public string ToGBKString(byte[] data)
        {
            // Decodes the bytes as GBK text.
            return System.Text.Encoding.GetEncoding("GBK").GetString(data);
        }
    }
}
