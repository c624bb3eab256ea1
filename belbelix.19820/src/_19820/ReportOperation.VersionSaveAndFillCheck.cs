namespace belbelix._19820
{
    using System;
    using System.CodeDom.Compiler;
    public partial class ReportOperation : milera.common.ReportOption.NewReportOperation
    {
        /// <summary>
        /// Always returns false, because tysb is never changed. The version is column Q of row
        /// GetRows(0) - 1 on sheet 0, the same cell that SaveDataSBXX copies into CELLVERSION.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)this.Cell;
            base.SetCurrentSheet(0);
            bool tysb = false;
            _sbxxcode = "19820";
            _cellversion = base.GetCellString(string.Format("Q{0}", cell.GetRows(0) - 1));
            return tysb;
        }

        /// <summary>
        /// The tax amount is always 0 for this statement.
        /// </summary>
        public override belbelix.Model.SBXX SaveDataSBXX(belbelix.Model.SBXX sbxx)
        {
            sbxx.DLZH = milera.common.GlobalValue.UserName;
            SetWriteDate();
            sbxx.SBSE = 0;
            sbxx.CELLVERSION = base.GetCellString(string.Format("0:Q{0}", _cell.GetRows(0) - 1));

            return sbxx;
        }

        // The statements make no media-filing file: GetXmlFileInfo### read nothing into a root, so this path is not supported.
        public override object GetJZSBRoot()
        {
            throw new NotSupportedException();
        }

        public override milera.common.ReportJZSB GetJZSB(object o)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Scans every cell of sheet i, 1-based. &amp;&amp; binds tighter than ||, so a cell is
        /// skipped when its input mode is 5 or its type is anything but 0 or 3. The first non-blank
        /// cell ends the scan; if there is none, the error is added at A1.
        /// </summary>
        public bool IsFill(int i, string errorMsg = "不能发送空表，如果不需要填报，请取消该表")
        {
            int iSheets = _cell.GetTotalSheets();
            bool _isfill = false;
            int iRows = _cell.GetRows(i);
            for (int intRow = 1; intRow <= iRows; intRow++)
            {
                int iCols = _cell.GetCols(i);
                for (int intCol = 1; intCol <= iCols; intCol++)
                {
                    if (_cell.GetCellInput(intCol, intRow, i) == 5 || _cell.GetCellType(intCol, intRow, i) != 0 && _cell.GetCellType(intCol, intRow, i) != 3)
                        continue;
                    if (_cell.GetCellString(intCol, intRow, i).Trim().Length > 0)
                    {
                        _isfill = true;
                        break;
                    }
                }
                if (_isfill) break;
            }
            if (!_isfill)
            {
                base.AddError("A1", errorMsg);
            }
            return _isfill;
        }
    }

}
