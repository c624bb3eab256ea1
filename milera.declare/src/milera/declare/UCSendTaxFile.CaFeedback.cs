/*
 * Polls the tax service for feedback on earlier declarations and writes what comes back into the
 * local SQLite store. GetFeedbackResult_CA writes a query for one taxpayer and period to a temp
 * XML file, wraps it through AcceptService as an SB05 message, sends it, and parses the reply into
 * sub-packages; when CATYPE is crypt2 the reply is parsed through the CA object. Each
 * sub-package's file name is split on '_' to get its kind (SBHZ, SBFK, KKHZ or KKFK), its
 * declaration code, its period and its taxpayer, and these are used to find the matching SBXX row.
 * Rows whose id is not in DeclarationIds are left alone. For matching rows the feedback is stored
 * as SBCL or KKCL rows and the SBXX status fields are updated, each package in its own
 * transaction, and the names of saved packages are appended to the class member FileNames or to a
 * local list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using milera.common;
using milera.common.kkcghzResponse;
using milera.common.kksbfkxxResponse;
using milera.common.sbfkxxResponse;
using milera.common.sbhzxxResponse;
using milera.common.tiripPackage;
using belbelix.BLL;
using belbelix.Model;
using milera.common.hqfkxxRequest;
using belbelix.DBUtility;
using Microsoft.Win32;
using milera.common.taxMLslHdxxcxResponse;
using System.IO.Compression;
using System.IO;
using Encoder = System.Drawing.Imaging.Encoder;
using EncoderParameter = System.Drawing.Imaging.EncoderParameter;
using System.Management;
using System.Runtime.InteropServices;
using static milera.common.GlobalValue;

namespace milera.declare
{
    public partial class UCSendTaxFile : UserControl
    {
        /// <summary>
        /// 申报反馈，结构化数据格式
        /// </summary>
        public bool GetFeedbackResult_CA(string NSRSBH, string SSSQ, string SBZLCODE, string ResultType, int SZFL, string PIN, string CertID, object axAPP)
        {
            // Stays false unless some package's transaction commits. Once set to true it is never
            // reset, so a later failure, or the outer catch, still leaves the method returning
            // true if an earlier package was saved.
            bool result = false;
            // Collects the file names of saved KKHZ and KKFK packages, each followed by a comma.
            // Unlike FileNames, a class member this method only appends to, it exists only for
            // this call.
            string SBXXIDS = string.Empty;

            try
            {
                // An empty PIN skips the whole query and the method returns false. A null PIN
                // throws on Length, and the outer catch then reports and logs the error.
                if (PIN.Length > 0)
                {
                    T_REQUEST t_request = new T_REQUEST();
                    t_request.nsrsbh = NSRSBH;
                    // SSSQ must be text that DateTime.Parse accepts under the current culture.
                    // Only the year and two-digit month are sent, so any day within a month
                    // selects the same period.
                    t_request.SSSQ = DateTime.Parse(SSSQ).ToString("yyyyMM");
                    // The declaration code filter is optional. An empty SBZLCODE leaves SBZLDM
                    // unset, so no code is written into the request.
                    if (SBZLCODE.Length > 0)
                        t_request.SBZLDM = SBZLCODE;

                    // TempPath is created if it is missing before CreateXMLFile writes the request
                    // to GlobalValue.TempFileName.
                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    // The request passes through the temp file. CreateXMLFile writes it and
                    // GetSubPackage_CA is given the same GlobalValue.TempFileName path, so the two
                    // calls must stay in this order.
                    XmlHelper.CreateXMLFile(t_request, GlobalValue.TempFileName);
                    // The value derived from the PIN goes both to the sub-package builder and to
                    // StructureMessage, so both steps of this request use the same value.
                    string dcytMM = AcceptService.GetDcytMM(PIN);
                    // Builds the request sub-packages through the CA object axAPP, which is passed
                    // on untyped as object, and through the certificate id CertID.
                    subPackageType[] sbxxcx_subPackageType1 = AcceptService.GetSubPackage_CA(GlobalValue.TempFileName, dcytMM, axAPP, CertID);
                    // The certificate serial number in the envelope comes from GlobalValue.CertSN,
                    // not from the CertID argument. The true flag and the PIN are passed through
                    // unchanged.
                    string requestMessageString = AcceptService.StructureMessage(GlobalValue.SB05, NSRSBH, PIN, dcytMM, sbxxcx_subPackageType1, true, GlobalValue.CertSN);
                    // SZFL is only forwarded to Accept. The raw reply string is kept because every
                    // SBCL and KKCL row written below stores it in MW.
                    string SB05_ReceiveMessage = AcceptService.Accept(requestMessageString, SZFL);

                    // subPackages is filled only through the ref argument of the parse call below,
                    // and it is read only when that call returns true.
                    subPackageType[] subPackages = null;
                    // cnMessageResult starts as an empty object, so the error branch can read
                    // returnCode even when the parser leaves it unfilled. A null returnCode is
                    // handled by the check there.
                    returnStateType cnMessageResult = new returnStateType();
                    string message = string.Empty;

                    bool bo = false;
                    // Chooses the parser. Replies of type crypt2 go through the CA object and the
                    // server certificate from GetFWQZS, which is looked up with GlobalValue.NSRSBH
                    // rather than the NSRSBH argument. Every other CATYPE is parsed in memory.
                    if (GlobalValue.CATYPE == GlobalValue.crypt2)
                    {
                        bo = AcceptService.AnalyticalMessageForCA(SB05_ReceiveMessage, ref subPackages, axAPP, GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref cnMessageResult, ref message);
                    }
                    else
                    {
                        // This path never assigns message. If it fails and returnCode is 00000000,
                        // the error text logged below is therefore an empty string.
                        bo = AcceptService.AnalyticalMessageInMemory(SB05_ReceiveMessage, ref subPackages, ref cnMessageResult);
                    }

                    // On success each returned sub-package is handled on its own. A package that
                    // has no match, or whose save fails inside its transaction, does not stop the
                    // loop. An exception outside the inner try blocks jumps to the outer catch,
                    // and the remaining packages are not processed.
                    if (bo)
                    {
                        // One SBXXBLL serves every lookup and update for all packages in this
                        // reply.
                        SBXXBLL bll = new SBXXBLL();
                        foreach (subPackageType packageType in subPackages)
                        {
                            // The first parameter of each package is its file name. It encodes the
                            // feedback kind and the keys used to find the declaration, and it is
                            // stored unchanged as FileName in the SBCL and KKCL rows.
                            string SBWJ = packageType.paramList[0].value;

                            // Split on '_', the name needs at least eight parts: [1] is the kind,
                            // [2] the declaration code, [3] and [4] the period start and end as
                            // yyyyMMdd, [5] the taxpayer id, and [7] the integer SBCS. Parts [0]
                            // and [6] are not read. For a name of the form A_SBHZ_C_D_E_F_G_3, the
                            // kind is SBHZ and SBCS becomes 3.
                            string[] swjj = SBWJ.Split('_');
                            string SBHZorSBFK = swjj[1];
                            string JYLSH = string.Empty;
                            string JMM = string.Empty;
                            string SL = string.Empty;
                            // SBHZ and SBFK content is parsed here only to read JYLSH, JMM and the
                            // tax amount as text. For KKHZ and KKFK all three stay empty, and the
                            // switch below parses the content again into full objects.
                            if (SBHZorSBFK.Equals("SBHZ"))
                            {
                                T_SBHZXX sbhzxx = new T_SBHZXX();
                                sbhzxx = (T_SBHZXX)XmlHelper.ReadXMLString(sbhzxx, packageType.content);
                                JYLSH = sbhzxx.JYLSH;
                                JMM = sbhzxx.JMM;
                                // SL holds SBSE as text formatted with the current culture.
                                // Convert.ToDecimal uses the same culture when it reads the value
                                // back for SBXX.
                                SL = sbhzxx.SBHZ.SBSE.ToString();

                            }
                            else if (SBHZorSBFK.Equals("SBFK"))
                            {
                                // An SBFK package supplies no JMM here, so JMM stays empty and
                                // only JYLSH and SL are filled.
                                T_SBFKXX sbfkxx = new T_SBFKXX();
                                sbfkxx = (T_SBFKXX)XmlHelper.ReadXMLString(sbfkxx, packageType.content);
                                JYLSH = sbfkxx.JYLSH;
                                SL = sbfkxx.SBFK.SBSE.ToString();
                            }
                            // Any other kind is skipped at this point: after the SBHZ/SBFK
                            // pre-parse but before any database lookup.
                            if (!SBHZorSBFK.Equals("SBHZ") && !SBHZorSBFK.Equals("SBFK")
                               && !SBHZorSBFK.Equals("KKHZ") && !SBHZorSBFK.Equals("KKFK"))
                            {
                                continue;
                            }
                            // A probe model that carries only the keys taken from the file name
                            // into the GetModel lookups below.
                            SBXX modelSbxx = new SBXX();

                            // The declaration code and taxpayer id are taken as text from parts
                            // [2] and [5], with no checks.
                            modelSbxx.SBZLCODE = swjj[2];
                            modelSbxx.NSRSBH = swjj[5];
                            // The period bounds are converted from yyyyMMdd in the file name to
                            // text with 年, 月 and 日 separators. A part not in exactly that form
                            // throws FormatException, which ends the run in the outer catch.
                            modelSbxx.SSQQ = DateTime.ParseExact(swjj[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                            modelSbxx.SSQZ = DateTime.ParseExact(swjj[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                            // Codes starting with 197 are also matched by zip file name, read from
                            // the content's SBWJ element. Substring(0, 3) requires the code in
                            // part [2] to have at least three characters.
                            if (swjj[2].Substring(0, 3).Equals("197"))
                            {
                                // When the content has no <SBWJ> tag, FileName stays unset on the
                                // probe passed to GetModel.
                                if (packageType.content != null && packageType.content.ToString().Contains("<SBWJ>"))
                                {
                                    // The file name is the text between the first <SBWJ> and the
                                    // first </SBWJ>, with ".zip" added. For content
                                    // "<SBWJ>solmeren</SBWJ>", startIndex lands just after the opening
                                    // tag, length is 3, and the name is "solmeren.zip", which matches
                                    // how FileName is stored locally.
                                    int startIndex = packageType.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length;
                                    int length = packageType.content.ToString().IndexOf("</SBWJ>") - (packageType.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length);
                                    string fileName = packageType.content.ToString().Substring(startIndex, length) + ".zip";
                                    modelSbxx.FileName = fileName;
                                }
                                // The two-argument GetModel overload, with an empty second
                                // argument, is used only for codes starting with 197.
                                modelSbxx = bll.GetModel(modelSbxx, "");
                            }
                            else
                            {
                                // Other codes use the one-argument overload, and FileName is never
                                // set on their probe.
                                modelSbxx = bll.GetModel(modelSbxx);
                            }


                            // For 198 codes the lookup result is checked against the file name
                            // read from the content. If nothing was found, or the found row has
                            // another FileName, a row whose CWBB_FileName equals that name is used
                            // instead.
                            if (swjj[2].Substring(0, 3).Equals("198"))
                            {
                                // Reads the same SBWJ text as the 197 branch and appends .zip to
                                // it.
                                int startIndex = packageType.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length;
                                int length = packageType.content.ToString().IndexOf("</SBWJ>") - (packageType.content.ToString().IndexOf("<SBWJ>") + "<SBWJ>".Length);
                                string fileName = packageType.content.ToString().Substring(startIndex, length) + ".zip";
                                //遍历数据，查找filename (另存)
                                if (modelSbxx == null || !modelSbxx.FileName.Equals(fileName))
                                {
                                    // Single quotes in the name are doubled before it goes into
                                    // the SQL filter. If several rows match, the first in the
                                    // returned list is taken; if none match, the earlier lookup
                                    // result is kept.
                                    List<SBXX> fillist = bll.GetModelList(string.Format(" CWBB_FileName = '{0}'", fileName.Replace("'", "''")));
                                    if (fillist != null && fillist.Count > 0)
                                        modelSbxx = fillist[0];
                                }
                            }


                            // If no lookup found a declaration, nothing stored locally matches
                            // this feedback and the package is skipped.
                            if (modelSbxx == null)
                            {
                                continue;
                            }

                            bool result1 = false;
                            // DeclarationIds is a comma-separated list held by the class, and each
                            // item is compared as an exact string. With "12,7" an SBXXID of 7
                            // matches. With "12, 7" it does not, because the item is " 7", and 17
                            // never matches 7.
                            foreach (string str in DeclarationIds.Split(','))
                            {
                                if (str.Equals(modelSbxx.SBXXID.ToString()))
                                {
                                    result1 = true;
                                    break;
                                }
                            }

                            // Only declarations listed in DeclarationIds are written. The rest of
                            // the reply is ignored in this call.
                            if (result1)
                            {
                                switch (SBHZorSBFK)
                                {
                                    // A receipt is processed only when the caller asks for SBFK
                                    // results. With ResultType KKFK only the KKHZ and KKFK cases
                                    // act, and with any other ResultType every case does nothing.
                                    case "SBHZ":
                                        if (ResultType != null && ResultType.Equals("SBFK"))
                                        {
                                            T_SBHZXX response = new T_SBHZXX();
                                            // The content is parsed again into a full receipt, and
                                            // every field copied into SBCL below comes from this
                                            // object.
                                            response = (T_SBHZXX)XmlHelper.ReadXMLString(response, packageType.content);

                                            //下面注释部分说明：
                                            //防止多次申报，反馈混乱。
                                            //当前SBXX中的属性BBZT为0或1，但之前依然反馈了报表。
                                            //sqlite数据库涉及匹配数据这一步会出现混乱。
                                            if (modelSbxx.BBZT == "2")
                                            {
                                                if (response != null)
                                                {
                                                    // The per-declaration record is written only when
                                                    // the receipt's SBWJ equals the stored FileName
                                                    // without .zip. Replace removes every ".zip" in the
                                                    // name, not only a trailing one.
                                                    if (modelSbxx.FileName.Replace(".zip", "").Equals(response.SBHZ.SBWJ))
                                                    {
                                                        string updateOrAddFlag = string.Empty;
                                                        SBCLBLL sbclbll = new SBCLBLL();
                                                        // The SBCL row that GetModelBySBXXID returns decides
                                                        // the action. No row means ADD. A row whose FileName
                                                        // differs from this package means UPDATE. A row with
                                                        // the same FileName means this feedback is already
                                                        // stored, so nothing is written and result is not
                                                        // set.
                                                        SBCL model = sbclbll.GetModelBySBXXID(modelSbxx.SBXXID);
                                                        if (model == null)
                                                        {
                                                            updateOrAddFlag = "ADD";
                                                        }
                                                        else if (model.FileName != packageType.paramList[0].value)
                                                        {
                                                            updateOrAddFlag = "UPDATE";
                                                        }
                                                        // ADD and UPDATE write the same fresh row. The flag
                                                        // only serves to skip already stored feedback,
                                                        // because the delete inside the transaction runs in
                                                        // both cases.
                                                        if (updateOrAddFlag.Length > 0)
                                                        {
                                                            // A new SBCL replaces the fetched one, so no column
                                                            // of the old row is carried over.
                                                            model = new SBCL();
                                                            model.FileName = packageType.paramList[0].value;
                                                            model.HZLX = SBHZorSBFK;
                                                            model.SBXXID = modelSbxx.SBXXID;
                                                            model.NSRSBH = swjj[5];
                                                            model.NSRMC = response.NSRMC;
                                                            model.SWJGMC = response.SWJGMC;
                                                            model.SBFSSJ = response.SBFSSJ;
                                                            model.SBCLSJ = response.SBCLSJ;
                                                            model.JYLSH = response.JYLSH;
                                                            model.JMM = response.JMM;
                                                            model.DZYZData = response.DZYZData;

                                                            model.SBWJ = response.SBHZ.SBWJ;
                                                            model.SBBZLMC = modelSbxx.SBZLMC;
                                                            model.SBZL = response.SBHZ.SBZL;
                                                            model.SBSE = (decimal)response.SBHZ.SBSE;
                                                            model.TSXX = response.SBHZ.TSXX;
                                                            // SBCS comes from part [7] of the file name and must
                                                            // parse as an int. A failure here happens outside
                                                            // the transaction, so it ends the run in the outer
                                                            // catch.
                                                            model.SBCS = int.Parse(swjj[7]);
                                                            model.SSQQ = swjj[3];
                                                            model.SSQZ = swjj[4];
                                                            // The whole SB05 reply is stored, so every row saved
                                                            // from the same poll carries the same MW text.
                                                            model.MW = SB05_ReceiveMessage;
                                                            model.SZ = modelSbxx.SZ;
                                                            // FKSJ records the local time of processing, not a
                                                            // time taken from the receipt.
                                                            model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                            // The delete, the insert and the SBXX update share
                                                            // one transaction on a fresh connection. A failure
                                                            // in any of them rolls back all three, so the same
                                                            // feedback is handled again if a later poll returns
                                                            // it.
                                                            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                            {
                                                                SQLiteTransaction sqlsb = null;

                                                                try
                                                                {
                                                                    //连接（不存在则生成） 

                                                                    if (conn.State == ConnectionState.Closed)
                                                                        conn.Open();
                                                                    sqlsb = conn.BeginTransaction();//实例化一个 商标对象的 事物

                                                                    // For codes in QYSDSNB only the rows with this
                                                                    // receipt's SBZL are removed, and rows with other
                                                                    // SBZL values stay. For all other codes every SBCL
                                                                    // row of the declaration is removed before the new
                                                                    // row is added.
                                                                    if (GlobalValue.QYSDSNB.Contains(modelSbxx.SBZLCODE))
                                                                    {
                                                                        sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", (response.SBHZ.SBZL ?? string.Empty).Replace("'", "''"), modelSbxx.SBXXID), sqlsb);
                                                                    }
                                                                    else
                                                                    {
                                                                        sbclbll.Delete(modelSbxx.SBXXID, sqlsb);
                                                                    }
                                                                    sbclbll.Add(model, sqlsb);

                                                                    if (!modelSbxx.BBZT.Equals("2"))//2-已报送税务机关，不再更新状态
                                                                        modelSbxx.BBZT = 2.ToString();
                                                                    // Status 4 marks a saved receipt. The SBFK case only
                                                                    // writes its record for declarations still at status
                                                                    // 3, so a later SBFK does not overwrite this state
                                                                    // in that block.
                                                                    modelSbxx.SBJSZT = 4.ToString();
                                                                    modelSbxx.CLSJ = response.SBCLSJ;
                                                                    // JYLSH and JMM come from the pre-parse at the top
                                                                    // of the loop, which read the same receipt fields.
                                                                    modelSbxx.SBLSH = JYLSH;
                                                                    modelSbxx.DYMM = JMM;
                                                                    // Declaration codes listed in NoSbseSBZL keep their
                                                                    // stored SBSE. All other codes take the amount from
                                                                    // the receipt.
                                                                    if (!GlobalValue.NoSbseSBZL.Contains(swjj[2].ToString()))
                                                                    {
                                                                        modelSbxx.SBSE = Convert.ToDecimal(SL);
                                                                    }

                                                                    bll.Update(modelSbxx, sqlsb);

                                                                    // result is set and the name recorded only after the
                                                                    // commit, so FileNames lists only packages that were
                                                                    // actually saved, each followed by a comma.
                                                                    sqlsb.Commit();
                                                                    result = true;
                                                                    FileNames = FileNames + model.FileName + ",";
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    // A failed step is rolled back and logged.
                                                                    // Processing then moves on to the next package, and
                                                                    // result is left unchanged.
                                                                    sqlsb.Rollback();
                                                                    LogHelper.WriteLog(ex);
                                                                }
                                                                finally
                                                                {
                                                                    if (conn != null)
                                                                        conn.Dispose();//释放资源
                                                                }
                                                            }


                                                        }
                                                    }
                                                }

                                                //财务报表反馈
                                                if (modelSbxx.SBZLCODE.Equals("10404") || modelSbxx.SBZLCODE.Equals("10421")
                                                    || modelSbxx.SBZLCODE.Equals("10422") || (modelSbxx.CWBBFileName != null && modelSbxx.CWBBFileName.Replace(".zip", "").Equals(response.SBHZ.SBWJ)))
                                                {
                                                    //财务报表反馈类型 0：接收失败；1：接收成功
                                                    string updateOrAddFlag = string.Empty;
                                                    // This block is reached for codes 10404, 10421 and
                                                    // 10422 whatever the receipt's file name, or for any
                                                    // code whose CWBBFileName without .zip equals the
                                                    // receipt's SBWJ. It runs after the block above and
                                                    // independently of it, so one receipt can lead to
                                                    // two writes in two separate transactions.
                                                    SBCLBLL cwbbsbclbll = new SBCLBLL();
                                                    SBCL model = null;

                                                    // Existing rows are looked up by declaration id and
                                                    // the receipt's SBZL. Quotes are doubled, and a null
                                                    // SBZL is treated as empty.
                                                    List<SBCL> sbcllist = cwbbsbclbll.GetModelList(string.Format(" SBXXID ={0} and SBZL = '{1}'", modelSbxx.SBXXID, (response.SBHZ.SBZL ?? string.Empty).Replace("'", "''")));

                                                    // updateOrAddFlag is always ADD or UPDATE here.
                                                    // Unlike the block above, a repeated receipt is
                                                    // therefore written again on every poll and replaces
                                                    // its earlier row.
                                                    if (sbcllist == null || sbcllist.Count == 0)
                                                    {
                                                        updateOrAddFlag = "ADD";
                                                    }
                                                    else
                                                    {
                                                        updateOrAddFlag = "UPDATE";
                                                    }
                                                    if (updateOrAddFlag.Length > 0)
                                                    {
                                                        model = new SBCL();
                                                        model.FileName = packageType.paramList[0].value;
                                                        model.HZLX = SBHZorSBFK;
                                                        model.SBXXID = modelSbxx.SBXXID;
                                                        model.NSRSBH = swjj[5];
                                                        model.NSRMC = response.NSRMC;
                                                        model.SWJGMC = response.SWJGMC;
                                                        model.SBFSSJ = response.SBFSSJ;
                                                        model.SBCLSJ = response.SBCLSJ;
                                                        model.JYLSH = response.JYLSH;
                                                        model.JMM = response.JMM;
                                                        model.DZYZData = response.DZYZData;

                                                        model.SBWJ = response.SBHZ.SBWJ;

                                                        // The row's type name and tax kind come from
                                                        // GetHDXXSBZL for the receipt's SBZL, not from the
                                                        // declaration row as in the block above.
                                                        T_HDXXSBZL hdxx = GlobalValue.GetHDXXSBZL(response.SBHZ.SBZL);
                                                        model.SBBZLMC = hdxx.SBZLMC;
                                                        model.SBZL = response.SBHZ.SBZL;
                                                        model.SBSE = (decimal)response.SBHZ.SBSE;
                                                        model.TSXX = response.SBHZ.TSXX;
                                                        model.SBCS = int.Parse(swjj[7]);
                                                        model.SSQQ = swjj[3];
                                                        model.SSQZ = swjj[4];
                                                        model.MW = SB05_ReceiveMessage;
                                                        model.SZ = hdxx.ZSXMMC;
                                                        model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                        {
                                                            SQLiteTransaction sqlsb = null;

                                                            try
                                                            {
                                                                //连接（不存在则生成） 

                                                                if (conn.State == ConnectionState.Closed)
                                                                    conn.Open();
                                                                sqlsb = conn.BeginTransaction();//实例化一个 商标对象的 事物

                                                                // On UPDATE only the declaration's rows with this
                                                                // SBZL are deleted, and rows with other SBZL values
                                                                // stay.
                                                                if (updateOrAddFlag == "UPDATE")
                                                                {
                                                                    cwbbsbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", (response.SBHZ.SBZL ?? string.Empty).Replace("'", "''"), modelSbxx.SBXXID), sqlsb);
                                                                }
                                                                cwbbsbclbll.Add(model, sqlsb);

                                                                // CWBBFSJG 1 records a received financial statement,
                                                                // following the 0/1 comment above. UpdateCWBB saves
                                                                // it, and this block does not change SBJSZT or BBZT.
                                                                modelSbxx.CWBBFSJG = "1";
                                                                bll.UpdateCWBB(modelSbxx, sqlsb);

                                                                sqlsb.Commit();
                                                                result = true;
                                                                FileNames = FileNames + model.FileName + ",";
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                sqlsb.Rollback();
                                                                LogHelper.WriteLog(ex);
                                                            }
                                                            finally
                                                            {
                                                                if (conn != null)
                                                                    conn.Dispose();//释放资源
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;

                                    case "SBFK":
                                        // SBFK feedback is handled only when ResultType is SBFK.
                                        if (ResultType != null && ResultType.Equals("SBFK"))
                                        {
                                            T_SBFKXX response = new T_SBFKXX();
                                            response = (T_SBFKXX)XmlHelper.ReadXMLString(response, packageType.content);
                                            //下面注释部分说明：
                                            //防止多次申报，反馈混乱。
                                            //当前SBXX中的属性BBZT为0或1，但之前依然反馈了报表。
                                            //sqlite数据库涉及匹配数据这一步会出现混乱。
                                            if (modelSbxx.BBZT == "2")
                                            {
                                                // Besides BBZT 2, the declaration must still be at
                                                // SBJSZT 3. Rows already moved to 4 by a receipt, or
                                                // to 7 by rejected feedback, are not rewritten here.
                                                if (response != null && modelSbxx.SBJSZT == "3")
                                                {
                                                    if (modelSbxx.FileName.Replace(".zip", "").Equals(response.SBFK.SBWJ))
                                                    {
                                                        string updateOrAddFlag = string.Empty;
                                                        SBCLBLL sbclbll = new SBCLBLL();
                                                        SBCL model = new SBCL();
                                                        // The instance created on the line above is replaced
                                                        // by this lookup. The action is then chosen as in
                                                        // the receipt case: ADD when no row exists, UPDATE
                                                        // when FileName differs, and nothing when it is
                                                        // equal.
                                                        model = sbclbll.GetModelBySBXXID(modelSbxx.SBXXID);
                                                        if (model == null)
                                                        {
                                                            updateOrAddFlag = "ADD";

                                                        }
                                                        else if (model.FileName != packageType.paramList[0].value)
                                                        {
                                                            updateOrAddFlag = "UPDATE";
                                                        }
                                                        if (updateOrAddFlag.Length > 0)
                                                        {
                                                            model = new SBCL();
                                                            model.FileName = packageType.paramList[0].value;
                                                            model.HZLX = SBHZorSBFK;
                                                            model.SBXXID = modelSbxx.SBXXID;
                                                            model.NSRSBH = swjj[5];
                                                            // Unlike the receipt case, NSRMC is taken from
                                                            // GlobalValue, SBFSSJ is filled from SBSJ, and
                                                            // SBCLSJ, JMM and DZYZData are not set.
                                                            model.NSRMC = GlobalValue.NSRMC;
                                                            model.SWJGMC = response.SWJGMC;
                                                            model.SBFSSJ = response.SBSJ;
                                                            model.JYLSH = response.JYLSH;

                                                            model.SBWJ = response.SBFK.SBWJ;
                                                            model.SBBZLMC = modelSbxx.SBZLMC;
                                                            model.SBZL = response.SBFK.SBZL;
                                                            model.SBSE = (decimal)response.SBFK.SBSE;
                                                            model.FKDM = response.SBFK.FKDM;
                                                            model.FKXX = response.SBFK.FKXX;
                                                            model.SBCS = int.Parse(swjj[7]);
                                                            model.SSQQ = swjj[3];
                                                            model.SSQZ = swjj[4];
                                                            model.MW = SB05_ReceiveMessage;
                                                            model.SZ = modelSbxx.SZ;
                                                            model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                            {
                                                                SQLiteTransaction sqlsb = null;

                                                                try
                                                                {
                                                                    //连接（不存在则生成） 

                                                                    if (conn.State == ConnectionState.Closed)
                                                                        conn.Open();
                                                                    sqlsb = conn.BeginTransaction();//实例化一个 商标对象的 事物

                                                                    // Here the delete runs only for UPDATE, so an ADD
                                                                    // inserts without clearing anything first. The
                                                                    // QYSDSNB rule for which rows to remove is the same
                                                                    // as for receipts.
                                                                    if (updateOrAddFlag == "UPDATE")
                                                                    {
                                                                        if (GlobalValue.QYSDSNB.Contains(modelSbxx.SBZLCODE))
                                                                        {
                                                                            sbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", (response.SBFK.SBZL ?? string.Empty).Replace("'", "''"), modelSbxx.SBXXID), sqlsb);
                                                                        }
                                                                        else
                                                                        {
                                                                            sbclbll.Delete(modelSbxx.SBXXID, sqlsb);
                                                                        }
                                                                    }

                                                                    sbclbll.Add(model, sqlsb);

                                                                    if (!modelSbxx.BBZT.Equals("2"))
                                                                        modelSbxx.BBZT = 2.ToString();
                                                                    // FKDM 1 keeps the declaration at 3, meaning
                                                                    // accepted. Any other code, null included, sets 7.
                                                                    // For example, FKDM "0" gives SBJSZT 7, and later
                                                                    // SBFK feedback then fails the SBJSZT 3 check above.
                                                                    if (response.SBFK.FKDM == "1")//1接受
                                                                        modelSbxx.SBJSZT = 3.ToString();
                                                                    else
                                                                        modelSbxx.SBJSZT = 7.ToString();
                                                                    // CLSJ gets the local processing time stored in
                                                                    // FKSJ, and the serial number is cleared to an empty
                                                                    // string.
                                                                    modelSbxx.CLSJ = model.FKSJ;
                                                                    modelSbxx.SBLSH = "";
                                                                    bll.Update(modelSbxx, sqlsb);

                                                                    sqlsb.Commit();
                                                                    result = true;
                                                                    FileNames = FileNames + model.FileName + ",";
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    sqlsb.Rollback();
                                                                    LogHelper.WriteLog(ex);
                                                                }
                                                                finally
                                                                {
                                                                    if (conn != null)
                                                                        conn.Dispose();//释放资源
                                                                }
                                                            }


                                                        }
                                                    }
                                                }
                                            }

                                            //财务报表反馈
                                            if ((modelSbxx.SBZLCODE.Equals("10404") || modelSbxx.SBZLCODE.Equals("10421")
                                             || modelSbxx.SBZLCODE.Equals("10422")) && modelSbxx.CWBBFileName != null && modelSbxx.CWBBFileName.Replace(".zip", "").Equals(response.SBFK.SBWJ))
                                            {
                                                //财务报表反馈类型 0：接收失败；1：接收成功
                                                string updateOrAddFlag = string.Empty;
                                                // This block sits outside the BBZT check, so it runs
                                                // whatever BBZT is. It needs all three of: code
                                                // 10404, 10421 or 10422; a non-null CWBBFileName;
                                                // and that name without .zip equal to the feedback's
                                                // SBWJ.
                                                SBCLBLL cwbbsbclbll = new SBCLBLL();
                                                SBCL model = null;

                                                // The lookup keys match the receipt version:
                                                // declaration id plus this feedback's SBZL, with
                                                // quotes doubled.
                                                List<SBCL> sbcllist = cwbbsbclbll.GetModelList(string.Format(" SBXXID ={0} and SBZL = '{1}'", modelSbxx.SBXXID, (response.SBFK.SBZL ?? string.Empty).Replace("'", "''")));

                                                // As in the receipt version, the flag is always set,
                                                // so matching feedback replaces its SBZL row on
                                                // every poll.
                                                if (sbcllist == null || sbcllist.Count == 0)
                                                {
                                                    updateOrAddFlag = "ADD";

                                                }
                                                else
                                                {
                                                    updateOrAddFlag = "UPDATE";
                                                }
                                                if (updateOrAddFlag.Length > 0)
                                                {
                                                    model = new SBCL();
                                                    model.FileName = packageType.paramList[0].value;
                                                    model.HZLX = SBHZorSBFK;
                                                    model.SBXXID = modelSbxx.SBXXID;
                                                    model.NSRSBH = swjj[5];
                                                    model.NSRMC = GlobalValue.NSRMC;
                                                    model.SWJGMC = response.SWJGMC;
                                                    model.SBFSSJ = response.SBSJ;
                                                    model.JYLSH = response.JYLSH;

                                                    model.SBWJ = response.SBFK.SBWJ;

                                                    // As in the receipt version, the type name and tax
                                                    // kind come from GetHDXXSBZL for the SBZL in the
                                                    // feedback.
                                                    T_HDXXSBZL hdxx = GlobalValue.GetHDXXSBZL(response.SBFK.SBZL);
                                                    model.SBBZLMC = hdxx.SBZLMC;
                                                    model.SBZL = response.SBFK.SBZL;
                                                    model.SBSE = (decimal)response.SBFK.SBSE;
                                                    model.FKDM = response.SBFK.FKDM;
                                                    model.FKXX = response.SBFK.FKXX;
                                                    model.SBCS = int.Parse(swjj[7]);
                                                    model.SSQQ = swjj[3];
                                                    model.SSQZ = swjj[4];
                                                    model.MW = SB05_ReceiveMessage;
                                                    model.SZ = hdxx.ZSXMMC;
                                                    model.FKSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                    {
                                                        SQLiteTransaction sqlsb = null;

                                                        try
                                                        {
                                                            //连接（不存在则生成） 

                                                            if (conn.State == ConnectionState.Closed)
                                                                conn.Open();
                                                            sqlsb = conn.BeginTransaction();//实例化一个 商标对象的 事物

                                                            if (updateOrAddFlag == "UPDATE")
                                                            {
                                                                cwbbsbclbll.Delete(string.Format(" SBZL='{0}' and SBXXID = {1}", (response.SBFK.SBZL ?? string.Empty).Replace("'", "''"), modelSbxx.SBXXID), sqlsb);
                                                            }
                                                            cwbbsbclbll.Add(model, sqlsb);

                                                            // CWBBFSJG is set to 0 for every SBFK feedback that
                                                            // reaches this point, whatever its FKDM. The receipt
                                                            // path sets 1.
                                                            modelSbxx.CWBBFSJG = "0";
                                                            bll.UpdateCWBB(modelSbxx, sqlsb);
                                                            sqlsb.Commit();
                                                            result = true;
                                                            FileNames = FileNames + model.FileName + ",";
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            sqlsb.Rollback();
                                                            LogHelper.WriteLog(ex);
                                                        }
                                                        finally
                                                        {
                                                            if (conn != null)
                                                                conn.Dispose();//释放资源
                                                        }
                                                    }


                                                }
                                            }
                                        }
                                        break;

                                    case "KKHZ":
                                        // Deduction receipts, like deduction feedback, are handled
                                        // only when ResultType is KKFK.
                                        if (ResultType != null && ResultType.Equals("KKFK"))
                                        {
                                            T_KKHZXX response = new T_KKHZXX();
                                            response = (T_KKHZXX)XmlHelper.ReadXMLString(response, packageType.content);
                                            if (response != null)
                                            {
                                                YWSLJGBLL ywsljbll = new YWSLJGBLL();
                                                List<YWSLJG> ywsljs = new List<YWSLJG>();
                                                // The deduction is recorded only if a YWSLJG row
                                                // exists with SLLX SB03, this declaration's taxpayer
                                                // id, and a businessID equal to the response's
                                                // JYLSH. Quotes are doubled and nulls are treated as
                                                // empty.
                                                string ywsljwhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' and businessID = '{2}'", "SB03", (modelSbxx.NSRSBH ?? string.Empty).Replace("'", "''"), (response.JYLSH ?? string.Empty).Replace("'", "''"));
                                                ywsljbll = new YWSLJGBLL();
                                                ywsljs = ywsljbll.GetModelList(ywsljwhere);
                                                // Without such a row the package is skipped and
                                                // nothing is written.
                                                if (ywsljs != null && ywsljs.Count > 0)
                                                {
                                                    KKCLBLL kkclbll = new KKCLBLL();
                                                    KKCL model1 = new KKCL();
                                                    model1.FileName = packageType.paramList[0].value;
                                                    // KKCL rows are de-duplicated by package file name.
                                                    // Exists gets a model with only FileName set, so a
                                                    // package seen before is not stored again and the
                                                    // declaration status is left unchanged.
                                                    if (!kkclbll.Exists(model1))
                                                    {
                                                        model1.HZLX = SBHZorSBFK;
                                                        model1.SBXXID = modelSbxx.SBXXID;
                                                        model1.NSRSBH = swjj[5];
                                                        model1.NSRMC = response.NSRMC;
                                                        model1.SWJGMC = response.SWJGMC;
                                                        model1.YHDM = response.YHDM;
                                                        model1.YHZH = response.YHZH;
                                                        model1.KKFSSJ = response.KKFSSJ;
                                                        model1.KKCLSJ = response.KKCLSJ;
                                                        model1.JYLSH = response.JYLSH;
                                                        model1.DZYZData = response.DZYZData;

                                                        model1.SBWJ = response.KKHZ.SBWJ;
                                                        model1.SBZLMC = modelSbxx.SBZLMC;
                                                        model1.SBZL = response.KKHZ.SBZL;
                                                        model1.TSXX = response.KKHZ.TSXX;
                                                        model1.ZT = response.KKHZ.KKQK.ZT;
                                                        model1.ZJE = (decimal)response.KKHZ.KKQK.ZJE;
                                                        model1.KKJE = (decimal)response.KKHZ.KKQK.KKJE;
                                                        model1.WJJE = (decimal)response.KKHZ.KKQK.WJJE;
                                                        model1.SBCS = int.Parse(swjj[7]);
                                                        model1.SSQQ = swjj[3];
                                                        model1.SSQZ = swjj[4];
                                                        model1.MW = SB05_ReceiveMessage;
                                                        model1.SZ = modelSbxx.SZ;

                                                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                        {
                                                            SQLiteTransaction sqlsb = null;

                                                            try
                                                            {
                                                                //连接（不存在则生成） 

                                                                if (conn.State == ConnectionState.Closed)
                                                                    conn.Open();
                                                                sqlsb = conn.BeginTransaction();//实例化一个 商标对象的 事物

                                                                // Unlike the SBCL paths, nothing is deleted first.
                                                                // The Exists check above is the only guard against
                                                                // storing a duplicate.
                                                                kkclbll.Add(model1, sqlsb);

                                                                // SBJSZT 5 records the deduction receipt, and JSSJ
                                                                // takes the processing time given in the response.
                                                                modelSbxx.SBJSZT = 5.ToString();
                                                                if (!modelSbxx.BBZT.Equals("2"))
                                                                    modelSbxx.BBZT = 2.ToString();
                                                                modelSbxx.JSSJ = model1.KKCLSJ;
                                                                bll.Update(modelSbxx, sqlsb);

                                                                sqlsb.Commit();
                                                                result = true;
                                                                // The saved name goes into the local SBXXIDS, not
                                                                // into FileNames.
                                                                SBXXIDS = SBXXIDS + model1.FileName + ",";
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                sqlsb.Rollback();
                                                                LogHelper.WriteLog(ex);
                                                            }
                                                            finally
                                                            {
                                                                if (conn != null)
                                                                    conn.Dispose();//释放资源
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;

                                    case "KKFK":
                                        if (ResultType != null && ResultType.Equals("KKFK"))
                                        {
                                            T_KKFKXX response = new T_KKFKXX();
                                            response = (T_KKFKXX)XmlHelper.ReadXMLString(response, packageType.content);
                                            if (response != null)
                                            {
                                                YWSLJGBLL ywsljbll = new YWSLJGBLL();
                                                List<YWSLJG> ywsljs = new List<YWSLJG>();
                                                // The same SB03 lookup as for KKHZ, keyed on this
                                                // feedback's JYLSH.
                                                string ywsljwhere = string.Format(" SLLX='{0}' and NSRSBH='{1}' and businessID = '{2}'", "SB03", (modelSbxx.NSRSBH ?? string.Empty).Replace("'", "''"), (response.JYLSH ?? string.Empty).Replace("'", "''"));
                                                ywsljbll = new YWSLJGBLL();
                                                ywsljs = ywsljbll.GetModelList(ywsljwhere);
                                                if (ywsljs != null && ywsljs.Count > 0)
                                                {
                                                    KKCLBLL kkclbll = new KKCLBLL();
                                                    KKCL model1 = new KKCL();
                                                    model1.FileName = packageType.paramList[0].value;
                                                    // A feedback package already stored under the same
                                                    // FileName is skipped, as for KKHZ.
                                                    if (!kkclbll.Exists(model1))
                                                    {
                                                        model1.HZLX = SBHZorSBFK;
                                                        model1.SBXXID = modelSbxx.SBXXID;
                                                        model1.NSRSBH = swjj[5];
                                                        // NSRMC comes from GlobalValue, and the time field
                                                        // filled here is KKSJ, not KKFSSJ or KKCLSJ.
                                                        model1.NSRMC = GlobalValue.NSRMC;
                                                        model1.SWJGMC = response.SWJGMC;
                                                        model1.YHDM = response.YHDM;
                                                        model1.YHZH = response.YHZH;
                                                        model1.KKSJ = response.KKSJ;
                                                        model1.JYLSH = response.JYLSH;

                                                        model1.SBWJ = response.KKFK.SBWJ;
                                                        model1.SBZLMC = modelSbxx.SBZLMC;
                                                        model1.SBZL = response.KKFK.SBZL;
                                                        model1.SBFKYZM = response.KKFK.SBFKYZM;
                                                        model1.FKDM = response.KKFK.FKDM;
                                                        model1.FKXX = response.KKFK.FKXX;
                                                        model1.ZT = response.KKFK.KKQK.ZT;
                                                        model1.ZJE = (decimal)response.KKFK.KKQK.ZJE;
                                                        model1.KKJE = (decimal)response.KKFK.KKQK.KKJE;
                                                        model1.WJJE = (decimal)response.KKFK.KKQK.WJJE;
                                                        model1.SBCS = int.Parse(swjj[7]);
                                                        model1.SSQQ = swjj[3];
                                                        model1.SSQZ = swjj[4];
                                                        model1.MW = SB05_ReceiveMessage;
                                                        model1.SZ = modelSbxx.SZ;

                                                        using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                                                        {
                                                            SQLiteTransaction sqlsb = null;

                                                            try
                                                            {
                                                                //连接（不存在则生成） 

                                                                if (conn.State == ConnectionState.Closed)
                                                                    conn.Open();
                                                                sqlsb = conn.BeginTransaction();//实例化一个 商标对象的 事物

                                                                kkclbll.Add(model1, sqlsb);

                                                                // SBJSZT 8 records deduction feedback regardless of
                                                                // FKDM. JSSJ takes the KKSJ copied onto model1
                                                                // above.
                                                                modelSbxx.SBJSZT = 8.ToString();
                                                                modelSbxx.JSSJ = model1.KKSJ;
                                                                if (!modelSbxx.BBZT.Equals("2"))
                                                                    modelSbxx.BBZT = 2.ToString();
                                                                bll.Update(modelSbxx, sqlsb);

                                                                sqlsb.Commit();
                                                                result = true;
                                                                SBXXIDS = SBXXIDS + model1.FileName + ",";
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                sqlsb.Rollback();
                                                                LogHelper.WriteLog(ex);
                                                            }
                                                            finally
                                                            {
                                                                if (conn != null)
                                                                    conn.Dispose();//释放资源
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed parse is only logged. With return code 00000000 the text is the
                        // message filled by the CA parser; otherwise it is the service's
                        // returnMessage. The method then returns false, because no package has
                        // been processed.
                        string msgerror = string.Empty;
                        if (cnMessageResult.returnCode != null && cnMessageResult.returnCode.Equals("00000000"))
                        {
                            msgerror = message;
                        }
                        else
                        {
                            msgerror = cnMessageResult.returnMessage;
                        }
                        LogHelper.WriteLog(msgerror);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the steps above is passed to MsgHelper.ShowError and
                // logged, and it is not rethrown.
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }

            // True means at least one package was committed in this call, not that every package
            // succeeded.
            return result;
        }
    }
}
