/*
 * Loads a normal return into the spreadsheet control. It keeps the control in _cell and reads
 * stored values through getXX into fields, one of which decides below which sheets are set up. It
 * writes the period, taxpayer and bank details into the header of sheet 0 and sets which sheets
 * show. It then initializes the sheets in a fixed order, skipping some ranges when a flag is off
 * and hiding others right after setup, and ends on sheet 0.
 */
using System;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace belbelix._10104
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 正常申报加载报表：主表表头（所属期、纳税人、法定代表人、地址、开户银行、登记注册类型、所属行业），
        /// 按行业和核定信息控制表页的显示，再逐页初始化（InitSheet1 至 InitSheet35）。没有表格对象时返回 false。
        /// </summary>
        public bool Init(string _sbxxID)
        {
            // Every later step writes through _cell, so without a control the load ends before any
            // cell is touched.
            if (this.Cell == null)
            {
                return false;
            }
            _cell = (AxCell)this.Cell;
            // agriDeductionFlag is true only for the exact text "Y", and it decides below whether
            // sheets 16 to 20 are initialized or only hidden.
            agriDeductionFlag = getXX<string>("NCPHDKCBZ", "") == "Y";
            fixedQuotaFlag = getXX<string>("CDDBZ", "");
            bankAccount = getXX<string>("KHYHZH", "");
            bankName = getXX<string>("KHYHMC", "");

            //主表表头
            _cell.SetCellString(5, 4, 0, DateTime.Parse(SSQ_Q).ToString("yyyy年MM月dd日"));
            // DateTime.Parse throws on a period string it cannot read, which stops the load before
            // any sheet is initialized.
            _cell.SetCellString(12, 4, 0, DateTime.Parse(SSQ_Z).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(22, 4, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(5, 5, 0, GlobalValue.NSRSBH);
            _cell.SetCellString(5, 6, 0, GlobalValue.NSRMC);
            // Name and account are joined with no separator, so name A and account 123 show as
            // A123.
            _cell.SetCellString(5, 7, 0, bankName + bankAccount);
            NSRXX nsrxx = new NSRXXBLL().GetModel(GlobalValue.NSRSBH);
            // When no taxpayer record is found, the representative, address and phone cells keep
            // what they held.
            if (nsrxx != null)
            {
                _cell.SetCellString(19, 6, 0, nsrxx.FDDBRMC);
                _cell.SetCellString(24, 6, 0, nsrxx.ZCDZ);
                _cell.SetCellString(40, 6, 0, nsrxx.YYDZ);
                _cell.SetCellString(41, 7, 0, nsrxx.DHHM);
            }
            string hydl = string.Empty;
            NSRXXGS nsrxxgs = new NSRXXGSBLL().GetModel(GlobalValue.NSRSBH);
            if (nsrxxgs != null)
            {
                _cell.SetCellString(22, 7, 0, nsrxxgs.QYDJZCL_MC);
                // hydl stays empty unless the industry code is longer than three characters;
                // otherwise its first two characters go to SetVisibleSheetByHydm below.
                if (nsrxxgs.SSHY != null && nsrxxgs.SSHY.Length > 3)
                {
                    hydl = nsrxxgs.SSHY.Substring(0, 2);
                }
            }

            //所属行业：核定的行业明细（代码--名称）
            string hymxdm = getXX<string>("HYMXDM", "");
            string hymxmc = getXX<string>("HYMXMC", "");
            // For this code, sheets 9 and 11 are shown here, before SetVisibleSheetByHydm runs.
            if (hymxdm == "6561")
            {
                _cell.SetSheetVisible(9, true);
                _cell.SetSheetVisible(11, true);
            }
            // The list gets one entry, with code--name before the tab and the code after it. The
            // name is the part of hymxmc after its first "--", so code 1234 with name 12--Foo
            // gives 1234--Foo.
            if (hymxdm.Length > 0)
                _cell.SetDroplistCell(36, 5, 0, string.Format("{0}--{1}\t{0}\r\n", hymxdm, hymxmc.Substring(hymxmc.IndexOf("--") + 2)), 4);
            _cell.SetDroplistCellKey(36, 5, 0, hymxdm);
            _cell.SetCellString(1, 57, 0, getXX<string>("HZQYBZ", ""));
            SetVisibleSheetByHydm(hydl, _cell);
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(0)));

            //各表页（InitSheet1 取得的核定信息供后面各页使用）
            InitSheet1(false);
            InitSheet2(false);
            InitSheet3(false);
            InitSheet4(false);
            InitSheet5(false);
            InitSheet6(false);
            // Sheet 6 is set up first and then hidden.
            _cell.SetSheetVisible(6, false);
            InitSheet7(false);
            InitSheet8(false);
            InitSheet9(false);
            InitSheet10(false);
            InitSheet11(false);
            InitSheet12(false);
            InitSheet13(false);
            InitSheet14(false);
            InitSheet15(false);
            // Without the flag, sheets 16 to 20 are hidden and never initialized, unlike sheets 27
            // to 30 below.
            if (agriDeductionFlag)
            {
                InitSheet16(false);
                InitSheet17(false);
                InitSheet18(false);
                InitSheet19(false);
                InitSheet20(false);
            }
            else
            {
                for (int sheet = 16; sheet <= 20; sheet++)
                    _cell.SetSheetVisible(sheet, false);
            }
            InitSheet21(false);
            InitSheet22(false);
            InitSheet23(false);
            InitSheet24(false);
            InitSheet25(false);
            InitSheet26(false);
            InitSheet27(false);
            InitSheet28(false);
            InitSheet29(false);
            InitSheet30(false);
            // Sheets 27 to 30 are initialized first and hidden afterwards.
            for (int sheet = 27; sheet <= 30; sheet++)
                _cell.SetSheetVisible(sheet, false);
            InitSheet31(false);
            InitSheet32(false);
            InitSheet33(false);
            InitSheet34(false);
            InitSheet35(false);

            _cell.SetCurSheet(0);
            return true;
        }
    }
}
