/*
 * Queries the tax server for feedback on filed declarations and hands each returned sub-package to
 * a handler. The handler is picked by fields packed into the package's file name. A request is
 * built from a taxpayer id and a period and sealed with an envelope password taken from
 * DeclarationPassword or a PIN. It is sent through AcceptService.Accept, and the reply is parsed
 * into sub-packages. GetAllFeedbackResult does the whole round trip and dispatch, while
 * GetResponseResult and GetResponseResult_CA only fetch and leave sorting to
 * GetResponseResultByBackType. The static fields are shared by every call, so overlapping queries
 * would overwrite each other's state.
 */
using System;
using System.Windows.Forms;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using System.IO;
using System.Runtime.InteropServices;
using ElvaBex.Common;
using Newtonsoft.Json;
using hqfkxxRequest = milera.common.hqfkxxRequest;
using tiripPackage = milera.common.tiripPackage;

namespace milera.infoquery
{
    public static partial class FeedbackResult
    {
        /// <summary>
        /// An empty value means no password is known yet. GetAllFeedbackResult then does nothing,
        /// and GetResponseResult prompts for one and keeps it for later calls.
        /// </summary>
        public static string DeclarationPassword = string.Empty;
        /// <summary>
        /// Cleared to empty at the start of each of the three query methods.
        /// </summary>
        public static string FileNames = string.Empty;
        public static string KKFileNames = string.Empty;
        private static ReportOperationContext context = null;
        private static string lastProcessTime = "";

        #region 查询数据反馈
        /// <summary>
        /// 查询申报反馈信息
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="SSSQ"></param>
        public static bool GetAllFeedbackResult(string NSRSBH, string SSSQ, string ResultType, int SZFL, int Istop)
        {
            // Threaded through every handler call: each handler receives the current value and
            // returns the updated one, so a single true result is kept.
            bool hasNew = false;
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                #region 解析数据
                {
                    // Without a stored password the server is never contacted and the method
                    // returns false.
                    if (DeclarationPassword.Length > 0)//IC卡模式下 先插卡。
                    {
                        string pcknr = BuildRequest(NSRSBH, SSSQ);
                        string returnMessage = AcceptService.Accept(pcknr, SZFL);
                        tiripPackage.subPackageType[] subPackageTypes = null;
                        tiripPackage.returnStateType returnStatetype = new tiripPackage.returnStateType();

                        // On success subPackageTypes is filled. On failure
                        // returnStatetype.returnMessage carries the server's reason, which is
                        // shown below.
                        if (AcceptService.AnalyticalMessageInMemory(returnMessage, ref subPackageTypes, ref returnStatetype))//解析返回报文包
                        {
                            SBXXBLL sbbll = new SBXXBLL();
                            foreach (tiripPackage.subPackageType item in subPackageTypes)
                            {
                                // The file name is split on underscores: index 1 is the feedback
                                // type, 2 the SBZLCODE, 3 and 4 the period start and end as
                                // yyyyMMdd, and 5 the NSRSBH. A name with fewer than six parts
                                // throws, and the outer catch then abandons all remaining
                                // packages.
                                string[] strContents = item.paramList[0].value.Split('_');
                                string FKLX = strContents[1];
                                string strJYLSH = string.Empty;//交易流水号
                                string strJMM = string.Empty;//加密码
                                // The transaction serial number, and for SBHZ also the encryption
                                // code, must be pulled from the content before the declaration
                                // handlers run.
                                if (FKLX.Equals("SBHZ") || FKLX.Equals("SBFK"))//如果是申报返回 则需要读取交易流水号
                                {
                                    SetSBHeader(item, FKLX, ref strJYLSH, ref strJMM);
                                }
                                // Prepayment feedback (YJHZ, YJFK) is handled without a database
                                // lookup, whereas every other type needs a matching SBXX record.
                                if (FKLX == "YJHZ")
                                {
                                    hasNew = GetYJCG(ResultType, hasNew, returnMessage, item, strContents, FKLX);//预缴结果处理
                                }
                                else if (FKLX == "YJFK")
                                {
                                    hasNew = GetYJFK(ResultType, hasNew, returnMessage, item, strContents, FKLX);//预缴结果处理
                                }
                                else
                                {
                                    // The record is looked up by code, taxpayer and period. The
                                    // period dates are rewritten from yyyyMMdd into the
                                    // yyyy年MM月dd日 form used by the model.
                                    SBXX model = new SBXX();
                                    model.SBZLCODE = strContents[2];
                                    model.NSRSBH = strContents[5];
                                    model.SSQQ = DateTime.ParseExact(strContents[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");//开始时间
                                    model.SSQZ = DateTime.ParseExact(strContents[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");//结束时间
                                    // GetModel returning null means no matching declaration, and
                                    // the package is then skipped silently.
                                    model = sbbll.GetModel(model);
                                    if (model != null)
                                    {
                                        // All six handlers run in turn for every package, each
                                        // given FKLX, so choosing which one acts on the package is
                                        // left to the handlers.
                                        hasNew = GetSBHZ(ResultType, hasNew, returnMessage, sbbll, item, strContents, FKLX, strJYLSH, strJMM, model);//申报处理
                                        hasNew = GetSBFK(ResultType, hasNew, returnMessage, sbbll, item, strContents, FKLX, strJYLSH, model);//申报反馈处理

                                        hasNew = GetKKHZ(ResultType, hasNew, returnMessage, sbbll, item, strContents, FKLX, model);//扣款处理
                                        string temp = string.Empty;                                      
                                        // The processing result written to temp is discarded here,
                                        // and SFJS is fixed to false.
                                        hasNew = GetKKFK(ResultType, hasNew, returnMessage, sbbll, item, strContents, FKLX, model, ref temp,false);//扣款反馈处理
                                        hasNew = GetZFHZ(ResultType, hasNew, returnMessage, sbbll, item, strContents, FKLX, model);//作废处理
                                        hasNew = GetZFFK(ResultType, hasNew, returnMessage, sbbll, item, strContents, FKLX, model);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Istop set to anything other than 0 suppresses the warning, so a
                            // failed receive then just returns false.
                            if (Istop == 0)
                            {
                                MsgHelper.ShowWarning(returnStatetype.returnMessage);//接收失败原因在此处展现
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is shown and logged, and hasNew is returned as accumulated up to
                // the failure.
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
            finally
            {
            }
            return hasNew;
        }
        /// <summary>
        /// 查询申报反馈信息
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="SSSQ"></param>
        public static tiripPackage.subPackageType[] GetResponseResult(string NSRSBH, string SSSQ, int SZFL, ref string AcceptResponseStr)
        {
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // If no password is stored, the user is prompted. Cancelling leaves it empty,
                // meaning local data is wanted, and the method returns null.
                if (DeclarationPassword.Length == 0) DeclarationPassword = AcceptService.GetSBMM(NSRSBH, "“确定”查询服务器数据，“取消”查询本地数据。");//IC卡模式下 先插卡。
                if (DeclarationPassword.Length > 0)
                {
                    hqfkxxRequest.T_REQUEST request = new hqfkxxRequest.T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    // SSSQ is parsed with the current culture's date rules and cut down to year
                    // and month.
                    request.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    string strXmlData = XmlHelper.CreateXMLString(request);//生成查询订单XML
                    string DcytMM = AcceptService.GetDcytMM(DeclarationPassword);//信封密码
                    // Sub-packages are built in memory from the XML string. No file is written on
                    // this path even though TempFileName is passed.
                    tiripPackage.subPackageType[] subPackageArray = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, strXmlData, DcytMM);//构造子包列表

                    string pcknr = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, DeclarationPassword, DcytMM, subPackageArray,false,"");//调用接口类，生成订单明文数据包
                    // The raw response is handed back through the ref parameter so the caller can
                    // pass it on to GetResponseResultByBackType.
                    AcceptResponseStr = AcceptService.Accept(pcknr, SZFL);

                    tiripPackage.subPackageType[] subPackageTypes = null;
                    tiripPackage.returnStateType returnStatetype = new tiripPackage.returnStateType();
                    if (AcceptService.AnalyticalMessageInMemory(AcceptResponseStr, ref subPackageTypes, ref returnStatetype))//解析返回报文包
                    {
                        return subPackageTypes;
                    }
                }
                // Null covers a missing password, a failed parse and, through the catch, any
                // exception, so callers cannot tell these cases apart.
                return null;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                return null;
            }
        }
        /// <summary>
        /// 查询申报反馈信息
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="SSSQ"></param>
        public static tiripPackage.subPackageType[] GetResponseResult_CA(string NSRSBH, string SSSQ, int SZFL, ref string AcceptResponseStr, string PIN, string CertID, object axAPP)
        {
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // Uses the caller's PIN in place of DeclarationPassword and leaves the stored
                // password untouched.
                if (PIN.Length > 0)
                {
                    hqfkxxRequest.T_REQUEST request = new hqfkxxRequest.T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    request.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    // Unlike the in-memory path, the request is written to TempFileName, the same
                    // file that is then passed to GetSubPackage_CA.
                    XmlHelper.CreateXMLFile(request, GlobalValue.TempFileName);//生成查询订单XML

                    string DcytMM = AcceptService.GetDcytMM(PIN);//信封密码

                    tiripPackage.subPackageType[] subPackageArray = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, DcytMM, axAPP, CertID);//构造子包列表

                    // The true flag and GlobalValue.CertSN mark this as a certificate-signed
                    // package, where the password path passes false and an empty string.
                    string pcknr = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, PIN, DcytMM, subPackageArray, true, GlobalValue.CertSN);//调用接口类，生成订单明文数据包
                    AcceptResponseStr = AcceptService.Accept(pcknr, SZFL);

                    tiripPackage.subPackageType[] subPackageTypes = null;
                    tiripPackage.returnStateType returnStatetype = new tiripPackage.returnStateType();
                    string temp = String.Empty;
                    // The server certificate is looked up by GlobalValue.NSRSBH, not by the NSRSBH
                    // argument.
                    if (AcceptService.AnalyticalMessageForCA(AcceptResponseStr, ref subPackageTypes, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnStatetype, ref temp))//解析返回报文包
                    {
                        return subPackageTypes;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                return null;
            }
        }
        #endregion

        
        #region 查询数据反馈
        /// <summary>
        /// 对反馈结果分类解析
        /// </summary>
        /// <param name="ResultType"></param>
        /// <param name="subPackageTypes"></param>
        public static bool GetResponseResultByBackType(string ResultType, tiripPackage.subPackageType[] subPackageTypes, ref string cljg, string AcceptResponseStr,string sbzl,bool SFJS)
        {
            bool hasNew = false;
            // A null array, as returned by a failed fetch, yields false with no processing.
            if (subPackageTypes == null) return false;
            foreach (tiripPackage.subPackageType item in subPackageTypes)
            {
                // The trailing separator makes the StartsWith check below match only paths inside
                // the lib folder, not a sibling folder whose name merely begins with lib.
                string libDir = Path.GetFullPath(Path.Combine(Application.StartupPath, "lib") + Path.DirectorySeparatorChar);
                string savePath = Path.GetFullPath(libDir + item.paramList[0].value);
                // A name that resolves outside lib through .. segments, or to lib itself, is not
                // saved, but the package is still classified below.
                if (savePath.StartsWith(libDir, StringComparison.OrdinalIgnoreCase) && savePath.Length > libDir.Length)
                {
                    FileDeal.SaveFile(savePath, item.content);//保存返回消息文件 
                }
                string[] strContents = item.paramList[0].value.Split('_');
                string FKLX = strContents[1];
                string sbzlStr = strContents[2];
                // Only packages whose type equals ResultType and whose declaration code equals
                // sbzl are processed.
                if (FKLX == ResultType && sbzlStr == sbzl)
                {
                    string strJYLSH = string.Empty;//交易流水号
                    string strJMM = string.Empty;//加密码
                    // Even when a package matches, only the deduction types KKFK and KKHZ are
                    // acted on, and other types are ignored.
                    if (FKLX.Equals("KKFK") || FKLX.Equals("KKHZ"))//如果是扣款返回 扣款回执 则需要读取交易流水号
                    {
                        SBXX model = new SBXX();
                        model.SBZLCODE = strContents[2];
                        model.NSRSBH = strContents[5];
                        model.SSQQ = DateTime.ParseExact(strContents[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");//开始时间
                        model.SSQZ = DateTime.ParseExact(strContents[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");//结束时间
                        SBXXBLL sbbll = new SBXXBLL();
                        model = sbbll.GetModel(model);
                        if (model != null)
                        {
                            switch (FKLX)
                            {
                                case "KKHZ":
                                    hasNew = GetKKHZ(ResultType, hasNew, AcceptResponseStr, sbbll, item, strContents, FKLX, model);//扣款处理
                                    break;
                                case "KKFK":
                                    // cljg is passed through by reference, so the caller receives
                                    // the handler's processing result, and SFJS is forwarded
                                    // unchanged.
                                    hasNew = GetKKFK(ResultType, hasNew, AcceptResponseStr, sbbll, item, strContents, FKLX, model, ref cljg, SFJS);//扣款反馈处理
                                    break;
                            }
                        }
                    }
                }
            }
            return hasNew;
        }
        #endregion

        #region 方法

        #region 申请处理
        /// <summary>
        /// 构造查询反馈信息的请求报文
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="SSSQ"></param>
        /// <returns></returns>
        private static string BuildRequest(string NSRSBH, string SSSQ)
        {
            // As a side effect, the current declaration password is published to GlobalValue.SBMM.
            GlobalValue.SBMM = DeclarationPassword;
            hqfkxxRequest.T_REQUEST request = new hqfkxxRequest.T_REQUEST();
            request.nsrsbh = NSRSBH;
            request.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");
            if (!Directory.Exists(GlobalValue.TempPath))
            {
                Directory.CreateDirectory(GlobalValue.TempPath);
            }
            string strXmlData = XmlHelper.CreateXMLString(request);//生成查询订单XML
            string DcytMM = AcceptService.GetDcytMM(DeclarationPassword);//信封密码
            tiripPackage.subPackageType[] subPackageArray = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, strXmlData, DcytMM);//构造子包列表

            // These are the same steps GetResponseResult performs inline, returning the unsent
            // package text.
            string pcknr = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, DeclarationPassword, DcytMM, subPackageArray ,false,"");//调用接口类，生成订单明文数据包
            return pcknr;
        }
        /// <summary>
        /// 设置交易流水号
        /// </summary>
        /// <param name="item"></param>
        /// <param name="strJYLSH"></param>
        private static void SetSBHeader(tiripPackage.subPackageType item, string FKLX, ref string strJYLSH, ref string strJMM)
        {
            int startIndex;
            int length;
            // The value is cut between the tags: for content with <JYLSH>123</JYLSH> the start is
            // 7, the closing tag is at 10, and the length is 3, giving 123. If the closing tag is
            // absent, IndexOf gives -1, the length goes negative and Substring throws.
            if (item.content != null && item.content.ToString().Contains("<JYLSH>"))
            {
                startIndex = item.content.ToString().IndexOf("<JYLSH>") + "<JYLSH>".Length;
                length = item.content.ToString().IndexOf("</JYLSH>") - (item.content.ToString().IndexOf("<JYLSH>") + "<JYLSH>".Length);
                strJYLSH = item.content.ToString().Substring(startIndex, length);
            }
            // The encryption code is read only for SBHZ, so for SBFK strJMM stays empty.
            if (FKLX.Equals("SBHZ"))//只有当申报回执 的时候才有加密码
            {
                if (item.content != null && item.content.ToString().Contains("<JMM>"))
                {
                    startIndex = item.content.ToString().IndexOf("<JMM>") + "<JMM>".Length;
                    length = item.content.ToString().IndexOf("</JMM>") - (item.content.ToString().IndexOf("<JMM>") + "<JMM>".Length);
                    strJMM = item.content.ToString().Substring(startIndex, length);
                }
            }
        }
        #endregion

        #endregion
    }
}
