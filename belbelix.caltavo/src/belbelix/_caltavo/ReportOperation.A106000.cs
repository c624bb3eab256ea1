/*
 * Validates the grid on sheet 25 of the cell control and exports it to an XML file.
 * A106000ValidateData walks rows 8 up to A105020INDEX, then rows 8 up to A105030INDEX, then a few
 * cross-row totals. Each rule compares a cell with that row's column 6 or column 4, with a running
 * total, or with another row. Every failed rule appends a ValidationInfo holding sheet, row,
 * column and message, and clears AllNull. The three-argument A106000SaveData copies header values
 * and rows 8 to 14 into a TaxXmlDocument, writes it under the temp path, and returns a
 * ReportXmlData holding the file as Base64; the two methods share class fields such as SBZL,
 * SSQ_Q, SSQ_Z and the index constants, and neither calls the other.
 */
using System;
using System.Collections.Generic;
using AxCELL50Lib;
using System.IO;
using milera.common;
using belbelix._caltavo._024;
using belbelix.Model;
using ReportXmlData = belbelix.Model.SBXML;
using ValidationInfo = belbelix.Model.SBBYZXX;

namespace belbelix._caltavo
{
    /// <summary>
    /// 报表操作类
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        #region 数据验证
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="_valInfoList">返回验证信息</param>
        /// <returns></returns>
        public bool A106000ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            bool result = true;
            // ValidataAllNotNull and AllNull are class state reset at the start of every call. The
            // final result needs an all-true list and AllNull still true, and each failed check
            // below sets AllNull to false.
            ValidataAllNotNull = new List<bool>();
            AllNull = true;
            ValidationInfo valinfo = null;
            string strMsg = string.Empty;

            double dTotal = 0.0;
            //数据验证
            for (int i = 8; i <= A105020INDEX; i++)
            {
                // Rows 8 through A105020INDEX inclusive are checked, branching on whether column 6
                // of the row is negative. A105020INDEX, like the other constants here, serves both
                // as a row number and as a column number.
                if (GetCellDouble(6, i, 25, 2) < 0)
                {
                    // When column 6 is negative, every column from 7 through A105000INDEX in that
                    // row must be zero or more. Each negative cell gets its own entry, whose
                    // message names the row label from column 1 and the header text from row 7.
                    for (int j = 7; j <= A105000INDEX; j++)
                    {
                        if (GetCellDouble(j, i, 25, 2) < 0)
                        {
                            AllNull = false;
                            valinfo = new ValidationInfo() { Col = j, Row = i, SheetInx = 25 };
                            valinfo.ErrorContent = "第" + _cell.GetCellString(1, i, 25) + "行第4列小于零时，第" + _cell.GetCellString(j, 7, 25) + "列不能小于零！";
                            _valInfoList.Add(valinfo);
                        }
                    }
                    // The last row, A105020INDEX, skips this rule. For other rows, column
                    // A105010INDEX may not exceed the magnitude of column 6, e.g. column 6 = -50
                    // allows up to 50.
                    if (i != A105020INDEX)
                    {
                        if (GetCellDouble(A105010INDEX, i, 25, 2) > Math.Abs(GetCellDouble(6, i, 25, 2)))
                        {
                            AllNull = false;
                            valinfo = new ValidationInfo() { Col = A105010INDEX, Row = i, SheetInx = 25 };
                            valinfo.ErrorContent = "第4列小于零时_第9列必须小于等于第4列的绝对值！";
                            _valInfoList.Add(valinfo);
                        }
                    }
                    // Column A105020INDEX is capped by what remains of column 6's magnitude after
                    // column A105010INDEX. For example, column 6 = -100 and column A105010INDEX =
                    // 30 give a cap of 70, so 70.01 fails; both sides are rounded to two places
                    // first.
                    if (Math.Round(GetCellDouble(A105020INDEX, i, 25), 2) > Math.Round(Math.Abs(GetCellDouble(6, i, 25)) - GetCellDouble(A105010INDEX, i, 25), 2))
                    {
                        AllNull = false;
                        valinfo = new ValidationInfo() { Col = A105020INDEX, Row = i, SheetInx = 25 };
                        valinfo.ErrorContent = "第" + _cell.GetCellString(1, i, 25) + "行第10列必须小于等于_本行4列负数的绝对值-第9列！";
                        _valInfoList.Add(valinfo);
                    }
                    // The running-total check runs only while column 6 of row A105030INDEX is
                    // positive, and its limit is column 4 of that same row.
                    if (GetCellDouble(6, A105030INDEX, 25, 2) > 0)
                    {
                        // Row 8 has no earlier rows to subtract, so it is compared directly with
                        // the limit, and its amount starts dTotal.
                        if (i == 8)
                        {
                            dTotal += GetCellDouble(A105020INDEX, i, 25, 2);
                            if (GetCellDouble(A105020INDEX, i, 25, 2) > GetCellDouble(4, A105030INDEX, 25, 2))
                            {
                                AllNull = false;
                                valinfo = new ValidationInfo() { Col = A105020INDEX, Row = i, SheetInx = 25 };
                                valinfo.ErrorContent = "第" + _cell.GetCellString(1, i, 25) + "行第10列必须小于等于_第六行2列";
                                _valInfoList.Add(valinfo);
                            }
                        }
                        else
                        {
                            // Inside this else branch i is always above 8, so each row's column
                            // A105020INDEX is added to dTotal before the comparison.
                            if (i > 8)
                            {
                                dTotal += GetCellDouble(A105020INDEX, i, 25, 2);
                            }
                            // dTotal is a running sum of column 10 from row 8 up to the current
                            // row. It only counts rows whose column 4 is negative and only while
                            // row A105030INDEX's column 6 is positive. Each such row is checked
                            // against the cumulative total, not its own value. Example: column 2
                            // of row A105030INDEX = 100, row 9 = 30, row 10 = 80 gives 110 > 100,
                            // so row 10 is flagged while row 9 passes.
                            if (Math.Round(dTotal, 2) > GetCellDouble(4, A105030INDEX, 25, 2))
                            {

                                // The message is picked by row: rows 9, 10 and 11 each have their
                                // own text, and any later row reuses the text written for the
                                // fifth row.
                                if (i == 9)
                                {
                                    strMsg = "第2行10列必须小于等于_第六行2列减去__第1行10列。";
                                }
                                else if (i == 10)
                                {
                                    strMsg = "第3行10列必须小于等于_第六行2列减去_第1行10列减去_第2行10列。";
                                }
                                else if (i == 11)
                                {
                                    strMsg = "第4行10列必须小于等于_第六行2列减去_第1行10列减去_第2行10列减去_第3行10列。";
                                }
                                else
                                {
                                    strMsg = "第5行10列必须小于等于_第六行2列减去_第1行10列减去_第2行10列减去_第3行10列减去_第4行10列。";
                                }
                                AllNull = false;
                                valinfo = new ValidationInfo() { Col = A105020INDEX, Row = i, SheetInx = 25 };
                                valinfo.ErrorContent = strMsg;
                                _valInfoList.Add(valinfo);
                            }
                        }
                    }
                }
                else
                {
                    // With column 6 zero or positive, column A105010INDEX of the row must be
                    // exactly zero.
                    if (GetCellDouble(A105010INDEX, i, 25, 2) != 0)
                    {
                        AllNull = false;
                        valinfo = new ValidationInfo() { Col = A105010INDEX, Row = i, SheetInx = 25 };
                        valinfo.ErrorContent = "第" + _cell.GetCellString(1, i, 25) + "行第4列大于等于零时_本行第9列必须等于零！";
                        _valInfoList.Add(valinfo);
                    }
                    // Column A105020INDEX must also be zero when column 4 is non-negative and
                    // column 6 of row A105030INDEX is not positive. If column 4 is negative, this
                    // rule does not apply.
                    if (GetCellDouble(4, i, 25, 2) >= 0 && GetCellDouble(6, A105030INDEX, 25, 2) <= 0)
                    {
                        if (GetCellDouble(A105020INDEX, i, 25, 2) != 0)
                        {
                            AllNull = false;
                            valinfo = new ValidationInfo() { Col = A105020INDEX, Row = i, SheetInx = 25 };
                            valinfo.ErrorContent = "第" + _cell.GetCellString(1, i, 25) + "行第4列大于等于零且第6行4列值小于等于零时_本行第10列必须等于零！";
                            _valInfoList.Add(valinfo);
                        }
                    }
                }
                // These two sign checks run for every row of the loop, whichever branch was taken
                // above.
                if (GetCellDouble(A105020INDEX, i, 25, 2) < 0)
                {
                    AllNull = false;
                    valinfo = new ValidationInfo() { Col = A105020INDEX, Row = i, SheetInx = 25 };
                    valinfo.ErrorContent = "第" + _cell.GetCellString(1, i, 25) + "行第10列不能小于零！";
                    _valInfoList.Add(valinfo);
                }
                if (GetCellDouble(A105010INDEX, i, 25, 2) < 0)
                {
                    AllNull = false;
                    valinfo = new ValidationInfo() { Col = A105010INDEX, Row = i, SheetInx = 25 };
                    valinfo.ErrorContent = "第" + _cell.GetCellString(1, i, 25) + "行第9列不能小于零！";
                    _valInfoList.Add(valinfo);
                }
            }
            // Second pass over rows 8 through A105030INDEX. When column 5 is positive and column 4
            // negative, column 5 must be strictly smaller than column 4's magnitude, e.g. column 4
            // = -40 rejects 40 but accepts 39.99.
            for (int i = 8; i <= A105030INDEX; i++)
            {
                if (GetCellDouble(5, i, 25, 2) > 0 && GetCellDouble(4, i, 25, 2) < 0)
                {
                    if (GetCellDouble(5, i, 25) >= Math.Abs(GetCellDouble(4, i, 25, 2)))
                    {
                        AllNull = false;
                        valinfo = new ValidationInfo() { Col = 5, Row = i, SheetInx = 25 };
                        valinfo.ErrorContent = string.Format("第{0}行第3列的值必需小于第2列值【{1}】的绝对值", _cell.GetCellString(1, i, 25), GetCellDouble(4, i, 25, 2));
                        _valInfoList.Add(valinfo);
                    }
                }
            }
            // For row A105030INDEX, column A105020INDEX may be at most column 4 when column 4 is
            // positive; otherwise it must round to exactly zero.
            if (GetCellDouble(4, A105030INDEX, 25, 2) > 0)
            {
                if (Math.Round(GetCellDouble(A105020INDEX, A105030INDEX, 25), 2) > GetCellDouble(4, A105030INDEX, 25, 2))
                {
                    AllNull = false;
                    valinfo = new ValidationInfo() { Col = A105020INDEX, Row = A105030INDEX, SheetInx = 25 };
                    valinfo.ErrorContent = "第6行第10列的值必需小于等于第6行第4列值【" + GetCellDouble(4, A105030INDEX, 25, 2) + "】";
                    _valInfoList.Add(valinfo);
                }
            }
            else
            {
                if (Math.Round(GetCellDouble(A105020INDEX, A105030INDEX, 25), 2) != 0)
                {
                    AllNull = false;
                    valinfo = new ValidationInfo() { Col = A105020INDEX, Row = A105030INDEX, SheetInx = 25 };
                    valinfo.ErrorContent = "第6行第10列的值必需等于零";
                    _valInfoList.Add(valinfo);
                }
            }
            // This block and the three after it each test one row whose column 6 is positive. Each
            // caps a sum of earlier rows' entries in one column by that row's column 4: row 9 caps
            // row 8's column 7 alone, row A105000INDEX caps rows 8 and 9 in column 8, row
            // A105010INDEX caps three rows in column 9, and row A105020INDEX caps four rows in
            // column A105000INDEX.
            if (GetCellDouble(6, 9, 25, 2) > 0)
            {
                //两年应税额验证
                if (GetCellDouble(7, 8, 25, 2) > GetCellDouble(4, 9, 25, 2))
                {
                    AllNull = false;
                    valinfo = new ValidationInfo() { Col = 7, Row = 8, SheetInx = 25 };
                    valinfo.ErrorContent = "第1行第5列的值必需小于等于第2行第2列值。";
                    _valInfoList.Add(valinfo);
                }
            }
            if (GetCellDouble(6, A105000INDEX, 25) > 0)
            {
                //三年应税额验证
                if (Math.Round(GetCellDouble(8, 8, 25, 2) + GetCellDouble(8, 9, 25, 2), 2) > GetCellDouble(4, A105000INDEX, 25, 2))
                {
                    AllNull = false;
                    // Each cross-row entry points at row 8 of the summed column, even though the
                    // sum spans several rows.
                    valinfo = new ValidationInfo() { Col = 8, Row = 8, SheetInx = 25 };
                    valinfo.ErrorContent = "第1行第6列+第2行第6列的值必需小于等于第3行第2列值。";
                    _valInfoList.Add(valinfo);
                }
            }
            if (GetCellDouble(6, A105010INDEX, 25) > 0)
            {
                //四年应税额验证
                if (Math.Round(GetCellDouble(9, 8, 25, 2) + GetCellDouble(9, 9, 25, 2) + GetCellDouble(9, A105000INDEX, 25, 2), 2) > GetCellDouble(4, A105010INDEX, 25, 2))
                {
                    AllNull = false;
                    valinfo = new ValidationInfo() { Col = 9, Row = 8, SheetInx = 25 };
                    valinfo.ErrorContent = "第1行第7列+第2行第7列+第3行第7列的值必需小于等于第4行第2列值。";
                    _valInfoList.Add(valinfo);
                }
            }
            if (GetCellDouble(6, A105020INDEX, 25) > 0)
            {
                //本年数计入应弥补数验证
                if (Math.Round(GetCellDouble(A105000INDEX, 8, 25, 2) + GetCellDouble(A105000INDEX, 9, 25, 2) + GetCellDouble(A105000INDEX, A105000INDEX, 25, 2) + GetCellDouble(A105000INDEX, A105010INDEX, 25, 2), 2) > GetCellDouble(4, A105020INDEX, 25, 2))
                {
                    AllNull = false;
                    valinfo = new ValidationInfo() { Col = A105000INDEX, Row = 8, SheetInx = 25 };
                    valinfo.ErrorContent = "第1行第8列+第2行第8列+第3行第8列+第4行第8列的值必需小于等于第5行第2列值。";
                    _valInfoList.Add(valinfo);
                }
            }
            bool bAllok = true;
            foreach (bool bl in ValidataAllNotNull)
            {
                if (!bl)
                {
                    bAllok = false;
                    break;
                }
            }

            // AllNull is cleared next to every Add above, so any entry appended by this call makes
            // the result false. Entries already in _valInfoList from the caller are kept, and they
            // do not affect the result.
            if (bAllok && AllNull)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            // WarningList is stored for SBZL and the SSQ_Q to SSQ_Z period whether validation
            // passed or failed.
            GlobalValue.TempSaveWarningInfo(SBZL, SSQ_Q, SSQ_Z, WarningList);
            return result;
        }
        #endregion

        #region 保存XML数据
        /// <summary>
        /// 保存XML数据
        /// </summary>
        /// <returns>表内数据项</returns>
        public bool A106000SaveData()
        {
            // Returns false without reading the sheet or writing a file; the overload that takes
            // the id, sheet name and control does the export.
            return false;
        }

        /// <summary>
        /// 保存XML数据
        /// </summary>
        /// <param name="_sbxxid">申报信息ID</param>
        /// <param name="sheetName">sheet名称</param>
        /// <param name="_cell">报表控件</param>
        /// <returns>表内数据项</returns>
        public ReportXmlData A106000SaveData(int _sbxxid, string sheetName, AxCell _cell)
        {
            // result starts true and nothing below changes it. Reaching the end therefore always
            // fills SBXMLData, since any failure inside the try block is rethrown.
            bool result = true;

            ReportXmlData _sbxml = new ReportXmlData();

            int index = 0;

            // The XML goes under TempPath\xml\caltavo, which is created if missing, in a file
            // named after sheetName. The same path is passed to ReadXMLtoBase64 at the end.
            string xmlPath = string.Format(@"{0}\xml\caltavo", GlobalValue.TempPath);
            if (!Directory.Exists(xmlPath))
            {
                Directory.CreateDirectory(xmlPath);
            }
            xmlPath = string.Format(@"{0}\{1}.xml", xmlPath, sheetName);

            // Any exception while building or writing the document is logged under SBZL and
            // rethrown, so the caller receives no ReportXmlData. This includes DateTime.Parse
            // failing on SSQ_Q or SSQ_Z.
            try
            {
                #region 将数据储存到XML节点对象 一般没自定义函数时不用修改
                TaxXmlDocument txml = new TaxXmlDocument();


                #region 报表头部信息
                txml.QysdsNdA2014FBA106000.head.publicHead.nsrmc = GlobalValue.NSRMC;
                txml.QysdsNdA2014FBA106000.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                // Period dates are reformatted as yyyyMMdd. The fill date tbrq set below is the
                // current local date, not a value from the sheet.
                txml.QysdsNdA2014FBA106000.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                txml.QysdsNdA2014FBA106000.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                txml.QysdsNdA2014FBA106000.head.publicHead.tbr = "";
                txml.QysdsNdA2014FBA106000.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
                // dymm comes from GlobalValue.GetPrintPassword, given the taxpayer id, a code
                // string and the text at column A105030INDEX, row 6 of sheet 0 rather than sheet
                // 25.
                txml.QysdsNdA2014FBA106000.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10105_001", _cell.GetCellString(A105030INDEX, 6, 0));

                #endregion

                #region 表内数据
                // With index at 7, index + 1 to index + 6 are sheet rows 8 to 13, one per body
                // section (qwn, qsn, qsann, qen, qyn, bn), and index + 7 is row 14.
                index = 7;

                // Each section takes nd as text from column 3 and numbers from columns 4 through
                // A105030INDEX, in the same order for every section. GetCellString here uses the
                // _cell parameter, which hides any class member of that name, while GetCellDouble
                // is a class member that is not given the parameter.
                txml.QysdsNdA2014FBA106000.body.qwn.nd = _cell.GetCellString(3, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.nstzhsd = GetCellDouble(4, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.heflqyzrkmbkse = GetCellDouble(5, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.dnkmbkse = GetCellDouble(6, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.yqndkmbkse4 = GetCellDouble(7, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.yqndkmbkse3 = GetCellDouble(8, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.yqndkmbkse2 = GetCellDouble(9, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.yqndkmbkse1 = GetCellDouble(A105000INDEX, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.yqndkmbkseHj = GetCellDouble(A105010INDEX, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.bndsjmbyqndkse = GetCellDouble(A105020INDEX, index + 1, 25);
                txml.QysdsNdA2014FBA106000.body.qwn.kjzyhndMbkse = GetCellDouble(A105030INDEX, index + 1, 25);

                txml.QysdsNdA2014FBA106000.body.qsn.nd = _cell.GetCellString(3, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.nstzhsd = GetCellDouble(4, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.heflqyzrkmbkse = GetCellDouble(5, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.dnkmbkse = GetCellDouble(6, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.yqndkmbkse4 = GetCellDouble(7, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.yqndkmbkse3 = GetCellDouble(8, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.yqndkmbkse2 = GetCellDouble(9, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.yqndkmbkse1 = GetCellDouble(A105000INDEX, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.yqndkmbkseHj = GetCellDouble(A105010INDEX, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.bndsjmbyqndkse = GetCellDouble(A105020INDEX, index + 2, 25);
                txml.QysdsNdA2014FBA106000.body.qsn.kjzyhndMbkse = GetCellDouble(A105030INDEX, index + 2, 25);


                txml.QysdsNdA2014FBA106000.body.qsann.nd = _cell.GetCellString(3, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.nstzhsd = GetCellDouble(4, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.heflqyzrkmbkse = GetCellDouble(5, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.dnkmbkse = GetCellDouble(6, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.yqndkmbkse4 = GetCellDouble(7, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.yqndkmbkse3 = GetCellDouble(8, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.yqndkmbkse2 = GetCellDouble(9, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.yqndkmbkse1 = GetCellDouble(A105000INDEX, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.yqndkmbkseHj = GetCellDouble(A105010INDEX, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.bndsjmbyqndkse = GetCellDouble(A105020INDEX, index + 3, 25);
                txml.QysdsNdA2014FBA106000.body.qsann.kjzyhndMbkse = GetCellDouble(A105030INDEX, index + 3, 25);

                txml.QysdsNdA2014FBA106000.body.qen.nd = _cell.GetCellString(3, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.nstzhsd = GetCellDouble(4, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.heflqyzrkmbkse = GetCellDouble(5, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.dnkmbkse = GetCellDouble(6, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.yqndkmbkse4 = GetCellDouble(7, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.yqndkmbkse3 = GetCellDouble(8, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.yqndkmbkse2 = GetCellDouble(9, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.yqndkmbkse1 = GetCellDouble(A105000INDEX, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.yqndkmbkseHj = GetCellDouble(A105010INDEX, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.bndsjmbyqndkse = GetCellDouble(A105020INDEX, index + 4, 25);
                txml.QysdsNdA2014FBA106000.body.qen.kjzyhndMbkse = GetCellDouble(A105030INDEX, index + 4, 25);

                txml.QysdsNdA2014FBA106000.body.qyn.nd = _cell.GetCellString(3, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.nstzhsd = GetCellDouble(4, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.heflqyzrkmbkse = GetCellDouble(5, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.dnkmbkse = GetCellDouble(6, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.yqndkmbkse4 = GetCellDouble(7, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.yqndkmbkse3 = GetCellDouble(8, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.yqndkmbkse2 = GetCellDouble(9, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.yqndkmbkse1 = GetCellDouble(A105000INDEX, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.yqndkmbkseHj = GetCellDouble(A105010INDEX, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.bndsjmbyqndkse = GetCellDouble(A105020INDEX, index + 5, 25);
                txml.QysdsNdA2014FBA106000.body.qyn.kjzyhndMbkse = GetCellDouble(A105030INDEX, index + 5, 25);

                txml.QysdsNdA2014FBA106000.body.bn.nd = _cell.GetCellString(3, index + 6, 25);
                double ConvertValue = 0.0;
                // In the bn row, columns 4, 6 and A105030INDEX are read as text and parsed with
                // double.TryParse. That call sets ConvertValue to 0 when the text is empty or not
                // a number, so reusing ConvertValue never carries an earlier value forward.
                string StrTempValue = _cell.GetCellString(4, index + 6, 25);
                double.TryParse(StrTempValue, out ConvertValue);
                txml.QysdsNdA2014FBA106000.body.bn.nstzhsd = ConvertValue;
                txml.QysdsNdA2014FBA106000.body.bn.heflqyzrkmbkse = GetCellDouble(5, index + 6, 25);
                StrTempValue = _cell.GetCellString(6, index + 6, 25);
                double.TryParse(StrTempValue, out ConvertValue);
                txml.QysdsNdA2014FBA106000.body.bn.dnkmbkse = ConvertValue;
                txml.QysdsNdA2014FBA106000.body.bn.yqndkmbkse4 = GetCellDouble(7, index + 6, 25);
                txml.QysdsNdA2014FBA106000.body.bn.yqndkmbkse3 = GetCellDouble(8, index + 6, 25);
                txml.QysdsNdA2014FBA106000.body.bn.yqndkmbkse2 = GetCellDouble(9, index + 6, 25);
                txml.QysdsNdA2014FBA106000.body.bn.yqndkmbkse1 = GetCellDouble(A105000INDEX, index + 6, 25);
                txml.QysdsNdA2014FBA106000.body.bn.yqndkmbkseHj = GetCellDouble(A105010INDEX, index + 6, 25);
                txml.QysdsNdA2014FBA106000.body.bn.bndsjmbyqndkse = GetCellDouble(A105020INDEX, index + 6, 25);
                StrTempValue = _cell.GetCellString(A105030INDEX, index + 6, 25);
                double.TryParse(StrTempValue, out ConvertValue);
                txml.QysdsNdA2014FBA106000.body.bn.kjzyhndMbkse = ConvertValue;

                // The document-level total kjzYhndmbKsehj comes from column A105030INDEX of row
                // 14, just below the bn row, parsed the same way.
                StrTempValue = _cell.GetCellString(A105030INDEX, index + 7, 25);
                double.TryParse(StrTempValue, out ConvertValue);
                txml.QysdsNdA2014FBA106000.body.kjzYhndmbKsehj = ConvertValue;

                #endregion

                // XmlHelper writes the whole document to xmlPath; the logging and reading below
                // happen only after this returns without an exception.
                XmlHelper.CreateXMLFile(txml, xmlPath);
                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SBZL, "3_001");
                throw;
            }

            // The completion message uses SBZL and the label of sheet 0 from the _cell parameter.
            LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));

            _sbxml.SBXXID = _sbxxid;
            // FileName joins SBZL and sheetName with an underscore, e.g. "X" and "Y" give "X_Y".
            _sbxml.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            if (result)
                _sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(xmlPath, false);
            return _sbxml;
        }

        #endregion

        #region  设置读取数据
        /// <summary>
        /// Has an empty body, so calling it reads and writes nothing.
        /// </summary>
        public void A106000SetWriteDate()
        {

        }
        #endregion


    }
}
