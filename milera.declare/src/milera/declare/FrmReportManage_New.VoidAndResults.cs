/*
 * Voids filed reports, fetches void and filing results, sends reports online and checks real-name
 * status for the report management form. Each action reloads the selected record into the shared
 * sbxx field and asks for a declaration password or certificate. It then runs the remote call
 * inside a modal progress form, whose DoWork handler writes its outcome into form fields
 * (VoidResult, count1, strTSXX) that are read afterwards to pick a message. Results from the tax
 * service are written to the local SQLite store in one transaction together with the report's
 * status codes. Most actions end with ClientTreeClick on the last selection so the list shows the
 * new status.
 */
using DevComponents.DotNetBar.Metro;
using System;
using System.Data;
using System.Data.SQLite;
using System.Management;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.infoquery;
using milera.userinfo;
using System.IO;
using hqfkxxRequest = milera.common.hqfkxxRequest;
using sbzfcghzr = milera.common.sbzfcghzr;
using sbzfsbfkResponse = milera.common.sbzfsbfkResponse;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;
using tiripPackage = milera.common.tiripPackage;

namespace milera.declare
{
	public partial class FrmReportManage_New : MetroAppForm
	{
		/// <summary>
		/// 作废
		/// </summary>
		private void VoidReport(string sbxxid)
		{
			try
			{
				// Sets _sbzlcode, _sbfl and FileNames[0] before the check because the removal
				// dialog below is fed from these fields; CheckVoidAllowed reloads sbxx itself, so
				// both read the same record.
				this.sbxx = this.sbxxBLL.GetModel(int.Parse(sbxxid));
				this._sbzlcode = this.sbxx.SBZLCODE;
				this._sbfl = GlobalValue.ReturnSZFL(this._sbzlcode);
				this.FileNames[0] = this.sbxx.FileName;
				// An empty message means the void is allowed; any other text is the reason, shown
				// as a warning instead.
				string message = this.CheckVoidAllowed(sbxxid);
				if (message.Length == 0)
				{
					if (MsgHelper.ShowConfirm("您确认要申报作废选中的报表吗？") == DialogResult.Yes)
					{
						DeclarationPasswordForm frmSBMMNew = new DeclarationPasswordForm();
						// The progress panel is shown while the password dialog is open and is
						// hidden in the finally block on every path, including a cancelled dialog
						// or an exception.
						this.panel_SBJS.Visible = true;
						DialogResult dialogResult = frmSBMMNew.ShowDialog(this);
						if (dialogResult == DialogResult.OK)
						{
							// This dialog performs the void request with the period, file names,
							// password and certificate values taken from the password form;
							// afterwards the tree is refreshed to show the new state.
							FrmReportRemoveStatus frmReportRemoveStatus = new FrmReportRemoveStatus();
							frmReportRemoveStatus._sbfl = this._sbfl;
							frmReportRemoveStatus._sbzlcode = this._sbzlcode;
							frmReportRemoveStatus._QQWJS = this.FileNames;
							frmReportRemoveStatus._sbxxid = sbxxid;
							frmReportRemoveStatus._SBMM = frmSBMMNew.SBMM;
							frmReportRemoveStatus.PIN = frmSBMMNew.CutPIN;
							frmReportRemoveStatus.CertID = frmSBMMNew.CutCertID;
							frmReportRemoveStatus.axAPP = frmSBMMNew.AxApp;
							frmReportRemoveStatus._SSSQ = this.T_HDXX.SSSQ;
							frmReportRemoveStatus.ShowDialog(this);
							this.ClientTreeClick(this.lastselectId, this.lastselectText, this.lastlevel);
						}
					}
				}
				else
				{
					MsgHelper.ShowWarning(message);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.panel_SBJS.Visible = false;
			}
		}

		/// <summary>
		/// Returns an empty string when voiding is allowed, else the reason. The rules are checked
		/// in order: BBZT must be "2"; SBJSZT must be 4, 8 or 10; codes starting with "198" are
		/// refused; the report type must appear in the verified information; and for monthly,
		/// quarterly or yearly periods the report must belong to the period just ended, with today
		/// not past the SBQX deadline. Other SSQLX values skip the date test and are allowed.
		/// </summary>
		private string CheckVoidAllowed(string sbxxid)
		{
			try
			{
				this.sbxx = this.sbxxBLL.GetModel(int.Parse(sbxxid));
				string message = string.Empty;
				if (!this.sbxx.BBZT.Equals("2"))
				{
					message = "当前状态的报表不能作废";
					return message;
				}
				bool stateRefused;
				// stateRefused ends false only for SBJSZT "4", "8" or "10"; for example, "9" gives
				// true and the current-state message.
				if (!this.sbxx.SBJSZT.Equals(4.ToString()) && !this.sbxx.SBJSZT.Equals(8.ToString()))
				{
					stateRefused = !this.sbxx.SBJSZT.Equals(10.ToString());
				}
				else
				{
					stateRefused = false;
				}
				if (!stateRefused)
				{
					if (this.sbxx.SBZLCODE.Substring(0, 3).Equals("198"))
					{
						message = "财务报表不能作废！";
						return message;
					}
					if (GlobalValue.GetHDXXSBZL(this.sbxx.SBZLCODE) != null)
					{
						// d is the filing deadline for this report type; periodStart and periodEnd
						// are the report period as yyyyMMdd strings so they can be compared with
						// the quarter bounds built below.
						DateTime d = DateTime.Parse(GlobalValue.GetHDXXSBZL(this.sbxx.SBZLCODE).SBQX);
						string periodStart = DateTime.Parse(this.sbxx.SSQQ).ToString("yyyyMMdd");
						string periodEnd = DateTime.Parse(this.sbxx.SSQZ).ToString("yyyyMMdd");
						DateTime today = DateTime.Today;
						switch (this.sbxx.SSQLX)
						{
						case 2:
						{
							// Quarterly: the bounds are those of the quarter before the current
							// one. For example, today in May 2024 gives 20240101 to 20240331, and
							// any day from January to March gives October to December of the prior
							// year. A report for another quarter is refused at once; one for that
							// quarter is refused only after the deadline.
							string quarterStart = string.Empty;
							string quarterEnd = string.Empty;
							if (today.Month <= 3)
							{
								quarterStart = (today.Year - 1).ToString() + "1001";
								quarterEnd = (today.Year - 1).ToString() + "1231";
							}
							else if (today.Month > 3 && today.Month <= 6)
							{
								quarterStart = today.Year.ToString() + "0101";
								quarterEnd = today.Year.ToString() + "0331";
							}
							else if (today.Month > 6 && today.Month <= 9)
							{
								quarterStart = today.Year.ToString() + "0401";
								quarterEnd = today.Year.ToString() + "0630";
							}
							else if (today.Month > 9 && today.Month <= 12)
							{
								quarterStart = today.Year.ToString() + "0701";
								quarterEnd = today.Year.ToString() + "0930";
							}
							if (!this.sbxx.SBZLCODE.Substring(0, 3).Equals("198"))
							{
								if (periodStart.Equals(quarterStart) && periodEnd.Equals(quarterEnd))
								{
									if (today > d)
									{
										message = "当前报表已过申报期，不能作废！";
										return message;
									}
								}
								else
								{
									message = "当前报表已过申报期，不能作废！";
									return message;
								}
							}
							break;
						}
						case 1:
							if (!this.sbxx.SBZLCODE.Substring(0, 3).Equals("198"))
							{
								// Monthly: only the month number of SSQQ is compared with last
								// month, not the year. For example, today 2024-03-10 accepts a
								// period starting in February, then refuses it if the deadline is
								// before today.
								DateTime lastMonth = today.AddMonths(-1);
								if (DateTime.Parse(this.sbxx.SSQQ).Month == lastMonth.Month)
								{
									if (d < today)
									{
										message = "当前报表已过申报期，不能作废！";
										return message;
									}
								}
								else
								{
									message = "当前报表已过申报期，不能作废！";
									return message;
								}
							}
							break;
						case 3:
							if (!this.sbxx.SBZLCODE.Substring(0, 3).Equals("198"))
							{
								// Yearly: the period start must fall in the last calendar year,
								// then the same deadline test applies.
								DateTime lastYear = today.AddYears(-1);
								if (lastYear.Year == DateTime.Parse(this.sbxx.SSQQ).Year)
								{
									if (d < today)
									{
										message = "当前报表已过申报期，不能作废！";
										return message;
									}
								}
								else
								{
									message = "当前报表已过申报期，不能作废！";
									return message;
								}
							}
							break;
						}
					}
					else
					{
						message = "当前核定信息中没有该申报种类，不能作废！";
					}
				}
				else
				{
					message = "当前状态的报表不能作废！";
				}
				return message;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 获取作废状态
		/// </summary>
		private void QueryVoidResult(string sbxxid)
		{
			// Clears VoidResult so a cancelled password prompt leaves no stale value. The worker
			// sets it to "0" on error, "1" when a void feedback for this report was stored, or "2"
			// when the service answered with nothing matching.
			this.VoidResult = "";
			try
			{
				this.sbxx = this.sbxxBLL.GetModel(int.Parse(sbxxid));
				// GetSBMM fills DeclarePassword by reference; the worker reads it from that field.
				DialogResult sBMM = GlobalValue.GetSBMM(ref this.DeclarePassword);
				if (sBMM == DialogResult.OK)
				{
					this.count1 = 0;
					this.frmProgress = new FrmProgressLoad();
					this.frmProgress.Tips = "正在获取作废结果，请稍候...";
					this.frmProgress.DoWork += this.frmProgress_DoWorkHQZF;
					this.frmProgress.ShowDialog(this);
					// With no matching feedback, a report more than five minutes past its SLSJ
					// time and still in SBJSZT "13" is moved to "10" locally; otherwise the user
					// is told to retry. For example, SLSJ 10:00 and now 10:04 gives the wait
					// message.
					if (this.VoidResult == "2")
					{
						DateTime d = DateTime.Parse(this.sbxx.SLSJ).AddMinutes(5.0);
						if (DateTime.Now > d)
						{
							if (this.sbxx.SBJSZT == "13")
							{
								this.sbxx.SBJSZT = "10";
								this.sbxxBLL.Update(this.sbxx);
							}
							else
							{
								MsgHelper.ShowWarning("暂时没有获取到作废结果，请稍候再试！");
							}
						}
						else
						{
							MsgHelper.ShowWarning("未查询到最新处理结果，请过5分钟以后再试！");
						}
					}
					this.ClientTreeClick(this.lastselectId, this.lastselectText, this.lastlevel);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void frmProgress_DoWorkHQZF(object sender, EventArgs e)
		{
			// Runs inside the progress form. The period is sent as yyyyMM of the period end; for
			// example, an SSQZ of 2024-03-31 gives "202403".
			this.VoidResult = this.ProcessVoidResponse(DateTime.Parse(this.sbxx.SSQZ).ToString("yyyyMM"), this._sbfl, this.DeclarePassword);
		}

		/// <summary>
		/// Sends a feedback query for the taxpayer and period, then scans the returned sub-packages
		/// for a ZFHZ receipt or ZFFK feedback belonging to sbxx and stores it. Returns "1" when
		/// one matched the report's file and "2" when the call succeeded without a match. It
		/// returns "0" after showing an error for network failures, a rejected reply or any storage
		/// failure.
		/// </summary>
		public string ProcessVoidResponse(string SSQZ, int sbfl, string SBMM)
		{
			try
			{
				hqfkxxRequest.T_REQUEST t_REQUEST = new hqfkxxRequest.T_REQUEST();
				t_REQUEST.nsrsbh = GlobalValue.NSRSBH;
				t_REQUEST.SSSQ = SSQZ;
				// The temp directory must exist because the request sub-package is built with
				// GlobalValue.TempFileName.
				if (!Directory.Exists(GlobalValue.TempPath))
				{
					Directory.CreateDirectory(GlobalValue.TempPath);
				}
				string content = XmlHelper.CreateXMLString(t_REQUEST);
				// The request is packaged with a value derived from the password by GetDcytMM and
				// tagged with SB05. AnalyticalMessageInMemory unpacks the reply, reports success,
				// and fills subPackage and returnState.
				string dcytMM = AcceptService.GetDcytMM(SBMM);
				tiripPackage.subPackageType[] subPackageInMemory = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, content, dcytMM);
				string filestr = AcceptService.StructureMessage(GlobalValue.SB05, GlobalValue.NSRSBH, SBMM, dcytMM, subPackageInMemory, false, "");
				string response = AcceptService.Accept(filestr, sbfl);
				tiripPackage.subPackageType[] subPackage = null;
				tiripPackage.returnStateType returnState = new tiripPackage.returnStateType();
				if (AcceptService.AnalyticalMessageInMemory(response, ref subPackage, ref returnState))
				{
					this.VoidResult = "2";
					foreach (tiripPackage.subPackageType subPackageType in subPackage)
					{
						// The first parameter of each sub-package is an underscore-separated name:
						// part 1 is the feedback kind, 2 the report type code, 3 and 4 the period
						// start and end as yyyyMMdd, 5 the taxpayer id, and 7 the count stored as
						// SBCS.
						string[] nameParts = subPackageType.paramList[0].value.Split('_');
						string feedbackKind = nameParts[1];
						if (feedbackKind.Equals("ZFHZ") || feedbackKind.Equals("ZFFK"))
						{
							bool otherReturn;
							// A sub-package counts only when the type code, taxpayer and both
							// period dates match sbxx. The dates are reformatted to the
							// yyyy年MM月dd日 form held in SSQQ and SSQZ; for example, 20240101
							// becomes 2024年01月01日.
							if (this.sbxx.SBZLCODE.Equals(nameParts[2]) && this.sbxx.NSRSBH.Equals(nameParts[5]) && this.sbxx.SSQQ.Equals(DateTime.ParseExact(nameParts[3], "yyyyMMdd", null).ToString("yyyy年MM月dd日")))
							{
								otherReturn = !this.sbxx.SSQZ.Equals(DateTime.ParseExact(nameParts[4], "yyyyMMdd", null).ToString("yyyy年MM月dd日"));
							}
							else
							{
								otherReturn = true;
							}
							if (!otherReturn)
							{
								string a = string.Empty;
								switch (feedbackKind)
								{
								case "ZFHZ":
								{
									sbzfcghzr.T_SBZFHZXX t_SBZFHZXX = new sbzfcghzr.T_SBZFHZXX();
									t_SBZFHZXX = (sbzfcghzr.T_SBZFHZXX)XmlHelper.ReadXMLString(t_SBZFHZXX, subPackageType.content);
									// The receipt names a file without an extension; adding ".ZIP"
									// and upper-casing both sides lets it match the report's
									// stored FileName regardless of case.
									a = (t_SBZFHZXX.SBZFHZ.SBWJ + ".ZIP").ToUpper();
									bool otherFile;
									if (t_SBZFHZXX != null)
									{
										otherFile = !this.sbxx.FileName.ToUpper().Equals(a);
									}
									else
									{
										otherFile = true;
									}
									if (!otherFile)
									{
										this.VoidResult = "1";
										if (t_SBZFHZXX != null)
										{
											string storeAction = string.Empty;
											SBZFBLL sBZFBLL = new SBZFBLL();
											SBZF sBZF = sBZFBLL.GetModelBySBXXID(this.sbxx.SBXXID);
											// A receipt is written when none is stored for this
											// report, or when the stored one came from a different
											// sub-package name. If the same name is already
											// stored, storeAction stays empty and nothing is
											// written.
											if (sBZF == null)
											{
												storeAction = "ADD";
											}
											else if (sBZF.FileName != subPackageType.paramList[0].value)
											{
												storeAction = "UPDATE";
											}
											if (storeAction.Length > 0)
											{
												sBZF = new SBZF();
												sBZF.FileName = subPackageType.paramList[0].value;
												sBZF.HZLX = feedbackKind;
												sBZF.SBXXID = this.sbxx.SBXXID;
												sBZF.NSRSBH = nameParts[5];
												sBZF.NSRMC = t_SBZFHZXX.NSRMC;
												sBZF.SWJGMC = t_SBZFHZXX.SWJGMC;
												sBZF.SBZFFSSJ = t_SBZFHZXX.SBZFFSSJ;
												sBZF.SBZFCLSJ = t_SBZFHZXX.SBZFCLSJ;
												sBZF.JYLSH = t_SBZFHZXX.JYLSH;
												sBZF.DZYZData = t_SBZFHZXX.DZYZData;
												sBZF.SBWJ = t_SBZFHZXX.SBZFHZ.SBWJ;
												sBZF.SBZLMC = this.sbxx.SBZLMC;
												sBZF.SBZL = t_SBZFHZXX.SBZFHZ.SBZL;
												sBZF.SBSJ = t_SBZFHZXX.SBZFHZ.SBSJ;
												sBZF.SBSE = (decimal)t_SBZFHZXX.SBZFHZ.SBSE;
												sBZF.TSXX = t_SBZFHZXX.SBZFHZ.TSXX;
												sBZF.SBCS = int.Parse(nameParts[7]);
												sBZF.SSQQ = nameParts[3];
												sBZF.SSQZ = nameParts[4];
												// MW keeps the whole raw response alongside the
												// parsed fields.
												sBZF.MW = response;
												sBZF.SZ = this.sbxx.SZ;
												SQLiteConnection connection = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString);
												try
												{
													SQLiteTransaction transaction = null;
													try
													{
														if (connection.State == ConnectionState.Closed)
														{
															connection.Open();
														}
														// The old row is deleted, the new one added and the
														// report set to BBZT "2" and SBJSZT "9" in one
														// transaction, so either all of these change or none
														// do. A failure rolls back and rethrows to the outer
														// handler, which returns "0".
														transaction = connection.BeginTransaction();
														if (storeAction == "UPDATE")
														{
															sBZFBLL.Delete(this.sbxx.SBXXID, transaction);
														}
														sBZFBLL.Add(sBZF, transaction);
														this.sbxx.BBZT = 2.ToString();
														this.sbxx.SBJSZT = 9.ToString();
														this.sbxxBLL.Update(this.sbxx, transaction);
														transaction.Commit();
													}
													catch (Exception ex)
													{
														transaction.Rollback();
														throw ex;
													}
												}
												finally
												{
													if (connection != null)
													{
														connection.Dispose();
													}
												}
											}
										}
									}
									break;
								}
								case "ZFFK":
								{
									sbzfsbfkResponse.T_SBZFFKXX t_SBZFFKXX = new sbzfsbfkResponse.T_SBZFFKXX();
									t_SBZFFKXX = (sbzfsbfkResponse.T_SBZFFKXX)XmlHelper.ReadXMLString(t_SBZFFKXX, subPackageType.content);
									a = (t_SBZFFKXX.SBZFFK.SBWJ + ".ZIP").ToUpper();
									bool otherFile;
									if (t_SBZFFKXX != null)
									{
										otherFile = !this.sbxx.FileName.ToUpper().Equals(a);
									}
									else
									{
										otherFile = true;
									}
									if (!otherFile)
									{
										this.VoidResult = "1";
										if (t_SBZFFKXX != null)
										{
											// FeedbackText keeps the service's feedback text for
											// later display.
											this.FeedbackText = t_SBZFFKXX.SBZFFK.FKXX;
											string storeAction = string.Empty;
											SBZFBLL sBZFBLL = new SBZFBLL();
											SBZF sBZF = sBZFBLL.GetModelBySBXXID(this.sbxx.SBXXID);
											// Unlike the receipt path, an existing feedback row is
											// always replaced, even when it came from the same
											// sub-package.
											if (sBZF == null)
											{
												storeAction = "ADD";
											}
											else
											{
												storeAction = "UPDATE";
											}
											if (storeAction.Length > 0)
											{
												sBZF = new SBZF();
												sBZF.FileName = subPackageType.paramList[0].value;
												sBZF.HZLX = feedbackKind;
												sBZF.SBXXID = this.sbxx.SBXXID;
												sBZF.NSRSBH = nameParts[5];
												sBZF.NSRMC = GlobalValue.NSRMC;
												sBZF.SWJGMC = t_SBZFFKXX.SWJGMC;
												sBZF.SBZFSJ = t_SBZFFKXX.SBZFSJ;
												sBZF.JYLSH = t_SBZFFKXX.JYLSH;
												sBZF.SBWJ = t_SBZFFKXX.SBZFFK.SBWJ;
												sBZF.SBZLMC = this.sbxx.SBZLMC;
												sBZF.SBZL = t_SBZFFKXX.SBZFFK.SBZL;
												sBZF.SBSJ = t_SBZFFKXX.SBZFFK.SBSJ;
												sBZF.SBSE = (decimal)t_SBZFFKXX.SBZFFK.SBSE;
												sBZF.FKDM = t_SBZFFKXX.SBZFFK.FKDM;
												sBZF.FKXX = t_SBZFFKXX.SBZFFK.FKXX;
												sBZF.SBCS = int.Parse(nameParts[7]);
												sBZF.SSQQ = nameParts[3];
												sBZF.SSQZ = nameParts[4];
												sBZF.MW = response;
												sBZF.SZ = this.sbxx.SZ;
												sBZF.SBZFFSSJ = t_SBZFFKXX.SBZFSJ;
												SQLiteConnection connection = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString);
												try
												{
													SQLiteTransaction transaction = null;
													try
													{
														if (connection.State == ConnectionState.Closed)
														{
															connection.Open();
														}
														// Feedback stores the row and sets only SBJSZT to
														// "10", leaving BBZT unchanged, within one
														// transaction.
														transaction = connection.BeginTransaction();
														if (storeAction == "UPDATE")
														{
															sBZFBLL.Delete(this.sbxx.SBXXID, transaction);
														}
														sBZFBLL.Add(sBZF, transaction);
														this.sbxx.SBJSZT = 10.ToString();
														this.sbxxBLL.Update(this.sbxx, transaction);
														transaction.Commit();
													}
													catch (Exception ex)
													{
														transaction.Rollback();
														throw ex;
													}
												}
												finally
												{
													if (connection != null)
													{
														connection.Dispose();
													}
												}
											}
										}
									}
									break;
								}
								}
							}
						}
					}
					return this.VoidResult;
				}
				else
				{
					// On a rejected reply the return code goes to UpdateBelbelixToken, and the
					// message is thrown so the general handler below shows it and returns "0".
					GlobalValue.UpdateBelbelixToken(returnState.returnCode);
					throw new Exception(returnState.returnMessage);
				}
			}
			catch (System.Net.WebException)
			{
				MsgHelper.ShowError("网络连接失败，请检查您的网络！");
				return "0";
			}
			catch (Exception ex)
			{
				MsgHelper.ShowError(ex.Message);
				return "0";
			}
		}

		/// <summary>
		/// 获取状态
		/// </summary>
		private void QueryDeclareResult(string sbxxid)
		{
			// Only delegates; all the work is in FetchDeclareResult.
			this.FetchDeclareResult(sbxxid);
		}

		/// <summary>
		/// 获取申报结果
		/// </summary>
		private void FetchDeclareResult(string strSBXXID)
		{
			// Clears strTSXX and the certificate fields before the worker runs, so a blank strTSXX
			// afterwards means the feedback call produced no text. count1 counts successful
			// feedback calls and decides which message is shown.
			this.strTSXX = "";
			this.sbxx = this.sbxxBLL.GetModel(int.Parse(strSBXXID));
			DialogResult sBMM = GlobalValue.GetSBMM(ref this.DeclarePassword);
			if (sBMM == DialogResult.OK)
			{
				this.PIN = "";
				this.CertID = "";
				this.axAPP = null;
				this.count1 = 0;
				this.frmProgress = new FrmProgressLoad();
				this.frmProgress.Tips = "正在获取最新结果，请稍候...";
				this.frmProgress.DoWork += this.frmProgress_DoWork;
				this.frmProgress.ShowDialog(this);
				if (this.count1 > 0)
				{
					if (this.strTSXX != null && this.strTSXX.Trim().Length == 0)
					{
						// The record is reloaded because the feedback call may have changed it.
						// The detailed success text is used only for BBZT "2", SBJSZT "4" and
						// types not in NoSbseSBZL.
						this.sbxx = this.sbxxBLL.GetModel(int.Parse(strSBXXID));
						if (this.sbxx != null && this.sbxx.BBZT.Equals("2") && this.sbxx.SBJSZT.Equals("4") && !GlobalValue.NoSbseSBZL.Contains(this.sbxx.SBZLCODE))
						{
							// A name ending in 表 loses its last two characters so the text does
							// not repeat the 报表 appended after it; for example, a name ending in
							// 申报表 is shown without its final 报表.
							MsgHelper.ShowInfo($"{this.sbxx.SSQQ}至{this.sbxx.SSQZ}的{((this.sbxx.SBZLMC.Substring(this.sbxx.SBZLMC.Length - 1, 1) == "表") ? this.sbxx.SBZLMC.Substring(0, this.sbxx.SBZLMC.Length - 2) : this.sbxx.SBZLMC)}报表已申报成功，如此税种有税金需要缴纳，请您进行电子缴税即可，如此税种没有税金需要缴纳，就无需去做其他操作。");
						}
						else
						{
							MsgHelper.ShowInfo("获取最新结果成功");
						}
					}
					else
					{
						MsgHelper.ShowInfo(this.strTSXX);
					}
				}
				else if (this.strTSXX != null && this.strTSXX.Trim().Length == 0)
				{
					// With no result and no text, the no-new-result note is shown only when a
					// password or PIN is present; otherwise nothing is shown.
					if (this.DeclarePassword != "" || this.PIN != "")
					{
						MsgHelper.ShowInfo("没有最新的结果，请稍候再试！");
					}
				}
				else
				{
					MsgHelper.ShowInfo(this.strTSXX);
				}
				this.ClientTreeClick(this.lastselectId, this.lastselectText, this.lastlevel);
			}
		}

		/// <summary>
		/// 获取申报结果
		/// </summary>
		public void frmProgress_DoWork(object sender, EventArgs e)
		{
			// Runs inside the progress form and delegates to QueryData1.
			this.QueryData1();
		}

		/// <summary>
		/// 查询所有结果
		/// </summary>
		public void QueryData1()
		{
			try
			{
				// With no loaded record it returns and count1 stays 0. A non-blank DeclarePassword
				// selects the password call; otherwise the certificate call uses PIN, CertID and
				// axApp. The period end is sent as yyyy-MM-dd, and either call can write its
				// message into strTSXX.
				if (this.sbxx == null)
				{
					return;
				}
				SBXX modelBySSQQAndZLCode = this.sbxx;
				if (this.DeclarePassword != null && this.DeclarePassword.Trim().Length > 0)
				{
					FeedbackResult.DeclarationPassword = this.DeclarePassword;
					if (FeedbackResult.GetFeedbackResult(GlobalValue.NSRSBH, DateTime.Parse(modelBySSQQAndZLCode.SSQZ).ToString("yyyy-MM-dd"), "", 0, 0, modelBySSQQAndZLCode, ref this.strTSXX))
					{
						this.count1++;
					}
				}
				else if (FeedbackResult.GetFeedbackResult_CA(GlobalValue.NSRSBH, DateTime.Parse(modelBySSQQAndZLCode.SSQZ).ToString("yyyy-MM-dd"), "", 0, 0, modelBySSQQAndZLCode, this.PIN, this.CertID, this.axApp, ref this.strTSXX))
				{
					this.count1++;
				}
			}
			catch (Exception ex)
			{
				// Exceptions are shown and logged here instead of reaching the progress form, and
				// count1 stays unchanged.
				MsgHelper.ShowError("发生异常:" + ex.Message);
				LogHelper.WriteLog(ex);
			}
		}

		/// <summary>
		/// Records the real-name verification state in GlobalValue.FRSMZRZ. It is 1 when verified
		/// and 0 when not. It is 4 when SMRZ raises its own exception, with the message kept in
		/// smrzErrMSg, and 2 for any other error, which is logged. A value already at 1 is kept
		/// without a new lookup.
		/// </summary>
		public void LoadRealNameStatus(object sender, EventArgs e)
		{
			this.smrzErrMSg = "";
			try
			{
				System.Threading.Thread.Sleep(1000);
				if (GlobalValue.FRSMZRZ != 1)
				{
					if (SMRZ.IsFRYRZ())
					{
						GlobalValue.FRSMZRZ = 1;
					}
					else
					{
						GlobalValue.FRSMZRZ = 0;
					}
				}
			}
			catch (SMRZException ex)
			{
				this.smrzErrMSg = ex.Msg;
				GlobalValue.FRSMZRZ = 4;
			}
			catch (Exception ex)
			{
				GlobalValue.FRSMZRZ = 2;
				LogHelper.WriteLog("网上申报时获取纳税人实名制认证信息出错：" + ex.ToString());
			}
		}

		private void SMRZCompleted(object sender, EventArgs e)
		{
			// Acts on LoadRealNameStatus's result. A value of 0 gives the registration warning and
			// 4 gives the error with the saved message; both clear RealNameBlocked. Values 1 and 2
			// show nothing.
			if (GlobalValue.FRSMZRZ == 0)
			{
				this.RealNameBlocked = false;
				MsgHelper.ShowWarning("根据国家税务总局湖南省税务局实名制办税工作要求，您的法人信息还没有在税务系统中进行实名登记，不能办理申报业务，请法人到税务大厅办理实名信息登记以后，再进行网上申报。\n\n注：实名办税登记信息请在【企业信息】窗口查看。");
			}
			else if (GlobalValue.FRSMZRZ == 4)
			{
				this.RealNameBlocked = false;
				MsgHelper.ShowError("实名认证信息有误：\r\n" + this.smrzErrMSg);
			}
		}

		private void OnlineDeclare(string sbxxid)
		{
			try
			{
				// The send dialog is shown only when its IsSend is true; otherwise nothing opens
				// and the tree is not refreshed. The progress panel is hidden in finally on every
				// path.
				this.panel_SBJS.Visible = true;
				FrmReportSendNew frmReportSendNew = new FrmReportSendNew();
				if (frmReportSendNew.IsSend)
				{
					// With a selected report, its GZSB value is passed on; an empty id leaves GZSB
					// unset and sends an empty checkid.
					if (sbxxid.Length > 0)
					{
						this.sbxx = this.sbxxBLL.GetModel(int.Parse(sbxxid));
						frmReportSendNew.GZSB = this.sbxx.GZSB;
					}
					frmReportSendNew.checkid = sbxxid;
					frmReportSendNew.ShowDialog(this);
					// After a send, when isewm is "1" and the dialog returns a record id, a second
					// dialog may be shown for a monthly report of the current period in state 4, 5
					// or 8.
					if (this.isewm == "1" && frmReportSendNew.resbxxid != "")
					{
						// Any exception in this block is ignored so the tree refresh below still
						// runs.
						try
						{
							// SSSQ is read as yyyyMM; for example, "202403" gives 2024年03月01日, the
							// stored SSQQ format.
							this.DeclarePeriodStart = DateTime.ParseExact(this.T_HDXX.SSSQ + "01", "yyyyMMdd", null).ToString("yyyy年MM月dd日");
							// Single quotes in the taxpayer id are doubled for the SQL literal and
							// the record id is parsed as an int; exactly one matching row is
							// needed.
							string whereClause = $"SSQLX='{1}' and NSRSBH='{(GlobalValue.NSRSBH ?? "").Replace("'", "''")}' and ssqq='{this.DeclarePeriodStart}' and (sbjszt='4' or sbjszt='5' or sbjszt='8' ) and sbxxid={int.Parse(frmReportSendNew.resbxxid)}";
							if (this.sbxxBLL.GetModelList(whereClause).Count == 1)
							{
								FrmSend_ewm frmSend_ewm = new FrmSend_ewm();
								MyRegedit myRegedit = new MyRegedit();
								// A per-taxpayer record keyed SOLMEREN4000EWM holds the time the
								// dialog was last shown. The dialog shows again only when the
								// current month number exceeds the stored one: stored March with
								// now April shows it, but stored December with now January does
								// not. The first time, the record is inserted and the dialog
								// shown.
								myRegedit = myRegedit.ReadOne("SOLMEREN4000EWM", GlobalValue.NSRSBH);
								if (myRegedit != null && myRegedit.RegeditValue != "")
								{
									if (DateTime.Now.Month > DateTime.Parse(myRegedit.RegeditValue).Month)
									{
										myRegedit.RegeditValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
										myRegedit.Update(myRegedit);
										frmSend_ewm.ShowDialog(this);
									}
								}
								else
								{
									myRegedit = new MyRegedit();
									myRegedit.UserId = GlobalValue.NSRSBH;
									myRegedit.RegeditCode = "SOLMEREN4000EWM";
									myRegedit.RegeditValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
									myRegedit.RegeditDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
									myRegedit.Insert(myRegedit);
									frmSend_ewm.ShowDialog(this);
								}
							}
						}
						catch (Exception)
						{
						}
					}
					this.ClientTreeClick(this.lastselectId, this.lastselectText, this.lastlevel);
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				this.panel_SBJS.Visible = false;
			}
		}

		public bool CheckSBZL(string sbzl, taxMLslHdxxcxResponse.T_HDXX hdxx)
		{
			// Returns true when sbzl is among this.T_HDXX.SBZL codes, or when it starts with "198"
			// and does not contain "JZSB"; hdxx itself is only checked for null. A null hdxx gives
			// false, as does an exception such as sbzl shorter than three characters, which is
			// also logged. For example, "19801" missing from the list gives true.
			bool result = false;
			try
			{
				if (hdxx != null)
				{
					taxMLslHdxxcxResponse.T_HDXXSBZL[] sBZL = this.T_HDXX.SBZL;
					foreach (taxMLslHdxxcxResponse.T_HDXXSBZL t_HDXXSBZL in sBZL)
					{
						if (t_HDXXSBZL.SBZLCODE != null && t_HDXXSBZL.SBZLCODE.Equals(sbzl))
						{
							result = true;
							break;
						}
					}
					if (!result)
					{
						if (!sbzl.Contains("JZSB") && sbzl.Substring(0, 3) == "198")
						{
							result = true;
						}
						else
						{
							result = false;
						}
					}
				}
				else
				{
					result = false;
				}
			}
			catch (Exception ex)
			{
				result = false;
				LogHelper.WriteLog(ex);
			}
			return result;
		}
	}
}
