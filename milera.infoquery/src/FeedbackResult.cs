/*
 * Fetches declaration feedback, GZSBJSXX records and SBHZ/ZFHZ processing results from a remote
 * service, with each query offered in a password form and a certificate (CA) form. Every method
 * follows the same path: fill a T_REQUEST, turn it into sub-packages, wrap them with
 * StructureMessage under a service code, send with AcceptService.Accept, then unpack the reply
 * into subPackageType items whose underscore-separated first parameter selects how each content is
 * handled. The password forms read the shared DeclarationPassword, which the caller must set
 * first, and the two feedback methods clear it in finally. Errors go to a warning dialog and
 * GlobalValue.ErrInfo for feedback, or to the ref Msg for the list queries, and exceptions are
 * rethrown.
 */
using System;
using DevComponents.DotNetBar.Metro;
using belbelix.BLL;
using milera.common;
using milera.common.hqfkxxRequest;
using milera.common.tiripPackage;
using System.IO;
using System.Xml.Serialization;

namespace milera.infoquery
{
    public static partial class FeedbackResult
    {
        /// <summary>
        /// 获取反馈结果
        /// </summary>
        /// <param name="SZFL">数字分量</param>
        public static bool GetFeedbackResult(string NSRSBH, string SSSQ, string ResultType, int SZFL)
        {
            // Starts false and is only changed by the per-package handlers, so an empty password,
            // a failed parse or a reply with no handled packages all return false.
            bool istrue = false;
            // The shared FileNames and KKFileNames are reset at the start of each call, so values
            // left over from an earlier query cannot mix with this reply's.
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // Without a stored DeclarationPassword nothing is sent and the method falls
                // through to return false. A null DeclarationPassword would throw here and pass
                // through the catch below.
                if (DeclarationPassword.Length > 0)
                {
                    // GlobalValue.SBMM is set before the request, so code that reads it later in
                    // this call sees the password in use.
                    GlobalValue.SBMM = DeclarationPassword;
                    T_REQUEST request = new T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    // SSSQ may be in any form DateTime.Parse accepts; only its year and month are
                    // kept, as six digits. A value that cannot be parsed throws FormatException,
                    // which is logged and rethrown.
                    request.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");

                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    // The request is serialised to an XML string and handed to
                    // GetSubPackageInMemory, so this password form builds its sub-package from a
                    // string, while the CA form writes a file.
                    string strReq = XmlHelper.CreateXMLString(request);
                    // dcytMM is derived from the password and used both to build the sub-package
                    // and to build the outgoing message, so both calls must receive the same
                    // value.
                    string dcytMM = AcceptService.GetDcytMM(DeclarationPassword);

                    subPackageType[] lstsubPackage = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, strReq, dcytMM);
                    // GlobalValue.SB05 selects the service; false and the empty string are the
                    // non-certificate arguments, while the CA form passes true and
                    // GlobalValue.CertSN in their place.
                    string strSendMsg = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, DeclarationPassword, dcytMM, lstsubPackage, false, "");
                    // SZFL is passed straight to Accept; the raw reply string is kept because each
                    // handler also receives it.
                    string strRev = AcceptService.Accept(strSendMsg, SZFL);
                    subPackageType[] lstRevPackage = null;
                    returnStateType returnState = new returnStateType();
                    // When parsing succeeds, lstRevPackage is filled and every package is handled
                    // in order. When it fails, returnState carries the code and message shown in
                    // the else branch.
                    if (AcceptService.AnalyticalMessageInMemory(strRev,ref lstRevPackage,ref returnState))
                    {
                        SBXXBLL sbxxbll = new SBXXBLL();
                        foreach (subPackageType p in lstRevPackage)
                        {
                            // The first parameter holds underscore-separated fields: index 1 is
                            // the return type, 2 the SBZLCODE, 3 and 4 the period start and end as
                            // yyyyMMdd, and 5 the NSRSBH. A value with fewer than six fields
                            // throws IndexOutOfRangeException on the record branch, and one with
                            // fewer than two fields throws here.
                            string[] PARAM = p.paramList[0].value.Split(new char[] { '_' });
                            string ReturnType = PARAM[1];

                            string SBHZWJ_YSP = string.Empty;
                            string SBFKWJ_YSP = string.Empty;

                            // SBHZWJ_YSP and SBFKWJ_YSP are fresh for each package and are only
                            // filled by SetSBHeader for SBHZ and SBFK packages, so other types
                            // pass them on empty.
                            if (ReturnType.Equals("SBHZ") || ReturnType.Equals("SBFK"))
                            {
                                SetSBHeader(p, ReturnType, ref SBHZWJ_YSP, ref SBFKWJ_YSP);
                            }

                            // YJHZ and YJFK packages are handled without an SBXX lookup, so they
                            // only need fields up to index 1 of PARAM before the handler is
                            // called.
                            if (ReturnType == "YJHZ")
                            {
                                // Every handler receives the current istrue and its return value
                                // replaces it, so the result reflects the handlers in package
                                // order rather than any single package.
                                istrue = GetYJCG(ResultType, istrue, strRev, p, PARAM, ReturnType);
                            }
                            else if (ReturnType == "YJFK")
                            {
                                istrue = GetYJFK(ResultType, istrue, strRev, p, PARAM, ReturnType);
                            }
                            else
                            {
                                // Every other return type first needs a matching local SBXX
                                // record. The key is SBZLCODE, NSRSBH and the period, taken from
                                // the parameter fields.
                                belbelix.Model.SBXX SBXXModel = new belbelix.Model.SBXX();
                                SBXXModel.SBZLCODE = PARAM[2];
                                SBXXModel.NSRSBH = PARAM[5];
                                // A yyyyMMdd field such as 20240131 becomes 2024年01月31日, which is
                                // the form the lookup model is filled with. ParseExact throws
                                // FormatException for any other layout.
                                SBXXModel.SSQQ = DateTime.ParseExact(PARAM[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                SBXXModel.SSQZ = DateTime.ParseExact(PARAM[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                // GetModel's result replaces the lookup object, so from here
                                // SBXXModel is the stored record rather than the key built above.
                                SBXXModel = sbxxbll.GetModel(SBXXModel);

                                // A package with no matching record is skipped silently and leaves
                                // istrue unchanged. Types not listed in the switch are skipped in
                                // the same way.
                                if (SBXXModel != null)
                                {
                                    switch (ReturnType)
                                    {
                                        case "SBHZ":
                                            // SBHZ is the only case that receives both header
                                            // values set by SetSBHeader. SBFK receives only
                                            // SBHZWJ_YSP.
                                            istrue = GetSBHZ(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBHZWJ_YSP, SBFKWJ_YSP, SBXXModel);
                                            break;
                                        case "SBFK":
                                            istrue = GetSBFK(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBHZWJ_YSP, SBXXModel);
                                            break;
                                        case "KKHZ":
                                            istrue = GetKKHZ(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel);
                                            break;
                                        case "KKFK":
                                            // KK_FileName is a local passed by ref and dropped
                                            // after the call, so any file name GetKKFK writes back
                                            // is not used here. The final argument is passed as
                                            // false.
                                            string KK_FileName = string.Empty;
                                            istrue = GetKKFK(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel,
                                                ref KK_FileName, false);
                                            break;
                                        case "ZFHZ":
                                            istrue = GetZFHZ(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel);                                                
                                            break;
                                        case "ZFFK":
                                            istrue = GetZFFK(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel);
                                            break;
                                    }
                                }
                            }                            
                        }
                    }
                    else
                    {
                        // Only this password form passes the failing returnCode to
                        // UpdateBelbelixToken before warning the user. The CA form skips that
                        // step.
                        GlobalValue.UpdateBelbelixToken(returnState.returnCode);
                        MsgHelper.ShowWarning(returnState.returnMessage);
                        GlobalValue.ErrInfo = returnState.returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then thrown again, so callers still have to handle
                // it. The finally block runs before it leaves.
                LogHelper.WriteLog(ex);
                throw ex;
            }
            finally
            {
                // The password is cleared on every exit, including an empty password, a failure or
                // an exception, so each call needs DeclarationPassword set again beforehand.
                DeclarationPassword = string.Empty;
            }
            return istrue;
        }

        /// <summary>
        /// 获取反馈结果（CA）
        /// </summary>
        /// <param name="SZFL">数字分量</param>
        public static bool GetFeedbackResult_CA(string NSRSBH, string SSSQ, string ResultType, int SZFL, string PIN, string CertID,object axAPP)
        {
            // Same reply handling as GetFeedbackResult, but the request is signed and the reply
            // checked with a certificate, using the PIN in place of the declaration password.
            bool istrue = false;
            FileNames = string.Empty;
            KKFileNames = string.Empty;
            try
            {
                // An empty PIN returns false without sending anything. GlobalValue.SBMM is not set
                // in this form.
                if (PIN.Length > 0)
                {
                    T_REQUEST request = new T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    request.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");

                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    // GetSubPackage_CA takes a file name, so the request is written to
                    // GlobalValue.TempFileName in the TempPath created just above instead of being
                    // kept as a string.
                    XmlHelper.CreateXMLFile(request, GlobalValue.TempFileName);
                    // The PIN, not DeclarationPassword, supplies dcytMM and is passed to
                    // StructureMessage.
                    string dcytMM = AcceptService.GetDcytMM(PIN);

                    // CertID and axAPP are handed to the sub-package builder together with dcytMM
                    // and the temporary file.
                    subPackageType[] lstsubPackage = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName,
                                                                             dcytMM, axAPP, CertID);

                    // true and GlobalValue.CertSN are the certificate arguments that stand in
                    // place of false and the empty string used by the password form.
                    string strSendMsg = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, PIN, dcytMM, lstsubPackage, true, GlobalValue.CertSN);
                    string strRev = AcceptService.Accept(strSendMsg, SZFL);
                    subPackageType[] lstRevPackage = null;
                    returnStateType returnState = new returnStateType();
                    string msg = string.Empty;

                    // The reply is checked against the certificate that GlobalValue.GetFWQZS
                    // returns for GlobalValue.NSRSBH, not for the NSRSBH argument. msg receives
                    // the parser's own error text.
                    if (AcceptService.AnalyticalMessageForCA(strRev,
                        ref lstRevPackage, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnState, ref msg))
                    {                        
                        SBXXBLL sbxxbll = new SBXXBLL();
                        foreach (subPackageType p in lstRevPackage)
                        {
                            // From here to the end of the loop the handling matches
                            // GetFeedbackResult package for package, including the SBXX lookup and
                            // the handler dispatch.
                            string[] PARAM = p.paramList[0].value.Split(new char[] { '_' });
                            string ReturnType = PARAM[1];

                            string SBHZWJ_YSP = string.Empty;
                            string SBFKWJ_YSP = string.Empty;

                            if (ReturnType.Equals("SBHZ") || ReturnType.Equals("SBFK"))
                            {
                                SetSBHeader(p, ReturnType, ref SBHZWJ_YSP, ref SBFKWJ_YSP);
                            }

                            if (ReturnType == "YJHZ")
                            {
                                istrue = GetYJCG(ResultType, istrue, strRev, p, PARAM, ReturnType);
                            }
                            else if (ReturnType == "YJFK")
                            {
                                istrue = GetYJFK(ResultType, istrue, strRev, p, PARAM, ReturnType);
                            }
                            else
                            {
                                belbelix.Model.SBXX SBXXModel = new belbelix.Model.SBXX();
                                SBXXModel.SBZLCODE = PARAM[2];
                                SBXXModel.NSRSBH = PARAM[5];
                                SBXXModel.SSQQ = DateTime.ParseExact(PARAM[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                SBXXModel.SSQZ = DateTime.ParseExact(PARAM[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                                SBXXModel = sbxxbll.GetModel(SBXXModel);

                                if (SBXXModel != null)
                                {
                                    switch (ReturnType)
                                    {
                                        case "SBHZ":
                                            istrue = GetSBHZ(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBHZWJ_YSP, SBFKWJ_YSP, SBXXModel);
                                            break;
                                        case "SBFK":
                                            istrue = GetSBFK(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBHZWJ_YSP, SBXXModel);
                                            break;
                                        case "KKHZ":
                                            istrue = GetKKHZ(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel);
                                            break;
                                        case "KKFK":
                                            string KK_FileName = string.Empty;
                                            istrue = GetKKFK(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel,
                                                ref KK_FileName, false);
                                            break;
                                        case "ZFHZ":
                                            istrue = GetZFHZ(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel);
                                            break;
                                        case "ZFFK":
                                            istrue = GetZFFK(ResultType, istrue, strRev, sbxxbll, p, PARAM, ReturnType, SBXXModel);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        string returnMessage = string.Empty;
                        // A returnCode of "00000000" with a failed parse means the server's code
                        // gives no reason, so the parser's msg is shown after a fixed prefix; any
                        // other code shows the server's returnMessage. A null returnCode takes the
                        // else path.
                        if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                        {
                            returnMessage = "获取服务器数据失败！错误信息:" + msg;
                        }
                        else
                        {
                            returnMessage = returnState.returnMessage;
                        }
                        MsgHelper.ShowWarning(returnMessage);
                        GlobalValue.ErrInfo = returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                throw ex;
            }
            finally
            {
                // DeclarationPassword is cleared here even though this form never reads it, so
                // calling the CA form also discards a password stored for the password form.
                DeclarationPassword = string.Empty;
            }
            return istrue;
        }

        /// <summary>
        /// 获取执法监控申报基本信息
        /// </summary>
        /// <param name="NSRSBH">纳税人识别号</param>
        /// <param name="SSSQ">税款所属期</param>
        /// <param name="SZFL">数字分量</param>
        /// <param name="SBZLCODE">申报种类CODE</param>
        public static System.Collections.Generic.List<T_GZSBJSXX> GetGZSBJSQK(string NSRSBH, string SSSQ, int SZFL, string SBZLCODE, ref string Msg)
        {
            // The list is created before the try, so an empty password or a failed reply returns
            // an empty list instead of null, with Msg telling the two cases apart.
            System.Collections.Generic.List<T_GZSBJSXX> lstRecord = new System.Collections.Generic.List<T_GZSBJSXX>();

            try
            {
                // An empty DeclarationPassword returns the empty list and leaves Msg untouched. No
                // finally block clears DeclarationPassword in this method, so it stays set after
                // the call.
                if (DeclarationPassword.Length > 0)
                {
                    GlobalValue.SBMM = DeclarationPassword;

                    T_REQUEST request = new T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    // Only the first six characters are kept, so "12345678" becomes "123456",
                    // while values of six characters or fewer are sent unchanged. Unlike the
                    // feedback methods, SSSQ is not parsed as a date here.
                    request.SSSQ = SSSQ.Length > 6 ? SSSQ.Substring(0, 6) : SSSQ;
                    // SBZLDM is set only by the two password-form list queries; the CA forms send
                    // the request without it.
                    request.SBZLDM = SBZLCODE;

                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    string strReq = XmlHelper.CreateXMLString(request);
                    string dcytMM = AcceptService.GetDcytMM(DeclarationPassword);

                    subPackageType[] lstsubPackage = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, strReq, dcytMM);
                    // GlobalValue.GZ03 selects the service for this query instead of SB05.
                    string strSendMsg = AcceptService.StructureMessage(GlobalValue.GZ03, NSRSBH, DeclarationPassword, dcytMM, lstsubPackage, false, "");
                    string strRev = AcceptService.Accept(strSendMsg, SZFL);
                    subPackageType[] lstRevPackage = null;
                    returnStateType returnState = new returnStateType();
                    if (AcceptService.AnalyticalMessageInMemory(strRev, ref lstRevPackage, ref returnState))
                    {
                        // Packages are read only when the parse succeeds and returnCode equals
                        // "00000000". A null returnCode counts as failure and fills Msg from
                        // returnMessage.
                        if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                        {
                            foreach (subPackageType p in lstRevPackage)
                            {
                                string[] PARAM = p.paramList[0].value.Split(new char[] { '_' });
                                string ReturnType = PARAM[1];
                                string SBZLCODE2 = PARAM[2];

                                belbelix.Model.SBCL sbcl = new belbelix.Model.SBCL();

                                switch (ReturnType)
                                {
                                    case "GZSBJSXX":
                                        // Packages are kept only when their third field equals the
                                        // requested SBZLCODE, so other declaration types in the
                                        // reply are dropped. Types other than GZSBJSXX are
                                        // ignored.
                                        if (SBZLCODE2 == SBZLCODE)
                                        {
                                            T_GZSBJSXX mJsxx = new T_GZSBJSXX();
                                            // ReadXMLString fills a T_GZSBJSXX from the package
                                            // content; its result is cast back, so the instance
                                            // created above only tells it which type to read.
                                            mJsxx = (T_GZSBJSXX)XmlHelper.ReadXMLString(mJsxx, p.content);
                                            lstRecord.Add(mJsxx);
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // A parsed reply with any other returnCode still returns the empty
                            // list, and the server's message goes to Msg.
                            Msg = returnState.returnMessage;
                        }
                    }
                    else
                    {
                        Msg = returnState.returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Msg is set before rethrowing, so a caller that catches the exception can still
                // show this text.
                Msg = "查询处理结果出现异常，请重试！";
                throw ex;
            }

            // Records keep the order of the packages in the reply.
            return lstRecord;
        }

        /// <summary>
        /// 获取执法监控申报基本信息（CA）
        /// </summary>
        public static System.Collections.Generic.List<T_GZSBJSXX> GetGZSBJSQK_CA(string NSRSBH, string SSSQ, int SZFL, string PIN, string CertID, object axAPP, string CA_ZS, ref string Msg)
        {
            // Same flow as GetGZSBJSQK through the certificate path, with the reply checked
            // against the CA_ZS argument rather than a certificate taken from GlobalValue.
            System.Collections.Generic.List<T_GZSBJSXX> lstRecord = new System.Collections.Generic.List<T_GZSBJSXX>();

            try
            {
                if (PIN.Length > 0)
                {
                    T_REQUEST request = new T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    // Six characters at most, as in the password form, but no SBZLDM is set, so
                    // the request carries no declaration type.
                    request.SSSQ = SSSQ.Length > 6 ? SSSQ.Substring(0, 6) : SSSQ;

                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    // The request XML is written to GlobalValue.TempFileName because
                    // GetSubPackage_CA reads the request from that file.
                    XmlHelper.CreateXMLFile(request, GlobalValue.TempFileName);
                    string dcytMM = AcceptService.GetDcytMM(PIN);

                    subPackageType[] lstsubPackage = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName,
                                                                             dcytMM, axAPP, CertID);
                    string strSendMsg = AcceptService.StructureMessage(GlobalValue.GZ03, NSRSBH, PIN, dcytMM, lstsubPackage, true, GlobalValue.CertSN);
                    string strRev = AcceptService.Accept(strSendMsg, SZFL);
                    subPackageType[] lstRevPackage = null;
                    returnStateType returnState = new returnStateType();
                    string msg = string.Empty;

                    // CA_ZS is passed as the certificate for checking the reply, and msg receives
                    // the parser's error text.
                    if (AcceptService.AnalyticalMessageForCA(strRev,
                        ref lstRevPackage, axAPP, CA_ZS, ref returnState, ref msg))
                    {
                        if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                        {
                            foreach (subPackageType p in lstRevPackage)
                            {
                                // Unlike the password form, the third field is not compared with
                                // anything, so every GZSBJSXX package in the reply is added.
                                string[] PARAM = p.paramList[0].value.Split(new char[] { '_' });
                                string ReturnType = PARAM[1];

                                belbelix.Model.SBCL sbcl = new belbelix.Model.SBCL();

                                switch (ReturnType)
                                {
                                    // No SBZLCODE filter applies in this form; every GZSBJSXX
                                    // content is deserialised and added.
                                    case "GZSBJSXX":
                                        T_GZSBJSXX mJsxx = new T_GZSBJSXX();
                                        mJsxx = (T_GZSBJSXX)XmlHelper.ReadXMLString(mJsxx, p.content);
                                        lstRecord.Add(mJsxx);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                            {
                                Msg = "获取纳税人基本信息失败！错误信息:" + msg;
                            }
                            else
                            {
                                Msg = "获取纳税人基本信息失败！错误信息:" + returnState.returnMessage;
                            }
                        }
                    }
                    else
                    {
                        // When certificate parsing fails, only the server's returnMessage reaches
                        // Msg; the parser's msg is not used on this path.
                        Msg = returnState.returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                Msg = "查询处理结果出现异常，请重试！";
                throw ex;
            }

            // An empty PIN, a failed reply or a reply with no GZSBJSXX packages all return an
            // empty list.
            return lstRecord;
        }


        /// <summary>
        /// 获取申报处理结果
        /// </summary>
        /// <param name="NSRSBH">纳税人识别号</param>
        /// <param name="SSSQ">税款所属期</param>
        /// <param name="SZFL">数字分量</param>
        /// <param name="SBZLCODE">申报种类CODE</param>
        public static System.Collections.Generic.List<belbelix.Model.SBCL> GetSBCLResult(string NSRSBH, string SSSQ,
            int SZFL, string SBZLCODE, ref string Msg)
        {
            // Built before the try so every non-throwing path returns a list, possibly empty,
            // never null.
            System.Collections.Generic.List<belbelix.Model.SBCL> sbclArr =
                new System.Collections.Generic.List<belbelix.Model.SBCL>();

            try
            {
                if (DeclarationPassword.Length > 0)
                {
                    GlobalValue.SBMM = DeclarationPassword;

                    T_REQUEST request = new T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    // A value longer than six characters is cut to its first six, and shorter
                    // values pass as they are.
                    request.SSSQ = SSSQ.Length > 6 ? SSSQ.Substring(0, 6) : SSSQ;
                    // SBZLDM is sent to the server, but the reply packages below are not filtered
                    // by SBZLCODE, so whatever SBHZ and ZFHZ packages come back are all added.
                    request.SBZLDM = SBZLCODE;
                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    string strReq = XmlHelper.CreateXMLString(request);
                    string dcytMM = AcceptService.GetDcytMM(DeclarationPassword);

                    subPackageType[] lstsubPackage = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, strReq, dcytMM);
                    // Uses the same SB05 service code as GetFeedbackResult, but only SBHZ and ZFHZ
                    // packages are turned into results here and nothing is written to the SBXX
                    // store.
                    string strSendMsg = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, DeclarationPassword, dcytMM, lstsubPackage, false, "");
                    string strRev = AcceptService.Accept(strSendMsg, SZFL);
                    subPackageType[] lstRevPackage = null;
                    returnStateType returnState = new returnStateType();
                    if (AcceptService.AnalyticalMessageInMemory(strRev,ref lstRevPackage,ref returnState))
                    {
                        // Packages are read only when the reply parses and returnCode equals
                        // "00000000". Otherwise Msg receives the server's returnMessage and the
                        // list stays empty.
                        if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                        {
                            foreach (subPackageType p in lstRevPackage)
                            {
                                string[] PARAM = p.paramList[0].value.Split(new char[] { '_' });
                                string ReturnType = PARAM[1];

                                belbelix.Model.SBCL sbcl = new belbelix.Model.SBCL();

                                switch (ReturnType)
                                {
                                    // Each SBHZ package becomes one SBCL built from the
                                    // deserialised T_SBHZXX content together with fields of the
                                    // parameter string.
                                    case "SBHZ":
                                        //申报回执
                                        milera.common.sbhzxxResponse.T_SBHZXX sbHzResult =
                                            new milera.common.sbhzxxResponse.T_SBHZXX();
                                        sbHzResult =
                                            (milera.common.sbhzxxResponse.T_SBHZXX)
                                            XmlHelper.ReadXMLString(sbHzResult, p.content);

                                        // PARAM[5] must exist, so the parameter value needs at
                                        // least six underscore-separated fields; fewer throws
                                        // IndexOutOfRangeException, which sets Msg and is
                                        // rethrown.
                                        sbcl.NSRSBH = PARAM[5];
                                        sbcl.FileName = sbHzResult.SBHZ.SBWJ;
                                        sbcl.SBCLSJ = sbHzResult.SBCLSJ;
                                        sbcl.SBZL = sbHzResult.SBHZ.SBZL;
                                        // SBSE is converted through its string form, so any type
                                        // whose text decimal.Parse accepts works. Text it rejects,
                                        // or a null SBSE, throws and ends the whole query.
                                        sbcl.SBSE = decimal.Parse(sbHzResult.SBHZ.SBSE.ToString());
                                        sbcl.HZLX = ReturnType;
                                        // SSQQ and SSQZ keep the raw yyyyMMdd fields, unlike the
                                        // feedback methods, which turn them into yyyy年MM月dd日 for
                                        // the SBXX lookup.
                                        sbcl.SSQQ = PARAM[3];
                                        sbcl.SSQZ = PARAM[4];

                                        // FileName and SBWJ are both filled from the same SBWJ
                                        // value.
                                        sbcl.SBWJ = sbHzResult.SBHZ.SBWJ;

                                        sbclArr.Add(sbcl);
                                        break;
                                    // ZFHZ packages fill the same SBCL fields from the T_SBZFHZXX
                                    // content, and HZLX records which receipt type each row came
                                    // from.
                                    case "ZFHZ":
                                        //作废申报回执
                                        milera.common.sbzfcghzr.T_SBZFHZXX sbzfHzResult =
                                            new milera.common.sbzfcghzr.T_SBZFHZXX();
                                        sbzfHzResult =
                                            (milera.common.sbzfcghzr.T_SBZFHZXX)
                                            XmlHelper.ReadXMLString(sbzfHzResult, p.content);
                                        sbcl.NSRSBH = PARAM[5];
                                        sbcl.FileName = sbzfHzResult.SBZFHZ.SBWJ;
                                        // The time field of this receipt type is SBZFCLSJ, which
                                        // is stored in SBCLSJ so both receipt types share one
                                        // column.
                                        sbcl.SBCLSJ = sbzfHzResult.SBZFCLSJ;
                                        sbcl.SBZL = sbzfHzResult.SBZFHZ.SBZL;
                                        sbcl.SBSE = decimal.Parse(sbzfHzResult.SBZFHZ.SBSE.ToString());
                                        sbcl.HZLX = ReturnType;
                                        sbcl.SSQQ = PARAM[3];
                                        sbcl.SSQZ = PARAM[4];

                                        sbcl.SBWJ = sbzfHzResult.SBZFHZ.SBWJ;

                                        sbclArr.Add(sbcl);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // A reply that parses with a returnCode other than "00000000" reports
                            // its returnMessage and returns no rows.
                            Msg = returnState.returnMessage;
                        }
                    }
                    else
                    {
                        Msg = returnState.returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Msg is set to a retry prompt before rethrowing, so callers that catch still have
                // text to show.
                Msg = "查询处理结果出现异常，请重试！";
                throw ex;
            }

            // Rows appear in the order the server sent the packages, with SBHZ and ZFHZ rows
            // interleaved as received.
            return sbclArr;
        }

        /// <summary>
        /// 获取申报处理结果（CA）
        /// </summary>
        public static System.Collections.Generic.List<belbelix.Model.SBCL> GetSBCLResult_CA(string NSRSBH, string SSSQ, 
            int SZFL, string PIN, string CertID, object axAPP, string CA_ZS, ref string Msg)
        {
            // Same mapping as GetSBCLResult, but the request goes through the certificate path and
            // the reply is checked against CA_ZS.
            System.Collections.Generic.List<belbelix.Model.SBCL> sbclArr =
                new System.Collections.Generic.List<belbelix.Model.SBCL>();

            try
            {
                if (PIN.Length > 0)
                {
                    T_REQUEST request = new T_REQUEST();
                    request.nsrsbh = NSRSBH;
                    // The period is cut to six characters as in the password form; no SBZLDM is
                    // sent in this form.
                    request.SSSQ = SSSQ.Length > 6 ? SSSQ.Substring(0, 6) : SSSQ;

                    if (!Directory.Exists(GlobalValue.TempPath))
                    {
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    // The request is written to GlobalValue.TempFileName for GetSubPackage_CA, as
                    // in the other CA methods.
                    XmlHelper.CreateXMLFile(request, GlobalValue.TempFileName);
                    string dcytMM = AcceptService.GetDcytMM(PIN);

                    subPackageType[] lstsubPackage = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName,
                                                                             dcytMM, axAPP, CertID);
                    // SB05 with true and GlobalValue.CertSN marks the message as
                    // certificate-signed, and the PIN takes the place of the declaration password.
                    string strSendMsg = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, PIN, dcytMM, lstsubPackage, true, GlobalValue.CertSN);
                    string strRev = AcceptService.Accept(strSendMsg, SZFL);
                    subPackageType[] lstRevPackage = null;
                    returnStateType returnState = new returnStateType();
                    string msg = string.Empty;
                    // msg collects the parser's error text, and CA_ZS is the certificate used to
                    // check the reply.
                    if(AcceptService.AnalyticalMessageForCA(strRev,
                        ref lstRevPackage, axAPP, CA_ZS, ref returnState, ref msg))
                    {
                        if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                        {
                            foreach (subPackageType p in lstRevPackage)
                            {
                                // The same six-field parameter layout is assumed: index 1 selects
                                // the case, and 3, 4 and 5 fill the period and NSRSBH.
                                string[] PARAM = p.paramList[0].value.Split(new char[] { '_' });
                                string ReturnType = PARAM[1];

                                belbelix.Model.SBCL sbcl = new belbelix.Model.SBCL();

                                switch (ReturnType)
                                {
                                    // The SBHZ mapping is the same as in the password form, field
                                    // for field.
                                    case "SBHZ":
                                        //申报回执
                                        milera.common.sbhzxxResponse.T_SBHZXX sbHzResult =
                                            new milera.common.sbhzxxResponse.T_SBHZXX();
                                        sbHzResult =
                                            (milera.common.sbhzxxResponse.T_SBHZXX)
                                            XmlHelper.ReadXMLString(sbHzResult, p.content);

                                        sbcl.NSRSBH = PARAM[5];
                                        sbcl.FileName = sbHzResult.SBHZ.SBWJ;
                                        sbcl.SBCLSJ = sbHzResult.SBCLSJ;
                                        sbcl.SBZL = sbHzResult.SBHZ.SBZL;
                                        sbcl.SBSE = decimal.Parse(sbHzResult.SBHZ.SBSE.ToString());
                                        sbcl.HZLX = ReturnType;
                                        sbcl.SSQQ = PARAM[3];
                                        sbcl.SSQZ = PARAM[4];

                                        sbcl.SBWJ = sbHzResult.SBHZ.SBWJ;

                                        sbclArr.Add(sbcl);
                                        break;
                                    // The ZFHZ mapping is the same as in the password form, taking
                                    // SBZFCLSJ as the processing time.
                                    case "ZFHZ":
                                        //作废申报回执
                                        milera.common.sbzfcghzr.T_SBZFHZXX sbzfHzResult =
                                            new milera.common.sbzfcghzr.T_SBZFHZXX();
                                        sbzfHzResult =
                                            (milera.common.sbzfcghzr.T_SBZFHZXX)
                                            XmlHelper.ReadXMLString(sbzfHzResult, p.content);
                                        sbcl.NSRSBH = PARAM[5];
                                        sbcl.FileName = sbzfHzResult.SBZFHZ.SBWJ;
                                        sbcl.SBCLSJ = sbzfHzResult.SBZFCLSJ;
                                        sbcl.SBZL = sbzfHzResult.SBZFHZ.SBZL;
                                        sbcl.SBSE = decimal.Parse(sbzfHzResult.SBZFHZ.SBSE.ToString());
                                        sbcl.HZLX = ReturnType;
                                        sbcl.SSQQ = PARAM[3];
                                        sbcl.SSQZ = PARAM[4];

                                        sbcl.SBWJ = sbzfHzResult.SBZFHZ.SBWJ;

                                        sbclArr.Add(sbcl);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                            {
                                Msg = "获取纳税人基本信息失败！错误信息:" + msg;
                            }
                            else
                            {
                                Msg = "获取纳税人基本信息失败！错误信息:" + returnState.returnMessage;
                            }
                        }
                    }
                    else
                    {
                        Msg = returnState.returnMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                Msg = "查询处理结果出现异常，请重试！";
                throw ex;
            }

            // An empty PIN or any failure path returns an empty list, and Msg says which failure
            // occurred.
            return sbclArr;
        }
    }
}
