/*
 * Serves as the base for cell-report forms in which each worksheet is handled by a public subclass
 * method found by reflection. The method name is a fixed prefix plus the sheet's 1-based number
 * padded to three digits. Every sheet-wide operation (init, cell events, write dates, header info,
 * validation, save, XML load) resolves the AxCell control and loops over the sheets. For each
 * sheet it makes that sheet current and invokes the matching method if one exists, so a subclass
 * defines only the sheets it needs. SaveData ties these steps into one SQLite transaction, and
 * GetXmlFileInfoByData dispatches stored XML back to per-sheet readers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using belbelix.BLL;
using AxCELL50Lib;
using belbelix.Model;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;

namespace milera.common.ReportOption
{
    public abstract class NewReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Re-read from Cell at the start of each entry point with an as-cast. If Cell is not an
        /// AxCell, this becomes null and the next GetTotalSheets call throws.
        /// </summary>
        public AxCell _cell;

        #region 初始化、验证、保存

        /// <summary>
        /// Subclass hook called by SaveData after IniSBXX has filled the common fields. The object
        /// it returns is the one written to the database.
        /// </summary>
        public abstract belbelix.Model.SBXX SaveDataSBXX(belbelix.Model.SBXX sbxx);

        /// <summary>
        /// Used together by GetXmlFileInfoByData. The root from GetJZSBRoot is filled by each
        /// GetXmlFileInfoNNN method and then passed to GetJZSB to build the result.
        /// </summary>
        public abstract object GetJZSBRoot();
        public abstract ReportJZSB GetJZSB(object o);

        public override bool InitReportData(string _sbxxID)
        {
            Type _type = this.GetType();
            _cell = this.Cell as AxCell;
            int _sheetTotal = _cell.GetTotalSheets();
            bool result = true;
            for (int _inx = 1; _inx <= _sheetTotal; _inx++)
            {
                // Sheet 1 looks up "InitReportData001" and sheet 12 looks up "InitReportData012".
                // GetMethod with a name alone finds only public methods, so a non-public per-sheet
                // method is skipped.
                MethodInfo methodInit = _type.GetMethod("InitReportData" + _inx.ToString().PadLeft(3, '0'));
                if (methodInit != null)
                {
                    // SetCurrentSheet takes a 0-based index, hence _inx - 1. It must run before
                    // Invoke so the per-sheet method acts on its own sheet.
                    this.SetCurrentSheet(_inx - 1);
                    // &= does not short-circuit, so every sheet's method runs even after one
                    // returns false. The result is true only if all found methods return true, and
                    // it is also true when none are found.
                    result &= (bool)methodInit.Invoke(this, new object[] { _sbxxID });
                }
            }
            return result;
        }

        public override void InitReportByInx(int inx, string sbxxId)
        {
            Type _type = this.GetType();
            _cell = this.Cell as AxCell;
            // Here inx is 0-based, so inx 2 looks up "InitReportData003" and selects sheet 2.
            // Unlike the loops, this checks no visibility and drops the return value.
            MethodInfo methodInit = _type.GetMethod("InitReportData" + (inx + 1).ToString().PadLeft(3, '0'));
            if (methodInit != null)
            {
                this.SetCurrentSheet(inx);
                methodInit.Invoke(this, new object[] { sbxxId});
            }
        }

        public override void InitCellEvent()
        {
            Type _type = this.GetType();
            _cell = this.Cell as AxCell;
            int _sheetTotal = _cell.GetTotalSheets();
            for (int _inx = 1; _inx <= _sheetTotal; _inx++)
            {
                // Same lookup and sheet selection as InitReportData, but the method is invoked
                // with no arguments and nothing is returned.
                MethodInfo methodInit = _type.GetMethod("InitCellEvent" + _inx.ToString().PadLeft(3, '0'));
                if (methodInit != null)
                {
                    this.SetCurrentSheet(_inx - 1);
                    methodInit.Invoke(this, null);
                }
            }
        }

        public override void SetWriteDate()
        {
            Type _type = this.GetType();
            _cell = this.Cell as AxCell;
            int _sheetTotal = _cell.GetTotalSheets();
            for (int _inx = 1; _inx <= _sheetTotal; _inx++)
            {
                MethodInfo methodInit = _type.GetMethod("SetWriteDate" + _inx.ToString().PadLeft(3, '0'));
                if (methodInit != null)
                {
                    this.SetCurrentSheet(_inx - 1);
                    methodInit.Invoke(this, null);
                }
            }
        }

        public override void SetSBInfo(string _sbxxid)
        {
            // Any exception, including int.Parse on a non-numeric id, ends the loop and returns
            // normally, so later sheets stay unfilled without notice.
            try
            {
                Type _type = this.GetType();
                _cell = this.Cell as AxCell;
                int _sheetTotal = _cell.GetTotalSheets();
                SBXXBLL sbll = new SBXXBLL();
                // The record is read once, and the same instance is passed with the id string to
                // every sheet's method.
                belbelix.Model.SBXX _sbxxModel = sbll.GetModel(int.Parse(_sbxxid));
                for (int _inx = 1; _inx <= _sheetTotal; _inx++)
                {
                    if (!_cell.IsSheetVisible(_inx - 1)) continue;//Sheet表页隐藏就不能写数据了，母子表会出问题
                    MethodInfo methodInit = _type.GetMethod("SetSBInfo" + _inx.ToString().PadLeft(3, '0'));
                    if (methodInit != null)
                    {
                        this.SetCurrentSheet(_inx - 1);
                        methodInit.Invoke(this, new object[] { _sbxxid, _sbxxModel });
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            Type _type = this.GetType();
            // WarningList is reset before the loop, so the per-sheet methods add only this run's
            // warnings, which are then cached through GlobalValue.TempSaveWarningInfo.
            WarningList = new List<SBBYZXX>();
            _cell = this.Cell as AxCell;
            int _sheetTotal = _cell.GetTotalSheets();
            bool result = true;
            for (int _inx = 1; _inx <= _sheetTotal; _inx++)
            {
                if (!_cell.IsSheetVisible(_inx - 1)) continue;//Sheet表页隐藏就不能写数据了，母子表会出问题

                MethodInfo methodInit = _type.GetMethod("ValidateData" + _inx.ToString().PadLeft(3, '0'));
                if (methodInit != null)
                {
                    this.SetCurrentSheet(_inx - 1);
                    result &= (bool)methodInit.Invoke(this, new object[] { _valInfoList });
                }
            }
            // When BCSB is set, warnings are stored under SBZL plus "_BCSB", kept apart from the
            // plain SBZL key for the same SSQ_Q to SSQ_Z period.
            if(BCSB)
            {
                GlobalValue.TempSaveWarningInfo(SBZL+"_BCSB", SSQ_Q, SSQ_Z, WarningList);
            }
            else
            {
                GlobalValue.TempSaveWarningInfo(SBZL, SSQ_Q, SSQ_Z, WarningList);
            }
            return result;
        }

        protected string XmlTempDir(string _sbxxID)
        {
            //申报xml数据临时目录
            string _tdir = string.Format("{0}/xml/{1}", GlobalValue.TempPath, SBZL);
            // The path is GlobalValue.TempPath/xml/SBZL, created on first use. Files already in it
            // are left in place.
            if (!Directory.Exists(_tdir))
            {
                Directory.CreateDirectory(_tdir);
            }
            return _tdir;
        }

        private bool ValidateIsOK(int sbxxid, System.Data.SQLite.SQLiteTransaction tran)
        {
            //清空原来的验证信息
            SBBYZXXBLL valb = new SBBYZXXBLL();
            // Old validation rows for this record are removed first, so the stored set matches the
            // current ValidateList. Each entry is stamped with sbxxid before it is added.
            valb.Delete(sbxxid, tran);
            for (int i = 0; i < ValidateList.Count; i++)
            {
                var sbyz = ValidateList[i];
                sbyz.SBXXID = sbxxid;
                valb.Add(sbyz, tran);
            }
            LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, ValidateList.Count));
            // True only when ValidateList is empty. SaveData uses this to decide whether XML is
            // generated.
            return ValidateList.Count==0;
        }

        private void SaveXMlData(string _sbxxID, System.Data.SQLite.SQLiteTransaction sqlTra)
        {
            Type _type = this.GetType();
            SBXMLBLL xmlbll = new SBXMLBLL();
            _cell = this.Cell as AxCell;
            int _sheetTotal = _cell.GetTotalSheets();
            string _tdir = XmlTempDir(_sbxxID);
            for (int _inx = 1; _inx <= _sheetTotal; _inx++)
            {
                SBXML sbxml = new SBXML();
                sbxml.SBXXID = int.Parse(_sbxxID);
                // When SBZL contains "10425", file numbers start at 000; otherwise they start at
                // 001. For SBZL "A10425" the first sheet is saved as "A10425_000", and for "ABC"
                // as "ABC_001". The SaveDataNNN method name still uses the 1-based number.
                if (SBZL.Contains("10425"))//个人所得税
                {
                    sbxml.FileName = string.Format("{0}_{1}", SBZL, (_inx - 1).ToString().PadLeft(3, '0'));
                }
                else
                {
                    sbxml.FileName = string.Format("{0}_{1}", SBZL, _inx.ToString().PadLeft(3, '0'));
                }


                if (!_cell.IsSheetVisible(_inx - 1))//Sheet表页隐藏就不能写数据了，母子表会出问题
                {
                    // A hidden sheet's stored XML row is deleted, so earlier data for it does not
                    // remain once the sheet is hidden.
                    xmlbll.Delete(int.Parse(_sbxxID), sbxml.FileName, sqlTra);
                    continue;
                }

                MethodInfo methodInit = _type.GetMethod("SaveData" + _inx.ToString().PadLeft(3, '0'));
                if (methodInit != null)
                {
                    this.SetCurrentSheet(_inx - 1);
                    object _readOfficeXml = methodInit.Invoke(this, new object[] { sbxml });

                    // The old row is deleted before the null check, so a SaveDataNNN that returns
                    // null clears that sheet's stored XML without replacing it.
                    xmlbll.Delete(int.Parse(_sbxxID), sbxml.FileName, sqlTra);
                    if (_readOfficeXml != null)
                    {
                        string _filePath = string.Format("{0}/{1}.xml", _tdir, sbxml.FileName);
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(_inx - 1)));
                        // The returned object is written to a temp file and read back as Base64,
                        // which becomes SBXMLData.
                        XmlHelper.CreateXMLFile(_readOfficeXml, _filePath);
                        sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(_filePath, true);
                        xmlbll.Add(sbxml, sqlTra);
                        LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, _cell.GetSheetLabel(_inx - 1)));
                    }
                }
            }
        }

        /// <summary>
        /// The order matters. IniSBXX calls SetWriteDate before snapshotting the cell, so the
        /// written dates are part of the saved sheet. Validation rows are stored before any XML,
        /// and warnings are stored whether or not validation passed.
        /// </summary>
        public override bool SaveData(string _sbxxID)
        {
            SBXXBLL sbxxbll = new SBXXBLL();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
            {
                System.Data.SQLite.SQLiteTransaction tran = null;
                try
                {
                    conn.Open();
                    tran = conn.BeginTransaction();

                    var sbxx = IniSBXX(_sbxxID, sbxxbll);
                    sbxx = SaveDataSBXX(sbxx);

                    sbxxbll.Update1(sbxx, tran);
                    if (ValidateIsOK(int.Parse(_sbxxID), tran))
                    {
                        SaveXMlData(_sbxxID, tran);
                    }
                    SaveWarningList(sbxx.SBXXID, tran);

                    // Nothing is committed until every step above has succeeded.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // On any exception, writes made under tran are rolled back, the error is
                    // logged with code "3_001" and false is returned.
                    if (tran != null) tran.Rollback();
                    LogHelper.WriteLog(ex, SBZL, "3_001");
                    return false;
                }
            }
            return true;
        }

        private belbelix.Model.SBXX IniSBXX(string _sbxxID, SBXXBLL bll)
        {
            SBXX model = bll.GetModel(int.Parse(_sbxxID));

            model.DLZH = GlobalValue.UserName;
            SetWriteDate();

            AxCell cell = (AxCell)Cell;
            model.SheetZT = SheetZT;
            model.SBBWJ = cell.SaveToBase64Str();
            // BBZT becomes "0" when validation produced entries and "12" otherwise.
            model.BBZT = (ValidateList.Count > 0 ? 0 : 12).ToString();
            // Local time in a sortable 24-hour format.
            model.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//申报表提交时间
            return model;
        }

        #endregion

        //直接读取XML数据
        public override ReportJZSB GetXmlFileInfoByData(IList<belbelix.Model.SBXML> xmlList)
        {
            Type _type = this.GetType();
            _cell = this.Cell as AxCell;

            try
            {
                // A null or empty list returns null without calling GetJZSBRoot.
                if (xmlList != null && xmlList.Count > 0)
                {
                    object jzsbRoot = GetJZSBRoot();
                    foreach (SBXML sbxml in xmlList)
                    {
                        byte[] _xmldata = Convert.FromBase64String(sbxml.SBXMLData);
                        // The serial is the text after the first underscore in FileName, so
                        // "ABC_002" calls GetXmlFileInfo002 with the root and the decoded bytes.
                        // Files with no matching method are skipped.
                        string _serialNo = sbxml.FileName.Substring(sbxml.FileName.IndexOf('_') + 1);
                        MethodInfo methodInit = _type.GetMethod("GetXmlFileInfo" + _serialNo);
                        if (methodInit != null)
                        {
                            methodInit.Invoke(this, new object[] { jzsbRoot, _xmldata });
                        }
                    }

                    return GetJZSB(jzsbRoot);
                }
            }
            catch
            {
            }

            // Reached for an empty list and for any exception, such as invalid Base64 or a failing
            // reader, so callers get null instead of a partly filled result.
            return null;
        }
    }
}
