/*
 * Static cryptographic helpers built around one RSA key pair kept in the static fields. The static
 * constructor loads or creates that pair, SetCertData can replace it from a PKCS#12 blob, and the
 * RSA and signing methods read it on every call. Other RSA helpers take a hex modulus and exponent
 * per call instead. DES-CBC helpers share one class-wide IV, and the one-argument overloads also
 * share a default password. The MD5 and SHA-1 helpers return upper-case hex, and SelUrl relies on
 * SignData adding time, sign and keys entries to the parameter object before it builds the query
 * string.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Security.Cryptography;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using System.Text;
using System.Configuration;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;

namespace SOLMEREN.Tools
{
    public class Safe
    {
        /// <summary>
        /// Public, static and writable, so any assignment changes the key used by every later
        /// RSAEncrypt and VerSign call in the process.
        /// </summary>
        public static RsaKeyParameters pubKey;
        public static RsaKeyParameters priKey;
        /// <summary>
        /// Eight bytes used as the CBC initialization vector by every DES method here, so
        /// encryption and decryption agree only because both read this same array.
        /// </summary>
        private static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Default DES password for the one-argument overloads, which pass only its first 8
        /// characters; Substring(0, 8) throws if it is ever shorter.
        /// </summary>
        private static string Key = "CHANGEME";

        static Safe()
        {
            // The server key is not shipped. The key pair is a setting, RSAKeyFile (PEM), by default lib/rsa.pem beside
            // the program; a missing file is made with a new pair, which a server on this machine reads from the same file.
            string file = ConfigurationManager.AppSettings["RSAKeyFile"] ?? Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lib"), "rsa.pem");
            // Stays null when the file is absent or its PEM object is not a full key pair, such as
            // a lone public key; both cases fall through to generating a new pair.
            AsymmetricCipherKeyPair pair = null;
            if (File.Exists(file))
            {
                using (StreamReader sr = new StreamReader(file))
                    pair = new PemReader(sr).ReadObject() as AsymmetricCipherKeyPair;
            }
            if (pair == null)
            {
                RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
                generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
                pair = generator.GenerateKeyPair();
                // Write failures are swallowed, so the new pair still works for this process, but
                // the next start generates a different one.
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    using (StreamWriter sw = new StreamWriter(file))
                        new PemWriter(sw).WriteObject(pair);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            // The casts throw if the PEM file holds a non-RSA key pair.
            pubKey = (RsaKeyParameters)pair.Public;
            priKey = (RsaKeyParameters)pair.Private;
        }

        /// <summary>
        /// The loop keeps the last key-entry alias, so when several keys are stored the last one
        /// enumerated wins. The private key is assigned before the certificate is read, so a
        /// failure after that point leaves the new private key beside the old public key.
        /// </summary>
        public static void SetCertData(byte[] pfx, string pwd)
        {
            MemoryStream fs = new MemoryStream(pfx);
            char[] password = pwd.ToCharArray();
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            store.Load(fs, password);
            //Iterate throught the alias, we're only interessted in private key alias
            string alias = null;
            foreach (string s in store.Aliases)
            {
                if (store.IsKeyEntry(s))
                    alias = s;
            }
            //get private key from store using the alias we found
            AsymmetricKeyEntry key = store.GetKey(alias);
            priKey = (RsaKeyParameters)key.Key;
            //get certificate chain associated with private key
            X509CertificateEntry certEntry = store.GetCertificate(alias);
            Org.BouncyCastle.X509.X509Certificate ocert = certEntry.Certificate;
            pubKey = (RsaKeyParameters)ocert.GetPublicKey();
        }

        #region rsa
        public static string RSAEncrypt(string m_strEncryptString)
        {
            // PKCS#1 v1.5 padding takes 11 bytes, so a 2048-bit key accepts at most 256 - 11 = 245
            // UTF-8 bytes, about 81 three-byte CJK characters; longer input throws. The random
            // padding makes each call's output differ.
            var cipher1 = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");
            cipher1.Init(true, pubKey);
            byte[] c1 = cipher1.DoFinal(System.Text.Encoding.UTF8.GetBytes(m_strEncryptString));
            m_strEncryptString = Convert.ToBase64String(c1);
            return m_strEncryptString;
        }
        public static string RSADecrypt(string m_strEncryptString)
        {
            // Reverses RSAEncrypt: Base64 to ciphertext, priKey decryption, then UTF-8 text; it
            // needs priKey to match the pubKey that encrypted.
            var cipher1 = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");
            cipher1.Init(false, priKey);
            byte[] c1 = cipher1.DoFinal(Convert.FromBase64String(m_strEncryptString));
            m_strEncryptString = System.Text.Encoding.UTF8.GetString(c1);
            return m_strEncryptString;
        }
        public static byte[] RSADecrypt(byte[] data)
        {
            // Same decryption as the string overload, with no Base64 or UTF-8 step on either side.
            var cipher1 = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");
            cipher1.Init(false, priKey);
            byte[] c1 = cipher1.DoFinal(data);
            return c1;
        }

        public static string Sign(string data)
        {
            // Text is signed as UTF-8, the same encoding VerSign uses, so a signature checks only
            // against the identical string.
            return Sign(Encoding.UTF8.GetBytes(data));
        }

        public static string Sign(byte[] bytes)
        {
            try
            {
                // SHA-1 digest wrapped in a PKCS#1 v1.5 signature from priKey, returned as Base64.
                // Any exception makes the method return "", so callers must treat an empty string
                // as failure.
                ISigner s = SignerUtilities.GetSigner("SHA1withRSA");
                s.Init(true, priKey);
                s.BlockUpdate(bytes, 0, bytes.Length);
                byte[] ss = s.GenerateSignature();
                string strSign = Convert.ToBase64String(ss);
                return strSign;
            }
            catch (Exception e)
            {
            }
            return "";
        }

        public static bool VerSign(string data, string sign)
        {
            try
            {
                ISigner s = SignerUtilities.GetSigner("SHA1withRSA");
                s.Init(false, pubKey);
                // Malformed Base64 throws here and is caught, so bad input returns false rather
                // than an exception.
                byte[] sign1 = Convert.FromBase64String(sign);
                byte[] signs = Encoding.UTF8.GetBytes(data);
                s.BlockUpdate(signs, 0, signs.Length);
                return s.VerifySignature(sign1);
            }
            catch (Exception e)
            {
            }
            return false;
        }
        #endregion

        /// <summary>
        /// RsaCsharp加密数据
        /// </summary>
        /// <param name="data">待加密数据</param>
        /// <returns>加密后的数据</returns>
        public static byte[] RsaCsharp(string modulus, string exponent, byte[] data)
        {
            // Both hex strings decode big-endian through FromHex, so an odd-length or empty string
            // throws before any encryption.
            RSAParameters rsaKeyInfo = new RSAParameters()
            {
                Exponent = FromHex(exponent),
                Modulus = FromHex(modulus)
            };
            // Builds a public-key parameter object from the .NET struct, so the exponent is used
            // as a public exponent for PKCS#1 encryption.
            RsaKeyParameters xmlrsa = DotNetUtilities.GetRsaPublicKey(rsaKeyInfo);

            IBufferedCipher c = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");
            c.Init(true, xmlrsa);
            byte[] cipherBytes = c.DoFinal(data);
            return cipherBytes;
        }

        /// <summary>
        /// RSA 解密
        /// </summary>
        /// <param name="modulus">模数</param>
        /// <param name="exponent">指数</param>
        /// <param name="data">待解密的数据</param>
        /// <returns>解密后的数据</returns>
        public static byte[] DeRsaCsharp(string modulus, string exponent, byte[] data)
        {
            RSAParameters rsaKeyInfo = new RSAParameters()
            {
                Exponent = FromHex(exponent),
                Modulus = FromHex(modulus)
            };
            // The exponent is the private one, which decrypts what RsaCsharp encrypted with the public one.
            RsaKeyParameters xmlrsa = new RsaKeyParameters(true, new BigInteger(1, rsaKeyInfo.Modulus), new BigInteger(1, rsaKeyInfo.Exponent));
            IBufferedCipher c = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");
            c.Init(false, xmlrsa);
            return c.DoFinal(data);
        }

        /// <summary>
        /// 十六进制字符串转二进制数组
        /// </summary>
        /// <param name="hex">十六进制字符串</param>
        /// <returns>二进制数组</returns>
        public static byte[] FromHex(string hex)
        {
            // Two characters per byte in either case: "0a1B" gives { 0x0A, 0x1B }. Empty or
            // odd-length input throws ArgumentException, and a non-hex pair makes Convert.ToByte
            // throw.
            if (string.IsNullOrEmpty(hex) || hex.Length % 2 != 0) throw new ArgumentException("not a hexidecimal string");
            List<byte> bins = new List<byte>();
            for (int i = 0; i < hex.Length; i += 2)
            {
                bins.Add(Convert.ToByte(hex.Substring(i, 2), 16));
            }
            return bins.ToArray();
        }

        /// <summary>
        /// RSA签名、加密方法
        /// </summary>
        /// <param name="exponent">指数</param>
        /// <param name="modulus">模数</param>
        /// <param name="data">待加密的数据</param>
        /// <param name="reverse">是否将数据倒序</param>
        /// <returns>加密后的数据</returns>
        public static string Rsa(string modulus, string exponent, byte[] data, bool reverse = false)
        {
            // Raw textbook RSA: each chunk is raised to the exponent modulo N with no padding.
            // Each chunk stays below N only when the modulus has at least 1009 bits, since a
            // 126-byte chunk can reach 2^1008 - 1.
            BigInteger N = new BigInteger(modulus, 16);
            BigInteger eBigInt = new BigInteger(exponent, 16);
            StringBuilder result = new StringBuilder();
            // Example: 300 bytes become chunks at offsets 0, 126 and 252 holding 126, 126 and 48
            // data bytes, so the output has three hex pieces; empty data yields "".
            foreach (byte[] arr in processBytes(data, reverse))
            {
                // Read as an unsigned big-endian number, so the zero fill at the end of the last
                // chunk multiplies its value by 256 per zero byte. With reverse the zeros move to
                // the front and add nothing.
                var temp = new BigInteger(1, arr);
                var temp2 = temp.ModPow(eBigInt, N);
                // ToByteArrayUnsigned drops leading zero bytes, so a piece can be shorter than the
                // modulus and the hex pieces are not all the same width.
                result.Append(ToHexStr(temp2.ToByteArrayUnsigned()));
            }
            return result.ToString();
        }
        /// <summary>
        /// 把一段bytes分段成126的数据，如果需要反转，则反转一下
        /// </summary>
        /// <param name="data">字节数组</param>
        /// <param name="reverse">是否反转</param>
        /// <returns></returns>
        private static List<byte[]> processBytes(byte[] data, bool reverse)
        {
            List<byte[]> ret = new List<byte[]>();
            for (var i = 0; i < data.Length; i += 126)
            {
                byte[] temp;
                // At exactly 126 bytes remaining the else branch runs, which copies the same 126
                // bytes; both branches allocate a full 126-byte array, so a short tail is
                // zero-filled at the end.
                if (i + 126 < data.Length)
                {
                    temp = new byte[126];
                    Buffer.BlockCopy(data, i, temp, 0, 126);
                }
                else
                {
                    temp = new byte[126];
                    Buffer.BlockCopy(data, i, temp, 0, data.Length - i);
                }
                if (reverse)
                {
                    Array.Reverse(temp);
                }
                ret.Add(temp);
            }
            return ret;
        }
        /// <summary>
        ///  二进制数组转十六进制字符串
        /// </summary>
        /// <param name="bytes">待转化的数组</param>
        /// <returns>转化后的字符串</returns>
        public static string ToHexStr(byte[] bytes)
        {
            // Upper-case, two characters per byte; null gives "" instead of throwing.
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        public static string EncryptDES(string encryptString)
        {
            // Uses only the first 8 characters of Key, matching DecryptDES's default.
            return EncryptDES(encryptString, Key.Substring(0, 8));
        }

        public static string EncryptDES(string encryptString, string pwd)
        {
            try
            {
                byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(encryptString);
                IBlockCipher engine = new DesEngine();
                byte[] bpwd = System.Text.Encoding.UTF8.GetBytes(pwd);
                // CBC over DES with the padded cipher's default PKCS#7 padding, so a full block of
                // padding is added even when the input is already aligned.
                var cipher = new PaddedBufferedBlockCipher(new CbcBlockCipher(engine));
                cipher.Init(true, new ParametersWithIV(new DesParameters(bpwd), Keys));

                // GetOutputSize gives the exact ciphertext length: 5 input bytes give 8, and 8
                // input bytes give 16 because of the extra padding block.
                byte[] outputBytes = new byte[cipher.GetOutputSize(inputBytes.Length)];
                int length = cipher.ProcessBytes(inputBytes, 0, inputBytes.Length, outputBytes, 0);
                cipher.DoFinal(outputBytes, length);
                return Convert.ToBase64String(outputBytes);
            }
            catch (Exception ex)
            {
                // On any failure, such as a password the DES key setup rejects, the plaintext
                // comes back unchanged, so a return value does not prove encryption happened.
                return encryptString;
            }
        }

        public static string DecryptDES(string encryptString)
        {
            return DecryptDES(encryptString, Key.Substring(0, 8));
        }

        public static string DecryptDES(string encryptString, string pwd)
        {
            try
            {
                byte[] inputBytes = Convert.FromBase64String(encryptString);
                IBlockCipher engine = new DesEngine();
                byte[] bpwd = System.Text.Encoding.UTF8.GetBytes(pwd);
                var cipher = new PaddedBufferedBlockCipher(new CbcBlockCipher(engine));
                cipher.Init(false, new ParametersWithIV(new DesParameters(bpwd), Keys));

                // This size is an upper bound that still includes padding; the running length from
                // ProcessBytes plus DoFinal gives the real plaintext size, for example 16
                // ciphertext bytes giving 8.
                byte[] outputBytes = new byte[cipher.GetOutputSize(inputBytes.Length)];
                int length = cipher.ProcessBytes(inputBytes, 0, inputBytes.Length, outputBytes, 0);
                length += cipher.DoFinal(outputBytes, length);
                return System.Text.Encoding.UTF8.GetString(outputBytes, 0, length);
            }
            catch (Exception ex)
            {
                // Bad Base64, a wrong password or bad padding returns the input string itself, so
                // callers cannot tell failure from a plaintext that looks like Base64.
                return encryptString;
            }
        }

        #region 对bytes存储进行加密解密操作
        public static byte[] EncryptBytes(byte[] data, string pwd)
        {
            try
            {
                // Same DES-CBC and PKCS#7 scheme as EncryptDES, but without text encoding; failure
                // returns null instead of the input.
                IBlockCipher engine = new DesEngine();
                byte[] bpwd = System.Text.Encoding.UTF8.GetBytes(pwd);
                var cipher = new PaddedBufferedBlockCipher(new CbcBlockCipher(engine));
                cipher.Init(true, new ParametersWithIV(new DesParameters(bpwd), Keys));

                byte[] outputBytes = new byte[cipher.GetOutputSize(data.Length)];
                int length = cipher.ProcessBytes(data, 0, data.Length, outputBytes, 0);
                cipher.DoFinal(outputBytes, length);
                return outputBytes;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static byte[] DecryptBytes(byte[] data, string pwd)
        {
            try
            {
                IBlockCipher engine = new DesEngine();
                byte[] bpwd = System.Text.Encoding.UTF8.GetBytes(pwd);
                var cipher = new PaddedBufferedBlockCipher(new CbcBlockCipher(engine));
                cipher.Init(false, new ParametersWithIV(new DesParameters(bpwd), Keys));

                byte[] outputBytes = new byte[cipher.GetOutputSize(data.Length)];
                int length = cipher.ProcessBytes(data, 0, data.Length, outputBytes, 0);
                length += cipher.DoFinal(outputBytes, length);
                // Trims the buffer from its padded upper-bound size down to the bytes DoFinal
                // actually produced.
                Array.Resize(ref outputBytes, length);
                return outputBytes;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        #region MD5加密
        /// <summary>
        /// 生成md5摘要
        /// </summary>
        /// <param name="input">数据</param>
        /// <returns>摘要</returns>
        public static string MD5(string input)
        {
            var digest = new MD5Digest();
            // Encoding.Default depends on the platform, ANSI code page on .NET Framework and UTF-8
            // on .NET Core, so non-ASCII input can hash differently between them.
            var fromBytes = Encoding.Default.GetBytes(input);
            digest.BlockUpdate(fromBytes, 0, fromBytes.Length);
            var result = new byte[digest.GetDigestSize()];
            digest.DoFinal(result, 0);
            var hexResult = new StringBuilder();
            foreach (byte b in result)
                hexResult.Append(b.ToString("x2").ToUpper());
            return hexResult.ToString();
        }
        #endregion

        #region SHA-1文件校验
        /// <summary>
        /// 获取文件sha1标记
        /// </summary>
        /// <param name="filename">文件地址</param>
        /// <returns>文件标记</returns>
        public static string FileHash(string filename)
        {
            var digest = new Sha1Digest();
            // Reads the whole file into memory before hashing; the result is 40 upper-case hex
            // characters.
            var fromBytes = File.ReadAllBytes(filename);
            digest.BlockUpdate(fromBytes, 0, fromBytes.Length);
            var result = new byte[digest.GetDigestSize()];
            digest.DoFinal(result, 0);
            var hexResult = new StringBuilder();
            foreach (byte b in result)
                hexResult.Append(b.ToString("x2").ToUpper());
            return hexResult.ToString();
        }
        #endregion

        #region 返回公共参数签名后的url
        public static string SelUrl(string url, JavaScriptObject data, DateTime currTime)
        {
            // SignData mutates data first, so time, sign and keys appear in the query string
            // alongside the caller's parameters.
            SignData(data, currTime);
            url += "?";
            foreach (KeyValuePair<string, object> item in data)
            {
                var value = item.Value.ToString();
                // Values are URL-encoded but keys are not, and a null value throws at ToString.
                url += item.Key + "=" + HttpUtility.UrlEncode(value) + "&";
            }
            // The random r value changes on every call, so identical parameters still build
            // distinct URLs.
            url += "ish=y&r=" + new Random().Next();
            return url;
        }
        public static void SignData(JavaScriptObject data, DateTime currTime)
        {
            var keys = "";
            var val = "";
            // Keys and values are concatenated in enumeration order, values with no separator. For
            // example, {id: 5, token: "ab"} gives keys "id,token," and signs "5ab" + t + "ab".
            foreach (KeyValuePair<string, object> item in data)
            {
                keys += item.Key + ",";
                val += item.Value.ToString();
            }
            var t = ((currTime.ToString("yyyy-MM-dd HH:mm:ss")));
            // Prefers token and falls back to stoken; when neither exists, the indexer throws.
            var k = data.ContainsKey("token") ? data["token"].ToString() : data["stoken"].ToString();
            var s = Sign(val + t + k);
            // These entries are written after signing, so they are not part of keys. A second
            // SignData call on the same object would sign them too.
            data["time"] = t;
            data["sign"] = s;
            data["keys"] = keys;
        }
        #endregion
    }
}
