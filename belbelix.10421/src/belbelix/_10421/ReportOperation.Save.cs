/*
 * Saves one declaration record and its workbook to SQLite in a single transaction. SaveData loads
 * the SBXX row by id and fills in the user, the sheet state, a tax amount read from the cell
 * control, the whole workbook as a Base64 string, a status code and a timestamp, then updates the
 * row. In the same transaction it replaces the SBBYZXX validation rows. If ValidateList has
 * entries, those messages are stored and no XML is written. Otherwise each tax sheet, and the
 * financial-statement sheets chosen by CWBBSBZL, is turned into an XmlRecord and inserted.
 * SaveWarningList runs last before commit, and any exception rolls the transaction back and is
 * rethrown to the caller.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using XmlRecord = belbelix.Model.SBXML;


namespace belbelix._10421
{
    using common = milera.common;

    public partial class ReportOperation : common.ReportOperationBase
    {
        /// <summary>
        /// _sbxxid must parse as an int, or int.Parse throws FormatException before any database
        /// work. It is parsed again for every XML lookup below, and each parse gives the same id.
        /// The method reports failure only by throwing after a rollback. It never returns false.
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            // Nothing below assigns this flag again, so the method returns true whenever it
            // returns.
            bool blnResult = true;
            // This one BLL object loads the row and also performs the update inside the
            // transaction.
            SBXXBLL _sbxxBll = new SBXXBLL();
            // Handles the validation-message rows that belong to this record. They are deleted
            // and, if present, re-added below.
            SBBYZXXBLL _sbbyzxxBll = new SBBYZXXBLL();
            // Only SBXXID is used from this object. GetModel on the next step returns the object
            // that replaces it.
            SBXX _sbxxModel = new SBXX();
            _sbxxModel.SBXXID = int.Parse(_sbxxid);

            // Fields not overwritten below keep the values GetModel returned. These include SSQQ
            // and SSQZ, which the financial-statement branch passes on as the period bounds.
            _sbxxModel = _sbxxBll.GetModel(_sbxxModel.SBXXID);
            // The saving user is taken from the shared GlobalValue.UserName, not from anything
            // stored in the row.
            _sbxxModel.DLZH = common.GlobalValue.UserName;
            // SetWriteDate runs before any cell is read and before the workbook is serialized, so
            // any change it makes to the grid is captured in SBBWJ and the XML records.
            SetWriteDate();

            //保存文书信息的值
            AxCell cell = (AxCell)this.Cell;
            // cwcell is the same control object as cell, cast a second time. The
            // financial-statement records below are read through it by sheet index.
            AxCell cwcell = (AxCell)this.Cell;
            // The value at (10, 5, 0) is stored in the reportMode field for use by other members.
            // Nothing later in this method reads it.
            reportMode = cell.GetCellString(10, 5, 0);
            // The sheet-state value held by this object is copied onto the record before saving.
            _sbxxModel.SheetZT = this.SheetZT;

            //计算证免抵退申报企业(不区分文化产业)
            if (institutionType.Equals("1") && (calcMethod.Equals("1") || calcMethod.Equals("2") || calcMethod.Equals("3")))
            { 
                // Taken only when institutionType is "1" and calcMethod is "1", "2" or "3". Three
                // cells are summed, each converted from double to decimal through its string form,
                // and rounded to 2 places with Math.Round's default to-even rule. For example,
                // 10.004 + 5 + 0.001 = 15.005, which rounds to 15.00, not 15.01.
                _sbxxModel.SBSE = Math.Round(decimal.Parse(GetCellDouble(7, 48, 0).ToString()) + decimal.Parse(GetCellDouble(7, 49, 0).ToString()) + decimal.Parse(GetCellDouble(7, 51, 0).ToString()), 2);                
            }
            else
            {
                // Every other combination, including any other institutionType, reads the single
                // cell (7, 45, 0) with no rounding. More than two decimals can therefore reach
                // SBSE on this path.
                _sbxxModel.SBSE = decimal.Parse(GetCellDouble(7, 45, 0).ToString());                
            }

            // The whole workbook is stored as one Base64 string in SBBWJ. The XML rows written
            // later are separate records built from the same grid.
            _sbxxModel.SBBWJ = cell.SaveToBase64Str();
            // BBZT becomes "0" when any validation message exists and "12" when there are none.
            // The same count test later chooses between saving messages and saving XML, so the
            // status and the stored rows agree.
            _sbxxModel.BBZT = (this.ValidateList.Count > 0 ? 0 : 12).ToString();
            // The timestamp uses local time with a 24-hour clock, so 2:05 pm is written as
            // 14:05:00.
            _sbxxModel.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            //报表版本号
            _sbxxModel.CELLVERSION = cell.GetCellString(10, 57, 0);

            // This log line is written before the transaction starts. It appears even if the save
            // later rolls back.
            common.LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", this.SBZL, _sbxxModel.SBSE, _sbxxModel.BBZT, _sbxxModel.TBSJ));

            // The using block disposes the connection on both paths, after commit and after
            // rollback and rethrow.
            using (SQLiteConnection conn = new SQLiteConnection(DBUtility.SQLiteHelper.connectionString))
            {
                // tran stays null if Open or BeginTransaction throws. That is why the catch block
                // tests it before rolling back.
                SQLiteTransaction tran = null;

                try
                {
                    // A newly constructed connection starts Closed, so this test always opens it
                    // here.
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    // Every write below receives tran. Commit happens only at the end, and
                    // Rollback happens in catch.
                    tran = conn.BeginTransaction();
                    // The header row is updated first. It was loaded by this id above, so the
                    // update targets an existing record.
                    _sbxxBll.Update1(_sbxxModel, tran);
                    // Old validation rows for this id are removed on both paths. A clean save
                    // therefore leaves none behind, and a save with messages replaces rather than
                    // appends.
                    _sbbyzxxBll.Delete(_sbxxModel.SBXXID, tran);

                    // With messages present, only they are written. The SBXML rows for this id are
                    // not deleted on this path and keep their earlier content.
                    if (this.ValidateList.Count > 0)
                    {
                        for (int i = 0; i < this.ValidateList.Count; i++)
                        {
                            // Each message is stamped with this record's id before insertion so
                            // that every added row points back to the SBXX row.
                            SBBYZXX __Model = this.ValidateList[i];
                            __Model.SBXXID = _sbxxModel.SBXXID;
                            _sbbyzxxBll.Add(__Model, tran);
                        }
                        //保存校验错误
                        milera.common.LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", this.SBZL, this.ValidateList.Count));
                    }
                    else
                    {
                        //定义申报表xml数据操作对象
                        SBXMLBLL _sbxmlBll = new SBXMLBLL();

                        //删除申报表xml数据 
                        _sbxmlBll.Delete(int.Parse(_sbxxid), tran);

                        //保存申报表xml数据
                        #region 第一张sheet
                        XmlRecord sbxml1 = this.GetXmlBySheet(int.Parse(_sbxxid), "001", cell);
                        // Sheet code "001" is saved whenever GetXmlBySheet returns a record, and a
                        // null return skips it without error. All SBXML rows for this id were
                        // deleted by id just above, so this and the following Adds rebuild the set
                        // for this save.
                        if (sbxml1 != null)
                        {
                            _sbxmlBll.Add(sbxml1, tran);
                            // The log label comes from the zero-based sheet index 0, the sheet
                            // paired with code "001".
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(0)));
                        }
                        #endregion

                        #region 第二张sheet
                        // The record is built before the visibility test, so GetXmlBySheet runs
                        // for "002" even when sheet index 1 is hidden, and the result is then
                        // dropped. Code and index differ by one: "002" pairs with index 1.
                        XmlRecord sbxml2 = this.GetXmlBySheet(int.Parse(_sbxxid), "002", cell);
                        // A hidden sheet produces no XML row, even when a record was built for it.
                        if (cell.IsSheetVisible(1))
                        {
                            if (sbxml2 != null)
                            {
                                _sbxmlBll.Add(sbxml2, tran);
                                common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(1)));
                            }
                        }
                        #endregion

                        #region 第五张sheet
                        // Insertion order is 001, 002, 005, 003, 006, 004, 007 and then 008
                        // onward. Code "005" is checked against index 4.
                        XmlRecord sbxml5 = this.GetXmlBySheet(int.Parse(_sbxxid), "005", cell);
                        if (cell.IsSheetVisible(4))
                        {
                            if (sbxml5 != null)
                            {
                                _sbxmlBll.Add(sbxml5, tran);
                                common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(4)));
                            }
                        }
                        #endregion

                        #region 第三张sheet
                        // Same pattern as above: code "003" is built first and saved only when
                        // index 2 is visible and the record is non-null.
                        XmlRecord sbxml3 = this.GetXmlBySheet(int.Parse(_sbxxid), "003", cell);
                        if (cell.IsSheetVisible(2))
                        {
                            if (sbxml3 != null)
                            {
                                _sbxmlBll.Add(sbxml3, tran);
                                common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(2)));
                            }
                        }
                        #endregion

                        #region 第六张sheet
                        // Code "006" pairs with index 5 and follows the same build-then-check
                        // order.
                        XmlRecord sbxml6 = this.GetXmlBySheet(int.Parse(_sbxxid), "006", cell);
                        if (cell.IsSheetVisible(5))
                        {
                            if (sbxml6 != null)
                            {
                                _sbxmlBll.Add(sbxml6, tran);
                                common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(5)));
                            }
                        }
                        #endregion

                        #region 第四张sheet
                        // Code "004" pairs with index 3. It is saved after 005 and 006, though its
                        // sheet comes earlier in the workbook.
                        XmlRecord sbxml4 = this.GetXmlBySheet(int.Parse(_sbxxid), "004", cell);
                        if (cell.IsSheetVisible(3))
                        {
                            if (sbxml4 != null)
                            {
                                _sbxmlBll.Add(sbxml4, tran);
                                common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(3)));
                            }
                        }
                        #endregion

                        #region 第七张sheet
                        // Code "007" with index 6 is the last sheet gated by visibility before the
                        // unconditional run.
                        XmlRecord sbxml7 = this.GetXmlBySheet(int.Parse(_sbxxid), "007", cell);
                        if (cell.IsSheetVisible(6))
                        {
                            if (sbxml7 != null)
                            {
                                _sbxmlBll.Add(sbxml7, tran);
                                common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(6)));
                            }
                        }
                        #endregion

                        #region 第八张sheet
                        // From "008" through "016" there is no visibility test. A non-null record
                        // is saved whatever the state of its sheet.
                        XmlRecord sbxml8 = this.GetXmlBySheet(int.Parse(_sbxxid), "008", cell);
                        if (sbxml8 != null)
                        {
                            _sbxmlBll.Add(sbxml8, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(7)));
                        }
                        #endregion

                        #region 第九张sheet
                        XmlRecord sbxml9 = this.GetXmlBySheet(int.Parse(_sbxxid), "009", cell);
                        if (sbxml9 != null)
                        {
                            _sbxmlBll.Add(sbxml9, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(8)));
                        }
                        #endregion

                        #region 第十张sheet
                        XmlRecord sbxml10 = this.GetXmlBySheet(int.Parse(_sbxxid), "010", cell);
                        if (sbxml10 != null)
                        {
                            _sbxmlBll.Add(sbxml10, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(9)));
                        }
                        #endregion

                        #region 第十一张sheet
                        XmlRecord sbxml11 = this.GetXmlBySheet(int.Parse(_sbxxid), "011", cell);
                        if (sbxml11 != null)
                        {
                            _sbxmlBll.Add(sbxml11, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(10)));
                        }
                        #endregion

                        #region 第十二张sheet
                        XmlRecord sbxml12 = this.GetXmlBySheet(int.Parse(_sbxxid), "012", cell);
                        if (sbxml12 != null)
                        {
                            // For "012" only, any row with this id and the same FileName is
                            // deleted before the insert. This step therefore leaves at most one
                            // row under that file name.
                            _sbxmlBll.Delete(int.Parse(_sbxxid), sbxml12.FileName, tran);
                            _sbxmlBll.Add(sbxml12, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(11)));
                        }
                        #endregion

                        #region 第十三张sheet
                        XmlRecord sbxml13 = this.GetXmlBySheet(int.Parse(_sbxxid), "013", cell);
                        if (sbxml13 != null)
                        {
                            _sbxmlBll.Add(sbxml13, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(12)));
                        }
                        #endregion

                        #region 第十四张sheet
                        XmlRecord sbxml14 = this.GetXmlBySheet(int.Parse(_sbxxid), "014", cell);
                        if (sbxml14 != null)
                        {
                            _sbxmlBll.Add(sbxml14, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(13)));
                        }
                        #endregion

                        #region 第十五张sheet
                        XmlRecord sbxml15 = this.GetXmlBySheet(int.Parse(_sbxxid), "015", cell);
                        if (sbxml15 != null)
                        {
                            _sbxmlBll.Add(sbxml15, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(14)));
                        }
                        #endregion

                        #region 第十六张sheet
                        XmlRecord sbxml16 = this.GetXmlBySheet(int.Parse(_sbxxid), "016", cell);
                        if (sbxml16 != null)
                        {
                            _sbxmlBll.Add(sbxml16, tran);
                            common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(15)));
                        }
                        #endregion

                        // Index 47 is checked before the record is built, unlike sheets 1 to 6.
                        // Code "017" pairs with index 47, not 16, and the log label is read from
                        // index 47 as well.
                        if (cell.IsSheetVisible(47))
                        {
                            #region 第四十七张sheet
                            XmlRecord sbxml17 = this.GetXmlBySheet(int.Parse(_sbxxid), "017", cell);
                            if (sbxml17 != null)
                            {
                                _sbxmlBll.Add(sbxml17, tran);
                                common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cell.GetSheetLabel(47)));
                            }
                            #endregion
                        }


                        //财务报表
                        if (this.CWBBSBZL != null && this.CWBBSBZL.Trim().Length > 0)
                        {
                            // This branch is reached only when CWBBSBZL is non-null and not blank.
                            // Each call receives the CWBBSBZL value, the id, a code restarting at
                            // "001" in every branch, a fixed sheet index, cwcell, the SSQQ/SSQZ
                            // period from the loaded model, and the current time as a string. A
                            // CWBBSBZL value that matches no branch saves no statements.
                            belbelix.ReportInit.CWBBNBInit _ReportInit = new belbelix.ReportInit.CWBBNBInit();
                            //小企业按新会计准则制度申报
                            if (this.CWBBSBZL.Equals("19804"))
                            {
                                //资产负债表
                                XmlRecord xml16 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "001", 16, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // The first two statements in this branch also require data that
                                // is non-blank after trimming. The rest of the branch only require
                                // SBXMLData to be non-null, so an empty string is still saved for
                                // them.
                                if (xml16 != null && xml16.SBXMLData.Trim().Length > 0)
                                {
                                    _sbxmlBll.Add(xml16, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(16)));
                                }                               

                                //利润表
                                XmlRecord xml17 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "002", 17, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml17 != null && xml17.SBXMLData.Trim().Length > 0)
                                {
                                    _sbxmlBll.Add(xml17, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(17)));
                                }

                                //现金流量表
                                XmlRecord xml18 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "003", 18, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // From here on the check is only against null, so a record whose
                                // data is an empty string is still added.
                                if (xml18 != null && xml18.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml18, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(18)));
                                }

                                //所有者权益变动表
                                XmlRecord xml19 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "004", 19, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml19 != null && xml19.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml19, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(19)));
                                }

                                //成本明细表
	                            XmlRecord xml20 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "005", 20, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // In this branch the sheet index is the code plus 15. For example,
                                // "005" gives index 20, and the indices run from 16 to 27 across
                                // codes "001" to "012".
                                if (xml20 != null && xml20.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml20, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(20)));
                                }
	
                                //附表一:纳税调整项目明细表 
                                XmlRecord xml21 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "006", 21, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml21 != null && xml21.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml21, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(21)));
                                }
	
                                //附表二:职工薪酬纳税调整明细表
                                XmlRecord xml22 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "007", 22, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml22 != null && xml22.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml22, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(22)));
                                }
	
                                //附表三:广告费和业务宣传费跨年度纳税调整明细表
                                XmlRecord xml23 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "008", 23, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml23 != null && xml23.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml23, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(23)));
                                }
	
                                //附表四:捐赠支出及纳税调整明细表
                                XmlRecord xml24 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "009", 24, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml24 != null && xml24.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml24, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(24)));
                                }
                                
                                //附表五:资产折旧、摊销情况及纳税调整明细表
                                XmlRecord xml25 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "010", 25, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml25 != null && xml25.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml25, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(25)));
                                }
	
                                //附表六:企业所得税弥补亏损明细表
                                XmlRecord xml26 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "011", 26, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml26 != null && xml26.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml26, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(26)));
                                }
	
                                //附表七:符合条件的小型微利企业减免企业所得税情况
                                XmlRecord xml27 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "012", 27, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml27 != null && xml27.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml27, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(27)));
                                }
                            }
                            //一般企业按新会计准则制度申报
                            else if (this.CWBBSBZL.Equals("teltebex"))
                            {
                                //一般企业资产负债表
                                XmlRecord xml28 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "001", 28, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // This branch uses indices 28 to 31 for codes "001" to "004", so
                                // the index is the code plus 27. The labels logged come from the
                                // same indices.
                                if (xml28 != null && xml28.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml28, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(28)));
                                }

                                //一般企业利润表
                                XmlRecord xml29 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "002", 29, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml29 != null && xml29.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml29, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(29)));
                                }

                                //一般企业现金流量表
                                XmlRecord xml30 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "003", 30, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml30 != null && xml30.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml30, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(30)));
                                }

                                //所有者权益变动表
                                XmlRecord xml31 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "004", 31, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml31 != null && xml31.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml31, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(31)));
                                }
                            }
                            else if (this.CWBBSBZL.Equals("19806"))
                            {
                                //财务报表资产负债表
                                XmlRecord xml32 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "001", 32, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // Only the record itself is null-checked here. A record with null
                                // SBXMLData is still added, unlike the other three statements of
                                // this branch.
                                if (xml32 != null)
                                {
                                    _sbxmlBll.Add(xml32, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(32)));
                                }

                                //财务报表收入支出表
                                XmlRecord xml33 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "002", 33, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml33 != null && xml33.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml33, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(33)));
                                }

                                //财务报表现金流量表
                                XmlRecord xml34 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "003", 34, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml34 != null && xml34.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml34, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(34)));
                                }

                                //专项资金使用情况表
                                XmlRecord xml35 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "004", 35, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml35 != null && xml35.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml35, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(35)));
                                }
                            }
                            else if (this.CWBBSBZL.Equals("dalvinix"))
                            {
                                //民间非营利组织资产负债表
                                XmlRecord xml36 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "001", 36, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // Indices 36 to 39 carry codes "001" to "004" here, the same
                                // four-sheet layout as the two branches before it.
                                if (xml36 != null && xml36.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml36, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(36)));
                                }

                                //民间非营利组织业务活动表
                                XmlRecord xml37 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "002", 37, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml37 != null && xml37.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml37, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(37)));
                                }

                                //民间非营利组织现金流量表
                                XmlRecord xml38 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "003", 38, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml38 != null && xml38.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml38, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(38)));
                                }

                                //民间非营利组织专项资金使用情况表
                                XmlRecord xml39 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "004", 39, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml39 != null && xml39.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml39, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(39)));
                                }
                            }
                            else if (this.CWBBSBZL.Equals("elrotix"))
                            {
                                //财务报表资产负债表
                                XmlRecord xml40 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "001", 40, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // This branch covers indices 40 to 43 with codes "001" to "004".
                                if (xml40 != null && xml40.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml40, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(40)));
                                }

                                //财务报表收入支出表
                                XmlRecord xml41 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "002", 41, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml41 != null && xml41.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml41, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(41)));
                                }

                                //财务报表现金流量表
                                XmlRecord xml42 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "003", 42, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml42 != null && xml42.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml42, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(42)));
                                }

                                // Despite the variable name xml46, this record carries code "004"
                                // and sheet index 43, the last sheet of this branch.
                                XmlRecord xml46 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "004", 43, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml46 != null && xml46.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml46, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(43)));
                                }
                            }
                            else if (this.CWBBSBZL.Equals("19809"))
                            {
                                //财务报表资产负债表
                                XmlRecord xml43 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "001", 44, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                // Here the variable names lag the indices: xml43 to xml45 use
                                // sheet indices 44 to 46 with codes "001" to "003". This branch
                                // has three statements, not four.
                                if (xml43 != null && xml43.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml43, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(44)));
                                }

                                //财务报表收入支出表
                                XmlRecord xml44 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "002", 45, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml44 != null && xml44.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml44, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(45)));
                                }

                                //财务报表现金流量表
                                XmlRecord xml45 = _ReportInit.GetXmlBySheet(CWBBSBZL, int.Parse(_sbxxid), "003", 46, cwcell, _sbxxModel.SSQQ, _sbxxModel.SSQZ, System.DateTime.Now.ToString());
                                if (xml45 != null && xml45.SBXMLData != null)
                                {
                                    _sbxmlBll.Add(xml45, tran);
                                    common.LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", this.SBZL, cwcell.GetSheetLabel(46)));
                                }
                            }
                        }
                    }
                    
                    // SaveWarningList runs on both paths inside the same transaction, so its
                    // writes commit or roll back together with everything above.
                    this.SaveWarningList(_sbxxModel.SBXXID, tran);

                    // Commit is reached only when every write above succeeded. Before this point
                    // none of the changes are committed.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback undoes the header update, the deletions and any inserts made
                    // through tran.
                    if (tran != null)
                    {
                        tran.Rollback();
                    }
                    // The exception is logged with the SBZL value and a fixed code before it
                    // leaves the method.
                    milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_017");
                    // A bare throw keeps the original stack trace, so callers see the real failure
                    // rather than a false result.
                    throw;
                }
            }

            // This is reached only after a successful commit, so the value returned is always
            // true.
            return blnResult;
        }
    }
}
