using System;
using milera.common;
using belbelix.DBUtility;
using belbelix._10101._001;
using belbelix._10101._002;
using belbelix._10101._003;
using belbelix._10101._004;
using belbelix._10101._005;
using AxCELL50Lib;
using belbelix._10101._006;
using belbelix._10101._007;
using belbelix._10101._008;
using belbelix._10101._010;
using belbelix._10101._011;
using belbelix._10101._012;
using belbelix._10101._013;
using belbelix._10101._014;
using belbelix._10101._015;
using System.Windows.Forms;

namespace belbelix._10101
{
    public partial class ReportOperation : ReportOperationBase
    {
        private void SetDLQYCDDReportContent(PowerSupplyReturnDocument dlqycdd)
        {
            // The first date goes in as year and month only, in the same Chinese form the sheet
            // uses.
            _cell.SetCellString(2, 2, 14, Utils.GetDateByStrWithNoSplitMonth(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.SKSSSJ).ToString("yyyy年MM月"));  //税款所属时间
            _cell.SetCellString(6, 2, 14, Utils.GetDateByStrWithNoSplit(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.TBRQ).ToString("yyyy年MM月dd日"));    //填报日期
            _cell.SetCellString(2, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.NSRMC);              //纳税人名称
            _cell.SetCellString(2, 3, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.NSRDJH);             //纳税人识别号
            _cell.SetCellString(6, 3, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.SLSDLJT);
            _cell.SetCellString(5, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.FDDBRXM);            //法定代表人姓名
            _cell.SetCellString(7, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.YYDZ);               //营业地址
            // Bank name and account number share one cell, joined by a single space.
            _cell.SetCellString(2, 5, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.KHYH + " " + dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.YHZH);               //开户银行及账号
            _cell.SetCellString(7, 5, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.DHHM);               //联系电话
            // These locals receive the bounds from GetAreaVar through ref and are reused by both
            // area lookups, so after each successful call they hold that area's bounds.
            int startRow = 0;
            int startCol = 0;
            int endRow = 0;
            int endCol = 0;
            int curSheetIndex = 0;

            //序号经济指标区域
            if (_cell.GetAreaVar("A10101_14_1", ref curSheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
            {
                // Worked example: an area spanning rows 10 to 12 gives defaultRowCount 3, so 5
                // records insert 2 rows after row 12.
                int defaultRowCount = (int)(endRow - startRow) + 1;
                // An empty XXXX array inserts no rows and writes nothing, but the area is still
                // sorted.
                int xhRowCount = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length;
                if (xhRowCount > defaultRowCount)
                {
                    // endRow is not moved here, so the later summary row placement depends only on
                    // the second area.
                    _cell.InsertRow2(endRow, xhRowCount - defaultRowCount, 14, 2);
                }
                for (int index = 0; index < dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length; index++)
                {
                    DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDXXXX jjzb = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX[index];
                    // Rows are counted from 10 rather than startRow, so writes line up with the
                    // area only when it begins at row 10.
                    int row = index + 10;
                    // MidpointRounding.AwayFromZero turns an exact half up in size, so 0.125
                    // becomes 0.13 where the default banker's rounding would give 0.12.
                    _cell.SetCellDouble(2, row, 14, Math.Round(Convert.ToDouble(jjzb.XSDL), 2, MidpointRounding.AwayFromZero));              //销售电量
                    _cell.SetCellDouble(3, row, 14, Math.Round(Convert.ToDouble(jjzb.DJ), 2, MidpointRounding.AwayFromZero));              //单价
                    _cell.SetCellDouble(4, row, 14, Math.Round(Convert.ToDouble(jjzb.SDSR), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(5, row, 14, Math.Round(Convert.ToDouble(jjzb.JWFYQZBZSDJWFY), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(6, row, 14, Math.Round(Convert.ToDouble(jjzb.JWFYYSJWFY), 2, MidpointRounding.AwayFromZero));
                    // This ratio is kept to six decimals, while every other amount in the area is
                    // kept to two.
                    _cell.SetCellDouble(7, row, 14, Math.Round(Convert.ToDouble(jjzb.DESLHYZL), 6, MidpointRounding.AwayFromZero));
                }
                SortXHArea("A10101_14_1_XH");
            }

            if (_cell.GetAreaVar("A10101_14_2", ref curSheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
            {
                int defaultRowCount = (int)(endRow - startRow) + 1;
                int xhRowCount = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length;
                if (xhRowCount > defaultRowCount)
                {
                    // The extra rows go in after the area's current last row, so the existing
                    // default rows keep their positions.
                    _cell.InsertRow2(endRow, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length - defaultRowCount, 14, 2);
                    // Moving endRow by the inserted count keeps the summary row below the added
                    // lines, for example 10 to 12 growing to 10 to 14.
                    endRow += xhRowCount - defaultRowCount;
                }
                for (int index = 0; index < dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length; index++)
                {
                    DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDJXXX gyscxs = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX[index];
                    // Unlike the first area, this one is addressed from startRow, so it follows
                    // the area wherever it sits.
                    int row = index + startRow;
                    _cell.SetCellDouble(2, row, 14, Math.Round(Convert.ToDouble(gyscxs.BQFSJX), 2, MidpointRounding.AwayFromZero));   //本期发生进项
                    _cell.SetCellDouble(3, row, 14, Math.Round(Convert.ToDouble(gyscxs.MSHWY), 2, MidpointRounding.AwayFromZero));     //免税货物与
                    _cell.SetCellDouble(4, row, 14, Math.Round(Convert.ToDouble(gyscxs.FZCSS), 2, MidpointRounding.AwayFromZero));     //非正常损失
                    _cell.SetCellDouble(5, row, 14, Math.Round(Convert.ToDouble(gyscxs.ZR), 2, MidpointRounding.AwayFromZero));        //转入
                    _cell.SetCellDouble(6, row, 14, Math.Round(Convert.ToDouble(gyscxs.BQSJDKJX), 2, MidpointRounding.AwayFromZero));   //本期实际抵扣进项
                }
                SortXHArea("A10101_14_2_XH");
            }
            // The summary line sits three rows below endRow as the last successful GetAreaVar
            // returned it, plus any rows inserted into the input tax area. If neither area
            // is found, endRow stays 0 and the line goes to row 3.
            int curRow = endRow + 3;
            // The four tax totals go to columns 1, 3, 5 and 6 of the summary row, each rounded to
            // two decimals.
            _cell.SetCellDouble(1, curRow, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQYJZZS), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(3, curRow, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQNJZZSHCBSK), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(5, curRow, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQQJZZS), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(6, curRow, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BNLJJNZZS), 2, MidpointRounding.AwayFromZero));          //本年累计缴纳增值税

            // The sheet is selected only after all writes, which pass the sheet index explicitly
            // and do not depend on the current sheet.
            _cell.SetCurSheet(14);
        }

        private void SetYSFPDKQDReportContent(belbelix._10101._007.SCHEMA ysfpdkqd)
        {
            _cell.SetCellString(3, 3, 6, ysfpdkqd.TAXPAYER.SWSBH);           //税务登记证号
            _cell.SetCellString(8, 3, 6, ysfpdkqd.TAXPAYER.NSRMC);            //纳税人名称
            // DateTime.Parse reads the string with the current culture and throws if it is null or
            // cannot be parsed, which stops the fill before any record rows are written.
            _cell.SetCellString(3, 4, 6, DateTime.Parse(ysfpdkqd.TAXPAYER.SBRQ).ToString("yyyy年MM月dd日"));  //申报日期
            _cell.SetCellString(8, 4, 6, Utils.GetDateByStrWithNoSplitMonth(ysfpdkqd.SSSQ).ToString("yyyy年MM月"));  //税款所属时间
            int startRow = 0;
            int startCol = 0;
            int endRow = 0;
            int endCol = 0;
            int curSheetIndex = 0;

            //运输发票区域
            if (_cell.GetAreaVar("A10101_6_1", ref curSheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
            {
                int defaultRowCount = endRow - startRow + 1;
                // The number of inserted rows comes from the declared RECORDCOUNT, while the loop
                // below runs over Records.Length.
                int ysfpRowCount = Convert.ToInt32(ysfpdkqd.TAXPAYER.RECORDCOUNT);
                if (ysfpRowCount > defaultRowCount)
                {
                    _cell.InsertRow2(endRow, ysfpRowCount - defaultRowCount, 6, 2);
                }

                // If Records holds more entries than the area plus the inserted rows, the extra
                // entries are written into rows below the area.
                for (int index = 0; index < ysfpdkqd.TAXPAYER.Records.Length; index++)
                {
                    belbelix._10101._007.SCHEMATAXPAYERRecord ysfp = ysfpdkqd.TAXPAYER.Records[index];
                    // Records start at row 7 regardless of startRow, so the first transport
                    // invoice lands on row 7.
                    int curRow = index + 7;
                    _cell.SetCellString(2, curRow, 6, ysfp.FPZL);                                       //发票种类
                    _cell.SetCellString(4, curRow, 6, ysfp.FPHM);                                       //发票号码
                    _cell.SetCellString(5, curRow, 6, ysfp.KPRQ);                                       //开票日期
                    _cell.SetCellString(6, curRow, 6, ysfp.YSDWMC);                                     //运输单位名称
                    _cell.SetCellString(7, curRow, 6, ysfp.YSDWSWSBH);                                  //运输单位税务登记证号码
                    _cell.SetCellString(8, curRow, 6, ysfp.YSDWSWJGMC);                                 //运输单位税务机关名称
                    _cell.SetCellString(9, curRow, 6, ysfp.YSDWSWJG);                                   //运输单位税务机关代码
                    // Columns 11 to 13 carry the three amounts, each rounded to two decimals, and
                    // column 10 is left untouched.
                    _cell.SetCellDouble(11, curRow, 6, Math.Round(Convert.ToDouble(ysfp.YFJE), 2, MidpointRounding.AwayFromZero));        //运费金额
                    _cell.SetCellDouble(12, curRow, 6, Math.Round(Convert.ToDouble(ysfp.YXDKYFJE), 2, MidpointRounding.AwayFromZero));     //允许抵扣的运费金额
                    _cell.SetCellDouble(13, curRow, 6, Math.Round(Convert.ToDouble(ysfp.JXSE), 2, MidpointRounding.AwayFromZero));         //进项税额
                }
            }
            // This sheet has no sort step and no count row, so only the header, the records and
            // the sheet selection happen here.
            _cell.SetCurSheet(6);
        }

        private void SetHGWSPZDKQDReportContent(belbelix._10101._008.SCHEMA hgwspzdkqd)
        {
            _cell.SetCellString(7, 2, 7, hgwspzdkqd.TAXPAYER.SWSBH);                      //税务登记证号
            _cell.SetCellString(3, 2, 7, hgwspzdkqd.TAXPAYER.NSRMC);                      //纳税人名称
            _cell.SetCellString(3, 4, 7, DateTime.Parse(hgwspzdkqd.TAXPAYER.SBRQ).ToString("yyyy年MM月dd日"));  //申报日期
            _cell.SetCellString(6, 4, 7, Utils.GetDateByStrWithNoSplitMonth(hgwspzdkqd.SSSQ).ToString("yyyy年MM月"));  //税款所属时间
            int startRow = 0;
            int startCol = 0;
            int endRow = 0;
            int endCol = 0;
            int curSheetIndex = 0;

            //海关完税凭证区域
            if (_cell.GetAreaVar("A10101_7_1", ref curSheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
            {
                // Worked example: rows 6 to 8 give defaultRowCount 3, and a RECORDCOUNT of 4
                // inserts 1 row and moves endRow from 8 to 9.
                int defaultRowCount = (int)(endRow - startRow) + 1;
                int hgwspzRowCount = Convert.ToInt32(hgwspzdkqd.TAXPAYER.RECORDCOUNT);
                if (hgwspzRowCount > defaultRowCount)
                {
                    _cell.InsertRow2(endRow, hgwspzRowCount - defaultRowCount, 7, 2);
                    // Shifting endRow here is what places the count line below every inserted
                    // record row.
                    endRow += hgwspzRowCount - defaultRowCount;
                }
                for (int index = 0; index < hgwspzdkqd.TAXPAYER.Records.Length; index++)
                {
                    belbelix._10101._008.SCHEMATAXPAYERRecord hgwspz = hgwspzdkqd.TAXPAYER.Records[index];
                    // Records are written from row 6 onward, matching an area that begins at row
                    // 6.
                    int curRow = index + 6;
                    _cell.SetCellString(2, curRow, 7, hgwspz.FPHM);               //海关完税凭证编号
                    _cell.SetCellString(4, curRow, 7, hgwspz.JKKADM);              //海关代码
                    // Slashes in the fill date become hyphens, so "a/b/c" is written as "a-b-c". A
                    // null date string throws here.
                    _cell.SetCellString(5, curRow, 7, hgwspz.TFRQ.Replace('/', '-'));   //填发日期
                    _cell.SetCellDouble(6, curRow, 7, Math.Round(Convert.ToDouble(hgwspz.SE), 2, MidpointRounding.AwayFromZero));    //税额
                    _cell.SetCellString(7, curRow, 7, hgwspz.BZ);                 //备注
                }

            }

            // The sheet count goes in the row right after the area's endRow, inserted rows included. It is
            // rounded to a whole number.
            _cell.SetCellDouble(3, endRow + 1, 7, Math.Round(Convert.ToDouble(hgwspzdkqd.TAXPAYER.RECORDCOUNT), 0, MidpointRounding.AwayFromZero));  //本表单张数

            // The sort runs outside the area check, so it is called even when "A10101_7_1" is not
            // found. In that case endRow is still 0 and the count goes to row 1.
            SortXHArea("A10101_7_1_XH");

            // Selecting sheet 7 last leaves it as the sheet in view once the content is in place.
            _cell.SetCurSheet(7);
        }


    }
}
