/*
 * Sets up the relief part of a declaration form held in the cell control.
 * ApplySmallMicroProfitRelief reads flags and amounts from DeclarationModel through
 * GlobalValue.GetSbzlWSXX and compares the amounts with each other and with 300000. It then writes
 * formulas, values, strings and input modes into sheet 0 and the last sheet. A paste on sheet 0
 * row 9 sets the shared isEdit flag. The next selection change consumes that flag, running the
 * relief routine if the form's category, region and cell (7,45) allow it, and then clears the
 * flag.
 */
using System;
using System.Windows.Forms;
using AxCELL50Lib;
using milera.common;

namespace belbelix._10401
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 小微企业享受优惠设置
        /// </summary>
        /// <returns></returns>
        public double ApplySmallMicroProfitRelief()
		{
			// hzyllhj stays empty when the GJJZHYBZ entry is missing, so every hzyllhj != "Y" test
			// below then passes.
			String hzyllhj = string.Empty;
			double phzyllhj = 0;
			
			#region SBZL

			if ( GlobalValue.GetSbzlWSXX(DeclarationModel, "GJJZHYBZ") != null)
			{
				hzyllhj = GlobalValue.GetSbzlWSXX(DeclarationModel, "GJJZHYBZ").VALUE.Trim();
			}
			// IsSmallLowProfitEnterprise is overwritten only when the SFXXWLQY entry exists;
			// otherwise it keeps whatever value it already held.
			if(GlobalValue.GetSbzlWSXX(DeclarationModel, "SFXXWLQY") != null){
				IsSmallLowProfitEnterprise = GlobalValue.GetSbzlWSXX(DeclarationModel, "SFXXWLQY").VALUE.Trim();
			}
			// The branch is chosen first by the enterprise flag and then by PrepaymentMethod ("1",
			// "2" or anything else).
			if (IsSmallLowProfitEnterprise == "Y"){
				if(PrepaymentMethod == "1"){
					// A value that fails to parse becomes 0 through the ternary, and tempValue is
					// reused as the out target for each parse.
					double sYBSQJM = double.TryParse(GlobalValue.GetSbzlWSXX(DeclarationModel, "SYBSQSE").VALUE.Trim(), out tempValue) ? tempValue : 0;
					double sNDYNSSDE = double.TryParse(GlobalValue.GetSbzlWSXX(DeclarationModel, "SNDYNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0;
					// Method "1" takes its amount from sheet 0, column 6, row 14; method "2" uses
					// row 25.
					double hlj = GetCellDouble(6,14,0,2);
					
					// The outer blocks are separate ifs run in order, so several can fire and the
					// last write wins. Example: sYBSQJM 400000, sNDYNSSDE 350000, hlj 350000 runs
					// the 15% formula, then the hlj > 300000 reset, then the sNDYNSSDE > 300000
					// reset.
					if(hzyllhj != "Y" && sNDYNSSDE <= sYBSQJM){
						if(hlj <= sYBSQJM){
							// GetTotalSheets()-1 addresses the last sheet. The formula takes F14
							// times 0.15 rounded to 2 places, or 0 if that is not positive: F14
							// 80000 gives 12000, and a negative F14 gives 0.
							cell.SetFormula(10, 5, cell.GetTotalSheets()-1, "if(round(企业所得税月季度预缴纳税申报表A类_BM!F14*0.15,2)>0,round(企业所得税月季度预缴纳税申报表A类_BM!F14*0.15,2),0)");
							cell.SetFormula(10, 6, cell.GetTotalSheets()-1, "减免所得税额明细表MM!J5");
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							// Wherever this routine sets the pair (4,39) and (6,39) on sheet 0, it
							// gives them opposite values: 1/0 in the relief cases and 0/1 in the
							// others.
							cell.SetCellDouble(4, 39, 0, 1);
							cell.SetCellDouble(6, 39, 0, 0);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 2);
						}
						// Rate 5% band. Example: sYBSQJM 100000 and hlj 200000 install F14 times
						// 0.05, and column 6 is zeroed with input mode 5.
						if(hlj > sYBSQJM && (sYBSQJM < 300000.00 || sYBSQJM == 300000.00) && (hlj < 300000.00 || hlj == 300000.00)){
							cell.SetFormula(10, 5, cell.GetTotalSheets()-1, "if(round(企业所得税月季度预缴纳税申报表A类_BM!F14*0.05,2)>0,round(企业所得税月季度预缴纳税申报表A类_BM!F14*0.05,2),0)");
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellDouble(4, 39, 0, 1);
							cell.SetCellDouble(6, 39, 0, 0);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						}
						// When hlj is above 300000, the rate cells in columns 5 and 6 are zeroed
						// and set to input mode 5, and column 7 is set to mode 2.
						if(hlj > 300000.00){
							cell.SetCellDouble(4, 39, 0, 0);
							cell.SetCellDouble(6, 39, 0, 1);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
						}
					}
					// This runs after the block above, so an sNDYNSSDE above 300000 resets the
					// cells even if a rate formula was just installed there.
					if(hzyllhj != "Y" && sNDYNSSDE > 300000.00){
						cell.SetCellDouble(4, 39, 0, 0);
						cell.SetCellDouble(6, 39, 0, 1);
						cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
						cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
					}
					// Covers sNDYNSSDE above sYBSQJM but at most 300000. Example: 100000, 200000
					// and hlj 250000 take the 5% formula; hlj 350000 takes the reset.
					if( hzyllhj != "Y" && sNDYNSSDE > sYBSQJM && (sYBSQJM < 300000.00 || sYBSQJM == 300000.00) && (sNDYNSSDE < 300000.00 || sNDYNSSDE == 300000.00))
					{
						if(hlj > 300000.00){
							cell.SetCellDouble(4, 39, 0, 0);
							cell.SetCellDouble(6, 39, 0, 1);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
						}else{
							cell.SetFormula(10, 5, cell.GetTotalSheets()-1, "if(round(企业所得税月季度预缴纳税申报表A类_BM!F14*0.05,2)>0,round(企业所得税月季度预缴纳税申报表A类_BM!F14*0.05,2),0)");
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellDouble(4, 39, 0, 1);
							cell.SetCellDouble(6, 39, 0, 0);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						}
					}
					// Every other block here requires hzyllhj != "Y", so with "Y" only this reset
					// runs, whatever the amounts.
					if(hzyllhj == "Y"){
						cell.SetCellDouble(4, 39, 0, 0);
						cell.SetCellDouble(6, 39, 0, 1);
						cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
						cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
					}
				}
				else if(PrepaymentMethod == "2"){
					double sYBSQJM = double.TryParse(GlobalValue.GetSbzlWSXX(DeclarationModel, "SYBSQSE").VALUE.Trim(), out tempValue) ? tempValue : 0;
					double sNDYNSSDE = double.TryParse(GlobalValue.GetSbzlWSXX(DeclarationModel, "SNDYNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0;
					double hlj = GetCellDouble(6, 25, 0, 2);
					// This re-reads the same GJJZHYBZ entry that was already read at the top, so
					// hzyllhj keeps the same value.
					if(GlobalValue.GetSbzlWSXX(DeclarationModel, "GJJZHYBZ") != null){
						hzyllhj = GlobalValue.GetSbzlWSXX(DeclarationModel, "GJJZHYBZ").VALUE.Trim();
					}
					if(hzyllhj != "Y" && sNDYNSSDE <= sYBSQJM){
						if(hlj <= sYBSQJM){
							// Unlike method "1", these formulas have no floor at 0, so a negative
							// F25 yields a negative amount. Sheet 0 row 28 is linked to H5 and J5
							// of the sheet named in the formula.
							cell.SetFormula(10, 5, cell.GetTotalSheets()-1, "round(企业所得税月季度预缴纳税申报表A类_BM!F25*0.15,2)");
							cell.SetFormula(10, 6, cell.GetTotalSheets()-1, "减免所得税额明细表MM!J5");
							cell.SetFormula(8, 6, cell.GetTotalSheets()-1, "减免所得税额明细表MM!H5");
							cell.SetCellDouble(4, 39, 0, 1);
							cell.SetCellDouble(6, 39, 0, 0);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetFormula(5, 28, 0, "减免所得税额明细表MM!H5");
							cell.SetFormula(6, 28, 0, "减免所得税额明细表MM!J5");
						}
						else if(hlj > sYBSQJM && hlj <= 300000.00){
							cell.SetFormula(10, 5, cell.GetTotalSheets()-1, "round(企业所得税月季度预缴纳税申报表A类_BM!F25*0.05,2)");
							cell.SetCellDouble(4, 39, 0, 1);
							cell.SetCellDouble(6, 39, 0, 0);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
							cell.SetFormula(5, 28, 0, "减免所得税额明细表MM!H5");
							cell.SetFormula(6, 28, 0, "减免所得税额明细表MM!J5");
						}
					}
					// Row 28 on sheet 0 is cleared as both a string and a formula before being set
					// to mode 5, so no earlier link keeps recalculating.
					if(hzyllhj != "Y" && sNDYNSSDE > 300000.00){
						cell.SetCellString(5, 28, 0,"");
						cell.SetFormula(5, 28, 0, "");
						cell.SetCellString(6, 28, 0,"");
						cell.SetFormula(6, 28, 0, "");
						cell.SetCellInput(5, 28, 0, 5);
						cell.SetCellInput(6, 28, 0, 5);
						cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellDouble(4, 39, 0, 0);
						cell.SetCellDouble(6, 39, 0, 1);
						cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
						cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
					}
					// For the middle band of sNDYNSSDE, method "2" always takes the 5% formula on
					// F25; unlike method "1", it does not check hlj.
					if( hzyllhj != "Y" && sNDYNSSDE > sYBSQJM && (sYBSQJM < 300000.00 || sYBSQJM == 300000.00) && (sNDYNSSDE < 300000.00 || sNDYNSSDE == 300000.00))
					{
						cell.SetFormula(10, 5, cell.GetTotalSheets()-1, "round(企业所得税月季度预缴纳税申报表A类_BM!F25*0.05,2)");
						cell.SetCellDouble(4, 39, 0, 1);
						cell.SetCellDouble(6, 39, 0, 0);
						cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
						cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						cell.SetFormula(5, 28, 0, "减免所得税额明细表MM!H5");
						cell.SetFormula(6, 28, 0, "减免所得税额明细表MM!J5");
					}
					// With "Y", only this block runs among the method "2" blocks, so rows 28 and
					// the rate cells always end up cleared.
					if(hzyllhj == "Y"){
						cell.SetCellString(5, 28, 0,"");
						cell.SetFormula(5, 28, 0, "");
						cell.SetCellString(6, 28, 0,"");
						cell.SetFormula(6, 28, 0, "");
						cell.SetCellInput(5, 28, 0, 5);
						cell.SetCellInput(6, 28, 0, 5);
						cell.SetCellDouble(4, 39, 0, 0);
						cell.SetCellDouble(6, 39, 0, 1);
						cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
						cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
					}
				}
				else{
					// For any other PrepaymentMethod, the sheets change only when hzyllhj is "Y".
					if(hzyllhj == "Y"){
						cell.SetCellString(5, 28, 0,"");
						cell.SetFormula(5, 28, 0, "");
						cell.SetCellString(6, 28, 0,"");
						cell.SetFormula(6, 28, 0, "");
						cell.SetCellInput(5, 28, 0, 5);
						cell.SetCellInput(6, 28, 0, 5);
						cell.SetCellDouble(4, 39, 0, 0);
						cell.SetCellDouble(6, 39, 0, 1);
						cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
						cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
					}
				}
			}else{
				// Only "N" acts here; an empty or other value of IsSmallLowProfitEnterprise leaves
				// the sheets untouched.
				if(IsSmallLowProfitEnterprise == "N"){
					if(PrepaymentMethod == "2"){
						cell.SetCellDouble(4, 39, 0, 0);
						cell.SetCellDouble(6, 39, 0, 1);
						cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
						cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
						cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
						cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
						cell.SetCellString(5, 28, 0,"");
						cell.SetFormula(5, 28, 0, "");
						cell.SetCellString(6, 28, 0,"");
						cell.SetFormula(6, 28, 0, "");
						cell.SetCellInput(5, 28, 0, 5);
						cell.SetCellInput(6, 28, 0, 5);
					}
					else if(PrepaymentMethod == "1"){
						double sYBSQJM = double.TryParse(GlobalValue.GetSbzlWSXX(DeclarationModel, "SYBSQSE").VALUE.Trim(), out tempValue) ? tempValue : 0;
						double sNDYNSSDE = double.TryParse(GlobalValue.GetSbzlWSXX(DeclarationModel, "SNDYNSSDE").VALUE.Trim(), out tempValue) ? tempValue : 0;
						double hlj = GetCellDouble(6, 14, 0, 2);
						// The formulas in column 5 are emptied as well as zeroed, so a rate
						// formula left from an earlier run stops recalculating.
						if(hzyllhj == "Y"){
							cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
							cell.SetFormula(8, 5, cell.GetTotalSheets()-1, "");
							cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
							cell.SetFormula(10, 5, cell.GetTotalSheets()-1, "");
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(4, 39, 0, 0);
							cell.SetCellDouble(6, 39, 0, 1);
							cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
						}
						else if(hlj <= 300000.00){
							if(hlj > sYBSQJM){
								cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellDouble(4, 39, 0, 1);
								cell.SetCellDouble(6, 39, 0, 0);
								cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellString(8, 6, cell.GetTotalSheets()-1, null);
								cell.SetCellString(10, 6, cell.GetTotalSheets()-1, null);
								cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
								cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
								cell.SetCellString(8, 7, cell.GetTotalSheets()-1, null);
								cell.SetCellString(10, 7, cell.GetTotalSheets()-1, null);
								// Example: hlj 200000 above sYBSQJM 100000 writes 10000 to column
								// 12 only.
								double reliefTax = hlj * 0.05;
								cell.SetCellDouble(12, 8, cell.GetTotalSheets()-1, reliefTax);
							}else{
								cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellDouble(4, 39, 0, 1);
								cell.SetCellDouble(6, 39, 0, 0);
								cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 2);
								cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 2);
								cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 2);
								cell.SetCellString(8, 7, cell.GetTotalSheets()-1, null);
								cell.SetCellString(10, 7, cell.GetTotalSheets()-1, null);
								// Example: hlj 80000 with sYBSQJM 100000 writes 12000 to both
								// column 12 and column 13.
								double reliefTax = hlj * 0.15;
								cell.SetCellDouble(12, 8, cell.GetTotalSheets()-1, reliefTax);
								cell.SetCellDouble(12, 9, cell.GetTotalSheets()-1, reliefTax);
							}
						}
						else{
							// An amount above 300000 gets the same reset as the other non-relief
							// cases.
							cell.SetCellDouble(4, 39, 0, 0);
							cell.SetCellDouble(6, 39, 0, 1);
							cell.SetCellInput(8, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 5, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 5, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 5, cell.GetTotalSheets()-1, 0);
							cell.SetCellInput(8, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellInput(10, 6, cell.GetTotalSheets()-1, 5);
							cell.SetCellDouble(8, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellDouble(10, 6, cell.GetTotalSheets()-1, 0);
							cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
							cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
						}
					}
					else{
						// Neither method: column 6 on sheet 0, rows 8 and 21 to 24, is emptied and
						// set to input mode 5.
						cell.SetCellString(6, 8, 0, "");
						cell.SetCellString(6, 21, 0, "");
						cell.SetCellString(6, 22, 0, "");
						cell.SetCellString(6, 23, 0, "");
						cell.SetCellString(6, 24, 0, "");
						cell.SetCellInput(6, 8, 0, 5);
						cell.SetCellInput(6, 21, 0, 5);
						cell.SetCellInput(6, 22, 0, 5);
						cell.SetCellInput(6, 23, 0, 5);
						cell.SetCellInput(6, 24, 0, 5);
					}
				}
			}
					#endregion
			return phzyllhj;
		}
		/// <summary>
		/// Rows 8 to 19 shift down by 1 and rows above 19 by 5; lower rows stay as they are.
		/// Examples: 7 gives 7, 8 gives 9, 19 gives 20, 20 gives 25.
		/// </summary>
		public int RowIndex(int row)
		{
			if (row > 7 && row <= 19)
			{
				return row + 1;
			}
			if (row > 19)
			{
				return row + 5;
			}
			return row;
		}
		/// <summary>
		/// 是否属于小型微利企业
		/// </summary>
		/// <returns></returns>
		private bool HasSmallMicroProfitFlag()
		{
			bool isSmallMicro = false;
			try
			{
				string hzyllhj = string.Empty;
				string SFXXWLQY;
				if (GlobalValue.GetSbzlWSXX(DeclarationModel, "GJJZHYBZ") != null)
				{
					hzyllhj = GlobalValue.GetSbzlWSXX(DeclarationModel, "GJJZHYBZ").VALUE.Trim();
				}
				SFXXWLQY = string.Empty;
				if(GlobalValue.GetSbzlWSXX(DeclarationModel, "SFXXWLQY") != null){
					SFXXWLQY = GlobalValue.GetSbzlWSXX(DeclarationModel, "SFXXWLQY").VALUE.Trim();
				}
				// The result is true only when SFXXWLQY is "Y" and GJJZHYBZ is not "Y"; a missing
				// entry counts as empty.
				if (hzyllhj != "Y" && SFXXWLQY == "Y")
				{
					isSmallMicro = true;
				}
			}
			catch
			{
				// Any exception while reading the entries yields false instead of propagating.
				isSmallMicro = false;
			}
			return isSmallMicro;
		}
		#region cell的选择事件
		private void cell_SelChanged(object sender, _DCell2000Events_SelChangedEvent e)
		{
			bool isSet = false;
			// Taken together, the two false branches skip the update whenever EnterpriseCategory
			// is "2" and RegionCode is anything but "0"; the "6" test is covered by the second
			// condition.
			if(EnterpriseCategory == "2" && RegionCode == "6"){
				isSet = false;
			}else if(EnterpriseCategory == "2" && RegionCode != "0"){
				isSet = false;
			}else{
				isSet = true;
			}
			if(isSet){
				// Cell (7,45) on sheet 0 decides which path runs: "N" only sets column 7 to mode
				// 2. Any other value recalculates, but only after an edit has set isEdit.
				if(GetCellValue(7, 45, 0).Trim() != "N"){
					if(isEdit){//并且是修改数据时
						ApplySmallMicroProfitRelief();
					}
				}else{
					cell.SetCellInput(8, 7, cell.GetTotalSheets()-1, 2);
				    cell.SetCellInput(10, 7, cell.GetTotalSheets()-1, 2);
				}
			}
			// The flag is reset on every selection change, so a paste triggers at most one
			// recalculation.
			isEdit = false;
		}
		#endregion
		#region cell的移动事件
		private void cell_AllowMove(object sender, _DCell2000Events_AllowMoveEvent e)
		{
		}
		#endregion
		#region cell的改变前事件
		private void cell_AllowEditCell(object sender, _DCell2000Events_AllowEditCellEvent e)
		{
		}
		#endregion
		#region 判断是否在某区域内
		/// <summary>
		/// 当前选择是否在某区域内
		/// </summary>
		/// <param name="row">行</param>
		/// <param name="col">列</param>
		/// <param name="areaname">区域名称</param>
		private bool GetClickInArea(int row, int col, string areaname)
		{
			bool inArea = false;
			int c1 = 0, c2 = 0, r1 = 0, r2 = 0, r1_p = 0;
			// GetAreaVar is called on the control that the base class exposes, cast to AxCell.
			AxCell axcell = (AxCell) base.Cell;
			switch (areaname)
			{
				case "fzjgfp":
						// Only the "fzjgfp" area is handled; any other name, or a failed bounds
						// lookup, returns false.
						if (axcell.GetAreaVar(areaname, ref c1, ref r1, ref c2, ref r2, ref r1_p))
						{
							
							// The first row r1 is excluded while the columns are inclusive.
							// Example: bounds rows 5 to 10 accept row 6 but not row 5.
							if (row > r1 && row <= r2 && col >= c1 && col <= c2)
							{
								
								inArea = true;
							}
						}
					break;
			}
			return inArea;
		}
		#endregion
		#region 发生粘贴时的事件
		private void cell_OnPaste(object sender, _DCell2000Events_OnPasteEvent e)
		{
			// Only a paste while sheet 0 is current with row 9 selected marks the data as edited
			// for the next selection change.
			if(((AxCell) sender).GetCurSheet() == 0&& ((AxCell) sender).GetCurrentRow() == 9){
				isEdit = true;
			}
		}
		#endregion
    }

}
