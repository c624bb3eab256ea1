/*
 * Copies the values of one slSbbtjQysds2008NdARequest into the spreadsheet control `cell`, with
 * one method per sheet: the main form goes on sheet 0 and four detail tables go on sheets 1 to 4.
 * Each method reads only the request it is given and writes only to its own sheet index. It then
 * calls SetCurSheet with that index, so the sheet left current is the one filled last. The methods
 * share `cell`, SBZL and LogHelper. Any exception while reading the request or writing a cell is
 * logged with a per-method code, and the caller gets a new Exception whose message names the
 * failing table.
 */
using System;
using AxCELL50Lib;
using milera.common;
using belbelix.DBUtility;
using belbelix.Model;

namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Fills sheet 0 in three parts. Header text and dates go in columns 2, 7 and 9. A
        /// filing-mode label goes in the cell at (8, 3). The numeric body goes in column 7, rows 6
        /// to 47. A null section along the path nd_a.sbbQysds2008NdA.head or .body throws before
        /// later cells are written. Cells already written stay filled, SetCurSheet(0) is skipped,
        /// and the catch block turns the failure into the main-table message.
        /// </summary>
        private void SetZb_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
                // tbrq is parsed only when it has non-blank text, because a null or all-space
                // value would otherwise reach Utils.GetDateByStrWithNoSplit. When it is skipped,
                // the cell at (9, 2) is not touched and keeps whatever it held before. The result
                // is written as a four-digit year, a two-digit month and a two-digit day, each
                // followed by its Chinese unit character.
                if (nd_a.sbbQysds2008NdA.head.publicHead.tbrq != null &&
                    nd_a.sbbQysds2008NdA.head.publicHead.tbrq.Trim().Length > 0)
                    cell.SetCellString(9, 2, 0, Utils.GetDateByStrWithNoSplit(
                        nd_a.sbbQysds2008NdA.head.publicHead.tbrq).ToString("yyyy年MM月dd日"));

                // fddbr, dlsbZjjg and jbr are passed to SetCellString without a blank check, so a
                // null or empty value goes straight to the control. This differs from the date
                // fields below, which are skipped when blank.
                cell.SetCellString(2, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbr);

                cell.SetCellString(2, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjg);

                cell.SetCellString(2, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.jbr);
                // fddbrQzrq, slrq and dlSbrq are written as the raw request text, with no parsing
                // or reformatting. They are skipped when null or blank, so a blank date leaves the
                // existing content of its cell in column 2 or 7 in place.
                if (nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq != null &&
                    nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq.Trim().Length > 0)
                    cell.SetCellString(2, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.fddbrQzrq);
                if (nd_a.sbbQysds2008NdA.head.privateHead.slrq != null &&
                    nd_a.sbbQysds2008NdA.head.privateHead.slrq.Trim().Length > 0)
                    cell.SetCellString(2, 52, 0, nd_a.sbbQysds2008NdA.head.privateHead.slrq);


                // The second header block sits in column 7, rows 48 to 51. It mirrors the column-2
                // block in rows 48 to 52, which holds the fields of the other people named on the
                // form.
                cell.SetCellString(7, 48, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbr);

                cell.SetCellString(7, 49, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlsbZjjgJbrZyzjhm);

                cell.SetCellString(7, 50, 0, nd_a.sbbQysds2008NdA.head.privateHead.slSwjgSlrMc);
                if (nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq != null &&
                    nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq.Trim().Length > 0)
                    cell.SetCellString(7, 51, 0, nd_a.sbbQysds2008NdA.head.privateHead.dlSbrq);

                // sbbQysds2008NdATjSzxxx is the only section checked for null before use. When
                // that section or its hzsbms code is missing, the cell at (8, 3) is left as it was
                // rather than cleared.
                if (nd_a.sbbQysds2008NdATjSzxxx != null && nd_a.sbbQysds2008NdATjSzxxx.hzsbms != null)
                {
                    #region
                    // Maps the hzsbms code to the text in the cell at (8, 3). "0" writes an empty
                    // string, and "1", "2" and "3" each write a fixed label. Any other code
                    // matches no case and leaves the cell unchanged, so an unexpected code does
                    // not clear an earlier label.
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
                    #endregion
                }
                

                // The zbLrzejs fields go in rows 6 to 18, one row per field in declaration order.
                // Column 7 is shared with the header block further down, which starts at row 48,
                // so the numeric rows must stay below 48.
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
                
                // The zbYnssdejs fields continue in the same column at rows 19 to 30. They follow
                // directly after row 18 of zbLrzejs, so adding a field here shifts every later
                // row.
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
                
                // The zbYnsejs fields take rows 31 to 45. sl is written through SetCellDouble like
                // the amounts around it, so no separate formatting is applied to it here.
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
                
                // The two zbFlzl fields fill rows 46 and 47, the last numeric rows before the
                // header block at row 48.
                cell.SetCellDouble(7, 46, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndDjsdseBnDje);
                
                cell.SetCellDouble(7, 47, 0, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAZb.zbFlzl.yqndYjwjBnRksdse);
                
                // Sheet 0 is made current only after every write above has succeeded. An exception
                // earlier in the method leaves the current sheet as it was.
                cell.SetCurSheet(0);                
            }
            catch (Exception exp)
            {
                // The original exception is kept only in the log, tagged with SBZL and the code
                // "4_002". The rethrown Exception does not carry it as an inner exception, so
                // callers see only the message below.
                LogHelper.WriteLog(exp, SBZL, "4_002");
                // The message names the main table and points the user to the system log for
                // details.
                throw new Exception("汇算清缴数据导入失败_主表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
#region 
        /// <summary>
        /// Copies sbbQysds2008NdAFb011 into sheet 1, column 4, rows 5 to 30, which gives 26 fields
        /// in declaration order. The method reads no header fields and does no null or blank
        /// checks. A null body or Fb011 section throws on the first write and reaches the catch
        /// block with code "4_003".
        /// </summary>
        private void SetFb1_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
	            // The third argument of SetCellDouble is the sheet index. Here it is 1, which
	            // matches the SetCurSheet(1) call at the end.
	            cell.SetCellDouble(4, 5, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xsyySrhj);
	            cell.SetCellDouble(4, 6, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yySrhj);
	            cell.SetCellDouble(4, 7, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zyywSr);
	            cell.SetCellDouble(4, 8, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.xshw);
	            cell.SetCellDouble(4, 9, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.tglw);
	            cell.SetCellDouble(4, 10, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.rdzcsyq);
	            cell.SetCellDouble(4, 11, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzht);
	            cell.SetCellDouble(4, 12, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtywsr);
	            cell.SetCellDouble(4, 13, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.clxssr);
	            cell.SetCellDouble(4, 14, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.dgdxSxfsr);
	            cell.SetCellDouble(4, 15, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.bzwczsr);
	            cell.SetCellDouble(4, 16, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYy);
	            cell.SetCellDouble(4, 17, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.stxssr);
	            cell.SetCellDouble(4, 18, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxjyStxssr);
	            cell.SetCellDouble(4, 19, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.hwcclwStXssr);
	            cell.SetCellDouble(4, 20, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtStXssr);
	            cell.SetCellDouble(4, 21, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.yywsr);
	            cell.SetCellDouble(4, 22, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.gdzcPy);
	            cell.SetCellDouble(4, 23, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.czGdzcJsy);
	            cell.SetCellDouble(4, 24, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fhbxzcJysy);
	            cell.SetCellDouble(4, 25, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.csWxzcsy);
	            cell.SetCellDouble(4, 26, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.fkJsr);
	            cell.SetCellDouble(4, 27, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zwczsy);
	            cell.SetCellDouble(4, 28, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.zfbzsr);
	            cell.SetCellDouble(4, 29, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.jzsr);
	            cell.SetCellDouble(4, 30, 1, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb011.qtYyw);
                // Sheet 1 becomes current only when all 26 writes have completed.
                cell.SetCurSheet(1);                
            }
            catch (Exception exp)
            {
                // Logs with code "4_003" and then replaces the exception with one whose message
                // names the income detail table.
                LogHelper.WriteLog(exp, SBZL, "4_003");
                throw new Exception("汇算清缴数据导入失败_收入明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
#endregion
        /// <summary>
        /// Copies sbbQysds2008NdAFb012 into sheet 2, column 4, rows 5 to 52, which gives 48 fields.
        /// It is the longest detail table in this file. It uses the same pattern as the other
        /// detail methods: no checks, write every field, then make the sheet current.
        /// </summary>
        private void SetFb2_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
	            // Rows advance by one per field in declaration order. Inserting a field means
	            // moving every row below it, or the later values will land in the wrong cells.
	            cell.SetCellDouble(4, 5, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yysr);
	            cell.SetCellDouble(4, 6, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhywsr);
	            cell.SetCellDouble(4, 7, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhyLxsr);
	            cell.SetCellDouble(4, 8, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfTy);
	            cell.SetCellDouble(4, 9, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cfZyyh);
	            cell.SetCellDouble(4, 10, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.cczj);
	            cell.SetCellDouble(4, 11, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ffDkdk);
	            cell.SetCellDouble(4, 12, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.mrFsJrzc);
	            cell.SetCellDouble(4, 13, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYy);
	            cell.SetCellDouble(4, 14, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhySxfjYjsr);
	            cell.SetCellDouble(4, 15, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jsQsSxf);
	            cell.SetCellDouble(4, 16, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlywSxf);
	            cell.SetCellDouble(4, 17, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.xycnSxfYj);
	            cell.SetCellDouble(4, 18, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yhkSxf);
	            cell.SetCellDouble(4, 19, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gwzxf);
	            cell.SetCellDouble(4, 20, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tgqtStywyj);
	            cell.SetCellDouble(4, 21, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYhy);
	            cell.SetCellDouble(4, 22, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrYh);
	            cell.SetCellDouble(4, 23, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bxywsr);
	            cell.SetCellDouble(4, 24, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yzbf);
	            cell.SetCellDouble(4, 25, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.bfsr);
	            cell.SetCellDouble(4, 26, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.jFcbf);
	            cell.SetCellDouble(4, 27, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.tqWdqZrzbj);
	            cell.SetCellDouble(4, 28, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrBx);
	            cell.SetCellDouble(4, 29, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqYwsr);
	            cell.SetCellDouble(4, 30, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.sxfYjsr);
	            cell.SetCellDouble(4, 31, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqcxYwsr);
	            cell.SetCellDouble(4, 32, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.zqjjYwsr);
	            cell.SetCellDouble(4, 33, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stkhZcglYwsr);
	            cell.SetCellDouble(4, 34, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dldfzqYwsr);
	            cell.SetCellDouble(4, 35, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.dlbgzqYwsr);
	            cell.SetCellDouble(4, 36, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtSxfyj);
	            cell.SetCellDouble(4, 37, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.lxjsr);
	            cell.SetCellDouble(4, 38, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrZq);
	            cell.SetCellDouble(4, 39, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtJrywsr);
	            cell.SetCellDouble(4, 40, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.ywsr);
	            cell.SetCellDouble(4, 41, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtYwsrJr);
	            cell.SetCellDouble(4, 42, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.stXssr);
	            cell.SetCellDouble(4, 43, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxZcjh);
	            cell.SetCellDouble(4, 44, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.hwcclwStxssr);
	            cell.SetCellDouble(4, 45, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qtStxssr);
	            cell.SetCellDouble(4, 46, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.yywsr);
	            cell.SetCellDouble(4, 47, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.gdzcpy);
	            cell.SetCellDouble(4, 48, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.czgdzcJsy);
	            cell.SetCellDouble(4, 49, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fhbxzcJysy);
	            cell.SetCellDouble(4, 50, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.csWxzcsy);
	            cell.SetCellDouble(4, 51, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.fkjsr);
	            cell.SetCellDouble(4, 52, 2, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb012.qt);
                // Reached only when all 48 writes succeed, so a partial failure leaves the current
                // sheet unchanged.
                cell.SetCurSheet(2);
            }
            catch (Exception exp)
            {
                // Logs with code "4_004", and the rethrown message names the financial-enterprise
                // income detail table.
                LogHelper.WriteLog(exp, SBZL, "4_004");
                throw new Exception("汇算清缴数据导入失败_金融企业收入明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// Copies the 16 fields of sbbQysds2008NdAFb013 into sheet 3, column 4, rows 5 to 20, then
        /// makes sheet 3 current. As in the other detail methods, a null section surfaces as the
        /// generic failure below, not as a per-field check.
        /// </summary>
        private void SetFb3_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
	            // srze is written first at row 5, and the last two fields, ynsSrze and ynsSrzebz,
	            // end the block at rows 19 and 20.
	            cell.SetCellDouble(4, 5, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.srze);
	            cell.SetCellDouble(4, 6, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbzsr);
	            cell.SetCellDouble(4, 7, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sjbzsr);
	            cell.SetCellDouble(4, 8, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.brzk);
	            cell.SetCellDouble(4, 9, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.sysr);
	            cell.SetCellDouble(4, 10, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.jysr);
	            cell.SetCellDouble(4, 11, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.fsdwjk);
	            cell.SetCellDouble(4, 12, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.tzsy);
	            cell.SetCellDouble(4, 13, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qtsr);
	            cell.SetCellDouble(4, 14, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.bzsSrze);
	            cell.SetCellDouble(4, 15, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.czbk);
	            cell.SetCellDouble(4, 16, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.xzSyxsf);
	            cell.SetCellDouble(4, 17, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.zfxjj);
	            cell.SetCellDouble(4, 18, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.qt);
	            cell.SetCellDouble(4, 19, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrze);
	            cell.SetCellDouble(4, 20, 3, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb013.ynsSrzebz);
                // Runs only after row 20 has been written.
                cell.SetCurSheet(3);
            }
            catch (Exception exp)
            {
                // Logs with code "4_005", and the rethrown message names the public-institution
                // income detail table.
                LogHelper.WriteLog(exp, SBZL, "4_005");
                throw new Exception("汇算清缴数据导入失败_事业单位收入明细，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// Copies the 28 fields of sbbQysds2008NdAFb021 into sheet 4, column 4, rows 5 to 32, then
        /// makes sheet 4 current. It is the only table in this file filled from a Fb02x section;
        /// the other detail tables use the Fb01x sections.
        /// </summary>
        private void SetFb4_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            try
            {
	            // xsyyCbhj goes in row 5 at the top of the block. The last four fields, qjfy,
	            // xsyyfy, glfy and cwfy, fill rows 29 to 32.
	            cell.SetCellDouble(4, 5, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyCbhj);
	            cell.SetCellDouble(4, 6, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zyywcb);
	            cell.SetCellDouble(4, 7, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xshwcb);
	            cell.SetCellDouble(4, 8, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.tglwcb);
	            cell.SetCellDouble(4, 9, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.rdzcSyqcb);
	            cell.SetCellDouble(4, 10, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzhtcb);
	            cell.SetCellDouble(4, 11, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtywcb);
	            cell.SetCellDouble(4, 12, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.clxscb);
	            cell.SetCellDouble(4, 13, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.dgdxfy);
	            cell.SetCellDouble(4, 14, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.bzwczcb);
	            cell.SetCellDouble(4, 15, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYy);
	            cell.SetCellDouble(4, 16, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.stsscb);
	            cell.SetCellDouble(4, 17, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fhbxJystXscb);
	            cell.SetCellDouble(4, 18, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.hwcclwstXscb);
	            cell.SetCellDouble(4, 19, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtstXscb);
	            cell.SetCellDouble(4, 20, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.yywzc);
	            cell.SetCellDouble(4, 21, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.gdzcpk);
	            cell.SetCellDouble(4, 22, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.czGdzcJss);
	            cell.SetCellDouble(4, 23, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.csWxzcss);
	            cell.SetCellDouble(4, 24, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.zwczss);
	            cell.SetCellDouble(4, 25, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fkzc);
	            cell.SetCellDouble(4, 26, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.fcss);
	            cell.SetCellDouble(4, 27, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.jzzc);
	            cell.SetCellDouble(4, 28, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qtYyw);
	            cell.SetCellDouble(4, 29, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.qjfy);
	            cell.SetCellDouble(4, 30, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.xsyyfy);
	            cell.SetCellDouble(4, 31, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.glfy);
	            cell.SetCellDouble(4, 32, 4, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb021.cwfy);
                // Sheet 4 becomes current only when every cost row has been written.
                cell.SetCurSheet(4);
            }
            catch (Exception exp)
            {
                // Logs with code "4_006", and the rethrown message names the cost and expense
                // detail table.
                LogHelper.WriteLog(exp, SBZL, "4_006");
                throw new Exception("汇算清缴数据导入失败_成本费用明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
    }
}
