/*
 * Wraps a native signing device library (Cryp_Api.dll) and a certificate decoder (decodecert.dll)
 * behind one disposable object. OpenDevice must run first, because it fills the handle that every
 * later native call receives. After that come Login and then Sign, SignData, ReadCert or
 * ClientHello. Each wrapper writes into the shared Buff and OutLen fields, turns a nonzero return
 * code into an exception through ErrorMsg, and copies the result out with C. Dispose logs out and
 * closes the device.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace Tools
{
  public class WQCA :IDisposable
    {
        /*******compute parameters*********/
        public const int CRYPT_ALGID_SHA1 = 0x220;
        public const int CRYPT_ALGID_SHA1_RSA_PKCS = 0x6;

        public const int CRYPT_ALGID_GB_ECC = 0x10;
        public const int CRYPT_ALGID_GB_SM3 = 0x21;
        public const int CRYPT_ALGID_GB_ECDSA_SHA1 = 0x12;
        public const int CRYPT_ALGID_GB_ECDSA_SM3 = 0x17;

        public const int AT_KEYEXCHANGE = 1;
        public const int AT_SIGNATURE = 2;

        public const int PUBKEY_ISSUER_SERIALNUMBER = 0x10;
        public const int PUBKEY_CERTIFICATE = 0x20;
        public const int PUBKEY_RSA_PKCS1 = 0x30;
        public const int PUBKEY_RSA_MODULUS = 0x40;

        /// <summary>
        /// These signing flags are distinct single bits, so they can be OR-ed together, for example
        /// SIGN_INCLUDE_DATA | SIGN_INCLUDE_CERT = 0x03, and passed as the flag argument of
        /// SignData.
        /// </summary>
        public const int SIGN_INCLUDE_DATA = 0x01;
        public const int SIGN_INCLUDE_CERT = 0x02;
        public const int SIGN_EXCLUDE_SIGN = 0x04;
        public const int SIGN_INCLUDE_ATTR = 0x08;
        public const int SIGN_HASHED_DATA = 0x10;
        /*************************************/

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_Login")]
        extern static int Crypt_Login(IntPtr ptr, string pwd);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_Logout")]
        extern static int Crypt_Logout(IntPtr ptr);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_CloseDevice")]
        extern static int Crypt_CloseDevice(IntPtr ptr);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_OpenDevice")]
        extern static int Crypt_OpenDevice(out IntPtr ptr, string strProvider = "", string strContainer = "", int nProvType = 1, int dwFlags = 0);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_Sign")]
        extern static int Crypt_Sign(IntPtr ptr, Byte[] inData, int cbData, int dwSignAlgId, int dwKeySpec, [In, Out]byte[] pbSignature, out int pcbSignature);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_SignData")]
        extern static int Crypt_SignData(IntPtr hProv, Byte[] pbData, int len,  int dwSignAlgId,  int signTime, int dwFlags, Byte[] pbSignedData, out int pcbSignedData);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_GetErrorMsg")]
        extern static int Crypt_GetErrorMsg(int code,byte[] data,int len = 4096);

        [DllImport("decodecert.dll", EntryPoint = "GetCertInfo")]
        extern static int GetCertInfo(int CertLen, Byte[] Cert, int CertInfoNo,out int IntOutData,out int OutDataLen,Byte[] CertInfo);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_ClientHello")]
        extern static int Crypt_ClientHello(IntPtr hProv, int dwFlags, byte[] data, out int dwClientLen);

        [DllImport("Cryp_Api.dll", EntryPoint = "Crypt_ReadCert")]
        extern static int Crypt_ReadCert(IntPtr hProv, int dwCertNum, Byte[] pbCert,out int pcbCert);
         
        /// <summary>
        /// Zero until OpenDevice stores the native handle in it; Login, the signing calls,
        /// ReadCert, ClientHello and Dispose all pass it as is.
        /// </summary>
        IntPtr Ptr;
        Int32 Ret;
        Int32 OutLen;
        /// <summary>
        /// One 4096-byte scratch buffer reused by every call, including the error-text lookup, so
        /// each call overwrites the previous call's output.
        /// </summary>
        Byte[] Buff = new Byte[4096];
        public WQCA()
		{

		}
        public void Login(string pwd)
        {
            Ret = Crypt_Login(Ptr, pwd);
            ErrorMsg();
        }
        public void OpenDevice()
        {
            // Relies on the declaration's defaults: empty provider and container, provider type 1
            // and flags 0.
            Ret = Crypt_OpenDevice(out Ptr);
            ErrorMsg();
        }


        public byte[] Sign(Byte[] data, int algid = CRYPT_ALGID_SHA1_RSA_PKCS, int key = AT_SIGNATURE)
        {
            // After the call, OutLen holds the length the native side reports, and C copies
            // exactly that many bytes.
            OutLen = 4096;
            Ret = Crypt_Sign(Ptr, data, data.Length, algid, key, Buff,out OutLen);
            ErrorMsg();
            return C();
        }

        public byte[] SignData(Byte[] data, int algid = CRYPT_ALGID_SHA1_RSA_PKCS, int flag = 0)
        {
            
            OutLen = 4096;
            // signTime is always passed as 0.
            Ret = Crypt_SignData(Ptr, data, data.Length,algid,0,flag, Buff ,out OutLen);
          
 
           ErrorMsg();
            return C();
        }

        public byte[] ReadCert(int type)
        {
            OutLen = 4096;
            Ret = Crypt_ReadCert(Ptr, type , Buff,out OutLen);
            ErrorMsg();
            return C();
        }
        /// <summary>
        /// 获取证书信息
        /// </summary>
        /// <param name="CertInfo">证书数据</param>
        /// <param name="InfoNum">信息类型</param>
        /// <returns></returns>
        public byte[] GetCertInfo(Byte[] CertInfo, int InfoNum)
        {
            OutLen = 4096;
            int IntOutData = 0;
            // The integer result in IntOutData is dropped; only the byte output in Buff is
            // returned.
            Ret = GetCertInfo(CertInfo.Length, CertInfo, InfoNum, out IntOutData, out OutLen, Buff);
            ErrorMsg();
            return C();
        }

        public byte[] ClientHello(int dwFlags = 1)
        {
            OutLen = 4096;
            Ret = Crypt_ClientHello(Ptr,dwFlags, Buff, out OutLen);
            ErrorMsg();
            return C();
        }

        /// <returns>错误消息</returns>
        public string ErrorMsg()
        {
            // A return code of zero means success, and the method returns an empty string without
            // touching Buff.
            if (Ret != 0)
            {
                // Ret is replaced by the lookup's own return code, but an exception is thrown
                // regardless.
                Ret = Crypt_GetErrorMsg(Ret, Buff);
                // Decodes the whole buffer and strips trailing NULs, since the message length is
                // not reported separately.
                string msg = Encoding.GetEncoding("GB2312").GetString(Buff, 0, 4096).Trim('\0');
                // A message mentioning remaining retry chances is treated as a wrong password and
                // prefixed accordingly.
                if (msg.Contains("重试机会"))
                {
                    msg = "密码错误：" + msg;
                }
                throw new Exception(msg);
            }
            return "";
        }

        /// <summary>
        /// 赋值到新的空间
        /// </summary>
        /// <returns></returns>
        private byte[] C()
        {
            // Copying out gives callers an array that later calls cannot overwrite; if OutLen
            // exceeds 4096, BlockCopy throws.
            byte[] data = new byte[OutLen];
            Buffer.BlockCopy(Buff,0,data, 0 ,OutLen);
            return data;
        }

        public void Dispose()
        {
            // Logs out before closing the device. Native return codes are ignored, and any
            // exception is swallowed so that Dispose never throws.
            try
            {
                Crypt_Logout(Ptr);
                Crypt_CloseDevice(Ptr);
            }
            catch
            {

            }
        }

        public string To16String(byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // "X2" writes two uppercase hex digits per byte, so {0x0A, 0xFF} becomes "0AFF".
                sb.Append(data[i].ToString("X2"));
            }

            return sb.ToString();

        }

        public string ToGBKString(byte[] data)
        {
            // Decodes with GBK, whereas ErrorMsg uses GB2312.
            return Encoding.GetEncoding("GBK").GetString(data);
        }
    }
}
