/*
 * Builds the fixed-asset depreciation detail declaration XML from the spreadsheet control's data
 * and returns it, base64-encoded, inside an SBXML, and writes declaration results back onto the
 * sheets. gdzcjszj005SaveData fills the header from GlobalValue and the declaration period, then
 * adds one detail record for each row of the named area "gdzcjszj", with the amounts read from the
 * sheet third from the end. The XML file is written and read back only when a running sum over
 * chosen rows is positive. SetSBInfo calls the base write-back first and then the per-sheet
 * write-backs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AxCELL50Lib;
using CELL50Lib;
using belbelix.Model;
using milera.common;
using belbelix._zensanex;
using belbelix._zensanex._003;
using System.CodeDom;
namespace belbelix._zensanex
{
    partial class ReportOperation
    {
        #region 数据处理
        /// <summary>
        /// Reads nothing from _cell and returns a new SBXML with no fields set.
        /// </summary>
        public SBXML gdzcjszjSaveData(int _sbxxid, string sheetName, AxCell _cell)
        {
            SBXML _sbxmlData = new SBXML();
            return _sbxmlData;
        }
        /// <summary>
        /// 获取229页保存数据
        /// </summary>
        /// <param name="_sbxxid"></param>
        /// <param name="sheetName"></param>
        /// <param name="_cell"></param>
        /// <returns></returns>
        public SBXML gdzcjszj005SaveData(int _sbxxid, string sheetName, AxCell _cell)
        {
            int formula = 0;
            int sumRow = 0;
            int sumCol = 0;
            int row = 0;
            int col = 0;
            int R1;
            bool blDataExists = true;
            SBXML _sbxmlData = new SBXML();
            #region XML文件处理
            // The file goes to TempPath\xml\zensanex\{sheetName}.xml, so a later call for the same
            // sheet overwrites it. The directory is created first so that CreateXMLFile has a
            // folder to write into.
            string _XMLPath = string.Format("{0}\\xml\\zensanex", GlobalValue.TempPath);
            if (!Directory.Exists(_XMLPath))
                Directory.CreateDirectory(_XMLPath);
            _XMLPath = string.Format(@"{0}\{1}.xml", _XMLPath, sheetName);
            try
            {
                T_taxML _taxML = new T_taxML();
                string today = DateTime.Now.ToString("yyyyMMdd");
                _taxML.sbbQysds2015JdAFb2.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                _taxML.sbbQysds2015JdAFb2.head.publicHead.nsrmc = GlobalValue.NSRMC;
                // SSQ_Q and SSQ_Z must parse as dates. A parse failure lands in the catch, which
                // logs it and rethrows.
                _taxML.sbbQysds2015JdAFb2.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                _taxML.sbbQysds2015JdAFb2.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                if (!this.BCSB)//补充申报，不传行业代码
                {
                    // When BCSB is true, hymxDm keeps whatever value T_taxML gives it.
                    _taxML.sbbQysds2015JdAFb2.head.hymxDm = GlobalValue.GetSbzlWSXX(GlobalValue.GetHDXXSBZL(SBZL), "HYDM").VALUE;
                }
                _taxML.sbbQysds2015JdAFb2.head.publicHead.tbr = "";
                _taxML.sbbQysds2015JdAFb2.head.publicHead.tbrq = today;
                // The print password uses the same "today" string as tbrq, so the two always carry
                // the same date.
                _taxML.sbbQysds2015JdAFb2.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "zensanex_004", today);


                List<T_taxMLSbbQysds2015JdAFb2GdzcjszjMx> _list = new List<T_taxMLSbbQysds2015JdAFb2GdzcjszjMx>();
                double _SJJE = 0;
                // The loop uses sumRow and row as its first and last rows and passes col to Get_XM
                // as the sheet. If GetAreaVar returns false, body becomes an empty array, _SJJE
                // stays 0 and no file is written.
                if (_cell.GetAreaVar("gdzcjszj", ref formula, ref sumRow, ref sumCol, ref row, ref col))
                {
                    R1 = 1;
                    for (int R = sumRow; R <= row; R++)
                    {
                        T_taxMLSbbQysds2015JdAFb2GdzcjszjMx _mx = new T_taxMLSbbQysds2015JdAFb2GdzcjszjMx();
                        // The sequence number is padded to at least two digits: 1 gives "01", 12
                        // gives "12", and 100 stays "100" because PadLeft never truncates.
                        _mx.ewbhxh = R1.ToString().PadLeft(2, '0');//序号
                        _mx.hmc = Get_XM(R, col);//专案名称 


                        // Columns 4 to 20 map in order onto the detail fields. Each value is read
                        // from sheet index GetTotalSheets()-3; with 6 sheets, that is sheet 3.
                        _mx.fwjzwyz = GetCellDouble(4, R, _cell.GetTotalSheets() - 3, 2);//房屋建筑物-固定资产-账面价值
                        _mx.fwjzwbqzjkce = GetCellDouble(5, R, _cell.GetTotalSheets() - 3, 2);//房屋建筑物-固定资产-累计折旧和减值准备-本期折旧和摊销额
                        _mx.fwjzwljzjkce = GetCellDouble(6, R, _cell.GetTotalSheets() - 3, 2);//房屋建筑物-固定资产-累计折旧和减值准备-累计折旧和摊销额

                        _mx.jqsbhqtgdzcyz = GetCellDouble(7, R, _cell.GetTotalSheets() - 3, 2);//机器设备和其他固定资产-固定资产-账面价值
                        _mx.jqsbhqtgdzcbqzjkce = GetCellDouble(8, R, _cell.GetTotalSheets() - 3, 2);//机器设备和其他固定资产-固定资产-累计折旧和减值准备-本期折旧和摊销额
                        _mx.jqsbhqtgdzcljzjkce = GetCellDouble(9, R, _cell.GetTotalSheets() - 3, 2);//机器设备和其他固定资产-固定资产-累计折旧和减值准备-累计折旧和摊销额

                        _mx.hjyz = GetCellDouble(10, R, _cell.GetTotalSheets() - 3, 2);//合计-账面价值

                        _mx.hjkjzjebqzje = GetCellDouble(11, R, _cell.GetTotalSheets() - 3, 2);//合计-按会计核算计提金额
                        _mx.hjzczjebqzje = GetCellDouble(12, R, _cell.GetTotalSheets() - 3, 2);//合计-按照税收一般规定计算的折旧和摊销总额
                        _mx.hjbqzjkcebqzje = GetCellDouble(13, R, _cell.GetTotalSheets() - 3, 2);//合计-本期折旧和摊销额总计调整金额
                        _mx.hjnstzebqzje = GetCellDouble(14, R, _cell.GetTotalSheets() - 3, 2);//合计-本年度可税前扣除-按照税收一般规定计算的允许税前扣除的折旧和摊销额
                        _mx.hjjszjyhtjebqzje = GetCellDouble(15, R, _cell.GetTotalSheets() - 3, 2);//合计-本年度可税前扣除-享受加速折旧优惠统计金额

                        _mx.hjkjzjeljzjkce = GetCellDouble(16, R, _cell.GetTotalSheets() - 3, 2);//合计-累计已折旧和摊销-按会计核算累计折旧和摊销总额
                        _mx.hjzczjeljzjkce = GetCellDouble(17, R, _cell.GetTotalSheets() - 3, 2);//合计-累计已折旧和摊销-按照税收一般规定计算的折旧和摊销总额
                        _mx.hjbqzjkceljzjkce = GetCellDouble(18, R, _cell.GetTotalSheets() - 3, 2);//合计-累计已折旧和摊销-本期折旧和摊销总额累计调整金额
                        _mx.hjnstzeljzjkce = GetCellDouble(19, R, _cell.GetTotalSheets() - 3, 2);//合计-累计已折旧和摊销-本年度可税前扣除的折旧和摊销累计额
                        _mx.hjjszjyhtjeljzjkce = GetCellDouble(20, R, _cell.GetTotalSheets() - 3, 2);//合计-累计已折旧和摊销-其中：享受加速折旧优惠统计的累计额
                        _list.Add(_mx);

                        //判断非空
                        if (R1 == 1 || R1 == 14)
                        {
                            // Only detail records 1 and 14 add to _SJJE. For example, record 1
                            // with fwjzwyz 100, jqsbhqtgdzcyz 0 and hjyz 100 adds 200.
                            _SJJE = _SJJE + _mx.fwjzwyz + _mx.jqsbhqtgdzcyz + _mx.hjyz;
                        }

                        R1++;
                    }
                }
                _taxML.sbbQysds2015JdAFb2.body = _list.ToArray();
                // A sum of zero or less means no XML file is created. SBXMLData then stays unset,
                // while SBXXID and FileName are still filled in.
                if (_SJJE > 0)
                {
                    blDataExists = true;
                }
                else
                    blDataExists = false;
                if (blDataExists) XmlHelper.CreateXMLFile(_taxML, _XMLPath);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SBZL, "zensanex_04");
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
            #endregion
            LogHelper.WriteLog(string.Format("{0}:{1}数据组装完成", SBZL, _cell.GetSheetLabel(4)));
            _sbxmlData.SBXXID = _sbxxid;
            // FileName joins SBZL and sheetName with an underscore.
            _sbxmlData.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // This reads back the file written just above, under the same blDataExists condition,
            // so it never reads a stale or missing file for an empty declaration.
            if (blDataExists) _sbxmlData.SBXMLData = XmlHelper.ReadXMLtoBase64(_XMLPath, true);
            return _sbxmlData;
        }
        // 获取项目名称
        public string Get_XM(int row, int sheet)
        {
            // Takes column 2 of the row. When that cell is blank, it falls back to column 2 of the
            // previous row, except on row 9. Column 3 is appended only when it differs from the
            // result: "A" and "B" give "AB", while "A" and "A" give "A".
            string sql = GetCellValue(2, row, sheet).Trim();
            if (string.IsNullOrEmpty(sql))
            {
                if (row!=9)
                {
                    sql = GetCellValue(2, row-1, sheet).Trim();
                }
            }
            string sql02 = GetCellValue(3, row, sheet).Trim();
            return sql + (sql == sql02 ? "" : sql02);
        }
        #endregion
        /// <summary>
        /// 224申报数据回写
        /// </summary>
        /// <param name="_sbxxid"></param>
        public override void SetSBInfo(string _sbxxid)
        {
            // base.SetSBInfo runs before any per-sheet write-back. Each SetSBCGInfo call below
            // passes a sheet index as its fourth argument and that sheet's row count minus one or
            // two.
            AxCell _cell = (AxCell)this.Cell;
            base.SetSBInfo(_sbxxid);
            #region 第1行
            base.SetSBCGInfo(1, 3, _cell.GetRows(0) - 1, 0, 6, RowIndex(1), _sbxxid);
            #endregion

            #region 第2行
            //第2行[前2列]
            base.SetSBCGInfo(1, 3, _cell.GetRows(1) - 2, 1, 100, 100, _sbxxid);
            #endregion


            #region 第3行
            //第3行
            base.SetSBCGInfo(1, 6, _cell.GetRows(_cell.GetTotalSheets() - 2) - 1, _cell.GetTotalSheets() - 2, 100, 100, _sbxxid);
            #endregion

            #region 第4行
            //第4行[6列10格][1]
            base.SetSBCGInfo(1, 4, _cell.GetRows(_cell.GetTotalSheets() - 1) - 1, _cell.GetTotalSheets() - 1, 100, 100, _sbxxid);
            #endregion

            // After the write-backs, this clears column 6 of the last row of sheet 0.
            _cell.SetCellString(6, _cell.GetRows(0) - 1, 0, "");

            // Covers the sheets between sheet 1 and the last three. With fewer than five sheets,
            // the loop body never runs.
            for (int i = 2; i <= _cell.GetTotalSheets() - 3; i++)
            {
                //第4行[6列10格][1]
                base.SetSBCGInfo(1, 4, _cell.GetRows(i) - 1, i, 100, 100, _sbxxid);
            }
        }

    }
}
