/*
 * Builds, sends and unpacks the XML envelopes exchanged with a SOAP accept service. Outgoing
 * business data is compressed, encrypted with a per-message key and Base64-encoded into
 * subPackageType entries, either through files under GlobalValue.TempPath or in memory, and may be
 * signed through a CA device. StructureMessage or a sibling builder then wraps the entries in a
 * tiripPackageType whose contentControl lists zip, crypt and code with ids 1 to 3. Accept posts
 * the envelope to the endpoint and proxy that SetAccept reads from the network settings, and the
 * Analytical* methods undo the steps using the key from the reply's MM session entry. Shared state
 * lives in GlobalValue statics and in the temp folder, which several methods delete and recreate,
 * so nothing left there by one call survives the next such call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using milera.common.tiripPackage;
using Tools;
using TY11Response = Tools;

namespace milera.common
{
  /// <summary>
    /// 功能：服务接口，被页面进行调用，构造报文，解析报文，发送报文。
    /// </summary>
    public static class AcceptService
    {
        /// <summary>
        /// Sends a finished envelope string to the endpoint chosen by SetAccept and returns the
        /// envelope string the server replies with. Any failure, including SetAccept finding no
        /// network settings, surfaces as a plain Exception whose message is the prefix plus the
        /// original message, so callers cannot catch by the original exception type.
        /// </summary>
        public static string Accept(string acceptRequestStr)
        {
            milera.common.AcceptWebService.AcceptService accept = new milera.common.AcceptWebService.AcceptService();
            milera.common.AcceptWebService.acceptResponse response = new milera.common.AcceptWebService.acceptResponse();
            milera.common.AcceptWebService.acceptRequest request = new milera.common.AcceptWebService.acceptRequest();
            request.tiripPkgStr = acceptRequestStr;
            try
            {
                // SetAccept must run before the call because it replaces the generated default Url
                // and Proxy; it sits inside the try so a configuration error is reported the same
                // way as a network error.
                SetAccept(ref accept);
                response = accept.accept(request);
            }
            catch (Exception e)
            {
                throw new Exception("访问服务器出错：" + e.Message);
            }
            return response.tiripPkgStr;
        }

        /// <summary>
        /// 获取接收服务器ＨＴＴＰ地址，并建立代理
        /// </summary>
        /// <param name="acceptRequestStr"></param>
        /// <param name="proxy"></param>
        /// <returns></returns>
        public static bool AcceptByProxy(string acceptRequestStr, System.Net.IWebProxy proxy)
        {
            // Checks whether a given base address answers through a given proxy, without reading
            // the stored network settings. The first argument is used as the base address and
            // WebServiceUrl is appended to it.
            milera.common.AcceptWebService.AcceptService accept = new milera.common.AcceptWebService.AcceptService();
            milera.common.AcceptWebService.acceptRequest request = new milera.common.AcceptWebService.acceptRequest();
            accept.Url = acceptRequestStr + GlobalValue.WebServiceUrl;
            // The proxy is passed in by the caller here, unlike Accept, which builds its proxy
            // from the second settings table in SetAccept.
            accept.Proxy = proxy;
            //设置连接共享
            accept.UnsafeAuthenticatedConnectionSharing = true;
            //设置代理名称
            accept.UserAgent = " Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; MyIE2; Alexa Toolbar; mxie; .NET CLR 1.1.4322)";
            // The status operation is called with an empty payload; only whether a non-null
            // response comes back matters.
            request.tiripPkgStr = "";
            try
            {
                milera.common.AcceptWebService.acceptResponse response = accept.status(request);
                if (response != null)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                // Every exception is logged and mapped to false, so a wrong address, a refused
                // proxy and a server fault all look the same to the caller.
                LogHelper.WriteLog(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Same send as the one-argument Accept, but with a two-minute timeout, timing lines in the
        /// log, and one retry when the error message contains "417". A 417 reply comes from a
        /// server or proxy that rejects the Expect: 100-continue header, so the retry turns that
        /// header off before sending again. If the retry fails too, or the first error does not
        /// mention 417, the error is rethrown with the same message prefix.
        /// </summary>
        public static string Accept(string acceptRequestStr, int Szfl)
        {
            milera.common.AcceptWebService.AcceptService accept = new milera.common.AcceptWebService.AcceptService();
            // Timeout is in milliseconds: 120000 ms is 120 s, i.e. two minutes.
            accept.Timeout = 120000; //2分钟
            milera.common.AcceptWebService.acceptResponse response = new milera.common.AcceptWebService.acceptResponse();
            milera.common.AcceptWebService.acceptRequest request = new milera.common.AcceptWebService.acceptRequest();
            request.tiripPkgStr = acceptRequestStr;
            try
            {
                SetAccept(ref accept);
                    LogHelper.WriteLog("---------------------------发送报文开始--------------------------------");
                    //记录开始
                    DateTime start = DateTime.Now;
                    LogHelper.WriteLog("开始时间：" + start.ToString("yyyy-MM-dd HH:mm:ss"));

                    // Only this call can raise the network errors handled below; the logging
                    // around it does not change the result.
                    response = accept.accept(request);

                    //记录结束
                    DateTime end = DateTime.Now;
                    LogHelper.WriteLog("结束时间：" + end.ToString("yyyy-MM-dd HH:mm:ss"));
                    LogHelper.WriteLog("---------------------------发送报文结束--------------------------------");
                    //计算耗时
                    TimeSpan ts = end - start;
                    LogHelper.WriteLog(string.Format("发送报文耗时：{0}毫秒", ts.Milliseconds));
            }
            catch (WebException e1)
            {
                // The retry is chosen by searching the message text for "417", not by reading the
                // HTTP status, so a message that only mentions 417 elsewhere also triggers it.
                if (!string.IsNullOrEmpty(e1.Message) && e1.Message.IndexOf("417") > -1)
                {
                    // A fresh proxy and request are built so the retry does not reuse any state
                    // from the failed attempt; SetAccept is applied again for the same endpoint
                    // and proxy.
                    accept = new milera.common.AcceptWebService.AcceptService();
                    // ServicePointManager.Expect100Continue is process-wide, so once set to false
                    // here every later HTTP request in the application is sent without the Expect
                    // header, not only this one.
                    System.Net.ServicePointManager.Expect100Continue = false;//http头信息增加了一个Expect项,
                    response = new milera.common.AcceptWebService.acceptResponse();
                    request = new milera.common.AcceptWebService.acceptRequest();
                    request.tiripPkgStr = acceptRequestStr;
                    try
                    {
                        SetAccept(ref accept);
                        LogHelper.WriteLog("---------------------------发送报文开始--------------------------------");
                        //记录开始
                        DateTime start = DateTime.Now;
                        LogHelper.WriteLog("开始时间：" + start.ToString("yyyy-MM-dd HH:mm:ss"));

                        response = accept.accept(request);

                        //记录结束
                        DateTime end = DateTime.Now;
                        LogHelper.WriteLog("结束时间：" + end.ToString("yyyy-MM-dd HH:mm:ss"));
                        LogHelper.WriteLog("---------------------------发送报文结束--------------------------------");
                        //计算耗时
                        TimeSpan ts = end - start;
                        LogHelper.WriteLog(string.Format("发送报文耗时：{0}毫秒", ts.Milliseconds));
                    }
                    catch (WebException ex)
                    {
                        throw new WebException("访问服务器出错：" + ex.Message);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("访问服务器出错：" + e.Message);
                    }
                }
                else
                {
                    // A WebException without 417 is rethrown as a new WebException carrying only
                    // the prefixed message.
                    throw new WebException("访问服务器出错：" + e1.Message);
                }
            }
            catch (Exception e2)
            {
                // Non-WebException failures get the same 417 check and single retry; this branch
                // is separate because the first catch only handles WebException.
                if (!string.IsNullOrEmpty(e2.Message) && e2.Message.IndexOf("417") > -1)
                {
                    accept = new milera.common.AcceptWebService.AcceptService();
                    System.Net.ServicePointManager.Expect100Continue = false;//http头信息增加了一个Expect项,
                    response = new milera.common.AcceptWebService.acceptResponse();
                    request = new milera.common.AcceptWebService.acceptRequest();
                    request.tiripPkgStr = acceptRequestStr;
                    try
                    {
                        SetAccept(ref accept);
                        LogHelper.WriteLog("---------------------------发送报文开始--------------------------------");
                        //记录开始
                        DateTime start = DateTime.Now;
                        LogHelper.WriteLog("开始时间：" + start.ToString("yyyy-MM-dd HH:mm:ss"));

                        response = accept.accept(request);

                        //记录结束
                        DateTime end = DateTime.Now;
                        LogHelper.WriteLog("结束时间：" + end.ToString("yyyy-MM-dd HH:mm:ss"));
                        LogHelper.WriteLog("---------------------------发送报文结束--------------------------------");
                        //计算耗时
                        TimeSpan ts = end - start;
                        LogHelper.WriteLog(string.Format("发送报文耗时：{0}毫秒", ts.Milliseconds));
                    }
                    catch (WebException e)
                    {
                        throw new WebException("访问服务器出错：" + e.Message);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("访问服务器出错：" + e.Message);
                    }
                }
                else
                {
                    throw new Exception("访问服务器出错：" + e2.Message);
                }
            }
            return response.tiripPkgStr;
        }

        /// <summary>
        /// Points the proxy at the server and HTTP proxy marked in the stored network settings.
        /// Table 0 gives the server: the first row whose SFMR trims to "1" supplies FWQIP and
        /// FWQDK. Table 1, when present, gives the proxy: the first row whose DLLX is neither empty
        /// nor "不使用代理" supplies DLDZ, DLDK and, if YHYZ is "1", the YHM/MM credentials. With no
        /// matching server row the generated default Url is kept; with no dataset or no tables it
        /// throws.
        /// </summary>
        private static void SetAccept(ref milera.common.AcceptWebService.AcceptService accept)
        {
            // The settings folder is everything in dbFilePath before the first "/dll"; dbFilePath
            // must contain that text, because IndexOf returns -1 otherwise and Substring(0, -1)
            // throws.
            string path = GlobalValue.dbFilePath.Substring(0, GlobalValue.dbFilePath.IndexOf("/dll"));

            DataSet ds = WLSZHelper.GetDataSet(path);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataRow row = null;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Only the first row marked this way is used; later marked rows are ignored.
                    if (dr["SFMR"] != null && dr["SFMR"].ToString().Trim().Equals("1"))
                    {
                        row = dr;
                        break;
                    }
                }
                if (row != null)
                {
                    accept.Url = "http://" + row["FWQIP"].ToString().Trim() + ":" + row["FWQDK"].ToString().Trim() + GlobalValue.WebServiceUrl;
                }

                // The proxy table is optional; without it the proxy keeps whatever the generated
                // client started with.
                if (ds.Tables.Count > 1)
                {
                    DataRow rows = null;
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        // DLLX is compared without trimming, so a value with surrounding spaces
                        // counts as a proxy row.
                        if (dr["DLLX"].ToString() != "" && dr["DLLX"].ToString() != "不使用代理")
                        {
                            rows = dr;
                            break;
                        }
                    }
                    if (rows != null)
                    {
                        // DLDZ and DLDK are used untrimmed, unlike the server host and port above.
                        WebProxy proxy = new WebProxy("http://" + rows["DLDZ"].ToString() + ":" + rows["DLDK"].ToString());
                        // Credentials are attached only when YHYZ trims to "1"; otherwise the
                        // proxy is used without authentication.
                        if (rows["YHYZ"] != null && rows["YHYZ"].ToString().Trim().Equals("1"))
                        {
                            NetworkCredential cc = new NetworkCredential(rows["YHM"].ToString(), rows["MM"].ToString());
                            proxy.Credentials = cc;
                        }
                        accept.Proxy = proxy;
                    }
                }

            }
            else
            {
                // Reached when the settings folder yields no dataset or a dataset with no tables.
                throw new Exception("请先进行网络配置!");
            }
        }

        /// <summary>
        /// Reachability check like AcceptByProxy but with no proxy and no catch, so connection
        /// errors propagate to the caller instead of becoming false.
        /// </summary>
        public static bool GetWSStatus(string url)
        {
            milera.common.AcceptWebService.AcceptService accept = new milera.common.AcceptWebService.AcceptService();
            milera.common.AcceptWebService.acceptRequest request = new milera.common.AcceptWebService.acceptRequest();
            accept.Url = url + GlobalValue.WebServiceUrl;
            request.tiripPkgStr = "";
            milera.common.AcceptWebService.acceptResponse response = accept.status(request);
            if (response != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 构造消息，返回一个对像
        /// </summary>
        /// <param name="ServiceId">报文标志</param>
        /// <param name="NSRSBH">纳税人识别号</param>
        /// <param name="SBMM">申报密码</param>
        /// <param name="businessContent">内容</param>
        /// <returns>构造好的消息文本</returns>
        public static string StructureMessage(string ServiceId, string NSRSBH, string SBMM, subPackageType[] businessContent)
        {
            // Builds an envelope whose identity password is SBMM as given, with a single SENDER
            // session entry, and returns it as GBK text. Unlike the later overload it goes through
            // a file: the package is serialized to TempPath/SendModel.xml, read back and deleted,
            // so the temp folder must be writable and the fixed file name is shared by every call.
            tiripPackageType TiripPackage = new tiripPackageType();

            TiripPackage.version = GlobalValue.version;//获取版本号

            identityType _identity = new identityType();
            _identity.serviceId = ServiceId;
            _identity.channelId = GlobalValue.channelId;
            // SBMM goes into the envelope unencrypted here; the other builders pass it through
            // RSAEncrypt first.
            _identity.password = SBMM;
            TiripPackage.identity = _identity;//设置身份

            #region 设置压缩，加密，编码的算法

            // The three control entries carry ids "1", "2" and "3" in zip, crypt, code order; the
            // string parsers rely on these ids to undo the steps in descending order, so changing
            // ids or order changes how replies of the same layout are unpacked.
            controlType[] _contentControl = new controlType[3];

            controlType _contentControl_zip = new controlType();
            _contentControl_zip.id = "1";
            _contentControl_zip.type = "zip";
            _contentControl_zip.impl = GlobalValue.zip;
            _contentControl[0] = _contentControl_zip;


            controlType _contentControl_crypt = new controlType();
            _contentControl_crypt.id = "2";
            _contentControl_crypt.type = "crypt";
            _contentControl_crypt.impl = GlobalValue.crypt;
            _contentControl[1] = _contentControl_crypt;

            controlType _contentControl_code = new controlType();
            _contentControl_code.id = "3";
            _contentControl_code.type = "code";
            _contentControl_code.impl = GlobalValue.code;
            _contentControl[2] = _contentControl_code;

            TiripPackage.contentControl = _contentControl;

            #endregion
            //设置会话信息
            paramListType[] _routerSession = new paramListType[1];

            paramListType _routerSession_SENDER = new paramListType();
            _routerSession_SENDER.name = "SENDER";
            _routerSession_SENDER.value = NSRSBH;
            _routerSession[0] = _routerSession_SENDER;

            TiripPackage.routerSession = _routerSession;

            //创建临时文件夹
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            TiripPackage.businessContent = businessContent;

            // Fixed name inside TempPath; the file is created, read and deleted within this call.
            string fileName = GlobalValue.TempPath + "/" + "SendModel.xml";

            XmlHelper.CreateXMLFile(TiripPackage, fileName);

            // The file is read as GBK, so the returned string reflects whatever encoding
            // CreateXMLFile wrote only if that matches GBK.
            string messageXml = FileDeal.ReadFile(fileName, "GBK");

            //完毕后删除临时文件
            File.Delete(fileName);

            return messageXml;
        }

        /// <summary>
        /// 构造消息，返回一个对像
        /// </summary>
        /// <param name="ServiceId">报文标志</param>
        /// <param name="NSRSBH">纳税人识别号</param>
        /// <param name="SBMM">申报密码</param>
        /// <param name="JMMM">加密密码</param>
        /// <param name="businessContent">内容</param>
        /// <returns>构造好的消息文本</returns>
        public static string StructureMessage(string ServiceId, string NSRSBH, string SBMM, string JMMM, subPackageType[] businessContent,bool isCA,string CERTSN)
        {
            // Builds the standard request envelope in memory and logs how long it took. The
            // identity password is RSA-encrypted SBMM. For non-CA sends the crypt control uses
            // GlobalValue.crypt and the session carries SENDER, MM, SMZRJG, USERID and LOGINTOKEN.
            // For CA sends the crypt impl is crypt2 or crypt3 by CATYPE, and the session adds
            // CERTSN, plus for CA types other than the literal checked below, the device
            // certificate as ZJCER.
            LogHelper.WriteLog("---------------------------构造报文开始--------------------------------");
            DateTime startTime = DateTime.Now;
            LogHelper.WriteLog("开始时间：" + startTime.ToString("yyyy-MM-dd HH:mm:ss"));

            tiripPackageType TiripPackage = new tiripPackageType();

            TiripPackage.version = GlobalValue.version;//获取版本号

            identityType _identity = new identityType();
            _identity.serviceId = ServiceId;
            _identity.channelId = GlobalValue.channelId;
            // RSAEncrypt is applied to the declaration password before it is placed in the
            // identity, so the server receives ciphertext.
            _identity.password = RSA.DataCertificate.RSAEncrypt(SBMM);
            TiripPackage.identity = _identity;//设置身份

            #region 设置压缩，加密，编码的算法

            controlType[] _contentControl = new controlType[3];

            controlType _contentControl_zip = new controlType();
            _contentControl_zip.id = "1";
            _contentControl_zip.type = "zip";
            _contentControl_zip.impl = GlobalValue.zip;
            _contentControl[0] = _contentControl_zip;


            controlType _contentControl_crypt = new controlType();
            _contentControl_crypt.id = "2";
            _contentControl_crypt.type = "crypt";
            // For CA sends any CATYPE other than crypt2 falls to crypt3, so a new CA type would be
            // labelled crypt3 unless this branch changes.
            if (!isCA)
            {
                _contentControl_crypt.impl = GlobalValue.crypt;
            }
            else
            {
                if (GlobalValue.CATYPE == GlobalValue.crypt2)
                {
                    _contentControl_crypt.impl = GlobalValue.crypt2;
                }
                else
                {
                    _contentControl_crypt.impl = GlobalValue.crypt3;
                }
            }

            _contentControl[1] = _contentControl_crypt;

            controlType _contentControl_code = new controlType();
            _contentControl_code.id = "3";
            _contentControl_code.type = "code";
            _contentControl_code.impl = GlobalValue.code;
            _contentControl[2] = _contentControl_code;

            TiripPackage.contentControl = _contentControl;

            #endregion
            //设置会话信息
            paramListType[] _routerSession = null;
            // Non-CA session: five entries at fixed indexes 0 to 4; if an entry is added, the
            // array size must grow with it or the assignment throws IndexOutOfRangeException.
            if (!isCA)
            {
                _routerSession = new paramListType[5];

                paramListType _routerSession_SENDER = new paramListType();
                _routerSession_SENDER.name = "SENDER";
                _routerSession_SENDER.value = NSRSBH;
                _routerSession[0] = _routerSession_SENDER;

                paramListType _routerSession_MM = new paramListType();
                _routerSession_MM.name = "MM";
                // MM carries the per-message key (JMMM, usually from GetDcytMM) RSA-encrypted; the
                // parsers read the reply's MM entry to decrypt the content.
                _routerSession_MM.value = RSA.DataCertificate.RSAEncrypt(JMMM);
                _routerSession[1] = _routerSession_MM;

                paramListType _routerSession_SMZRJG = new paramListType();
                _routerSession_SMZRJG.name = "SMZRJG";
                // FRSMZRZ is sent as its ToString() text.
                _routerSession_SMZRJG.value = GlobalValue.FRSMZRZ.ToString();
                _routerSession[2] = _routerSession_SMZRJG;

                paramListType _routerSession_USERID = new paramListType();
                _routerSession_USERID.name = "USERID";
                // For service "TY21" an empty or null Uid is replaced by a new GUID; other
                // services send an empty USERID instead.
                if (ServiceId == "TY21")
                {
                    _routerSession_USERID.value = GlobalValue.Uid != null && GlobalValue.Uid.Length > 0 ? GlobalValue.Uid : Guid.NewGuid().ToString();
                }
                else
                {
                    _routerSession_USERID.value = GlobalValue.Uid != null && GlobalValue.Uid.Length > 0 ? GlobalValue.Uid : "";
                }
                _routerSession[3] = _routerSession_USERID;

                paramListType _routerSession_LOGINTOKEN = new paramListType();
                _routerSession_LOGINTOKEN.name = "LOGINTOKEN";
                // The login token is RSA-encrypted when present; an empty or null token sends an
                // empty value rather than omitting the entry.
                _routerSession_LOGINTOKEN.value = GlobalValue.BelbelixToken != null && GlobalValue.BelbelixToken.Length > 0 ? RSA.DataCertificate.RSAEncrypt(GlobalValue.BelbelixToken) : "";
                _routerSession[4] = _routerSession_LOGINTOKEN;
            }
            else
            {
                // CA sends whose CATYPE is this literal get four entries without ZJCER or
                // USERID/LOGINTOKEN.
                if(GlobalValue.CATYPE=="BJCA")
                {
                    _routerSession = new paramListType[4];

                    paramListType _routerSession_SENDER = new paramListType();
                    _routerSession_SENDER.name = "SENDER";
                    _routerSession_SENDER.value = NSRSBH;
                    _routerSession[0] = _routerSession_SENDER;

                    paramListType _routerSession_MM = new paramListType();
                    _routerSession_MM.name = "MM";
                    _routerSession_MM.value = RSA.DataCertificate.RSAEncrypt(JMMM);
                    _routerSession[1] = _routerSession_MM;

                    paramListType _routerSession_CERTSN = new paramListType();
                    _routerSession_CERTSN.name = "CERTSN";
                    _routerSession_CERTSN.value = RSA.DataCertificate.RSAEncrypt(CERTSN);
                    _routerSession[2] = _routerSession_CERTSN;

                    paramListType _routerSession_SMZRJG = new paramListType();
                    _routerSession_SMZRJG.name = "SMZRJG";
                    _routerSession_SMZRJG.value = GlobalValue.FRSMZRZ.ToString();
                    _routerSession[3] = _routerSession_SMZRJG;

                }
                else
                {
                    // Other CA types get five entries, including the certificate read from the
                    // device.
                    _routerSession = new paramListType[5];

                    paramListType _routerSession_SENDER = new paramListType();
                    _routerSession_SENDER.name = "SENDER";
                    _routerSession_SENDER.value = NSRSBH;
                    _routerSession[0] = _routerSession_SENDER;

                    paramListType _routerSession_MM = new paramListType();
                    _routerSession_MM.name = "MM";
                    _routerSession_MM.value = RSA.DataCertificate.RSAEncrypt(JMMM);
                    _routerSession[1] = _routerSession_MM;

                    paramListType _routerSession_CERTSN = new paramListType();
                    _routerSession_CERTSN.name = "CERTSN";
                    _routerSession_CERTSN.value = RSA.DataCertificate.RSAEncrypt(CERTSN);
                    _routerSession[2] = _routerSession_CERTSN;

                    // The device is opened on every call, so building a CA envelope needs the
                    // device attached at that moment.
                    WQCA wqca = new WQCA();
                    wqca.OpenDevice();

                    // ReadCert's result is cast to byte[] and Base64-encoded; a non-byte[] result
                    // makes the cast throw.
                    string ZJCER = Convert.ToBase64String((byte[])wqca.ReadCert(2));

                    paramListType _routerSession_CERINFO = new paramListType();
                    _routerSession_CERINFO.name = "ZJCER";
                    _routerSession_CERINFO.value = ZJCER;
                    _routerSession[3] = _routerSession_CERINFO;

                    paramListType _routerSession_SMZRJG = new paramListType();
                    _routerSession_SMZRJG.name = "SMZRJG";
                    _routerSession_SMZRJG.value = GlobalValue.FRSMZRZ.ToString();
                    _routerSession[4] = _routerSession_SMZRJG;
                }
            }

            TiripPackage.routerSession = _routerSession;

            //创建临时文件夹
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            TiripPackage.businessContent = businessContent;

            // Serialized to a string in memory; the temp folder created above is not used by this
            // overload.
            string messageXml = XmlHelper.CreateXMLString(TiripPackage);

            DateTime endTime = DateTime.Now;
            LogHelper.WriteLog("结束时间：" + endTime.ToString("yyyy-MM-dd HH:mm:ss"));

            LogHelper.WriteLog("---------------------------构造报文结束--------------------------------");
            TimeSpan ts = endTime - startTime;
            LogHelper.WriteLog(string.Format("构造报文耗费时：{0}毫秒", ts.Milliseconds));
            return messageXml;
        }

        /// <summary>
        /// 取得加密密码专用接口
        /// </summary>
        /// <param name="ServiceId"></param>
        /// <param name="NSRSBH"></param>
        /// <param name="SBMM"></param>
        /// <param name="JMMM"></param>
        /// <param name="businessContent"></param>
        /// <returns></returns>
        public static string HQJMXZDMBW(string ServiceId, string NSRSBH, string SBMM, string JMMM, subPackageType[] businessContent)
        {
            // Builds the envelope for the request that obtains the encryption password: same
            // identity and controls as the non-CA standard envelope, but the session carries only
            // SENDER and the RSA-encrypted MM.
            tiripPackageType TiripPackage = new tiripPackageType();

            TiripPackage.version = GlobalValue.version;//获取版本号

            identityType _identity = new identityType();
            _identity.serviceId = ServiceId;
            _identity.channelId = GlobalValue.channelId;
            _identity.password = RSA.DataCertificate.RSAEncrypt(SBMM);
            TiripPackage.identity = _identity;//设置身份

            #region 设置压缩，加密，编码的算法

            controlType[] _contentControl = new controlType[3];

            controlType _contentControl_zip = new controlType();
            _contentControl_zip.id = "1";
            _contentControl_zip.type = "zip";
            _contentControl_zip.impl = GlobalValue.zip;
            _contentControl[0] = _contentControl_zip;


            controlType _contentControl_crypt = new controlType();
            _contentControl_crypt.id = "2";
            _contentControl_crypt.type = "crypt";
            _contentControl_crypt.impl = GlobalValue.crypt;
            _contentControl[1] = _contentControl_crypt;

            controlType _contentControl_code = new controlType();
            _contentControl_code.id = "3";
            _contentControl_code.type = "code";
            _contentControl_code.impl = GlobalValue.code;
            _contentControl[2] = _contentControl_code;

            TiripPackage.contentControl = _contentControl;

            #endregion
            //设置会话信息
            paramListType[] _routerSession = null;
            // Two entries only, so the server gets no SMZRJG, USERID or LOGINTOKEN in this
            // message.
            _routerSession = new paramListType[2];

            paramListType _routerSession_SENDER = new paramListType();
            _routerSession_SENDER.name = "SENDER";
            _routerSession_SENDER.value = NSRSBH;
            _routerSession[0] = _routerSession_SENDER;

            paramListType _routerSession_MM = new paramListType();
            _routerSession_MM.name = "MM";
            _routerSession_MM.value = RSA.DataCertificate.RSAEncrypt(JMMM);
            _routerSession[1] = _routerSession_MM;

            TiripPackage.routerSession = _routerSession;

            //创建临时文件夹
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            TiripPackage.businessContent = businessContent;

            // The temp folder creation above has no effect on this in-memory serialization.
            return XmlHelper.CreateXMLString(TiripPackage);
        }


        /// <summary>
        /// 获取核定信息
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="SSSQ"></param>
        /// <param name="SBZLCODE"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        public static string GetSB07(string NSRSBH, string SSSQ, string SBZLCODE, string SSQQ, string SSQZ)
        {
            // Downloads assessment data for one taxpayer and stores it in the HDXX table. It
            // returns "" on success, or an error text: the server's returnMessage, or a fixed
            // message when a sub-package has empty content. The declaration password is the last
            // six characters of NSRSBH, so NSRSBH must have at least six characters.
            string result = "";
            // Example: NSRSBH "ABCDEF123456" gives SBMM "123456"; a shorter NSRSBH makes Substring
            // throw.
            string SBMM = NSRSBH.Substring(NSRSBH.Length - 6, 6);

            belbelix.common._SB07hdxxCxRequest.T_REQUEST hdxxCxRequest = new belbelix.common._SB07hdxxCxRequest.T_REQUEST();
            hdxxCxRequest.NSRSBH = NSRSBH;
            // SSSQ in the request is always the current month as yyyyMM.
            hdxxCxRequest.SSSQ = DateTime.Now.ToString("yyyyMM");
            hdxxCxRequest.SBZLCODE = SBZLCODE;
            // SSQQ and SSQZ must parse as dates; they are sent as yyyyMMdd, e.g. "2020-1-5"
            // becomes "20200105".
            hdxxCxRequest.SSSQQ = DateTime.Parse(SSQQ).ToString("yyyyMMdd");
            hdxxCxRequest.SSSQZ = DateTime.Parse(SSQZ).ToString("yyyyMMdd");

            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            string hdxxStr = XmlHelper.CreateXMLString(hdxxCxRequest);

            // The per-message key is derived from SBMM and the clock, so two calls in the same
            // hundredth of a second share it.
            string DcytMM = GetDcytMM(SBMM);

            // The request XML is compressed and DES-encrypted with that key in memory; the key
            // then travels RSA-encrypted in the MM entry.
            subPackageType[] hdxxSubPackage = GetSubPackageInMemory(GlobalValue.TempFileName, hdxxStr, DcytMM);
            string hdxxAcceptRequestStr = StructureMessage(GlobalValue.SB07, NSRSBH, SBMM, DcytMM, hdxxSubPackage,false,"");
            // Uses the two-minute Accept with the 417 retry; its exceptions are not caught here
            // and reach the caller.
            string hdxxAcceptResponseStr = milera.common.AcceptService.Accept(hdxxAcceptRequestStr, 0);

            subPackageType[] hdxxreqSubPackage = null;
            tiripPackage.returnStateType hdxxResponseReturnState = new milera.common.tiripPackage.returnStateType();

            // The parser uses the MM entry of the reply, not this method's key, to decrypt the
            // reply content.
            if (milera.common.AcceptService.AnalyticalMessageInMemory(hdxxAcceptResponseStr, ref hdxxreqSubPackage, ref hdxxResponseReturnState))
            {
                // Only "00000000" is treated as success; any other code returns the server's
                // message.
                if (hdxxResponseReturnState.returnCode == "00000000")
                {
                    if (hdxxreqSubPackage != null && hdxxreqSubPackage.Length > 0)
                    {
                        foreach (tiripPackage.subPackageType sub in hdxxreqSubPackage)
                        {
                            if (!string.IsNullOrEmpty(sub.content))
                            {
                                belbelix.BLL.HDXXBLL bll = new belbelix.BLL.HDXXBLL();
                                belbelix.Model.HDXX model = new belbelix.Model.HDXX();
                                // Loads the existing record for this taxpayer with the same 0
                                // argument used by Exists below, then overwrites its XML and
                                // update date.
                                model = bll.GetModel(NSRSBH, 0);
                                if (model == null)
                                {
                                    model = new belbelix.Model.HDXX();
                                    model.NSRSBH = NSRSBH;
                                }
                                model.HDXXXML = sub.content;
                                // GXSJ is today's date as yyyyMMdd, e.g. "20240131" style.
                                model.GXSJ = System.DateTime.Today.ToString("yyyyMMdd");

                                // Exists decides update versus insert, so a record created in
                                // memory above is inserted and a loaded one is updated.
                                if (bll.Exists(model.NSRSBH, 0))
                                {
                                    bll.Update(model);
                                }
                                else
                                {
                                    bll.Add(model);
                                }

                            }
                            else
                            {
                                // The message is set but the loop continues, so other non-empty
                                // sub-packages are still saved; the last empty one wins the
                                // message.
                                result = "下载的核定信息内容有误，核定信息内容为空！";
                            }
                        }

                    }
                }
                else
                {
                    result = hdxxResponseReturnState.returnMessage;
                }
            }
            else
            {
                result = hdxxResponseReturnState.returnMessage;
            }
            return result;
        }

        /// <summary>
        /// Builds the declaration envelope: RSA-encrypted identity password, the fixed
        /// zip/crypt/code controls, and a four-entry session of SENDER, MM, USERID and LOGINTOKEN,
        /// serialized in memory.
        /// </summary>
        public static string BuildDeclarationMessage(string ServiceId, string NSRSBH, string SBMM, string JMMM, subPackageType[] businessContent)
        {
            tiripPackageType TiripPackage = new tiripPackageType();

            TiripPackage.version = GlobalValue.version;//获取版本号

            identityType _identity = new identityType();
            _identity.serviceId = ServiceId;
            _identity.channelId = GlobalValue.channelId;
            _identity.password = RSA.DataCertificate.RSAEncrypt(SBMM);
            TiripPackage.identity = _identity;//设置身份

            #region 设置压缩，加密，编码的算法

            controlType[] _contentControl = new controlType[3];

            controlType _contentControl_zip = new controlType();
            _contentControl_zip.id = "1";
            _contentControl_zip.type = "zip";
            _contentControl_zip.impl = GlobalValue.zip;
            _contentControl[0] = _contentControl_zip;


            controlType _contentControl_crypt = new controlType();
            _contentControl_crypt.id = "2";
            _contentControl_crypt.type = "crypt";
            _contentControl_crypt.impl = GlobalValue.crypt;
            _contentControl[1] = _contentControl_crypt;

            controlType _contentControl_code = new controlType();
            _contentControl_code.id = "3";
            _contentControl_code.type = "code";
            _contentControl_code.impl = GlobalValue.code;
            _contentControl[2] = _contentControl_code;

            TiripPackage.contentControl = _contentControl;

            #endregion
            //设置会话信息
            paramListType[] _routerSession = null;
            // Same fields as the non-CA session in StructureMessage minus SMZRJG, with USERID and
            // LOGINTOKEN shifted to indexes 2 and 3.
            _routerSession = new paramListType[4];

            paramListType _routerSession_SENDER = new paramListType();
            _routerSession_SENDER.name = "SENDER";
            _routerSession_SENDER.value = NSRSBH;
            _routerSession[0] = _routerSession_SENDER;

            paramListType _routerSession_MM = new paramListType();
            _routerSession_MM.name = "MM";
            _routerSession_MM.value = RSA.DataCertificate.RSAEncrypt(JMMM);
            _routerSession[1] = _routerSession_MM;

            paramListType _routerSession_USERID = new paramListType();
            _routerSession_USERID.name = "USERID";
            if (ServiceId == "TY21")
            {
                _routerSession_USERID.value = GlobalValue.Uid != null && GlobalValue.Uid.Length > 0 ? GlobalValue.Uid : Guid.NewGuid().ToString();
            }
            else
            {
                _routerSession_USERID.value = GlobalValue.Uid != null && GlobalValue.Uid.Length > 0 ? GlobalValue.Uid : "";
            }
            _routerSession[2] = _routerSession_USERID;

            paramListType _routerSession_LOGINTOKEN = new paramListType();
            _routerSession_LOGINTOKEN.name = "LOGINTOKEN";
            _routerSession_LOGINTOKEN.value = GlobalValue.BelbelixToken != null && GlobalValue.BelbelixToken.Length > 0 ? RSA.DataCertificate.RSAEncrypt(GlobalValue.BelbelixToken) : "";
            _routerSession[3] = _routerSession_LOGINTOKEN;

            TiripPackage.routerSession = _routerSession;

            //创建临时文件夹
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            TiripPackage.businessContent = businessContent;

            return XmlHelper.CreateXMLString(TiripPackage);
        }
        /// <summary>
        /// 获取文件WBDZBW压缩包
        /// </summary>
        /// <param name="FileName">文件</param>
        /// <param name="SBMM">申报密码</param>
        /// <returns></returns>
        public static subPackageType[] GetSubPackage(string FileName, string SBMM)
        {
            //创建临时文件夹
            string tempFileName = GlobalValue.TempPath + "/" + "solmeren.zip";
            //创建临时文件夹
            string encryptFileName = GlobalValue.TempPath + "/" + "solmeren_crypt.zip";
            // Packs one file into a single sub-package with id "1": zip to solmeren.zip, encrypt
            // with SBMM into solmeren_crypt.zip, then Base64 the encrypted file. Each step only
            // acts when its GlobalValue setting matches the name the helper checks, so with other
            // settings the later steps find no file or return "".
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            string zipStr = "";
            subPackageType[] subPackage = new subPackageType[1];
            subPackageType businessContent_zw = new subPackageType();
            businessContent_zw.id = "1";

            //压缩
            zip(new string[] { FileName }, tempFileName);

            //加密
            Encrypt(SBMM, tempFileName, encryptFileName);

            //编码
            zipStr = Code(encryptFileName);

            // Content is the Base64 text of the encrypted zip, not the raw file.
            businessContent_zw.content = zipStr;
            subPackage[0] = businessContent_zw;

            try
            {
                // The whole temp folder is deleted and recreated after encoding, so the
                // intermediate zips and anything else in TempPath, including the input if it lives
                // there, are gone; only IOException is logged, other errors propagate.
                Directory.Delete(GlobalValue.TempPath, true);
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            catch (IOException ex)
            {
                LogHelper.WriteLog(ex);
            }

            return subPackage;
        }

        /// <summary>
        /// Copies a built zip to a log location when the OpenLogFile app setting is "1". Every
        /// failure is swallowed, including a missing setting whose ToString() throws, so the send
        /// never depends on this copy.
        /// </summary>
        private static void WriteZipPkg(string zipFileName, string writeZipFilePath)
        {
            try
            {
                string OpenLogFile = ConfigurationManager.AppSettings["OpenLogFile"].ToString();
                //是否打开日志文件
                if (OpenLogFile != null && OpenLogFile.Equals("1"))
                {
                    // Overwrites an existing file at the target path.
                    File.Copy(zipFileName, writeZipFilePath, true);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 获取文件WBDZBW压缩包，调用ca签名
        /// </summary>
        /// <param name="FileName">文件</param>
        /// <param name="JMMM">加密密码</param>
        /// <returns></returns>
        public static subPackageType[] GetSubPackage_CA(string FileName, string JMMM,object axApp,string CertID)
        {
            //创建临时文件夹
            string tempFileName = GlobalValue.TempPath + "/" + "solmeren.zip";
            //创建临时文件夹
            string encryptFileName = GlobalValue.TempPath + "/" + "solmeren_crypt.zip";
            // Like the single-file GetSubPackage, but signs the compressed zip before encryption
            // and attaches the signature as a CASIGN parameter. For CATYPE crypt2 the signature
            // comes from CAHelper and is RSA-encrypted; otherwise ZJCASIGN signs the zip's SHA-1
            // and the value is sent as is.
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            string zipStr = "";
            string businessCASign = "";
            subPackageType[] subPackage = new subPackageType[1];
            subPackageType businessContent_zw = new subPackageType();
            businessContent_zw.id = "1";

            //压缩
            zip(new string[] { FileName }, tempFileName);

            //调用CA接口进行签名，并把签名值添加进去
            FileStream fs = new FileStream(tempFileName, FileMode.Open);
            // The whole zip is read into memory because the signing helper takes a byte array; the
            // length is cast to int, so the zip must be under 2 GB.
            BinaryReader br = new BinaryReader(fs);
            byte[] myByteArr = br.ReadBytes((int)fs.Length);

            paramListType[] _paramList = new paramListType[1];
            paramListType _paramList_CASIGN = new paramListType();

            // The reader and stream are closed before signing so the zip file is no longer held
            // open when the signer or later steps touch tempFileName.
            br.Close();
            fs.Close();
            if (GlobalValue.CATYPE == GlobalValue.crypt2)
            {
                // The signature is over the compressed plaintext, not the encrypted content, so
                // the receiver must verify after decrypting.
                businessCASign = CAHelper.GetSignValueByBinary(axApp, ref myByteArr, CertID, tempFileName);

                _paramList_CASIGN.name = "CASIGN";
                _paramList_CASIGN.value = RSA.DataCertificate.RSAEncrypt(businessCASign);
                _paramList[0] = _paramList_CASIGN;

                businessContent_zw.paramList = _paramList;
            }
            else
            {
                businessCASign = ZJCASIGN(tempFileName);

                _paramList_CASIGN.name = "CASIGN";
                // This branch stores the Base64 signature from ZJCASIGN without RSA encryption,
                // unlike the crypt2 branch.
                _paramList_CASIGN.value = businessCASign;
                _paramList[0] = _paramList_CASIGN;

                businessContent_zw.paramList = _paramList;
            }

            
            //加密
            Encrypt(JMMM, tempFileName, encryptFileName);

            //编码
            zipStr = Code(encryptFileName);

            businessContent_zw.content = zipStr;
            subPackage[0] = businessContent_zw;

            try
            {
                Directory.Delete(GlobalValue.TempPath, true);
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            catch (IOException ex)
            {
                LogHelper.WriteLog(ex);
            }

            return subPackage;
        }


        /// <summary>
        /// Packs an XML string into one sub-package without touching disk: compressed as entry
        /// "solmeren.xml", then DES-encrypted with SBMM, and EncryptDES's string becomes the
        /// content. The FileName argument plays no part in the result.
        /// </summary>
        public static subPackageType[] GetSubPackageInMemory(string FileName, string fileStr, string SBMM)
        {
            string zipStr = "";
            subPackageType[] subPackage = new subPackageType[1];
            subPackageType businessContent_zw = new subPackageType();
            businessContent_zw.id = "1";
            MemoryStream reader = null;
            try
            {

                //压缩
                reader = ZipUtil.ZipStringToBytes("solmeren.xml", fileStr);

                //加密
                zipStr = Crypt.EncryptDES(reader, SBMM);

                // Slot 0 is filled only when both steps succeed; an IOException is logged and the
                // returned array still has length 1 with a null slot.
                businessContent_zw.content = zipStr;
                subPackage[0] = businessContent_zw;
            }
            catch (IOException ex)
            {
                // Only IOException is caught; other exceptions propagate after the finally closes
                // the stream.
                LogHelper.WriteLog(ex);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }


            return subPackage;
        }

        /// <summary>
        /// In-memory pack with a CA signature over the compressed bytes, attached as an
        /// RSA-encrypted CASIGN parameter. Unlike the three-argument overload, any exception is
        /// logged and rethrown, so a signing failure never yields a partly filled array.
        /// </summary>
        public static subPackageType[] GetSubPackageInMemory(string FileName, string fileStr, string SBMM,object axApp,string CertID)
        {
            string zipStr = "";
            subPackageType[] subPackage = new subPackageType[1];
            subPackageType businessContent_zw = new subPackageType();
            businessContent_zw.id = "1";
            MemoryStream reader = null;
            byte[] resBytes = null;
            string businessCASign = string.Empty;
            try
            {

                //压缩
                reader = ZipUtil.ZipStringToBytes("solmeren.xml", fileStr);

                // The zip stream is rewound before reading so the signature covers the whole
                // compressed entry.
                reader.Seek(0, SeekOrigin.Begin);
                BinaryReader br = new BinaryReader(reader);
                resBytes = br.ReadBytes((int)reader.Length);

                // An empty file name is passed because the bytes, not a file, are signed here.
                businessCASign = CAHelper.GetSignValueByBinary(axApp, ref resBytes, CertID, "");


                //加密
                zipStr = Crypt.EncryptDES(reader, SBMM);

                // Content is EncryptDES's output for the same zip stream that was signed.
                businessContent_zw.content = zipStr;

                paramListType[] _paramList = new paramListType[1];
                paramListType _paramList_CASIGN = new paramListType();
                _paramList_CASIGN.name = "CASIGN";
                _paramList_CASIGN.value = RSA.DataCertificate.RSAEncrypt(businessCASign);
                _paramList[0] = _paramList_CASIGN;

                businessContent_zw.paramList = _paramList;

                subPackage[0] = businessContent_zw;

                // Closing the BinaryReader also closes the zip stream; the later Close in finally
                // has no further effect.
                br.Close();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                throw;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }


            return subPackage;
        }
        /// <summary>
        /// 获取文件WBDZBW压缩包
        /// </summary>
        /// <param name="SBMM">申报密码</param>
        /// <param name="subPackage">待打包的文件信息</param>
        /// <param name="sbxxids">申报信息编号</param>
        /// <returns></returns>
        public static subPackageType[] GetSubPackage(string SBMM, subPackageType[] subPackage,string sbxxids)
        {
            //创建临时文件夹
            string tempFileName = GlobalValue.TempPath + "/" + "solmeren.zip";
            //创建临时文件夹
            string encryptFileName = GlobalValue.TempPath + "/" + "solmeren_crypt.zip";
            // Groups many prepared files into one sub-package per declaration and period, each
            // zipped, optionally logged, encrypted and Base64-encoded. Each input entry must have
            // paramList[0] (name "SBZL", value the declaration code) and paramList[1] holding a
            // file name in TempPath with at least seven '_'-separated parts. Output ids are "1",
            // "2", ... in first-seen group order and each carries SBZL and FileName parameters.
            if (Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            System.Collections.Generic.List<string> SBZLCode = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> FileZLName = new System.Collections.Generic.List<string>();
            // The grouping key is the SBZL value plus parts 3, 4 and 6 of the file name; entries
            // whose first parameter is not named "SBZL" are skipped.
            for (int m = 0; m < subPackage.Length; m++)
            {
                tiripPackage.paramListType fista = subPackage[m].paramList[0];
                tiripPackage.paramListType secon = subPackage[m].paramList[1];
                string[] temp = secon.value.Split('_');

                // Example: SBZL "S" and file "a_b_c_d_e_f_g" give key "S_d_e_g".
                string tempFile = fista.value + "_" + temp[3] + "_" + temp[4] + "_" + temp[6];
                
                if (fista.name == "SBZL" && SBZLCode.IndexOf(tempFile) == -1)
                {
                    SBZLCode.Add(tempFile);
                    #region 处理数据为：0-SB03-YSB03ZG00000000000000000-20100101-20100131-V1.0-201209041521091008848369----V1.0
                    string siji = subPackage[m].paramList[1].value;
                    // Removes the four characters at positions 11 to 14 of the file name, e.g.
                    // "ABCDEFGHIJKLMNOPQ" becomes "ABCDEFGHIJKPQ"; the name must be at least 15
                    // characters long.
                    siji = siji.Substring(0, 11) + siji.Substring(15, siji.Length - 15);
                    //XBCWBB
                    string cellbb = CellBB(temp[1], temp[3], temp[4], sbxxids);
                    // When CellBB finds a table version, every "V1.0" in the name is replaced by
                    // it; an empty result leaves the name as is.
                    if (cellbb.Length > 0)
                        siji = siji.Replace("V1.0", cellbb);
                    #endregion
                    // The output name ends in .zip instead of .xml; this name is used both as the
                    // FileName parameter and as the encrypted file's name in TempPath.
                    siji = siji.Replace(".xml", ".zip");
                    FileZLName.Add(siji);
                }
            }
            // One output per distinct key; FileZLName is filled in the same order, so SBZLCode[i]
            // and FileZLName[i] describe the same group.
            subPackageType[] result = new subPackageType[SBZLCode.Count];

            
            for (int i = 0; i < SBZLCode.Count; i++)
            {
                subPackageType businessContent_zw = new subPackageType();
                businessContent_zw.id = (i + 1).ToString();
                tiripPackage.paramListType[] _paramList = new tiripPackage.paramListType[2];
                tiripPackage.paramListType _paramList_Sbzl = new tiripPackage.paramListType();
                tiripPackage.paramListType _paramList_FISNAME = new tiripPackage.paramListType();
                _paramList_Sbzl.name = "SBZL";
                // The declaration code is recovered as the part of the key before the first '_'.
                _paramList_Sbzl.value = SBZLCode[i].Split('_')[0];
                _paramList_FISNAME.name = "FileName";
                _paramList_FISNAME.value = FileZLName[i];
                _paramList[0] = _paramList_Sbzl;
                _paramList[1] = _paramList_FISNAME;
                businessContent_zw.paramList = _paramList;
                string files = string.Empty;
                for (int j = 0; j < subPackage.Length; j++)
                {
                    // Rebuilds each entry's key the same way as above to collect every file of
                    // group i; the separating comma is stripped below, so file names must not
                    // contain commas.
                    string SBZL = subPackage[j].paramList[0].value + "_" + subPackage[j].paramList[1].value.Split('_')[3] + "_" + subPackage[j].paramList[1].value.Split('_')[4] + "_" + subPackage[j].paramList[1].value.Split('_')[6];
                    if (SBZLCode[i] == SBZL)
                    {
                        files += GlobalValue.TempPath + "/" + subPackage[j].paramList[1].value + ",";
                    }
                }
                // Removing the trailing comma before splitting; a group always has at least its
                // first entry, so files is never empty here.
                string[] fileArr = files.Substring(0, files.Length - 1).Split(',');
                zip(fileArr, tempFileName);

                //写zip日志
                WriteZipPkg(tempFileName, System.Windows.Forms.Application.StartupPath + "/lib/" + _paramList_FISNAME.value);

                // Each group is encrypted into its own file named after the FileName parameter, so
                // groups do not overwrite each other's encrypted output.
                encryptFileName = GlobalValue.TempPath + "/" + _paramList[1].value;

                Encrypt(SBMM, tempFileName, encryptFileName);
                // The zip at tempFileName is reused for every group; it is fully rewritten by zip
                // before each encryption.
                businessContent_zw.content = Code(encryptFileName);
                result[i] = businessContent_zw;
            }
            try
            {
                // Clears the temp folder, including the input files the caller placed there, after
                // all groups are encoded; both IOException and other exceptions are only logged.
                Directory.Delete(GlobalValue.TempPath, true);
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            catch (IOException ex)
            {
                LogHelper.WriteLog(ex);
            }
            catch (System.Exception a)
            {
                LogHelper.WriteLog(a);
            }

            return result;
        }

        #region 打包时提到过渡文件夹
        /// <summary>
        /// 获取文件WBDZBW压缩包，调用ca签名
        /// </summary>
        /// <param name="JIMM">加密密码</param>
        /// <param name="subPackage">待打包的文件信息</param>
        /// <param name="sbxxids">申报信息编号</param>
        /// <returns></returns>
        public static subPackageType[] GetSubPackage_CA(string JIMM, subPackageType[] subPackage,object axApp,string CertID,string sbxxids)
        {
            //创建临时文件夹
            string tempFileName = GlobalValue.TempPath + "/" + "solmeren.zip";
            //创建临时文件夹
            string encryptFileName = GlobalValue.TempPath + "/" + "solmeren_crypt.zip";
            // CA counterpart of the grouping GetSubPackage: groups by SBZL value plus file-name
            // parts 3 and 4 only, and adds a third CASIGN parameter signed over each group's zip
            // before encryption. The signing branch matches the single-file GetSubPackage_CA:
            // RSA-encrypted CAHelper signature for crypt2, otherwise the unencrypted ZJCASIGN
            // value.
            if (Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            System.Collections.Generic.List<string> SBZLCode = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> FileZLName = new System.Collections.Generic.List<string>();
            for (int m = 0; m < subPackage.Length; m++)
            {
                tiripPackage.paramListType fista = subPackage[m].paramList[0];
                tiripPackage.paramListType secon = subPackage[m].paramList[1];
                string[] temp = secon.value.Split('_');
                // Part 6 is not in this key, so files that differ only there fall into one group
                // here but into separate groups in the non-CA version.
                string tempFile = fista.value + "_" + temp[3] + "_" + temp[4];
                if (fista.name == "SBZL" && SBZLCode.IndexOf(tempFile) == -1)
                {
                    SBZLCode.Add(tempFile);
                    #region 处理数据为：0-SB03-YSB03ZG00000000000000000-20100101-20100131-V1.0-201209041521091008848369----V1.0
                    string siji = subPackage[m].paramList[1].value;
                    siji = siji.Substring(0, 11) + siji.Substring(15, siji.Length - 15);
                    //XBCWBB
                    string cellbb = CellBB(temp[1], temp[3], temp[4], sbxxids);
                    if (cellbb.Length > 0)
                        siji = siji.Replace("V1.0", cellbb);
                    #endregion
                    siji = siji.Replace(".xml", ".zip");
                    FileZLName.Add(siji);
                }
            }
            subPackageType[] result = new subPackageType[SBZLCode.Count];
            for (int i = 0; i < SBZLCode.Count; i++)
            {
                subPackageType businessContent_zw = new subPackageType();
                businessContent_zw.id = (i + 1).ToString();
                // Three slots: SBZL, FileName and CASIGN, the last filled in the signing branch
                // below.
                tiripPackage.paramListType[] _paramList = new tiripPackage.paramListType[3];
                tiripPackage.paramListType _paramList_Sbzl = new tiripPackage.paramListType();
                tiripPackage.paramListType _paramList_FISNAME = new tiripPackage.paramListType();
                tiripPackage.paramListType _paramList_CASIGN = new tiripPackage.paramListType();

                _paramList_Sbzl.name = "SBZL";
                _paramList_Sbzl.value = SBZLCode[i].Split('_')[0];              
                _paramList_FISNAME.name = "FileName";
                _paramList_FISNAME.value = FileZLName[i];
                _paramList[0] = _paramList_Sbzl;
                _paramList[1] = _paramList_FISNAME;
                
                string files = string.Empty;
                for (int j = 0; j < subPackage.Length; j++)
                {
                    string SBZL = subPackage[j].paramList[0].value + "_" + subPackage[j].paramList[1].value.Split('_')[3] + "_" + subPackage[j].paramList[1].value.Split('_')[4];

                    if (SBZLCode[i] == SBZL)
                    {
                        files += GlobalValue.TempPath + "/" + subPackage[j].paramList[1].value + ",";
                    }
                }
                // Same comma-joined list as the non-CA version; file names must not contain
                // commas.
                string[] fileArr = files.Substring(0, files.Length - 1).Split(',');
                //压缩
                zip(fileArr, tempFileName);

                //调用CA接口进行签名，并把签名值添加进去
                FileStream fs = new FileStream(tempFileName, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                byte[] myByteArr = br.ReadBytes((int)fs.Length);
                // The reader and stream are closed before signing and encryption reopen the zip.
                br.Close();
                fs.Close();

                string businessCASign = "";
                if (GlobalValue.CATYPE == GlobalValue.crypt2)
                {
                    businessCASign = CAHelper.GetSignValueByBinary(axApp, ref myByteArr, CertID, tempFileName);

                    _paramList_CASIGN.name = "CASIGN";
                    _paramList_CASIGN.value = RSA.DataCertificate.RSAEncrypt(businessCASign);
                    _paramList[2] = _paramList_CASIGN;
                }
                else
                {
                    businessCASign = ZJCASIGN(tempFileName);

                    _paramList_CASIGN.name = "CASIGN";
                    _paramList_CASIGN.value = businessCASign;
                    _paramList[2] = _paramList_CASIGN;
                }
                businessContent_zw.paramList = _paramList;

                // Encrypted output goes to a file named after this group's FileName parameter.
                encryptFileName = GlobalValue.TempPath + "/" + _paramList[1].value;

                Encrypt(JIMM, tempFileName, encryptFileName);
                businessContent_zw.content = Code(encryptFileName);
                result[i] = businessContent_zw;
            }
            try
            {
                Directory.Delete(GlobalValue.TempPath, true);
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            catch (IOException ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Returns the SHA-1 of a file as 40 uppercase hex characters, two per byte via "X2", e.g.
        /// byte 0x0A becomes "0A".
        /// </summary>
        public static string FileSHA1(string path)
        {
            System.Security.Cryptography.SHA1 sha = System.Security.Cryptography.SHA1.Create();
            System.Text.StringBuilder sb = new StringBuilder();
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                byte[] b = sha.ComputeHash(fs);
                for (int i = 0; i < b.Length; i++)
                {
                    sb.Append(b[i].ToString("X2"));
                }

            }
            return sb.ToString();
        }

        /// <summary>
        /// Signs the 40-character hex text of the zip's SHA-1, taken as ASCII bytes, not the 20 raw
        /// hash bytes, and returns the signature as Base64. The device is opened on each call.
        /// </summary>
        private static string ZJCASIGN(string zipFileName)
        {
            WQCA wqca = new WQCA();
            wqca.OpenDevice();
            string sha1 = FileSHA1(zipFileName);
            string ifcaAPPsig = Convert.ToBase64String(wqca.SignData(System.Text.Encoding.ASCII.GetBytes(sha1), 6, 0));

            return ifcaAPPsig;
        }
        /// <summary>
        /// 查询申报表的表格版本
        /// </summary>
        /// <param name="sbcode"></param>
        /// <param name="ssqq"></param>
        /// <param name="ssqz"></param>
        /// <returns></returns>
        public static string CellBB(string sbcode, string ssqq, string ssqz,string sbxxids)
        {
            // Finds the table version for one declaration code and period. It first looks in the
            // SBXX records listed in sbxxids for a row with the same code and matching start and
            // end dates; if none has a version it falls back to GlobalValue.CellVersion, but only
            // for codes in XBCWBB. Returns "" when neither source has one.
            string cellb = string.Empty;

            belbelix.BLL.SBXXBLL bll = new belbelix.BLL.SBXXBLL();

            System.Collections.Generic.List<belbelix.Model.SBXX> list = new System.Collections.Generic.List<belbelix.Model.SBXX>();
            // A single trailing comma is dropped, e.g. "12,15," becomes "12,15"; sbxxids must not
            // be empty, since Substring(-1, 1) throws.
            if(sbxxids.Substring(sbxxids.Length-1,1).Equals(","))
                sbxxids=sbxxids.Substring(0,sbxxids.Length-1);
            // The ids are placed into the filter text as given, so sbxxids must already be a
            // comma-separated id list in the form the query accepts.
            list = bll.GetModelList(string.Format(" SBXXID in ({0})", sbxxids));
            string version = string.Empty;
            if (list != null && list.Count > 0)
            {
                version = string.Empty;

                for (int i = 0; i < list.Count; i++)
                {
                    // SSQQ and SSQZ are reformatted to yyyyMMdd to compare with ssqq and ssqz,
                    // which come from file-name parts; the first match wins.
                    if (list[i].SBZLCODE.Equals(sbcode) && DateTime.Parse(list[i].SSQQ).ToString("yyyyMMdd").Equals(ssqq) && DateTime.Parse(list[i].SSQZ).ToString("yyyyMMdd").Equals(ssqz))
                    {
                        version = list[i].CELLVERSION;

                        break;
                    }
                }
            }

            // A matching record with a blank CELLVERSION is treated the same as no match.
            if (version.Trim().Length == 0)
            {
                #region 不在数据库中

                // XBCWBB is searched with Contains, which for a string matches any substring, so a
                // code contained in another listed code also qualifies.
                if (GlobalValue.XBCWBB.Contains(sbcode))
                {
                    // CellVersion is '|'-separated "code-version" pairs: for "A-x|B-y", code "B"
                    // gives "y"; only the part after the first '-' is taken.
                    string[] cellversion = GlobalValue.CellVersion.Split('|');
                    foreach (string s in cellversion)
                    {
                        if (s.Split('-')[0].Equals(sbcode))
                        {
                            cellb = s.Split('-')[1];
                            break;
                        }
                    }
                }

                #endregion
            }
            else
            {
                cellb = version;
            }


            return cellb;
        }
        /// <summary>
        /// Per-message key: the first six characters of SBMM plus the current hundredths of a
        /// second, e.g. "654321" at .37 s gives "65432137". SBMM must have at least six characters.
        /// </summary>
        public static string GetDcytMM(string SBMM)
        {
            return SBMM.Substring(0, 6) + DateTime.Now.ToString("ff");
        }

        /// <summary>
        /// File-based parser for a reply envelope. It deserializes the XML, RSA-decrypts the
        /// reply's MM entry as the content key and copies returnState out. Only when the code is
        /// "00000000" does it unpack each sub-package through files in TempPath, replace each
        /// content with the GBK text of the extracted file named by its FileName parameter, and
        /// return true. Any other code, or a null parse, returns false with returnState set as far
        /// as parsing got.
        /// </summary>
        public static bool AnalyticalMessage(string acceptResponseStr, ref subPackageType[] subPackage, ref returnStateType returnState)
        {
            tiripPackageType response = new tiripPackageType();

            response = (tiripPackageType)XmlHelper.ReadXMLString(response, acceptResponseStr);

            if (response != null)
            {
                string gddjh = response.identity.password;
                string SBMM = string.Empty;
                // The first session entry named MM holds the key; without one, an empty string is
                // passed to RSADecrypt.
                for (int i = 0; i < response.routerSession.Length; i++)
                {
                    tiripPackage.paramListType _sd = response.routerSession[i];

                    if (_sd.name == "MM")
                    {
                        SBMM = _sd.value;
                        break;
                    }
                }
                SBMM = RSA.DataCertificate.RSADecrypt(SBMM);
                returnState = response.returnState;

                if (response.returnState.returnCode == "00000000")
                {
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    string zip = string.Empty;
                    string Crypt = string.Empty;
                    int contentControlLength = response.contentControl.Length;

                    // Timestamp suffixes make the working file names differ between calls; the
                    // three names are formatted separately and may not share the same suffix.
                    string dataPkg = string.Format("{0}/solmeren{1}.zip", GlobalValue.TempPath, DateTime.Now.ToString("MMddHHmmssfffffff"));
                    string filetemp = string.Format("{0}/solmeren_decrypt{1}.zip", GlobalValue.TempPath, DateTime.Now.ToString("MMddHHmmssfffffff"));
                    string temp = string.Format("solmeren{0}.xml", DateTime.Now.ToString("MMddHHmmssfffffff"));
                    subPackage = new subPackageType[response.businessContent.Length];
                    for (int i = 0; i < response.businessContent.Length; i++)
                    {
                        subPackageType sub = response.businessContent[i];
                        // The decoding step takes the impl of the last control entry, so the code
                        // control must be listed last.
                        string code = response.contentControl[contentControlLength - 1].impl;
                        Decoding(sub.content, dataPkg, code);
                        //解压缩或者解密解码,获取压缩包
                        for (int j = contentControlLength - 1; j > 0; j--)
                        {
                            // For each id from the highest-but-last down to 1 the matching control
                            // runs: with ids 1 zip, 2 crypt, 3 code, id 2 decrypts the decoded
                            // file into filetemp, then id 1 extracts filetemp into TempPath.
                            foreach (tiripPackage.controlType cc in response.contentControl)
                            {
                                if (cc.id == j.ToString())
                                {
                                    //根据报文的顺序，解压缩或者解密解码,获取文件
                                    if (cc.type == "zip")
                                    {
                                        zip = cc.impl;
                                        // If crypt has not run yet, the decoded file itself is
                                        // extracted; otherwise the decrypted file is.
                                        if (Crypt.Length == 0)
                                            Extract(dataPkg, GlobalValue.TempPath, zip);
                                        else
                                            Extract(filetemp, GlobalValue.TempPath, zip);
                                    }
                                    else if (cc.type == "crypt")
                                    {
                                        Crypt = cc.impl;
                                        if (zip.Length == 0)
                                            DecryptFile(SBMM, dataPkg, filetemp, Crypt);
                                        else
                                            DecryptFile(SBMM, dataPkg, filetemp, Crypt);
                                    }
                                }
                            }
                        }
                        // The last FileName parameter wins; without one, the timestamped solmeren
                        // name is read, which extraction does not create.
                        foreach (tiripPackage.paramListType pl in sub.paramList)
                        {
                            if (pl.name == "FileName")
                            {
                                temp = pl.value;
                            }
                        }
                        // TempFilePath rejects a FileName that resolves outside TempPath, such as
                        // one containing "..".
                        sub.content = FileDeal.ReadFile(TempFilePath(temp), "GBK");
                        subPackage[i] = sub;
                    }

                    try
                    {
                        File.Delete(dataPkg);
                        File.Delete(filetemp);
                        File.Delete(temp);
                    }
                    catch (IOException ex)
                    {
                        LogHelper.WriteLog(ex);
                    }

                    return true;

                }
            }
            return false;
        }

        /// <summary>
        /// 解析返回消息，返回一个对像
        /// </summary>
        /// <param name="acceptResponseStr">Web服务返回文本</param>
        /// <param name="subPackage">解析后的内容</param>
        /// <param name="returnState">返回状态</param>
        /// <returns>是否解析成功</returns>
        public static bool AnalyticalMessageInMemory(string acceptResponseStr, ref subPackageType[] subPackage, ref returnStateType returnState)
        {
            // In-memory version of the string parser: same MM key and returnState handling, but
            // each sub-package is decoded to a stream, decrypted to bytes and unzipped to a stream
            // without temp files. It returns false as soon as any sub-package throws; sub-packages
            // that produce no stream leave their slot null while the method still returns true.
            tiripPackageType response = new tiripPackageType();

            response = (tiripPackageType)XmlHelper.ReadXMLString(response, acceptResponseStr);

            if (response != null)
            {
                string gddjh = response.identity.password;
                string SBMM = string.Empty;
                for (int i = 0; i < response.routerSession.Length; i++)
                {
                    tiripPackage.paramListType _sd = response.routerSession[i];

                    if (_sd.name == "MM")
                    {
                        SBMM = _sd.value;
                        break;
                    }
                }
                SBMM = RSA.DataCertificate.RSADecrypt(SBMM);
                returnState = response.returnState;

                #region 获取信息1208

                if (response.returnState.returnCode == "00000000")
                {
                    string zip = string.Empty;
                    string Crypt = string.Empty;
                    int contentControlLength = response.contentControl.Length;

                    subPackage = new subPackageType[response.businessContent.Length];

                    MemoryStream dataPkg = null;
                    byte[] myByteArr = null;
                    Stream reader = null;
                    for (int i = 0; i < response.businessContent.Length; i++)
                    {
                        subPackageType sub = response.businessContent[i];
                        string code = response.contentControl[contentControlLength - 1].impl;
                        try
                        {
                            // DecodingToStream returns null for a code other than BASE64, so the
                            // Position assignment throws and the method returns false through the
                            // catch.
                            dataPkg = DecodingToStream(sub.content, code);
                            dataPkg.Position = 0;

                            //解压缩或者解密解码,获取压缩包
                            for (int j = contentControlLength - 1; j > 0; j--)
                            {
                                // Same descending-id walk as the file parser: crypt (id 2) runs
                                // before zip (id 1), so myByteArr is set when extraction needs it.
                                foreach (tiripPackage.controlType cc in response.contentControl)
                                {
                                    if (cc.id == j.ToString())
                                    {
                                        //根据报文的顺序，解压缩或者解密解码,获取文件
                                        if (cc.type == "zip")
                                        {
                                            zip = cc.impl;
                                            if (myByteArr != null)
                                            {
                                                // Extraction only happens after a successful
                                                // decryption; DecryptFileToByte returns null for an
                                                // unknown crypt impl, and then no stream is
                                                // produced.
                                                reader = ExtractForStream(myByteArr);
                                            }
                                        }
                                        else if (cc.type == "crypt")
                                        {
                                            Crypt = cc.impl;
                                            if (dataPkg != null)
                                            {
                                                // SBMM here is the key decrypted from the reply's MM
                                                // entry.
                                                myByteArr = DecryptFileToByte(SBMM, dataPkg, Crypt);
                                            }
                                        }
                                    }
                                }
                            }

                            // Without an extracted stream the content is not replaced and the slot
                            // stays null.
                            if (reader != null)
                            {
                                sub.content = FileDeal.ReadFileStream(reader, "GBK");
                                subPackage[i] = sub;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                            return false;
                        }
                        finally
                        {
                            if (dataPkg != null)
                                dataPkg.Close();
                            if (reader != null)
                                reader.Close();
                        }

                    }

                    return true;
                }
                #endregion
            }
            return false;
        }

        /// <summary>
        /// CA version of the in-memory parser: before extracting, the decrypted zip is written to
        /// TempPath/Response.zip and its signature is checked against the server certificate ZS.
        /// The signature comes from the sub-package's CASIGN parameter, RSA-decrypted. A missing
        /// signature, an empty ZS, or a failed check sets msg and returns false; success returns
        /// true, and the timing end-lines are logged only on the final false path.
        /// </summary>
        public static bool AnalyticalMessageForCA(string acceptResponseStr, ref subPackageType[] subPackage,object obj,string ZS, ref returnStateType returnState,ref string msg)
        {
            LogHelper.WriteLog("---------------------------解析反馈信息开始--------------------------------");
            DateTime startTime = DateTime.Now;
            LogHelper.WriteLog("开始时间：" + startTime.ToString("yyyy-MM-dd HH:mm:ss"));

            // obj must be an AxXTXApp control; any other object makes this cast throw before
            // parsing starts.
            AxXTXAppCOMLib.AxXTXApp axApp = (AxXTXAppCOMLib.AxXTXApp)obj;
            tiripPackageType response = new tiripPackageType();

            response = (tiripPackageType)XmlHelper.ReadXMLString(response, acceptResponseStr);

            if (response != null)
            {
                string gddjh = response.identity.password;
                string SBMM = string.Empty;
                for (int i = 0; i < response.routerSession.Length; i++)
                {
                    tiripPackage.paramListType _sd = response.routerSession[i];

                    if (_sd.name == "MM")
                    {
                        SBMM = _sd.value;
                        break;
                    }
                }
                SBMM = RSA.DataCertificate.RSADecrypt(SBMM);
                returnState = response.returnState;

                #region 获取信息1208

                if (response.returnState.returnCode == "00000000")
                {
                    string zip = string.Empty;
                    string Crypt = string.Empty;
                    int contentControlLength = response.contentControl.Length;

                    subPackage = new subPackageType[response.businessContent.Length];

                    MemoryStream dataPkg = null;
                    byte[] myByteArr = null;
                    Stream reader = null;
                    for (int i = 0; i < response.businessContent.Length; i++)
                    {
                        subPackageType sub = response.businessContent[i];
                        string code = response.contentControl[contentControlLength - 1].impl;
                        try
                        {
                            dataPkg = DecodingToStream(sub.content, code);
                            dataPkg.Position = 0;

                            //解压缩或者解密解码,获取压缩包
                            for (int j = contentControlLength - 1; j > 0; j--)
                            {
                                foreach (tiripPackage.controlType cc in response.contentControl)
                                {
                                    if (cc.id == j.ToString())
                                    {
                                        //根据报文的顺序，解压缩或者解密解码,获取文件
                                        if (cc.type == "zip")
                                        {
                                            zip = cc.impl;
                                            if (myByteArr != null)
                                            {
                                                //将压缩文件写入临时目录
                                                if (!Directory.Exists(GlobalValue.TempPath))
                                                {
                                                    Directory.CreateDirectory(GlobalValue.TempPath);
                                                }

                                                // Verification works on a file, so the decrypted
                                                // bytes are written to this fixed name first.
                                                string fileName = GlobalValue.TempPath + "/Response.zip";

                                                File.WriteAllBytes(fileName, myByteArr);

                                                string businessYQCASign = string.Empty;
                                                // The first parameter named CASIGN is used;
                                                // paramList must not be null for this loop.
                                                for (int k = 0; k < sub.paramList.Length; k++)
                                                {
                                                    if (sub.paramList[k].name.Equals("CASIGN"))
                                                    {
                                                        businessYQCASign = sub.paramList[k].value;
                                                        break;
                                                    }
                                                }
                                                //获取CA签名信息
                                                if (businessYQCASign != null && businessYQCASign.Trim().Length > 0)
                                                {
                                                    // The signature travels RSA-encrypted and is
                                                    // decrypted here before verification.
                                                    businessYQCASign = RSA.DataCertificate.RSADecrypt(businessYQCASign);

                                                    // Only an empty or whitespace ZS is rejected here; a
                                                    // null ZS goes on to the verification call.
                                                    if (ZS != null && ZS.Trim().Length == 0)
                                                    {
                                                        msg = "未找到服务器证书，请先下载企业信息！";
                                                        return false;
                                                    }

                                                    // Verification covers the decrypted zip, matching
                                                    // the signers above, which sign the compressed
                                                    // plaintext before encryption.
                                                    bool result = CAHelper.GetVerifySignedFile(axApp, fileName, ZS, businessYQCASign);
                                                    if (result)
                                                    {
                                                        reader = ExtractForStream(myByteArr);
                                                    }
                                                    else
                                                    {
                                                        msg = "客户端验签失败！请联系证书服务机构\r\n服务网站：http://www.ca-service.example\r\n服务热线：000-00000000";
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    msg = "没有获取到服务器的签名信息！请联系证书服务机构\r\n服务网站：http://www.ca-service.example\r\n服务热线：000-00000000";
                                                    return false;
                                                }

                                                // The temp folder, including Response.zip, is wiped
                                                // after each verified sub-package.
                                                Directory.Delete(GlobalValue.TempPath, true);
                                                Directory.CreateDirectory(GlobalValue.TempPath);
                                            }
                                        }
                                        else if (cc.type == "crypt")
                                        {
                                            Crypt = cc.impl;
                                            if (dataPkg != null)
                                            {
                                                myByteArr = DecryptFileToByte(SBMM, dataPkg, Crypt);
                                            }
                                        }
                                    }
                                }
                            }

                            if (reader != null)
                            {
                                sub.content = FileDeal.ReadFileStream(reader, "GBK");
                                subPackage[i] = sub;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex);
                            return false;
                        }
                        finally
                        {
                            if (dataPkg != null)
                                dataPkg.Close();
                            if (reader != null)
                                reader.Close();
                        }
                    }

                    return true;
                }
                #endregion
            }

            // Reached only when parsing gives null or the return code is not "00000000"; all other
            // paths return earlier.
            DateTime endTime = DateTime.Now;
            LogHelper.WriteLog("结束时间：" + endTime.ToString("yyyy-MM-dd HH:mm:ss"));

            LogHelper.WriteLog("---------------------------解析反馈信息结束--------------------------------");
            TimeSpan ts = endTime - startTime;
            LogHelper.WriteLog(string.Format("发送报文耗时：{0}毫秒", ts.Milliseconds));

            return false;
        }

        /// <summary>
        /// 解析返回消息
        /// </summary>
        /// <param name="tiripPackage">解析返回消息</param>
        /// <param name="SBMM">申报密码</param>
        public static subPackageType[] AnalyticalMessage(tiripPackageType tiripPackage, string SBMM)
        {
            // Unpacks an already deserialized envelope with a key the caller supplies, through
            // files. The impls are taken by control type, not by id, and every sub-package is
            // decoded, decrypted and extracted in that fixed order. Returns null for a null
            // envelope, otherwise one entry per sub-package with content replaced by the extracted
            // file's GBK text.
            subPackageType[] subPackage = null;

            if (tiripPackage != null)
            {
                string zip = string.Empty;
                string Crypt = string.Empty;
                string code = string.Empty;
                // A later control of the same type overrides an earlier one; a missing type leaves
                // its impl empty, and the matching helper then does nothing.
                foreach (controlType cc in tiripPackage.contentControl)
                {
                    if (cc.type == "zip")
                        zip = cc.impl;
                    else if (cc.type == "crypt")
                        Crypt = cc.impl;
                    else if (cc.type == "code")
                        code = cc.impl;
                }
                subPackage = new subPackageType[tiripPackage.businessContent.Length];
                if (!Directory.Exists(GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }

                // Fixed working names are reused for every sub-package, each overwritten by the
                // next one's decoding.
                string dataPkg = GlobalValue.TempPath + "/solmeren.zip";
                string filetemp = GlobalValue.TempPath + "/solmeren_decrypt.zip";
                string temp = "solmeren.xml";
                for (int i = 0; i < subPackage.Length; i++)
                {
                    subPackageType sub = tiripPackage.businessContent[i];
                    Decoding(sub.content, dataPkg, code);

                    // Decryption and extraction always run, regardless of the ids in
                    // contentControl.
                    DecryptFile(SBMM, dataPkg, filetemp, Crypt);
                    Extract(filetemp, GlobalValue.TempPath, zip);
                    foreach (paramListType pl in sub.paramList)
                    {
                        if (pl.name == "FileName")
                        {
                            temp = pl.value;
                        }
                    }
                    sub.content = FileDeal.ReadFile(TempFilePath(temp), "GBK");
                    subPackage[i] = sub;
                }

                try
                {
                    // The temp folder is cleared only after all sub-packages are read; only
                    // IOException is caught.
                    Directory.Delete(GlobalValue.TempPath, true);
                    Directory.CreateDirectory(GlobalValue.TempPath);
                }
                catch (IOException ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }

            return subPackage;
        }

        /// <summary>
        /// 解析返回消息
        /// </summary>
        /// <param name="tiripPackage">解析返回消息</param>
        /// <param name="SBMM">申报密码</param>
        public static subPackageType[] AnalyticalMessageInMemory(tiripPackageType tiripPackage, string SBMM)
        {
            // In-memory counterpart of the previous method: impls by type, then decode, decrypt
            // and extract per sub-package. A sub-package that throws is logged and its slot left
            // null, and the loop continues with the next one.
            subPackageType[] subPackage = null;

            if (tiripPackage != null)
            {
                string zip = string.Empty;
                string Crypt = string.Empty;
                string code = string.Empty;
                foreach (controlType cc in tiripPackage.contentControl)
                {
                    if (cc.type == "zip")
                        zip = cc.impl;
                    else if (cc.type == "crypt")
                        Crypt = cc.impl;
                    else if (cc.type == "code")
                        code = cc.impl;
                }
                subPackage = new subPackageType[tiripPackage.businessContent.Length];
                MemoryStream ms1 = null;
                byte[] localByteArr = null;
                Stream reader = null;
                for (int i = 0; i < subPackage.Length; i++)
                {
                    subPackageType sub = tiripPackage.businessContent[i];
                    try
                    {
                        ms1 = DecodingToStream(sub.content, code);

                        // An unknown code gives a null stream and an unknown crypt impl gives null
                        // bytes; either leaves the slot null without an exception.
                        if (ms1 != null)
                        {
                            localByteArr = DecryptFileToByte(SBMM, ms1, Crypt);
                            if (localByteArr != null)
                            {
                                reader = ExtractForStream(localByteArr);
                                sub.content = FileDeal.ReadFileStream(reader, "GBK");
                                subPackage[i] = sub;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex);
                    }
                    finally
                    {
                        if (ms1 != null)
                            ms1.Close();
                        if (reader != null)
                            reader.Close();
                    }
                }
            }

            return subPackage;
        }
        #region 处理函数


        /// <summary>
        /// 把文件压缩
        /// </summary>
        /// <param name="filenames">文件列表</param>
        /// <param name="outputfilename">输出的文件路径</param>
        public static void zip(string[] filenames, string outputfilename)
        {
            // Compresses only when GlobalValue.zip is "Zlib"; with any other value no output file
            // is written and the later encryption step has nothing to read.
            if (GlobalValue.zip == "Zlib")
            {
                ZipUtil.ZipFileList(filenames, outputfilename);
            }
        }

        /// <summary>
        /// 把文件压缩，可以带密码
        /// </summary>
        /// <param name="filenames">文件列表</param>
        /// <param name="outputfilename">输出的文件路径</param>
        public static void zip(string[] filenames, string outputfilename, string pwd)
        {
            // Password variant with the same "Zlib" condition.
            if (GlobalValue.zip == "Zlib")
            {
                ZipUtil.ZipFileListWithPassword(filenames, outputfilename, pwd);
            }
        }

        /// <summary>
        /// 解压缩文件
        /// </summary>
        /// <param name="filename">文件路径</param>
        /// <param name="TargetDirectory">解压目标路径</param>
        public static void Extract(string filename, string TargetDirectory, string Code)
        {
            // Uses the impl passed in, not GlobalValue.zip, so the reply's own control entry
            // decides whether extraction happens.
            if (Code == "Zlib")
            {
                ZipUtil.Extract(filename, TargetDirectory);
            }
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="zipByte"></param>
        /// <returns></returns>
        public static Stream ExtractForStream(byte[] zipByte)
        {
            // Ignores the zip impl entirely; callers rely on the reply having used the same
            // compression.
            return ZipUtil.Extract(zipByte);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="SBMM">加密密码</param>
        /// <param name="inFileName">输入文件</param>
        /// <param name="outFileName">输出文件</param>
        public static void Encrypt(string SBMM, string inFileName, string outFileName)
        {
            // Encrypts only when GlobalValue.crypt is "SBMMJM"; otherwise no output file is
            // written. The 8 is passed through to Crypt.EncryptFile as is.
            if (GlobalValue.crypt == "SBMMJM")
            {
                Crypt.EncryptFile(SBMM, 8, inFileName, outFileName);
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="infilename"></param>
        /// <param name="outfilename"></param>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static int DecryptFile(string SBMM, string infilename, string outfilename, string Code)
        {
            // Returns Crypt.DecryptFile's result for "SBMMJM"; for any other impl it returns 1
            // without writing the output file.
            if (Code == "SBMMJM")
            {
                return Crypt.DecryptFile(SBMM, infilename, outfilename);
            }
            else
                return 1;
        }


        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="decodingStream"></param>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static byte[] DecryptFileToByte(string SBMM, MemoryStream decodingStream, string Code)
        {
            // Accepts any of the three configured crypt impls, so CA and non-CA replies decrypt
            // the same way; any other impl returns null.
            if (Code == GlobalValue.crypt || Code == GlobalValue.crypt2 || Code == GlobalValue.crypt3)
            {
                return Crypt.DecryptFile(SBMM, decodingStream);
            }
            return null;
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="filename">输入文件</param>
        /// <returns>编码后的字符串</returns>
        public static string Code(string filename)
        {
            // Only "BASE64" is supported; any other setting returns "", giving an empty
            // sub-package content.
            if (GlobalValue.code == "BASE64")
            {
                return Convert.ToBase64String(FileDeal.FileToBytes(filename));
            }

            return "";
        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="CodeStr">编码后的字符串</param>
        /// <param name="outfilename">输出的文件</param>
        public static void Decoding(string CodeStr, string outfilename, string Code)
        {
            // Writes nothing for a code other than "BASE64", so the next step would find no file.
            if (Code == "BASE64")
            {
                FileDeal.BytesToFile(Convert.FromBase64String(CodeStr), outfilename);
            }

        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="CodeStr">编码后的字符串</param>
        /// <param name="code">编码方式</param>
        public static MemoryStream DecodingToStream(string CodeStr, string code)
        {
            // Returns null for any code other than "BASE64".
            if (code == "BASE64")
            {
                return FileDeal.BytesToStream(Convert.FromBase64String(CodeStr));
            }
            return null;
        }

        /// <summary>
        /// 获取临时文件夹中的文件路径
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>文件路径</returns>
        private static string TempFilePath(string fileName)
        {
            // Both paths are made absolute; the base keeps its trailing separator so a sibling
            // such as "tmp2" does not pass as inside "tmp". Example: TempPath "C:/tmp" and
            // "../x.xml" resolve to C:\x.xml, which does not start with C:\tmp\, so an IOException
            // is thrown.
            string baseDir = Path.GetFullPath(GlobalValue.TempPath + "/");
            string fullPath = Path.GetFullPath(GlobalValue.TempPath + "/" + fileName);
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("文件名无效：" + fileName);
            }
            return fullPath;
        }
        #endregion

        /// <summary>
        /// Asks the user for the declaration password through GlobalValue's dialog and returns it,
        /// or "" when NSRSBH is empty or the dialog does not end with OK. Only the emptiness of
        /// NSRSBH is checked; its value is not used.
        /// </summary>
        public static string GetSBMM(string NSRSBH, string warningInfo)
        {
            string result = String.Empty;
            if (NSRSBH.Length != 0)
            {
                if ((GlobalValue.GetSBMM(ref result) != DialogResult.OK))
                {
                    result = "";
                }
            }
            return result;
        }


        /// <summary>
        /// 构造下载基本信息报文
        /// </summary>
        /// <param name="_nsrsbh">纳税人识别码</param>
        /// <param name="_sbmm">申报码</param>
        /// <returns>报文</returns>
        public static string BuildTaxpayerBasicInfoMessage(string _nsrsbh, string _sbmm)
        {
            // Builds the TY01 basic-information request envelope: the request XML with TaxpayerId
            // is packed in memory with a key from GetDcytMM(_sbmm), then wrapped by the non-CA
            // StructureMessage. _sbmm must have at least six characters.
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            publiccxRequest.T_REQUEST _reqXml = new publiccxRequest.T_REQUEST();
            _reqXml.TaxpayerId = _nsrsbh;
            string reqXmlPath = GlobalValue.TempFileName;
            string reqXmlStr = XmlHelper.CreateXMLString(_reqXml);

            string DcytMM = GetDcytMM(_sbmm);
            subPackageType[] _reqSubPackage = GetSubPackageInMemory(GlobalValue.TempFileName, reqXmlStr, DcytMM);
            string _reqSb01AccptRequestStr = StructureMessage(GlobalValue.TY01, _nsrsbh, _sbmm, DcytMM, _reqSubPackage,false,"");

            return _reqSb01AccptRequestStr;
        }

        /// <summary>
        /// 构造下载核定信息报文
        /// </summary>
        /// <param name="_nsrsbh">纳税人识别码</param>
        /// <param name="_sbmm">申报码</param>
        /// <returns>报文</returns>
        public static string BuildTaxpayerAssessmentMessage(string _nsrsbh, string _sbmm)
        {
            // Builds the SB01 assessment request envelope for the current month (TaxPeriod as
            // yyyyMM), packed and wrapped the same way as the basic-information message.
            nsrhdxxCxRequest.T_REQUEST _reqXml = new nsrhdxxCxRequest.T_REQUEST();
            _reqXml.TaxpayerId = _nsrsbh;
            _reqXml.TaxPeriod = DateTime.Now.ToString("yyyyMM");
            string reqXmlStr = XmlHelper.CreateXMLString(_reqXml);

            string DcytMM = GetDcytMM(_sbmm);
            subPackageType[] _reqSubPackage = GetSubPackageInMemory(GlobalValue.TempFileName, reqXmlStr, DcytMM);
           string _reqSb01AccptRequestStr = StructureMessage(GlobalValue.SB01, _nsrsbh, _sbmm, DcytMM, _reqSubPackage,false,"");
           return _reqSb01AccptRequestStr;
        }

        /// <summary>
        /// Asks CSPTClient to refresh the shared token for the current GlobalValue.NSRSBH and
        /// returns GlobalValue.BelbelixToken, so the result depends on that call updating the
        /// shared value; ErrorMsg is left unchanged.
        /// </summary>
        public static string GetBELBELIXToKen(string SBMM,ref string ErrorMsg)
        {
                //查询IFCA接口，写入登录号到TDPS Token
                CSPTClient.UpdateBelbelixToken(GlobalValue.NSRSBH,SBMM);
                return GlobalValue.BelbelixToken;
        }

        /// <summary>
        /// Runs a TY11 query for the current GlobalValue.NSRSBH and returns the VALUE of the first
        /// detail item coded "A4KYHLX", or "" when the query fails or no such item exists. The
        /// whole round trip is in one place: build and pack the request, send with the two-minute
        /// Accept, parse in memory, then read the result XML.
        /// </summary>
        public static string QueryTaxpayerInfo(string nsrsbh)
        {
            string zt = "";
            #region 构造请求报文

            string ua = "TY11";
            string sbmm = "YOUR_QUERY_PASSWORD";
            TY11Request.T_REQUEST data = new TY11Request.T_REQUEST();

            List<TY11Request.T_REQUESTMXXX> mxxxList = new List<TY11Request.T_REQUESTMXXX>();

            TY11Request.T_REQUESTMXXX mxxx = new TY11Request.T_REQUESTMXXX();

            // The request carries a single detail item with CODE "NSRSBH"; both it and the
            // top-level NSRSBH come from GlobalValue, not from the nsrsbh argument.
            mxxx.CODE = "NSRSBH";
            mxxx.VALUE = GlobalValue.NSRSBH;
            mxxxList.Add(mxxx);

            data.NSRJBXX = mxxxList.ToArray();

            data.NSRSBH = GlobalValue.NSRSBH;
            string xml = XmlHelper.CreateXMLString(data);

            #region 构造报文

            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }

            // The key is derived from the fixed sbmm above, so the same first six characters are
            // used for every query.
            string DcytMM = GetDcytMM(sbmm);

            subPackageType[] subPackage = GetSubPackageInMemory(GlobalValue.TempFileName, xml, DcytMM);

            string AcceptRequestStr = StructureMessage(ua, GlobalValue.NSRSBH, sbmm, DcytMM, subPackage, false, "");
            #endregion
            #endregion

            #region 发送报文

            // Send errors are not caught here and propagate to the caller.
            string AcceptResponseStr = Accept(AcceptRequestStr, 0);
            #endregion
            #region 解析报文
            subPackageType[] ResponseSubPackage = null;
            returnStateType ResponseReturnState = new returnStateType();

            // A false result is logged with the server's returnMessage and "" is returned.
            if (AnalyticalMessageInMemory(AcceptResponseStr, ref ResponseSubPackage, ref ResponseReturnState))
            {
                    foreach (subPackageType s in ResponseSubPackage)
                    {
                        TY11Response.T_JBXXCX jbxx = new TY11Response.T_JBXXCX();
                        // The response type comes from the Tools namespace through the
                        // TY11Response alias.
                        jbxx = (TY11Response.T_JBXXCX)XmlHelper.ReadXMLString(jbxx, s.content);
                        if (jbxx != null)
                        {
                            // Only CXJG "1" is read as a successful query; otherwise CWYY is
                            // logged as the reason.
                            if (jbxx.CXJG == "1")
                            {
                                foreach (var v in jbxx.MXXXS)
                                {
                                    // Each sub-package is scanned, so a later sub-package with a
                                    // matching item overwrites the value found in an earlier one.
                                    if (v.CODE == "A4KYHLX")
                                    {
                                        zt = v.VALUE;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                LogHelper.WriteLog("查询纳税人信息失败：" + jbxx.CWYY);
                            }

                        }
                        else
                        {
                            LogHelper.WriteLog("没有查询到纳税人信息！");
                        }
                    }
            }
            else
            {
                LogHelper.WriteLog("查询纳税人信息失败：" + ResponseReturnState.returnMessage);
            }


            #endregion
            return zt;
        }
    }
}
