/*
 * Builds tax filing data files for a set of filing records and zips them in a working directory.
 * BuidlTaxFile loads the records named in Sbxxids, builds a reminder text for each one and asks
 * the user to confirm in a dialog. On confirmation it generates each record's report files through
 * ReportOperationContext, may add financial statements, zips the loose files per record and logs
 * progress in txtmessage. isBuild carries the outcome back to the caller, and SelectedIndexChanged
 * is raised at the end of every call so the host can read it. Sbxxids and FinancialReportStatus
 * must be set before the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;


namespace milera.declare
{
    public partial class UCBuildTaxUSBFile : UserControl
    {
        #region 字段
        /// <summary>
        /// Comma-separated filing record ids; ToIdList strips spaces and single quotes around each.
        /// An empty value makes BuidlTaxFile do nothing except raise SelectedIndexChanged.
        /// </summary>
        public string Sbxxids = string.Empty;
        /// <summary>
        /// Outcome of the last BuidlTaxFile run: true only when the user confirmed and every record
        /// produced files without an exception. An empty Sbxxids leaves it unchanged.
        /// </summary>
        public bool isBuild = false;
        private SBXXBLL sbxxBLL = new SBXXBLL();
        private SBBYZXXBLL sbbyzxxBLL = new SBBYZXXBLL();//报表异常          
        /// <summary>
        /// Only the value "1" lets filings whose code is in QYSDSNB pick up the taxpayer's
        /// financial statement reports.
        /// </summary>
        public string FinancialReportStatus = "1";
        #endregion
       

        #region 构造
        public UCBuildTaxUSBFile()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法


        /// <summary>
        /// Runs in three stages that must stay in this order: reset the temp directory, build and
        /// confirm the reminder text, then generate and zip each record's files. An exception
        /// outside the per-record loop stops the whole run, is logged and clears isBuild. The
        /// finally block always resets the progress bar and raises SelectedIndexChanged.
        /// </summary>
        public void BuidlTaxFile()
        {
            try
            {
                string zipname = string.Empty;
                txtmessage.Text = "";
                if (Sbxxids.Length > 0)
                {
                    
                    // Deletes and recreates TempPath so that files left from an earlier run are
                    // not swept into this run's zips, because each zip takes every non-zip file in
                    // the directory.
                    if (!Directory.Exists(GlobalValue.TempPath))
                        Directory.CreateDirectory(GlobalValue.TempPath);
                    else
                    {

                        Directory.Delete(GlobalValue.TempPath, true);

                        if (!Directory.Exists(GlobalValue.TempPath))
                            Directory.CreateDirectory(GlobalValue.TempPath);
                    }

                    // ToIdList reduces Sbxxids to numeric ids before they are placed in the filter
                    // text.
                    List<SBXX> list = sbxxBLL.GetModelList(" SBXXID in (" + ToIdList(Sbxxids) + ") ");

                    SCHEMA schema = new SCHEMA();
                    schema.HEAD_AFFIX = new object();
                    schema.BODY_AFFIX = new object();
                    SCHEMAHEAD head = new SCHEMAHEAD();

                    head.NSRSBH = GlobalValue.NSRSBH;
                    head.CSRQ = DateTime.Now.ToString("yyyy年MM月dd日");

                    SCHEMABodySBFILE sbFile = new SCHEMABodySBFILE();
                    SCHEMABody body = new SCHEMABody();
                    body.SBFILE = sbFile;

                    schema.HEAD = head;
                    schema.body = body;

                    List<SCHEMABodySBFILEITEM> siitem = new List<SCHEMABodySBFILEITEM>();

                    StringBuilder msg = new StringBuilder();
                    string strMsg = string.Empty;
                    // al gathers each warning phrase that is also appended to msg, so the dialog
                    // receives both the full text and the phrases taken from it.
                    ArrayList al = new ArrayList();


                    #region 申报提醒信息
                    for (int i = 0; i < list.Count; i++)
                    {
                        SBXX sbxx = list[i];
                        string redKeyWord = string.Empty;
                        strMsg = string.Empty;
                        // A separator line goes before every record except the first.
                        if (i > 0)
                        {
                            msg.Append("\r\n\r\n------------------------------------------------\r\n");
                        }

                        // For code 19701 the header shows the DKFPRQQ to DKFPRQZ day range, and
                        // the header is left out entirely when DKFPRQQ is empty.
                        if (sbxx.SBZLCODE.Equals("19701"))
                        {
                            if (sbxx.DKFPRQQ != "" && sbxx.DKFPRQQ.Length > 0)
                            {
                                msg.Append("\r\n申报税种：" + sbxx.SBZLMC + "(" + DateTime.Parse(sbxx.DKFPRQQ).ToString("dd日") + "-" + DateTime.Parse(sbxx.DKFPRQZ).ToString("dd日") + ")");
                            }
                        }
                        else
                            msg.Append("\r\n申报税种：" + sbxx.SBZLMC);

                        // The amount line is skipped for codes starting with 198 or 298 and for
                        // 10409. A code shorter than three characters makes Substring throw, and
                        // the outer catch then aborts the run.
                        if (sbxx.SBZLCODE.Substring(0, 3) != "198" && sbxx.SBZLCODE.Substring(0, 3) != "298" && !sbxx.SBZLCODE.Equals("10409"))
                        {
                            redKeyWord = sbxx.SBSE.ToString();
                            al.Add(redKeyWord);
                            msg.Append("\r\n\r\n本期应补（退）税额：" + sbxx.SBSE + "元");

                        }

                        //增加零申报报表不能作废提示
                        if (sbxx.SBSE == 0)
                        {
                            // A zero-amount filing gets the cannot-void warning unless its code,
                            // with any _BCSB suffix removed, is listed in NoSbseSBZL.
                            if (!GlobalValue.NoSbseSBZL.Contains(sbxx.SBZLCODE.Replace("_BCSB","")))
                            {
                                redKeyWord = "零申报的报表将不能进行申报作废！";
                                al.Add(redKeyWord);
                                msg.Append("\r\n\r\n零申报的报表将不能进行申报作废！");
                            }
                        }

                        //增加了关联企业申报即不能申报作废的限制
                        if (sbxx.SBZLCODE == "10409")
                        {

                            redKeyWord = "关联企业申报后不能进行申报作废！";
                            al.Add(redKeyWord);
                            msg.Append("\r\n\r\n关联企业申报后不能进行申报作废！");
                            
                        }

                        // Only for zensanex in the Sended, QSend or Submitted state. The warning
                        // appears when HZNSQYLBDM is "2".
                        if (sbxx.SBZLCODE == "zensanex" && (sbxx.SBJSZT.Equals(EnumReportState.Sended.ToString()) || sbxx.SBJSZT.Equals(EnumReportState.QSend.ToString()) || sbxx.SBJSZT.Equals(EnumReportState.Submitted.ToString())))
                        {
                            //增加了总机构所得税的总分机构类型判断，如果是二级分支机构的话，在申报后不能进行作废
                            taxMLslHdxxcxResponse.T_HDXXSBZL t_hdxxsbzl = new taxMLslHdxxcxResponse.T_HDXXSBZL();
                            // Reads the HZNSQYLBDM value from the filing-type details held for
                            // zensanex.
                            t_hdxxsbzl = GlobalValue.GetHDXXSBZL("zensanex");
                            SBZLWSXX sbzlwsxx = GlobalValue.GetSbzlWSXX(t_hdxxsbzl, "HZNSQYLBDM");                     
                            string hznsqylb = sbzlwsxx.VALUE.Trim();
                             
                            if (hznsqylb == "2")
                            {
                                redKeyWord = "分支机构所得税申报后不能作废！";
                                al.Add(redKeyWord);
                                msg.Append("\r\n\r\n分支机构所得税申报后不能作废！");
                            }
                        }


                        // Type 1 rows in the report-exception table for this record add a heading,
                        // then each ErrorContent, and each ErrorContent is also collected in al.
                        DataSet modelBYYC = sbbyzxxBLL.GetList(" Type = 1 and SBXXID = " + sbxx.SBXXID);

                        if (modelBYYC != null && modelBYYC.Tables[0].Rows.Count > 0)
                        {
                                msg.Append("\r\n\r\n提示信息");
                            foreach (DataRow r in modelBYYC.Tables[0].Rows)
                            {

                                redKeyWord = r["ErrorContent"].ToString();
                                al.Add(redKeyWord);
                                msg.Append("\r\n\r\n" + r["ErrorContent"].ToString());
                            }

                        }
                    }


                    #endregion
                   //开始申报文件生成
                    FrmSBQR_New form = new FrmSBQR_New();
                    // chkCA is hidden, and the prompt label is moved and resized, because this
                    // dialog only asks whether to generate the files.
                    form.RedKeyWord = al;
                    form.chkCA.Visible = false;
                    form.TSXX = msg.ToString();
                    form.lblTSXX.Text = "是否生成申报数据文件？";
                    form.lblTSXX.Location = new System.Drawing.Point(8, 290);
                    form.lblTSXX.Size = new System.Drawing.Size(200, 23);
                    // Any result other than Yes cancels without generating anything and clears
                    // isBuild.
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
                        txtmessage.Text = "";
                        // runFailed is set by any failing record and never reset, so isBuild ends
                        // true only if every record succeeds.
                        bool runFailed = false;
                        for (int i = 0; i < list.Count; i++)
                        {

                            // Each record has its own try, so a failure is written to txtmessage
                            // and the loop moves on to the next record.
                            try
                            {
                                txtmessage.AppendText("\n正在生成【" + list[i].SZ + "】--【" + list[i].SBZLMC + "】 对应的申报数据文件……\r\n");
                               
                                

                                // Supplementary filings use the part before the first underscore,
                                // so 10404_BCSB becomes 10404 for both report generation and the
                                // financial-statement check.
                                string code = list[i].SBZLCODE.Contains("BCSB") ? list[i].SBZLCODE.Split('_')[0] : list[i].SBZLCODE;
                                ReportOperationContext context = new ReportOperationContext(code);
                                context.SSQ_Q = list[i].SSQQ;
                                context.SSQ_Z = list[i].SSQZ;
                                ReportJZSB report = context.SaveReportFilesBySBZL(list[i].SBXXID.ToString());

                                List<ReportJZSB> reports = new List<ReportJZSB>();
                                // A result with child Reports is a composite: its children are
                                // used, and the zip is named after the first child. Otherwise the
                                // result itself is the single report.
                                if (report.Reports != null)
                                {
                                    zipname = report.Reports[0].ZipName;
                                    foreach (ReportJZSB itemReport in report.Reports)
                                    {
                                        reports.Add(itemReport);
                                    }
                                }
                                else
                                {
                                    zipname = report.ZipName;
                                    reports.Add(report);
                                }

                                // Financial statements are added only when FinancialReportStatus
                                // is "1" and the code is in QYSDSNB. 10404 needs a period end
                                // after 2012, 10422 needs a period start before 2014, and
                                // 10403/caltavo/10424/10433 never get them.
                                if (GlobalValue.QYSDSNB.Contains(code) && FinancialReportStatus == "1")
                                {
                                    bool isApprove = false;
                                    if (code.Equals("10404"))
                                    {
                                        if (DateTime.Parse(list[i].SSQZ).Year > 2012)
                                        {
                                            isApprove = true;
                                        }
                                    }
                                    else if (code.Equals("10403") || code.Equals("caltavo") || code.Equals("10424") || code.Equals("10433"))
                                    {
                                        isApprove = false;
                                    }
                                    else if (code.Equals("10422"))
                                    {
                                        if (DateTime.Parse(list[i].SSQQ).Year < 2014)
                                            isApprove = true;
                                    }
                                    else
                                    {
                                        isApprove = true;
                                    }

                                    if (isApprove)
                                    {
                                        // Financial statements are added only when the taxpayer
                                        // has a financial report type. That type selects the
                                        // report class through ReportOptionFactory, and its result
                                        // is flattened into reports the same way as above.
                                        string cwbblx = context.GetNSRCWBBSBZL(list[i].NSRSBH);
                                        if (!string.IsNullOrEmpty(cwbblx))
                                        {
                                            ReportOperationBase rpt = ReportOptionFactory.CreateInstance(cwbblx);
                                            rpt.SSQ_Q = list[i].SSQQ;
                                            rpt.SSQ_Z = list[i].SSQZ;
                                            ReportJZSB reportJZSB = rpt.GetJZSBInfoBySBZL(list[i].SBXXID.ToString());
                                            if (reportJZSB != null && reportJZSB.Reports != null)
                                            {
                                                foreach (var item in reportJZSB.Reports)
                                                {
                                                    reports.Add(item);
                                                }
                                            }
                                            else if (reportJZSB != null)
                                            {
                                                reports.Add(reportJZSB);
                                            }
                                        }
                                    }
                                }


                                // siitem is created once before the loop, so it also keeps entries
                                // from earlier records.
                                foreach (ReportJZSB item in reports)
                                {
                                    SCHEMABodySBFILEITEM fileitem = new SCHEMABodySBFILEITEM();
                                    fileitem.FILENAME = item.XMLPath.Substring(item.XMLPath.LastIndexOf("\\") + 1);
                                    siitem.Add(fileitem);
                                }
                                if (siitem.Count > 0)
                                {
                                    // Every file in TempPath whose path does not contain .zip is
                                    // packed into this record's zip and then deleted. Zips from
                                    // earlier records stay, and only newly written files are
                                    // packed.
                                    string[] filenames = Directory.GetFiles(GlobalValue.TempPath);
                                    ArrayList arraylist1 = new ArrayList();

                                    for (int j = 0; j < filenames.Length; j++)
                                    {
                                        if (!filenames[j].Contains(".zip"))
                                        {
                                            arraylist1.Add(filenames[j]);
                                        }
                                    }

                                    string[] Newfilenames = new string[arraylist1.Count];
                                    arraylist1.CopyTo(Newfilenames, 0);

                                    Zip(Newfilenames, GlobalValue.TempPath + "\\" + zipname);
                                    for (int j = 0; j < arraylist1.Count; j++)
                                    {
                                        File.Delete(arraylist1[j].ToString());
                                    }



                                    txtmessage.AppendText("\n申报数据文件生成成功，请点击“下一步”，选择导出文件的路径！\r\n");

                                }
                                else
                                {
                                    txtmessage.AppendText("\n没有生成可申报的数据文件!\r\n");
                                    isBuild = false;
                                    runFailed = true;
                                }
                                // This line runs after both branches above and keeps isBuild false
                                // once any filing has failed or produced no files.
                                isBuild = !runFailed;
                                // This success line is written even after the no-files branch
                                // above.
                                txtmessage.AppendText("\n生成【" + list[i].SZ + "】--【" + list[i].SBZLMC + "】申报数据文件成功！\r\n\n");

                            }
                            catch (Exception ex)
                            {
                                // Failure clears isBuild and sets runFailed, so a later successful
                                // record cannot set isBuild back to true.
                                isBuild = false;
                                runFailed = true;
                                txtmessage.AppendText("\n生成【" + list[i].SZ + "】--【" + list[i].SBZLMC + "】申报数据文件失败！ \r\n 错误信息: " + ex.Message + "\r\n");
                            }


                        }
                    }
                    else
                    {
                        isBuild = false;
                    }

                }
            }
            catch (Exception ex)
            {
                this.txtmessage.AppendText("\n发生异常: " + ex.Message + "\r\n");
                LogHelper.WriteLog(ex);
                isBuild = false;
            }
            finally
            {
                this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.None;
                // Raised on every exit path, including cancel, an empty Sbxxids and errors, so
                // listeners must read isBuild rather than assume success.
                if (null != SelectedIndexChanged)
                {
                    SelectedIndexChanged(this, new EventArgs());
                }
            }

        }

        /// <summary>
        /// Splits on commas, trims spaces and single quotes, and keeps only parts that parse as
        /// long, rewriting each in canonical form. For example " '12', 007,abc" yields "12,7", and
        /// input with no valid id yields an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> result = new List<string>();
            foreach (string part in ids.Split(','))
            {
                long id;
                if (long.TryParse(part.Trim().Trim('\''), out id))
                    result.Add(id.ToString());
            }
            return string.Join(",", result.ToArray());
        }

        /// <summary>
        /// Packs the given files into outputfilename through ZipUtil.ZipFileList.
        /// </summary>
        private void Zip(string[] filenames, string outputfilename)
        {
            milera.common.ZipUtil.ZipFileList(filenames, outputfilename);
        }
        #endregion

    }
}
