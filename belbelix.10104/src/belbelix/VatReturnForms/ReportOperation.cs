/*
 * Validates and saves a multi-sheet Cell workbook for the 10104 return, and fills its SBCG info
 * when the form is set up. ValidateData runs numbered checks against the cell control and ANDs
 * their results. Only one of the two calculation areas, A10104_17_1 or A10104_18_1, may be filled;
 * that choice decides whether ValidateData17 or ValidateData18 runs. SaveData loads the SBXX
 * record and refreshes it from the workbook, then writes everything inside one SQLite transaction.
 * Per-sheet XML records are rebuilt only when ValidateList is empty. isData reads the _cell field,
 * which ValidateData assigns, and GetMaxZSL refreshes declarationInfo as a side effect.
 */
using System;
using System.Collections.Generic;
using milera.common;
using belbelix.Model;
using AxCELL50Lib;
using belbelix.BLL;
using System.Data.SQLite;
using System.Data;
using milera.common.taxMLslHdxxcxResponse;
using ValidationMessage = belbelix.Model.SBBYZXX;

namespace belbelix._10104
{
    /// <summary>
    /// 农产品增值税进项税额核定扣除试点纳税人申报表
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Returns true only if every check passes. Each check's result is AND-ed into isValid, so
        /// later checks still run after an earlier one fails, and all their messages collect in the
        /// one ref list. The count written to the log is the whole list's Count, so entries the
        /// caller put in before the call are counted too.
        /// </summary>
        public override bool ValidateData(ref IList<ValidationMessage> _valInfoList)
        {
            // Starts true, so a single false from any check or from the both-areas rule below
            // makes the whole result false.
            bool isValid = true;
            // Without a cell control no check can read data, so the else branch adds one message
            // and returns false at once.
            if (this.Cell != null)
            {
                // Stores the control in the _cell field. isData below reads _cell rather than
                // Cell, so it sees the control kept here.
                _cell = (AxCELL50Lib.AxCell)this.Cell;
                // Both flags are read from the second-to-last column of sheet 0, at rows 54 and
                // 55. For example, with 60 columns on sheet 0 the column index is 58. They are
                // kept in fields for the checks that follow.
                tailText1 = _cell.GetCellString(_cell.GetCols(0) - 2, 54, 0);
                ehtxFlag = _cell.GetCellString(_cell.GetCols(0) - 2, 55, 0);
                // The same list instance is reused across calls and cleared, so warnings from an
                // earlier validation do not survive into this one.
                if (WarningList == null)
                    WarningList = new List<ValidationMessage>();
                else
                    WarningList.Clear();
                isValid &= ValidateData0(ref _valInfoList);//卷首校验
                isValid &= ValidateData1(ref _valInfoList);//表内校验
                isValid &= ValidateData2(ref _valInfoList);//表间校验
                isValid &= ValidateData3(ref _valInfoList);//表表间校验
                isValid &= ValidateData5(ref _valInfoList);
                isValid &= ValidateData6(ref _valInfoList);
                isValid &= ValidateData7(ref _valInfoList);
                isValid &= ValidateData8(ref _valInfoList);
                isValid &= ValidateData9(ref _valInfoList);
                isValid &= ValidateData10(ref _valInfoList);
                isValid &= ValidateData11(ref _valInfoList);
                isValid &= ValidateData12(ref _valInfoList);
                isValid &= ValidateData13(ref _valInfoList);
                isValid &= ValidateData14(ref _valInfoList);
                isValid &= ValidateData15(ref _valInfoList);
                isValid &= ValidateData16(ref _valInfoList);

                //投入产出法核定农产品增值税进项税额计算表与成本法核定农产品增值税进项税额计算表，这两张报表不能同时填写，只能填写任意一张。
                int errRow = -1;
                // Both flags start true, meaning the area counts as filled. A true result from
                // GetValidateAreaNull for the listed columns turns the flag false, so the code
                // treats true as the area being blank in those columns.
                bool tr = true;
                bool cb = true;
                // BCSB decides which columns are checked. When it is true, column 21 is left out
                // of the A10104_17_1 list and column 5 out of the A10104_18_1 list. The errRow out
                // value is overwritten by every call and is not read afterwards.
                if (base.BCSB)
                {
                    if (ValidateUtil.GetValidateAreaNull(_cell, "A10104_17_1", "2,4,6,8,10,12,14,19", out errRow))
                    {
                        tr = false;
                    }
                    if (ValidateUtil.GetValidateAreaNull(_cell, "A10104_18_1", "2,7,12", out errRow))
                    {
                        cb = false;
                    }
                }
                else
                {
                    if (ValidateUtil.GetValidateAreaNull(_cell, "A10104_17_1", "2,4,6,8,10,12,14,19,21", out errRow))
                    {
                        tr = false;
                    }
                    if (ValidateUtil.GetValidateAreaNull(_cell, "A10104_18_1", "2,5,7,12", out errRow))
                    {
                        cb = false;
                    }
                }
                // If both areas have data, one message is added at sheet 18, column 1, row 10, and
                // neither ValidateData17 nor ValidateData18 runs. Example: a value in column 2 of
                // A10104_17_1 and in column 7 of A10104_18_1 leaves tr and cb both true and takes
                // this branch.
                if (tr && cb)
                {
                    ValidationMessage warnInfo = new ValidationMessage();
                    warnInfo.ErrorContent = "投入产出法核定农产品增值税进项税额计算表与成本法核定农产品增值税进项税额计算表，这两张报表不能同时填写，只能填写任意一张！";
                    warnInfo.SheetInx = 18;//只是个警示，逻辑关系比较复杂不好定位
                    warnInfo.Col = 1;
                    warnInfo.Row = 10;
                    _valInfoList.Add(warnInfo);
                    isValid = false;
                }
                else
                {
                    // Reached when at most one area is filled. The check for the filled area runs;
                    // if both are blank, both checks are skipped and no message about them is
                    // added.
                    if (tr)
                    {
                        isValid &= ValidateData17(ref _valInfoList);
                    }
                    if (cb)
                    {
                        isValid &= ValidateData18(ref _valInfoList);
                    }
                }
                // These checks run whichever branch above was taken.
                isValid &= ValidateData19(ref _valInfoList);
                isValid &= ValidateData20(ref _valInfoList);
                isValid &= ValidateData21(ref _valInfoList);
                isValid &= ValidateData22(ref _valInfoList);
                isValid &= ValidateData23(ref _valInfoList);
                isValid &= ValidateData24(ref _valInfoList);
                isValid &= ValidateData25(ref _valInfoList);
                isValid &= ValidateData26(ref _valInfoList);
                isValid &= ValidateData27(ref _valInfoList);
                isValid &= ValidateData28(ref _valInfoList);
                isValid &= ValidateData29(ref _valInfoList);
                isValid &= ValidateData30(ref _valInfoList);
                isValid &= ValidateData35(ref _valInfoList);
                // Writes the same outcome twice: an event entry tagged 10104, and a text log line
                // prefixed with SBZL.
                LogHelper.WriteEntry(string.Format("数据验证完成，验证结果为{0}。", isValid ? "通过" : string.Format("不通过，共有{0}条不符合验证规则", _valInfoList.Count)), LogHelper.LogType.Information, 10104);
                LogHelper.WriteLog(string.Format("{0}：数据验证完成，验证结果为{1}。", SBZL, isValid ? "通过" : string.Format("不通过，共有{0}条不符合验证规则", _valInfoList.Count)));
                return isValid;
            }
            else
            {
                // The message carries only text, so its sheet, row and column keep their defaults.
                ValidationMessage warnInfo = new ValidationMessage();
                warnInfo.ErrorContent = "未获取到表格对象，程序错误。";
                LogHelper.WriteEntry(warnInfo.ErrorContent, LogHelper.LogType.Error, 10104);
                LogHelper.WriteLog(string.Format("{0}：{1}。", SBZL, warnInfo.ErrorContent));
                _valInfoList.Add(warnInfo);
                return false;
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            SBXXBLL sbxxbll = new SBXXBLL();
            SBBYZXXBLL sbbyzxxbll = new SBBYZXXBLL();
            SBXX sbxx = new SBXX();
            // Only the id is taken from this object, because GetModel below replaces sbxx with the
            // stored record.
            sbxx.SBXXID = int.Parse(_sbxxid);
            sbxx = sbxxbll.GetModel(sbxx.SBXXID);
            sbxx.DLZH = GlobalValue.UserName;
            AxCell cell = (AxCELL50Lib.AxCell)Cell;

            // Called before the workbook is serialized with SaveToBase64Str, so whatever it writes
            // into the cell is part of the saved text.
            SetWriteDate();
            sbxx.SheetZT = SheetZT;
            // The tax amount is the sum of two sheet-0 cells: column 19 and column 36, both on row
            // 43. For example, 120.5 and 30 give 150.5, converted from double to decimal.
            sbxx.SBSE = Convert.ToDecimal(GetCellDouble(19, 43, 0) + GetCellDouble(36, 43, 0));
            sbxx.SBBWJ = cell.SaveToBase64Str();
            // ValidateList, not the list filled by ValidateData, sets the state: TX when it holds
            // any message, otherwise DSH. The enum's integer is stored as text.
            sbxx.BBZT = ((ValidateList.Count > 0) ? (int)EnumReportState.TX : (int)EnumReportState.DSH).ToString();
            // The fill time uses local time in a fixed 24-hour format, so stored values sort as
            // text.
            sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The version text is read from column 44, row 56 of sheet 0.
            sbxx.CELLVERSION = cell.GetCellString(44, 56, 0);
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补（退）税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, sbxx.SBSE, sbxx.BBZT, sbxx.TBSJ));

            // A new connection is opened for each save; the using block closes it even when the
            // catch rethrows.
            using (SQLiteConnection db = new SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
            {
                SQLiteTransaction trans = null;
                try
                {
                    if (db.State == ConnectionState.Closed)
                        db.Open();
                    // Every write below passes this transaction, so the record update, the
                    // validation rows, the XML rows and the warnings are committed or rolled back
                    // together.
                    trans = db.BeginTransaction();

                    sbxxbll.Update1(sbxx, trans);
                    // Validation rows for this id are deleted before the current ones are added,
                    // so the stored set matches the latest ValidateList. An empty list leaves
                    // none.
                    sbbyzxxbll.Delete(sbxx.SBXXID, trans);

                    // When validation messages exist, only they are stored. No SBXML row is
                    // deleted or added in this branch, so XML saved earlier for this id stays as
                    // it was.
                    if (ValidateList.Count > 0)
                    {
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            ValidationMessage model = ValidateList[i];
                            // Stamps the id onto each message object inside ValidateList itself
                            // before adding it.
                            model.SBXXID = sbxx.SBXXID;
                            sbbyzxxbll.Add(model, trans);
                        }
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, ValidateList.Count));
                    }
                    else
                    {
                        SBXMLBLL bll = new SBXMLBLL();
                        bll.Delete(int.Parse(_sbxxid), (SQLiteTransaction)trans); //一定要先删除附件、明细、进销项信息等非报表的附属信息
                        // Sheets 001, 002 and 003 are added whenever GetXmlBySheet returns an
                        // object, with no visibility or empty-content check, unlike the sheets
                        // that follow.
                        SBXML model1 = GetXmlBySheet(int.Parse(_sbxxid), "001", cell);
                        bll.Delete(int.Parse(_sbxxid), model1.FileName, (SQLiteTransaction)trans);
                        if (model1 != null)
                        {
                            bll.Add(model1, (SQLiteTransaction)trans);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(0)));

                        }
                        SBXML model2 = GetXmlBySheet(int.Parse(_sbxxid), "002", cell);
                        bll.Delete(int.Parse(_sbxxid), model2.FileName, (SQLiteTransaction)trans);
                        if (model2 != null)
                        {
                            bll.Add(model2, (SQLiteTransaction)trans);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(1)));
                        }
                        SBXML model3 = GetXmlBySheet(int.Parse(_sbxxid), "003", cell);
                        bll.Delete(int.Parse(_sbxxid), model3.FileName, (SQLiteTransaction)trans);
                        if (model3 != null)
                        {
                            bll.Add(model3, (SQLiteTransaction)trans);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(2)));
                        }
                        //续建项目企业购买农产品进项税额计算
                        SBXML model4 = GetXmlBySheet(int.Parse(_sbxxid), "005", cell);
                        bll.Delete(int.Parse(_sbxxid), model4.FileName, (SQLiteTransaction)trans);
                        if (cell.IsSheetVisible(5))
                        {
                            if (model4 != null && model4.SBXMLData != null)
                            {
                                if (!string.IsNullOrEmpty(model4.SBXMLData))
                                {
                                    bll.Add(model4, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(4)));
                                }
                            }
                        }
                        else
                        {
                            bll.Delete(int.Parse(_sbxxid), model4.FileName, (SQLiteTransaction)trans);
                        }
                        //部分退税企业计算申报
                        if (cell.IsSheetVisible(26))
                        {
                            SBXML modelQYSB = GetXmlBySheet(int.Parse(_sbxxid), "009", cell);
                            if (modelQYSB != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelQYSB.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(modelQYSB.SBXMLData))
                                {
                                    bll.Add(modelQYSB, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(26)));
                                }
                            }
                        }
                        //发票明细-销售发票 
                        SBXML model5 = GetXmlBySheet(int.Parse(_sbxxid), "006", cell);
                        // Record 006 follows sheet 3. Every path that does not add it deletes its
                        // file name, so a hidden sheet or empty XML leaves no row for it.
                        if (cell.IsSheetVisible(3))
                        {
                            if (model5 != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), model5.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(model5.SBXMLData))
                                {
                                    bll.Add(model5, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(3)));
                                }
                                else
                                {
                                    bll.Delete(int.Parse(_sbxxid), model5.FileName, (SQLiteTransaction)trans);
                                }
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), model5.FileName, (SQLiteTransaction)trans);
                            }
                        }
                        else
                        {
                            bll.Delete(int.Parse(_sbxxid), model5.FileName, (SQLiteTransaction)trans);
                        }

                        //发票明细-进项发票
                        SBXML model6 = GetXmlBySheet(int.Parse(_sbxxid), "008", cell);
                        // Record 008 has no visibility check: a non-null result is always deleted
                        // by file name first, and re-added only when its XML text is non-empty.
                        if (model6 != null)
                        {
                            bll.Delete(int.Parse(_sbxxid), model6.FileName, (SQLiteTransaction)trans);
                            if (!string.IsNullOrEmpty(model6.SBXMLData))
                            {
                                bll.Add(model6, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(7)));
                            }
                        }

                        //发票明细-销售发票农产品
                        if (cell.IsSheetVisible(9))
                        {
                            SBXML modelXSH = GetXmlBySheet(int.Parse(_sbxxid), "010", cell);
                            if (modelXSH != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelXSH.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(modelXSH.SBXMLData))
                                {
                                    bll.Add(modelXSH, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(9)));
                                }
                            }
                        }
                        //发票明细-政府收储农产品发票
                        if (cell.IsSheetVisible(10))
                        {
                            SBXML modelSC = GetXmlBySheet(int.Parse(_sbxxid), "011", cell);
                            if (modelSC != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelSC.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(modelSC.SBXMLData))
                                {
                                    bll.Add(modelSC, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(10)));
                                }
                            }
                        }
                        //发票明细-政府收储农产品信息
                        if (cell.IsSheetVisible(11))
                        {
                            SBXML model7 = GetXmlBySheet(int.Parse(_sbxxid), "012", cell);
                            if (model7 != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), model7.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(model7.SBXMLData))
                                {
                                    bll.Add(model7, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(11)));
                                }
                            }
                        }
                        //发票明细-废次品发票
                        if (cell.IsSheetVisible(12))
                        {
                            SBXML modelF = GetXmlBySheet(int.Parse(_sbxxid), "013", cell);
                            if (modelF != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelF.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(modelF.SBXMLData))
                                {
                                    bll.Add(modelF, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(12)));
                                }
                            }
                        }
                        //发票明细-进口证
                        if (cell.IsSheetVisible(13))
                        {
                            SBXML modelK = GetXmlBySheet(int.Parse(_sbxxid), "014", cell);
                            if (modelK != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelK.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(modelK.SBXMLData))
                                {
                                    bll.Add(modelK, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(13)));
                                }
                            }
                        }
                        //发票明细-代扣代缴
                        if (cell.IsSheetVisible(14))
                        {
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "015", cell);
                            if (modelD != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(modelD.SBXMLData))
                                {
                                    bll.Add(modelD, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(14)));
                                }
                            }
                        }
                        //发票明细-农行卡支付
                        if (cell.IsSheetVisible(15))
                        {
                            SBXML modelAH = GetXmlBySheet(int.Parse(_sbxxid), "016", cell);
                            if (modelAH != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelAH.FileName, (SQLiteTransaction)trans);
                                if (!string.IsNullOrEmpty(modelAH.SBXMLData))
                                {
                                    bll.Add(modelAH, (SQLiteTransaction)trans);
                                    LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(15)));
                                }
                            }
                        }
                        //采购发票明细A
                        if (cell.IsSheetVisible(16))
                        {
                            // Record 017 is kept only if column 2 holds a value in any row of
                            // areas 17 to 20. Example: a single entry in column 2 of A10104_19_1
                            // is enough, even with the other three areas empty.
                            bool area17HasData = isData("A10104_17_1", 2);
                            bool area18HasData = isData("A10104_18_1", 2);
                            bool area19HasData = isData("A10104_19_1", 2);
                            bool area20HasData = isData("A10104_20_1", 2);

                            SBXML model8 = GetXmlBySheet(int.Parse(_sbxxid), "017", cell);
                            if (model8 != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), model8.FileName, (SQLiteTransaction)trans);
                                if (area17HasData || area18HasData || area19HasData || area20HasData)
                                {
                                    if (!string.IsNullOrEmpty(model8.SBXMLData))
                                    {
                                        bll.Add(model8, (SQLiteTransaction)trans);
                                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(17)));
                                    }
                                }
                            }
                        }
                        //采购发票明细B
                        if (cell.IsSheetVisible(17))
                        {
                            int errRow = 0;
                            SBXML modelB = GetXmlBySheet(int.Parse(_sbxxid), "018", cell);
                            if (modelB != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelB.FileName, (SQLiteTransaction)trans);
                                // Record 018 is written only when A10104_17_1 is not blank in
                                // these columns. It uses the shorter column list whatever BCSB is,
                                // whereas ValidateData's list depends on BCSB.
                                if (!ValidateUtil.GetValidateAreaNull(cell, "A10104_17_1", "2,4,6,8,10,12,14,19", out errRow))
                                {
                                    if (!string.IsNullOrEmpty(modelB.SBXMLData))
                                    {
                                        bll.Add(modelB, (SQLiteTransaction)trans);
                                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(18)));
                                    }
                                }
                            }
                        }
                        //采购发票明细C
                        if (cell.IsSheetVisible(18))
                        {
                            int errRow = 0;
                            SBXML modelC = GetXmlBySheet(int.Parse(_sbxxid), "019", cell);
                            if (modelC != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelC.FileName, (SQLiteTransaction)trans);
                                // Record 019 uses the same test on A10104_18_1, also with the
                                // shorter column list whatever BCSB is.
                                if (!ValidateUtil.GetValidateAreaNull(cell, "A10104_18_1", "2,7,12", out errRow))
                                {
                                    if (!string.IsNullOrEmpty(modelC.SBXMLData))
                                    {
                                        bll.Add(modelC, (SQLiteTransaction)trans);
                                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(19)));
                                    }
                                }
                            }
                        }
                        //采购发票明细D
                        if (cell.IsSheetVisible(19))
                        {
                            bool hasData = isData("A10104_19_1", 2);
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "020", cell);
                            if (modelD != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                // hasData only reflects column 2 of A10104_19_1. Other columns do
                                // not decide whether this sheet is stored.
                                if (hasData)
                                {
                                    if (!string.IsNullOrEmpty(modelD.SBXMLData))
                                    {
                                        bll.Add(modelD, (SQLiteTransaction)trans);
                                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(20)));
                                    }
                                }
                            }
                        }
                        //采购发票明细E
                        if (cell.IsSheetVisible(20))
                        {
                            // Record 021 depends only on column 2 of A10104_20_1, in the same way
                            // as the block above.
                            bool hasData = isData("A10104_20_1", 2);
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "021", cell);
                            if (modelD != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                if (hasData)
                                {
                                    if (!string.IsNullOrEmpty(modelD.SBXMLData))
                                    {
                                        bll.Add(modelD, (SQLiteTransaction)trans);
                                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(21)));
                                    }
                                }
                            }
                        }
                        //采购发票明细F
                        if (cell.IsSheetVisible(21))
                        {
                            // Record 022 depends only on column 2 of A10104_21_1.
                            bool hasData = isData("A10104_21_1", 2);
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "022", cell);
                            if (modelD != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                if (hasData)
                                {
                                    if (!string.IsNullOrEmpty(modelD.SBXMLData))
                                    {
                                        bll.Add(modelD, (SQLiteTransaction)trans);
                                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(22)));
                                    }
                                }
                            }
                        }
                        //采购发票明细G
                        if (cell.IsSheetVisible(22))
                        {
                            // Record 023 depends only on column 2 of A10104_22_1.
                            bool hasData = isData("A10104_22_1", 2);
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "023", cell);
                            if (modelD != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                if (hasData)
                                {
                                    if (!string.IsNullOrEmpty(modelD.SBXMLData))
                                    {
                                        bll.Add(modelD, (SQLiteTransaction)trans);
                                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(22)));
                                    }
                                }
                            }
                        }

                        //发票汇总表-当期采购白条汇总表
                        if (cell.IsSheetVisible(23))
                        {
                            // Sheets 23 to 30 and 35 use a looser test: the row is replaced
                            // whenever SBXMLData is not null, so an empty string is still stored,
                            // unlike the IsNullOrEmpty checks above. A null model or null XML
                            // leads to a delete.
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "024", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(23)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }

                        //发票汇总表-前期采购白条(按采购单位)
                        if (cell.IsSheetVisible(24))
                        {
                            // File codes do not follow sheet order here: sheet 24 saves 026 and
                            // sheet 25 saves 025.
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "026", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(24)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }
                        //发票汇总表-前期采购白条
                        if (cell.IsSheetVisible(25))
                        {
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "025", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(25)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }

                        //发票汇总表-当期销售发票汇总表
                        if (cell.IsSheetVisible(27))
                        {
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "027", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(27)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }

                        //发票汇总表-当期销售发票农产品汇总表
                        if (cell.IsSheetVisible(28))
                        {
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "028", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(28)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }
                        //发票汇总表-当期销售发票政府收储农产品汇总表
                        if (cell.IsSheetVisible(29))
                        {
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "029", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(29)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }
                        //发票汇总表-当期销售发票进出口汇总表
                        if (cell.IsSheetVisible(30))
                        {
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "030", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(30)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }
                        //发票汇总表-当期烟叶税销售发票汇总表
                        if (cell.IsSheetVisible(35))
                        {
                            SBXML modelD = GetXmlBySheet(int.Parse(_sbxxid), "035", cell);
                            if (modelD != null && modelD.SBXMLData != null)
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                                bll.Add(modelD, (SQLiteTransaction)trans);
                                LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(35)));
                            }
                            else
                            {
                                bll.Delete(int.Parse(_sbxxid), modelD.FileName, (SQLiteTransaction)trans);
                            }
                        }
                    }
                    //清空原有的表格预警信息，并写入新的表格预警信息
                    SaveWarningList(sbxx.SBXXID, (SQLiteTransaction)trans);

                    // The commit is reached only after every step above has succeeded; up to this
                    // point nothing is visible to other connections.
                    trans.Commit();
                }
                catch (Exception e)
                {
                    // trans is still null if Open or BeginTransaction threw, so rollback is only
                    // tried once a transaction exists. The bare throw passes the original
                    // exception to the caller after it is logged.
                    if (trans != null) trans.Rollback();
                    LogHelper.WriteLog(e, SBZL, "3_017");
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// 判断是否有数据
        /// </summary>
        /// <returns>True 有数据</returns>
        private bool isData(string varName, int col)
        {
            bool hasData = false;
            int sheet = 0, startRow = 0, endRo = 0, startCol = 0, endCol = 0;
            if (_cell.GetAreaVar(varName, ref startCol, ref startRow, ref endCol, ref endRo, ref sheet))
            {
                // The row bounds are inclusive at both ends, and the sheet comes from the area
                // itself rather than from the caller.
                for (int i = startRow; i <= endRo; i++)
                {
                    if (GetCellValue(col, i, sheet).Length > 0)
                    {
                        hasData = true;
                        break;
                    }
                }
            }
            return hasData;
        }
        /// <summary>
        /// Calls the base setup first, then SetSBCGInfo once for sheet 0 with fixed arguments. It
        /// then calls it again for each visible sheet from 1 up to and including GetTotalSheets(),
        /// passing that sheet's row count minus two. Example: a visible sheet with 40 rows gets 38.
        /// Hidden sheets are skipped.
        /// </summary>
        public override void SetSBInfo(string _sbxxid)
        {
            base.SetSBInfo(_sbxxid);

            SetSBCGInfo(1, 12, 56, 0, 43, 1, _sbxxid);
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
            for (int sheet = 1; sheet <= cell.GetTotalSheets(); sheet++)
            {
                if (cell.IsSheetVisible(sheet))
                    SetSBCGInfo(1, 100, cell.GetRows(sheet) - 2, sheet, 100, 100, _sbxxid);
            }
        }

        /// <summary>
        /// Returns the largest SL among the ZSPMS entries, or 0 if there are none or none is above
        /// 0. Example: rates 0.09 and 0.13 return 0.13. It also replaces the declarationInfo field
        /// with the lookup for SBZL on every call.
        /// </summary>
        private double GetMaxZSL()
        {
            double maxZsl = 0;
            declarationInfo = GlobalValue.GetHDXXSBZL(SBZL);
            foreach (T_HDXXSBZLZSPM zspm in declarationInfo.ZSPMS)
            {
                // The strict comparison keeps the first of equal rates; since only the value is
                // returned, ties do not change the result.
                if (zspm.SL > maxZsl)
                {
                    maxZsl = zspm.SL;
                }
            }
            return maxZsl;
        }
    }
}
