namespace belbelix._19820
{
    partial class ReportOperation
    {
        /// <summary>
        /// Fills the header of sheet 0: the id at column 4 row 7, the name at row 6, the period at
        /// row 5, then the write date. Always returns true; sbxxid is not read.
        /// </summary>
        public bool InitReportData001(string sbxxid)
        {
            this._cell = (AxCELL50Lib.AxCell)this.Cell;

            this._cell.SetCellString(4, 7, 0, this.GetId());

            this._cell.SetCellString(4, 6, 0, milera.common.GlobalValue.NSRMC);

            // Shows the period as the start, " 至 ", then the end, with SSQ_Q and SSQ_Z used
            // exactly as they are.
            this._cell.SetCellString(4, 5, 0, string.Format("{0} 至 {1}", base.SSQ_Q, base.SSQ_Z));

            this.SetWriteDate001();

            // Rows 21 to 24 of column 2 each get a limit of 40 on their text.
            this._cell.SetCellLimitText(2, 21, 1, 40);
            this._cell.SetCellLimitText(2, 22, 1, 40);
            this._cell.SetCellLimitText(2, 23, 1, 40);
            this._cell.SetCellLimitText(2, 24, 1, 40);

            return true;
        }

        public void InitCellEvent001()
        { 
        
        }

        public void SetWriteDate001()
        {
            // J5 (column 10, row 5) is the cell SaveData001 reads for both the prepared and the
            // filled date, so this format must stay one that ToJ3Date can parse.
            this._cell = (AxCELL50Lib.AxCell)this.Cell;
            this._cell.SetCellString(10, 5, 0, System.DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// Two checks, in order. First the sheet must not be empty. Only then must the totals on
        /// row 40 balance.
        /// </summary>
        public bool ValidateData001(System.Collections.Generic.IList<belbelix.Model.SBBYZXX> sbbyzxx)
        {
            this._cell = (AxCELL50Lib.AxCell)this.Cell;

            bool bReturn = true;

            bool bLeft = false;
            bool bRigth = false;
            // The left side scans columns 5 and 7 (E and G) over rows 10 to 38, looking only at
            // cells whose input mode is 2. One non-blank cell is enough and ends the scan.
            for (int i = 10; i <= 38; i++)
            {
                if (this._cell.GetCellInput(5, i, 0) == 2)
                {
                    if (this._cell.GetCellString(5, i, 0).Trim().Length > 0)
                    {
                        bLeft = true;
                        break;
                    }
                }

                if (this._cell.GetCellInput(7, i, 0) == 2)
                {
                    if (this._cell.GetCellString(7, i, 0).Trim().Length > 0)
                    {
                        bLeft = true;
                        break;
                    }
                }
            }

            // The right side does the same for columns 13 and 15 (M and O).
            for (int j = 10; j <= 38; j++)
            {
                if (this._cell.GetCellInput(13, j, 0) == 2)
                {
                    if (this._cell.GetCellString(13, j, 0).Trim().Length > 0)
                    {
                        bRigth = true;
                        break;
                    }
                }

                if (this._cell.GetCellInput(15, j, 0) == 2)
                {
                    if (this._cell.GetCellString(15, j, 0).Trim().Length > 0)
                    {
                        bRigth = true;
                        break;
                    }
                }
            }

            // If both sides are blank, one error is anchored at E10 and the balance rules are
            // skipped. One filled side is enough to pass.
            if (!(bLeft || bRigth))
            {
                belbelix.Model.SBBYZXX message = new belbelix.Model.SBBYZXX();
                message.Col = 5;
                message.Row = 10;
                message.SheetInx = 0;
                message.ErrorContent = "资产负债表必须填写，不能空表保存！";
                sbbyzxx.Add(message);
                bReturn = false;
            }
            else
            {

                //验证

                //资产总额需要等权益负债合计
                bReturn &= base.AddValidateErrorRule(base.GetCellDouble("0:E40", 2), "==", base.GetCellDouble("0:M40", 2), "0:E40", string.Format("第60行“资产总计”-“年初数”【{0}】应等于第120行“负债和净资产总计”-“年初数”【{1}】。", base.GetCellDouble("0:E40", 2), base.GetCellDouble("0:M40", 2)));
                // &= does not short-circuit, so this rule runs even when the first one failed, and
                // both results decide the return value.
                bReturn &= base.AddValidateErrorRule(base.GetCellDouble("0:G40", 2), "==", base.GetCellDouble("0:O40", 2), "0:G40", string.Format("第60行“资产总计”-“期末数”【{0}】应等于第120行“负债和净资产总计”-“期末数”【{1}】。", base.GetCellDouble("0:G40", 2), base.GetCellDouble("0:O40", 2)));
            }

            return bReturn;
        }

        /// <summary>
        /// Builds the balance sheet document from sheet 0. Returns null when no row carries a code
        /// or when reading a row throws.
        /// </summary>
        public object SaveData001(belbelix.Model.SBXML sbxx)
        {
            bool bSuccess = false;
            belbelix.NonprofitBalanceSheet.BalanceSheetDocument T = new NonprofitBalanceSheet.BalanceSheetDocument();
            this.InitObject(T);
            T.BalanceSheet.Head.publicHead.TaxpayerId = this.GetId();
            T.BalanceSheet.Head.publicHead.PreparerUnit = base.GetCellString("0:D6");
            // Both dates come from J5, which SetWriteDate001 writes. These header lines sit
            // outside the try, so a date that ToJ3Date cannot parse throws to the caller instead
            // of returning null.
            T.BalanceSheet.Head.publicHead.PreparedDate = this.ToJ3Date(base.GetCellString("0:J5"));
            T.BalanceSheet.Head.publicHead.FilledDate = this.ToJ3Date(base.GetCellString("0:J5"));
            T.BalanceSheet.Head.publicHead.Filler = "";
            T.BalanceSheet.Head.publicHead.TaxPeriod.StartDate = this.ToJ3Date(base.SSQ_Q);
            T.BalanceSheet.Head.publicHead.TaxPeriod.EndDate = this.ToJ3Date(base.SSQ_Z);
            T.BalanceSheet.Head.publicHead.PrintPassword = "";

            try
            {
                //循环写入所有填报内容
                global::System.Collections.Generic.List<NonprofitBalanceSheet.BalanceSheetItem> mxxx = new global::System.Collections.Generic.List<NonprofitBalanceSheet.BalanceSheetItem>();

                // On the left half, a row counts only if column Q holds a code; E gives the
                // opening balance and G the closing one. For row 12 with a code in Q12, the item
                // is (Q12, E12, G12).
                for (int intRow = 10; intRow <= 40; intRow++)
                {
                    string cwbb_fblc_dm = base.GetCellString(string.Format("Q{0}", intRow));
                    if (!string.IsNullOrEmpty(cwbb_fblc_dm))
                    {
                        NonprofitBalanceSheet.BalanceSheetItem item = new NonprofitBalanceSheet.BalanceSheetItem();
                        item.ItemCode = cwbb_fblc_dm;
                        item.OpeningBalance = base.GetCellDouble(string.Format("E{0}", intRow));
                        item.ClosingBalance = base.GetCellDouble(string.Format("G{0}", intRow));
                        mxxx.Add(item);
                    }
                }

                // The right half uses code column R with M and O, and runs after all left rows, so
                // the body lists the left items first.
                for (int intRow = 10; intRow <= 40; intRow++)
                {
                    string cwbb_fblc_dm = base.GetCellString(string.Format("R{0}", intRow));
                    if (!string.IsNullOrEmpty(cwbb_fblc_dm))
                    {
                        NonprofitBalanceSheet.BalanceSheetItem item = new NonprofitBalanceSheet.BalanceSheetItem();
                        item.ItemCode = cwbb_fblc_dm;
                        item.OpeningBalance = base.GetCellDouble(string.Format("M{0}", intRow));
                        item.ClosingBalance = base.GetCellDouble(string.Format("O{0}", intRow));
                        mxxx.Add(item);
                    }
                }

                // With no coded row at all there is nothing to send, so null is returned rather
                // than an empty body.
                if (mxxx.Count > 0)
                {
                    bSuccess = true;
                    T.BalanceSheet.body = mxxx.ToArray();
                }
                else
                {
                    bSuccess = false;
                }
            }
            catch (System.Exception)
            {
                // A failure on any row drops the rows already collected.
                bSuccess = false;
            }

            if (bSuccess)
            {
                return T;
            }

            return null;
        }

        public void GetXmlFileInfo001(object root, byte[] buff)
        {

            return;
        }

        /// <summary>
        /// Does nothing when sbxx is null. The two text lines go two rows below GetRows(0), one row
        /// above the version cell that ValCellVersion reads.
        /// </summary>
        public void SetSBInfo001(string sbxxid, belbelix.Model.SBXX sbxx)
        {
            if (sbxx != null)
            {
                this._cell = (AxCELL50Lib.AxCell)this.Cell;

                base.SetQRCodeInCell(sbxx.SBZLMC, (double)sbxx.SBSE, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBLSH, 15, 1, 0);

                this._cell.SetCellString(1, this._cell.GetRows(0) - 2, 0, string.Format("申报流水号：{0}", sbxx.SBLSH));
                this._cell.SetCellString(6, this._cell.GetRows(0) - 2, 0, string.Format("打印密码：{0}", sbxx.DYMM));
            }

        }

        /// <summary>
        /// Uses SHXYDM when it is non-empty, otherwise NSRSBH. InitReportData001 and SaveData001
        /// both call this, so the sheet and the file carry the same id.
        /// </summary>
        public string GetId()
        {
            return !string.IsNullOrEmpty(milera.common.GlobalValue.SHXYDM) ? milera.common.GlobalValue.SHXYDM : milera.common.GlobalValue.NSRSBH;
        }

        /// <summary>
        /// Turns any text DateTime.Parse accepts into eight digits (year, month, day) with no
        /// separators. Null throws ArgumentNullException and unparsable text throws
        /// FormatException.
        /// </summary>
        public string ToJ3Date(string dateText)
        {
            return System.DateTime.Parse(dateText).ToString("yyyyMMdd");
        }

    }
    
}
