/*
 * Fills the sheets of a shared spreadsheet control (_cell) from parsed tax-return data objects.
 * SetReportContent chooses a branch by a type-name string, casts the object to the matching model,
 * writes header text and detail values into fixed (column, row, sheet) cells, and then makes that
 * sheet current. SetGDZCSBBReportContent does the same for one further sheet. Each detail entry
 * carries its own line number, which becomes a row by adding an offset set for each section, and
 * some lines leave some columns unwritten. Amounts are rounded to two decimals and counts to whole
 * numbers, with halves rounded away from zero.
 */
using System;
using milera.common;
using AxCELL50Lib;
using TaxForms.Form10104.Part004;
using belbelix.Model;
using belbelix.BLL;
namespace belbelix._10104
{
    public partial class ReportOperation : ReportOperationBase
    {
          /// <summary>
          /// Writes one form into its own sheet: the NSSBB form into sheet 0, FLZLY into sheet 1,
          /// FLZLE into sheet 2 and CPYGXCMX into sheet 4. Cell calls take (column, row, sheet,
          /// value). Inside each branch, any exception is logged with a code for that branch and
          /// rethrown, so the caller still sees the failure.
          /// </summary>
          private void SetReportContent(Object obj, string typeName)
          {
              // These four bounds and the flag are passed by ref to GetAreaVar in the CPYGXCMX
              // branch; the other branches leave them at zero.
              int rowBegin = 0;//锚点起始行
              int colBegin = 0;//锚点起始列
              int rowEnd = 0;//锚点终止行
              int colEnd = 0;//锚点终止列
              int rtnFlag = 0;//接收返回标识
              // A typeName that matches no case falls through the switch. Nothing is written and
              // the current sheet is not changed.
              switch (typeName)
              {
                  case "DZSBBSB_NSSBB":
                      try
                      {
                          // The cast throws if obj is not this model type; the catch below logs
                          // that with code 4_001 and rethrows.
                          DZSBBSB_NSSBB nssbb = (DZSBBSB_NSSBB)obj;
                          ////表头
                          _cell.SetCellString(5, 5, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_NSRSBH);
                          _cell.SetCellString(5, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_NSRMC);
                          // The raw date strings are converted by Utils and written as text with
                          // Chinese year, month and day markers. A string that cannot be converted
                          // makes the branch throw.
                          _cell.SetCellString(22, 4, 0, Utils.GetDateByStrWithNoSplit(nssbb.SB_NSSBB_BTXX.SB_NSSBB_SBRQ).ToString("yyyy年MM月dd日"));
                          _cell.SetCellString(5, 4, 0, Utils.GetDateByStrWithNoSplit(nssbb.SB_NSSBB_BTXX.SB_NSSBB_QSRQ).ToString("yyyy年MM月dd日"));
                          _cell.SetCellString(12, 4, 0, Utils.GetDateByStrWithNoSplit(nssbb.SB_NSSBB_BTXX.SB_NSSBB_JZRQ).ToString("yyyy年MM月dd日"));
                          _cell.SetCellString(19, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_FRXM);
                          _cell.SetCellString(24, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_ZCDZ);
                          _cell.SetCellString(40, 6, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_YYDZ);
                          // Bank name and account number share one cell, separated by a single
                          // space.
                          _cell.SetCellString(5, 7, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_KHYH + " " + nssbb.SB_NSSBB_BTXX.SB_NSSBB_YHZH);
                          DM_DJZCLXBLL djzclxBll = new DM_DJZCLXBLL();
                          // The registration-type code is looked up through the BLL. When no model
                          // comes back, cell (22,7) keeps whatever the template already holds.
                          DM_DJZCLX djzclx = djzclxBll.GetModel(nssbb.SB_NSSBB_BTXX.SB_NSSBB_DJLX);
                          if (djzclx != null) _cell.SetCellString(22, 7, 0, djzclx.djzclx_mc);
                          _cell.SetCellString(41, 7, 0, nssbb.SB_NSSBB_BTXX.SB_NSSBB_LXDH);
                          // Every detail entry places itself by its own line number, so the order
                          // of the array does not matter. Two entries with the same number write
                          // the same row, and the later entry wins.
                          for (var j = 0; j < nssbb.SB_NSSBB_MXXX.Length; j++)
                          {
                              var mxxx = nssbb.SB_NSSBB_MXXX[j];
                              // Convert.ToInt32 throws on a non-numeric line number, which aborts
                              // the whole branch through the catch.
                              int lc = Convert.ToInt32(mxxx.SB_NSSBB_LC);
                              int row = lc + 9;
                              if (lc != 35)
                                  _cell.SetCellDouble(19, row, 0, Math.Round(Convert.ToDouble(mxxx.SB_NSSBB_YBBYS), 2, System.MidpointRounding.AwayFromZero));
                              if (lc != 13 && lc != 17 && lc != 20 && lc != 28 && lc != 29 && !(lc >= 33 && lc <= 35))
                                  _cell.SetCellDouble(26, row, 0, Math.Round(Convert.ToDouble(mxxx.SB_NSSBB_YBBNLJ), 2, System.MidpointRounding.AwayFromZero));
                              if (!((lc >= 7 && lc <= 10) || lc == 15 || lc == 16 || lc == 22 || lc == 26 || lc == 29 || lc >= 36))
                              {
                                  _cell.SetCellDouble(36, row, 0, Math.Round(Convert.ToDouble(mxxx.SB_NSSBB_JZJTBYS), 2, System.MidpointRounding.AwayFromZero));
                                  if (lc != 13 && lc != 17 && lc != 20 && lc != 28 && lc != 33 && lc != 34)
                                      _cell.SetCellDouble(40, row, 0, Math.Round(Convert.ToDouble(mxxx.SB_NSSBB_JZJTBNLJ), 2, System.MidpointRounding.AwayFromZero));
                              }
                          }
                          // Sheet 0 becomes the active sheet once its cells are filled.
                          _cell.SetCurSheet(0);
                      }
                      catch (Exception ex)
                      {
                          // The rethrow uses a bare throw, so the original stack trace is kept
                          // after logging.
                          LogHelper.WriteLog(ex, "10104", "4_001");
                          throw;
                      }
                      break;
                  case "DZSBBSB_FLZLY":
                      try
                      {
                          // The FLZLY form goes to sheet 1. It has three detail sections, and each
                          // uses its own row offset.
                          DZSBBSB_FLZLY flzy = (DZSBBSB_FLZLY)obj;
                          ////表头
                          _cell.SetCellString(11, 3, 1, Utils.GetDateByStrWithNoSplitMonth(flzy.SB_FLZLY_BTXX.SB_FLZLY_SKSSQ).ToString("yyyy年MM月"));
                          _cell.SetCellString(2, 4, 1, flzy.SB_FLZLY_BTXX.SB_FLZLY_NSRMC);
                          _cell.SetCellString(10, 4, 1, Utils.GetDateByStrWithNoSplit(flzy.SB_FLZLY_BTXX.SB_FLZLY_TBRQ).ToString("yyyy年MM月dd日"));
                          ////12销项税额明细
                          for (var j = 0; j < flzy.SB_FLZLY_MXXX.SB_FLZLY_SYSL.Length; j++)
                          {
                              var syslMx = flzy.SB_FLZLY_MXXX.SB_FLZLY_SYSL[j];
                              int lc = Convert.ToInt32(syslMx.SB_FLZLY_SYSL_LC);
                              int row = lc + 8;
                              if (lc == 2) continue;
                              if (lc < 4)
                              {
                                  _cell.SetCellDouble(4, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSHW17FS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(10, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSHW13FS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(16, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSLWFS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(22, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_XJFS), 0, System.MidpointRounding.AwayFromZero));
                              }
                              // The eight amount and tax columns are written for every line that
                              // reaches this point.
                              _cell.SetCellDouble(6, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSHW17XSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(8, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSHW17SE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(12, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSHW13XSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(14, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSHW13SE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(18, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSLWXSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(20, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_YSLWSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(24, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_XJXSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(26, row, 1, Math.Round(Convert.ToDouble(syslMx.SB_FLZLY_SYSL_XJSE), 2, System.MidpointRounding.AwayFromZero));
                          }
                          ////14营业征收项目
                          for (var j = 0; j < flzy.SB_FLZLY_MXXX.SB_FLZLY_JYZS.Length; j++)
                          {
                              var jyzsMx = flzy.SB_FLZLY_MXXX.SB_FLZLY_JYZS[j];
                              int lc = Convert.ToInt32(jyzsMx.SB_FLZLY_JYZS_LC);
                              int row = lc + 11;
                              if (lc == 9) continue;
                              if (lc < 11)
                              {
                                  _cell.SetCellDouble(4, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_6FS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(12, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_4FS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(20, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_XJFS), 0, System.MidpointRounding.AwayFromZero));
                              }
                              _cell.SetCellDouble(6, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_6XSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(9, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_6SE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(14, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_4XSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(18, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_4SE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(22, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_XJXSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(25, row, 1, Math.Round(Convert.ToDouble(jyzsMx.SB_FLZLY_JYZS_XJSE), 2, System.MidpointRounding.AwayFromZero));
                          }
                          ////销售免税货物（劳务）
                          for (var j = 0; j < flzy.SB_FLZLY_MXXX.SB_FLZLY_MZ.Length; j++)
                          {
                              var mzMx = flzy.SB_FLZLY_MXXX.SB_FLZLY_MZ[j];
                              int lc = Convert.ToInt32(mzMx.SB_FLZLY_MZ_LC);
                              int row = lc + 14;
                              if (lc < 17)//退考行只有销售额
                              {
                                  _cell.SetCellDouble(8, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_MSHWFS), 0, System.MidpointRounding.AwayFromZero));
                                  if (lc == 16)
                                      _cell.SetCellDouble(15, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_MSLWFS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(21, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_XJFS), 0, System.MidpointRounding.AwayFromZero));
                              }
                              _cell.SetCellDouble(10, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_MSHWXSE), 2, System.MidpointRounding.AwayFromZero));
                              if (lc == 15 || lc == 18)
                                  _cell.SetCellDouble(13, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_MSHWSE), 2, System.MidpointRounding.AwayFromZero));
                              if (lc > 15)
                                  _cell.SetCellDouble(17, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_MSLWXSE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(23, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_XJXSE), 2, System.MidpointRounding.AwayFromZero));
                              if (lc == 15 || lc == 18)
                                  _cell.SetCellDouble(26, row, 1, Math.Round(Convert.ToDouble(mzMx.SB_FLZLY_MZ_XJSE), 2, System.MidpointRounding.AwayFromZero));
                          }
                          // Sheet 1 is made current only after all three sections were written
                          // without an exception.
                          _cell.SetCurSheet(1);
                      }
                      catch (Exception ex)
                      {
                          LogHelper.WriteLog(ex, "10104", "4_002");
                          throw;
                      }
                      break;
                  case "DZSBBSB_FLZLE":
                      try
                      {
                          // The FLZLE form fills sheet 2 from four detail arrays, each with its
                          // own row offset: 6, 8, 10 and 12.
                          DZSBBSB_FLZLE flzLe = (DZSBBSB_FLZLE)obj;
                          //表头
                          _cell.SetCellString(4, 3, 2, Utils.GetDateByStrWithNoSplitMonth(flzLe.SB_FLZLE_BTXX.SB_FLZLE_SKSSQ).ToString("yyyy年MM月"));
                          _cell.SetCellString(2, 4, 2, flzLe.SB_FLZLE_BTXX.SB_FLZLE_NSRMC);
                          for (var j = 0; j < flzLe.SB_FLZLE_MXXX.SB_FLZLE_SBDKDJXSE.Length; j++)
                          {
                              var sbdkdjxseMx = flzLe.SB_FLZLE_MXXX.SB_FLZLE_SBDKDJXSE[j];
                              int lc = Convert.ToInt32(sbdkdjxseMx.SB_FLZLE_SBDKDJXSE_LC);
                              int row = lc + 6;
                              if (lc == 7 || lc == 9 || lc == 10)
                              {
                                  continue;
                              }
                              if (lc != 11)
                              {
                                  _cell.SetCellDouble(4, row, 2, Math.Round(Convert.ToDouble(sbdkdjxseMx.SB_FLZLE_SBDKDJXSE_FS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(6, row, 2, Math.Round(Convert.ToDouble(sbdkdjxseMx.SB_FLZLE_SBDKDJXSE_JE), 2, System.MidpointRounding.AwayFromZero));
                              }
                              _cell.SetCellDouble(8, row, 2, Math.Round(Convert.ToDouble(sbdkdjxseMx.SB_FLZLE_SBDKDJXSE_SE), 2, System.MidpointRounding.AwayFromZero));
                          }
                          for (var j = 0; j < flzLe.SB_FLZLE_MXXX.SB_FLZLE_JXSEZCE.Length; j++)
                          {
                              var jxsezceMx = flzLe.SB_FLZLE_MXXX.SB_FLZLE_JXSEZCE[j];
                              int lc = Convert.ToInt32(jxsezceMx.SB_FLZLE_JXSEZCE_LC);
                              // Each entry in this section fills a single tax cell in column 4 at
                              // row line + 8.
                              int row = lc + 8;
                              _cell.SetCellDouble(4, row, 2, Math.Round(Convert.ToDouble(jxsezceMx.SB_FLZLE_JXSEZCE_SE), 2, System.MidpointRounding.AwayFromZero));
                          }
                          for (var j = 0; j < flzLe.SB_FLZLE_MXXX.SB_FLZLE_DDKJXSE.Length; j++)
                          {
                              var dddkjxseMx = flzLe.SB_FLZLE_MXXX.SB_FLZLE_DDKJXSE[j];
                              int lc = Convert.ToInt32(dddkjxseMx.SB_FLZLE_DDKJXSE_LC);
                              int row = lc + 10;
                              if (lc == 22 || lc == 30 || lc >= 32 && lc <= 34)
                                  continue;
                              _cell.SetCellDouble(4, row, 2, Math.Round(Convert.ToDouble(dddkjxseMx.SB_FLZLE_DDKJXSE_FS), 0, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(6, row, 2, Math.Round(Convert.ToDouble(dddkjxseMx.SB_FLZLE_DDKJXSE_JE), 2, System.MidpointRounding.AwayFromZero));
                              _cell.SetCellDouble(8, row, 2, Math.Round(Convert.ToDouble(dddkjxseMx.SB_FLZLE_DDKJXSE_SE), 2, System.MidpointRounding.AwayFromZero));

                          }
                          for (var j = 0; j < flzLe.SB_FLZLE_MXXX.SB_FLZLE_QT.Length; j++)
                          {
                              var qtMx = flzLe.SB_FLZLE_MXXX.SB_FLZLE_QT[j];
                              int lc = Convert.ToInt32(qtMx.SB_FLZLE_QT_LC);
                              int row = lc + 12;
                              if (lc == 35)
                              {
                                  _cell.SetCellDouble(4, row, 2, Math.Round(Convert.ToDouble(qtMx.SB_FLZLE_QT_FS), 0, System.MidpointRounding.AwayFromZero));
                                  _cell.SetCellDouble(6, row, 2, Math.Round(Convert.ToDouble(qtMx.SB_FLZLE_QT_JE), 2, System.MidpointRounding.AwayFromZero));
                              }
                              _cell.SetCellDouble(8, row, 2, Math.Round(Convert.ToDouble(qtMx.SB_FLZLE_QT_SE), 2, System.MidpointRounding.AwayFromZero));
                          }
                          _cell.SetCurSheet(2);
                      }
                      catch (Exception ex)
                      {
                          LogHelper.WriteLog(ex, "10104", "4_003");
                          throw;
                      }
                      break;
                  case "DZSBBSB_CPYGXCMX":
                      try
                      {
                          // This branch writes sheet 4, and it is the only branch that can grow
                          // its sheet.
                          DZSBBSB_CPYGXCMX cpygxcMX = (DZSBBSB_CPYGXCMX)obj;
                          _cell.SetCellString(11, 2, 4, Utils.GetDateByStrWithNoSplitMonth(cpygxcMX.SB_CPYGXCMX_BTXX.SB_CPYGXCMX_SKSSQ).ToString("yyyy年MM月"));
                          _cell.SetCellString(4, 2, 4, cpygxcMX.SB_CPYGXCMX_BTXX.SB_CPYGXCMX_NSRMC);
                          // GetAreaVar looks up the named area A10104_5_1 and fills in its bounds.
                          // If the lookup fails, no detail rows are written, but the header and
                          // the sheet switch still happen.
                          if (_cell.GetAreaVar("A10104_5_1", ref colBegin, ref rowBegin, ref colEnd, ref rowEnd, ref rtnFlag))
                          {
                              // Worked example: an area spanning rows 8 to 12 gives 5 template
                              // rows. With 7 entries, 2 rows are inserted and the total row moves
                              // from 13 to 15.
                              int cshRows = rowEnd - rowBegin + 1;////初始化行数
                              int cBetweenRows = cpygxcMX.SB_CPYGXCMX_MXXX.Length;////实际行数
                              int newRowBegin = rowEnd + 1;////新起始行    
                              if (cBetweenRows > cshRows)
                              {
                                  // Rows are inserted before any detail is written. Without this,
                                  // extra entries would overwrite the rows that follow the
                                  // template area.
                                  _cell.InsertRow2(rowEnd, cBetweenRows - cshRows,4, 2);
                                  newRowBegin = newRowBegin + cBetweenRows - cshRows;
                              }
                              for (var j = 0; j < cpygxcMX.SB_CPYGXCMX_MXXX.Length; j++)
                              {
                                  var mxxx = cpygxcMX.SB_CPYGXCMX_MXXX[j];
                                  // Ordinary entries are placed at row j + 8 by their array
                                  // position, without using rowBegin.
                                  int row = j + 8;
                                  // The entry whose YPXH is 合计栏 is treated as the total. Only its
                                  // five amount fields are written, on the row just after the
                                  // area, shifted by any inserted rows.
                                  if (mxxx.Body.SB_CPYGXCMX_YPXH.Equals("合计栏"))
                                  {
                                      _cell.SetCellDouble(4, newRowBegin, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QCKCZGJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(8, newRowBegin, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQRKZGJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(11, newRowBegin, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQCKYSJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(14, newRowBegin, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQCKFYSZYJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(18, newRowBegin, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QMKCZGJE), 2, System.MidpointRounding.AwayFromZero));

                                  }
                                  else
                                  {
                                      // Column 1 is a drop-down cell. Its value is set by key from
                                      // YPXH, not as plain text.
                                      _cell.SetDroplistCellKey(1, row, 4, mxxx.Body.SB_CPYGXCMX_YPXH);
                                      _cell.SetCellDouble(2, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QCKCZGSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(3, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QCKCDCSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(4, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QCKCZGJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(6, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQRKZGSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(7, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQRKDCSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(8, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQRKZGJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(10, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQCKYSSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(11, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQCKYSJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(12, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQCKFYSZYSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(13, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQCKFYSDCSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(14, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_BQCKFYSZYJE), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(16, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QMKCZGSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(17, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QMKCDCSL), 2, System.MidpointRounding.AwayFromZero));
                                      _cell.SetCellDouble(18, row, 4, Math.Round(Convert.ToDouble(mxxx.Body.SB_CPYGXCMX_QMKCZGJE), 2, System.MidpointRounding.AwayFromZero));
                                  }
                              }
                             
                          }
                          // Sheet 4 becomes current even when the named area was not found.
                          _cell.SetCurSheet(4);
                      }
                      catch (Exception ex)
                      {
                          LogHelper.WriteLog(ex, "10104", "4_005");
                          throw;
                      }
                      break;
              }
          }
        /// <summary>
        /// Writes one fixed-layout form into sheet 3. It is static, so _cell must be a static
        /// member. It has no try/catch, so exceptions reach the caller without being logged. Header
        /// text goes in rows 3 and 4. Rows 7 and 8 hold two detail sources, and row 9 holds their
        /// totals. Column 4 takes the non-LJ fields and column 7 the LJ ones.
        /// </summary>
        private static void SetGDZCSBBReportContent(FixedAssetTaxReturn gdzcsbb)
        {
            //单元格取名，sheet为GDZCJXSEDKQKB
            _cell.SetCellString(3, 3, 3, gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_NSRSBH);
            _cell.SetCellString(7, 3, 3, gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_NSRMC);
            _cell.SetCellString(3, 4, 3, Utils.GetDateByStrWithNoSplit(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_BTXX.SB_FLZL_GDZCJXSEDKQKB_TBRQ).ToString("yyyy年MM月dd日"));

            _cell.SetCellDouble(4, 7, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSE), 2, System.MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(7, 7, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJ), 2, System.MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(4, 8, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSE), 2, System.MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(7, 8, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_MXXX.SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJ), 2, System.MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(4, 9, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSE_HJ), 2, System.MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(7, 9, 3, Math.Round(Convert.ToDouble(gdzcsbb.SB_FLZL_GDZCJXSEDKQKB.SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSELJ_HJ), 2, System.MidpointRounding.AwayFromZero));
            // Sheet 3 becomes the active sheet after its nine cells are written.
            _cell.SetCurSheet(3);

        }
    }
}
