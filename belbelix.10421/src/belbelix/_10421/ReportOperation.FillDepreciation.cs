/*
 * Copies the depreciation and amortization section of one parsed annual return into sheet 13 of
 * the report grid held in the shared cell field. SetFb13 reads seven sub-objects of
 * nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09 (zcyzZzje, zcyzJsjc, zjtxnxKj, zjtxnxSs,
 * bqzjtxeKj, bqzjtxeSs and nstze) and writes them as doubles into columns 3 to 9, one category per
 * row from 7 to 24. Nothing is summed or checked here, and the hj totals are copied from the input
 * like any other field. On success sheet 13 becomes the current sheet. Any exception, including
 * one from a null sub-object, is logged under SBZL with code "4_0015" and replaced by a generic
 * import-failure exception.
 */
using System;
using belbelix._10421_HSQJ;
using System.Windows.Forms;
using System.Xml.Serialization;
using belbelix.Model;
using belbelix.BLL;
using milera.common;
using belbelix.ReportInit;
using belbelix.DBUtility;
namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        #region 变量

        //资产原值及组成部分
        private void SetFb13(slSbbtjQysds2008NdARequest nd_a)
        {
            // Every SetCellDouble call takes column, row, sheet and value. The first number fixes
            // the column for a whole input group, from 3 for zcyzZzje up to 9 for nstze. The
            // second number is the category row, and 13 is always the target sheet. Each value is
            // read through the full chain from nd_a, so a missing body, sbbQysds2008NdAFb09 or
            // group object throws at its first use and lands in the catch below.
            try
            {
                // Rows 7 to 24 map one field to one row, and every group below reuses this same
                // field-to-row mapping. A category's row number must therefore stay the same in
                // all seven groups.
                cell.SetCellDouble(3, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.gdzc);//固定资产
                cell.SetCellDouble(3, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fwjzw);//房屋建筑物
                cell.SetCellDouble(3, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fjhclcjqjxqtScsb);//机器机械及其他生产设备
                cell.SetCellDouble(3, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yscjyygQjgjjj);//与生产经营有关的器具及家具
                cell.SetCellDouble(3, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fjhclcywYsgj);//飞机、火车轮船、机动车等运输工具
                cell.SetCellDouble(3, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.dzsb);//电子设备
                // Row 13 sits between dzsb in row 12 and lml in row 14. It is one of the four rows
                // that the two years columns further down leave out.
                cell.SetCellDouble(3, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.scxswzc);//生产性生物资产
                cell.SetCellDouble(3, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.lml);//林木类
                cell.SetCellDouble(3, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.cl);//畜类
                cell.SetCellDouble(3, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.cqdtfy);//长期待摊费用
                cell.SetCellDouble(3, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yzetqzjGdzcGjzc);//已足额提取折旧的固定资产改扩建支出
                cell.SetCellDouble(3, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.zrGdzcGjzc);//租入的固定资产改建支出
                cell.SetCellDouble(3, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.gdzcDxlzc);//固定资产大修理支出
                cell.SetCellDouble(3, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.qtCqdtfy);//其他长期待摊费用
                // wxzc, yqkttz and yqkftz in rows 21 to 23 are written in all seven columns,
                // including the two years columns.
                cell.SetCellDouble(3, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.wxzc);//无形资产
                cell.SetCellDouble(3, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yqkttz);//油气勘探投资
                cell.SetCellDouble(3, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yqkftz);//油气开发投资
                // hj goes into row 24 as supplied. If the input total disagrees with the rows
                // above it, the sheet shows both values exactly as imported.
                cell.SetCellDouble(3, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.hj);//合计

                //资产原值-计税基础
                cell.SetCellDouble(4, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.gdzc);
                // Column 4 takes zcyzJsjc with exactly the same field-to-row mapping as column 3.
                // A row change in one group has to be repeated in the others.
                cell.SetCellDouble(4, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fwjzw);
                cell.SetCellDouble(4, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fjhclcjqjxqtScsb);
                cell.SetCellDouble(4, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yscjyygQjgjjj);
                cell.SetCellDouble(4, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fjhclcywYsgj);
                cell.SetCellDouble(4, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.dzsb);
                cell.SetCellDouble(4, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.scxswzc);
                cell.SetCellDouble(4, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.lml);
                cell.SetCellDouble(4, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.cl);
                cell.SetCellDouble(4, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.cqdtfy);
                cell.SetCellDouble(4, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yzetqzjGdzcGjzc);
                cell.SetCellDouble(4, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.zrGdzcGjzc);
                cell.SetCellDouble(4, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.gdzcDxlzc);
                cell.SetCellDouble(4, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.qtCqdtfy);
                cell.SetCellDouble(4, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.wxzc);
                cell.SetCellDouble(4, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yqkttz);
                cell.SetCellDouble(4, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yqkftz);
                // Like column 3, this group ends with its hj value in row 24.
                cell.SetCellDouble(4, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.hj);
                //折旧摊销年限-会计
                cell.SetCellDouble(5, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fwjzw);
                // Columns 5 and 6 write only 14 rows. Rows 7, 13, 16 and 24, which hold the gdzc,
                // scxswzc, cqdtfy and hj fields in the other groups, are never set in these
                // columns. Those cells keep whatever they held before this call.
                cell.SetCellDouble(5, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcjqjxqtScsb);
                cell.SetCellDouble(5, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yscjyygQjgjjj);
                cell.SetCellDouble(5, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcywYsgj);
                cell.SetCellDouble(5, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.dzsb);
                cell.SetCellDouble(5, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.lml);
                cell.SetCellDouble(5, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.cl);
                // Row 16 is skipped between cl in row 15 and yzetqzjGdzcGjzc in row 17.
                cell.SetCellDouble(5, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yzetqzjGdzcGjzc);
                cell.SetCellDouble(5, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.zrGdzcGjzc);
                cell.SetCellDouble(5, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.gdzcDxlzc);
                cell.SetCellDouble(5, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.qtCqdtfy);
                cell.SetCellDouble(5, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.wxzc);
                cell.SetCellDouble(5, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkttz);
                // No hj call follows for column 5, so row 24 of this column is not touched.
                cell.SetCellDouble(5, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkftz);

                //折旧摊销年限-税收
                cell.SetCellDouble(6, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fwjzw);
                // Column 6 takes zjtxnxSs and skips the same four rows as column 5, so both years
                // columns stay aligned row by row.
                cell.SetCellDouble(6, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fjhclcjqjxqtScsb);
                cell.SetCellDouble(6, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yscjyygQjgjjj);
                cell.SetCellDouble(6, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fjhclcywYsgj);
                cell.SetCellDouble(6, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.dzsb);
                cell.SetCellDouble(6, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.lml);
                cell.SetCellDouble(6, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.cl);
                cell.SetCellDouble(6, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yzetqzjGdzcGjzc);
                cell.SetCellDouble(6, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.zrGdzcGjzc);
                cell.SetCellDouble(6, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.gdzcDxlzc);
                cell.SetCellDouble(6, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.qtCqdtfy);
                cell.SetCellDouble(6, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.wxzc);
                cell.SetCellDouble(6, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yqkttz);
                cell.SetCellDouble(6, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yqkftz);

                //本期折旧摊销额-会计
                cell.SetCellDouble(7, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.gdzc);
                // Columns 7 and 8 cover all 18 rows again, gdzc and hj included, matching the
                // layout of columns 3 and 4.
                cell.SetCellDouble(7, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fwjzw);
                cell.SetCellDouble(7, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fjhclcjqjxqtScsb);
                cell.SetCellDouble(7, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yscjyygQjgjjj);
                cell.SetCellDouble(7, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fjhclcywYsgj);
                cell.SetCellDouble(7, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.dzsb);
                cell.SetCellDouble(7, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.scxswzc);
                cell.SetCellDouble(7, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.lml);
                cell.SetCellDouble(7, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.cl);
                cell.SetCellDouble(7, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.cqdtfy);
                cell.SetCellDouble(7, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yzetqzjGdzcGjzc);
                cell.SetCellDouble(7, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.zrGdzcGjzc);
                cell.SetCellDouble(7, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.gdzcDxlzc);
                cell.SetCellDouble(7, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.qtCqdtfy);
                cell.SetCellDouble(7, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.wxzc);
                cell.SetCellDouble(7, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yqkttz);
                cell.SetCellDouble(7, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yqkftz);
                // Row 24 of column 7 receives bqzjtxeKj.hj as supplied.
                cell.SetCellDouble(7, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.hj);
                //本期折旧摊销额-税收
                cell.SetCellDouble(8, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.gdzc);
                // Column 8 repeats column 7's row mapping with the bqzjtxeSs values.
                cell.SetCellDouble(8, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fwjzw);
                cell.SetCellDouble(8, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fjhclcjqjxqtScsb);
                cell.SetCellDouble(8, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yscjyygQjgjjj);
                cell.SetCellDouble(8, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fjhclcywYsgj);
                cell.SetCellDouble(8, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.dzsb);
                cell.SetCellDouble(8, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.scxswzc);
                cell.SetCellDouble(8, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.lml);
                cell.SetCellDouble(8, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.cl);
                cell.SetCellDouble(8, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.cqdtfy);
                cell.SetCellDouble(8, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yzetqzjGdzcGjzc);
                cell.SetCellDouble(8, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.zrGdzcGjzc);
                cell.SetCellDouble(8, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.gdzcDxlzc);
                cell.SetCellDouble(8, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.qtCqdtfy);
                cell.SetCellDouble(8, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.wxzc);
                cell.SetCellDouble(8, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yqkttz);
                cell.SetCellDouble(8, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yqkftz);
                // Column 8's total goes to row 24, like the other full-height columns.
                cell.SetCellDouble(8, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.hj);

                //纳税调整额
                cell.SetCellDouble(9, 7, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.gdzc);
                // Column 9, the last column written, takes nstze over the full 18 rows.
                cell.SetCellDouble(9, 8, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fwjzw);
                cell.SetCellDouble(9, 9, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fjhclcjqjxqtScsb);
                cell.SetCellDouble(9, 10, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yscjyygQjgjjj);
                cell.SetCellDouble(9, 11, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fjhclcywYsgj);
                cell.SetCellDouble(9, 12, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.dzsb);
                cell.SetCellDouble(9, 13, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.scxswzc);
                cell.SetCellDouble(9, 14, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.lml);
                cell.SetCellDouble(9, 15, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.cl);
                cell.SetCellDouble(9, 16, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.cqdtfy);
                cell.SetCellDouble(9, 17, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yzetqzjGdzcGjzc);
                cell.SetCellDouble(9, 18, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.zrGdzcGjzc);
                cell.SetCellDouble(9, 19, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.gdzcDxlzc);
                cell.SetCellDouble(9, 20, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.qtCqdtfy);
                cell.SetCellDouble(9, 21, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.wxzc);
                cell.SetCellDouble(9, 22, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yqkttz);
                cell.SetCellDouble(9, 23, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yqkftz);
                // This hj write ends the section. Nothing afterwards reads back or compares the
                // values on the sheet.
                cell.SetCellDouble(9, 24, 13, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.hj);

                // This line is reached only when every write above succeeded, so after a failure
                // the current sheet stays as it was.
                cell.SetCurSheet(13);
            }
            catch (Exception ex)
            {

                // The original exception, with its stack, goes only to the log, together with SBZL
                // and the code "4_0015". That code tells this sheet's failures apart from "4_0016"
                // and "4_0017", which the sibling fillers use.
                LogHelper.WriteLog(ex, SBZL, "4_0015");
                // The rethrown exception carries only a fixed message and not ex as its inner
                // exception. Callers therefore see the same error for every cause and must use the
                // log to find which field failed.
                throw new Exception("导入财务报表失败，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
        #endregion
    }
}
