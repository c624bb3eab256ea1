/*
 * Wraps DES over byte arrays, strings, streams and files. Everything except the YBJC pair goes
 * through Transform, which turns the password text into an 8-byte key and uses the fixed Keys
 * array as the IV, with the provider's default CBC mode and PKCS7 padding. String forms use UTF-8
 * text and Base64. Several of them catch errors and return their input unchanged.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace milera.common
{
    /// <summary>
    /// DES 加解密。报文内容用申报密码（动态密码）的前 8 个字节作密钥加密：
    /// EncryptDES(流, 密码) 给出密文的 Base64，DecryptDES(字节, 密码)/DecryptFile(密码, 流) 还原；
    /// EncryptFile/DecryptFile(文件) 是同一算法的文件形式。
    /// </summary>
    public static class Crypt
    {
        //默认向量
        private static byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        /// <summary>密码的前 8 个字节，不足 8 个字节时补 0</summary>
        private static byte[] GetKey(string key, int length)
        {
            byte[] rgbKey = new byte[length];
            byte[] bytes = Encoding.UTF8.GetBytes(key ?? string.Empty);
            // The key is cut to length bytes or right-padded with zero bytes. For example, "abc"
            // gives 61 62 63 00 00 00 00 00. UTF-8 gives Chinese characters three bytes each, so a
            // cut can fall inside a character.
            Array.Copy(bytes, rgbKey, Math.Min(bytes.Length, length));
            return rgbKey;
        }

        private static byte[] Transform(byte[] data, string key, bool encrypt)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] rgbKey = GetKey(key, 8);
                ICryptoTransform transform = encrypt ? des.CreateEncryptor(rgbKey, Keys) : des.CreateDecryptor(rgbKey, Keys);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                    {
                        cs.Write(data, 0, data.Length);
                        // FlushFinalBlock writes the padding on encrypt and checks and removes it
                        // on decrypt. A wrong key or damaged data usually fails here with
                        // CryptographicException.
                        cs.FlushFinalBlock();
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>加密流的全部内容，返回 Base64</summary>
        public static string EncryptDES(Stream stream, string key)
        {
            // A MemoryStream is taken whole regardless of its Position; any other stream is read
            // through FileDeal.StreamToBytes.
            byte[] data = stream is MemoryStream ? ((MemoryStream)stream).ToArray() : FileDeal.StreamToBytes(stream);
            return Convert.ToBase64String(Transform(data, key, true));
        }

        /// <summary>加密字符串（UTF-8），返回 Base64；失败时返回原文</summary>
        public static string EncryptDES(string encryptString, string key)
        {
            try
            {
                return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(encryptString), key, true));
            }
            catch
            {
                // Any failure returns encryptString itself (null for null), so the result alone
                // does not show whether encryption happened.
                return encryptString;
            }
        }

        /// <summary>解密字节</summary>
        public static byte[] DecryptDES(byte[] data, string key)
        {
            return Transform(data, key, false);
        }

        /// <summary>解密 Base64 密文为字符串（UTF-8）；失败时返回原文</summary>
        public static string DecryptDES(string decryptString, string key)
        {
            try
            {
                // Input that is not valid Base64, or that does not decrypt, falls into the catch
                // and comes back as given, so plain text passes straight through.
                return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(decryptString), key, false));
            }
            catch
            {
                return decryptString;
            }
        }

        /// <summary>用系统密钥（设置 DESKey）解密；失败时返回原文</summary>
        public static string DecryptDES(string decryptString)
        {
            // The key comes from the DESKey setting through GlobalValue.Setting, and the built-in
            // default is used when that setting is absent.
            return DecryptDES(decryptString, GlobalValue.Setting("DESKey", "YOUR_DES_KEY"));
        }

        /// <summary>用系统密钥（设置 DESKey）加密金额等短文本，返回 Base64</summary>
        public static string EncryptDES1(string encryptString)
        {
            return EncryptDES(encryptString, GlobalValue.Setting("DESKey", "YOUR_DES_KEY"));
        }

        /// <summary>加密文件；keyLength 为密钥所取的字节数（DES 为 8）</summary>
        public static void EncryptFile(string key, int keyLength, string inFileName, string outFileName)
        {
            byte[] data = File.ReadAllBytes(inFileName);
            // This cuts the key by characters first. Transform then still keeps only the first 8
            // UTF-8 bytes.
            File.WriteAllBytes(outFileName, Transform(data, key.Length > keyLength ? key.Substring(0, keyLength) : key, true));
        }

        /// <summary>解密文件，成功返回 0，失败返回 1</summary>
        public static int DecryptFile(string key, string inFileName, string outFileName)
        {
            try
            {
                File.WriteAllBytes(outFileName, Transform(File.ReadAllBytes(inFileName), key, false));
                return 0;
            }
            catch (CryptographicException ex)
            {
                // Only CryptographicException is logged and mapped to 1. I/O errors, such as a
                // missing input file, reach the caller.
                LogHelper.WriteLog(ex);
                return 1;
            }
        }

        /// <summary>解密流的全部内容</summary>
        public static byte[] DecryptFile(string key, MemoryStream stream)
        {
            return Transform(stream.ToArray(), key, false);
        }

        /// <summary>给出的密钥与向量加密（UTF-8），返回 Base64</summary>
        public static string YBJC_EncryptDES(string encryptString, string key, string iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] data = Encoding.UTF8.GetBytes(encryptString);
                // Unlike Transform, the IV here comes from the caller's string, padded or cut to 8
                // bytes the same way as the key.
                ICryptoTransform transform = des.CreateEncryptor(GetKey(key, 8), GetKey(iv, 8));
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>给出的密钥与向量解密 Base64 密文（UTF-8）</summary>
        public static string YBJC_DecryptDES(string decryptString, string key, string iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] data = Convert.FromBase64String(decryptString);
                ICryptoTransform transform = des.CreateDecryptor(GetKey(key, 8), GetKey(iv, 8));
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
