/*
 * Copies one parsed annual corporate income tax request into the spreadsheet control `cell`, one
 * method per schedule sheet: tax preferences on sheet 9, foreign tax credits on sheet 10, fair
 * value adjustments on sheet 11 and advertising expense adjustments on sheet 12. Each method reads
 * a schedule object under nd_a.sbbQysds2008NdA.body and writes its values to fixed (column, row,
 * sheet) cells, then makes that sheet current. The foreign credit method first grows two named row
 * areas to fit the detail arrays and turns country names into drop-list codes through GetGJDM. Any
 * exception is logged with a per-schedule code and replaced by a new exception that carries only a
 * message.
 */
using System;
using System.Collections.Generic;
using milera.common;
using belbelix._10421_HSQJ; //汇算清缴数据模型
namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        #region 2008+报文数据导入
        /// <summary>
        /// 报文数据导入表 附表五 税收优惠明细  （执行版本【4-10421-HSQJ-2008年重整版-V1.0.1】）
        /// </summary>   
        /// <param name="nd_a"></param>
        private void SetTaxPreferenceSchedule(slSbbtjQysds2008NdARequest nd_a)
        {
            // Every write in this try block depends on body.sbbQysds2008NdAFb05 being present; a
            // null anywhere on that path throws NullReferenceException, which the catch logs and
            // rethrows as the import error.
            try
            {
                // Sheet 9 keeps all values in column 4, one field per row from row 5 to row 48.
                // SetCellDouble takes column first, then row, then sheet index, which matches how
                // the later sheets label their writes. The row numbers must match the form's
                // printed rows, so changing the order of these lines moves the values into the
                // wrong rows.
                cell.SetCellDouble(4, 5, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssr);//第5行 0i+V
                cell.SetCellDouble(4, 6, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gzlxsr);//第6行 0i+V
                cell.SetCellDouble(4, 7, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qyxtzsy);//第7行 0i+V
                cell.SetCellDouble(4, 8, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fylzzsr);//第8行 0i+V
                cell.SetCellDouble(4, 9, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssr);//第9行 0i+V
                cell.SetCellDouble(4, 10, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjsr); //第10行 0i+V
                cell.SetCellDouble(4, 11, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fhcyzcsr);//第11行 0i+V
                cell.SetCellDouble(4, 12, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjsr);//第12行 0i+V
                cell.SetCellDouble(4, 13, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjkcehj);//第13行 0i+V
                cell.SetCellDouble(4, 14, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yjkffy);//第14行 0i+V
                cell.SetCellDouble(4, 15, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azcjgz);//第15行 0i+V
                cell.SetCellDouble(4, 16, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azqtgz);//第16行 0i+V
                cell.SetCellDouble(4, 17, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjkc);//第17行 0i+V
                cell.SetCellDouble(4, 18, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmsdehj);//第18行 0i+V
                cell.SetCellDouble(4, 19, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssd);//第19行 0i+V
                cell.SetCellDouble(4, 20, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scddzz);//第20行 0i+V
                cell.SetCellDouble(4, 21, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.nzwxpzxy);//第21行 0i+V
                cell.SetCellDouble(4, 22, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zyczz);//第22行 0i+V
                cell.SetCellDouble(4, 23, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lmpyzz);//第23行 0i+V
                cell.SetCellDouble(4, 24, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scjqsy);//第24行 0i+V
                cell.SetCellDouble(4, 25, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lcpcj); //第25行 0i+V
                cell.SetCellDouble(4, 26, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ggdNlmyxm);//第26行 0i+V
                cell.SetCellDouble(4, 27, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yybl); //第27行 0i+V
                cell.SetCellDouble(4, 28, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssd);//第28行 0i+V
                cell.SetCellDouble(4, 29, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jssd);//第29行 0i+V
                cell.SetCellDouble(4, 30, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ylxlzwzz);//第30行 0i+V
                cell.SetCellDouble(4, 31, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hsnlyz);//第31行 0i+V
                cell.SetCellDouble(4, 32, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJssd);//第32行 0i+V
                cell.SetCellDouble(4, 33, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zdfcJcssSd);//第33行 0i+V
                cell.SetCellDouble(4, 34, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hbjnjssd);//第34行 0i+V
                cell.SetCellDouble(4, 35, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jszrsd);//第35行 0i+V
                cell.SetCellDouble(4, 36, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsde);//第36行 0i+V
                cell.SetCellDouble(4, 37, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmshj);//第37行 0i+V
                cell.SetCellDouble(4, 38, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.xxwlqy);//第38行 0i+V
                cell.SetCellDouble(4, 39, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gxjsqy);//第39行 0i+V
                cell.SetCellDouble(4, 40, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mzzzSydffx);//第40行 0i+V
                cell.SetCellDouble(4, 41, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gdqssyh);//第41行 0i+V
                cell.SetCellDouble(4, 42, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsds);//第42行 0i+V
                cell.SetCellDouble(4, 43, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.cytzdkYnssde);//第43行 0i+V
                cell.SetCellDouble(4, 44, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.dmsdsehj);//第44行 0i+V
                cell.SetCellDouble(4, 45, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hjbhTzedmse);//第45行 0i+V
                cell.SetCellDouble(4, 46, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jnjsTzedmse);//第46行 0i+V
                cell.SetCellDouble(4, 47, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.aqscTzedmse);//第47行 0i+V
                cell.SetCellDouble(4, 48, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtDmsds);//第48行 0i+V

                // Rows 49 and 50 hold the full-year average headcount and the average total
                // assets. They are numeric fields written the same way as the rows above them.
                cell.SetCellDouble(4, 49, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qycyrsQnpj);//第49行 企业从业人数(全年平均)0i+V
                cell.SetCellDouble(4, 50, 9, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zczeQnpj);//第50行 资产总额(全年平均)0i+V

                // Only the codes "01" and "02" are mapped to a label. Any other value leaves row
                // 51 as it was. A null sshyGyQt throws when Equals is called on it, and the whole
                // schedule import then fails through the catch.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("01"))
                    cell.SetCellString(4, 51, 9, "工业企业");
                else if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt.Equals("02"))
                    cell.SetCellString(4, 51, 9, "其他企业");
                //第51行 所属行业-工业企业/其他

                cell.SetCurSheet(9);//切换至附表五
            }
            catch (Exception ex)
            {
                // The original exception goes only to the log, tagged with SBZL and this
                // schedule's code. The exception thrown to the caller holds just the text and does
                // not wrap the original.
                LogHelper.WriteLog(ex, SBZL, "4_0011");
                throw new Exception("汇算清缴数据导入失败_税收优惠明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// 根据国家名称获取国家代码
        /// </summary>
        /// <param name="list"></param>
        /// <param name="GJMC"></param>
        /// <returns></returns>
        private string GetGJDM(List<belbelix.Model.DM_GJ> list, string GJMC)
        {
            // Empty string is the "not found" result. Callers check Length > 0 to choose between
            // writing a drop-list key and writing the raw name.
            string GJDM = string.Empty;
            // This is a linear scan, and the first entry whose gj_mc equals GJMC wins, so later
            // duplicates are ignored. string.Equals here is ordinal and case-sensitive, so a name
            // that differs only in spacing or case finds no match. An entry with a null gj_mc
            // throws, and an empty list returns the empty string.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].gj_mc.Equals(GJMC))
                {
                    GJDM = list[i].gj_dm;
                    break;
                }
            }
            return GJDM;
        }

        /// <summary>
        /// 10421 - 附表六 境外所得税抵免明细  （执行版本【4-10421-HSQJ-2008年重整版-V1.0.1】）
        /// </summary>   
        /// <param name="nd_a"></param>
        private void SetForeignTaxCreditSchedule(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // The country table is loaded once per call with the condition text " 1=1" and
                // reused for both detail sections. This avoids a lookup per row.
                var service = new belbelix.BLL.DM_GJBLL();
                var listGJ = service.GetModelList(" 1=1");
                int startRow, endRow, startCol, endCol, sheetIndex, dtRows;
                // The section is skipped entirely when the zjdm array is null or empty. No rows
                // are inserted then, and the area keeps its template size.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > 0)
                {
                    // The bound variables are reset before each GetAreaVar call so that values
                    // from an earlier section cannot leak in if the lookup fails.
                    startRow = startCol = startCol = endRow = endCol = sheetIndex = 0;
                    // GetAreaVar fills the column, row and sheet bounds of the named area. If it
                    // returns false, the whole section is skipped without an error and no detail
                    // rows are written.
                    if (cell.GetAreaVar("10421_10_1", ref startCol, ref startRow, ref endCol, ref endRow, ref sheetIndex))
                    {
                        // dtRows is the number of rows the area already has. For example, an area
                        // spanning rows 6 to 8 gives 8 - 6 + 1 = 3 rows, so five entries need
                        // columAdd = 5 - 3 = 2 extra rows.
                        dtRows = endRow - startRow + 1;
                        int colus = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length;
                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length > dtRows)
                        {
                            int columAdd = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm.Length - dtRows;
                            // Each pass inserts one row at startRow + i and redefines the area so
                            // that it ends i rows lower. Using the example bounds 6 to 8, the
                            // passes insert at rows 7 and 8, and the area ends as 6 to 10, which
                            // is exactly five rows. The area must grow together with the inserts
                            // so that later lookups of "10421_10_1" see the new size.
                            for (int i = 1; i <= columAdd; i++)
                            {
                                cell.InsertRow2(startRow + i, 1, sheetIndex, 2);
                                cell.DefineAreaVar("10421_10_1", startCol, startRow, endCol, endRow + i, sheetIndex);
                            }
                        }

                        // Entry i is written to row startRow + i, so the rows follow the array
                        // order. The country goes in column 2 and the amounts go in columns 3 to
                        // 18. The writes use sheet 10 directly, while the inserts used sheetIndex,
                        // so the named area has to sit on sheet 10 for the rows to line up.
                        for (int i = 0; i < colus; i++)
                        {
                            // A name that resolves to a code is stored as the drop-list key, so
                            // the cell shows the list's own entry. An unknown name is written as
                            // plain text instead, and the import does not fail.
                            var provCode = GetGJDM(listGJ, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].gjhdqMc);
                            if (provCode.Length > 0) cell.SetDroplistCellKey(2, startRow + i, 10, provCode);
                            else cell.SetCellString(2, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].gjhdqMc);//国家名称
                            cell.SetCellDouble(3, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsd);//境外所得 0i+V
                            cell.SetCellDouble(4, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdHshssd);//境外所得换算含税所得 0i+V
                            cell.SetCellDouble(5, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mbyqndks);//弥补以前年度亏损 0i+V
                            cell.SetCellDouble(6, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mssd);//免税所得 0i+V
                            cell.SetCellDouble(7, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].mbksqJwyssde);//弥补亏损前境外应纳税所得额 0i+V
                            cell.SetCellDouble(8, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].kmbjnks);//可弥补境内亏损 0i+V
                            cell.SetCellDouble(9, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwynssde);//境外应纳税所得额 0i+V
                            cell.SetCellDouble(10, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].sl);//税率 0.0##%
                            cell.SetCellDouble(11, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdynse);//境外所得应纳税额 0i+V
                            cell.SetCellDouble(12, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdkdmse);//境外所得可抵免税额 0i+V
                            cell.SetCellDouble(13, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].jwsdskdmxe);//境外所得税款抵免限额 0i+V
                            cell.SetCellDouble(14, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].bnkdmJwsdsk);//本年可抵免境外所得税款 0i+V
                            cell.SetCellDouble(15, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].wcjwdmxeye);//未超过境外抵免限额余额 0i+V
                            cell.SetCellDouble(16, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].bnkdmyqndsdse);//本年可抵免以前年度所得税额 0i+V
                            cell.SetCellDouble(17, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].qwnjwwdmye);//前五年境外未抵免余额 0i+V
                            cell.SetCellDouble(18, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm[i].dldm);//定率抵免 0i+V
                        }
                    }
                }

                // This section repeats the same grow-and-fill procedure for the second named area,
                // "10421_10_2", using the jjdm array. It reuses the country list loaded above.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm != null && nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > 0)
                {
                    // The bounds are reset again because the first section left them holding the
                    // first area's values.
                    startRow = startCol = startCol = endRow = endCol = sheetIndex = 0;
                    int colus = 0;
                    if (cell.GetAreaVar("10421_10_2", ref startCol, ref startRow, ref endCol, ref endRow, ref sheetIndex))
                    {
                        dtRows = endRow - startRow + 1;
                        colus = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length;
                        if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length > dtRows)
                        {
                            int columAdd = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm.Length - dtRows;
                            for (int i = 1; i <= columAdd; i++)
                            {
                                cell.InsertRow2(startRow + i, 1, sheetIndex, 2);
                                cell.DefineAreaVar("10421_10_2", startCol, startRow, endCol, endRow + i, sheetIndex);
                            }
                        }
                        // If GetAreaVar fails, colus stays 0, so this loop only runs after a
                        // successful lookup.
                        for (int i = 0; i < colus; i++)
                        {
                            var provCode = GetGJDM(listGJ, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].gjhdqMc);
                            if (provCode.Length > 0) cell.SetDroplistCellKey(2, startRow + i, 10, provCode);
                            else cell.SetCellString(2, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].gjhdqMc);//国家名称
                            // The jjdm rows write only columns 3, 4, 7 to 14 and 18. Columns 5, 6
                            // and 15 to 17 in these rows are left untouched.
                            cell.SetCellDouble(3, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsd);//境外所得 0i+V
                            cell.SetCellDouble(4, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdHshssd);//境外所得换算含税所得 0i+V
                            cell.SetCellDouble(7, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].mbksqJwyssde);//弥补亏损前境外应纳税所得额 0i+V
                            cell.SetCellDouble(8, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].kmbjnks);//可弥补境内亏损 0i+V
                            cell.SetCellDouble(9, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwynssde);//境外应纳税所得额 0i+V
                            cell.SetCellDouble(10, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].sl);//税率 0.0##%
                            cell.SetCellDouble(11, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdynse);//境外所得应纳税额 0i+V
                            cell.SetCellDouble(12, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdkdmse);//境外所得可抵免税额 0i+V
                            cell.SetCellDouble(13, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].jwsdskdmxe);//境外所得税款抵免限额 0i+V
                            cell.SetCellDouble(14, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].bnkdmJwsdsk);//本年可抵免境外所得税款 0i+V
                            cell.SetCellDouble(18, startRow + i, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm[i].dldm);//定率抵免 0i+V
                        }
                    }
                }
                // The totals row is found from the sheet's end as GetRows(10) - 4, and it is
                // evaluated after all the inserts, so it moves down with them. For example, a
                // sheet of 30 rows gives row 26; after two inserted rows it has 32 rows, giving
                // row 28. The totals skip column 10, and a null hj throws into the catch.
                cell.SetCellDouble(3, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsd);//境外所得 0i+V
                cell.SetCellDouble(4, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdHshssd);//境外所得换算含税所得 0i+V
                cell.SetCellDouble(5, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbyqndks);//弥补以前年度亏损 0i+V
                cell.SetCellDouble(6, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mssd);//免税所得 0i+V
                cell.SetCellDouble(7, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbksqJwyssde);//弥补亏损前境外应纳税所得额 0i+V
                cell.SetCellDouble(8, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.kmbjnks);//可弥补境内亏损 0i+V
                cell.SetCellDouble(9, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwynssde);//境外应纳税所得额 0i+V
                cell.SetCellDouble(11, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdynse);//境外所得应纳税额 0i+V
                cell.SetCellDouble(12, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdkdmse);//境外所得可抵免税额 0i+V
                cell.SetCellDouble(13, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdskdmxe);//境外所得税款抵免限额 0i+V
                cell.SetCellDouble(14, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmJwsdsk);//本年可抵免境外所得税款 0i+V
                cell.SetCellDouble(15, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.wcjwdmxeye);//未超过境外抵免限额余额 0i+V
                cell.SetCellDouble(16, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmyqndsdse);//本年可抵免以前年度所得税额 0i+V
                cell.SetCellDouble(17, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.qwnjwwdmye);//前五年境外未抵免余额 0i+V
                cell.SetCellDouble(18, cell.GetRows(10) - 4, 10, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.dldm);//定率抵免 0i+V
                
                // The current sheet is switched only after every write has succeeded. If an
                // exception occurs, the catch runs first and the sheet is not switched.
                cell.SetCurSheet(10);//切换至附表六
            }
            catch (Exception ex)
            {
                // The logged code identifies the failure as coming from the foreign tax credit
                // schedule, while the user sees only the generic message.
                LogHelper.WriteLog(ex, SBZL, "4_0012");
                throw new Exception("汇算清缴数据导入失败_境外所得税抵免明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// 报文数据导入表 附表七 以公允价值计量调整  （执行版本【4-10421-HSQJ-2008年重整版-V1.0.1】）
        /// </summary>   
        /// <param name="nd_a"></param>
        private void SetFairValueSchedule(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // Sheet 11 is a fixed grid of rows 7 to 16 and columns 3 to 7. Each column comes
                // from a separate sub-object (qcjeZzje, qcjeJsjc, qmjeZzje, qmjeJsjc, nstze), and
                // each of them is read field by field in the same order down the rows, with hj
                // written to row 16. If any one of these sub-objects is null, the whole schedule
                // import fails.
                cell.SetCellDouble(3, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzc);//第7行第3列 0i+V
                cell.SetCellDouble(3, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcJyxjrzc);//第8行第3列 0i+V
                cell.SetCellDouble(3, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcYsjrgj);//第9行第3列 0i+V
                cell.SetCellDouble(3, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrzcQtjrzc);//第10行第3列 0i+V
                cell.SetCellDouble(3, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfz);//第11行第3列 0i+V
                cell.SetCellDouble(3, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzJyxjrfz);//第12行第3列 0i+V
                cell.SetCellDouble(3, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzYsjrgj);//第13行第3列 0i+V
                cell.SetCellDouble(3, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.jrfzQtjrfz);//第14行第3列 0i+V
                cell.SetCellDouble(3, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.tzxfdc);//第15行第3列 0i+V
                cell.SetCellDouble(3, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeZzje.hj);//第16行第3列 0i+V

                // Column 4 repeats the row layout of column 3, with the values taken from
                // qcjeJsjc.
                cell.SetCellDouble(4, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzc);//第7行第4列 0i+V
                cell.SetCellDouble(4, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcJyxjrzc);//第8行第4列 0i+V
                cell.SetCellDouble(4, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcYsjrgj);//第9行第4列 0i+V
                cell.SetCellDouble(4, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrzcQtjrzc);//第10行第4列 0i+V
                cell.SetCellDouble(4, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfz);//第11行第4列 0i+V
                cell.SetCellDouble(4, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzJyxjrfz);//第12行第4列 0i+V
                cell.SetCellDouble(4, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzYsjrgj);//第13行第4列 0i+V
                cell.SetCellDouble(4, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.jrfzQtjrfz);//第14行第4列 0i+V
                cell.SetCellDouble(4, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.tzxfdc);//第15行第4列 0i+V
                cell.SetCellDouble(4, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qcjeJsjc.hj);//第16行第4列 0i+V

                // Column 5 uses the same row layout, with the values taken from qmjeZzje.
                cell.SetCellDouble(5, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzc);//第7行第5列 0i+V
                cell.SetCellDouble(5, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcJyxjrzc);//第8行第5列 0i+V
                cell.SetCellDouble(5, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcYsjrgj);//第9行第5列 0i+V
                cell.SetCellDouble(5, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrzcQtjrzc);//第10行第5列 0i+V
                cell.SetCellDouble(5, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfz);//第11行第5列 0i+V
                cell.SetCellDouble(5, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzJyxjrfz);//第12行第5列 0i+V
                cell.SetCellDouble(5, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzYsjrgj);//第13行第5列 0i+V
                cell.SetCellDouble(5, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.jrfzQtjrfz);//第14行第5列 0i+V
                cell.SetCellDouble(5, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.tzxfdc);//第15行第5列 0i+V
                cell.SetCellDouble(5, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeZzje.hj);//第16行第5列 0i+V

                // Column 6 uses the same row layout, with the values taken from qmjeJsjc.
                cell.SetCellDouble(6, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzc);//第7行第6列 0i+V
                cell.SetCellDouble(6, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcJyxjrzc);//第8行第6列 0i+V
                cell.SetCellDouble(6, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcYsjrgj);//第9行第6列 0i+V
                cell.SetCellDouble(6, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrzcQtjrzc);//第10行第6列 0i+V
                cell.SetCellDouble(6, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfz);//第11行第6列 0i+V
                cell.SetCellDouble(6, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzJyxjrfz);//第12行第6列 0i+V
                cell.SetCellDouble(6, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzYsjrgj);//第13行第6列 0i+V
                cell.SetCellDouble(6, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.jrfzQtjrfz);//第14行第6列 0i+V
                cell.SetCellDouble(6, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.tzxfdc);//第15行第6列 0i+V
                cell.SetCellDouble(6, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.qmjeJsjc.hj);//第16行第6列 0i+V

                // Column 7 uses the same row layout, with the values taken from nstze.
                cell.SetCellDouble(7, 7, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzc);//第7行第7列 0i+V
                cell.SetCellDouble(7, 8, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcJyxjrzc);//第8行第7列 0i+V
                cell.SetCellDouble(7, 9, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcYsjrgj);//第9行第7列 0i+V
                cell.SetCellDouble(7, 10, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrzcQtjrzc);//第10行第7列 0i+V
                cell.SetCellDouble(7, 11, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfz);//第11行第7列 0i+V
                cell.SetCellDouble(7, 12, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzJyxjrfz);//第12行第7列 0i+V
                cell.SetCellDouble(7, 13, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzYsjrgj);//第13行第7列 0i+V
                cell.SetCellDouble(7, 14, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.jrfzQtjrfz);//第14行第7列 0i+V
                cell.SetCellDouble(7, 15, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.tzxfdc);//第15行第7列 0i+V
                cell.SetCellDouble(7, 16, 11, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb07.nstze.hj);//第16行第7列 0i+V

                // Sheet 11 is made current only after every grid cell has been written.
                cell.SetCurSheet(11);//切换至附表七
            }
            catch (Exception ex)
            {
                // The code "4_0013" separates this schedule's failures in the log from those of
                // the other schedules.
                LogHelper.WriteLog(ex, SBZL, "4_0013");
                throw new Exception("汇算清缴数据导入失败_以公允价值计量调整表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// 报文数据导入表 附表八 广告费纳税调整  （执行版本【4-10421-HSQJ-2008年重整版-V1.0.1】）
        /// </summary>   
        /// <param name="nd_a"></param>
        private void SetAdvertisingAdjustmentSchedule(slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {

                // Sheet 12 uses column 3 only, with one field per row from row 5 to row 15. Row 9
                // is marked with the percent display pattern in its comment, but it is written
                // with SetCellDouble like the rest, so the value is stored as given.
                cell.SetCellDouble(3, 5, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndGgfYwxcfZc);//第5行第3列 0i+V
                cell.SetCellDouble(3, 6, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bykcGgfYwxcfZc);//第6行第3列 0i+V
                cell.SetCellDouble(3, 7, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bndFhtjGgfYwxcfZc);//第7行第3列 0i+V
                cell.SetCellDouble(3, 8, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjsGgfYwxcfKcxeXssr);//第8行第3列 0i+V
                cell.SetCellDouble(3, 9, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ssgdKcl);//第9行第3列 0.0##%
                cell.SetCellDouble(3, 10, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfKcxe);//第10行第3列 0i+V
                cell.SetCellDouble(3, 11, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnGgfYwxcfZcnstze);//第11行第3列 0i+V
                cell.SetCellDouble(3, 12, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.bnjzhNdkce);//第12行第3列 0i+V
                cell.SetCellDouble(3, 13, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jYqndljjzKce);//第13行第3列 0i+V
                cell.SetCellDouble(3, 14, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.jBnkcYqndjze);//第14行第3列 0i+V
                cell.SetCellDouble(3, 15, 12, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb08.ljjzYhndKce);//第15行第3列 0i+V

                // Sheet 12 is made current only after all eleven values have been written.
                cell.SetCurSheet(12);//切换至附表八
            }
            catch (Exception ex)
            {
                // As in the other schedules, the thrown exception carries only the message, and
                // the original exception is recorded only through LogHelper.
                LogHelper.WriteLog(ex, SBZL, "4_0014");
                throw new Exception("汇算清缴数据导入失败_广告费纳税调整，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
    }
}
