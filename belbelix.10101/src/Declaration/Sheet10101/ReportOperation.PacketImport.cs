/*
 * Copies imported declaration packet models into the workbook held in _cell, one sheet per model
 * type: header fields go in as text, and amounts and counts go in as rounded numbers.
 * SetReportContent picks a branch from the type name string and casts the object to the matching
 * model. It then writes the header cells and walks each detail array, turning every item's line
 * number into a row by adding a fixed offset per block. Cell calls take column, row, then sheet
 * index. Each branch ends by making its own sheet current, and SetGDZCSBBReportContent does the
 * same for sheet 3 from an already typed form.
 */
using System;
namespace belbelix._10101
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        //设置申报表数据
        private void SetReportContent(Object obj, string typeName)
        {
            // These five values are filled only by GetAreaVar in the DZSBBSB_CPYGXCMX branch; the
            // other branches never read them.
            int areaSheet = 0;
            int startRow = 0;
            int startCol = 0;
            int endRow = 0;
            int endCol = 0;
            switch (typeName)
            {
                case "DZSBBSB_NSSBB":
                    try
                    {
                        belbelix.Model.DZSBBSB_NSSBB nssbb = (belbelix.Model.DZSBBSB_NSSBB)obj;
                        // Sheet 0 header fields go to fixed cells and are copied as given, without
                        // checks.
                        _cell.SetCellString(5, 5, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_NSRSBH);
                        _cell.SetCellString(5, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_NSRMC);
                        // Each date string is parsed by GetDateByStrWithNoSplit and rewritten in
                        // the 年月日 form the sheet displays.
                        _cell.SetCellString(22, 4, 0, milera.common.Utils.GetDateByStrWithNoSplit(nssbb.SB_NSSBB_BTXX.SB_NSSBB_SBRQ).ToString("yyyy年MM月dd日"));
                        _cell.SetCellString(5, 4, 0, milera.common.Utils.GetDateByStrWithNoSplit(nssbb.SB_NSSBB_BTXX.SB_NSSBB_QSRQ).ToString("yyyy年MM月dd日"));
                        _cell.SetCellString(12, 4, 0, milera.common.Utils.GetDateByStrWithNoSplit(nssbb.SB_NSSBB_BTXX.SB_NSSBB_JZRQ).ToString("yyyy年MM月dd日"));
                        _cell.SetCellString(19, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_FRXM);
                        _cell.SetCellString(24, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_ZCDZ);
                        _cell.SetCellString(40, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_YYDZ);
                        // Two fields share one cell, joined by a single space.
                        _cell.SetCellString(5, 7, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_KHYH + " " + nssbb.SB_NSSBB_BTXX.SB_NSSBB_YHZH);
                        // SB_NSSBB_DJLX is looked up through DM_DJZCLXBLL, and its djzclx_mc is
                        // shown. When GetModel returns null, the cell at column 22, row 7 keeps
                        // whatever it already held.
                        belbelix.BLL.DM_DJZCLXBLL bll = new belbelix.BLL.DM_DJZCLXBLL();
                        belbelix.Model.DM_DJZCLX model = bll.GetModel(nssbb.SB_NSSBB_BTXX.SB_NSSBB_DJLX);
                        if (model != null)
                            _cell.SetCellString(22, 7, 0, model.djzclx_mc);
                        _cell.SetCellString(41, 7, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_LXDH);
                        for (int i = 0; i < nssbb.SB_NSSBB_MXXX.Length; i++)
                        {
                            belbelix.Model.DZSBBSB_NSSBBSB_NSSBB_JEXX jexx = nssbb.SB_NSSBB_MXXX[i];
                            // Convert.ToInt32 throws on a line number it cannot convert. The catch
                            // below logs and rethrows that, and cells already written are not
                            // rolled back.
                            int LC = Convert.ToInt32(jexx.SB_NSSBB_LC);
                            int alignNum = LC + 9;

                            if (LC != 35)
                                _cell.SetCellDouble(19, alignNum, 0, Math.Round(Convert.ToDouble(jexx.SB_NSSBB_YBBYS), 2, MidpointRounding.AwayFromZero));

                            // Trace: LC 12 goes to row 21 and fills all four columns. LC 13 goes
                            // to row 22 and fills only columns 19 and 36, because 13 is excluded
                            // from column 26 here and from column 40 below.
                            if (!(LC == 13 || LC == 17 || LC == 20 || LC == 28 || LC == 29 || (LC >= 33 && LC <= 35)))
                                _cell.SetCellDouble(26, alignNum, 0, Math.Round(Convert.ToDouble(jexx.SB_NSSBB_YBBNLJ), 2, MidpointRounding.AwayFromZero));  //金额

                            // && binds tighter than ||, so the first term reads as the range 7 to
                            // 10. This gate covers both the column 36 write and the nested column
                            // 40 write, so a line excluded here gets neither.
                            if (!(LC >= 7 && LC <= 10 || LC == 15 || LC == 16 || LC == 22 || LC == 26 || LC == 29 || LC >= 36))
                            {
                                _cell.SetCellDouble(36, alignNum, 0, Math.Round(Convert.ToDouble(jexx.SB_NSSBB_JZJTBYS), 2, MidpointRounding.AwayFromZero));
                                if (!(LC == 13 || LC == 17 || LC == 20 || LC == 28 || LC == 33 || LC == 34))
                                    _cell.SetCellDouble(40, alignNum, 0, Math.Round(Convert.ToDouble(jexx.SB_NSSBB_JZJTBNLJ), 2, MidpointRounding.AwayFromZero));
                            }
                        }

                        // Reached only after every write succeeded, so a failed import leaves the
                        // current sheet unchanged.
                        _cell.SetCurSheet(0);
                    }
                    catch (Exception e)
                    {
                        // The tag 4_001 identifies this branch in the log. throw; rethrows with
                        // the original stack trace, so the caller still sees the failure.
                        milera.common.LogHelper.WriteLog(e, "10101", "4_001");
                        throw;
                    }

                    break;
                case "DZSBBSB_FLZLY":

                    try
                    {
                        belbelix.Model.DZSBBSB_FLZLY flzly = (belbelix.Model.DZSBBSB_FLZLY)obj;
                        // SKSSQ is parsed as a year-month by GetDateByStrWithNoSplitMonth and
                        // shown without a day.
                        _cell.SetCellString(11, 3, 1, milera.common.Utils.GetDateByStrWithNoSplitMonth(flzly.SB_FLZLY_BTXX.SB_FLZLY_SKSSQ).ToString("yyyy年MM月"));
                        _cell.SetCellString(2, 4, 1, flzly.SB_FLZLY_BTXX.SB_FLZLY_NSRMC);
                        _cell.SetCellString(10, 4, 1, milera.common.Utils.GetDateByStrWithNoSplit(flzly.SB_FLZLY_BTXX.SB_FLZLY_TBRQ).ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < flzly.SB_FLZLY_MXXX.SB_FLZLY_SYSL.Length; i++)
                        {
                            belbelix.Model.DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX sysl = flzly.SB_FLZLY_MXXX.SB_FLZLY_SYSL[i];
                            int LC = Convert.ToInt32(sysl.SB_FLZLY_SYSL_LC);
                            int alignNum = LC + 8;
                            if (LC != 2)
                            {
                                if (LC < 4)
                                {
                                    // Counts round to zero decimals, so 2.5 becomes 3 rather than
                                    // 2.
                                    _cell.SetCellDouble(4, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSHW17FS), 0, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(10, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSHW13FS), 0, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(16, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSLWFS), 0, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(22, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_XJFS), 0, MidpointRounding.AwayFromZero));
                                }
                                _cell.SetCellDouble(6, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSHW17XSE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(8, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSHW17SE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(12, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSHW13XSE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(14, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSHW13SE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(18, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSLWXSE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(20, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_YSLWSE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(24, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_XJXSE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(26, alignNum, 1, Math.Round(Convert.ToDouble(sysl.SB_FLZLY_SYSL_XJSE), 2, MidpointRounding.AwayFromZero));
                            }
                        }
                        for (int i = 0; i < flzly.SB_FLZLY_MXXX.SB_FLZLY_JYZS.Length; i++)
                        {
                            belbelix.Model.DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX jyzs = flzly.SB_FLZLY_MXXX.SB_FLZLY_JYZS[i];
                            int LC = Convert.ToInt32(jyzs.SB_FLZLY_JYZS_LC);
                            int alignNum = LC + 11;
                            if (LC != 9)
                            {
                                if (LC < 11)
                                {
                                    _cell.SetCellDouble(4, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_6FS), 0, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(12, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_4FS), 0, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(20, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_XJFS), 0, MidpointRounding.AwayFromZero));
                                }
                                _cell.SetCellDouble(6, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_6XSE), 2, MidpointRounding.AwayFromZero));   //6%销售额
                                _cell.SetCellDouble(9, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_6SE), 2, MidpointRounding.AwayFromZero));    //6%税额
                                _cell.SetCellDouble(14, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_4XSE), 2, MidpointRounding.AwayFromZero));   //4%销售额
                                _cell.SetCellDouble(18, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_4SE), 2, MidpointRounding.AwayFromZero));    //4%税额
                                _cell.SetCellDouble(22, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_XJXSE), 2, MidpointRounding.AwayFromZero));  //合计销售额
                                _cell.SetCellDouble(25, alignNum, 1, Math.Round(Convert.ToDouble(jyzs.SB_FLZLY_JYZS_XJSE), 2, MidpointRounding.AwayFromZero));
                            }
                        }
                        // Rows are LC plus 14, and each column has its own line filter. Trace LC
                        // 15 to row 29: counts in columns 8 and 21, amounts in 10, 13, 23 and 26,
                        // nothing in 15 or 17. LC 18 goes to row 32: no counts, and amounts in 10,
                        // 13, 17, 23 and 26.
                        for (int i = 0; i < flzly.SB_FLZLY_MXXX.SB_FLZLY_MZ.Length; i++)
                        {
                            belbelix.Model.DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX mz = flzly.SB_FLZLY_MXXX.SB_FLZLY_MZ[i];
                            int LC = Convert.ToInt32(mz.SB_FLZLY_MZ_LC);
                            int alignNum = LC + 14;
                            if (LC < 17)
                            {
                                _cell.SetCellDouble(8, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_MSHWFS), 0, MidpointRounding.AwayFromZero));
                                if (LC == 16)
                                    _cell.SetCellDouble(15, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_MSLWFS), 0, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(21, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_XJFS), 0, MidpointRounding.AwayFromZero));
                            }
                            _cell.SetCellDouble(10, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_MSHWXSE), 2, MidpointRounding.AwayFromZero));  //免税货物销售额
                            if (LC == 15 || LC == 18)
                                _cell.SetCellDouble(13, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_MSHWSE), 2, MidpointRounding.AwayFromZero));   //免税货物税额
                            if (LC > 15)
                                _cell.SetCellDouble(17, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_MSLWXSE), 2, MidpointRounding.AwayFromZero));  //免税劳务销售额
                            _cell.SetCellDouble(23, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_XJXSE), 2, MidpointRounding.AwayFromZero));    //合计销售额
                            if (LC == 15 || LC == 18)
                                _cell.SetCellDouble(26, alignNum, 1, Math.Round(Convert.ToDouble(mz.SB_FLZLY_MZ_XJSE), 2, MidpointRounding.AwayFromZero));
                        }
                        // Sheet 1 becomes current only after all three detail arrays are written.
                        // Tag 4_002 below marks failures of this branch.
                        _cell.SetCurSheet(1);
                    }
                    catch (Exception e)
                    {
                        milera.common.LogHelper.WriteLog(e, "10101", "4_002");
                        throw;
                    }
                    break;
                case "DZSBBSB_FLZLE":

                    try
                    {
                        belbelix.Model.DZSBBSB_FLZLE flzle = (belbelix.Model.DZSBBSB_FLZLE)obj;
                        // Sheet 2 gets only a year-month and one name field as header; its four
                        // detail blocks each use their own row offset.
                        _cell.SetCellString(4, 3, 2, milera.common.Utils.GetDateByStrWithNoSplitMonth(flzle.SB_FLZLE_BTXX.SB_FLZLE_SKSSQ).ToString("yyyy年MM月"));
                        _cell.SetCellString(2, 4, 2, flzle.SB_FLZLE_BTXX.SB_FLZLE_NSRMC);
                        for (int i = 0; i < flzle.SB_FLZLE_MXXX.SB_FLZLE_SBDKDJXSE.Length; i++)
                        {
                            ReliefDeductionDetail djxse = flzle.SB_FLZLE_MXXX.SB_FLZLE_SBDKDJXSE[i];
                            int LC = Convert.ToInt32(djxse.SB_FLZLE_SBDKDJXSE_LC);
                            int alignNum = LC + 6;
                            if (!(LC == 7 || LC == 9 || LC == 10))
                            {
                                if (LC != 11)
                                {
                                    _cell.SetCellDouble(4, alignNum, 2, Math.Round(Convert.ToDouble(djxse.SB_FLZLE_SBDKDJXSE_FS), 0, MidpointRounding.AwayFromZero));    //费数
                                    _cell.SetCellDouble(6, alignNum, 2, Math.Round(Convert.ToDouble(djxse.SB_FLZLE_SBDKDJXSE_JE), 2, MidpointRounding.AwayFromZero));      //金额
                                }

                                _cell.SetCellDouble(8, alignNum, 2, Math.Round(Convert.ToDouble(djxse.SB_FLZLE_SBDKDJXSE_SE), 2, MidpointRounding.AwayFromZero));      //税额
                            }
                        }
                        // Rows are LC plus 8. Every item writes only column 4, with no line
                        // filter, so any line number in the packet is placed.
                        for (int i = 0; i < flzle.SB_FLZLE_MXXX.SB_FLZLE_JXSEZCE.Length; i++)
                        {
                            ReliefInputTaxDetail jxsezce = flzle.SB_FLZLE_MXXX.SB_FLZLE_JXSEZCE[i];
                            int LC = Convert.ToInt32(jxsezce.SB_FLZLE_JXSEZCE_LC);
                            int alignNum = LC + 8;
                            _cell.SetCellDouble(4, alignNum, 2, Math.Round(Convert.ToDouble(jxsezce.SB_FLZLE_JXSEZCE_SE), 2, MidpointRounding.AwayFromZero));  //税额
                        }
                        for (int i = 0; i < flzle.SB_FLZLE_MXXX.SB_FLZLE_DDKJXSE.Length; i++)
                        {
                            ReliefDeferredDetail ddkjxse = flzle.SB_FLZLE_MXXX.SB_FLZLE_DDKJXSE[i];
                            int LC = Convert.ToInt32(ddkjxse.SB_FLZLE_DDKJXSE_LC);
                            int alignNum = LC + 10;

                            if (!(LC == 22 || LC == 30 || (LC >= 32 && LC <= 34)))
                            {
                                _cell.SetCellDouble(4, alignNum, 2, Math.Round(Convert.ToDouble(ddkjxse.SB_FLZLE_DDKJXSE_FS), 0, MidpointRounding.AwayFromZero));   //费数
                                _cell.SetCellDouble(6, alignNum, 2, Math.Round(Convert.ToDouble(ddkjxse.SB_FLZLE_DDKJXSE_JE), 2, MidpointRounding.AwayFromZero));
                                _cell.SetCellDouble(8, alignNum, 2, Math.Round(Convert.ToDouble(ddkjxse.SB_FLZLE_DDKJXSE_SE), 2, MidpointRounding.AwayFromZero));
                            }
                        }
                        for (int i = 0; i < flzle.SB_FLZLE_MXXX.SB_FLZLE_QT.Length; i++)
                        {
                            ReliefOtherDetail qt = flzle.SB_FLZLE_MXXX.SB_FLZLE_QT[i];
                            int LC = Convert.ToInt32(qt.SB_FLZLE_QT_LC);
                            int alignNum = LC + 12;
                            if (LC == 35)
                            {
                                _cell.SetCellDouble(4, alignNum, 2, Math.Round(Convert.ToDouble(qt.SB_FLZLE_QT_FS), 0, MidpointRounding.AwayFromZero));     //费数
                                _cell.SetCellDouble(6, alignNum, 2, Math.Round(Convert.ToDouble(qt.SB_FLZLE_QT_JE), 2, MidpointRounding.AwayFromZero));		//金额
                            }
                            _cell.SetCellDouble(8, alignNum, 2, Math.Round(Convert.ToDouble(qt.SB_FLZLE_QT_SE), 2, MidpointRounding.AwayFromZero));     //税额
                        }
                        // Reached only when all four blocks succeed; tag 4_003 marks failures
                        // below.
                        _cell.SetCurSheet(2);
                    }
                    catch (Exception e)
                    {
                        milera.common.LogHelper.WriteLog(e, "10101", "4_003");
                        throw;
                    }
                    break;
                case "DZSBBSB_CPYGXCMX":

                    try
                    {
                        belbelix.Model.DZSBBSB_CPYGXCMX cpygxc = (belbelix.Model.DZSBBSB_CPYGXCMX)obj;
                        // Sheet 4 takes a variable-length list. The named area A10101_4_1 is
                        // resolved next to learn how many detail rows the sheet already has.
                        _cell.SetCellString(11, 2, 4, milera.common.Utils.GetDateByStrWithNoSplitMonth(cpygxc.SB_CPYGXCMX_BTXX.SB_CPYGXCMX_SKSSQ).ToString("yyyy年MM月"));
                        _cell.SetCellString(4, 2, 4, cpygxc.SB_CPYGXCMX_BTXX.SB_CPYGXCMX_NSRMC);
                        // When GetAreaVar returns false, no detail is written, but the header
                        // stays filled and sheet 4 still becomes current.
                        if (_cell.GetAreaVar("A10101_4_1", ref areaSheet, ref startRow, ref startCol, ref endRow, ref endCol)) // 获取区域的范围
                        {
                            // Example: an area spanning rows 8 to 12 gives areaRow 5 and opRow 13,
                            // the row after the area.
                            int areaRow = endRow - startRow + 1;  // 区域中行数
                            // serverRow counts every item, including one routed to the total row.
                            int serverRow = cpygxc.SB_CPYGXCMX_MXXX.Length;   //明细表应有行数
                            int opRow = endRow + 1;       //操作基础行数
                            // With 7 items and areaRow 5, 2 rows are inserted at endRow and opRow
                            // moves from 13 to 15, so it still points just past the grown area.
                            // When the items fit, nothing is inserted and opRow stays put.
                            if (serverRow > areaRow)
                            {
                                _cell.InsertRow2(endRow, serverRow - areaRow, 4, 2);       //动态加行
                                opRow = opRow + (serverRow - areaRow);
                            }
                            for (int i = 0; i < cpygxc.SB_CPYGXCMX_MXXX.Length; i++)
                            {
                                belbelix.Model.DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP cpyp = cpygxc.SB_CPYGXCMX_MXXX[i];
                                // The row comes from the item's array position, counting any total
                                // item, so item i goes to row i + 8 regardless of startRow.
                                int alignNum = i + 8;
                                // An item whose YPXH equals 合计栏 fills only the five amount columns
                                // of row opRow. A null YPXH throws here and is logged by the
                                // catch.
                                if (cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_YPXH.Equals("合计栏"))
                                {
                                    _cell.SetCellDouble(4, opRow, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCZGJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(8, opRow, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKZGJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(11, opRow, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKYSJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(14, opRow, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSZYJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(18, opRow, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCZGJE), 2, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    // Column 1 is set as a drop-list key rather than plain text.
                                    // The quantity columns round to two decimals just like the
                                    // amounts.
                                    _cell.SetDroplistCellKey(1, alignNum, 4, cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_YPXH);
                                    _cell.SetCellDouble(2, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCZGSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(3, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCDCSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(4, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QCKCZGJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(6, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKZGSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(7, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKDCSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(8, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQRKZGJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(10, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKYSSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(11, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKYSJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(12, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSZYSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(13, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSDCSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(14, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_BQCKFYSZYJE), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(16, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCZGSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(17, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCDCSL), 2, MidpointRounding.AwayFromZero));
                                    _cell.SetCellDouble(18, alignNum, 4, Math.Round(Convert.ToDouble(cpyp.SB_CPYGXCMX_MXXX_LC.SB_CPYGXCMX_QMKCZGJE), 2, MidpointRounding.AwayFromZero));
                                }
                            }
                        }
                        // Tag 4_005 in the catch marks this branch in the log.
                        _cell.SetCurSheet(4);
                    }
                    catch (Exception e)
                    {
                        milera.common.LogHelper.WriteLog(e, "10101", "4_005");
                        throw ;
                    }
                    break;
                // No branch writes sheet 3; SetGDZCSBBReportContent fills it.
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills sheet 3 from an already typed form, so no type name or cast is involved. Header
        /// text goes to rows 3 and 4, and amounts go to columns 4 and 7 of rows 7 to 9. Unlike the
        /// branches above there is no catch, so a failure propagates without a log entry and sheet
        /// 3 is not made current.
        /// </summary>
        void SetGDZCSBBReportContent(belbelix._10101._004.FixedAssetDeductionForm gdzcsbb)
        {
            _cell.SetCellString(3, 3, 3, gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_NSRSBH);
            _cell.SetCellString(7, 3, 3, gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_NSRMC);
            _cell.SetCellString(3, 4, 3, milera.common.Utils.GetDateByStrWithNoSplit(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_TBRQ).ToString("yyyy年MM月dd日"));
            // Column 4 takes the current-period value and column 7 the matching LJ field. Rows 7
            // and 8 come from MXXX, and both are rounded to two decimals away from zero.
            _cell.SetCellDouble(4, 7, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSE), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(7, 7, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJ), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(4, 8, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSE), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(7, 8, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJ), 2, MidpointRounding.AwayFromZero));
            // Row 9 takes the HJ totals stored on the outer object rather than summing rows 7 and
            // 8, so the sheet shows whatever totals the packet carries.
            _cell.SetCellDouble(4, 9, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSE_HJ), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(7, 9, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSELJ_HJ), 2, MidpointRounding.AwayFromZero));
            // Sheet 3 becomes current only after all nine cells are written.
            _cell.SetCurSheet(3);
        }


    }
}
