/*
 * Fills sheets 14 and 15 of the shared cell control from a deserialized annual return request.
 * SetFb14_HSQJ copies five fixed groups of values from sbbQysds2008NdAFb10 into a fixed grid.
 * SetFb15_HSQJ writes year labels, grows the detail area to fit the blxx records, then writes the
 * records, the totals and a five-year supplement whose rows are counted up from the sheet's last
 * row. Both methods make their sheet current at the end. Both turn any failure into a log entry
 * plus a new exception with a fixed message.
 */
using System;

namespace belbelix._10421
{
	public partial class ReportOperation : milera.common.ReportOperationBase
	{
		#region FB_14 资产减值准备纳税调整
		/// <summary>
		/// 资产减值准备纳税调整
		/// </summary>
		/// <param name="nd_a"></param>
		private void SetFb14_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
		{
			// Every read below goes through sbbQysds2008NdAFb10 and one of its five groups. If any
			// of them is null, the NullReferenceException lands in the catch, and cells already
			// written keep their values.
			try
			{
				//年度数据
				cell.SetCellDouble(3,6,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hdzzb);
				// The grid is column by group and row by field: qcye fills column 3, bqzhe column
				// 4, bqjte column 5, qmye column 6 and nstze column 7. Within every group each
				// field lands on the same row, from hdzzb on row 6 to hj on row 22, all on sheet
				// 14.
				cell.SetCellDouble(3,7,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.chDjzb);
				cell.SetCellDouble(3,8,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qzXhxswzcJzzb);
				cell.SetCellDouble(3,9,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cyzdqtzJzzb);
				cell.SetCellDouble(3,10,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kgcsjrZcjz);
				cell.SetCellDouble(3,11,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dqtzDjzb);
				cell.SetCellDouble(3,12,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.cqgqtzJzzb);
				cell.SetCellDouble(3,13,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.tzxfdcJzzb);
				cell.SetCellDouble(3,14,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.gdzcJzzb);
				cell.SetCellDouble(3,15,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.zjgcJzzb);
				cell.SetCellDouble(3,16,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.scxswzcJzzb);
				cell.SetCellDouble(3,17,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.wxzcJzzb);
				cell.SetCellDouble(3,18,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.syJzzb);
				cell.SetCellDouble(3,19,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.dkSszb);
				cell.SetCellDouble(3,20,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.kqqyjz);
				cell.SetCellDouble(3,21,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.qt);
				cell.SetCellDouble(3,22,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qcye.hj);
				// Column 4 takes the bqzhe group, using the same row for each field as column 3.
				cell.SetCellDouble(4,6,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hdzzb);
				cell.SetCellDouble(4,7,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.chDjzb);
				cell.SetCellDouble(4,8,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qzXhxswzcJzzb);
				cell.SetCellDouble(4,9,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cyzdqtzJzzb);
				cell.SetCellDouble(4,11,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dqtzDjzb);
				cell.SetCellDouble(4,12,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.cqgqtzJzzb);
				cell.SetCellDouble(4,13,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.tzxfdcJzzb);
				cell.SetCellDouble(4,14,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.gdzcJzzb);
				cell.SetCellDouble(4,15,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.zjgcJzzb);
				cell.SetCellDouble(4,16,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.scxswzcJzzb);
				cell.SetCellDouble(4,17,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.wxzcJzzb);
				cell.SetCellDouble(4,18,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.syJzzb);
				cell.SetCellDouble(4,19,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.dkSszb);
				cell.SetCellDouble(4,20,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.kqqyjz);
				cell.SetCellDouble(4,21,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.qt);
				cell.SetCellDouble(4,22,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqzhe.hj);
				cell.SetCellDouble(5,6,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hdzzb);
				cell.SetCellDouble(5,7,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.chDjzb);
				cell.SetCellDouble(5,8,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qzXhxswzcJzzb);
				cell.SetCellDouble(5,9,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cyzdqtzJzzb);
				cell.SetCellDouble(5,10,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kgcsjrZcjz);
				cell.SetCellDouble(5,11,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dqtzDjzb);
				cell.SetCellDouble(5,12,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.cqgqtzJzzb);
				cell.SetCellDouble(5,13,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.tzxfdcJzzb);
				cell.SetCellDouble(5,14,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.gdzcJzzb);
				cell.SetCellDouble(5,15,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.zjgcJzzb);
				cell.SetCellDouble(5,16,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.scxswzcJzzb);
				cell.SetCellDouble(5,17,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.wxzcJzzb);
				cell.SetCellDouble(5,18,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.syJzzb);
				cell.SetCellDouble(5,19,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.dkSszb);
				cell.SetCellDouble(5,20,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.kqqyjz);
				cell.SetCellDouble(5,21,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.qt);
				cell.SetCellDouble(5,22,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.bqjte.hj);
				cell.SetCellDouble(6,6,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hdzzb);
				cell.SetCellDouble(6,7,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.chDjzb);
				cell.SetCellDouble(6,8,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qzXhxswzcJzzb);
				cell.SetCellDouble(6,9,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cyzdqtzJzzb);
				cell.SetCellDouble(6,10,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kgcsjrZcjz);
				cell.SetCellDouble(6,11,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dqtzDjzb);
				cell.SetCellDouble(6,12,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.cqgqtzJzzb);
				cell.SetCellDouble(6,13,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.tzxfdcJzzb);
				cell.SetCellDouble(6,14,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.gdzcJzzb);
				cell.SetCellDouble(6,15,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.zjgcJzzb);
				cell.SetCellDouble(6,16,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.scxswzcJzzb);
				cell.SetCellDouble(6,17,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.wxzcJzzb);
				cell.SetCellDouble(6,18,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.syJzzb);
				cell.SetCellDouble(6,19,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.dkSszb);
				cell.SetCellDouble(6,20,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.kqqyjz);
				cell.SetCellDouble(6,21,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.qt);
				cell.SetCellDouble(6,22,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.qmye.hj);
				cell.SetCellDouble(7,6,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hdzzb);
				cell.SetCellDouble(7,7,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.chDjzb);
				cell.SetCellDouble(7,8,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qzXhxswzcJzzb);
				cell.SetCellDouble(7,9,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cyzdqtzJzzb);
				cell.SetCellDouble(7,10,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kgcsjrZcjz);
				cell.SetCellDouble(7,11,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dqtzDjzb);
				cell.SetCellDouble(7,12,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.cqgqtzJzzb);
				cell.SetCellDouble(7,13,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.tzxfdcJzzb);
				cell.SetCellDouble(7,14,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.gdzcJzzb);
				cell.SetCellDouble(7,15,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.zjgcJzzb);
				cell.SetCellDouble(7,16,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.scxswzcJzzb);
				cell.SetCellDouble(7,17,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.wxzcJzzb);
				cell.SetCellDouble(7,18,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.syJzzb);
				cell.SetCellDouble(7,19,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.dkSszb);
				cell.SetCellDouble(7,20,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.kqqyjz);
				cell.SetCellDouble(7,21,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.qt);
				cell.SetCellDouble(7,22,14,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb10.nstze.hj);

				// The sheet is made current only after all values are written, so a failure
				// earlier skips this call.
				cell.SetCurSheet(14);
			}
			catch(Exception er)
			{
				// The original exception goes only to the log, tagged with SBZL and the code
				// 4_0016. The exception thrown next carries just a fixed message and no inner
				// exception, so the log is the only place that holds the cause.
				milera.common.LogHelper.WriteLog(er,SBZL,"4_0016");
				throw new Exception("汇算清缴数据导入失败_减值准备纳税调整，XML文件格式有误，请在系统日志中查看错误的详细信息！");
			}
		}
		#endregion

		#region FB_15 股权投资所得明细表
		
		/// <summary>
		/// 股权投资所得明细表
		/// </summary>
		/// <param name="nd_a"></param>
		private void SetFb15_HSQJ(belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest nd_a)
		{
			try
			{
				int nd;//年度
				// nd is the year taken from the first four characters of SSQ_Q. Substring throws
				// when SSQ_Q is shorter than four characters and int.Parse throws when they are
				// not digits; both go to the catch below.
				nd = int.Parse(SSQ_Q.Substring(0,4));
				// Five year labels, oldest first, go into column 3 on the rows 9 down to 5 above
				// the sheet's row count: row GetRows(15)-9 gets nd-5 and row GetRows(15)-5 gets
				// nd-1. If GetRows(15) returns 40, the labels sit on rows 31 to 35.
				cell.SetCellString(3,cell.GetRows(15)-9, 15,(nd-5).ToString());
				cell.SetCellString(3,cell.GetRows(15)-8, 15,(nd-4).ToString());
				cell.SetCellString(3,cell.GetRows(15)-7, 15,(nd-3).ToString());
				cell.SetCellString(3,cell.GetRows(15)-6, 15,(nd-2).ToString());
				cell.SetCellString(3,cell.GetRows(15)-5, 15,(nd-1).ToString());
				//基本信息
				int iKhzrssq,itrowmin,itrowmax,iQsrhh,nrows,rows,j,k,iJcwd;
				// These zero starts are needed because the variables go in as ref arguments, which
				// C# requires to be definitely assigned.
				iKhzrssq = 0;
				itrowmin = 0;
				itrowmax = 0;
				iQsrhh = 0;
				nrows =0;
				rows = 0;
				iJcwd = 0;
				// When sbbQysds2008NdAFb11 or its blxx array is null, nothing after the year
				// labels is written: no inserted rows, no records, no totals and no supplement.
				if(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11!=null)
				{
					if(nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx!=null)
					{
						// nrows is the number of records to place. An empty array gives 0, so no
						// rows are inserted and the record loop runs zero times, but the totals
						// and the supplement are still written.
						nrows = nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length;
						// GetAreaVar fills the named area's bounds through ref arguments. itrowmin
						// and itrowmax bound its rows, and iJcwd is later passed where the sheet
						// index goes. When it returns false, no rows are inserted and the records
						// are still written from row 8.
						if(cell.GetAreaVar("A10421_15_1",ref iQsrhh,ref itrowmin,ref iKhzrssq,ref itrowmax,ref iJcwd))
						{
							// Worked example: an area from row 8 to row 12 holds 5 rows. With 7
							// records, j is 2 and rows 13 and 14 are inserted.
							rows = (itrowmax - itrowmin +1) ;
							if(nrows>rows)
							{
								j = nrows - rows;
								k=0;
								// k starts from the number already in column 1 of the area's last
								// row, and a blank or non-numeric cell makes int.Parse throw into
								// the catch. If that cell reads 5, the two new rows get 6 and 7.
								k=int.Parse(cell.GetCellString(1,itrowmax,iJcwd));
								for(int i=1;i<=j;i++)
								{
									// Each new row goes directly below the previous one, at
									// itrowmax + i, so the inserted rows stay in order and the
									// named area is widened by one row each pass.
									cell.InsertRow2(itrowmax + i,1,iJcwd,2);//增行
									k=k+1;
									cell.SetCellString(1,itrowmax + i,iJcwd,k.ToString());
									//环境变量也需要更新
									cell.DefineAreaVar("A10421_15_1",iQsrhh,itrowmin,iKhzrssq,itrowmax + i,iJcwd);
								}
							}
						}
						//主表行
						for (int i=0;i<nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx.Length;i++)//被投资企业名称
						{
							// Records are written from the fixed row 8 downward, record i on row
							// 8+i. Column 2 takes the name string and columns 3 to 17 take the
							// amounts, one field per column.
							cell.SetCellString(2,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].btzqyMc);
							cell.SetCellDouble(3,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].qcTze);
							cell.SetCellDouble(4,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].bndzjTze);
							cell.SetCellDouble(5,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].cqgqjsjc);
							cell.SetCellDouble(6,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].qyfhscqgqjsjctzCssy);
							cell.SetCellDouble(7,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjhsTzsy);
							cell.SetCellDouble(8,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjtzsy);
							cell.SetCellDouble(9,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].ssqrgxhlMssr);
							cell.SetCellDouble(10,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].ssqrgxhlQezssr);
							cell.SetCellDouble(11,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].gxhlKjysscy);
							cell.SetCellDouble(12,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrJsr);
							cell.SetCellDouble(13,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrKjcb);
							cell.SetCellDouble(14,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrSscb);
							cell.SetCellDouble(15,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].kjqrZrsdhss);
							cell.SetCellDouble(16,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].assjsTzzrsdhss);
							cell.SetCellDouble(17,8+i,15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.blxx[i].tzzrsdssKjysscy);
						}
						//合计
						cell.SetCellDouble(3,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qcTze);
						// The hjxx totals use the same columns 3 to 17 as the records, on the row
						// 12 above the sheet's row count, and a null hjxx throws into the catch.
						// GetRows(15) is read again on each write, so every position reflects the
						// row count at the moment of that write.
						cell.SetCellDouble(4,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.bndzjTze);
						cell.SetCellDouble(5,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.cqgqjsjc);
						cell.SetCellDouble(6,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.qyfhscqgqjsjctzCssy);
						cell.SetCellDouble(7,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjhsTzsy);
						cell.SetCellDouble(8,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjtzsy);
						cell.SetCellDouble(9,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlMssr);
						cell.SetCellDouble(10,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.ssqrgxhlQezssr);
						cell.SetCellDouble(11,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.gxhlKjysscy);
						cell.SetCellDouble(12,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrJsr);
						cell.SetCellDouble(13,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrKjcb);
						cell.SetCellDouble(14,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrSscb);
						cell.SetCellDouble(15,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.kjqrZrsdhss);
						cell.SetCellDouble(16,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.assjsTzzrsdhss);
						cell.SetCellDouble(17,cell.GetRows(15)-12, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.hjxx.tzzrsdssKjysscy);
						//投资损失补充资料
					
						cell.SetCellDouble(4,cell.GetRows(15)-9, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.dndJzje);
						// Each tzssbczl year group shares a row with one of the year labels
						// written at the start. dynNdxx sits on GetRows(15)-9 beside nd-5, then
						// denNdxx, dsnNdxx and dsinNdxx each one row lower, ending with dwnNdxx
						// beside nd-1. Columns 4, 6, 7 and 9 take dndJzje, ymbje, bndMbje and
						// jzyhndDmbje.
						cell.SetCellDouble(6,cell.GetRows(15)-9, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.ymbje);
						cell.SetCellDouble(7,cell.GetRows(15)-9, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.bndMbje);
						cell.SetCellDouble(9,cell.GetRows(15)-9, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dynNdxx.jzyhndDmbje);
						cell.SetCellDouble(4,cell.GetRows(15)-8, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.dndJzje);
						cell.SetCellDouble(6,cell.GetRows(15)-8, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.ymbje);
						cell.SetCellDouble(7,cell.GetRows(15)-8, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.bndMbje);
						cell.SetCellDouble(9,cell.GetRows(15)-8, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.denNdxx.jzyhndDmbje);
						cell.SetCellDouble(4,cell.GetRows(15)-7, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.dndJzje);
						cell.SetCellDouble(6,cell.GetRows(15)-7, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.ymbje);
						cell.SetCellDouble(7,cell.GetRows(15)-7, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.bndMbje);
						cell.SetCellDouble(9,cell.GetRows(15)-7, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsnNdxx.jzyhndDmbje);
						cell.SetCellDouble(4,cell.GetRows(15)-6, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.dndJzje);
						cell.SetCellDouble(6,cell.GetRows(15)-6, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.ymbje);
						cell.SetCellDouble(7,cell.GetRows(15)-6, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.bndMbje);
						cell.SetCellDouble(9,cell.GetRows(15)-6, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dsinNdxx.jzyhndDmbje);
						cell.SetCellDouble(4,cell.GetRows(15)-5, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.dndJzje);
						cell.SetCellDouble(6,cell.GetRows(15)-5, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.ymbje);
						cell.SetCellDouble(7,cell.GetRows(15)-5, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.bndMbje);
						cell.SetCellDouble(9,cell.GetRows(15)-5, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.dwnNdxx.jzyhndDmbje);
						//备注
						cell.SetCellString(12,cell.GetRows(15)-9, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.beizhu);
						//以前年度结转本年度税前扣除的股权投资转让损失
						cell.SetCellDouble(7,cell.GetRows(15)-4, 15,nd_a.sbbQysds2008NdA.body.sbbQysds2008NdAFb11.tzssbczl.yqndjzBndsqkcGqtzzrss);
					}
				}
				// This is also reached when blxx is null, so sheet 15 is made current after the
				// year labels alone.
				cell.SetCurSheet(15);
			}
			catch(Exception er)
			{
				// Logged under code 4_0017. As in SetFb14_HSQJ, only the fixed message reaches the
				// caller.
				milera.common.LogHelper.WriteLog(er,SBZL,"4_0017");
				throw new Exception("汇算清缴数据导入失败_股权投资所得明细表，XML文件格式有误，请在系统日志中查看错误的详细信息！");
			}
		}
		#endregion
	}

}
