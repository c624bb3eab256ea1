/*
 * Turns option cells of the basic form into code fields on the shared static QyxxTable, switches
 * the input state of a block of cells on sheet 8, and validates sheet 2 of that form.
 * SetXmlSaveValue takes one cell key and value per call. Its keys are "column,row" strings at the
 * same positions A000000ValidateData reads on sheet 2; for example "8,5" matches the check at
 * column 8, row 5. Because it writes straight into QyxxTable, those fields keep their values
 * between calls. SetA103000 works through the static _cell and the A105xxxINDEX constants shared
 * with the rest of the class. A000000ValidateData reads the instance's Cell, adds one
 * ValidationInfo with sheet, row, column and message for each failed rule, and returns whether
 * every rule passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using belbelix.Model;
using belbelix.BLL;
using AxCELL50Lib;
using System.Windows.Forms;
using belbelix.DBUtility;
using milera.common;
using System.Data.SQLite;
using ValidationInfo = belbelix.Model.SBBYZXX;

namespace belbelix._caltavo
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Turns one cell, given as its "column,row" key and its numeric value, into a code on
        /// QyxxTable. Only a value greater than 0 counts as selected. Zero, a negative value or a
        /// key with no case leaves QyxxTable as it was. So setting a cell back to 0 never clears a
        /// code written by an earlier call.
        /// </summary>
        public static void SetXmlSaveValue(string ZBW, double ZBvalue, AxCell _cell)
        {
            // Keys are matched as exact strings. A variant such as "3, 3" with a space falls to
            // default and is ignored.
            switch (ZBW)
            {
                // The three row-3 keys share sblxDm and each writes a fixed code, so if more than
                // one is positive the last call wins. For example, "3,3"=1 followed by "17,3"=1
                // leaves "3".
                case "3,3":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sblxDm = "1";
                    }
                    break;
                case "10,3":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sblxDm = "2";
                    }
                    break;
                case "17,3":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sblxDm = "3";
                    }
                    break;
                // The row-5 keys choose hzNsqylxDm from "1", "2" and "0". The "0" code is written
                // like the others, only when its cell is positive.
                case "8,5":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.hzNsqylxDm = "1";
                    }
                    break;
                case "11,5":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.hzNsqylxDm = "2";
                    }
                    break;
                case "13,5":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.hzNsqylxDm = "0";
                    }
                    break;
                // Columns 17 and 19 form yes/no pairs on rows 6, 7 and 8, and again on row 21
                // below. Column 17 writes "Y" and column 19 writes "N" into that row's flag, and
                // the later call wins if both are positive.
                case "17,6":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.jwzzkgJmqyBz = "Y";
                    }
                    break;
                case "19,6":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.jwzzkgJmqyBz = "N";
                    }
                    break;
                case "17,7":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.csgjfxzJzhyBz = "Y";
                    }
                    break;
                case "19,7":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.csgjfxzJzhyBz = "N";
                    }
                    break;
                case "17,8":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.zcjwgljyBz = "Y";
                    }
                    break;
                case "19,8":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.zcjwgljyBz = "N";
                    }
                    break;
                // Row 9 has three single choices for ssgslx, at columns 16, 18 and 20.
                case "16,9":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.ssgslx = "1";
                    }
                    break;
                case "18,9":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.ssgslx = "2";
                    }
                    break;
                case "20,9":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.ssgslx = "3";
                    }
                    break;
                // Keys spread over rows 11 to 19 all write sykjzdzeDm, so together they act as one
                // single-choice group across several rows. The codes are two-digit strings; for
                // example, "10,14" gives "41" and "8,19" gives "99".
                case "8,13":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "10";
                    }
                    break;
                case "8,12":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "20";
                    }
                    break;
                case "10,14":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "41";
                    }
                    break;
                case "15,14":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "42";
                    }
                    break;
                case "7,15":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "43";
                    }
                    break;
                case "11,15":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "44";
                    }
                    break;
                case "15,15":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "45";
                    }
                    break;
                case "7,16":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "46";
                    }
                    break;
                case "8,11":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "51";
                    }
                    break;
                case "10,11":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "52";
                    }
                    break;
                case "12,11":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "53";
                    }
                    break;
                case "14,11":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "54";
                    }
                    break;
                case "16,11":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "55";
                    }
                    break;
                case "8,17":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "60";
                    }
                    break;
                case "14,17":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "70";
                    }
                    break;
                case "10,18":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "80";
                    }
                    break;
                case "8,19":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sykjzdzeDm = "99";
                    }
                    break;
                // On row 21, columns 5 and 8 choose jzbwblx, and columns 17 and 19 set the yes/no
                // flag kjzcgjbhBz.
                case "5,21":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.jzbwblx = "1";
                    }
                    break;
                case "8,21":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.jzbwblx = "2";
                    }
                    break;
                case "17,21":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.kjzcgjbhBz = "Y";
                    }
                    break;
                case "19,21":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.kjzcgjbhBz = "N";
                    }
                    break;
                // Row 22, and rows 23 and 24 below, are multi-select. Instead of overwriting, each
                // positive key appends its code to gdzczjffDm or chcbjjffDm, with a comma before
                // it unless the field is still empty.
                case "5,22":

                    if (ZBvalue > 0)
                    {
                        // Example: starting from an empty gdzczjffDm, a positive "5,22" gives
                        // "11", and then a positive "12,22" gives "11,21". The order of codes
                        // follows the order of calls, not the column order.
                        string FLH = (QyxxTable.gdzczjffDm == string.Empty ? "11" : ",11");
                        QyxxTable.gdzczjffDm = QyxxTable.gdzczjffDm + FLH;
                    }
                    break;

                case "8,22":

                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.gdzczjffDm == string.Empty ? "12" : ",12");
                        QyxxTable.gdzczjffDm = QyxxTable.gdzczjffDm + FLH;
                    }
                    break;
                case "12,22":

                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.gdzczjffDm == string.Empty ? "21" : ",21");
                        QyxxTable.gdzczjffDm = QyxxTable.gdzczjffDm + FLH;
                    }
                    break;
                case "15,22":

                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.gdzczjffDm == string.Empty ? "22" : ",22");
                        QyxxTable.gdzczjffDm = QyxxTable.gdzczjffDm + FLH;
                    }
                    break;
                case "18,22":

                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.gdzczjffDm == string.Empty ? "90" : ",90");
                        QyxxTable.gdzczjffDm = QyxxTable.gdzczjffDm + FLH;
                    }
                    break;
                // Inventory codes from both row 23 and row 24 go into the same chcbjjffDm list.
                // For example, calls for "14,23" and then "5,24", starting empty, give "2,6". No
                // existing code is looked for, so the same positive key passed twice lists its
                // code twice.
                case "5,23":
                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "1" : ",1");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }
                    break;

                case "9,23":
                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "3" : ",3");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }
                    break;

                case "14,23":

                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "2" : ",2");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }

                    break;
                case "17,23":
                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "5" : ",5");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }
                    break;

                case "5,24":

                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "6" : ",6");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }

                    break;
                case "9,24":
                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "7" : ",7");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }
                    break;

                case "14,24":
                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "8" : ",8");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }
                    break;

                case "17,24":
                    if (ZBvalue > 0)
                    {
                        string FLH = (QyxxTable.chcbjjffDm == string.Empty ? "9" : ",9");
                        QyxxTable.chcbjjffDm = QyxxTable.chcbjjffDm + FLH;
                    }
                    break;
                // Rows 25 and 26 are single-choice again: hzsshsffDm comes from columns 5 or 9,
                // and sdsjsffDm from columns 5, 10 or 13.
                case "5,25":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.hzsshsffDm = "1";
                    }
                    break;
                case "9,25":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.hzsshsffDm = "2";
                    }
                    break;

                case "5,26":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sdsjsffDm = "1";
                    }
                    break;

                case "10,26":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sdsjsffDm = "2";
                    }
                    break;

                case "13,26":
                    if (ZBvalue > 0)
                    {
                        QyxxTable.sdsjsffDm = "9";
                    }
                    break;
                // Any other key is ignored, and QyxxTable stays as it was.
                default:

                    break;
            }
        }



        /// <summary>
        /// Sets the input state of column 3, rows 6 to 33, on sheet 8; each loop index i addresses
        /// row i+5. The i values 2–9 and 19–23 form one group. The i values between A105010INDEX
        /// and A105070INDEX, plus 25–28, form the other. The two groups get opposite states (5 and
        /// 2), and the group given state 5 also has its values reset to 0. Any i outside both
        /// groups is left unchanged.
        /// </summary>
        public static void SetA103000(string var)
        {

            int i;
            if (var == "1")
            {
                // With var "1", the 2–9/19–23 group gets state 5 and is zeroed, and the other
                // group gets state 2. The second test sits in the else branch, so an i that falls
                // in both groups is handled only by the first. Example: i = 2 gives row 7 state 5
                // and value 0; i = 26 gives row 31 state 2.
                for (i = 1; i <= 28; i++)
                {
                    if (i >= 2 && i <= 9 || i >= 19 && i <= 23)
                    {
                        _cell.SetCellInput(3, (i + 5), 8, 5);
                        _cell.SetCellDouble(3, (i + 5), 8, 0);
                    }
                    else
                    {
                        if (i >= A105010INDEX && i <= A105070INDEX || i >= 25 && i <= 28)
                        {
                            _cell.SetCellInput(3, (i + 5), 8, 2);
                        }
                    }

                }
            }
            else
            {
                // Any other var, null included, takes this branch, and the two groups swap states.
                for (i = 1; i <= 28; i++)
                {
                    // Here i = 7 (row 12) is kept out of the first group, so it is not given state
                    // 2. It then falls to the else test and gets state 5 and a zero only if 7 lies
                    // between A105010INDEX and A105070INDEX.
                    if (i != 7 && (i >= 2 && i <= 9 || i >= 19 && i <= 23))
                    {
                        _cell.SetCellInput(3, (i + 5), 8, 2);
                    }
                    else
                    {
                        if (i >= A105010INDEX && i <= A105070INDEX || i >= 25 && i <= 28)
                        {
                            _cell.SetCellInput(3, (i + 5), 8, 5);
                            _cell.SetCellDouble(3, (i + 5), 8, 0);
                        }
                    }
                }

            }

        }


        #region 基础表数据校验


        /// <summary>
        /// 基础表数据校验,返回collection中有数据表示存在错误
        /// </summary>
        /// <returns></returns>

        public bool A000000ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            // result starts true and is only ever set to false. So every failed rule is collected
            // in _valInfoList before the method returns, except where a rule below returns early.
            bool result = true;
            ValidationInfo sbr = null;
            // These locals receive area bounds from GetAreaVar by reference. Both areas reuse
            // them, so the second call overwrites the first area's values.
            int iRow = 0, iCol = 0, iBeginRow = 0, iBeginCol = 0, iSheetInx = 0, iSub = 0;
            // Nothing is checked when Cell is null or sheet 2 is hidden. In that case the method
            // returns true and adds nothing to the list.
            if (this.Cell != null)
            {
                AxCell cell1 = (AxCell)this.Cell;
                if (cell1.IsSheetVisible(2))
                {
                    // The summary-taxpayer type is an error only when all three option cells in
                    // row 5 (column 8, A105010INDEX and A105030INDEX) are 0 or less.
                    if (cell1.GetCellDouble(8, 5, 2) <= 0 && cell1.GetCellDouble(A105010INDEX, 5, 2) <= 0 && cell1.GetCellDouble(A105030INDEX, 5, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 8;
                        sbr.Row = 5;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择汇总纳税企业类型";
                        _valInfoList.Add(sbr);
                        result = false;
                    }
                    else
                    {
                        // When the column-8 or A105010INDEX option is chosen (the two head-office
                        // cases named in the message), the cells at column 4, rows 46 and 47 of
                        // sheet 1 must be non-zero. Each missing one adds its own entry. Choosing
                        // only the A105030INDEX option skips this test.
                        if (cell1.GetCellDouble(8, 5, 2) > 0 || cell1.GetCellDouble(A105010INDEX, 5, 2) > 0)
                        {
                            if (cell1.GetCellDouble(4, 46, 1) == 0)
                            {
                                sbr = new ValidationInfo();
                                sbr.Col = 4;
                                sbr.Row = 46;
                                sbr.SheetInx = 1;
                                sbr.ErrorContent = "\"101汇总纳税企业\"为\"总机构\"或\"按比例缴纳总机构\"时，必须填写A109000！";
                                _valInfoList.Add(sbr);
                                result = false;

                                AddBBJYTJ("000000-1");
                            }
                            if (cell1.GetCellDouble(4, 47, 1) == 0)
                            {
                                sbr = new ValidationInfo();
                                sbr.Col = 4;
                                sbr.Row = 47;
                                sbr.SheetInx = 1;
                                sbr.ErrorContent = "\"101汇总纳税企业\"为\"总机构\"或\"按比例缴纳总机构\"时，必须填写A109010！";
                                _valInfoList.Add(sbr);
                                result = false;

                                AddBBJYTJ("000000-1");
                            }
                        }
                    }
                    // This pair is tested with == 0 rather than <= 0, so a negative value in
                    // either cell counts as a choice. This rule makes no AddBBJYTJ call.
                    if (cell1.GetCellDouble(A105080INDEX, 5, 2) == 0 && cell1.GetCellDouble(20, 5, 2) == 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = A105080INDEX;
                        sbr.Row = 5;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择“是否发生研发支出”。";
                        _valInfoList.Add(sbr);
                        result = false;
                    }
                    // The declaration type options sit in row 3 at the spreadsheet letters C, J
                    // and Q, which ToInt turns into column numbers.
                    if (cell1.GetCellDouble(ToInt("C"), 3, 2) <= 0 && cell1.GetCellDouble(ToInt("Q"), 3, 2) <= 0 && cell1.GetCellDouble(ToInt("J"), 3, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = ToInt("C");
                        sbr.Row = 3;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择申报类型";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Registered capital fails only when negative, so 0 passes this test. The
                    // four-argument GetCellDouble is this class's own helper, not the AxCell
                    // method.
                    if (GetCellDouble(3, 6, 2, 2) < 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 3;
                        sbr.Row = 6;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "注册资本不能为空或小于0！";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // The industry code is checked as text: null or an empty string fails, while a
                    // value of only spaces passes.
                    if (string.IsNullOrEmpty(cell1.GetCellString(3, 7, 2)))
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 3;
                        sbr.Row = 7;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "所属行业明细代码不能为空！";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // The employee count must be strictly greater than 0, unlike the capital and
                    // asset checks, which accept 0.
                    if (cell1.GetCellDouble(3, 8, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 3;
                        sbr.Row = 8;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "从业人数不能为空，且必须大于0！";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Total assets get two separate checks on the same cell: one numeric
                    // (negative) and one textual (empty string). Each adds its own entry when it
                    // fails.
                    if (cell1.GetCellDouble(3, 9, 2) < 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 3;
                        sbr.Row = 9;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "此处资产总额填报单位是万元不能小于0，币种为人民币！";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    if (cell1.GetCellString(3, 9, 2) == "")
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 3;
                        sbr.Row = 9;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "此处资产总额填报单位是万元不能为空，币种为人民币！";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Rows 6, 7 and 8 are yes/no pairs at column A105070INDEX and column 19. A row
                    // fails when neither side is positive.
                    if (GetCellDouble(A105070INDEX, 6, 2, 2) <= 0 && GetCellDouble(19, 6, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = A105070INDEX;
                        sbr.Row = 6;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择是否境外中资控股居民企业！";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    if (GetCellDouble(A105070INDEX, 7, 2, 2) <= 0 && GetCellDouble(19, 7, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = A105070INDEX;
                        sbr.Row = 7;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择是否从事国家非限制和禁止行业";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    if (GetCellDouble(A105070INDEX, 8, 2, 2) <= 0 && GetCellDouble(19, 8, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = A105070INDEX;
                        sbr.Row = 8;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择是否存在境外关联交易";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Listed-company status has three options in row 9: A105060INDEX, A105080INDEX
                    // and column 20.
                    if (GetCellDouble(A105060INDEX, 9, 2, 2) <= 0 && GetCellDouble(A105080INDEX, 9, 2, 2) <= 0 && GetCellDouble(20, 9, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = A105060INDEX;
                        sbr.Row = 9;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择是否上市公司";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }

                    // For the accounting standard, the flag starts as an error. It is cleared as
                    // soon as any one option cell in the rows checked below is positive.
                    bool IsKJZD_ERROR = true;
                    // The loop covers nine rows, starting at A105010INDEX. A row is examined only
                    // when its number equals one of the named constants or 19, and each such row
                    // has its own set of option columns. The break stops the search at the first
                    // positive cell, so later rows are not read.
                    for (int i = A105010INDEX; i <= A105010INDEX + 8; i++)
                    {
                        if (i == A105010INDEX)
                        {
                            if (GetCellDouble(8, i, 2, 2) > 0 || GetCellDouble(A105000INDEX, i, 2, 2) > 0 || GetCellDouble(A105020INDEX, i, 2, 2) > 0 || GetCellDouble(A105040INDEX, i, 2, 2) > 0 || GetCellDouble(A105060INDEX, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == A105020INDEX)
                        {
                            if (GetCellDouble(8, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == A105030INDEX)
                        {
                            if (GetCellDouble(8, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == A105040INDEX)
                        {
                            if (GetCellDouble(A105000INDEX, i, 2, 2) > 0 || GetCellDouble(A105050INDEX, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == A105050INDEX)
                        {
                            if (GetCellDouble(7, i, 2, 2) > 0 || GetCellDouble(A105010INDEX, i, 2, 2) > 0 || GetCellDouble(A105050INDEX, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == A105060INDEX)
                        {
                            if (GetCellDouble(7, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == A105070INDEX)
                        {
                            if (GetCellDouble(8, i, 2, 2) > 0 || GetCellDouble(A105040INDEX, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == A105080INDEX)
                        {
                            if (GetCellDouble(A105000INDEX, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }
                        if (i == 19)
                        {
                            if (GetCellDouble(8, i, 2, 2) > 0)
                            {
                                IsKJZD_ERROR = false;
                                break;
                            }
                        }

                    }

                    // The error points at column 8 of the group's first row, A105010INDEX.
                    if (IsKJZD_ERROR)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 8;
                        sbr.Row = A105010INDEX;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择适用的会计准则或会计制度";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // For the archive location, Trim makes a value of only spaces count as
                    // missing. Like the research-spending rule, this one makes no AddBBJYTJ call.
                    if (cell1.GetCellString(3, 20, 2).Trim().Length == 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 3;
                        sbr.Row = 20;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请填写会计档案的存放地";
                        _valInfoList.Add(sbr);
                        result = false;
                    }

                    // The bookkeeping currency options are columns 5 and 8 of row 21, the same
                    // cells SetXmlSaveValue reads for jzbwblx.
                    if (GetCellDouble(5, 21, 2, 2) <= 0 && GetCellDouble(8, 21, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 5;
                        sbr.Row = 21;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择记账本位币";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // This uses the same yes/no pattern as rows 6 to 8, here for row 21.
                    if (GetCellDouble(A105070INDEX, 21, 2, 2) <= 0 && GetCellDouble(19, 21, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = A105070INDEX;
                        sbr.Row = 21;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择会计政策和估计是否发生变化";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Fixed-asset depreciation is multi-select, so the rule only needs at least
                    // one of the five row-22 options to be positive. It fails only when all five
                    // are 0 or less.
                    if (GetCellDouble(5, 22, 2, 0) <= 0 && GetCellDouble(8, 22, 2, 0) <= 0 && GetCellDouble(A105020INDEX, 22, 2, 0) <= 0 && GetCellDouble(A105050INDEX, 22, 2, 1) <= 0 && GetCellDouble(A105080INDEX, 22, 2, 0) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 5;
                        sbr.Row = 22;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择固定资产折旧方法\t";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Inventory costing options span rows 23 and 24, four columns each. All eight
                    // must be 0 or less for the error, which is reported at column 5, row 23.
                    if (GetCellDouble(5, 23, 2, 0) <= 0 && GetCellDouble(9, 23, 2, 1) <= 0 && GetCellDouble(A105040INDEX, 23, 2, 0) <= 0 && GetCellDouble(A105070INDEX, 23, 2, 0) <= 0 && GetCellDouble(5, 24, 2, 0) <= 0 && GetCellDouble(9, 24, 2, 0) <= 0 && GetCellDouble(A105040INDEX, 24, 2, 0) <= 0 && GetCellDouble(A105070INDEX, 24, 2, 0) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 5;
                        sbr.Row = 23;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择存货成本计价方法";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Bad-debt accounting offers columns 5 and 9 of row 25.
                    if (GetCellDouble(5, 25, 2, 2) <= 0 && GetCellDouble(9, 25, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 5;
                        sbr.Row = 25;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择坏账损失核算方法";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }
                    // Income-tax method offers three options in row 26.
                    if (GetCellDouble(5, 26, 2, 2) <= 0 && GetCellDouble(A105000INDEX, 26, 2, 2) <= 0 && GetCellDouble(A105030INDEX, 26, 2, 2) <= 0)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = 5;
                        sbr.Row = 26;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "请选择所得税计算方法";
                        _valInfoList.Add(sbr);
                        result = false;
                        AddBBJYTJ("000000-1");
                    }


                    // Row-completeness checks on the two named areas go through ValidateUtil,
                    // which gets the list by reference; the comma-separated string names the
                    // columns it is given. A failure returns false at once and skips the ratio
                    // checks below, though entries added earlier stay in the list.
                    if (!ValidateUtil.GetValidateRowIsFull(cell1, "A_caltavo_2_1", ref _valInfoList, "3,5,6,7,8,10,11,12,14,16,17,18,19,20"))
                    {
                        return false;
                    }
                    if (!ValidateUtil.GetValidateRowIsFull(cell1, "A_caltavo_2_2", ref _valInfoList, "3,5,6,7,8,9,11,13,14,16,17,18,19,20"))
                    {
                        return false;
                    }
                    // This adds up the shareholder investment ratios over the area rows whose
                    // ratio cell is not empty.
                    double zjjzhj = 0;
                    // GetAreaVar fills the bounds of the named area. If it returns false, the area
                    // is skipped and the sum stays 0.
                    if (cell1.GetAreaVar("A_caltavo_2_1", ref iRow, ref iBeginRow, ref iBeginCol, ref iCol, ref iSheetInx))
                    {
                        // The loop runs from the value placed in iBeginRow through the value
                        // placed in iCol, reading column A105030INDEX on the sheet returned in
                        // iSheetInx.
                        for (iSub = iBeginRow; iSub <= iCol; iSub++)
                        {
                            // Empty cells are skipped. A filled ratio outside 0 to 1 adds one
                            // entry for that row and returns false at once. So only the first bad
                            // row is reported, and the sum check is never reached.
                            if (!string.IsNullOrEmpty(cell1.GetCellString(A105030INDEX, iSub, iSheetInx)) && (cell1.GetCellDouble(A105030INDEX, iSub, iSheetInx) < 0 || cell1.GetCellDouble(A105030INDEX, iSub, iSheetInx) > 1))
                            {
                                sbr = new ValidationInfo();
                                sbr.Col = A105030INDEX;
                                sbr.Row = iSub;
                                sbr.ErrorContent = "企业主要股东投资比例必须大于等于0且小于等于1。";
                                sbr.SheetInx = iSheetInx;
                                _valInfoList.Add(sbr);
                                return false;
                            }
                            if (!string.IsNullOrEmpty(cell1.GetCellString(A105030INDEX, iSub, iSheetInx)))
                            {
                                zjjzhj += cell1.GetCellDouble(A105030INDEX, iSub, iSheetInx);
                            }
                        }
                    }
                    // The sum is rounded to two decimals, midpoint away from zero, before it is
                    // compared. So 0.5 + 0.504 = 1.004 rounds to 1.00 and passes, while 0.5 +
                    // 0.506 = 1.006 rounds to 1.01 and fails. The error is placed at row 30 of
                    // sheet 2, a fixed row rather than a computed one.
                    if (Math.Round(zjjzhj, 2, MidpointRounding.AwayFromZero) > 1)
                    {
                        sbr = new ValidationInfo();
                        sbr.Col = A105030INDEX;
                        sbr.Row = 30;
                        sbr.SheetInx = 2;
                        sbr.ErrorContent = "企业主要股东成员投资比例合计不能大于1";
                        _valInfoList.Add(sbr);
                        result = false;
                    }

                    double dwzjzhj = 0;
                    // Outbound investments use the same bounds pattern, reading column
                    // A105000INDEX in the second area.
                    if (cell1.GetAreaVar("A_caltavo_2_2", ref iRow, ref iBeginRow, ref iBeginCol, ref iCol, ref iSheetInx))
                    {
                        for (iSub = iBeginRow; iSub <= iCol; iSub++)
                        {
                            // Each filled ratio must lie between 0 and 1. The first row outside
                            // that range ends the method with false.
                            if (!string.IsNullOrEmpty(cell1.GetCellString(A105000INDEX, iSub, iSheetInx)) && (cell1.GetCellDouble(A105000INDEX, iSub, iSheetInx) < 0 || cell1.GetCellDouble(A105000INDEX, iSub, iSheetInx) > 1))
                            {
                                sbr = new ValidationInfo();
                                sbr.Col = A105000INDEX;
                                sbr.Row = iSub;
                                sbr.ErrorContent = "对外投资投资比例必须大于等于0且小于等于1。";
                                sbr.SheetInx = iSheetInx;
                                _valInfoList.Add(sbr);
                                return false;
                            }
                            if (!string.IsNullOrEmpty(cell1.GetCellString(A105000INDEX, iSub, iSheetInx)))
                            {
                                dwzjzhj += cell1.GetCellDouble(A105000INDEX, iSub, iSheetInx);
                            }
                        }
                    }
                }

            }

            // The method returns false here if any rule that does not return early failed, and
            // true otherwise.
            return result;
        }

        #endregion
    }
}
