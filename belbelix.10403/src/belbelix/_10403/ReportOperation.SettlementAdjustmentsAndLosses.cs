/*
 * Copies the annual corporate income tax return's values from a parsed request object into two
 * sheets of the `cell` spreadsheet control that ReportOperation holds. SetAdjustmentDetailSheet
 * reads the sbbQysds2008NdAFb03 node: a fixed first cell index stands for each amount group and
 * the second index for each line item. SetLossCarryforwardSheet reads sbbQysds2008NdAFb04: the
 * first index stands for each year block and one extra index holds a total. Both methods use the
 * shared `cell` field and this.SBZL, and the loss method also parses this.SSQ_Q, so these must be
 * set before either runs. Each method ends by making its sheet current, and on any failure logs
 * the exception and throws a generic one.
 */
using System;
using belbelix.Model;
using System.Data.SqlClient;
using System.Data.OleDb;
using milera.common;
using AxCELL50Lib;
namespace belbelix._10403
{
	/// <summary>
	/// 报告操作类。
	/// </summary>
	public partial class ReportOperation:ReportOperationBase
	{
		#region 9.纳税调整明细表
		/// <summary>
		/// 导入年度申报 - 纳税调整明细汇算清缴表格
		/// </summary>
        private void SetAdjustmentDetailSheet(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
        {
            // Fills the sheet whose index, 7, is the third argument of every call here. Four
            // groups are written in order: zzje at first index 4, ssje at 5, tzje at 6 and tjje at
            // 7. Within a group the second index picks the line item, so the same property lands
            // at the same second index in every group; qtSr, for example, goes to 24 in all four.
            // Any null along the nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03 path throws a
            // NullReferenceException, which the catch turns into the import error.
            try
            {
                // The zzje group starts at second index 9. It writes nothing at 6–8, 11–12, 15,
                // 17–23, 25–26, 32, 44, 46, 48–54 or 56–60, so this method leaves those cells of
                // index 4 as they were.
                cell.SetCellDouble(4, 9, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bfhSsgdXszkZr);
                cell.SetCellDouble(4, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.waQzfszyzqrSr);
                cell.SetCellDouble(4, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.tscz);
                cell.SetCellDouble(4, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ybcz);
                cell.SetCellDouble(4, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.dysyZfbz);
                cell.SetCellDouble(4, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtSr);
                cell.SetCellDouble(4, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.gzxjzc);
                cell.SetCellDouble(4, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zgflfzc);
                cell.SetCellDouble(4, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zgjyjfzc);
                cell.SetCellDouble(4, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ghjfzc);
                cell.SetCellDouble(4, 31, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ywzdfzc);
                cell.SetCellDouble(4, 33, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.jzzc);
                cell.SetCellDouble(4, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.lxzc);
                cell.SetCellDouble(4, 35, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zfgjj);
                cell.SetCellDouble(4, 36, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.fjfkbmscwss);
                cell.SetCellDouble(4, 37, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ssznj);
                cell.SetCellDouble(4, 38, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.zzzc);
                cell.SetCellDouble(4, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.gljbshbzxjk);
                cell.SetCellDouble(4, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bcylbxBcylbx);
                cell.SetCellDouble(4, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.wrzxgCwfy);
                cell.SetCellDouble(4, 42, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qdsrwgzc);
                cell.SetCellDouble(4, 43, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.bzssrfy);
                cell.SetCellDouble(4, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtKc);
                cell.SetCellDouble(4, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.ccss);
                cell.SetCellDouble(4, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.zzje.qtZc);

                // ssje, like tzje, writes jsjzsr at second index 8, which zzje and tjje leave out.
                // Unlike zzje, it skips 36–38 and 42–43.
                cell.SetCellDouble(5, 8, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.jsjzsr);
                cell.SetCellDouble(5, 9, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.bfhSsgdXszkZr);
                cell.SetCellDouble(5, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.waQzfszyzqrSr);
                cell.SetCellDouble(5, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.tscz);
                cell.SetCellDouble(5, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ybcz);
                cell.SetCellDouble(5, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.dysyZfbz);
                cell.SetCellDouble(5, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtSr);
                cell.SetCellDouble(5, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.gzxjzc);
                cell.SetCellDouble(5, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zgflfzc);
                cell.SetCellDouble(5, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zgjyjfzc);
                cell.SetCellDouble(5, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ghjfzc);
                cell.SetCellDouble(5, 31, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ywzdfzc);
                cell.SetCellDouble(5, 33, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.jzzc);
                cell.SetCellDouble(5, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.lxzc);
                cell.SetCellDouble(5, 35, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.zfgjj);
                cell.SetCellDouble(5, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.gljbshbzxjk);
                cell.SetCellDouble(5, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.bcylbxBcylbx);
                cell.SetCellDouble(5, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.wrzxgCwfy);
                cell.SetCellDouble(5, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtKc);
                cell.SetCellDouble(5, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.ccss);
                cell.SetCellDouble(5, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.ssje.qtZc);

                // tzje is the widest group. It covers second indices 6 through 60 except 11, 17,
                // 19–23, 26 and 44, and it alone writes tbnstzyssd at 58. hj at 60 is copied as
                // the request supplies it; this method computes no total.
                cell.SetCellDouble(6, 6, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.srltzxm);
                cell.SetCellDouble(6, 7, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.stxssrTfby);
                cell.SetCellDouble(6, 8, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.jsjzsr);
                cell.SetCellDouble(6, 9, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bfhSsgdXszkZr);
                cell.SetCellDouble(6, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.waQzfszyzqrSr);
                cell.SetCellDouble(6, 12, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.cyqjTzsy);
                cell.SetCellDouble(6, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tscz);
                cell.SetCellDouble(6, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ybcz);
                cell.SetCellDouble(6, 15, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gyjzbdJsyTfbq);
                cell.SetCellDouble(6, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.dysyZfbz);
                cell.SetCellDouble(6, 18, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.brxkcJwtzss);
                cell.SetCellDouble(6, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtSr);
                cell.SetCellDouble(6, 25, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.kcltzxm);
                cell.SetCellDouble(6, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gzxjzc);
                cell.SetCellDouble(6, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zgflfzc);
                cell.SetCellDouble(6, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zgjyjfzc);
                cell.SetCellDouble(6, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ghjfzc);
                cell.SetCellDouble(6, 31, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ywzdfzc);
                cell.SetCellDouble(6, 32, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ggfYwxcfZcTfbb);
                cell.SetCellDouble(6, 33, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.jzzc);
                cell.SetCellDouble(6, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.lxzc);
                cell.SetCellDouble(6, 35, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zfgjj);
                cell.SetCellDouble(6, 36, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.fjfkbmscwss);
                cell.SetCellDouble(6, 37, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ssznj);
                cell.SetCellDouble(6, 38, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zzzc);
                cell.SetCellDouble(6, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gljbshbzxjk);
                cell.SetCellDouble(6, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bcylbxBcylbx);
                cell.SetCellDouble(6, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.wrzxgCwfy);
                cell.SetCellDouble(6, 42, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qdsrwgzc);
                cell.SetCellDouble(6, 43, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.bzssrfy);
                cell.SetCellDouble(6, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtKc);
                cell.SetCellDouble(6, 46, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zcltzxm);
                cell.SetCellDouble(6, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.ccss);
                cell.SetCellDouble(6, 48, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.gdzczjTfbj);
                cell.SetCellDouble(6, 49, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.scxswZczjTfbj);
                cell.SetCellDouble(6, 50, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.cqdtfytxTfbj);
                cell.SetCellDouble(6, 51, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.wxzctxTfbj);
                cell.SetCellDouble(6, 52, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tzzrCzsdTfbsy);
                cell.SetCellDouble(6, 53, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.yqkttz);
                cell.SetCellDouble(6, 54, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.yqkftz);
                cell.SetCellDouble(6, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qtZc);
                cell.SetCellDouble(6, 56, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.zbjtzxmTfbs);
                cell.SetCellDouble(6, 57, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.fdcqyysSrjsYjlr);
                cell.SetCellDouble(6, 58, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.tbnstzyssd);
                cell.SetCellDouble(6, 59, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.qt);
                cell.SetCellDouble(6, 60, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tzje.hj);

                // tjje holds several items that no other group writes: cstzcbTzqrsy at 11,
                // jwyssdTfbl at 17, the items at 19–23, stxscbTfbe at 26 and jjkcTfbw at 44.
                cell.SetCellDouble(7, 6, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.srltzxm);
                cell.SetCellDouble(7, 10, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.waQzfszyzqrSr);
                cell.SetCellDouble(7, 11, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cstzcbTzqrsy);
                cell.SetCellDouble(7, 12, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cyqjTzsy);
                cell.SetCellDouble(7, 13, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.tscz);
                cell.SetCellDouble(7, 14, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ybcz);
                cell.SetCellDouble(7, 15, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gyjzbdJsyTfbq);
                cell.SetCellDouble(7, 16, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.dysyZfbz);
                cell.SetCellDouble(7, 17, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jwyssdTfbl);
                cell.SetCellDouble(7, 19, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.bzssrTfby);
                cell.SetCellDouble(7, 20, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.mssrTfbw);
                cell.SetCellDouble(7, 21, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jjsrTfbw);
                cell.SetCellDouble(7, 22, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jmsxmsdTfbw);
                cell.SetCellDouble(7, 23, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.dkynssdeTfbw);
                cell.SetCellDouble(7, 24, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtSr);
                cell.SetCellDouble(7, 25, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.kcltzxm);
                cell.SetCellDouble(7, 26, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.stxscbTfbe);
                cell.SetCellDouble(7, 27, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gzxjzc);
                cell.SetCellDouble(7, 28, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zgflfzc);
                cell.SetCellDouble(7, 29, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zgjyjfzc);
                cell.SetCellDouble(7, 30, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ghjfzc);

                // For this group, second index 31 (ywzdfzc) is not written, while the other three
                // groups all write it.
                cell.SetCellDouble(7, 32, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ggfYwxcfZcTfbb);

                // Index 33 (jzzc) and indices 35–38 are also skipped for this group, so lxzc at 34
                // is followed directly by gljbshbzxjk at 39.
                cell.SetCellDouble(7, 34, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.lxzc);
                cell.SetCellDouble(7, 39, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gljbshbzxjk);
                cell.SetCellDouble(7, 40, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.bcylbxBcylbx);
                cell.SetCellDouble(7, 41, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.wrzxgCwfy);
                cell.SetCellDouble(7, 44, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.jjkcTfbw);
                cell.SetCellDouble(7, 45, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtKc);
                cell.SetCellDouble(7, 46, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zcltzxm);
                cell.SetCellDouble(7, 47, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.ccss);
                cell.SetCellDouble(7, 48, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.gdzczjTfbj);
                cell.SetCellDouble(7, 49, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.scxswZczjTfbj);
                cell.SetCellDouble(7, 50, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.cqdtfytxTfbj);
                cell.SetCellDouble(7, 51, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.wxzctxTfbj);
                cell.SetCellDouble(7, 52, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.tzzrCzsdTfbsy);
                cell.SetCellDouble(7, 53, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.yqkttz);
                cell.SetCellDouble(7, 54, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.yqkftz);
                cell.SetCellDouble(7, 55, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qtZc);
                cell.SetCellDouble(7, 56, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.zbjtzxmTfbs);
                cell.SetCellDouble(7, 57, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.fdcqyysSrjsYjlr);
                cell.SetCellDouble(7, 59, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.qt);
                cell.SetCellDouble(7, 60, 7, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb03.tjje.hj);

                // Makes sheet 7, the one just filled, current. The call runs only if every write
                // above succeeded; an exception skips it and goes straight to the catch.
                cell.SetCurSheet(7);
            }
            catch (Exception exp)
            {
                // Logs the original exception under this.SBZL with the section code "4_009". The
                // exception thrown next carries only a fixed message and does not wrap the
                // original, so the log is the only place that keeps the real cause and stack
                // trace.
                LogHelper.WriteLog(exp, this.SBZL, "4_009");
                // Callers see only this text, which points the user to the system log. Every
                // failure inside the try gives the same message, whatever its cause.
                throw new Exception("汇算清缴数据导入失败_纳税调整明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
		#endregion 9.纳税调整明细表

		#region 10.弥补亏损明细表
		/// <summary>
		/// 导入年度申报 - 弥补亏损明细表汇算清缴表格
		/// </summary>
        private void SetLossCarryforwardSheet(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
		{
            // Fills sheet index 8 with six year blocks and one total: dyn at first index 8, then
            // den, dsn, dsin, dwn and bn at 9 through 13, and the total at 14. Every block writes
            // second indices 3–6, then a run that starts one item later for each block: dyn covers
            // 7–12, den 8–13, dsn 9–13, dsin 10–13, dwn 11–13 and bn only 12–13. This gives a
            // stepped layout. dyn is the only block that writes nothing at 13.
            try
            {
                // Takes the first four characters of SSQ_Q as the year. A null SSQ_Q throws
                // NullReferenceException. A string shorter than four characters throws
                // ArgumentOutOfRangeException, and non-digit characters throw FormatException. All
                // of these reach the catch below and are reported as the loss-sheet import error.
                int iYear = int.Parse(this.SSQ_Q.Substring(0, 4));

                // Writes iYear at first index 13 and counts down one per block to iYear - 5 at
                // index 8. The bn block is tagged with the period's year and dyn with the year
                // five before it. With iYear = Y, indices 13 down to 8 read Y, Y-1, Y-2, Y-3, Y-4
                // and Y-5.
                cell.SetCellDouble(3, 13, 8, iYear);
                cell.SetCellDouble(3, 12, 8, iYear - 1);
                cell.SetCellDouble(3, 11, 8, iYear - 2);
                cell.SetCellDouble(3, 10, 8, iYear - 3);
                cell.SetCellDouble(3, 9, 8, iYear - 4);
                cell.SetCellDouble(3, 8, 8, iYear - 5);

                // Second index 3 is written again here with the block's nd string, after the
                // numeric year above. The later write is the one that stays, so each block's year
                // cell ends up holding the request's nd value rather than the year derived from
                // iYear.
                cell.SetCellString(3, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.nd);//年度
                cell.SetCellDouble(4, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.ylekse);
                cell.SetCellDouble(5, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hbflZrkmbkse);
                cell.SetCellDouble(6, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.dnkmbSde);
                cell.SetCellDouble(7, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsnksmbe);
                cell.SetCellDouble(8, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsannksmbe);
                cell.SetCellDouble(9, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qenksmbe);
                cell.SetCellDouble(10, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qynksmbe);
                // dyn is the only block that writes qsnksmbe at 7. Its hjksmbe at 11 and
                // bndmbyqkse at 12 follow its run from 7 to 10.
                cell.SetCellDouble(11, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hjksmbe);
                cell.SetCellDouble(12, 8, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.bndmbyqkse);

                // den's year tag is iYear - 4 before this string write replaces it.
                cell.SetCellString(3, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.nd);//年度
                cell.SetCellDouble(4, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.ylekse);
                cell.SetCellDouble(5, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hbflZrkmbkse);
                cell.SetCellDouble(6, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.dnkmbSde);
                // den leaves out qsnksmbe at 7 and starts its run at qsannksmbe (8).
                cell.SetCellDouble(8, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qsannksmbe);
                cell.SetCellDouble(9, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qenksmbe);
                cell.SetCellDouble(10, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qynksmbe);
                cell.SetCellDouble(11, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hjksmbe);
                cell.SetCellDouble(12, 9, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.bndmbyqkse);
                // kjzyhmbkse at 13 passes through Math.Abs, so a stored -3000 shows as 3000 and a
                // positive value is unchanged. The same treatment applies in every block from den
                // to bn and to the total at index 14.
                cell.SetCellDouble(13, 9, 8, Math.Abs(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.kjzyhmbkse));

                // dsn starts its run at qenksmbe (9), leaving out 7 and 8.
                cell.SetCellString(3, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.nd);//年度
                cell.SetCellDouble(4, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.ylekse);
                cell.SetCellDouble(5, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hbflZrkmbkse);
                cell.SetCellDouble(6, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.dnkmbSde);
                cell.SetCellDouble(9, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qenksmbe);
                cell.SetCellDouble(10, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qynksmbe);
                cell.SetCellDouble(11, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hjksmbe);
                cell.SetCellDouble(12, 10, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.bndmbyqkse);
                cell.SetCellDouble(13, 10, 8, Math.Abs(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.kjzyhmbkse));

                // dsin starts its run at qynksmbe (10) and leaves out 7 through 9.
                cell.SetCellString(3, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.nd);//年度
                cell.SetCellDouble(4, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.ylekse);
                cell.SetCellDouble(5, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hbflZrkmbkse);
                cell.SetCellDouble(6, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.dnkmbSde);
                cell.SetCellDouble(10, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.qynksmbe);
                cell.SetCellDouble(11, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hjksmbe);
                cell.SetCellDouble(12, 11, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.bndmbyqkse);
                cell.SetCellDouble(13, 11, 8, Math.Abs(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.kjzyhmbkse));

                // After index 6, dwn writes only hjksmbe, bndmbyqkse and the absolute kjzyhmbkse.
                cell.SetCellString(3, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.nd);//年度
                cell.SetCellDouble(4, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.ylekse);
                cell.SetCellDouble(5, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.hbflZrkmbkse);
                cell.SetCellDouble(6, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.dnkmbSde);
                cell.SetCellDouble(11, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.hjksmbe);
                cell.SetCellDouble(12, 12, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.bndmbyqkse);
                cell.SetCellDouble(13, 12, 8, Math.Abs(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.kjzyhmbkse));

                // bn is the block tagged with iYear itself. After index 6 it writes only
                // bndmbyqkse at 12 and the absolute kjzyhmbkse at 13.
                cell.SetCellString(3, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.nd);//年度
                cell.SetCellDouble(4, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.ylekse);
                cell.SetCellDouble(5, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.hbflZrkmbkse);
                cell.SetCellDouble(6, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.dnkmbSde);
                cell.SetCellDouble(12, 13, 8, nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.bndmbyqkse);
                cell.SetCellDouble(13, 13, 8, Math.Abs(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.kjzyhmbkse));

                // The total at first index 14 is taken directly from kjzYhndmbKsehj in the request
                // and made non-negative with Math.Abs. It is not summed here from the five block
                // values at second index 13.
                cell.SetCellDouble(13, 14, 8, Math.Abs(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.kjzYhndmbKsehj));
                // Makes sheet 8 current. Like the adjustment sheet, this happens only after every
                // write above has succeeded.
                cell.SetCurSheet(8);
            }
            catch (Exception exp)
            {
                // Logs with section code "4_0010". An unparsable SSQ_Q and a missing Fb04 node
                // both end up here, and the log entry is the only record that tells them apart.
                LogHelper.WriteLog(exp, this.SBZL, "4_0010");
                // Throws a new exception with a fixed message naming the loss sheet. The original
                // exception is not attached as the inner exception.
                throw new Exception("汇算清缴数据导入失败_企业所得税弥补亏损明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
            }
        }
		#endregion 10.弥补亏损明细表
	}
}
