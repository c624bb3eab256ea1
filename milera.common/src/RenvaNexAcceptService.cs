/*
 * Builds, sends and unpacks the XML packages exchanged with a web service through the generated
 * alletroService client. Outgoing content is made by GetSubPackage (zip, then encrypt, then
 * Base64), wrapped by StructureMessage into a tiripPackageType serialized to XML, and sent by
 * Accept, whose endpoint and proxy SetAccept reads from the saved network settings. Replies go the
 * other way through AnalyticalMessage: Base64 decode, decrypt, unzip, read as GBK text. The
 * file-based paths share Facade.FileSavePath as a scratch folder with fixed file names and delete
 * and recreate it after each batch, so those calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using milera.common.JRXTWebReference;
using ElvaBex;
using milera.common.tiripPackage;
using System.IO;
using System.Data;
using System.Net;
using ElvaBex.Common;

namespace milera.common
{
    /// <summary>
    /// ACCEPT帮助类
    /// </summary>
    public static class RenvaNexAcceptService
    {
        /// <summary>
        /// 检查URL是否可以正常访问
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool CheckUrlVisit(string url)
        {
            // GetResponse raises non-success HTTP statuses such as 404 or 500 as WebException, so
            // those return false here just as an unreachable host or a malformed URL does.
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);//新建一个HttpWebRequest对象用对用户刚才输入的url进行检测
                // The using block disposes the response so its connection is released whether the
                // status check returns or falls through.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())////得到检测的结果
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (WebException e)
            {
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
            // Reached when the server answers without an exception but with a status other than
            // 200, for example 204 No Content.
            return false;
        }

        /// <summary>
        /// Accept请求方法
        /// </summary>
        /// <param name="acceptRequestStr">请求字符串</param>
        /// <returns>要求返回的字符串</returns>
        public static string Accept(string acceptRequestStr)
        {
            // SetAccept throws when no network settings are saved, so the service is never called
            // without a configured endpoint.
            alletroService ser = new alletroService();
            ServiceResponse respons = new ServiceResponse();
            ServiceRequest request = new ServiceRequest();
            request.tiripPkgStr = acceptRequestStr;
            ser.Timeout = 120000; //设置2分钟超时
            SetAccept(ref ser);
            // Exceptions from the service call, such as a timeout after the two minutes set above,
            // propagate to the caller uncaught.
            respons = ser.process(request);
            return respons.tiripPkgStr;
        }

        public static bool GetWSStatus(string url, string urlstr)
        {
            // Targets url plus urlstr directly instead of the saved settings and sends an empty
            // package to the status operation; any non-null reply counts as up, while a service
            // that can't be reached surfaces as an exception rather than false.
            alletroService ser = new alletroService();
            ServiceResponse respons = new ServiceResponse();
            ServiceRequest request = new ServiceRequest();
            ser.Url = url + urlstr;
            request.tiripPkgStr = "";
            respons = ser.status(request);
            if (respons != null)
                return true;
            else
                return false;
        }

        private static void SetAccept(ref alletroService accept)
        {
            string filepath = Facade.FileSavePath;
            DataSet ds = WLSZHelper.GetDataSet(filepath);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataRow dr = null;
                foreach (DataRow d in ds.Tables[0].Rows)
                {
                    // A database null in SFMR is DBNull, not null; it converts to an empty string
                    // and simply doesn't match "1".
                    if (d["SFMR"] != null && d["SFMR"].ToString().Trim().Equals("1"))
                    {
                        dr = d;
                        break;
                    }
                }
                // When no server row is marked, the client keeps whatever URL it was created with.
                if (dr != null)
                {
                    accept.Url = "http://" + dr["FWQIP"].ToString().Trim() + ":" + dr["FWQDK"].ToString().Trim() + GlobalValue.JRXTWebServiceUrl;
                }
                //代理设置
                if (ds.Tables.Count > 1)
                {
                    DataRow proxyRow = null;
                    foreach (DataRow d in ds.Tables[1].Rows)
                    {
                        // The first proxy row whose DLLX is neither empty nor the no-proxy label
                        // wins; later rows are ignored.
                        if (d["DLLX"].ToString() != "" && d["DLLX"].ToString() != "不使用代理")
                        {
                            proxyRow = d;
                            break;
                        }
                    }
                    if (proxyRow != null)
                    {
                        IWebProxy wp = new WebProxy("http://" + proxyRow["DLDZ"].ToString() + ":" + proxyRow["DLDK"].ToString());
                        // Credentials are attached only when YHYZ is "1", with YHM as user name
                        // and MM as password.
                        if (proxyRow["YHYZ"] != null && proxyRow["YHYZ"].ToString().Trim().Equals("1"))
                        {
                            NetworkCredential cre = new NetworkCredential(proxyRow["YHM"].ToString(), proxyRow["MM"].ToString());
                            wp.Credentials = cre;
                        }
                        accept.Proxy = wp;
                    }
                }
            }
            else
            {
                // Thrown when the settings yield no DataSet or no tables, which stops Accept
                // before any request goes out.
                throw new Exception("请先进行网络配置!");
            }
        }

        public static bool AcceptByProxy(string acceptRequestStr, System.Net.IWebProxy proxy)
        {
            return false;
        }
        /// <summary>
        /// 组装ACCEPT协议的Request消息方法
        /// </summary>
        /// <param name="ServiceId">服务ID</param>
        /// <param name="YHBH">用户编号</param>
        /// <param name="OPERATORID">操作人</param>
        /// <param name="businessContent">消息正文包</param>
        /// <returns>返回Accept规定的xml字符串</returns>
        public static string StructureMessage(string ServiceId, string YHBH, string OPERATORID,
            subPackageType[] businessContent)
        {
            // Assembles the envelope that Accept sends: version, identity with YHBH as channel,
            // the content-control entries, a router session stamped with the creation time, and
            // the caller's sub-packages, then serializes it to XML.
            tiripPackageType tiripPackage = new tiripPackageType();
            tiripPackage.version = "1.0";

            identityType identity = new identityType();
            identity.serviceId = ServiceId;
            identity.channelId = YHBH;
            tiripPackage.identity = identity;

            //映射控制
            controlType[] contentControl = new controlType[3];
            controlType ctrl1 = new controlType();
            ctrl1.id = "1";
            ctrl1.type = "zip";
            ctrl1.impl = "Zlib";
            contentControl[0] = ctrl1;
            controlType ctrl2 = new controlType();
            ctrl2.id = "2";
            ctrl2.type = "crypt";
            ctrl2.impl = "YHMMMJM";
            contentControl[1] = ctrl2;
            controlType ctrl3 = new controlType();
            ctrl3.id = "3";
            ctrl3.type = "code";
            ctrl3.impl = "BASE64";
            contentControl[2] = ctrl3;
            tiripPackage.contentControl = contentControl;

            paramListType[] routerSession = new paramListType[3];

            paramListType paramlist4 = new paramListType();
            paramlist4.name = "CREATETIME";
            // Local time in 24-hour yyyy-MM-dd HH:mm:ss form with no time-zone offset.
            paramlist4.value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            routerSession[2] = paramlist4;

            tiripPackage.routerSession = routerSession;
            tiripPackage.businessContent = businessContent;
            string filepath = Facade.FileSavePath + "\\SendModel.xml";
            return XmlHelper.CreateXMLString(tiripPackage);
        }
        /// <summary>
        /// 内容包加密压缩
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        /// <param name="CZYMM">操作员密码</param>
        /// <returns>加密压缩包</returns>
        public static subPackageType[] GetSubPackage(string xmlStr, string CZYMM)
        {
            //压缩内容包
            string fileName = Facade.FileSavePath + "\\solmeren.zip";
            //压缩加密内容包
            string fileNameToEncrypt = Facade.FileSavePath + "\\solmeren_crypt.zip";
            //压缩编码内容包
            if (!Directory.Exists(Facade.FileSavePath))
            {
                Directory.CreateDirectory(Facade.FileSavePath);
            }
            //保存要编码文件名及文件字符串
            string encodeStr = "";
            // Produces exactly one sub-package with id "1": the XML is zipped in memory as a
            // single entry and that stream is DES-encrypted with CZYMM into the content string.
            subPackageType[] subPackageType = new subPackageType[1];
            subPackageType sub1 = new subPackageType();
            sub1.id = "1";
            Random rd = new Random();
            // Next's upper bound is exclusive, so the entry name runs from 1000.xml to 9998.xml.
            string optXMLName = rd.Next(1000, 9999) + ".xml";
            encodeStr = Crypt.EncryptDES(zip(optXMLName, xmlStr), CZYMM);
            sub1.content = encodeStr;
            subPackageType[0] = sub1;
            return subPackageType;
        }
        /// <summary>
        /// 加密文件添加至包中
        /// </summary>
        /// <param name="subPackage"></param>
        /// <returns></returns>
        public static subPackageType[] GetSubPackage(string SBMM, subPackageType[] subPackage)
        {
            //压缩内容包
            string fileName = Facade.FileSavePath + "\\solmeren.zip";
            //压缩加密内容包
            string fileNameToEncrypt = Facade.FileSavePath + "\\solmeren_crypt.zip";
            //压缩编码内容包
            if (Directory.Exists(Facade.FileSavePath))
            {
                Directory.CreateDirectory(Facade.FileSavePath);
            }

            //保存各个申报种类
            List<string> sbzls = new List<string>();
            //保存各个申报种类对应的文件名
            List<string> fileNames = new List<string>();
            //循环获取各个申报种类
            for (var i = 0; i < subPackage.Length; i++)
            {
                // Groups packages by the value of their first parameter when it is named SBZL, in
                // first-seen order; the second parameter names a file already in
                // Facade.FileSavePath, and the first file seen for each kind also names that
                // kind's zip.
                paramListType item = subPackage[i].paramList[0];
                if (item.name == "SBZL" && sbzls.IndexOf(item.value) == -1)
                {
                    sbzls.Add(item.value);
                    string zipName = subPackage[i].paramList[1].value;
                    // Cuts the four characters at positions 11 to 14 and swaps .xml for .zip:
                    // ABCDEFGHIJK1234_A.xml becomes ABCDEFGHIJK_A.zip. A name shorter than 15
                    // characters throws ArgumentOutOfRangeException.
                    zipName = zipName.Substring(0, 11) + zipName.Substring(15, zipName.Length - 15);
                    zipName = zipName.Replace(".xml", ".zip");
                    fileNames.Add(zipName);
                }
            }
            subPackageType[] subPackageType = new subPackageType[sbzls.Count];

            // One output sub-package per kind, numbered from 1, carrying SBZL and the derived zip
            // name as its parameters.
            for (var i = 0; i < sbzls.Count; i++)
            {
                subPackageType sub = new subPackageType();
                sub.id = (i + 1).ToString();
                paramListType[] paramList = new paramListType[2];
                paramListType paramList1 = new paramListType();
                paramListType paramList2 = new paramListType();
                paramList1.name = "SBZL";
                paramList1.value = sbzls[i];
                paramList2.name = "FileName";
                paramList2.value = fileNames[i];
                paramList[0] = paramList1;
                paramList[1] = paramList2;
                sub.paramList = paramList;
                string fs = "";
                // Every input whose first parameter value equals this kind adds its file, so
                // several inputs of one kind end up in a single archive.
                for (var j = 0; j < subPackage.Length; j++)
                {
                    if (sbzls[i] == subPackage[j].paramList[0].value)
                    {
                        fs += Facade.FileSavePath + "\\" + subPackage[j].paramList[1].value + ",";
                    }
                }
                // Each path was appended with a trailing comma, which is cut before splitting; at
                // least one input matches every kind, so fs is never empty here.
                string[] filenames = fs.Substring(0, fs.Length - 1).Split(',');
                // The shared solmeren.zip is overwritten for each kind, so it has to be encrypted
                // before the next iteration zips again.
                zip(filenames, fileName);
                fileNameToEncrypt = Facade.FileSavePath + "\\" + paramList[1].value;

                // The encrypted file is named after the derived zip name and then read back and
                // Base64-encoded as this package's content.
                Encrypt(SBMM, fileName, fileNameToEncrypt);
                sub.content = Code(fileNameToEncrypt);
                subPackageType[i] = sub;
            }
            try
            {
                // Removes the input files, the zips and the encrypted files together; an
                // IOException such as a locked file is only logged and the built packages are
                // still returned.
                Directory.Delete(Facade.FileSavePath, true);
                Directory.CreateDirectory(Facade.FileSavePath);
            }
            catch (IOException e)
            {
                LogHelper.WriteLog(e);
            }
            return subPackageType;
        }

        /// <summary>
        /// 解析ACCEPT协议的反馈消息
        /// </summary>
        /// <param name="acceptResponseStr">反馈的xml字符串</param>
        /// <param name="subPackage">消息正文包</param>
        /// <param name="CZYMM">操作员密码</param>
        /// <param name="returnState">处理状态包</param>
        /// <returns>包含处理状态是否成功</returns>
        public static bool AnalyticalMessage(string acceptResponseStr, ref subPackageType[] subPackage,
            string CZYMM, ref returnStateType returnState)
        {
            tiripPackageType tiripPackage = new tiripPackageType();
            // Success needs a deserialized package and a returnCode of "00000000"; any other code
            // still hands back returnState but leaves subPackage unchanged, while a null package
            // leaves both unchanged.
            tiripPackage =
                (tiripPackageType)XmlHelper.ReadXMLString(tiripPackage, acceptResponseStr);
            if (tiripPackage != null)
            {
                returnState = tiripPackage.returnState;
                if (tiripPackage.returnState.returnCode == "00000000")
                {
                    int account = tiripPackage.contentControl.Length;
                    subPackage = new subPackageType[tiripPackage.businessContent.Length];
                    for (int i = 0; i < tiripPackage.businessContent.Length; i++)
                    {
                        subPackageType in_temp = tiripPackage.businessContent[i];
                        // Undoes the outgoing steps in reverse: Base64 to bytes, DES decryption
                        // with CZYMM, in-memory unzip, then GBK text replacing the content.
                        byte[] decode = Decoding(in_temp.content);
                        byte[] decrypt = Crypt.DecryptDES(decode, CZYMM);
                        MemoryStream ms = ZipUtil.Extract(decrypt);
                        in_temp.content = Encoding.GetEncoding("GBK").GetString(ms.ToArray());
                        subPackage[i] = in_temp;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 解析ACCEPT协议的反馈消息
        /// </summary>
        /// <param name="tiripPackage">反馈消息包</param>
        /// <param name="SBMM">解密密码</param>
        /// <returns>包含反馈消息压缩包</returns>
        public static subPackageType[] AnalyticalMessage(tiripPackageType tiripPackage,
             string SBMM)
        {
            // Returns null when tiripPackage is null; otherwise returns one entry per business
            // content, each read from disk after decoding, decrypting and extracting it.
            subPackageType[] subPackage = null;
            if (tiripPackage != null)
            {
                string zipCode = string.Empty;
                string cryptCode = string.Empty;
                string encodeCode = string.Empty;
                // Records the implementation names that the reply's contentControl gives for zip,
                // crypt and code, which are passed along to the helpers below.
                foreach (var contents in tiripPackage.contentControl)
                {
                    if (contents.type == "zip")
                        zipCode = contents.impl;
                    else if (contents.type == "crypt")
                        cryptCode = contents.impl;
                    else if (contents.type == "code")
                        encodeCode = contents.impl;
                }
                //获取返回包
                subPackage = new subPackageType[tiripPackage.businessContent.Length];
                if (!Directory.Exists(Facade.FileSavePath))
                {
                    Directory.CreateDirectory(Facade.FileSavePath);
                }
                //压缩解码包
                string decodeFileName = Facade.FileSavePath + "\\solmeren.zip";
                //压缩解密包
                string decryptFileName = Facade.FileSavePath + "\\solmeren_decrypt.zip";
                // Used when a package has no FileName parameter; it is not reset between packages,
                // so such a package reads the previous package's file name instead.
                string fileName = "solmeren.xml";
                for (var i = 0; i < subPackage.Length; i++)
                {
                    subPackageType in_temp = tiripPackage.businessContent[i];
                    //解码
                    Decoding(in_temp.content, decodeFileName, encodeCode);
                    //解密
                    DecryptFile(SBMM, decodeFileName, decryptFileName, cryptCode);
                    //解压
                    Extract(decryptFileName, Facade.FileSavePath, zipCode);
                    foreach (var item in in_temp.paramList)
                    {
                        if (item.name == "FileName")
                        {
                            fileName = item.value;
                        }
                    }
                    // GetPathInSaveFolder throws InvalidDataException for a FileName such as
                    // ..\b.xml that resolves outside the save folder, before any read happens.
                    in_temp.content = FileDeal.ReadFile(GetPathInSaveFolder(fileName), "GBK");
                    subPackage[i] = in_temp;
                }
                //删除所有返回缓存
                try
                {
                    // Clears all extracted files and intermediate zips so the fixed names start
                    // fresh on the next call; an IOException is logged and the packages are still
                    // returned.
                    Directory.Delete(Facade.FileSavePath, true);
                    Directory.CreateDirectory(Facade.FileSavePath);
                }
                catch (IOException e)
                {
                    LogHelper.WriteLog(e);
                }
            }
            return subPackage;
        }

        private static string GetPathInSaveFolder(string fileName)
        {
            // Compares full paths case-insensitively against the folder with a trailing backslash:
            // with folder C:\s, a.xml gives C:\s\a.xml and passes, while ..\b.xml resolves to
            // C:\b.xml and throws. The trailing separator keeps a sibling such as C:\s2 from
            // matching the C:\s prefix.
            string path = Facade.FileSavePath + "\\" + fileName;
            string baseDir = Path.GetFullPath(Facade.FileSavePath + "\\");
            if (!Path.GetFullPath(path).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("返回文件名无效: " + fileName);
            }
            return path;
        }
        #region 消息字符串压缩加密封装
        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="filenames"></param>
        /// <param name="outputfilename"></param>
        public static void zip(string[] filenames, string outputfilename)
        {
            // Packs all listed files into a single archive at outputfilename; GetSubPackage calls
            // it once per SBZL kind.
            ZipUtil.ZipFileList(filenames, outputfilename);
        }
        /// <summary>
        /// 字符串压缩
        /// </summary>
        /// <param name="filename">要保存的文件名</param>
        /// <param name="xmlStr">xml字符串</param>
        /// <returns></returns>
        public static MemoryStream zip(string filename, string xmlStr)
        {
            // Zips xmlStr in memory as a single entry named filename; the returned stream is what
            // EncryptDES consumes.
            return ZipUtil.ZipStringToBytes(filename, xmlStr);
        }
        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="filename">压缩文件名</param>
        /// <param name="TargetDirectory">解压路径</param>
        /// <param name="Code">解压编码</param>
        public static void Extract(string filename, string TargetDirectory, string Code)
        {
            ZipUtil.Extract(filename, TargetDirectory);
        }
        /// <summary>
        /// 文件加密
        /// </summary>
        /// <param name="inFileName">输入文件名</param>
        /// <param name="outFileName">输出文件名</param>
        /// <returns></returns>
        public static void Encrypt(string CZYMM, string inFileName, string outFileName)
        {
            // Reads inFileName and writes its encrypted bytes to outFileName, keyed by the text
            // passed as CZYMM; GetSubPackage passes SBMM here.
            Crypt.EncryptFile(CZYMM, 8, inFileName, outFileName);
        }
        /// <summary>
        /// 文件解密
        /// </summary>
        /// <param name="infilename"></param>
        /// <param name="outfilename"></param>
        /// <returns></returns>
        public static int DecryptFile(string CZYMM, string infilename, string outfilename
            , string Code)
        {
            // Returns Crypt.DecryptFile's integer result unchanged; AnalyticalMessage ignores it
            // and goes straight on to extraction.
            return Crypt.DecryptFile(CZYMM, infilename, outfilename);
        }
        /// <summary>
        /// 文件编码
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns>编码后的字符串</returns>
        public static string Code(string filename)
        {
            // Loads the whole file into memory before encoding; Base64 turns every 3 bytes into 4
            // characters, so a 300-byte file becomes 400 characters.
            return Convert.ToBase64String(FileDeal.FileToBytes(filename));
        }
        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="CodeStr">编码字符串</param>
        /// <param name="outfilename">输出文件名</param>
        /// <returns></returns>
        public static void Decoding(string CodeStr, string outfilename, string Code)
        {
            // Invalid Base64 throws FormatException before any file is written.
            FileDeal.BytesToFile(Convert.FromBase64String(CodeStr), outfilename);
        }
        public static byte[] Decoding(string CodeStr)
        {
            // In-memory counterpart used by the string-based AnalyticalMessage; a FormatException
            // here propagates out of that method.
            return Convert.FromBase64String(CodeStr);
        }
        #endregion
    }
}
