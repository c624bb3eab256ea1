/*
 * Imports an annual settlement XML file into the spreadsheet control held in the static cell
 * field, which all methods of this partial class write to. SetImportHSQJ matches the file name
 * against the period years and GlobalValue.NSRSBH, deserializes the file into
 * slSbbtjQysds2008NdARequest and calls one setter per sheet in a fixed order. It then stamps the
 * tbrq date onto sheets 0 to 15 and makes sheet 0 current. SetZb, SetFb1, SetFb2 and SetFb3 copy
 * header and amount fields of the same request into sheets 0 to 3. Each setter logs a failure
 * under its own code and throws a fixed message.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using milera.common;

using belbelix.Model;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix._10421_HSQJ;


namespace belbelix._10421
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// Because the field is static, this one control is shared by every ReportOperation
        /// instance, so imports through different instances write to the same sheets.
        /// </summary>
        static AxCELL50Lib.AxCell cell;
        #region 导入汇算清缴文件
/// <summary>
/// Returns without doing anything when the file name lacks the expected shape or does not contain
/// the fragment built from the period years and taxpayer ID. Only a matching file is read and
/// imported.
/// </summary>
public override void SetImportHSQJ(FileInfo fileInfo)
        {
            // Only the bare name is checked here; the full path is used later to read the file.
            string fileName=fileInfo.Name;

            // Expects underscore-separated names. With 6 parts, the taxpayer ID and name are parts
            // 2 and 3; otherwise they are parts 1 and 2. A name with fewer than 3 parts does not
            // match and returns here.
            string[] fileNames = fileName.Split('_');
            if (fileNames.Length < 3) return;
            string nsrsbh="";
            string nsrmc="";
            if (fileNames.Length == 6)
            {
                nsrsbh = fileNames[2];
                nsrmc = fileNames[3];
            }
            else
            {
                nsrsbh = fileNames[1];
                nsrmc = fileNames[2];
            }

            // Cuts the ID and name parts down to their first four characters before matching, then
            // upper-cases the whole name so the comparison ignores case. A part shorter than four
            // characters does not match and returns here. Replace swaps every occurrence, not just
            // the one in that field.
            if (nsrsbh.Length < 4 || nsrmc.Length < 4) return;
            // Example: with nsrsbh "ABCD1234" and nsrmc "WXYZ99", every occurrence of each is
            // replaced by "ABCD" and "WXYZ". The whole name is then upper-cased, extension
            // included.
            fileName = fileName.Replace(nsrsbh, nsrsbh.Substring(0, 4)).Replace(nsrmc,nsrmc.Substring(0,4)).ToUpper();
            // The expected fragment combines the years of SSQ_Q and SSQ_Z with GlobalValue.NSRSBH
            // and is upper-cased as well, so the match ignores case. DateTime.Parse runs before
            // the try block, so a period value it cannot parse reaches the caller as a
            // FormatException without being logged.
            string strFileName = string.Format("taxML_Qysds2008Nd_{0}_{1}_{2}_V10",
                    DateTime.Parse(base.SSQ_Q).Year.ToString(),
                    DateTime.Parse(base.SSQ_Z).Year.ToString(),
                    GlobalValue.NSRSBH).ToUpper();

            // IndexOf only requires the fragment to appear somewhere in the name, with any prefix,
            // suffix or extension around it. When it does not appear, the method returns silently.
            if (fileName.IndexOf(strFileName) > -1)
            {
                #region 

                slSbbtjQysds2008NdARequest slSbbtjRequest = new slSbbtjQysds2008NdARequest();
                // The new instance is handed to ReadXMLFile and then replaced by the object it
                // returns, cast back to the request type. This read also sits outside the try
                // block, so its failures are not logged here.
                slSbbtjRequest = ((slSbbtjQysds2008NdARequest)XmlHelper.ReadXMLFile(slSbbtjRequest, fileInfo.FullName));

                #endregion

                #region 

                // A null result raises the "no data" exception in the else branch instead of the
                // generic format message.
                if (slSbbtjRequest != null)
                {
                    try
                    {
                        // The setters run strictly in this order, and each ends by making its own
                        // sheet current. The first one that throws stops the rest, and sheets
                        // already filled keep their values because nothing is undone.
                        SetZb_HSQJ(slSbbtjRequest);

                        SetFb1_HSQJ(slSbbtjRequest);

                        SetFb2_HSQJ(slSbbtjRequest);

                        SetFb3_HSQJ(slSbbtjRequest);

                        SetFb4_HSQJ(slSbbtjRequest);

                        SetFinancialCostDetails(slSbbtjRequest);

                        SetPublicInstitutionExpenseDetails(slSbbtjRequest);

                        SetFb7_HSQJ(slSbbtjRequest);

                        SetFb8_HSQJ(slSbbtjRequest);

                        SetTaxPreferenceSchedule(slSbbtjRequest);

                        SetForeignTaxCreditSchedule(slSbbtjRequest);

                        SetFairValueSchedule(slSbbtjRequest);

                        SetAdvertisingAdjustmentSchedule(slSbbtjRequest);

                        SetAssetDepreciationAdjustment(slSbbtjRequest);

                        SetFb14_HSQJ(slSbbtjRequest);
                        
                        SetFb15_HSQJ(slSbbtjRequest);

                       #region

                        // tbrq is converted by Utils.GetDateByStrWithNoSplit and written in the
                        // yyyy年MM月dd日 form. If it is missing or cannot be converted, the failure
                        // goes to the catch after every sheet has already been filled.
                        string td_rq = Utils.GetDateByStrWithNoSplit(slSbbtjRequest.sbbQysds2008NdA.head.publicHead.tbrq).ToString("yyyy年MM月dd日");

                        cell.SetCellString(8, 2, 0, td_rq);

                        // The same date also goes into column 2, row 51 of sheet 0, replacing any
                        // value already there.
                        cell.SetCellString(2, 51, 0, td_rq);

                        // Sheets 1 to 15 each get the date on row 3: in column 2 for most sheets,
                        // but column 3 on sheet 7 and column 6 on sheet 10.
                        cell.SetCellString(2, 3, 1, td_rq);
                        cell.SetCellString(2, 3, 2, td_rq);
                        cell.SetCellString(2, 3, 3, td_rq);
                        cell.SetCellString(2, 3, 4, td_rq);
                        cell.SetCellString(2, 3, 5, td_rq);
                        cell.SetCellString(2, 3, 6, td_rq);
                        cell.SetCellString(3, 3, 7, td_rq);
                        cell.SetCellString(2, 3, 8, td_rq);
                        cell.SetCellString(2, 3, 9, td_rq);                        
                        cell.SetCellString(6, 3, 10, td_rq); 
                        cell.SetCellString(2, 3, 11, td_rq);
                        cell.SetCellString(2, 3, 12, td_rq);
                        cell.SetCellString(2, 3, 13, td_rq);
                        cell.SetCellString(2, 3, 14, td_rq);
                        cell.SetCellString(2, 3, 15, td_rq);

                        // Sheet 0 is selected last, after each setter has selected its own sheet,
                        // so a successful import ends on sheet 0.
                        cell.SetCurSheet(0);

                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // The exception caught here is usually one a setter already logged and
                        // threw, so the failure is logged a second time under 10401. The caller
                        // sees only the generic message below.
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "10401");
                        throw new Exception("导入汇算清缴数据失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
                    }
                }
                else
                {
                    throw new Exception("没有获取到导入的数据内容！");
                }
                #endregion

            }
        }
        #endregion

        #region "设置数值到相应的表格单元格上"

        #region "仅提供导入使用---说明：请修改此函数的所有信息修改，修改时请联系相关设计人员"
        /// <summary>
        /// Writes the header strings and the main table of sheet 0. The three period and fill dates
        /// are converted with Utils.GetDateByStrWithNoSplit only when present.
        /// </summary>
        private void SetZb(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                #region "设置表头"
                //申请所属日期从
                if (nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqQ != null && nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqQ.Trim().Length > 0)
                {
                    // rqQ goes to column 2 and rqZ to column 6 of row 2, and tbrq to column 9. A
                    // null or blank value leaves that cell as it was.
                    cell.SetCellString(2, 2, 0, Utils.GetDateByStrWithNoSplit(nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqQ).ToString("yyyy年MM月dd日"));
                }
                if (nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqZ != null && nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqZ.Trim().Length > 0)
                {
                    cell.SetCellString(6, 2, 0, Utils.GetDateByStrWithNoSplit(nd_a.sbbQysds2008NdA.head.publicHead.sssq.rqZ).ToString("yyyy年MM月dd日"));
                }
                if (nd_a.sbbQysds2008NdA.head.publicHead.tbrq != null && nd_a.sbbQysds2008NdA.head.publicHead.tbrq.Trim().Length > 0)
                {
                    cell.SetCellString(9, 2, 0, Utils.GetDateByStrWithNoSplit(nd_a.sbbQysds2008NdA.head.publicHead.tbrq).ToString("yyyy年MM月dd日"));
                }

                // The name, the ID and the three privateHead person fields are written without any
                // null or blank check.
                cell.SetCellString(2, 3, 0, nd_a.sbbQysds2008NdA.head.publicHead.nsrmc);
                cell.SetCellString(2, 4, 0, nd_a.sbbQysds2008NdA.head.publicHead.nsrsbh);
                cell.SetCellString(2, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbr);
                cell.SetCellString(2, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjg);
                cell.SetCellString(2, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.jbr);
                //FDDBR_QZRQ 法定代表人（负责人）（签章）日期
                if(nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq!=null&&nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq.Trim().Length>0)
                {
                    // fddbrQzrq and slrq are copied as raw strings with no date conversion, unlike
                    // the three dates above.
                    cell.SetCellString(2, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq);
                }
                //受理日期
                if (nd_a.sbbQysds2008NdA.head.privateHead.slrq != null && nd_a.sbbQysds2008NdA.head.privateHead.slrq.Trim().Length > 0)
                {
                    cell.SetCellString(2, 52, 0, nd_a.sbbQysds2008NdA.head.privateHead.slrq);
                }
                // Column 7 of rows 48 to 51 pairs with column 2 of the same rows. The row 51 value
                // here, dlSbrq, is written only when it is non-blank.
                cell.SetCellString(7, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbr);
                cell.SetCellString(7, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbrZyzjhm);
                cell.SetCellString(7, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.slSwjgSlrMc);
                //判断不为空才赋值
                if (nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq != null && nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq.Trim().Length > 0)
                {
                    cell.SetCellString(7, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq);
                }

                #region 总局版本显示申报口径
                // The label at column 8, row 3 depends on hzsbms: "0" clears the cell and "1" to
                // "3" write one of three labels. Any other value, or a null
                // sbbQysds2008NdATjSzxxx, leaves the cell unchanged.
                if (nd_a.sbbQysds2008NdATjSzxxx != null &&nd_a.sbbQysds2008NdATjSzxxx.hzsbms!=null)
                {
                    switch (nd_a.sbbQysds2008NdATjSzxxx.hzsbms)
                    {
                        case "0":
                            cell.SetCellString(8, 3, 0, "");
                            break;
                        case "1":
                            cell.SetCellString(8, 3, 0, "本级申报");
                            break;
                        case "2":
                            cell.SetCellString(8, 3, 0, "全辖申报");
                            break;
                        case "3":
                            cell.SetCellString(8, 3, 0, "就地申报");
                            break;
                    }
                }
                 #endregion
                #endregion

                #region "主表取数"
                // Column 7, rows 6 to 47 of sheet 0 take the main table in order: zbLrzejs fills
                // rows 6 to 18, zbYnssdejs rows 19 to 30, zbYnsejs rows 31 to 45 and zbFlzl rows
                // 46 and 47. A null group throws NullReferenceException into the catch.
                cell.SetCellDouble(7, 6, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysrTfby);
                cell.SetCellDouble(7, 7, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYecbTfbe);
                cell.SetCellDouble(7, 8, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yysjJfj);
                cell.SetCellDouble(7, 9, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.xsfyTfbe);
                cell.SetCellDouble(7, 10, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.glfyTfbe);
                cell.SetCellDouble(7, 11, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.cwfyTfbe);
                cell.SetCellDouble(7, 12, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.zcjzSs);
                cell.SetCellDouble(7, 13, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jGyjzBdsy);
                cell.SetCellDouble(7, 14, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.tzSy);
                cell.SetCellDouble(7, 15, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.yylr);
                cell.SetCellDouble(7, 16, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywsrTfby);
                cell.SetCellDouble(7, 17, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.jYywzcTfbe);
                cell.SetCellDouble(7, 18, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbLrzejs.lrze);
                cell.SetCellDouble(7, 19, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzZjeTfbs);
                cell.SetCellDouble(7, 20, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jNstzJseTfbs);
                cell.SetCellDouble(7, 21, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.qzBzssr);
                cell.SetCellDouble(7, 22, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.mssr);
                cell.SetCellDouble(7, 23, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjsr);
                cell.SetCellDouble(7, 24, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jmsXmsd);
                cell.SetCellDouble(7, 25, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jjkc);
                cell.SetCellDouble(7, 26, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.dkYnssde);
                cell.SetCellDouble(7, 27, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jJwYssdMbJnks);
                cell.SetCellDouble(7, 28, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.nstzhsd);
                cell.SetCellDouble(7, 29, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.jMbYqndksTfbs);
                cell.SetCellDouble(7, 30, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnssdejs.ynsSde);
                cell.SetCellDouble(7, 31, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sl);
                cell.SetCellDouble(7, 32, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynsdse);
                cell.SetCellDouble(7, 33, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJmsdseTfbw);
                cell.SetCellDouble(7, 34, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jDmsdseTfbw);
                cell.SetCellDouble(7, 35, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.ynse);
                cell.SetCellDouble(7, 36, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdYnsdseTfbl);
                cell.SetCellDouble(7, 37, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jJwsdDmsdseTfbl);
                cell.SetCellDouble(7, 38, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.sjynSdse);
                cell.SetCellDouble(7, 39, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.jBnljSjyyjdSdse);
                cell.SetCellDouble(7, 40, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.qzHznsZjgFtYjse);
                cell.SetCellDouble(7, 41, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgCztkYjse);
                cell.SetCellDouble(7, 42, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hznsZjgSsfzjgFtYjse);
                cell.SetCellDouble(7, 43, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsMztzCyqyJdYjbl);
                cell.SetCellDouble(7, 44, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.hbnsqyJdyjSdse);
                cell.SetCellDouble(7, 45, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbYnsejs.bnybtSdse);
                cell.SetCellDouble(7, 46, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndDjsdseBnDje);
                cell.SetCellDouble(7, 47, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndYjwjBnRksdse);
                // Sheet 0 is selected only when every write above has succeeded.
                cell.SetCurSheet(0);
                #endregion
            }
            catch (Exception ex)
            {
                // Code 4_002 marks this failure in the log. The message is shared with SetFb1,
                // SetFb2 and SetFb3, so only the log code tells them apart.
                milera.common.LogHelper.WriteLog(ex, this.SBZL, "4_002");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
        #region "附表1收入明细表"
        /// <summary>
        /// Copies sbbQysds2008NdAFb011 into column 4, rows 5 to 30 of sheet 1, one field per row in
        /// the order of the comments below, then selects sheet 1.
        /// </summary>
        private void SetFb1(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                //销售（营业）收入合计
                cell.SetCellDouble(4, 5, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xsyySrhj);
                //主营（业务）收入
                cell.SetCellDouble(4, 6, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yySrhj);
                //主营业务收入
                cell.SetCellDouble(4, 7, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zyywSr);
                //产品销售（营业）收入
                cell.SetCellDouble(4, 8, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xshw);
                //提供劳务收入
                cell.SetCellDouble(4, 9, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.tglw);
                //让渡资产使用权收入
                cell.SetCellDouble(4, 10, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.rdzcsyq);
                //建造合同收入
                cell.SetCellDouble(4, 11, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzht);
                //其他主营业务收入
                cell.SetCellDouble(4, 12, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtywsr);
                //-存量房经纪业务收入
                cell.SetCellDouble(4, 13, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.clxssr);
                //-担保企业金融业务手续费收入
                cell.SetCellDouble(4, 14, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.dgdxSxfsr);
                //-担保企业非金融业务
                cell.SetCellDouble(4, 15, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.bzwczsr);
                //其他业务收入
                cell.SetCellDouble(4, 16, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYy);
                //视同销售收入
                cell.SetCellDouble(4, 17, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.stxssr);
                //(一)非货币性交易视同销售收入 
                cell.SetCellDouble(4, 18, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxjyStxssr);
                //(二)货物、财产、劳务视同销售收入
                cell.SetCellDouble(4, 19, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.hwcclwStXssr);
                //(三)其他视同销售收入
                cell.SetCellDouble(4, 20, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtStXssr);
                //营业外收入
                cell.SetCellDouble(4, 21, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yywsr);
                //-固定资产盘盈
                cell.SetCellDouble(4, 22, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.gdzcPy);
                //-处置固定资产净收益
                cell.SetCellDouble(4, 23, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.czGdzcJsy);
                //-非货币性交易收益
                cell.SetCellDouble(4, 24, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxzcJysy);
                //-出售无形资产收益
                cell.SetCellDouble(4, 25, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.csWxzcsy);
                //-罚款净收入
                cell.SetCellDouble(4, 26, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fkJsr);
                //-债务重组收益
                cell.SetCellDouble(4, 27, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zwczsy);
                //-政府补助收入
                cell.SetCellDouble(4, 28, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zfbzsr);
                //-捐赠净收入
                cell.SetCellDouble(4, 29, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzsr);
                //-其他
                cell.SetCellDouble(4, 30, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYyw);
                cell.SetCurSheet(1);
            }
            catch (Exception ex)
            {
                // Logged under code 4_003.
                milera.common.LogHelper.WriteLog(ex, this.SBZL, "4_003");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
        #region "附表2成本费用明细表"
        /// <summary>
        /// Copies sbbQysds2008NdAFb012 into column 4, rows 5 to 52 of sheet 2, then selects sheet
        /// 2. A null sbbQysds2008NdAFb012 fails at the first write and leaves the sheet untouched.
        /// </summary>
        private void SetFb2(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                //**********************利润总额计算表**********************
                //【销售（营业）收入合计】
                cell.SetCellDouble(4, 5, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yysr);
                //主营业务收入
                cell.SetCellDouble(4, 6, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhywsr);
                //减：主营业务收入
                cell.SetCellDouble(4, 7, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhyLxsr);
                //---产品销售（营业）收入
                cell.SetCellDouble(4, 8, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfTy);
                //---自产应计销售（营业）
                cell.SetCellDouble(4, 9, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfZyyh);
                //---产出转减收入
                cell.SetCellDouble(4, 10, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cczj);
                //---房地产代垫基金收入
                cell.SetCellDouble(4, 11, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ffDkdk);
                //---贸易拆单收入
                cell.SetCellDouble(4, 12, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.mrFsJrzc);
                //-其他业务收入
                cell.SetCellDouble(4, 13, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYy);
                //+金融企业手续费及佣金净收益
                cell.SetCellDouble(4, 14, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhySxfjYjsr);
                //-结算(清算、托收)手续费
                cell.SetCellDouble(4, 15, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jsQsSxf);
                //-代理业务手续费
                cell.SetCellDouble(4, 16, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlywSxf);
                //--信用承诺手续费
                cell.SetCellDouble(4, 17, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.xycnSxfYj);
                //-银行卡费
                cell.SetCellDouble(4, 18, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhkSxf);
                //-外勤人员佣金
                cell.SetCellDouble(4, 19, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gwzxf);
                //-托管及其他受托业务佣金
                cell.SetCellDouble(4, 20, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tgqtStywyj);
                //-其他（银行业）
                cell.SetCellDouble(4, 21, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYhy);
                //其他业务收入（保险企业）
                cell.SetCellDouble(4, 22, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrYh);
                //一、保险业务收入
                cell.SetCellDouble(4, 23, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bxywsr);
                //  --减国债利息支出冲减保费
                cell.SetCellDouble(4, 24, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yzbf);
                //  ----保费收入
                cell.SetCellDouble(4, 25, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bfsr);
                //  --减纳保费减少负债准备金
                cell.SetCellDouble(4, 26, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jFcbf);
                //  -- 纳保费增加未到期责任准备金 
                cell.SetCellDouble(4, 27, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tqWdqZrzbj);
                //二、其他保险业务收入
                cell.SetCellDouble(4, 28, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrBx);
                //二、证券业务收入
                cell.SetCellDouble(4, 29, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqYwsr);
                //三、手续费与佣金收入
                cell.SetCellDouble(4, 30, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.sxfYjsr);
                //--代理买卖证券收入
                cell.SetCellDouble(4, 31, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqcxYwsr);
                //--证券承销收入
                cell.SetCellDouble(4, 32, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqjjYwsr);
                //--受托客户资产管理收入
                cell.SetCellDouble(4, 33, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stkhZcglYwsr);
                //--代理兑付证券收入
                cell.SetCellDouble(4, 34, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dldfzqYwsr);
                //--代理保管证券收入
                cell.SetCellDouble(4, 35, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlbgzqYwsr);
                //--其他手续费与佣金收入
                cell.SetCellDouble(4, 36, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtSxfyj);
                //四、利息净收入
                cell.SetCellDouble(4, 37, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.lxjsr);
                //五、其他（证券业）
                cell.SetCellDouble(4, 38, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrZq);
                //六、其他金融业务收入
                cell.SetCellDouble(4, 39, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtJrywsr);
                //四、主营业务收入（保险企业）
                cell.SetCellDouble(4, 40, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ywsr);
                //--其他业务收入（保险企业）
                cell.SetCellDouble(4, 41, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrJr);
                //二、视同销售收入
                cell.SetCellDouble(4, 42, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stXssr);
                //+  非货币性交易转出资产所得
                cell.SetCellDouble(4, 43, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxZcjh);
                //+  货物、财产、劳务视同销售收入
                cell.SetCellDouble(4, 44, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.hwcclwStxssr);
                //+  其他视同销售收入
                cell.SetCellDouble(4, 45, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtStxssr);
                //**********************营业外收入明细表**********************
                //三、营业外收入
                cell.SetCellDouble(4, 46, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yywsr);
                //+固定资产盘盈
                cell.SetCellDouble(4, 47, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gdzcpy);
                //+处置固定资产净收益
                cell.SetCellDouble(4, 48, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.czgdzcJsy);
                //+非货币性交易收益
                cell.SetCellDouble(4, 49, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxzcJysy);
                //+出售无形资产收益
                cell.SetCellDouble(4, 50, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.csWxzcsy);
                //+罚款净收入
                cell.SetCellDouble(4, 51, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fkjsr);
                //+其他
                cell.SetCellDouble(4, 52, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qt);
                cell.SetCurSheet(2);
            }
            catch (Exception ex)
            {
                // Logged under code 4_004.
                milera.common.LogHelper.WriteLog(ex, this.SBZL, "4_004");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
        #region "附表3期间费用表"
        /// <summary>
        /// Copies sbbQysds2008NdAFb013 into column 4, rows 5 to 20 of sheet 3, then selects sheet
        /// 3.
        /// </summary>
        private void SetFb3(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                //一、销售（营业）收入
                cell.SetCellDouble(4, 5, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.srze);
                //其中：主营业务收入
                cell.SetCellDouble(4, 6, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbzsr);
                //  其中：变更前处方药销售收入
                cell.SetCellDouble(4, 7, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sjbzsr);
                //    本年度处方药收入
                cell.SetCellDouble(4, 8, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.brzk);
                //      上年度处方药收入
                cell.SetCellDouble(4, 9, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sysr);
                //      以前年度处方药收入
                cell.SetCellDouble(4, 10, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.jysr);
                //  股权分置试点改革对价确认的非流通股股权和债权
                cell.SetCellDouble(4, 11, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.fsdwjk);
                //  资产管理公司自用股权和债权投资收益
                cell.SetCellDouble(4, 12, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.tzsy);
                //其他
                cell.SetCellDouble(4, 13, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qtsr);
                //其中：保障性收入
                cell.SetCellDouble(4, 14, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.bzsSrze);
                //-创新药、中药保护品种收入
                cell.SetCellDouble(4, 15, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbk);
                cell.SetCellDouble(4, 16, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.xzSyxsf);
                //-转赠小金额项目收入
                cell.SetCellDouble(4, 17, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.zfxjj);
                //-其他
                cell.SetCellDouble(4, 18, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qt);
                //营改增基数
                cell.SetCellDouble(4, 19, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrze);
                //其中：营改增备注
                cell.SetCellDouble(4, 20, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrzebz);
                cell.SetCurSheet(3);
            }
            catch (Exception ex)
            {
                // Logged under code 4_005. The failures of SetZb and SetFb1 to SetFb3 differ only
                // in this code.
                milera.common.LogHelper.WriteLog(ex, this.SBZL, "4_005");
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
        #endregion
    }
}
