/*
 * Turns the contents of a spreadsheet control into XML declaration files for a tax report.
 * A000000SaveData reads basic enterprise data, shareholder rows and investment rows from sheet 2
 * into a TaxDeclaration. A00SaveData reads the table-selection ticks on sheet 1 into a
 * TbbdDeclaration. Each save writes its XML under the temp path and returns it Base64-encoded in a
 * ReportXmlData. A00ValidateData checks those ticks against amounts on other sheets. SetEmpty
 * clears the shared QyxxTable fields at the start of each A000000 save, and whatever those fields
 * hold when the body is filled is copied into it.
 */
using System;
using System.Collections.Generic;
using belbelix._caltavo._001;
using belbelix._caltavo._042;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using System.IO;
using belbelix.DBUtility;
using ReportXmlData = belbelix.Model.SBXML;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;
namespace belbelix._caltavo
{
	public partial class ReportOperation:ReportOperationBase
	{
		/// <summary>
		/// Maps a row-list index "0" to "12" to checkRowCol.R01 to R13. Each list holds "col,row"
		/// pairs separated by '|'. Any other index leaves rowColPairs null, so nothing is read.
		/// </summary>
		public void SearchRowValue(string IndexID, AxCELL50Lib.AxCell _cell)
		{
			string[] rowColPairs = null;
			switch (IndexID)
			{
			case "0":
				rowColPairs = checkRowCol.R01.Split('|');
				break;
			case "1":
				rowColPairs = checkRowCol.R02.Split('|');
				break;
			case "2":
				rowColPairs = checkRowCol.R03.Split('|');
				break;
			case "3":
				rowColPairs = checkRowCol.R04.Split('|');
				break;
			case "4":
				rowColPairs = checkRowCol.R05.Split('|');
				break;
			case "5":
				rowColPairs = checkRowCol.R06.Split('|');
				break;
			case "6":
				rowColPairs = checkRowCol.R07.Split('|');
				break;
			case "7":
				rowColPairs = checkRowCol.R08.Split('|');
				break;
			case "8":
				rowColPairs = checkRowCol.R09.Split('|');
				break;
			case "9":
				rowColPairs = checkRowCol.R10.Split('|');
				break;
			case "10":
				rowColPairs = checkRowCol.R11.Split('|');
				break;
			case "11":
				rowColPairs = checkRowCol.R12.Split('|');
				break;
			case "12":
				rowColPairs = checkRowCol.R13.Split('|');
				break;
			}

			if (rowColPairs != null)
			{
				for (int i = 0; i < rowColPairs.Length; i++)
				{
					// pair[0] is the column and pair[1] the row, both on sheet 2, so "3,10" reads
					// column 3, row 10. The unsplit string "3,10" is the key passed to
					// SetXmlSaveValue. int.Parse throws FormatException on an empty or non-numeric
					// part, for example when a list string is empty and Split returns a single "".
					string[] pair = rowColPairs[i].Split(',');
					SetXmlSaveValue(rowColPairs[i], GetCellDouble(int.Parse(pair[0]), int.Parse(pair[1]), 2), _cell);
				}
			}
		}

		/// <summary>
		/// Sets twenty QyxxTable fields to empty strings. A000000SaveData calls it before any cell
		/// is read.
		/// </summary>
		public void SetEmpty()
		{
			QyxxTable.sblxDm = string.Empty;
			QyxxTable.hzNsqylxDm = string.Empty;
			QyxxTable.zczb = string.Empty;
			QyxxTable.hymxDm = string.Empty;
			QyxxTable.cyrs = string.Empty;
			QyxxTable.zcze = string.Empty;
			QyxxTable.jwzzkgJmqyBz = string.Empty;
			QyxxTable.csgjfxzJzhyBz = string.Empty;
			QyxxTable.zcjwgljyBz = string.Empty;
			QyxxTable.ssgslx = string.Empty;
			QyxxTable.sykjzdzeDm = string.Empty;
			QyxxTable.kjdacfd = string.Empty;
			QyxxTable.kjhsrjMc = string.Empty;
			QyxxTable.jzbwblx = string.Empty;
			QyxxTable.kjzcgjbhBz = string.Empty;
			QyxxTable.gdzczjffDm = string.Empty;
			QyxxTable.chcbjjffDm = string.Empty;
			QyxxTable.hzsshsffDm = string.Empty;
			QyxxTable.sdsjsffDm = string.Empty;
			QyxxTable.sshy = string.Empty;
		}

		/// <summary>
		/// Builds the sheet 2 declaration XML, writes it to
		/// TempPath\xml\caltavo\&lt;sheetName&gt;.xml and returns it with SBXXID, FileName and
		/// Base64 data set. Only the build inside the try block is logged on failure; failures in
		/// the steps before it propagate without that log entry.
		/// </summary>
		public ReportXmlData A000000SaveData(int _sbxxid, string sheetName, AxCELL50Lib.AxCell _cell)
		{
			bool attachXml = true;
			ReportXmlData sbxml = new ReportXmlData();
			int firstRow = 0;
			int firstCol = 0;
			int lastCol = 0;
			int lastRow = 0;
			int areaSheet = 0;
			string industryClass = string.Empty;
			SetEmpty();
			taxMLslHdxxcxResponse.T_HDXXSBZL hDXXSBZL;
			if (!base.BCSB)
			{
				hDXXSBZL = GlobalValue.GetHDXXSBZL(base.SBZL);
			}
			// Indices 0 to 12 cover all thirteen lists, R01 to R13.
			for (int j = 0; j < 13; j++)
			{
				SearchRowValue(j.ToString(), _cell);
			}
			// When cell (17,19) is blank, the text of cell (3,7) is copied into it. The industry
			// class below can then come from (3,7) even if (17,19) was never filled.
			if (string.IsNullOrEmpty(_cell.GetCellString(17, 19, 2)))
			{
				string cellString = _cell.GetCellString(3, 7, 2);
				if (cellString != "")
				{
					_cell.SetCellString(17, 19, 2, cellString);
				}
			}
			// The first two characters are read as a number. 6 to 50 inclusive gives "01",
			// anything else gives "02". For example, "13..." gives "01" and "05..." gives "02".
			// industryClass stays empty when the cell is blank.
			if (!string.IsNullOrEmpty(_cell.GetCellString(17, 19, 2)) && !string.IsNullOrEmpty(_cell.GetCellString(17, 19, 2).Substring(0, 2)))
			{
				string value = _cell.GetCellString(17, 19, 2).Substring(0, 2);
				// Convert.ToInt16 throws FormatException when the first two characters are not
				// digits. This is outside the try block, so nothing is logged.
				if (Convert.ToInt16(value) >= 6 && Convert.ToInt16(value) <= 50)
				{
					industryClass = "01";
				}
				else
				{
					industryClass = "02";
				}
			}
			// The directory is created when missing, so the XML write below has a place to go.
			string xmlPath = $"{GlobalValue.TempPath}\\xml\\caltavo";
			if (!Directory.Exists(xmlPath))
			{
				Directory.CreateDirectory(xmlPath);
			}
			xmlPath = $"{xmlPath}\\{sheetName}.xml";
			taxMLslHdxxcxResponse.T_HDXXSBZL caltavoDeclarationInfo = GlobalValue.GetHDXXSBZL("caltavo");
			taxMLslHdxxcxResponse.T_HDXXSBZLWSXX industryItem = null;
			string industryCode = string.Empty;
			// The detail industry code comes from the HYDM extra item of the caltavo registration
			// when it is present. Otherwise it comes from the droplist key of cell (3,7).
			if (caltavoDeclarationInfo != null)
			{
				industryItem = GlobalValue.GetSbzlWSXX(caltavoDeclarationInfo, "HYDM");
				if (industryItem == null || industryItem.VALUE == "")
				{
					industryCode = _cell.GetDroplistCellKey(3, 7, 2);
				}
			}
			else if (industryItem == null || industryItem.VALUE == "")
			{
				industryCode = _cell.GetDroplistCellKey(3, 7, 2);
			}
			try
			{
				TaxDeclaration t_taxML = new TaxDeclaration();
				// Today's date in yyyyMMdd form serves as the fill date and is also passed to
				// GetPrintPassword.
				string fillDate = DateTime.Now.ToString("yyyyMMdd");
				t_taxML.sbbQysds2014NdAJcxxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
				t_taxML.sbbQysds2014NdAJcxxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
				// SSQ_Q and SSQ_Z are parsed with DateTime.Parse and reformatted to yyyyMMdd. A
				// string that cannot be parsed throws inside the try block, so it is logged and
				// rethrown.
				t_taxML.sbbQysds2014NdAJcxxb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
				t_taxML.sbbQysds2014NdAJcxxb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
				t_taxML.sbbQysds2014NdAJcxxb.head.publicHead.tbr = "";
				t_taxML.sbbQysds2014NdAJcxxb.head.publicHead.tbrq = fillDate;
				t_taxML.sbbQysds2014NdAJcxxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "caltavo_001", fillDate);
				// The value is the constant "1", not QyxxTable.sblxDm, which SetEmpty has just
				// cleared.
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.sblxDm = "1";
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.hzNsqylxDm = QyxxTable.hzNsqylxDm;
				// The double negation reduces to "1" when cell (18,5) is non-zero and "0" when it
				// is zero.
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.sffssfzc = ((!(GetCellDouble(18, 5, 2, 0) != 0.0)) ? "0" : "1");
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.zczb = GetCellDouble(3, 6, 2);
				// Uses the HYDM value when it is present and non-empty. Otherwise it uses
				// industryCode, which holds the droplist key in exactly that case.
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.hymxDm = ((industryItem == null || industryItem.VALUE == "") ? industryCode : industryItem.VALUE);
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.cyrs = GetCellDouble(3, 8, 2, 0);
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.zcze = GetCellDouble(3, 9, 2);
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.jwzzkgJmqyBz = QyxxTable.jwzzkgJmqyBz;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.csgjfxzJzhyBz = QyxxTable.csgjfxzJzhyBz;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.zcjwgljyBz = QyxxTable.zcjwgljyBz;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.ssgslx = QyxxTable.ssgslx;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.sykjzdzeDm = QyxxTable.sykjzdzeDm;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.kjdacfd = _cell.GetCellString(3, 20, 2);
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.kjhsrjMc = _cell.GetCellString(15, 20, 2);
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.jzbwblx = QyxxTable.jzbwblx;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.kjzcgjbhBz = QyxxTable.kjzcgjbhBz;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.gdzczjffDm = QyxxTable.gdzczjffDm;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.chcbjjffDm = QyxxTable.chcbjjffDm;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.hzsshsffDm = QyxxTable.hzsshsffDm;
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.sdsjsffDm = QyxxTable.sdsjsffDm;
				// Reached when (17,19) and (3,7) were both blank. The class then comes from the
				// SSHY of the stored record for the taxpayer number, and a null value, the literal
				// "null" or an empty string is ignored. If none is found, sshy is written empty.
				if (string.IsNullOrEmpty(industryClass))
				{
					NSRXXGSBLL nSRXXGSBLL = new NSRXXGSBLL();
					NSRXXGS model = nSRXXGSBLL.GetModel(GlobalValue.NSRSBH);
					if (model != null && model.SSHY != null && !model.SSHY.Equals("null") && model.SSHY.Length > 0)
					{
						industryClass = model.SSHY;
					}
				}
				t_taxML.sbbQysds2014NdAJcxxb.body.qyjcxx.sshy = industryClass;
				// GetAreaVar fills firstRow and lastRow with the first and last row of the named
				// area. The same variables are reused for the second area below.
				if (_cell.GetAreaVar("A_caltavo_2_1", ref firstCol, ref firstRow, ref lastCol, ref lastRow, ref areaSheet))
				{
					IList<T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx> shareholders = new List<T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx>();
					// Rows whose trimmed column 1 is blank are skipped, so a gap in the middle of
					// the area produces no entry. Rows after the gap are still read.
					for (int k = firstRow; k <= lastRow; k++)
					{
						string shareholderName = _cell.GetCellString(1, k, 2).Trim();
						if (!string.IsNullOrEmpty(shareholderName))
						{
							T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx shareholder = new T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx
							{
								gdmc = shareholderName,
								zjlxDm = _cell.GetDroplistCellKey(2, k, 2),
								zjhm = _cell.GetCellString(4, k, 2).Trim(),
								jjxz = _cell.GetDroplistCellKey(9, k, 2),
								tzbl = GetCellDouble(13, k, 2, 6),
								zcdz = _cell.GetDroplistCellKey(15, k, 2)
							};
							shareholders.Add(shareholder);
						}
					}
					// gdxx is set only when at least one row was read. Otherwise it keeps whatever
					// value a new TaxDeclaration gives it.
					if (shareholders.Count > 0)
					{
						T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx[] shareholderArray = new T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx[shareholders.Count];
						shareholders.CopyTo(shareholderArray, 0);
						t_taxML.sbbQysds2014NdAJcxxb.body.gdxx = shareholderArray;
					}
				}
				// When the named area is not found, GetAreaVar returns false and no investment
				// rows are read.
				if (_cell.GetAreaVar("A_caltavo_2_2", ref firstCol, ref firstRow, ref lastCol, ref lastRow, ref areaSheet))
				{
					IList<T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx> investments = new List<T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx>();
					for (int l = firstRow; l <= lastRow; l++)
					{
						string investeeName = _cell.GetCellString(1, l, 2).Trim();
						if (!string.IsNullOrEmpty(investeeName))
						{
							T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx investment = new T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx
							{
								btzzmc = investeeName,
								nsrsbh = _cell.GetCellString(2, l, 2).Trim(),
								jjxz = _cell.GetDroplistCellKey(4, l, 2),
								tzbl = GetCellDouble(10, l, 2, 6),
								tzje = GetCellDouble(12, l, 2),
								zcdz = _cell.GetCellString(15, l, 2).Trim()
							};
							investments.Add(investment);
						}
					}
					if (investments.Count > 0)
					{
						T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx[] investmentArray = new T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx[investments.Count];
						investments.CopyTo(investmentArray, 0);
						t_taxML.sbbQysds2014NdAJcxxb.body.dwtzxx = investmentArray;
					}
				}
				// Any exception in the build or the write is logged under SBZL and "caltavo_001"
				// and rethrown, so the Base64 read below runs only after a successful write.
				XmlHelper.CreateXMLFile(t_taxML, xmlPath);
			}
			catch (Exception ex)
			{
				LogHelper.WriteLog(ex, base.SBZL, "caltavo_001");
				throw;
			}
			LogHelper.WriteLog($"{base.SBZL}:{_cell.GetSheetLabel(2)}数据组装完成");
			sbxml.SBXXID = _sbxxid;
			// The file name joins SBZL and the sheet name with an underscore. SBZL "X" and sheet
			// "A000000" give "X_A000000".
			sbxml.FileName = $"{base.SBZL}_{sheetName}";
			// attachXml is never cleared in this method, so the Base64 data is always attached.
			if (attachXml)
			{
				sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(xmlPath, true);
			}
			return sbxml;
		}

		public void A000000SetWriteDate()
		{
		}

		private void A00cell_EditFinish(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
		{
		}

		public static void A00cell_ButtonCellClicked(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
		{
		}

		private void A00cell_SelChanged(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
		{
		}

		/// <summary>
		/// Always returns true and reads nothing from _sbxxID.
		/// </summary>
		public bool A00InitReportData(string _sbxxID)
		{
			return true;
		}

		/// <summary>
		/// Cell addresses take the form "sheet:cell", so "3:D6" is cell D6 on sheet 3. Each rule
		/// compares amounts on other sheets with a tick cell on sheet 1. A failing error rule calls
		/// AddError and sets isValid to false. The warning rule calls AddWarn and leaves the result
		/// unchanged. The method returns true only when no error rule fires.
		/// </summary>
		public bool A00ValidateData(ref IList<SBBYZXX> _valInfoList)
		{
			bool isValid = true;
			// Raised whenever 1:D14 is 0 and the sum of 3:D6 and 3:D7 is not negative. This
			// includes the case where both are 0.
			if (GetCellDouble("3:D6") + GetCellDouble("3:D7") >= 0.0 && GetCellDouble("1:D14") == 0.0)
			{
				AddError("1:D14", "主表A100000营业收入+营业成本≥0,A104000期间费用明细表必须勾选");
				isValid = false;
			}
			if (GetCellDouble("9:C8") + GetCellDouble("9:E8") != 0.0 && GetCellDouble("1:D15") == 0.0)
			{
				AddError("1:D15", "主期间费用明细表A104000第1行“职工薪酬”<> 0,A105000纳税调整项目明细表必须勾选");
				isValid = false;
			}
			if (GetCellDouble("3:D7") != 0.0 && GetCellDouble("9:C8") + GetCellDouble("9:E8") != 0.0 && GetCellDouble("1:D20") == 0.0)
			{
				AddError("1:D20", "主表A100000第2行“营业成本”<>0时，期间费用明细表A104000第1行“职工薪酬”<>0时,A105050职工薪酬纳税调整明细表必须勾选");
				isValid = false;
			}
			if ((GetCellDouble("6:C26") > 0.0 || GetCellDouble("7:C42") > 0.0) && GetCellDouble("1:D22") == 0.0)
			{
				AddWarn("1:D22", "当《一般企业成本支出明细表》(A102010)第21行”捐赠支出”大于0，或《金融企业支出明细表》(A102020)第37行”捐赠支出”大于0时，请填报《捐赠支出纳税调整明细表》（A105070）");
			}
			// When 1:D27 is ticked (1), the 29 cells D58 to D86 on sheet 1 are summed. A sum of 0
			// means none is ticked, and the error is placed on D58.
			if (GetCellDouble("1:D27") == 1.0)
			{
				double tickSum = 0.0;
				for (int i = 58; i <= 86; i++)
				{
					tickSum += GetCellDouble("1:D" + i);
				}
				if (tickSum == 0.0)
				{
					AddError("1:D58", "A105100企业重组纳税调整明细表选中时，A.非货币性资产投资递延纳税调整明细表、B.居民企业资产（股权）划转特殊性税务处理申报表、C.企业重组所得税特殊性税务处理报告表三个表至少选中一项");
					isValid = false;
				}
			}
			// This rule, the ones at 1:D20 above and the one for 9:E8 can all add an error at
			// 1:D20 in the same validation run.
			if (GetCellDouble("9:C8") > 0.0 && GetCellDouble("1:D20") == 0.0)
			{
				AddError("1:D20", "A104000期间费用明细表销售费用的职工薪酬>0,必须勾选纳税调整项目明细表A105000、职工薪酬纳税调整明细表A105050");
				isValid = false;
			}
			if (GetCellDouble("9:C14") > 0.0 && GetCellDouble("1:D23") == 0.0)
			{
				AddError("1:D23", "A104000期间费用明细表销售费用的资产折旧摊销费>0,必须勾选纳税调整项目明细表A105000、资产折旧、摊销情况及纳税调整明细表A105080");
				isValid = false;
			}
			if (GetCellDouble("9:E8") > 0.0 && GetCellDouble("1:D20") == 0.0)
			{
				AddError("1:D20", "A104000期间费用明细表管理费用的职工薪酬>0,必须勾选纳税调整项目明细表A105000、职工薪酬纳税调整明细表A105050");
				isValid = false;
			}
			if (GetCellDouble("9:E14") > 0.0 && GetCellDouble("1:D23") == 0.0)
			{
				AddError("1:D23", "A104000期间费用明细表管理费用的资产折旧摊销费>0,必须勾选纳税调整项目明细表A105000、资产折旧、摊销情况及纳税调整明细表A105080");
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Builds the table-selection XML from the ticks in column 4 of sheet 1. It writes the file
		/// and returns it the same way A000000SaveData does, with "caltavo_042" used for the print
		/// password and the error log.
		/// </summary>
		public ReportXmlData A00SaveData(int _sbxxid, string sheetName, AxCELL50Lib.AxCell _cell)
		{
			bool attachXml = true;
			ReportXmlData sbxml = new ReportXmlData();
			string xmlPath = $"{GlobalValue.TempPath}\\xml\\caltavo";
			if (!Directory.Exists(xmlPath))
			{
				Directory.CreateDirectory(xmlPath);
			}
			xmlPath = $"{xmlPath}\\{sheetName}.xml";
			try
			{
				TbbdDeclaration t_taxML = new TbbdDeclaration();
				// The fill date comes from cell (2,34) on sheet 0 rather than today's date. A
				// value that cannot be parsed throws inside the try block and is logged.
				string fillDate = DateTime.Parse(_cell.GetCellString(2, 34, 0)).ToString("yyyyMMdd");
				t_taxML.tbbd.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
				t_taxML.tbbd.head.publicHead.nsrmc = GlobalValue.NSRMC;
				t_taxML.tbbd.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
				t_taxML.tbbd.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
				t_taxML.tbbd.head.publicHead.tbr = "";
				t_taxML.tbbd.head.publicHead.tbrq = fillDate;
				t_taxML.tbbd.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "caltavo_042", fillDate);
				List<T_taxMLTbbdBodyTbMxxx> entries = new List<T_taxMLTbbdBodyTbMxxx>();
				// The first entry is always A000000 with tbbz "Y", whatever the sheet holds.
				T_taxMLTbbdBodyTbMxxx fixedEntry = new T_taxMLTbbdBodyTbMxxx
				{
					ndsds2014ABdxlDm = "A000000",
					tbbz = "Y"
				};
				entries.Add(fixedEntry);
				// Rows 9 to 47 give 39 entries. The code comes from column 1 in both branches, and
				// tbbz is "Y" only when column 4 equals 1.
				for (int i = 9; i <= 47; i++)
				{
					T_taxMLTbbdBodyTbMxxx entry = new T_taxMLTbbdBodyTbMxxx();
					if (GetCellDouble(4, i, 1) == 1.0)
					{
						entry.ndsds2014ABdxlDm = _cell.GetCellString(1, i, 1);
						entry.tbbz = "Y";
					}
					else
					{
						entry.ndsds2014ABdxlDm = _cell.GetCellString(1, i, 1);
						entry.tbbz = "N";
					}
					entries.Add(entry);
				}
				// Codes "1", "2" and "3" take their ticks from rows 48, 85 and 86.
				fixedEntry = new T_taxMLTbbdBodyTbMxxx
				{
					ndsds2014ABdxlDm = "1",
					tbbz = ((GetCellDouble(4, 48, 1) != 1.0) ? "N" : "Y")
				};
				entries.Add(fixedEntry);
				fixedEntry = new T_taxMLTbbdBodyTbMxxx
				{
					ndsds2014ABdxlDm = "2",
					tbbz = ((GetCellDouble(4, 85, 1) != 1.0) ? "N" : "Y")
				};
				entries.Add(fixedEntry);
				fixedEntry = new T_taxMLTbbdBodyTbMxxx
				{
					ndsds2014ABdxlDm = "3",
					tbbz = ((GetCellDouble(4, 86, 1) != 1.0) ? "N" : "Y")
				};
				entries.Add(fixedEntry);
				bool anyTicked = false;
				// Code "4" is "Y" if any of rows 58 to 83 is ticked. The loop stops at the first
				// tick it finds.
				for (int j = 58; j <= 83; j++)
				{
					if (GetCellDouble(4, j, 1) == 1.0)
					{
						anyTicked = true;
						break;
					}
				}
				fixedEntry = new T_taxMLTbbdBodyTbMxxx
				{
					ndsds2014ABdxlDm = "4",
					tbbz = ((!anyTicked) ? "N" : "Y")
				};
				entries.Add(fixedEntry);
				fixedEntry = new T_taxMLTbbdBodyTbMxxx
				{
					ndsds2014ABdxlDm = "yffjjkcqkgjb",
					tbbz = ((GetCellDouble(4, 87, 1) != 1.0) ? "N" : "Y")
				};
				entries.Add(fixedEntry);
				// The list always holds 1 + 39 + 5 = 45 entries, so this condition is always true.
				if (entries.Count > 0)
				{
					T_taxMLTbbdBodyTbMxxx[] entryArray = new T_taxMLTbbdBodyTbMxxx[entries.Count];
					entries.CopyTo(entryArray, 0);
					t_taxML.tbbd.body.tbxx = entryArray;
				}
				XmlHelper.CreateXMLFile(t_taxML, xmlPath);
			}
			catch (Exception ex)
			{
				LogHelper.WriteLog(ex, base.SBZL, "caltavo_042");
				throw;
			}
			LogHelper.WriteLog($"{base.SBZL}:{_cell.GetSheetLabel(1)}数据组装完成");
			sbxml.SBXXID = _sbxxid;
			sbxml.FileName = $"{base.SBZL}_{sheetName}";
			if (attachXml)
			{
				sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(xmlPath, true);
			}
			return sbxml;
		}

		public void A00SetWriteDate()
		{
		}

		/// <summary>
		/// fileName is made relative to the application startup folder. The link is set on the
		/// _cell field, not on a parameter, and the cell's current text is kept as the link text.
		/// An empty or null tips falls back to a default prompt.
		/// </summary>
		public void OpenFile(string fileName, int col, int row, int sheet, string tips)
		{
			if (string.IsNullOrEmpty(tips))
			{
				tips = "点击查看对应的政策法规";
			}
			fileName = Path.Combine(System.Windows.Forms.Application.StartupPath, fileName);
			_cell.SetCellHyperLink(col, row, sheet, _cell.GetCellString(col, row, sheet), fileName, tips);
		}

		/// <summary>
		/// Only index 42 triggers initialization, through A109010InitReportData with
		/// DeclarationInfoId. Every other index does nothing.
		/// </summary>
		public override void InitReportByInx(int inx, string sbxxId)
		{
			if (inx == 42)
			{
				A109010InitReportData(DeclarationInfoId);
			}
		}
	}
}
