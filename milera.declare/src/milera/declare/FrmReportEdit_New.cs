/*
 * Loads one declaration record into the axCell1 spreadsheet control and sets up the form around
 * it. LoadDate reads the record by DeclarationId, builds a ReportOperationContext and opens a
 * resource assembly from its SBZLCODE (with any "_BCSB" suffix stripped for the BCSB variant),
 * checks the T_HDXXSBZL data held in GlobalValue, and may stop early by setting IsCloseWindow. It
 * then fills the workbook from one of three sources: a template stored in the resources, a
 * matching earlier record, or the record's own saved SBBWJ. It calls context.InitReportData only
 * after the cell control is attached to the context. Toolbar buttons, read-only state and the dock
 * pane are chosen afterwards from SBZLCODE, SBJSZT, BBZT, GZSB and isEdit. The method also writes
 * shared state in GlobalValue (SBXX, HDXXSBZL, CWBBInit) and ReportOperationBase.ReportOpenType,
 * which code running after the form opens can read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using DevComponents.DotNetBar.Controls;
using milera.CWBBImport;
using milera.userinfo;
using T_HDXXSBZL = milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL;


namespace milera.declare
{
	public partial class FrmReportEdit_New : MetroForm
	{
          /// <summary>
          /// The ssqq and ssqz arguments are only stored in HDXXSSQ_Q and HDXXSSQ_Z; the period
          /// written into the context comes from the loaded record instead. DeclarationId must be
          /// set before the call: with 0 the method only shows an error and sets the zoom. isEdit
          /// matters twice: it decides whether a saved workbook is re-initialised and, for records
          /// that reach the general editability branch near the end, whether the workbook is
          /// writable.
          /// </summary>
          public void LoadDate(bool isEdit, string ssqq, string ssqz)
          {
          	HDXXSSQ_Q = ssqq;
          	HDXXSSQ_Z = ssqz;
          	CellRegister.Regist(axCell1);
          	// Where a handler is removed and then added, repeated LoadDate calls on the same form
          	// end with a single subscription, because removing a delegate that is not attached has
          	// no effect.
          	axCell1.KeyDown2 -= keydown2;
          	axCell1.KeyDown2 += keydown2;
          	axCell1.EditFinish+=new AxCELL50Lib._DCell2000Events_EditFinishEventHandler(axCell1_EditFinish);
          	axCell1.SelChanged -= new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
          	axCell1.SelChanged += new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(axCell1_SelChanged);
          	axCell1.SheetChanged -= new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
          	axCell1.CheckCellChanged -= new AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler(checkCellChanged);
          	axCell1.CheckCellChanged += new AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler(checkCellChanged);
          	axCell1.MouseLClick -=new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(ErrorPosition);
          	axCell1.MouseLClick +=new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(ErrorPosition);
          	axCell1.AllowExtend = false;
          	// These are reset on every load so values from an earlier LoadDate on the same form do
          	// not carry over; errorInfoCount is read near the end, where any count above zero
          	// opens the error pane.
          	errorInfoCount = 0;
          	IsUpdate = false;
          	if (DeclarationId != 0)
          	{
          		try
          		{
          			// Everything after this reads DeclarationInfo. For example, an SBZLCODE of
          			// "10404_BCSB" gives a DeclarationType of "10404", while a code without the
          			// suffix is copied unchanged.
          			DeclarationInfo = sbxxBLL.GetModel(DeclarationId);
          			DeclarationType = DeclarationInfo.SBZLCODE.Replace("_BCSB", "");
          			ReportOperationContext.baseEvent+=new EventHandler(ReportOperationContext_baseEvent);
          			System.Resources.ResourceManager resourceManager = null;
                      // Template resources live in an assembly named "belbelix." plus the code. A
                      // normal filing loads by its full code. A "_BCSB" filing loads by the
                      // stripped code, so "10404_BCSB" reads "belbelix.10404". Assembly.Load throws if
                      // that assembly is missing, and the outer catch rethrows it.
                      if (!DeclarationInfo.SBZLCODE.Contains("BCSB"))
                      {
                          context = new ReportOperationContext(DeclarationInfo.SBZLCODE);
                          context.BCSB = false;
                          resourceManager = new System.Resources.ResourceManager
                              ("belbelix._" + DeclarationInfo.SBZLCODE + ".Resource",
                              System.Reflection.Assembly.Load("belbelix." + DeclarationInfo.SBZLCODE));
                      }
                      else
                      {
                          // A BCSB record gets a context keyed by the stripped code, with BCSB set
                          // to true, so the context shares the template of the plain filing type.
                          context = new ReportOperationContext(DeclarationType);
                          context.BCSB = true;
                          resourceManager = new System.Resources.ResourceManager
                              ("belbelix._" + DeclarationType + ".Resource",
                              System.Reflection.Assembly.Load("belbelix." + DeclarationType));
                      }
                      // DeclarationType is already stripped, so the BCSB variants of 10104 and
                      // 10105 also show Btn_YBJC.
                      if (DeclarationType == "10104" || DeclarationType == "10105")
                      {
                          Btn_YBJC.Visible =true ;
                      }
                      else
                      {
                          Btn_YBJC.Visible = false ;
                      }
          			if (DeclarationInfo != null)
                      {
                          // GlobalValue.SBXX is shared state: it is set to this record before any
                          // HDXX checks, so it stays set even when a check below closes the
                          // window.
                          GlobalValue.SBXX = DeclarationInfo;
                          /// 核定信息获取
                          if (!DeclarationInfo.SBZLCODE.Contains("BCSB"))
                          {
      
                              // Any SBJSZT outside 4, 5, 8, 10 and 14 opens the report with
                              // ReportOpenType "1" and requires usable T_HDXXSBZL data. The listed
                              // states open it with type "2", and there HDXX is only fetched when
                              // GZSB is "1".
                              if (DeclarationInfo.SBJSZT.Equals("4") == false
                                && DeclarationInfo.SBJSZT.Equals("5") == false
                                  && DeclarationInfo.SBJSZT.Equals("8") == false
                                  && DeclarationInfo.SBJSZT.Equals("10") == false
                                  && DeclarationInfo.SBJSZT.Equals("14") == false)
                              {
                                  ReportOperationBase.ReportOpenType = "1";//申报类型：“1”表示申报
                                  // The looked-up T_HDXXSBZL is stored globally even when it is
                                  // null, which replaces any value left from a previous report.
                                  T_HDXXSBZL shdxxsbzl = GlobalValue.GetHDXXSBZL(DeclarationInfo.SBZLCODE);
                                  GlobalValue.HDXXSBZL = shdxxsbzl;
      
                                  string BZ = string.Empty;
                                  string msg = string.Empty;
      
                                  if (shdxxsbzl != null)
                                  {
                                      // The loop has no break, so if HDXXZTBZ or HDXXZTXX appears
                                      // more than once, the last entry wins. BZ and msg stay empty
                                      // when their codes are absent.
                                      for (int i = 0; i < shdxxsbzl.WSXXS.Length; i++)
                                      {
                                          if (shdxxsbzl.WSXXS[i].CODE.Equals("HDXXZTBZ"))
                                          {
                                              BZ = shdxxsbzl.WSXXS[i].VALUE;
                                          }
                                          else if (shdxxsbzl.WSXXS[i].CODE.Equals("HDXXZTXX"))
                                          {
                                              msg = shdxxsbzl.WSXXS[i].VALUE;
                                          }
                                      }
      
                                      // BZ "0" lets the load continue. An empty BZ, which is what
                                      // a missing HDXXZTBZ entry leaves, is not "0", "2" or "4",
                                      // so it falls to the final else and closes the window with
                                      // msg as the warning.
                                      if (BZ.Equals("0") == false)
                                      {
                                          if (BZ.Equals("2"))
                                          {
                                              // With BZ "2", a code found in GlobalValue.QYSDSNB
                                              // whose SBJSZT is "9" opens FrmDownloadNSRXXNew
                                              // modally before closing. Any other code just shows
                                              // msg.
                                              if (GlobalValue.QYSDSNB.Contains(DeclarationInfo.SBZLCODE) &&
                                              DeclarationInfo.SBJSZT == "9")
                                              {
                                                  MsgHelper.ShowWarning("请重新下载企业信息以后再试！");
                                                  FrmDownloadNSRXXNew frm = new
                                                      FrmDownloadNSRXXNew();
                                                  frm.StartPosition = FormStartPosition.CenterScreen;
                                                  frm.ShowDialog();
                                                  IsCloseWindow = true;
                                                  // This return, like the other early returns in this
                                                  // block, leaves LoadDate before the zoom slider at
                                                  // the end is set.
                                                  return;
                                              }
                                              else
                                              {
                                                  MsgHelper.ShowWarning(msg);
                                                  IsCloseWindow = true;
                                                  return;
                                              }
                                          }
                                          else if (BZ.Equals("4") &&
                                              DeclarationInfo.SBZLCODE.Equals("10106") &&
                                              shdxxsbzl.WSXXS.Length > 2)
                                          {
      
                                          }
                                          else
                                          {
                                              // This is also reached for BZ "4" when the code is
                                              // not 10106 or the record has two or fewer WSXXS
                                              // entries. Only 10106 with more than two entries
                                              // passes silently.
                                              MsgHelper.ShowWarning(msg);
                                              IsCloseWindow = true;
                                              return;
                                          }
                                      }
                                  }
                                  else
                                  {
                                      // With no T_HDXXSBZL at all, codes starting with "198" still
                                      // load. Any other code warns with SBZLMC and closes.
                                      if (!DeclarationInfo.SBZLCODE.StartsWith("198"))
                                      {
                                          MsgHelper.ShowWarning(string.Format(
                                              "没有\"{0}\"的核定信息，请下载企业信息以后再试！", DeclarationInfo.SBZLMC));
                                          IsCloseWindow = true;
                                          return;
                                      }
                                  }
      
                              }
                              else
                              {
                                  // In the listed states, the T_HDXXSBZL data is only refreshed
                                  // for GZSB "1". Otherwise GlobalValue.HDXXSBZL keeps whatever it
                                  // held before.
                                  if (DeclarationInfo.GZSB == "1")
                                  {
                                      T_HDXXSBZL shdxxsbzl = GlobalValue.GetHDXXSBZL(DeclarationInfo.SBZLCODE);
                                      GlobalValue.HDXXSBZL = shdxxsbzl;
                                  }
                                  ReportOperationBase.ReportOpenType = "2";//申报类型：“2”表示报表查询
                              }
      
                          }
                          else
                          {
                              ///合伙企业比对报送
                              if (resourceManager.GetObject(DeclarationInfo.SBZLCODE) != null)
                              {
                                  // This step runs only when the resources hold an object named by
                                  // the full code, such as "10404_BCSB", and the record has no
                                  // saved workbook yet. BCSB records with a saved SBBWJ skip it.
                                  if (string.IsNullOrEmpty(DeclarationInfo.SBBWJ))
                                  {
                                      T_HDXXSBZL shdxxsbzl = GlobalValue.GetHDXXSBZL(DeclarationInfo.SBZLCODE.Replace("_BCSB", ""));
                                      string BZ = string.Empty;
                                      if (shdxxsbzl != null)
                                      {
                                          // Unlike the non-BCSB scan, this one stops at the first
                                          // HDXXZTBZ entry and ignores HDXXZTXX.
                                          for (int i = 0; i < shdxxsbzl.WSXXS.Length; i++)
                                          {
                                              if (shdxxsbzl.WSXXS[i].CODE.Equals("HDXXZTBZ"))
                                              {
                                                  BZ = shdxxsbzl.WSXXS[i].VALUE;
                                                  break;
                                              }
                                          }
                                          DateTime tempTime = DateTime.MinValue;
                                          // SSQLX 1 compares by the start of the period and every
                                          // other SSQLX by its end. DateTime.Parse throws on an
                                          // unparsable value, and the outer catch rethrows the
                                          // exception.
                                          if (DeclarationInfo.SSQLX == 1)
                                          {
                                              tempTime = DateTime.Parse(DeclarationInfo.SSQQ);
                                          }
                                          else
                                          {
                                              tempTime = DateTime.Parse(DeclarationInfo.SSQZ);
                                          }
                                          // The parsed date is formatted as four year digits and
                                          // two month digits, so a period ending in the third
                                          // month becomes the year followed by "03". This must
                                          // equal GlobalValue.GetHDXX().SSSQ exactly, and BZ must
                                          // be "0", before the T_HDXXSBZL data is used.
                                          if (GlobalValue.GetHDXX().SSSQ == tempTime.ToString("yyyyMM") && BZ == "0")
                                          {
                                              GlobalValue.HDXXSBZL = shdxxsbzl;
                                          }
                                          else
                                          {
                                              //核定无报表，比对报表从基础数据签名获取
                                              FrmBCSBConfig frm = new FrmBCSBConfig(DeclarationInfo);
                                              // Only an OK result writes SBXX again and clears
                                              // HDXXSBZL. On cancel, GlobalValue.HDXXSBZL keeps
                                              // its earlier value and loading continues.
                                              if (frm.ShowDialog() == DialogResult.OK)
                                              {
                                                  GlobalValue.SBXX = DeclarationInfo;
                                                  GlobalValue.HDXXSBZL = null;
  
                                              }
                                          }
                                      }
                                      else
                                      {
                                          FrmBCSBConfig frm = new FrmBCSBConfig(DeclarationInfo);
                                          if (frm.ShowDialog() == DialogResult.OK)
                                          {
                                              GlobalValue.SBXX = DeclarationInfo;
                                              GlobalValue.HDXXSBZL = null;
                                          }
                                      }
                                  }
                              }
                              // BCSB records always open with ReportOpenType "1", whatever their
                              // SBJSZT.
                              ReportOperationBase.ReportOpenType = "1";//申报类型：“1”表示申报
                          }
      
      
                          // The record's own SSQQ and SSQZ become the context's period, not the
                          // ssqq and ssqz arguments.
                          SheetZT = DeclarationInfo.SheetZT;
                          context.SSQ_Q = DeclarationInfo.SSQQ;
                          taxPeriodStart = DeclarationInfo.SSQQ;
                          context.SSQ_Z = DeclarationInfo.SSQZ;
                          // The cell control is attached here, before every InitReportData call
                          // below, because each of those calls follows a ReadFromBase64Str on
                          // axCell1.
                          context.Cell = axCell1;
                          string version = GlobalValue.GetVersion(GlobalValue.NSRSBH);
                          // 如果有CWBB，则报表申报才需要导入导出资产负债表
                          if (DeclarationInfo.SBZLCODE.Contains("19804") || DeclarationInfo.SBZLCODE.Contains("teltebex") ||
                              DeclarationInfo.SBZLCODE.Contains("19810") || DeclarationInfo.SBZLCODE.Contains("19811") ||
                              DeclarationInfo.SBZLCODE.Contains("19812") || DeclarationInfo.SBZLCODE.Contains("19817") ||
                              DeclarationInfo.SBZLCODE.Contains("19816") || DeclarationInfo.SBZLCODE.Contains("19806") ||
                              DeclarationInfo.SBZLCODE.Contains("dalvinix") || DeclarationInfo.SBZLCODE.Contains("elrotix") ||
                              DeclarationInfo.SBZLCODE.Contains("19809")
                              )
                          {
                              // The listed codes are matched with Contains, so suffixed codes such
                              // as "19804_BCSB" also show the button. CWBBName is not assigned for
                              // them in this method.
                              btnImportCWBB.Visible = true;
                          }
                          else
                          {
                              // Outside the listed codes, the button appears only when the
                              // resources define a non-empty CWBB_NAME and the code is exactly
                              // 10309, 19802 or 19803. Only in that case is CWBBName captured.
                              if (string.IsNullOrEmpty(resourceManager.GetString("CWBB_NAME")))
                              {
                                  btnImportCWBB.Visible = false;
                              }
                              else
                              {
                                  if (DeclarationInfo.SBZLCODE == "10309" || DeclarationInfo.SBZLCODE == "19802" || DeclarationInfo.SBZLCODE == "19803")
                                  {
                                      btnImportCWBB.Visible = true;
                                      CWBBName = resourceManager.GetString("CWBB_NAME");
                                  }
                                  else
                                  {
                                      btnImportCWBB.Visible = false;
                                  }
                              }
                          }
      
                          // For SSQLX 3, btnImportNB is only ever hidden here, never shown, so
                          // with a non-empty NB_NAME it keeps its designer visibility and NB_Name
                          // is stored.
                          if (DeclarationInfo != null && DeclarationInfo.SSQLX == 3)
                          {
                              if (string.IsNullOrEmpty(resourceManager.GetString("NB_NAME")))
                                  btnImportNB.Visible = false;
                              else
                              {
                                  NB_Name = resourceManager.GetString("NB_NAME");
                              }
                          }
                          else
                          {
                              btnImportNB.Visible = false;
                          }
                          // Any code starting with "1980", such as 19804 or 19806, matches the
                          // prefix test. 19810 starts with "1981" and needs its own comparison.
                          // The buttons are only switched on here, never off.
                          if (DeclarationInfo.SBZLCODE.Substring(0, 4).Equals("1980") || DeclarationInfo.SBZLCODE.ToString() == "19810")
                          {
                              // 19804  和19810和19805都是企业所得税，可以从外部表导企业数据
                              btnImport.Visible = true;
                              btnImportLSBB.Visible = true;
                          }
                          // An empty SBBWJ means there is no saved workbook, so one is built from
                          // a template or an earlier record. Otherwise the else branch reads the
                          // stored workbook as it is.
                          if (DeclarationInfo.SBBWJ == null || DeclarationInfo.SBBWJ.Length == 0)
                          {
                              // This is a substring test on the joined list, so any stripped code
                              // that appears inside "10404,10421,10422,caltavo,10424" also matches.
                              // An empty code would match as well.
                              if ("10404,10421,10422,caltavo,10424".Contains(
                                  DeclarationInfo.SBZLCODE.Replace("_BCSB", "")))
                              {
                                  // For 10404, hasCwbb is true only when the year of SSQZ is after
                                  // 2012. Every other code in the list sets it to true
                                  // unconditionally.
                                  bool hasCwbb = false;
                                  if (DeclarationInfo.SBZLCODE.Replace("_BCSB", "").Equals("10404"))
                                  {
                                      if (DateTime.Parse(DeclarationInfo.SSQZ).Year > 2012)
                                      {
                                          hasCwbb = true;
                                      }
                                  }
                                  else
                                  {
                                      hasCwbb = true;
                                  }
                                  string SHDXXSBZLMX = string.Empty;
                                  // For caltavo, the user is reminded to fill in the detail report
                                  // named by GetHDXXSBZLMX. The reminder only appears when that
                                  // call returns true.
                                  if (DeclarationInfo.SBZLCODE.Contains("caltavo") &&
                                      GetHDXXSBZLMX(ref SHDXXSBZLMX))
                                  {
                                      MsgHelper.ShowInfo("请先填写" + SHDXXSBZLMX + "，如已填写可忽略本提示。");
                                  }
                                  string bblx = String.Empty;
                                  // context.GetNSRCWBBSBZL returns a string and fills bblx through
                                  // the ref parameter. Both are only tested on the next lines.
                                  string tempDocPath =
                                      context.GetNSRCWBBSBZL(GlobalValue.NSRSBH, ref bblx);
                                  if (hasCwbb && tempDocPath.Length == 0)
                                  {
                                      if (bblx.Equals("04"))
                                      {
                                      }
                                      else
                                      {
                                      }
                                  }
                              }
      
                              byte[] b = null;
                              if (!DeclarationInfo.SBZLCODE.Contains("BCSB"))
                              {
                                  // The resource key is "_" plus the code, with a year suffix for
                                  // two codes. For example, 10404 with an SSQQ year of 2013 gives
                                  // "_10404_2013", and with 2012 or earlier gives "_10404_2012".
                                  string tableExtra = "";
                                  if (DeclarationInfo.SBZLCODE.Equals("10404"))
                                  {
                                      if (DateTime.Parse(DeclarationInfo.SSQQ).Year > 2012)
                                      {
                                          tableExtra = "_" + DeclarationInfo.SBZLCODE + "_2013";
                                      }
                                      else
                                      {
                                          tableExtra = "_" + DeclarationInfo.SBZLCODE + "_2012";
                                      }
                                  }
                                  else if (DeclarationInfo.SBZLCODE.Contains("10422"))
                                  {
                                      //添加【买卖合同印花税】>2014添加
                                      if (DateTime.Parse(DeclarationInfo.SSQQ).Year > 2013)
                                      {
                                          // For 10422, an SSQQ year after 2013 gives
                                          // "_10422_2014". Earlier years use the plain "_10422"
                                          // key.
                                          tableExtra = "_" + DeclarationInfo.SBZLCODE + "_2014";
                                      }
                                      else
                                      {
                                          tableExtra = "_" + DeclarationInfo.SBZLCODE;
                                      }
                                  }
                                  else
                                  {
                                      tableExtra = "_" + DeclarationInfo.SBZLCODE;
                                  }
                                  // The resource holds raw bytes, and the cell control loads
                                  // Base64 text, hence the conversion. If no resource has that
                                  // key, GetObject returns null, Convert.ToBase64String throws,
                                  // and the outer catch rethrows the exception.
                                  b = (byte[])resourceManager.GetObject(tableExtra);
                                  axCell1.ReadFromBase64Str(Convert.ToBase64String(b));
                                  // The template is read into axCell1 before InitReportData runs
                                  // against it. Passing true here, and false on the saved-workbook
                                  // path, separates a freshly built workbook from a stored one.
                                  context.InitReportData(DeclarationId.ToString(), true);
                              }
                              else
                              {
                                  ///比对申报表赋值
                                  ReportOperationBase.ReportOpenType = "1";//申报类型：“1”表示申报
                                  // The query looks for earlier records of the same NSRSBH, period
                                  // and stripped code that are in state 4, 5, 8, 10 or 14 and have
                                  // a saved workbook. Each value has its single quotes doubled
                                  // before it goes inside the quoted literals of the filter.
                                  List<SBXX> listsbxx = sbxxBLL.GetModelList(string.Format(" SBJSZT in (4,5,8,10,14) and SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='{2}' and NSRSBH='{3}' and length(SBBWJ)>0", 
                                      (DeclarationInfo.SSQQ ?? "").Replace("'", "''"),
                                      (DeclarationInfo.SSQZ ?? "").Replace("'", "''"),
                                      DeclarationInfo.SBZLCODE.Replace("_BCSB", "").Replace("'", "''"),
                                      (DeclarationInfo.NSRSBH ?? "").Replace("'", "''")));
                                  bool isVersion = false;
                                  if (listsbxx == null || listsbxx.Count == 0)
                                  {
                                      isVersion = false;
                                  }
                                  else
                                  {
                                      // Only the first returned record is compared: its
                                      // CELLVERSION must equal the version from GetZbzlVer for the
                                      // stripped code before that record's workbook is reused.
                                      string verion = GetZbzlVer(DeclarationInfo.SBZLCODE.Replace("_BCSB", ""));
                                      if (listsbxx[0].CELLVERSION.Equals(verion))
                                      {
                                          isVersion = true;
                                      }
                                      else
                                      {
                                          isVersion = false;
                                      }
                                  }
                                  // 10104 never reuses an earlier workbook, because isVersion is
                                  // forced false regardless of what the comparison found.
                                  if (DeclarationInfo.SBZLCODE.Replace("_BCSB","")== "10104")
                                  {
                                      isVersion = false ;
                                  }
                                  // Codes containing 10422 or 10424 also always load the template,
                                  // even when a record with a matching version exists.
                                  if (isVersion == false ||
                                      DeclarationInfo.SBZLCODE.Contains("10422") ||
                                      DeclarationInfo.SBZLCODE.Contains("10424"))
                                  {
                                      string tableExtra = "";
                                      // This branch matches with Contains on the full code and
                                      // strips "_BCSB" when building the key. For example,
                                      // "10404_BCSB" with an SSQQ year of 2012 gives
                                      // "_10404_2012", the same key the non-BCSB branch uses.
                                      if (DeclarationInfo.SBZLCODE.Contains("10404"))
                                      {
                                          if (DateTime.Parse(DeclarationInfo.SSQQ).Year > 2012)
                                          {
                                              //标识为2013
                                              tableExtra = "_" + DeclarationInfo.SBZLCODE.Replace("_BCSB", "") + "_2013";
                                          }
                                          else
                                          {
                                              //标识为2012
                                              tableExtra = "_" + DeclarationInfo.SBZLCODE.Replace("_BCSB", "") + "_2012";
                                          }
                                      }
                                      else if (DeclarationInfo.SBZLCODE.Contains("10422"))
                                      {
                                          //添加【买卖合同印花税】>2014添加
                                          if (DateTime.Parse(DeclarationInfo.SSQQ).Year > 2013)
                                          {
                                              tableExtra = "_" + DeclarationInfo.SBZLCODE.Replace("_BCSB", "") + "_2014";
                                          }
                                          else
                                          {
                                              tableExtra = "_" + DeclarationInfo.SBZLCODE.Replace("_BCSB", "");
                                          }
                                      }
                                      else
                                      {
                                          tableExtra = "_" + DeclarationInfo.SBZLCODE.Replace("_BCSB", "");
                                      }
                                      b = (byte[])resourceManager.GetObject(tableExtra);
                                      axCell1.ReadFromBase64Str(Convert.ToBase64String(b));
                                      context.InitReportData(DeclarationId.ToString(), true);
                                  }
                                  else
                                  {
                                      // CWBBInit is cleared first and set true only when the
                                      // stored CWBBFileName does not contain this form's
                                      // GetNSRCWBBSBZL result. An empty result is contained in any
                                      // string, so it leaves CWBBInit false.
                                      GlobalValue.CWBBInit = false;
                                      ///因为财务报表表样和报表表样没有区分是企业会计准则A类还是B类
                                      ///所以下载比对报送申报时，需要判断一下
                                      if (!listsbxx[0].CWBBFileName.Contains(GetNSRCWBBSBZL(GlobalValue.NSRSBH)))
                                      {
                                          GlobalValue.CWBBInit = true;
                                      }
                                      // The earlier record's Base64 workbook is loaded directly,
                                      // and InitReportData then runs with true, the same as for a
                                      // template.
                                      axCell1.ReadFromBase64Str(listsbxx[0].SBBWJ);
                                      context.InitReportData(DeclarationId.ToString(), true);
                                  }
                              }
      
                              // These disabled buttons are not final. The editability block
                              // further down runs afterwards and, for a 198 code with BBZT "2",
                              // SBJSZT "4" and isEdit true, it enables btnsave, Btn_YBJC and
                              // btnreload again.
                              if (DeclarationInfo.BBZT == "2" && DeclarationInfo.SBJSZT == "4")
                              {
                                  btnsave.Enabled = false;
                                  Btn_YBJC.Enabled = false;
                                  btnreload.Enabled = false;
                                  btnImport.Enabled = false;
                                  btnaddRow.Enabled = false;
                                  btndelRow.Enabled = false;
                                  buttonItem1.Enabled = false;
                              }
      
                              // The period check is skipped when ReportOperationBase.IsCloseWindow
                              // is set, and always skipped for codes starting with 198, 298 or
                              // 197.
                              if (!ReportOperationBase.IsCloseWindow)
                              {
                                  /// 报表所属期要和核定信息中的税款所属期相同,基础数据报表除外
                                  if (DeclarationInfo.SBZLCODE.Substring(0, 3)!="198" && DeclarationInfo.SBZLCODE.Substring(0, 3) != "298" && DeclarationInfo.SBZLCODE.Substring(0, 3) != "197")
                                  {
                                      // A false result from IsCurSQ only shows a message for
                                      // non-BCSB codes, and loading continues. periodStart, which
                                      // the message formats, is not assigned in this method.
                                      if (IsCurSQ(DeclarationInfo.SSQQ, DeclarationInfo.SSQZ,DeclarationInfo.SSQLX,DeclarationInfo.SBZLCODE)==false)
                                      {
                                          if (!DeclarationInfo.SBZLCODE.Contains("BCSB"))
                                          {
                                              MsgHelper.ShowInfo("此报表税款所属期(" + DeclarationInfo.SSQQ + "--" + DeclarationInfo.SSQZ + ")"
                                                 + "与当前核定信息税款所属期(" + periodStart.ToString("yyyy年MM月") + ")不一致!"
                                                 + "\n 如当前税款所属期与核定信息税款所属期不一致,请重新下载纳税人信息!");
                                           }
                                      }
                                  }
                              }
                          }
                          else
                          {
                              // A record with a saved workbook loads it directly. InitReportData
                              // runs only when isEdit is true, and then with false.
                              axCell1.ReadFromBase64Str(DeclarationInfo.SBBWJ);
                              context.Cell = axCell1;
                              // When isEdit is false, the saved workbook is shown as stored,
                              // without re-initialising its data through the context.
                              if (isEdit)
                              {
                                  context.InitReportData(DeclarationId.ToString(), false);
                              }
      
                              // 当已经从扣缴端导入了资产负债表的情况下，不能再将资产负债表导入了
                              if (DeclarationInfo.SBLSH.Length > 0 && DeclarationInfo.DYMM.Length > 0 && 
                                  DeclarationInfo.GZSB!="1" &&
                                  (DeclarationInfo.SBJSZT == "4"
                                  || DeclarationInfo.SBJSZT == "5"
                                  || DeclarationInfo.SBJSZT == "8"
                                  || DeclarationInfo.SBJSZT == "5"
                                  || DeclarationInfo.SBJSZT == "9"
                                  || DeclarationInfo.SBJSZT == "10"
                                      || DeclarationInfo.SBJSZT == "14"
                                  || DeclarationInfo.SBJSZT == "13"))//如果是已申报需要导入2006到的CWBB。以便获取过年数据。
                              {
                                  // This needs non-empty SBLSH and DYMM, GZSB other than "1", and
                                  // one of the listed SBJSZT values. SBLSH and DYMM are read
                                  // through Length, so either one being null would throw inside
                                  // this try.
                                  context.SetDYMM(DeclarationInfo.SBXXID.ToString());
                              }
                              else if (
                                  (DeclarationInfo.SBLSH.Length > 0 && DeclarationInfo.DYMM.Length > 0 && DeclarationInfo.GZSB=="1" && DeclarationInfo.SBJSZT == "41")
                                  || DeclarationInfo.SBJSZT == "5"
                                  || DeclarationInfo.SBJSZT == "8"
                                      || DeclarationInfo.SBJSZT == "14"
                                  )//如果是已申报需要导入2006到的CWBB。以便获取过年数据。
                              {
                                  // Here GZSB "1" qualifies only with SBJSZT "41" plus non-empty
                                  // SBLSH and DYMM. SBJSZT 5, 8 or 14 reach SetDYMM regardless of
                                  // SBLSH, DYMM or GZSB.
                                  context.SetDYMM(DeclarationInfo.SBXXID.ToString());
                              }
                          }
                      }
      
                      if (DeclarationInfo != null)
                      {
                          //只有19804  198系列报表才需要显示获得年初数按钮
                          if (DeclarationInfo.SBZLCODE.Substring(0, 3) == "198")
                          {
                              // btnhis is shown only for 198 codes, and only when one of the tests
                              // below sets ok. Every other code hides it.
                              bool ok = false;
                              bool hasCWBB = false;
                              // This is the form's own GetNSRCWBBSBZL, not the context method of
                              // the same name, and hasCWBB only checks that it returns a non-empty
                              // string.
                              if (GetNSRCWBBSBZL(GlobalValue.NSRSBH).Length > 0)
                              {
                                  hasCWBB = true;
                              }
                              // 19804 qualifies on its own, while teltebex also needs hasCWBB.
                              // Both get the longer button label, because the inner test repeats
                              // the same two codes.
                              if (
                                  (DeclarationInfo.SBZLCODE != "" && DeclarationInfo.SBZLCODE.Equals("19804")) ||
                                  (DeclarationInfo.SBZLCODE.Equals("teltebex") && hasCWBB)
                                  )
                              {
                                  ok = true;
                                  if (DeclarationInfo.SBZLCODE.Equals("19804") || DeclarationInfo.SBZLCODE.Equals("teltebex"))
                                  {
                                      btnhis.Text = "获取上期累计和年初数";
                                  }
                                  else
                                  {
                                      btnhis.Text = "获取年初数";
                                  }
                              }
                              // 19811 through 19817 qualify only with hasCWBB, and all of them get
                              // the shorter label. 19810 and other 198 codes leave ok false, which
                              // hides the button.
                              if (
                                  DeclarationInfo.SBZLCODE != "" && 
                                  (
                                  (DeclarationInfo.SBZLCODE == "19811" ||                                   
                                  DeclarationInfo.SBZLCODE == "19812" ||
                                  DeclarationInfo.SBZLCODE == "19813" ||
                                  DeclarationInfo.SBZLCODE == "19814" ||
                                  DeclarationInfo.SBZLCODE == "19815" ||
                                  DeclarationInfo.SBZLCODE == "19816" ||
                                  DeclarationInfo.SBZLCODE == "19817")
                                  && hasCWBB
                                  )
                                  )
                              {
                                  ok = true;
                                  if (DeclarationInfo.SBZLCODE.Equals("19811"))
                                      btnhis.Text = "获取年初数";
                                  else
                                      btnhis.Text = "获取年初数";
                              }
      
                              btnhis.Visible = ok;
                          }
                          else
                          {
                              // Codes outside the 198 series always hide btnhis, including their
                              // BCSB variants whose code also begins with 198 but differs in the
                              // first three characters.
                              btnhis.Visible = false;
                          }
                          // For 10421, buttonItem1 is enabled only when HJQYLB is "1" and
                          // KDQSSZYBZ is 1, 2 or 3. For caltavo, it needs HZNSQYLBDM "1" and a
                          // KDQSSZYQYBZ that is missing or not "0". If an entry is missing, VALUE
                          // throws, the exception is swallowed, and the button keeps its previous
                          // state. If there is no assessment, the button is also left unchanged.
                          if (DeclarationInfo.SBZLCODE.Replace("_BCSB", "") == "10421" ||
                              DeclarationInfo.SBZLCODE.Replace("_BCSB", "") == "caltavo")
                          {
                              /// 对于10421申报表，如果核定信息中有
                              /// <DM>KDQSSZYBZ</DM>< VALUE >1</ VALUE >     
                              /// 可调用的契税标志，1：契税计税，2:优惠减免税计税，3：退契税计税
                              /// && <DM>HJQYLB</DM><VALUE>1</VALUE>   会计企业类别，
                              /// 1：执行小企业会计准则，2：执行金融会计准则
                              /// 此申报表才可以填写，否则不可以填写此报表
                              T_HDXXSBZL hdxxsbzl = new T_HDXXSBZL();
      
                              hdxxsbzl = GlobalValue.GetHDXXSBZL(DeclarationInfo.SBZLCODE.Replace("_BCSB", ""));
                              if (hdxxsbzl != null)
                              {
                                  if (DeclarationInfo.SBZLCODE.Replace("_BCSB", "") == "10421")
                                  {
                                      try
                                      {
                                          string hjqylb = GlobalValue.GetSbzlWSXX(hdxxsbzl, "HJQYLB").VALUE.Trim();
                                          string kdqsszybz = GlobalValue.GetSbzlWSXX(hdxxsbzl, "KDQSSZYBZ").VALUE.Trim();
                                          if (hjqylb.Equals("1") && (kdqsszybz.Equals("1") || kdqsszybz.Equals("2") || kdqsszybz.Equals("3")))
                                          {
                                              //可以申报
                                              buttonItem1.Visible = true;
                                              buttonItem1.Enabled = true;
                                          }
                                          else
                                          {
                                              buttonItem1.Visible = false;
                                              buttonItem1.Enabled = false;
                                          }
                                      }
                                      catch (Exception ex) { }
                                  }
                                  else
                                  {
                                      try
                                      {
                                          string hznsqylbdm = GlobalValue.GetSbzlWSXX(hdxxsbzl, "HZNSQYLBDM").VALUE.Trim();
                                          if(hznsqylbdm=="1")/// 只有合伙企业才可以办理这个报表
                                          {
                                              if(GlobalValue.GetSbzlWSXX(hdxxsbzl, "KDQSSZYQYBZ")!= null)
                                              {
                                                  if (GlobalValue.GetSbzlWSXX(hdxxsbzl, "KDQSSZYQYBZ").VALUE.Trim()!="0")
                                                  {
                                                  //可以申报
                                                  buttonItem1.Visible = true;
                                                  buttonItem1.Enabled = true;
                                                  }
                                                  else
                                                  {
                                                      buttonItem1.Visible = false;
                                                      buttonItem1.Enabled = false;
                                                  }
                                              }
                                              else
                                              {
                                                  //可以申报
                                                  buttonItem1.Visible = true;
                                                  buttonItem1.Enabled = true;
                                              }
                                          }
                                          else
                                          {
                                              buttonItem1.Visible = false;
                                              buttonItem1.Enabled = false;
                                          }
                                      }
                                      catch (Exception ex)
                                      {
                                      }
                                  }
                              }
                          }
                          else
                          {
                              buttonItem1.Visible = false;
                              buttonItem1.Enabled = false;
                          }
                          // The branch-data button (btngetfzjg) needs ZJGBSBZ "1" in the
                          // assessment. With any other value it is shown but disabled. For 10422,
                          // only BBZT "1" hides it outside the editable states. For zensanex, any
                          // state outside BBZT 11, 12 or 0, or SBJSZT 7 or 9, hides it.
                          if(DeclarationInfo.SBZLCODE == "10422")
                          {
                          	T_HDXXSBZL hdxxsbzl = new T_HDXXSBZL();
                              hdxxsbzl = GlobalValue.GetHDXXSBZL("10422");
                              if (hdxxsbzl != null)
                              {
                                  try
                                  {
                                      string zjgbsbz = GlobalValue.GetSbzlWSXX(hdxxsbzl, "ZJGBSBZ").VALUE.Trim();
                                      if (zjgbsbz.Equals("1"))
                                      {
                                          if (DeclarationInfo.BBZT == "11" || DeclarationInfo.BBZT == "12" || DeclarationInfo.BBZT == "0"
                                             || DeclarationInfo.SBJSZT == "7" || DeclarationInfo.SBJSZT == "9")
                                          {
                                              btngetfzjg.Visible = true;
                                              btngetfzjg.Enabled = true;
                                          }
                                          else if (DeclarationInfo.BBZT == "1")
                                          {
                                              btngetfzjg.Visible = false;
                                              btngetfzjg.Enabled = false;
                                          }
                                          else
                                          {
                                              btngetfzjg.Visible = true;
                                              btngetfzjg.Enabled = true;
                                          }
                                      }
                                      else
                                      {
                                          btngetfzjg.Visible = true;
                                          btngetfzjg.Enabled = false;
                                      }
                                  }
                                  catch (Exception ex)
                                  {
                                  }
                              }
                          }
                          else if(DeclarationInfo.SBZLCODE == "zensanex")
                          {
                          	T_HDXXSBZL hdxxsbzl = new T_HDXXSBZL();
                              hdxxsbzl = GlobalValue.GetHDXXSBZL("zensanex");
                              if (hdxxsbzl != null)
                              {
                                  try
                                  {
                                      string zjgbsbz = GlobalValue.GetSbzlWSXX(hdxxsbzl, "ZJGBSBZ").VALUE.Trim();
                                      if (zjgbsbz.Equals("1"))
                                      {
                                          
                                          if (DeclarationInfo.BBZT == "11" || DeclarationInfo.BBZT == "12" || DeclarationInfo.BBZT == "0"
                                             || DeclarationInfo.SBJSZT == "7" || DeclarationInfo.SBJSZT == "9")
                                          {
                                              btngetfzjg.Visible = true;
                                              btngetfzjg.Enabled = true;
                                          }
                                          else
                                          {
                                              btngetfzjg.Visible = false;
                                              btngetfzjg.Enabled = false;
                                          }
                                      }
                                      else
                                      {
                                          btngetfzjg.Visible = true;
                                          btngetfzjg.Enabled = false;
                                      }
                                  }
                                  catch (Exception ex)
                                  {
                                      // Only the zensanex branch logs a missing ZJGBSBZ. The 10422
                                      // branch swallows the same exception silently, and in both
                                      // branches btngetfzjg keeps its earlier state.
                                      LogHelper.WriteLog("核定信息中缺少ZJGBSBZ！");
                                  }
                              }
                          }
                      }
          			
                      // context.IsCloseWindow is checked after all loading. Only when the context
                      // has not asked to close does the form finish its layout and editability
                      // setup. Otherwise its ReportCloseReason is copied and the form closes.
                      if (context.IsCloseWindow == false)
                      {
                          this.dockSite4.Height = 250;
                          // These four setup calls run after the workbook has been read and
                          // initialised, so they see the loaded sheets. SetSheet receives -1.
                          SetSheet(-1);
                          SetNote();
                          SetYZXX();
                          SetSBYZ();
                          // The annual return A (caltavo) lists its forms by the enterprise type when it is new, and by the
                          // forms ticked on its list of forms when it was saved, as the .cll import does.
                          if (DeclarationInfo.SBZLCODE.StartsWith("caltavo"))
                          {
                              FixTree(string.IsNullOrEmpty(DeclarationInfo.SBBWJ));
                          }
      
                          // The editability rules below are tried in order. A non-198 code with a
                          // non-empty SBJSZT other than 6, 7 or 9 is read-only unless it qualifies
                          // as GZSB. Otherwise BBZT "1" makes it read-only. Otherwise the NSRXX,
                          // CheckSBZL and isEdit tests decide.
                          bool is198 = false;
                          if (DeclarationInfo.SBZLCODE.Substring(0, 3).Equals("198"))
                          {
                              is198 = true;
                          }
                          ///SBJSZT == "6" 但财政代征当于报表未下载时修改为申报中状态,所以会变成正在申报状态
                          if (!is198 
                          	&& DeclarationInfo.SBJSZT.Length > 0 
                          	&& DeclarationInfo.SBJSZT !="6" 
                          	&& DeclarationInfo.SBJSZT !="7" 
                          	&& DeclarationInfo.SBJSZT !="9"
                          	)
                          {
                              // Only codes listed in GlobalValue.GZSB_SBZL with GZSB "1" can stay
                              // editable in the first branch. For example, a 10422 record with
                              // SBJSZT "4" and GZSB not "1" goes straight to the read-only else.
                              if (GlobalValue.GZSB_SBZL.Contains(DeclarationInfo.SBZLCODE) && DeclarationInfo.GZSB == "1")
                              {
                                  if (DeclarationInfo.SBJSZT == "41"
                                     || DeclarationInfo.SBJSZT == "5"
                                      || DeclarationInfo.SBJSZT == "8"
                                      || DeclarationInfo.SBJSZT == "14"
                                      || DeclarationInfo.SBJSZT == "3" || DeclarationInfo.SBJSZT == "14")
                                  {
                                      // The listed SBJSZT values make a GZSB record read-only. Any
                                      // other value reloads the saved workbook and re-initialises
                                      // it with false.
                                      IsUpdate = false;
                                      axCell1.WorkbookReadonly = true;
                                      btnreload.Enabled = false;
                                      btnsave.Enabled = false;
                                      Btn_YBJC.Enabled = false;
                                      btnImport.Enabled = false;
                                      buttonItem1.Enabled = false;
                                  }
                                  else
                                  {
                                      // Here the saved workbook, if any, is read back in before
                                      // InitReportData, as elsewhere in this method.
                                      if (!string.IsNullOrEmpty(DeclarationInfo.SBBWJ))
                                      {
                                          axCell1.ReadFromBase64Str(DeclarationInfo.SBBWJ);
                                      }
                                      context.Cell = axCell1;
                                      context.InitReportData(DeclarationId.ToString(), false);
                                  }
                              }
                              else
                              {
                                  IsUpdate = false;
                                  axCell1.WorkbookReadonly = true;
                                  btnreload.Enabled = false;
                                  btnsave.Enabled = false;
                                  Btn_YBJC.Enabled = false;
                                  btnImport.Enabled = false;
                                  buttonItem1.Enabled = false;
                              }
                          }
                          else if (DeclarationInfo.BBZT == "1")
                          {
                              // BBZT "1" is read-only for any record that was not caught by the
                              // first branch, for example every 198 code or a record with an empty
                              // SBJSZT.
                              IsUpdate = false;
                              axCell1.WorkbookReadonly = true;
                              btnreload.Enabled = false;
                              btnsave.Enabled = false;
                              Btn_YBJC.Enabled = false;
                              btnImport.Enabled = false;
                              buttonItem1.Enabled = false;
                          }
                          else
                          {
                              // The NSRXX model for GlobalValue.NSRSBH decides this branch: TSYHLX
                              // "01" combined with IS_QYSDSNB returning false for the stripped
                              // code and period switches to the restricted rules below.
                              NSRXXBLL bll = new NSRXXBLL();
                              NSRXX model = bll.GetModel(GlobalValue.NSRSBH);
                              if (model != null && 
                                  model.TSYHLX.Equals("01") &&
                                  GlobalValue.IS_QYSDSNB(DeclarationInfo.SBZLCODE.Replace("_BCSB",""),DeclarationInfo.SSQQ,DeclarationInfo.SSQZ) == false)
                              {
                                  		// Under those restricted rules, only a BCSB record whose
                                  		// code starts with 198 keeps save, reload, check and
                                  		// import enabled, and row insert and delete stay disabled.
                                  		// Every other code becomes fully read-only.
                                  		if(DeclarationInfo.SBZLCODE.Contains("_BCSB") 
                              				&& DeclarationInfo.SBZLCODE.Substring(0, 3).Equals("198"))
                              		{	
                                	  IsUpdate = false;
                                	  btnsave.Enabled = true;
                                      Btn_YBJC.Enabled = true;
                                      btnreload.Enabled = true;
                                      btnImport.Enabled = true;
                                      btnaddRow.Enabled = false;
                                      btndelRow.Enabled = false;
                              		}
                              		else
                              		{
                              		  IsUpdate = false;
                                      axCell1.WorkbookReadonly = true;
                                      btnsave.Enabled = false;
                                      Btn_YBJC.Enabled = false;
                                      btnreload.Enabled = false;
                                      btnImport.Enabled = false;
                                      btnaddRow.Enabled = false;
                                      btndelRow.Enabled = false;
                                      buttonItem1.Enabled = false;
                              		}
                              }
                              else
                              {
                                  // 10403, 10404 and 10409 ignore isEdit. CheckSBZL alone decides
                                  // whether they can be edited.
                                  if (DeclarationInfo.SBZLCODE.Equals("10403")
                                      || DeclarationInfo.SBZLCODE.Equals("10404")
                                      || DeclarationInfo.SBZLCODE.Equals("10409"))
                                  {
                                      if (CheckSBZL)
                                      {
                                          IsUpdate = false;
                                          // Of the three codes, only 10409 has its workbook
                                          // switched back to writable here. 10403 and 10404 keep
                                          // whatever WorkbookReadonly value they already had.
                                          if (DeclarationInfo.SBZLCODE.Equals("10409") && axCell1.WorkbookReadonly)
                                              axCell1.WorkbookReadonly = false;
                                          btnsave.Enabled = true;
                                          Btn_YBJC.Enabled = true;
                                          btnreload.Enabled = true;
                                          btnImport.Enabled = true;
                                          btnaddRow.Enabled = false;
                                          btndelRow.Enabled = false;
                                      }
                                      else
                                      {
                                          IsUpdate = false;
                                          axCell1.WorkbookReadonly = true;
                                          btnsave.Enabled = false;
                                          Btn_YBJC.Enabled = false;
                                          btnreload.Enabled = false;
                                          btnImport.Enabled = false;
                                          btnaddRow.Enabled = false;
                                          btndelRow.Enabled = false;
                                          buttonItem1.Enabled = false;
                                      }
                                  }
                                  else
                                  {
                                      // For all remaining codes, isEdit decides. true makes the
                                      // workbook writable and enables save, check, reload and
                                      // import, and leaves the row buttons untouched. false
                                      // disables all of them.
                                      if (isEdit)
                                      {
                                          axCell1.WorkbookReadonly = false;
                                          btnreload.Enabled = true;
                                          LogHelper.WriteLog(string.Format("报表保存按钮开启时，申报信息的状态，报表状态：{0}，申报缴税状态：{1}",
                                          DeclarationInfo.BBZT, DeclarationInfo.SBJSZT));
                                          btnsave.Enabled = true;
                                          Btn_YBJC.Enabled = true;
                                          btnImport.Enabled = true;
      
                                      }
                                      else
                                      {
                                          IsUpdate = false;
                                          axCell1.WorkbookReadonly = true;
                                          btnsave.Enabled = false;
                                          Btn_YBJC.Enabled = false;
                                          btnreload.Enabled = false;
                                          btnImport.Enabled = false;
                                          btnaddRow.Enabled = false;
                                          btndelRow.Enabled = false;
                                          buttonItem1.Enabled = false;
                                      }
                                  }
                              }
                              // btncancelcheck visibility is set only on this last editability
                              // path. On the read-only paths above, it keeps its previous state.
                              if (DeclarationInfo.SBZLCODE.Contains("caltavo") ||
                                  DeclarationInfo.SBZLCODE.Contains("10425"))
                              {
                                  btncancelcheck.Visible = true;
                              }
                              else
                              {
                                  btncancelcheck.Visible = false;
                              }
                          }
                          // BBZT "11" always selects dockContainerItem2. Otherwise the pane choice
                          // depends on errorInfoCount and on the SBCL record for this
                          // DeclarationId.
                          if (DeclarationInfo.BBZT.Equals("11"))
                          {
                              dockBar.SelectedDockContainerItem = dockContainerItem2;
                          }
                          else
                          {
                              SBCLBLL sBCLBLL = new SBCLBLL();
                              // The SBCL record is fetched by DeclarationId even when
                              // errorInfoCount alone would decide the pane.
                              SBCL model = sBCLBLL.GetModelBySBXXID(DeclarationId);
                              // errorInfoCount was zeroed at the start of LoadDate, so only
                              // increments made during this load select the error pane.
                              if (errorInfoCount > 0)
                              {
                                  dockBar.SelectedDockContainerItem = dockContainerItem3;
                              }
                              else if (model != null && model.HZLX == "SBFK")
                              {
                                  dockBar.SelectedDockContainerItem = dockContainerItem1;
                              }
                              else
                              {
                                  // With no errors and no SBCL record whose HZLX is "SBFK", the
                                  // whole dock bar is hidden rather than left on an empty pane.
                                  dockBar.Visible = false;
                              }
                          }
                          axCell1.PrintPara(1,1, 0, 0);
                      }
                      else
                      {
                          // The reason comes from the context, so the caller can read why the form
                          // closed after IsCloseWindow is set.
                          ReportCloseReason = context.ReportCloseReason;
                          IsCloseWindow = true;
                      }
          			 // This runs whether or not the context asked to close, because it sits
          			 // outside the IsCloseWindow test.
          			 axCell1.ShowPageBreak(0);
          			 
          			if(DeclarationInfo!=null && (DeclarationInfo.SBZLCODE.Equals("10422") || DeclarationInfo.SBZLCODE.Equals("zensanex")))
          			{
          				 // The branch data is fetched automatically only when the button is
          				 // visible and enabled and BBZT is 11, 12 or 0 or SBJSZT is 7. SBJSZT 9
          				 // can enable the button but does not trigger the fetch.
          				 if(btngetfzjg.Enabled && btngetfzjg.Visible
          				 	&& (DeclarationInfo.BBZT=="11" || DeclarationInfo.BBZT=="12"
          				 	|| DeclarationInfo.BBZT=="0" 
          				 	|| DeclarationInfo.SBJSZT=="7")
          				 ){
          				 	// The click handler is called directly, with null for both sender and
          				 	// event args.
          				 	btngetfzjg_Click(null,null);
          				 }
                  		}
          			
          			
          			if(DeclarationInfo!=null)
          			{
          				// Only the first five characters are tested, so Contains amounts to
          				// equality here. For example, "10435_BCSB" gives "10435" and shows
          				// itemButZCFG, while "caltavo" gives "calta" and hides it.
          				string model = DeclarationInfo.SBZLCODE.Substring(0, 5);
          				if(model.Contains("10435")||model.Contains("10436"))
          				{
          					itemButZCFG.Visible=true;
          				}
          				else
          				{
          					itemButZCFG.Visible=false;
          				}
          			}
          			
          			
          			
          			if(DeclarationInfo!=null)
          			{
          				// This hides btnImportLSBB again for these codes after the earlier prefix
          				// test may have shown it. For example, 19806 starts with "1980" and is
          				// switched on there, then off here.
          				if(DeclarationInfo.SBZLCODE.Contains("19806")|| DeclarationInfo.SBZLCODE.Contains("dalvinix")||DeclarationInfo.SBZLCODE.Contains("elrotix")||DeclarationInfo.SBZLCODE.Contains("19809"))
          				{
          					btnImportLSBB.Visible=false;
          				}
          			}
          			
          		}
          		catch (Exception ex)
          		{
          			throw ex;
          		}
          	}
          	else
          	{
          		// With DeclarationId 0, nothing is loaded, but execution still falls through to
          		// the zoom setup below.
          		MsgHelper.ShowError("加载报表失败！");
          	}
          	// 处理表样放大倍数
          	
          	sliderZoom.Value = Convert.ToInt32(axCell1.GetScreenScale(axCell1.GetCurSheet()) * 100);
          	sliderZoom.Text = string.Format("{0}%",
                          Math.Round(axCell1.GetScreenScale(axCell1.GetCurSheet()) * 100,
                          0, MidpointRounding.AwayFromZero));
          }
	}
}
