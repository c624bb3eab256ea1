/*
 * Copies two more sections of the same parsed return into the report grid. SetFb14 fills sheet 14
 * from sbbQysds2008NdAFb10 using a fixed mapping of five input groups to columns 3 to 7, rows 6 to
 * 22. SetFb15 fills sheet 15 from sbbQysds2008NdAFb11, which holds a variable-length record list,
 * a totals object and a block of five year entries. It first grows the named area "A10421_15_1" by
 * inserting rows when the input holds more records than the area has rows, then writes one record
 * per row from row 8. It finds the totals and year rows by counting back from the sheet's row
 * count, so they stay correct after the insertions. Both methods end by making their sheet
 * current, and both log any exception under SBZL with their own code before throwing a generic
 * import-failure exception.
 */
using System;
using belbelix._10421_HSQJ;
using System.Windows.Forms;
using AxCELL50Lib;
using milera.common;
using System.Data.OleDb;
using System.Data.SQLite;

namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        #region

        /// <summary>
        /// 设置查询到的报表信息到单元格
        /// </summary>
        private void SetFb14(slSbbtjQysds2008NdARequest nd_a)
        {
            // Columns 3 to 7 take qcye, bqzhe, bqjte, qmye and nstze in that order, each over rows
            // 6 to 22 of sheet 14, with hj last in row 22. A null body, sbbQysds2008NdAFb10 or
            // group throws at its first access and is reported through the catch.
            try
            {
                #region 一般企业

                cell.SetCellDouble(3, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hdzzb);
                cell.SetCellDouble(3, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.chDjzb);
                cell.SetCellDouble(3, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qzXhxswzcJzzb);
                cell.SetCellDouble(3, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cyzdqtzJzzb);
                cell.SetCellDouble(3, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kgcsjrZcjz);
                cell.SetCellDouble(3, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dqtzDjzb);
                cell.SetCellDouble(3, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cqgqtzJzzb);
                cell.SetCellDouble(3, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.tzxfdcJzzb);
                cell.SetCellDouble(3, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.gdzcJzzb);
                cell.SetCellDouble(3, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.zjgcJzzb);
                cell.SetCellDouble(3, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.scxswzcJzzb);
                cell.SetCellDouble(3, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.wxzcJzzb);
                cell.SetCellDouble(3, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.syJzzb);
                cell.SetCellDouble(3, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dkSszb);
                cell.SetCellDouble(3, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kqqyjz);
                cell.SetCellDouble(3, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qt);
                cell.SetCellDouble(3, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hj);

                // The bqzhe column skips row 10. kgcsjrZcjz is written for every other group but
                // not for this one, so cell (4, 10) keeps whatever it held before.
                cell.SetCellDouble(4, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hdzzb);
                cell.SetCellDouble(4, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.chDjzb);
                cell.SetCellDouble(4, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qzXhxswzcJzzb);
                cell.SetCellDouble(4, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cyzdqtzJzzb);
                cell.SetCellDouble(4, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dqtzDjzb);
                cell.SetCellDouble(4, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cqgqtzJzzb);
                cell.SetCellDouble(4, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.tzxfdcJzzb);
                cell.SetCellDouble(4, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.gdzcJzzb);
                cell.SetCellDouble(4, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.zjgcJzzb);
                cell.SetCellDouble(4, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.scxswzcJzzb);
                cell.SetCellDouble(4, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.wxzcJzzb);
                cell.SetCellDouble(4, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.syJzzb);
                cell.SetCellDouble(4, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dkSszb);
                cell.SetCellDouble(4, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.kqqyjz);
                cell.SetCellDouble(4, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qt);
                cell.SetCellDouble(4, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hj);

                // bqjte in column 5 covers all 17 rows again, kgcsjrZcjz in row 10 included.
                cell.SetCellDouble(5, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hdzzb);
                cell.SetCellDouble(5, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.chDjzb);
                cell.SetCellDouble(5, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qzXhxswzcJzzb);
                cell.SetCellDouble(5, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cyzdqtzJzzb);
                cell.SetCellDouble(5, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kgcsjrZcjz);
                cell.SetCellDouble(5, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dqtzDjzb);
                cell.SetCellDouble(5, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cqgqtzJzzb);
                cell.SetCellDouble(5, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.tzxfdcJzzb);
                cell.SetCellDouble(5, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.gdzcJzzb);
                cell.SetCellDouble(5, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.zjgcJzzb);
                cell.SetCellDouble(5, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.scxswzcJzzb);
                cell.SetCellDouble(5, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.wxzcJzzb);
                cell.SetCellDouble(5, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.syJzzb);
                cell.SetCellDouble(5, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dkSszb);
                cell.SetCellDouble(5, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kqqyjz);
                cell.SetCellDouble(5, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qt);
                cell.SetCellDouble(5, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hj);

                // qmye in column 6 is copied as supplied. No code here ties it to qcye plus or
                // minus the period changes.
                cell.SetCellDouble(6, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hdzzb);
                cell.SetCellDouble(6, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.chDjzb);
                cell.SetCellDouble(6, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qzXhxswzcJzzb);
                cell.SetCellDouble(6, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cyzdqtzJzzb);
                cell.SetCellDouble(6, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kgcsjrZcjz);
                cell.SetCellDouble(6, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dqtzDjzb);
                cell.SetCellDouble(6, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cqgqtzJzzb);
                cell.SetCellDouble(6, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.tzxfdcJzzb);
                cell.SetCellDouble(6, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.gdzcJzzb);
                cell.SetCellDouble(6, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.zjgcJzzb);
                cell.SetCellDouble(6, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.scxswzcJzzb);
                cell.SetCellDouble(6, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.wxzcJzzb);
                cell.SetCellDouble(6, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.syJzzb);
                cell.SetCellDouble(6, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dkSszb);
                cell.SetCellDouble(6, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kqqyjz);
                cell.SetCellDouble(6, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qt);
                cell.SetCellDouble(6, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hj);

                // nstze in column 7 is the last group, and its hj in row 22 is the final write
                // before the sheet switch.
                cell.SetCellDouble(7, 6, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hdzzb);
                cell.SetCellDouble(7, 7, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.chDjzb);
                cell.SetCellDouble(7, 8, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qzXhxswzcJzzb);
                cell.SetCellDouble(7, 9, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cyzdqtzJzzb);
                cell.SetCellDouble(7, 10, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kgcsjrZcjz);
                cell.SetCellDouble(7, 11, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dqtzDjzb);
                cell.SetCellDouble(7, 12, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cqgqtzJzzb);
                cell.SetCellDouble(7, 13, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.tzxfdcJzzb);
                cell.SetCellDouble(7, 14, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.gdzcJzzb);
                cell.SetCellDouble(7, 15, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.zjgcJzzb);
                cell.SetCellDouble(7, 16, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.scxswzcJzzb);
                cell.SetCellDouble(7, 17, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.wxzcJzzb);
                cell.SetCellDouble(7, 18, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.syJzzb);
                cell.SetCellDouble(7, 19, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dkSszb);
                cell.SetCellDouble(7, 20, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kqqyjz);
                cell.SetCellDouble(7, 21, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qt);
                cell.SetCellDouble(7, 22, 14, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hj);
                #endregion
                // This runs only when all the writes above succeeded.
                cell.SetCurSheet(14);
            }
            catch (Exception ex)
            {
                // The code "4_0016" marks failures from this sheet in the log. The original
                // exception is recorded there and is not passed on.
                LogHelper.WriteLog(ex, SBZL, "4_0016");
                // As with the other fillers, the caller receives only this fixed message, whatever
                // the cause.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        /// <summary>
        /// The record list's length comes from the input, so the sheet's layout changes with the
        /// data. Rows may be inserted, and every row position below the record list is computed
        /// from GetRows(15) rather than fixed.
        /// </summary>
        private void SetFb15(slSbbtjQysds2008NdARequest nd_a)
        {
            // A non-numeric sequence cell, a missing hjxx or tzssbczl, or any null year object
            // throws inside this try and is reported as an XML format error.
            try
            {

                #region 长期股权投资

                // If either sbbQysds2008NdAFb11 or blxx is null, the whole block is skipped and
                // the method only switches to sheet 15. In that case hjxx and tzssbczl are not
                // written either, even when they are present.
                if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11 != null)
                {
                    if (nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx != null)
                    {

                        // GetAreaVar fills x2, ri, lx, y2 and lie with the area's bounds. The code
                        // treats ri and y2 as the first and last rows, and it passes lie where the
                        // other calls pass the sheet number.
                        int Addlines = 0, x1 = 0, y1 = 0, x2 = 0, y2 = 0, ri = 0, lx = 0, lie=0;

                        //addlines：需增加的行数
                        lx = Addlines;
                        lie = Addlines;
                        ri = Addlines;
                        y2 = Addlines;
                        x2 = Addlines;
                        y1 = Addlines;
                        x1 = Addlines;

                        //获取导入文件中股权投资记录数
                        x1 = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length;

                        // If GetAreaVar returns false, the insertion step is skipped and the loop
                        // below still writes every record from row 8 down.
                        if (cell.GetAreaVar("A10421_15_1", ref x2, ref ri, ref lx, ref y2, ref lie))
                        {
                            // For example, an area from row 8 to row 10 gives a count of 3. With
                            // x1 = 5 records, Addlines is 2 and rows 11 and 12 are inserted.
                            int count = (y2 - ri + 1);
                            // When the input has as many records as the area has rows, or fewer,
                            // nothing is inserted or removed. Unused rows keep their existing
                            // contents.
                            if (x1 > count)
                            {
                                Addlines = x1 - count;
                                int index = 0;
                                // Column 1 of the area's last row holds a sequence number.
                                // int.Parse throws on an empty or non-numeric cell, which ends the
                                // import through the catch. Continuing the example, if row 10
                                // shows 3, the new rows 11 and 12 get 4 and 5.
                                index = int.Parse(cell.GetCellString(1, y2, lie));
                                for (int i = 1; i <= Addlines; i++)
                                {
                                    // Each new row goes directly below the previous one, at y2 + i
                                    // on sheet lie. The rows beneath end up further down, which is
                                    // why the totals and year rows are later found by counting
                                    // back from GetRows(15).
                                    cell.InsertRow2(y2 + i, 1, lie, 2);
                                    index = index + 1;
                                    cell.SetCellString(1, y2 + i, lie, index.ToString());
                                    // The area is redefined after every insertion with its last
                                    // row set to y2 + i. After the loop it ends at y2 + Addlines,
                                    // so a later lookup counts the grown area.
                                    cell.DefineAreaVar("A10421_15_1", x2, ri, lx, y2 + i, lie);
                                }
                            }
                        }
                        // Records land at row 8 + i on sheet 15, in columns 2 to 17, in input
                        // order. The starting row 8 is fixed here and is not taken from ri.
                        for (int i = 0; i < nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length; i++)
                        {
                            // btzqyMc is the only text field in a record. It is written with
                            // SetCellString, while columns 3 to 17 take doubles.
                            cell.SetCellString(2, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].btzqyMc);//被投资企业名称
                            cell.SetCellDouble(3, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].qcTze);//期初投资额
                            cell.SetCellDouble(4, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].bndzjTze);//本年增减投资额
                            cell.SetCellDouble(5, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].csTzcb);//初始投资成本

                            cell.SetCellDouble(6, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].qyfhsCstzcbtzCssy);//权益法核算初始投资成本调整产生的收益
                            cell.SetCellDouble(7, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjhsTzsy);//会计核算投资收益
                            cell.SetCellDouble(8, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjtzsy);//会计投资损益
                            cell.SetCellDouble(9, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].ssqrgxhlMssr);//税收确认股息红利免税收入
                            cell.SetCellDouble(10, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].ssqrgxhlQezssr);//税收确认股息红利全额应税收入
                            cell.SetCellDouble(11, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].gxhlKjysscy);//股息红利会计与税收差异

                            // Columns 12 to 17 carry the last six fields of each record. The
                            // totals row below reuses the same columns with the matching hjxx
                            // fields.
                            cell.SetCellDouble(12, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrJsr);//投资转让收入
                            cell.SetCellDouble(13, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrKjcb);//投资转让会计成本
                            cell.SetCellDouble(14, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrSscb);//投资转让税收成本
                            cell.SetCellDouble(15, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjqrZrsdhss);//会计确认损益（转让收益)
                            cell.SetCellDouble(16, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].assjsTzzrsdhss);//按照税收计算投资转让(所得损失)
                            cell.SetCellDouble(17, 8 + i, 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrsdssKjysscy);//投资损益的会计与税收差异
                        }
                        // The totals row is 12 rows above the sheet's current row count, so it
                        // moves down with any rows inserted above it. For example, with 40 rows,
                        // hjxx goes to row 28. GetRows(15) is re-read for every write, but no row
                        // is added between these calls, so all of them hit the same row. Column 2
                        // of that row is left alone.
                        cell.SetCellDouble(3, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qcTze);
                        cell.SetCellDouble(4, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.bndzjTze);
                        cell.SetCellDouble(5, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.csTzcb);
                        cell.SetCellDouble(6, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qyfhsCstzcbtzCssy);
                        cell.SetCellDouble(7, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjhsTzsy);
                        cell.SetCellDouble(8, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjtzsy);
                        cell.SetCellDouble(9, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlMssr);
                        cell.SetCellDouble(10, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlQezssr);
                        cell.SetCellDouble(11, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.gxhlKjysscy);

                        cell.SetCellDouble(12, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrJsr);
                        cell.SetCellDouble(13, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrKjcb);
                        cell.SetCellDouble(14, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrSscb);
                        cell.SetCellDouble(15, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjqrZrsdhss);
                        cell.SetCellDouble(16, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.assjsTzzrsdhss);
                        cell.SetCellDouble(17, (cell.GetRows(15) - 12), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrsdssKjysscy);

                        // The five year entries, dynNdxx through dwnNdxx, fill rows GetRows(15) -
                        // 9 to GetRows(15) - 5, one entry per row. nd goes in as text in column 3,
                        // and the amounts go to columns 4, 6, 7 and 9, leaving columns 5 and 8
                        // untouched. With 40 rows, that means rows 31 to 35.
                        cell.SetCellString(3, (cell.GetRows(15) - 9), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.nd);
                        cell.SetCellDouble(4, (cell.GetRows(15) - 9), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.dndJzje);
                        cell.SetCellDouble(6, (cell.GetRows(15) - 9), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.ymbje);
                        cell.SetCellDouble(7, (cell.GetRows(15) - 9), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.bndMbje);
                        cell.SetCellDouble(9, (cell.GetRows(15) - 9), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.jzyhndDmbje);
                        cell.SetCellString(3, (cell.GetRows(15) - 8), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.nd);
                        cell.SetCellDouble(4, (cell.GetRows(15) - 8), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.dndJzje);
                        cell.SetCellDouble(6, (cell.GetRows(15) - 8), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.ymbje);
                        cell.SetCellDouble(7, (cell.GetRows(15) - 8), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.bndMbje);
                        cell.SetCellDouble(9, (cell.GetRows(15) - 8), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.jzyhndDmbje);
                        cell.SetCellString(3, (cell.GetRows(15) - 7), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.nd);
                        cell.SetCellDouble(4, (cell.GetRows(15) - 7), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.dndJzje);
                        cell.SetCellDouble(6, (cell.GetRows(15) - 7), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.ymbje);
                        cell.SetCellDouble(7, (cell.GetRows(15) - 7), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.bndMbje);
                        cell.SetCellDouble(9, (cell.GetRows(15) - 7), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.jzyhndDmbje);
                        cell.SetCellString(3, (cell.GetRows(15) - 6), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.nd);
                        cell.SetCellDouble(4, (cell.GetRows(15) - 6), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.dndJzje);
                        cell.SetCellDouble(6, (cell.GetRows(15) - 6), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.ymbje);
                        cell.SetCellDouble(7, (cell.GetRows(15) - 6), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.bndMbje);
                        cell.SetCellDouble(9, (cell.GetRows(15) - 6), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.jzyhndDmbje);
                        cell.SetCellString(3, (cell.GetRows(15) - 5), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.nd);
                        cell.SetCellDouble(4, (cell.GetRows(15) - 5), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.dndJzje);
                        cell.SetCellDouble(6, (cell.GetRows(15) - 5), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.ymbje);
                        cell.SetCellDouble(7, (cell.GetRows(15) - 5), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.bndMbje);
                        cell.SetCellDouble(9, (cell.GetRows(15) - 5), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.jzyhndDmbje);
                        // beizhu goes to column 12 of the first year row, GetRows(15) - 9, beside
                        // dynNdxx.
                        cell.SetCellString(12, (cell.GetRows(15) - 9), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.beizhu);
                        // The last value goes in column 7 one row under the year block, at
                        // GetRows(15) - 4, which is row 36 when the sheet has 40 rows.
                        cell.SetCellDouble(7, (cell.GetRows(15) - 4), 15, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.yqndjzBndsqkcGqtzzrss);
                    }
                }

                #endregion
                // This runs whether or not sbbQysds2008NdAFb11 data was present, as long as
                // nothing above threw.
                cell.SetCurSheet(15);
            }
            catch (Exception ex)
            {
                // The code "4_0017" identifies failures on this sheet, including a failed
                // int.Parse of the sequence number.
                LogHelper.WriteLog(ex, SBZL, "4_0017");
                // Rows already inserted and cells already written before the failure stay as they
                // are. Only this message reaches the caller.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion

    }
}
