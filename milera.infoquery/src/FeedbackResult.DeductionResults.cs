/*
 * Asks the remote service for deduction feedback on one taxpayer and period, and turns the reply
 * packages into KKCL models. Each method builds the same request (the identifier plus a period cut
 * to six characters) and packages it with a PIN from GetDcytMM. It sends the message through
 * AcceptService.Accept with the SZFL selector and splits each reply sub-package's first param on
 * '_' to find its type and period fields. GetKKCLResult keeps KKHZ and KKFK packages that match
 * the newest SB03 business record; the two GetLastKKHZResult methods keep only KKHZ packages, one
 * per SBZL, with the latest KKCLSJ. The first two methods read DeclarationPassword and write it to
 * GlobalValue.SBMM, while the CA method takes its PIN, certificate ID and axAPP object from the
 * caller.
 */
using System;
using System.Collections.Generic;

namespace milera.infoquery
{
    public static partial class FeedbackResult
    {
        /// <summary>
        /// Returns the KKHZ and KKFK packages that belong to the newest matching business record.
        /// It returns an empty list when DeclarationPassword is empty or the reply does not parse.
        /// A null SSSQ or password throws inside the try, so the exception is logged and rethrown.
        /// </summary>
        public static List<belbelix.Model.KKCL> GetKKCLResult(string NSRSBH, string SSSQ,int SZFL)
        {
             List<belbelix.Model.KKCL> result = new List<belbelix.Model.KKCL>();
             try {
                 
                 // An empty password skips the whole exchange, so the caller gets an empty list
                 // instead of an error.
                 if (DeclarationPassword.Length > 0) {
                     // The password is written to the static GlobalValue.SBMM before any
                     // AcceptService call, and it stays there after this method returns.
                     common.GlobalValue.SBMM = DeclarationPassword;
                     //获取反馈的请求
                     common.hqfkxxRequest.T_REQUEST requestHQFKXX = new common.hqfkxxRequest.T_REQUEST();
                     requestHQFKXX.nsrsbh = NSRSBH;
                     // Only the first six characters of the period are sent; for example,
                     // "12345678" becomes "123456". Values of six characters or fewer pass
                     // unchanged.
                     requestHQFKXX.SSSQ = SSSQ.Length > 6 ? SSSQ.Substring(0, 6) : SSSQ;

                     //生成包
                     //确认TEMP文件夹，不存在则建立
                     if (!System.IO.Directory.Exists(common.GlobalValue.TempPath))
                     {
                         // Makes sure the folder for GlobalValue.TempFileName exists before that
                         // path is passed to the packaging step.
                         System.IO.Directory.CreateDirectory(common.GlobalValue.TempPath);
                     }

                     // The request is serialized to an XML string and kept in memory rather than
                     // written out.
                     string strRequestXml = common.XmlHelper.CreateXMLString(requestHQFKXX);

                     // The PIN is derived from the declaration password, and the same derived
                     // value goes both to the packaging step and to the message builder.
                     string PIN = common.AcceptService.GetDcytMM(DeclarationPassword);
                     common.tiripPackage.subPackageType[] subPackages = common.AcceptService.GetSubPackageInMemory(common.GlobalValue.TempFileName, strRequestXml, PIN);

                     // SB05 selects the service. The false flag and empty string are the
                     // non-certificate path; the CA method passes true and GlobalValue.CertSN here
                     // instead.
                     string strMessageXML = common.AcceptService.StructureMessage(common.GlobalValue.SB05,
                                                                               NSRSBH,
                                                                               DeclarationPassword,
                                                                               PIN,
                                                                               subPackages,
                                                                               false,
                                                                               "");

                     ///发送报文
                     string msgRe = common.AcceptService.Accept(strMessageXML, SZFL);

                     //解析报文
                     common.tiripPackage.subPackageType[] AnalyPackages=null;
                     common.tiripPackage.returnStateType returnState=new common.tiripPackage.returnStateType();

                     // When parsing fails, the loop is skipped and an empty list is returned.
                     // returnState is filled but not inspected here.
                     if (common.AcceptService.AnalyticalMessageInMemory(msgRe, ref AnalyPackages, ref returnState)) {
                         foreach (common.tiripPackage.subPackageType AnalyPackage in AnalyPackages) {
                             // 业务受理逻辑
                             belbelix.BLL.YWSLJGBLL bll = new belbelix.BLL.YWSLJGBLL();
                             // The record list and filter are reset for every package, so a match
                             // for one package never carries over to the next.
                             List<belbelix.Model.YWSLJG> YWSLJGInfo = new List<belbelix.Model.YWSLJG>();
                             string strWhere = "";

                             //确定反馈类型
                             string[] XTXXARR = AnalyPackage.paramList[0].value.Split('_');
                             //背包的类型
                             string strType = XTXXARR[1];

                             // A new model is made for each package, so every added entry is a
                             // separate object.
                             belbelix.Model.KKCL model = new belbelix.Model.KKCL();

                             // strType is the second '_' field of the first param. The matched
                             // cases also read fields 3, 4 and 5, so the value needs at least six
                             // parts: "a_KKHZ_b_c_d_e" gives type KKHZ, SSQQ c, SSQZ d and NSRSBH
                             // e. Any other type matches no case and adds nothing.
                             switch (strType)
                             {
                                 case "KKHZ":
                                     common.kkcghzResponse.T_KKHZXX ReceivedKKHZ= new common.kkcghzResponse.T_KKHZXX();
                                     // The cast throws if ReadXMLString returns an object that is
                                     // not a T_KKHZXX, which ends the whole call through the
                                     // catch.
                                     ReceivedKKHZ = (common.kkcghzResponse.T_KKHZXX)common.XmlHelper.ReadXMLString(ReceivedKKHZ, AnalyPackage.content);

                                     //查找对应的业务申请数据
                                     strWhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' order by KHDFSSJ desc", "SB03", (XTXXARR[5] ?? "").Replace("'", "''"));
                                     // The filter looks for SB03 records of the taxpayer named in
                                     // field 5 of the package, not the NSRSBH argument. Single
                                     // quotes in that field are doubled so they stay inside the
                                     // SQL literal, and the newest KHDFSSJ sorts first.
                                     bll = new belbelix.BLL.YWSLJGBLL();
                                     YWSLJGInfo = bll.GetModelList(strWhere);
                                     if (YWSLJGInfo != null && YWSLJGInfo.Count > 0)
                                     {
                                         // Only the newest record is compared. The package is kept
                                         // only when that record's businessID equals the package's
                                         // JYLSH, so a match on an older record does not count.
                                         if (YWSLJGInfo[0].businessID!=null && YWSLJGInfo[0].businessID.Equals(ReceivedKKHZ.JYLSH))
                                         {
                                             model.NSRSBH = XTXXARR[5];
                                             model.FileName = ReceivedKKHZ.KKHZ.SBWJ;
                                             model.KKCLSJ = ReceivedKKHZ.KKCLSJ;
                                             model.SBZL = ReceivedKKHZ.KKHZ.SBZL;
                                             // Amounts are converted through their text form with
                                             // decimal.Parse. Text that does not parse throws, and
                                             // then the whole result is discarded, not just this
                                             // package.
                                             model.KKJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.KKJE.ToString());
                                             model.WJJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.WJJE.ToString());
                                             model.ZJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.ZJE.ToString());
                                             model.ZT = ReceivedKKHZ.KKHZ.KKQK.ZT;
                                             model.HZLX = strType;
                                             // The period bounds come from param fields 3 and 4 of
                                             // the package, not from the SSSQ argument.
                                             model.SSQQ = XTXXARR[3];
                                             model.SSQZ = XTXXARR[4];
                                             result.Add(model);
                                         }
                                     }
                                     break;
                                 case "KKFK":
                                     common.kksbfkxxResponse.T_KKFKXX ReceivedKKFK = new common.kksbfkxxResponse.T_KKFKXX();
                                     ReceivedKKFK = (common.kksbfkxxResponse.T_KKFKXX)common.XmlHelper.ReadXMLString(ReceivedKKFK, AnalyPackage.content);

                                     //查找对应的业务申请数据
                                     strWhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' order by KHDFSSJ desc", "SB03", (XTXXARR[5] ?? "").Replace("'", "''"));
                                     // Reuses the bll created at the top of this iteration and
                                     // applies the same SB03 filter as the KKHZ case.
                                     YWSLJGInfo = bll.GetModelList(strWhere);
                                     if (YWSLJGInfo != null && YWSLJGInfo.Count > 0)
                                     {
                                         if (YWSLJGInfo[0].businessID != null && YWSLJGInfo[0].businessID.Equals(ReceivedKKFK.JYLSH))
                                         {
                                             model.NSRSBH = XTXXARR[5];
                                             model.FileName = ReceivedKKFK.KKFK.SBWJ;
                                             // For feedback packages, KKCLSJ is filled from KKSJ
                                             // rather than from a KKCLSJ field.
                                             model.KKCLSJ = ReceivedKKFK.KKSJ;
                                             model.SBZL = ReceivedKKFK.KKFK.SBZL;
                                             model.KKJE = decimal.Parse(ReceivedKKFK.KKFK.KKQK.KKJE.ToString());
                                             model.WJJE = decimal.Parse(ReceivedKKFK.KKFK.KKQK.WJJE.ToString());
                                             model.ZJE = decimal.Parse(ReceivedKKFK.KKFK.KKQK.ZJE.ToString());
                                             model.ZT = ReceivedKKFK.KKFK.KKQK.ZT;
                                             model.HZLX = strType;
                                             model.SSQQ = XTXXARR[3];
                                             model.SSQZ = XTXXARR[4];
                                             // Only feedback entries carry FKXX; KKHZ entries
                                             // leave it unset.
                                             model.FKXX = ReceivedKKFK.KKFK.FKXX;
                                             result.Add(model);
                                         }
                                     }
                                     break;
                             }
                         }

                     }
                 }
             }
             catch (Exception ex)
             {
                 // The exception is logged and then rethrown, so a failure anywhere returns no
                 // partial list.
                 common.LogHelper.WriteLog(ex);
                 throw ex;
             }

             return result;
        }


         /// <summary>
         /// Sends the same request as GetKKCLResult but skips the business-record check. It keeps
         /// only KKHZ packages and reduces them to one entry per SBZL, the one with the latest
         /// KKCLSJ.
         /// </summary>
         public static List<belbelix.Model.KKCL> GetLastKKHZResult(string NSRSBH, string SSSQ,int SZFL)
         {
             List<belbelix.Model.KKCL> result = new List<belbelix.Model.KKCL>();
             try
             {
                 // An empty password returns an empty list without contacting the service.
                 if (DeclarationPassword.Length > 0)
                 {
                     common.GlobalValue.SBMM = DeclarationPassword;
                     //获取反馈的请求
                     common.hqfkxxRequest.T_REQUEST requestHQFKXX = new common.hqfkxxRequest.T_REQUEST();
                     requestHQFKXX.nsrsbh = NSRSBH;
                     // The period is cut the same way as in GetKKCLResult, to at most six
                     // characters.
                     requestHQFKXX.SSSQ = SSSQ.Length > 6 ? SSSQ.Substring(0, 6) : SSSQ;

                     //生成包
                     //确认TEMP文件夹，不存在则建立
                     if (!System.IO.Directory.Exists(common.GlobalValue.TempPath))
                     {
                         System.IO.Directory.CreateDirectory(common.GlobalValue.TempPath);
                     }

                     string strRequestXml = common.XmlHelper.CreateXMLString(requestHQFKXX);

                     string PIN = common.AcceptService.GetDcytMM(DeclarationPassword);
                     // The package is built from the in-memory XML with the derived PIN, the same
                     // as in GetKKCLResult.
                     common.tiripPackage.subPackageType[] subPackages = common.AcceptService.GetSubPackageInMemory(common.GlobalValue.TempFileName, strRequestXml, PIN);

                     string strMessageXML = common.AcceptService.StructureMessage(common.GlobalValue.SB05,
                                                                               NSRSBH,
                                                                               DeclarationPassword,
                                                                               PIN,
                                                                               subPackages,
                                                                               false,
                                                                               "");

                     ///发送报文
                     string msgRe = common.AcceptService.Accept(strMessageXML, SZFL);

                     //解析报文
                     common.tiripPackage.subPackageType[] AnalyPackages = null;
                     common.tiripPackage.returnStateType returnState = new common.tiripPackage.returnStateType();

                     // If parsing fails, the result stays empty.
                     if (common.AcceptService.AnalyticalMessageInMemory(msgRe, ref AnalyPackages, ref returnState))
                     {
                         foreach (common.tiripPackage.subPackageType AnalyPackage in AnalyPackages)
                         {
                             //确定反馈类型
                             string[] XTXXARR = AnalyPackage.paramList[0].value.Split('_');
                             //背包的类型
                             string strType = XTXXARR[1];

                             // KKFK and any other types fall outside the switch, so they produce
                             // no entry here.
                             belbelix.Model.KKCL model = new belbelix.Model.KKCL();

                             switch (strType)
                             {
                                 case "KKHZ":
                                     common.kkcghzResponse.T_KKHZXX ReceivedKKHZ = new common.kkcghzResponse.T_KKHZXX();
                                     ReceivedKKHZ = (common.kkcghzResponse.T_KKHZXX)common.XmlHelper.ReadXMLString(ReceivedKKHZ, AnalyPackage.content);

                                     model.NSRSBH = XTXXARR[5];
                                     model.FileName = ReceivedKKHZ.KKHZ.SBWJ;
                                     model.KKCLSJ = ReceivedKKHZ.KKCLSJ;
                                     model.SBZL = ReceivedKKHZ.KKHZ.SBZL;
                                     model.KKJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.KKJE.ToString());
                                     model.WJJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.WJJE.ToString());
                                     model.ZJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.ZJE.ToString());
                                     model.ZT = ReceivedKKHZ.KKHZ.KKQK.ZT;
                                     model.HZLX = strType;
                                     model.SSQQ = XTXXARR[3];
                                     model.SSQZ = XTXXARR[4];
                                     // isAdd == true means an entry for this SBZL is already as
                                     // new as, or newer than, this package, so the package is
                                     // dropped.
                                     bool isAdd = false;
                                     for (int i = 0; i < result.Count; i++)
                                     {

                                         // The HZLX test always passes in this case, because HZLX
                                         // was just set to strType, which is "KKHZ".
                                         if (result[i].SBZL.Equals(model.SBZL)&&model.HZLX.Equals("KKHZ"))
                                         {
                                             // Both times go through ToString and DateTime.Parse,
                                             // so a value that does not parse throws and aborts
                                             // the call.
                                             DateTime storedTime = DateTime.Parse(result[i].KKCLSJ.ToString());
                                             DateTime receivedTime = DateTime.Parse(model.KKCLSJ.ToString());
                                             if (receivedTime > storedTime)
                                             {
                                                 isAdd = false;
                                                 // The newer package replaces the stored one. For
                                                 // example, stored SBZL X at time 1 and received X at
                                                 // time 2 means the old entry is removed and the new
                                                 // one is appended at the end, so replaced entries
                                                 // move to the back of the list.
                                                 result.RemoveAt(i);
                                                 break;
                                             }
                                             else
                                             {
                                                 // An equal or older time keeps the stored entry. The
                                                 // loop keeps scanning, but while the list holds one
                                                 // entry per SBZL, no other index can match.
                                                 isAdd = true;
                                             }
                                         }
                                     }
                                     // A package whose SBZL is not yet in the list also reaches
                                     // this point with isAdd still false and is appended.
                                     if (isAdd==false)
                                         result.Add(model);
                                     break;
                             }
                         }

                     }
                 }
             }
             catch (Exception ex)
             {
                 common.LogHelper.WriteLog(ex);
                 throw ex;
             }

             return result;
         }



         /// <summary>
         /// Certificate-based variant of GetLastKKHZResult. PIN, CertID, axAPP and CA_ZS come from
         /// the caller, and DeclarationPassword and GlobalValue.SBMM are not used.
         /// </summary>
         public static List<belbelix.Model.KKCL> GetLastKKHZResult_CA(string NSRSBH, string SSSQ, int SZFL, string PIN, string CertID, object axAPP, string CA_ZS)
         {
             List<belbelix.Model.KKCL> result = new List<belbelix.Model.KKCL>();
             try
             {
                 // An empty PIN returns an empty list. A null PIN throws, and the exception is
                 // logged and rethrown.
                 if (PIN.Length > 0)
                 {
                     //获取反馈的请求
                     common.hqfkxxRequest.T_REQUEST requestHQFKXX = new common.hqfkxxRequest.T_REQUEST();
                     requestHQFKXX.nsrsbh = NSRSBH;
                     requestHQFKXX.SSSQ = SSSQ.Length > 6 ? SSSQ.Substring(0, 6) : SSSQ;

                     //生成包
                     //确认TEMP文件夹，不存在则建立
                     if (!System.IO.Directory.Exists(common.GlobalValue.TempPath))
                     {
                         System.IO.Directory.CreateDirectory(common.GlobalValue.TempPath);
                     }

                     // The request is serialized into the GlobalValue.TempFileName file rather
                     // than kept as a string, and that path is what GetSubPackage_CA receives.
                     // This is why the folder must exist first.
                     common.XmlHelper.CreateXMLFile(requestHQFKXX, common.GlobalValue.TempFileName);
                     string strPin = common.AcceptService.GetDcytMM(PIN);
                     // The caller's PIN goes through GetDcytMM. The raw PIN then takes the
                     // password slot of StructureMessage and the derived value takes the PIN slot,
                     // mirroring the password methods.
                     common.tiripPackage.subPackageType[] subPackages = common.AcceptService.GetSubPackage_CA(common.GlobalValue.TempFileName, strPin, axAPP,CertID);

                     // The true flag and GlobalValue.CertSN mark the certificate path, where the
                     // other methods pass false and an empty string.
                     string strMessageXML = common.AcceptService.StructureMessage(common.GlobalValue.SB05,
                                                                               NSRSBH,
                                                                               PIN,
                                                                               strPin,
                                                                               subPackages,
                                                                               true,
                                                                               common.GlobalValue.CertSN);

                     ///发送报文
                     string msgRe = common.AcceptService.Accept(strMessageXML, SZFL);

                     //解析报文
                     common.tiripPackage.subPackageType[] AnalyPackages = null;
                     common.tiripPackage.returnStateType returnState = new common.tiripPackage.returnStateType();
                     // RespContent is filled by reference during parsing but not read afterwards.
                     string RespContent = string.Empty;

                     // Reply parsing also receives axAPP and CA_ZS, so the same object used for
                     // packaging takes part in reading the reply.
                     if (common.AcceptService.AnalyticalMessageForCA(msgRe, ref AnalyPackages,axAPP,CA_ZS, ref returnState, ref RespContent))
                     {
                         foreach (common.tiripPackage.subPackageType AnalyPackage in AnalyPackages)
                         {
                             //确定反馈类型
                             string[] XTXXARR = AnalyPackage.paramList[0].value.Split('_');
                             //背包的类型
                             string strType = XTXXARR[1];

                             belbelix.Model.KKCL model = new belbelix.Model.KKCL();

                             switch (strType)
                             {
                                 case "KKHZ":
                                     common.kkcghzResponse.T_KKHZXX ReceivedKKHZ = new common.kkcghzResponse.T_KKHZXX();
                                     ReceivedKKHZ = (common.kkcghzResponse.T_KKHZXX)common.XmlHelper.ReadXMLString(ReceivedKKHZ, AnalyPackage.content);

                                     model.NSRSBH = XTXXARR[5];
                                     model.FileName = ReceivedKKHZ.KKHZ.SBWJ;
                                     model.KKCLSJ = ReceivedKKHZ.KKCLSJ;
                                     model.SBZL = ReceivedKKHZ.KKHZ.SBZL;
                                     model.KKJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.KKJE.ToString());
                                     model.WJJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.WJJE.ToString());
                                     model.ZJE = decimal.Parse(ReceivedKKHZ.KKHZ.KKQK.ZJE.ToString());
                                     model.ZT = ReceivedKKHZ.KKHZ.KKQK.ZT;
                                     model.HZLX = strType;
                                     model.SSQQ = XTXXARR[3];
                                     model.SSQZ = XTXXARR[4];
                                     bool isAdd = false;
                                     // Same one-entry-per-SBZL reduction as in GetLastKKHZResult:
                                     // a strictly newer KKCLSJ replaces the stored entry and moves
                                     // it to the end, while an equal or older one is dropped.
                                     for (int i = 0; i < result.Count; i++)
                                     {
                                         if (result[i].SBZL.Equals(model.SBZL) && model.HZLX.Equals("KKHZ"))
                                         {
                                             DateTime storedTime = DateTime.Parse(result[i].KKCLSJ.ToString());
                                             DateTime receivedTime = DateTime.Parse(model.KKCLSJ.ToString());
                                             if (receivedTime > storedTime)
                                             {
                                                 isAdd = false;
                                                 result.RemoveAt(i);
                                                 break;
                                             }
                                             else {
                                                 isAdd = true;
                                             }
                                         }
                                     }
                                     if (isAdd==false)
                                         result.Add(model);
                                     break;
                             }
                         }

                     }
                 }
             }
             catch (Exception ex)
             {
                 // The exception is logged and rethrown, so no partial list reaches the caller.
                 common.LogHelper.WriteLog(ex);
                 throw ex;
             }

             // Entries are in arrival order, except that replaced SBZL entries sit after those
             // added earlier.
             return result;
         }

    }
}
