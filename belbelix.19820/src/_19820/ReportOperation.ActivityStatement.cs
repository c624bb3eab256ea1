namespace belbelix._19820
{
    partial class ReportOperation
    {
        public bool InitReportData002(string sbxxid)
        {
            this._cell = (AxCELL50Lib.AxCell)this.Cell;

            // Arguments are column, row, sheet. This is D7, while the unit name goes to D6, which
            // SaveData002 reads back as PreparerUnit.
            this._cell.SetCellString(4, 7, 1, this.GetId());

            this._cell.SetCellString(4, 6, 1, milera.common.GlobalValue.NSRMC);

            // This is display text only. SaveData002 takes the period from SSQ_Q and SSQ_Z, not
            // from this cell.
            this._cell.SetCellString(4, 5, 1, string.Format("{0} 至 {1}", base.SSQ_Q, base.SSQ_Z));

            this.SetWriteDate002();

            return true;
        }

        public void InitCellEvent002()
        {
        }

        public void SetWriteDate002()
        {
            // L5 is read back by SaveData002 for both PreparedDate and FilledDate, so any new
            // format must still pass through ToJ3Date.
            this._cell.SetCellString(12, 5, 1, System.DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public bool ValidateData002(System.Collections.Generic.IList<belbelix.Model.SBBYZXX> sbbyzxx)
        {
            bool bReturn = true;

            return bReturn;
        }

        public object SaveData002(belbelix.Model.SBXML sbxx)
        {
            bool bSuccess = false;
            belbelix.NonprofitActivities.ActivityStatementDocument T = new NonprofitActivities.ActivityStatementDocument();
            this.InitObject(T);
            T.ActivityStatement.Head.publicHead.TaxpayerId = this.GetId();
            T.ActivityStatement.Head.publicHead.PreparerUnit = base.GetCellString("1:D6");
            T.ActivityStatement.Head.publicHead.PreparedDate = this.ToJ3Date(base.GetCellString("1:L5"));
            T.ActivityStatement.Head.publicHead.FilledDate = this.ToJ3Date(base.GetCellString("1:L5"));
            T.ActivityStatement.Head.publicHead.Filler = "";
            T.ActivityStatement.Head.publicHead.TaxPeriod.StartDate = this.ToJ3Date(base.SSQ_Q);
            T.ActivityStatement.Head.publicHead.TaxPeriod.EndDate = this.ToJ3Date(base.SSQ_Z);
            T.ActivityStatement.Head.publicHead.PrintPassword = "";




            try
            {
                //循环写入所有填报内容
                global::System.Collections.Generic.List<NonprofitActivities.ActivityStatementItem> mxxx = new global::System.Collections.Generic.List<NonprofitActivities.ActivityStatementItem>();
                // Rows 11 to 30 inclusive, 20 rows. Column S holds the line code, and rows with a
                // blank code are skipped.
                for (int intRow = 11; intRow <= 30; intRow++)
                {
                    string cwbb_fblc_dm = base.GetCellString(string.Format("S{0}", intRow));
                    string qz = base.GetCellString(string.Format("B{0}", intRow)).Trim();
                    if (!string.IsNullOrEmpty(cwbb_fblc_dm))
                    {
                        NonprofitActivities.ActivityStatementItem item = new NonprofitActivities.ActivityStatementItem();
                        item.ItemCode = cwbb_fblc_dm;
                        // When column B is blank after trimming, LineName keeps whatever value the
                        // new item starts with.
                        if (qz.Length > 0)
                        {
                            item.LineName = qz;
                        }
                        item.UnrestrictedCurrentMonth = base.GetCellDouble(string.Format("E{0}", intRow));
                        item.RestrictedCurrentMonth = base.GetCellDouble(string.Format("G{0}", intRow));
                        item.TotalCurrentMonth = base.GetCellDouble(string.Format("I{0}", intRow));
                        item.UnrestrictedYearToDate = base.GetCellDouble(string.Format("L{0}", intRow));
                        item.RestrictedYearToDate = base.GetCellDouble(string.Format("N{0}", intRow));
                        item.TotalYearToDate = base.GetCellDouble(string.Format("P{0}", intRow));
                        mxxx.Add(item);
                    }
                }

                // When no row has a code, the method returns null, the same result as a failure.
                if (mxxx.Count > 0)
                {
                    T.ActivityStatement.body = mxxx.ToArray();
                    bSuccess = true;
                }
                else
                {
                    bSuccess = false;
                }
            }
            catch (System.Exception)
            {
                bSuccess = false;
            }

            if (bSuccess)
            {
                return T;
            }

            return null;


        }

        public void GetXmlFileInfo002(object root, byte[] buff)
        {

            return;
        }

        public void SetSBInfo002(string sbxxid, belbelix.Model.SBXX sbxx)
        {
            if (sbxx != null)
            {
                this._cell = (AxCELL50Lib.AxCell)this.Cell;

                // The two lines go into the row that is two above the last row of sheet 1, at
                // columns 1 and 7. A null sbxx leaves the sheet unchanged.
                this._cell.SetCellString(1, this._cell.GetRows(1) - 2, 1, string.Format("申报流水号：{0}", sbxx.SBLSH));
                this._cell.SetCellString(7, this._cell.GetRows(1) - 2, 1, string.Format("打印密码：{0}", sbxx.DYMM));
            }
        }
    }
}
