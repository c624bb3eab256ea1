/*
 * Turns the rows a user typed into the spreadsheet control for schedules A107011 and A107012 into
 * declaration XML, and also checks A107011 input and attaches policy-document paths to cells for
 * A107010 and A107011. Each SaveData overload walks the rows of a named area and keeps only rows
 * with text in column 2. It maps those rows into a T_taxML object, writes it as an XML file under
 * the temp folder, and returns the file as Base64 inside an SBXML record. The FillJzsb methods
 * then copy a populated T_taxML body row by row into the grid of the return object. They rely on
 * body having been set, which happens only when at least one filled row was found. All of these
 * share the _cell control, the period strings SSQ_Q/SSQ_Z, SBZL and GlobalValue.
 */
using AxCELL50Lib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using ReportXmlData = belbelix.Model.SBXML;
using ValidationInfo = belbelix.Model.SBBYZXX;

namespace belbelix._caltavo
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        #region A10423_28_1

        #region 生成申报数据
        /// <summary>
        /// 生成申报数据
        /// </summary>
        public belbelix.Model.SBXML A107012SaveData(int _sbxxid, string sheetName, AxCell _cell) {
            //判断表是否有数据
            bool isSaveData = true;
            // Comes back with only SBXXID and FileName set, plus SBXMLData when at least one
            // detail row exists.
            belbelix.Model.SBXML sbXML = new ReportXmlData();
            double sum = 0;
            int xStart = 0;
            int xEnd = 0;
            int yStart = 0; ;
            int yEnd = 0;
            int colIndex = 0;

            // The XML goes to TempPath\xml\caltavo\{sheetName}.xml, and the folder is created on
            // first use so the write below cannot fail for a missing directory.
            string path = String.Format(@"{0}\xml\caltavo", milera.common.GlobalValue.TempPath);

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            path = String.Format(@"{0}\{1}.xml", path, sheetName);

            try
            {
                // Head fields come from global taxpayer data. The body is filled only from sheet
                // rows.
                belbelix._caltavo._027.T_taxML zb = new belbelix._caltavo._027.T_taxML();
                zb.Qysds2014NdAFbA107012.head.publicHead.nsrmc = GlobalValue.NSRMC;
                zb.Qysds2014NdAFbA107012.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                // Period bounds are reformatted to yyyyMMdd, so "2014-01-01" becomes "20140101".
                // Text DateTime.Parse cannot read throws and ends in the catch block below.
                zb.Qysds2014NdAFbA107012.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                zb.Qysds2014NdAFbA107012.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                zb.Qysds2014NdAFbA107012.head.publicHead.tbr = "";
                zb.Qysds2014NdAFbA107012.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
                // The print password is derived from the taxpayer id, a fixed code and the text of
                // the cell at column A105030INDEX, row 6, sheet 0.
                zb.Qysds2014NdAFbA107012.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10105_001",_cell.GetCellString(A105030INDEX, 6, 0));

                IList<belbelix._caltavo._027.T_taxMLQysds2014NdAFbA107012A107012Mxxx> dgETMLList = new List<belbelix._caltavo._027.T_taxMLQysds2014NdAFbA107012A107012Mxxx>();

                // The named area gives the first and last row of the detail block, and the fifth
                // value is passed as the third argument of the column-2 reads. If the area is not
                // found, the list stays empty and the file is written without a body.
                if (_cell.GetAreaVar("A10423_28_1", ref  xStart, ref  yStart, ref  xEnd, ref  yEnd, ref  colIndex))
                {
                    //判断是否有数据
                    for (int i = yStart; i <= yEnd; i++)
                    {
                        // Rows with an empty column 2 are skipped, so blank lines between filled
                        // ones produce no detail record.
                        if (_cell.GetCellString(2, i, colIndex) != "" && _cell.GetCellString(2, i, colIndex).Length > 0)
                        {
                            belbelix._caltavo._027.T_taxMLQysds2014NdAFbA107012A107012Mxxx dqb = new belbelix._caltavo._027.T_taxMLQysds2014NdAFbA107012A107012Mxxx();
                            dqb.cpmc = _cell.GetCellString(2, i, 28);
                            // A blank date cell becomes "00000000" instead of being parsed. A
                            // filled one such as "2015-06-30" becomes "20150630".
                            dqb.zsqdsj = _cell.GetCellString(3, i, 28).Trim().Length > 0 ? DateTime.Parse(_cell.GetCellString(3, i, 28)).ToString("yyyyMMdd") : "00000000";

                            string zyqdsj = _cell.GetCellString(4, i, 28).Trim().Length > 0 ? DateTime.Parse(_cell.GetCellString(4, i, 28)).ToString("yyyyMMdd") : "00000000";
                            string zyqdjz = _cell.GetCellString(5, i, 28).Trim().Length > 0 ? DateTime.Parse(_cell.GetCellString(5, i, 28)).ToString("yyyyMMdd") : "00000000";

                            // Start and end of the validity period are packed into one field as
                            // "start|end", for example "20140101|20161231". FillJzsb107012 splits
                            // this back on '|'.
                            dqb.zsyxqZ = string.Format("{0}|{1}", zyqdsj, zyqdjz);
                            dqb.zsbh = _cell.GetCellString(6, i, 28);
                            // Only the first two characters of the category cell are kept, for
                            // example "02". FillJzsb107012 turns exactly "01", "02" and "03" back
                            // into labelled text.
                            dqb.yhmlLb = _cell.GetCellString(7, i, 28).Substring(0, 2);
                            dqb.zhlyzymc = _cell.GetCellString(8, i, 28);

                            //9
                            dqb.zybl = GetCellDouble(9, i, 28,6);
                            //10
                            dqb.gdbz = GetCellDouble(A105000INDEX, i, 28, 2).ToString();
                            //11
                            dqb.srze = GetCellDouble(A105010INDEX, i, 28);
                            //12
                            dqb.jjsr = GetCellDouble(A105020INDEX, i, 28);

                            // Rows are added in sheet order, and that order carries through to the
                            // XML body and to the return grid.
                            dgETMLList.Add(dqb);
                        }
                    }
                }

                // With no collected rows, body is left unset and isSaveData turns false. The XML
                // file is still written, but its content is not attached to the result.
                if (dgETMLList!=null && dgETMLList.Count > 0)
                {
                    // The list is copied into an array because the serialized model's body is an
                    // array type.
                    belbelix._caltavo._027.T_taxMLQysds2014NdAFbA107012A107012Mxxx[] body = new belbelix._caltavo._027.T_taxMLQysds2014NdAFbA107012A107012Mxxx[dgETMLList.Count];
                    dgETMLList.CopyTo(body, 0);
                    zb.Qysds2014NdAFbA107012.body = body;
                }
                else isSaveData = false;
                
                milera.common.XmlHelper.CreateXMLFile(zb, path);
            }
            catch (Exception ex)
            {
                // The exception is logged with SBZL and a fixed code, then rethrown with `throw;`
                // so callers see the original stack trace.
                LogHelper.WriteLog(ex, SBZL, "3_001");
                throw;
            }
            // The completion log names the label of sheet 0, whatever sheetName was passed.
            milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));
            sbXML.SBXXID = _sbxxid;
            // FileName joins SBZL and the sheet name with an underscore, so SBZL "X" and sheet
            // "A107012" give "X_A107012".
            sbXML.FileName = String.Format("{0}_{1}", SBZL, sheetName);
            if (isSaveData)
                sbXML.SBXMLData = milera.common.XmlHelper.ReadXMLtoBase64(path, false);
            return sbXML;
        }
        #endregion

        #region 回退数据（生成对应XTAPI对象）
        /// <summary>
        /// 回退数据（生成对应XTAPI对象） 
        /// </summary>
        public void A107012SetWriteDate()
        {
        }
        #endregion

        #region 转换为ZB数据结构
        /// <summary>
        /// 转换为ZB数据结构
        /// </summary>
        private void FillJzsb107012(belbelix._caltavo._027.T_taxML zb, ref CorporateTax.Form10423.Declaration.CorporateIncomeTaxReturn _jzsb)
        {
            // A new grid replaces any earlier one, so calling this twice does not add the rows a
            // second time.
            _jzsb.ResourceProductionDetail.zhlyzysccpqddsryhmxbMxbGrid = new CorporateTax.Form10423.Declaration.ResourceRecoveryGrid();
            List<CorporateTax.Form10423.Declaration.ResourceTaxDetailRow> dgETMLList = new List<CorporateTax.Form10423.Declaration.ResourceTaxDetailRow>();

            // Requires zb's A107012 body to be non-null. A107012SaveData sets it only when the
            // sheet had at least one filled row.
            for (int j = 0; j < zb.Qysds2014NdAFbA107012.body.Length; j++)
            {
                CorporateTax.Form10423.Declaration.ResourceTaxDetailRow dlt = new CorporateTax.Form10423.Declaration.ResourceTaxDetailRow();
                dlt.scdcpmc = zb.Qysds2014NdAFbA107012.body[j].cpmc;
                dlt.zyzhlyrdzsqdsj = zb.Qysds2014NdAFbA107012.body[j].zsqdsj;
                // Undoes the "start|end" packing from A107012SaveData. Index 0 is the start date
                // and index 1 the end date, each either yyyyMMdd or "00000000".
                dlt.zyzhlyrdzsyxq = zb.Qysds2014NdAFbA107012.body[j].zsyxqZ.Split('|')[0];
                dlt.zyzhlyrdzsyxqz = zb.Qysds2014NdAFbA107012.body[j].zsyxqZ.Split('|')[1];
                dlt.zyzhlyrdzsbh = zb.Qysds2014NdAFbA107012.body[j].zsbh;

                string yhmlLb = zb.Qysds2014NdAFbA107012.body[j].yhmlLb;

                // Any code other than "01", "02" or "03" leaves syyhmllb unset for that row.
                if (yhmlLb == "01")
                {
                    dlt.syyhmllb = "01-共生、伴生矿产资源";
                }
                else if (yhmlLb == "02")
                {
                    dlt.syyhmllb = "02-废水(液)、废气、废渣";
                }
                else if (yhmlLb == "03")
                {
                    dlt.syyhmllb = "03-再生资源";
                }

                // zhlyzymc holds the raw text of column 8, so this parse only succeeds if that
                // cell contains a number.
                dlt.zhlydzy = double.Parse(zb.Qysds2014NdAFbA107012.body[j].zhlyzymc);
                dlt.zyzsccpclbl = zb.Qysds2014NdAFbA107012.body[j].zybl;
                // Setting each *Specified flag makes XmlSerializer emit the matching numeric
                // element, which it otherwise omits for value types.
                dlt.zyzsccpclblSpecified = true;
                // gdbz was stored as the ToString of a double in A107012SaveData and is parsed
                // back into a number here.
                dlt.yhmlgddbz = double.Parse(zb.Qysds2014NdAFbA107012.body[j].gdbz);
                dlt.yhmlgddbzSpecified = true;
                dlt.fhtjcpqdsrze = zb.Qysds2014NdAFbA107012.body[j].srze;
                dlt.fhtjcpqdsrzeSpecified = true;
                dlt.zhlyzyjjsr = zb.Qysds2014NdAFbA107012.body[j].jjsr;
                dlt.zhlyzyjjsrSpecified = true;
                dgETMLList.Add(dlt);
            }

            // The rows are built in a list and converted to an array once, because the grid
            // exposes an array.
            _jzsb.ResourceProductionDetail.zhlyzysccpqddsryhmxbMxbGrid.Items = dgETMLList.ToArray();
        }
        #endregion

        #endregion

        #region A10423_27_1

        #region 重算EditFinish
        /// <summary>
        /// 重算EditFinish
        /// </summary>
        private void A107011cell_EditFinish(AxCell cell, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
           

        }
        #endregion



        #region A107011cell_ButtonCellClicked
        public static void A107011cell_ButtonCellClicked(AxCell cell, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
        {
        }
        #endregion

        #region A107011cell_SelChanged
        private void A107011cell_SelChanged(AxCell cell, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
         

        }
        #endregion



        #region A107011InitReportData 数据初始化
        /// <summary>
        ///  A107011表 数据初始化
        /// </summary>
        public bool A107011InitReportData(string _sbxxID)
        {
            int iRow = 0, iCol = 0, sCol = 0, SCol = 0, sRow = 0;
            // The named area gives the row range of the A107011 detail block. Each row gets entry
            // limits on its investee name (80) and its cost column (A105060INDEX).
            if (_cell.GetAreaVar("A10423_27_1", ref iCol, ref iRow, ref sCol, ref sRow, ref SCol))
            {
                for (int iR = iRow; iR <= sRow; iR++)
                {
                    //撤回原投资成本
                    _cell.SetCellLimitText(3, iR, SCol, A105060INDEX);
                    //被投资企业名称
                    _cell.SetCellLimitText(2, iR, SCol, 80);
                }
            }
            int sheetIndex = 27;
            // Each call pairs a policy path under 政策法规 with a column and row, plus the value in
            // the fourth position. The method returns true whatever those calls do.
            OpenFile(@"政策法规\A107010\A107011\A107011F5", 6, 5, SCol, string.Empty);
            OpenFile(@"政策法规\A107010\A107011\A107011H5\财政部 国家税务总局关于企业清算业务企业所得税处理若干问题的通知-财税(2009)60号.doc", 8, 5, SCol, string.Empty);
            OpenFile(@"政策法规\A107010\A107011\A107011K5\国家税务总局关于企业所得税若干问题的公告总局公告--2011年第34号.doc", 11, 5, SCol, string.Empty);

            return true;
        }
        #endregion

        #region  数据检验
        /// <summary>
        /// 数据检验
        /// </summary>
        public bool A107011ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            bool isValidate = true;
            // This flag is set when GetValidateAreaNull returns false. The true result leads to
            // the "no data" error in the else branch, so detailed checks run only after a false
            // result.
            bool axleftNull = false;//对应Cell是否有空值            
            int dataRowCount = 0;
          

            //判断对应cell是否有空值
            if (!milera.common.ValidateUtil.GetValidateAreaNull(_cell, "A10423_27_1", "2,3,4,5", out dataRowCount))
            {
                axleftNull = true;
            }

            //如果有空，则检查确定是全空，还是有部分填报
            if (axleftNull)
            {
                // Checks columns 1 and 6–17 of the filled rows. When this fails, the per-row rules
                // below are not run at all.
                if(!milera.common.ValidateUtil.GetValidateRowIsFull(_cell, "A10423_27_1", ref _valInfoList, "1,6,7,8,9,10,11,12,13,14,15,16,17"))
                {
                    isValidate = false;
                }
                else
                {
                    int xStart = 0, yStart = 0, yEnd = 0, xEnd = 0, colFormular = 0;

                    // Sheet 27 is made current before the area lookup, because the
                    // letter-addressed reads below, such as "E8", carry no sheet index.
                    SetCurrentSheet(27);
                    if (_cell.GetAreaVar("A10423_27_1", ref  xStart, ref  yStart, ref  xEnd, ref  yEnd, ref  colFormular))
                    {
                        for (int rowIndex = yStart; rowIndex <= yEnd; rowIndex++)
                        {
                            // Only rows with an investee name in column 2 are checked, which
                            // matches the rows A107011SaveData exports.
                            if (!String.IsNullOrEmpty(_cell.GetCellString(2, rowIndex, 27)))
                            {
                                // Cell addresses are built from a column letter and the row
                                // number, so row 8 gives "L8" and "E8".
                                string keys = "L" + rowIndex.ToString();
                                string keysE = "Q" +rowIndex.ToString();

                                string keys0 = "E"+ rowIndex.ToString();

                                // `&=` lets every rule run and record its message. One failure is
                                // enough to keep the overall result false. The reported row number
                                // is the text in column 1 of that row.
                                isValidate &= AddValidateErrorRule(GetCellDouble(keys0),"<=",1, keys0,"第" + _cell.GetCellString(1, rowIndex, colFormular)+"行第4列【{0}】不能大于1");
                                isValidate &= AddValidateErrorRule(GetCellDouble(keys), "<=", 1, keys, "第" + _cell.GetCellString(1, rowIndex, colFormular) + "行第11列【{0}】不能大于1");
                                // A negative value in column A105070INDEX adds an entry that
                                // points at that exact cell on sheet 27.
                                if (GetCellDouble(A105070INDEX,rowIndex,27,2)<0)
                                {
                                    ValidationInfo yz=new ValidationInfo();
                                    yz.Col=A105070INDEX;
                                    yz.Row=rowIndex;
                                    yz.SheetInx=27;
                                    yz.ErrorContent="投资收益优惠不能为负数，如确认数据无误，请填报A105091和A105090表。";
                                    _valInfoList.Add(yz);
                                    isValidate=false;
                                }
 
                            }
                        }
                    }
                }
            }
            else
            {

                // Reached when GetValidateAreaNull returns true, which is the case reported to the
                // user as the table having no data.
                ValidationInfo yz = new ValidationInfo();
                yz.Col = 2;
                yz.Row = A105060INDEX;
                yz.SheetInx = 27;
                yz.ErrorContent = "A107011表没有填写数据，请确认。如不需要填写，请撤销选择该表。";
                _valInfoList.Add(yz);
                isValidate = false;
            }
            return isValidate;
        }
        #endregion

        #region 后台数据保存
        /// <summary>
        /// 后台数据保存
        /// </summary>
        public bool A107011SaveData(String _sbxxid)
        {
            // Always returns true and writes nothing. The declaration XML for A107011 comes from
            // the int overload below.
            return true;
        }

        #endregion

        #region 生成申报数据
        /// <summary>
        /// 生成申报数据
        /// </summary>
        public belbelix.Model.SBXML A107011SaveData(int _sbxxid, string sheetName, AxCell _cell)
        {
            //判断表是否有数据
            bool isSaveData = true;
            belbelix.Model.SBXML sbXML = new ReportXmlData();
            double sum = 0;
            int xStart = 0;
            int xEnd = 0;
            int yStart = 0; ;
            int yEnd = 0;
            int colIndex = 0;

            string path = String.Format(@"{0}\xml\caltavo", milera.common.GlobalValue.TempPath);

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            path = String.Format(@"{0}\{1}.xml", path, sheetName);

            try
            {
                // Same steps as A107012SaveData, but with the A107011 model types, the A10423_27_1
                // area and 27 as the third argument of every cell read.
                belbelix._caltavo._026.T_taxML zb = new belbelix._caltavo._026.T_taxML();
                zb.Qysds2014NdAFbA107011.head.publicHead.nsrmc = GlobalValue.NSRMC;
                zb.Qysds2014NdAFbA107011.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                zb.Qysds2014NdAFbA107011.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                zb.Qysds2014NdAFbA107011.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                zb.Qysds2014NdAFbA107011.head.publicHead.tbr = "";
                zb.Qysds2014NdAFbA107011.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
                zb.Qysds2014NdAFbA107011.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "caltavo_026", _cell.GetCellString(A105030INDEX, 6, 0)); 

                IList<belbelix._caltavo._026.T_taxMLQysds2014NdAFbA107011A107011Mxxx> dgETMLList = new List<belbelix._caltavo._026.T_taxMLQysds2014NdAFbA107011A107011Mxxx>();

                if (_cell.GetAreaVar("A10423_27_1", ref  xStart, ref  yStart, ref  xEnd, ref  yEnd, ref  colIndex))
                {
                    //判断是否有数据
                    for (int i = yStart; i <= yEnd; i++)
                    {
                        // Rows without an investee name in column 2 are skipped, so only filled
                        // rows become detail records.
                        if (_cell.GetCellString(2, i, colIndex) != "" && _cell.GetCellString(2, i, colIndex).Length > 0)
                        {
                            belbelix._caltavo._026.T_taxMLQysds2014NdAFbA107011A107011Mxxx dqd = new belbelix._caltavo._026.T_taxMLQysds2014NdAFbA107011A107011Mxxx();
                            dqd.btzqymc = _cell.GetCellString(2, i, 27);
                            // Investment type is encoded as "0" only for the exact text 直接投资. Any
                            // other text, including a blank cell, becomes "1".
                            dqd.tzxz = _cell.GetCellString(3, i, 27) == "直接投资" ? "0" : "1";
                            dqd.tzcb = GetCellDouble(4, i, 27);
                            // The extra argument (6 here, also used for column 12) is passed
                            // through to GetCellDouble, while the other amounts use the
                            // three-argument form.
                            dqd.tzbl = GetCellDouble(5, i, 27, 6);
                            // A blank profit-distribution date becomes "00000000". A filled one is
                            // parsed and written as yyyyMMdd, for example "2014-12-31" gives
                            // "20141231".
                            if (!String.IsNullOrEmpty(_cell.GetCellString(6, i, 27)))
                            {
                                dqd.lrfpsj = DateTime.Parse(_cell.GetCellString(6, i, 27)).ToString("yyyyMMdd");
                            }
                            else
                            {
                                dqd.lrfpsj = "00000000";
                            }
                            dqd.gxhltzsyje = GetCellDouble(7, i, 27);
                            dqd.qssyzc = GetCellDouble(8, i, 27);
                            dqd.wfplrxy = GetCellDouble(9, i, 27);

                            //10
                            dqd.qsYqrgxsd = GetCellDouble(A105000INDEX, i, 27);
                            //11
                            dqd.chtzzc = GetCellDouble(A105010INDEX, i, 27);
                            //12
                            dqd.jstzbl = GetCellDouble(A105020INDEX, i, 27, 6);
                            //13
                            dqd.cstzcb = GetCellDouble(A105030INDEX, i, 27);
                            //14
                            dqd.cshtzcb = GetCellDouble(A105040INDEX, i, 27);
                            //15
                            dqd.chwfplrgj = GetCellDouble(A105050INDEX, i, 27);
                            //16
                            dqd.chYqrgxsd = GetCellDouble(A105060INDEX, i, 27);
                            //17
                            dqd.hj = GetCellDouble(A105070INDEX, i, 27);

                            dgETMLList.Add(dqd);
                        }
                    }
                }

                // As for A107012, an empty row list leaves body unset and stops the XML content
                // from being attached, although the file is still written.
                if (dgETMLList != null && dgETMLList.Count > 0)
                {
                    belbelix._caltavo._026.T_taxMLQysds2014NdAFbA107011A107011Mxxx[] body = new belbelix._caltavo._026.T_taxMLQysds2014NdAFbA107011A107011Mxxx[dgETMLList.Count];

                    dgETMLList.CopyTo(body, 0);
                    zb.Qysds2014NdAFbA107011.body = body;
                }
                else isSaveData = false;

                milera.common.XmlHelper.CreateXMLFile(zb, path);
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a bad date or number in any row aborts the whole schedule
                // instead of skipping that row.
                milera.common.LogHelper.WriteLog(ex, SBZL, "3_001");
                throw;
            }
            milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));


            sbXML.SBXXID = _sbxxid;
            sbXML.FileName = String.Format("{0}_{1}", SBZL, sheetName);
            // SBXMLData stays unset when the sheet had no filled rows.
            if (isSaveData)
                sbXML.SBXMLData = milera.common.XmlHelper.ReadXMLtoBase64(path, false);
            return sbXML;
        }
        #endregion

        #region 回退数据（生成对应XTAPI对象）
        /// <summary>
        /// 回退数据（生成对应XTAPI对象） 
        /// </summary>
        public void A107011SetWriteDate()
        {
        }
        #endregion

        #region 转换为ZB数据结构
        /// <summary>
        /// 转换为ZB数据结构
        /// </summary>
        private void FillJzsb107011(belbelix._caltavo._026.T_taxML zb, ref CorporateTax.Form10423.Declaration.CorporateIncomeTaxReturn _jzsb)
        {
            // A fresh grid is created on each call, which drops any rows from a previous fill.
            _jzsb.CapitalAdjustmentDetail.fhtjdjmqyzjdgxhldqyxtzsyyhMxbGrid = new CorporateTax.Form10423.Declaration.ExemptionScheduleGrid();
            List<CorporateTax.Form10423.Declaration.InvestmentDetailRow> dgETMLList = new List<CorporateTax.Form10423.Declaration.InvestmentDetailRow>();

            // Requires the A107011 body to be non-null. It is set only when A107011SaveData
            // collected at least one row.
            for (int j = 0; j < zb.Qysds2014NdAFbA107011.body.Length; j++)
            {


                CorporateTax.Form10423.Declaration.InvestmentDetailRow dlt = new CorporateTax.Form10423.Declaration.InvestmentDetailRow();
                // Each field is copied one-to-one without conversion. The dates stay as yyyyMMdd
                // or "00000000", and tzxz stays "0" or "1".
                dlt.btzqy = zb.Qysds2014NdAFbA107011.body[j].btzqymc;
                dlt.tzxz = zb.Qysds2014NdAFbA107011.body[j].tzxz;
                dlt.tzcb = zb.Qysds2014NdAFbA107011.body[j].tzcb;
                dlt.tzbl = zb.Qysds2014NdAFbA107011.body[j].tzbl;
                dlt.btzlrfpqrjejdsj = zb.Qysds2014NdAFbA107011.body[j].lrfpsj;
                dlt.btzlrfpqrjesyje = zb.Qysds2014NdAFbA107011.body[j].gxhltzsyje;
                dlt.btzqsqrjeqssyzc = zb.Qysds2014NdAFbA107011.body[j].qssyzc;
                dlt.btzqsqrjeljwfplryygj = zb.Qysds2014NdAFbA107011.body[j].wfplrxy;
                dlt.btzqsqrjeyqrgxsd = zb.Qysds2014NdAFbA107011.body[j].qsYqrgxsd;
                dlt.chjstzqrjezc = zb.Qysds2014NdAFbA107011.body[j].chtzzc;
                dlt.chjstzqrjejstzbl = zb.Qysds2014NdAFbA107011.body[j].jstzbl;
                dlt.chjstzqrjeshcstzcb = zb.Qysds2014NdAFbA107011.body[j].cstzcb;
                dlt.chjstzqrjeqdcgsh = zb.Qysds2014NdAFbA107011.body[j].cshtzcb;
                dlt.chjstzqrjeljwfplryygj = zb.Qysds2014NdAFbA107011.body[j].chwfplrgj;
                dlt.chjstzqrjeyqrgxsd = zb.Qysds2014NdAFbA107011.body[j].chYqrgxsd;
                dlt.hj = zb.Qysds2014NdAFbA107011.body[j].hj;
                dgETMLList.Add(dlt);

            }

            // Rows keep the order of the XML body, which is the sheet's row order.
            _jzsb.CapitalAdjustmentDetail.fhtjdjmqyzjdgxhldqyxtzsyyhMxbGrid.Items = dgETMLList.ToArray();
        }
        #endregion

        #endregion

        #region A10423_26_1

        #region 重算EditFinish
        /// <summary>
        /// 重算EditFinish
        /// </summary>
        private void A107010cell_EditFinish(AxCell cell, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
            
        }
        #endregion



        #region A107010cell_ButtonCellClicked
        public static void A107010cell_ButtonCellClicked(AxCell cell, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
        {
        }
        #endregion

        #region A107010cell_SelChanged
        private void A107010cell_SelChanged(AxCell cell, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
           
        }
        #endregion



        #region A107010InitReportData 数据初始化
        /// <summary>
        ///  A107010表 数据初始化
        /// </summary>
        public bool A107010InitReportData(string _sbxxID)
        {

            // Every call below uses column 2 and sheet index 26, and only the row changes, from 6
            // to 31.
            int sheetIndex = 26;
            // Paths either name a folder or a single .doc file under 政策法规, and each path is tied
            // to one row of the A107010 sheet.
            OpenFile(@"政策法规\A107010\A107010H1\A107010H2\国家税务总局关于企业国债投资业务企业所得税处理问题的公告--2011年36号.doc", 2, 7, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1", 2, 6, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H3", 2, 8, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H4", 2, 10, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5", 2, 11, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H6\财政部 国家税务总局关于中国清洁发展机制基金及清洁发展机制项目实施企业有关企业所得税政策问题的通知-财税(2009)30号 .doc", 2, 12, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H7\财政部国家税务总局关于企业所得税若干优惠政策的通知 -财税（2008)1号.doc", 2, 13, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H8\财政部国家税务总局关于企业所得税若干优惠政策的通知 -财税（2008)1号.doc", 2, 14, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H9\财政部国家税务总局关于企业所得税若干优惠政策的通知 -财税（2008)1号.doc", 2, 15, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H10", 2, 16, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H11\财政部 海关总署 国家税务总局关于支持芦山地震灾后恢复重建有关税收政策问题的通知-财税（2013）58号.doc", 2, 17, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H12\财政部 国家税务总局关于期货投资者保障基金有关税收政策继续执行的通知-财税（2013）80号.doc", 2, 18, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H1\A107010H5\A107010H13\财政部 国家税务总局关于保险保障基金有关税收政策继续执行的通知-财税（2013）81号.doc", 2, 19, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H15", 2, 21, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H15\A107010H16", 2, 22, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H15\A107010H17", 2, 23, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H15\A107010H17\A107010H18", 2, 24, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H15\A107010H17\A107010H19", 2, 25, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H21", 2, 27, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H21\A107010H22", 2, 28, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H21\A107010H23", 2, 30, sheetIndex, string.Empty);
            OpenFile(@"政策法规\A107010\A107010H21\A107010H23\A107010H24\财政部 国家税务总局关于安置残疾人员就业有关企业所得税优惠政策问题的通知-财税（2009）70号.doc", 2, 31, sheetIndex, string.Empty);

            return true;
        }
        #endregion

        #region  数据检验
        /// <summary>
        /// 数据检验
        /// </summary>
        public bool A107010ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            // Returns true in every case and adds nothing to the list, so A107010 never blocks
            // submission on validation.
            bool isValidate = true;
            return isValidate;
        }
        #endregion
        #endregion

    }
}
