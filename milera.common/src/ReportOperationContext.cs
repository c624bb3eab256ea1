/*
 * Drives one tax-report grid for a declaration type. The constructor asks a factory for the type's
 * report operation object and loads that type's resource set, from which it reads the
 * cursor-navigation lists. Public methods copy the period, the grid control and flags into the
 * operation object before they delegate loading, validation, saving, importing and history loading
 * to it. The grid event handlers are static, as are the resource set, the navigation lists, the
 * type code and the last-edited cell position, so the most recently constructed context drives
 * navigation for every grid. SSQ_Q, SSQ_Z, Cell and BCSB must be set before InitReportData, and
 * InitCell must be set before InitReportByInx can load a template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using belbelix.Model;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using belbelix.BLL;
using AxCELL50Lib;
using milera.common.taxMLslHdxxcxResponse;


namespace milera.common
{
    /// <summary>
    /// 报表操作上下文
    /// </summary>
    public class ReportOperationContext
    {
        /// <summary>
        /// Template grid shared by all instances. It is written only through the InitCell setter.
        /// InitReportByInx loads a template into it and then copies sheets from it into the live
        /// grid.
        /// </summary>
        private static object initCell = null;
        /// <summary>
        /// Invocation list behind the static baseEvent. operationBase_baseEvent reads it when
        /// ReportOperationBase raises its own event, so subscribers here receive the forwarded
        /// calls.
        /// </summary>
        private static EventHandler bf = null;

        /// <summary>
        /// Write-only setter. Because it writes a static field, setting it on one context changes
        /// the template grid for every context.
        /// </summary>
        public object InitCell
        {
            set { initCell = value; }
        }

        /// <summary>
        /// 添加基础操作类的委托方法
        /// </summary>
        public static event EventHandler baseEvent
        {
            // The accessor adds without a lock. It reads the current list, builds the combined
            // delegate, and stores it only if bf still holds the list it read. Otherwise it
            // retries with the list another thread stored.
            add
            {
                EventHandler tmp = bf;
                EventHandler a;
                do
                {
                    a = tmp;
                    EventHandler b = (EventHandler)Delegate.Combine(a, value);
                    // CompareExchange returns the value bf held before the call. If that differs
                    // from a, another thread changed bf in the meantime, so the loop combines
                    // again on the newer list.
                    tmp = System.Threading.Interlocked.CompareExchange<EventHandler>(ref bf, b, a);
                } while (tmp != a);
            }
            // The remove accessor uses the same compare-and-retry loop, with Delegate.Remove in
            // place of Combine.
            remove
            {
                EventHandler tmp = bf;
                EventHandler a;
                do
                {
                    a = tmp;
                    EventHandler b = (EventHandler)Delegate.Remove(a, value);
                    tmp = System.Threading.Interlocked.CompareExchange<EventHandler>(ref bf, b, a);
                } while (tmp != a);
            }
        }

        /// <summary>
        /// 报表操作类
        /// </summary>
        private ReportOperationBase operationBase = null;

        /// <summary>
        /// 指示报表界面是否直接关闭
        /// </summary>
        private bool _isClose;

        /// <summary>
        /// Stays empty until InitReportData runs to its end, where it is copied from
        /// ReportOperationBase.ReportCloseReason.
        /// </summary>
        private string _closeReason = "";

        /// <summary>
        /// 指示报表界面是否直接关闭
        /// </summary>
        public bool IsCloseWindow
        {
            get { return _isClose; }
            set { _isClose = value; }
        }

        /// <summary>
        /// Set by InitReportData only when it reaches its end. When initialisation is skipped, this
        /// keeps its earlier value.
        /// </summary>
        public string ReportCloseReason
        {
            get { return _closeReason; }
            set { _closeReason = value; }
        }


        /// <summary>
        /// Passed to the operation object in InitReportData. It is also one of the conditions that
        /// selects the caltavo adjust-only path there.
        /// </summary>
        private bool bcsb = false;  //本次申报

        public bool BCSB
        {
            get { return bcsb; }
            set { bcsb = value; }
        }
        
        /// <summary>
        /// 重置报表区域
        /// </summary>
        private void InitAreas()
        {
            // All four lists are static. Clearing them before the new resource set is read stops a
            // list from a previously constructed type from surviving when the new type's resources
            // lack that key.
            focusRefs = null;
            ColAreas = null;
            focusCellSets = null;
            focusAreaSets = null;
        }



        /// <summary>
        /// Replaced by every constructor. KeyDown handling and template loading read from it, so
        /// they use the resources of the most recently created context.
        /// </summary>
        private static ResourceManager rm = null;
        /// <summary>
        /// Each list comes from splitting a resource string on commas. A list stays null when its
        /// key is missing or empty, and the key handler then skips that stage of its navigation
        /// search.
        /// </summary>
        private static string[] focusAreaSets = null;
        private static string[] focusCellSets = null;
        private static string[] ColAreas = null;
        private static string[] focusRefs = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="sbzl">申报种类代号</param>
        public ReportOperationContext(string sbzl)
        {
            // Must run before the resource reads below so that only keys present for this type are
            // left non-null.
            InitAreas();
            _sbzl = sbzl;
            // Resets the shared close flag. InitReportData checks it before loading, so a flag
            // left over from an earlier report would otherwise block initialisation.
            ReportOperationBase.IsCloseWindow = false;
            // The factory result may be null. Most public methods check for that and then return
            // false or do nothing.
            operationBase = ReportOptionFactory.CreateInstance(_sbzl);
            // The resource base name and the assembly name are both built from the type code. For
            // sbzl "10404" the resource base is "belbelix._10404.Resource" and the assembly is
            // "belbelix.10404". Assembly.Load throws if no such assembly can be found.
            rm = new ResourceManager(string.Format("belbelix._{0}.Resource", _sbzl), Assembly.Load(string.Format("belbelix.{0}", _sbzl)));
            if (rm != null)
            {
                string focusinfo = rm.GetString("FocusArea");  //每个区域仅一个焦点，没有循环
                if (!string.IsNullOrEmpty(focusinfo))
                {
                    focusAreaSets = focusinfo.Split(',');

                }

                // Each FocusCell name refers to another resource string whose entries have the
                // form sheet-LcolHrow-LcolHrow, giving explicit jumps that the KeyDown handler
                // checks first.
                focusinfo = rm.GetString("FocusCell");
                if (!string.IsNullOrEmpty(focusinfo))
                {
                    focusCellSets = focusinfo.Split(',');
                }

                // FocusRef entries pair an area with the area that takes focus after it, in the
                // form area-refArea. SetRefNextPos reads them.
                string focusRef = rm.GetString("FocusRef");
                if (!string.IsNullOrEmpty(focusRef))
                {
                    focusRefs = focusRef.Split(',');
                }

                // ColArea lists grid area names in which Enter or Tab moves the cursor down a
                // column instead of along a row.
                string colAreas = rm.GetString("ColArea");
                if (!string.IsNullOrEmpty(colAreas))
                {
                    ColAreas = colAreas.Split(',');
                }

            }




        }
        /// <summary>
        /// Start of the filing period. InitReportData hands it to the operation object and, for the
        /// financial-statement types, parses it with DateTime.Parse to pick the sheet-visibility
        /// rules.
        /// </summary>
        string _ssqq = string.Empty;
        public string SSQ_Q
        {
            get { return _ssqq; }
            set { _ssqq = value; }
        }
        string _ssqz = string.Empty;
        public string SSQ_Z
        {
            get { return _ssqz; }
            set { _ssqz = value; }
        }


        /// <summary>
        /// Forwarded only while an operation object exists. Otherwise the value is discarded,
        /// because there is no backing field.
        /// </summary>
        public string SheetZT
        {
            set
            {
                if (operationBase != null)
                {
                    operationBase.SheetZT = value;
                }
            }
        }
        /// <summary>
        /// Every method that uses this casts it to AxCell, so it must hold an AxCell or null.
        /// </summary>
        object _cell = null;
        public object Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        /// <summary>
        /// Client-side checks run only when GlobalValue.ClientCheck is "1" after trimming. Then the
        /// caller's list is cleared, the period and the same list object are handed to the
        /// operation object, and its verdict is returned. With checks off, the operation object
        /// gets a fresh empty list and the result is true without any check. The result is false
        /// only when there is no operation object.
        /// </summary>
        public bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            string ifCheck = GlobalValue.ClientCheck;
            if (ifCheck != null && ifCheck.Trim().Equals("1"))  //客户端已开启校验功能
            {
                if (operationBase != null)
                {
                    // Clears the caller's own list, so the list passed in must not be null even
                    // though it is passed by ref.
                    _valInfoList.Clear();

                    operationBase.SSQ_Q = SSQ_Q;
                    operationBase.SSQ_Z = SSQ_Z;
                    // ValidateList and the ref argument point to the same list, so messages added
                    // through either one reach the caller.
                    operationBase.ValidateList = _valInfoList;


                    return operationBase.ValidateData(ref _valInfoList);

                }
                else
                    return false;
            }
            else
            {
                if (operationBase != null)
                {
                    operationBase.ValidateList = new List<SBBYZXX>();
                    return true;
                }
                else
                    return false;
            }
        }


        /// <summary>
        /// Gives the operation object the current grid, then reads the template version and type
        /// code through local variables and copies them to the caller. Unlike most methods here, it
        /// does not check the operation object for null.
        /// </summary>
        public bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            string cellversion = string.Empty;
            string sbxxcode = string.Empty;
            operationBase.Cell = Cell;
            bool rt = operationBase.ValCellVersion(ref cellversion, ref sbxxcode);

            _cellversion = cellversion;
            _sbxxcode = sbxxcode;

            return rt;
        }

        /// <summary>
        /// Types whose code starts with "198" get a state reset before saving. If the stored
        /// record's SBJSZT is non-blank, UpdateState clears it, and then the operation object
        /// saves. SBZL must be at least three characters long, or Substring throws, and _sbxxid
        /// must parse as an int.
        /// </summary>
        public bool SaveData(string _sbxxid)
        {
            if (operationBase != null)
            {
                if (SBZL.Substring(0, 3).Equals("198"))
                {
                    SBXXBLL sbxxBll = new SBXXBLL();
                    SBXX sbxx = sbxxBll.GetModel(int.Parse(_sbxxid));
                    if (sbxx.SBJSZT.Trim().Length > 0)
                    {
                        sbxxBll.UpdateState("", _sbxxid, null); //非本周期的申报表，保存时修改状态为空，可再次录入
                    }
                }
                return operationBase.SaveData(_sbxxid);
            }
            else
                return false;
        }

        /// <summary>
        /// Doubles each single quote, so "a'b" becomes "a''b" and stays inside the quoted literal
        /// of the filter string built in InitReportData. A null value stays null, and string.Format
        /// renders it as empty text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds the control and period to the operation class, wires input handlers only for the
        /// open types and states listed below, and shows or hides sheets by the filer's
        /// financial-statement code. It then either loads saved data or, for caltavo re-filings with
        /// a matching template version, rebuilds the sheet at index 42 in place. It returns false
        /// when initialisation is not requested or the window is marked for closing.
        /// </summary>
        public bool InitReportData(string _sbxxid, bool isInit)
        {
            if (operationBase != null)
            {
                // The record is read first because its BBZT and SBJSZT decide below whether input
                // handlers are attached. GetModel may return null, which the later check allows
                // for.
                SBXXBLL _sbxxBLL = new SBXXBLL();
                SBXX _sbxx = new SBXX();
                _sbxx = _sbxxBLL.GetModel(int.Parse(_sbxxid));

                // Every value the operation object needs is pushed into it here, so these
                // properties must be set on this context before the call.
                operationBase.SBZL = _sbzl;
                operationBase.SSQ_Q = _ssqq;
                operationBase.SSQ_Z = _ssqz;
                operationBase.BCSB = bcsb;
                if (operationBase.Cell != null)
                {
                    operationBase.Cell = null;
                }
                operationBase.Cell = _cell;
                // When _cell is null, _cell2 is also null. The sheet-visibility loop and the
                // caltavo branch below then need a grid, so isInit with a visible-sheet type
                // requires Cell to be set.
                AxCell _cell2 = (AxCell)_cell;
                string cwbbsbzl;

                if (_cell != null)
                {
                    // For these five types, handlers are attached only when the record allows
                    // entry (isDy) and the open type is "1". Every other type depends only on the
                    // open type and the global record.
                    if (operationBase.SBZL == "10401" || operationBase.SBZL == "10402" || operationBase.SBZL == "caltavo"
                       || operationBase.SBZL == "10422" || operationBase.SBZL == "10424")
                    {
                        if (_sbxx != null)
                        {
                            // isDy becomes true in three cases. BBZT is anything other than "1" or
                            // "2". BBZT is "2" with SBJSZT "6", "7" or "9". SBJSZT is empty. So
                            // BBZT "2" with SBJSZT "4" leaves the grid without input handlers,
                            // while BBZT "1" with SBJSZT "" gets them.
                            bool isDy = false;
                            if (_sbxx.BBZT != "1" && _sbxx.BBZT != "2")
                            {                              
                                isDy = true;
                            }
                            if (_sbxx.BBZT == "2" && (_sbxx.SBJSZT == "7" 
                                                                                        || _sbxx.SBJSZT == "9" || _sbxx.SBJSZT == "6"))
                                isDy = true;
                            if (_sbxx.SBJSZT == "")
                                isDy = true;
                            if (isDy)
                            {
                                if (ReportOperationBase.ReportOpenType.Equals("1"))
                                {
                                    InitCellEvent(_cell2);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Other types get handlers for open type "1", for open type "2" when the
                        // global record's code starts with "198", or when the global record's GZSB
                        // is "1". These checks read GlobalValue.SBXX, not the record loaded above.
                        if (ReportOperationBase.ReportOpenType.Equals("1"))
                        {
                            InitCellEvent(_cell2);
                        }
                        else if (ReportOperationBase.ReportOpenType.Equals("2") && GlobalValue.SBXX.SBZLCODE.StartsWith("198"))   //198系列的全部隐藏单元格
                        {
                            InitCellEvent(_cell2);
                        }
                        else if (GlobalValue.SBXX.GZSB == "1")  //债券、股权类型的全部隐藏单元格
                        {
                            InitCellEvent(_cell2);
                        }
                    }

                    // Looks up the taxpayer's approved financial-statement code. An empty result
                    // means none, and the visibility loop below treats empty as "hide every
                    // filer-specific sheet".
                    cwbbsbzl = GetNSRCWBBSBZL(GlobalValue.NSRSBH);
                    operationBase.CWBBSBZL = cwbbsbzl;
                }

                // Only the full load path can turn this false. The caltavo adjust-only path keeps
                // true.
                bool isOk = true;
                // The static close flag can be raised by the operation object after the
                // constructor reset it. When it is raised, or when isInit is false, the method
                // returns false before copying any close state.
                if (isInit && !ReportOperationBase.IsCloseWindow)
                {
                    // Membership is tested with Contains on the comma-joined string, a substring
                    // match. For example, "10421" matches and "10423" does not.
                    string cwbbZlList = "10404,10421,10422";
                    if (cwbbZlList.Contains(_sbzl))
                    {
                        // Applies only when the period start year is after 2012. DateTime.Parse
                        // throws if _ssqq is not a date string it can read.
                        if (DateTime.Parse(_ssqq).Year > 2012)
                        {
                            cwbbsbzl = GetNSRCWBBSBZL(GlobalValue.NSRSBH);
                            // With a code present, sheets whose label has no underscore are shown,
                            // labels containing the code are shown, and other underscore labels
                            // are hidden. For example, with code "19806", "A_19806" is shown and
                            // "A_19804" is hidden. With no code, only underscore labels are hidden
                            // and other sheets keep their state.
                            for (int i = 0; i < _cell2.GetTotalSheets(); i++)
                            {
                                if (cwbbsbzl.Trim().Length > 0)
                                {
                                    if (!_cell2.GetSheetLabel(i).Contains("_"))
                                    {
                                        if (operationBase.SBZL.Equals("10421") && i == 47)
                                        {
                                            // For 10421, sheet 47 keeps its current visibility. It
                                            // is set visible only if it already is, so a hidden
                                            // sheet 47 stays hidden.
                                            if (_cell2.IsSheetVisible(i))
                                                _cell2.SetSheetVisible(i, true);
                                        }
                                        else
                                        {
                                            _cell2.SetSheetVisible(i, true);
                                        }
                                    }
                                    else if (_cell2.GetSheetLabel(i).Contains(cwbbsbzl))
                                    {
                                        _cell2.SetSheetVisible(i, true);
                                    }
                                    else
                                    {
                                        _cell2.SetSheetVisible(i, false);
                                    }
                                }
                                else
                                {
                                    //隐藏所有按税务所显示的报表
                                    if (_cell2.GetSheetLabel(i).Contains("_"))
                                    {
                                        _cell2.SetSheetVisible(i, false);
                                    }
                                }
                            }
                        }
                    }

                    SBXXBLL sbxxBll = new SBXXBLL();
                    // Finds earlier filed records for the same period, type and taxpayer that are
                    // in one of the listed SBJSZT states and have a stored file. Each value is
                    // quote-escaped before it goes into the filter text.
                    IList<belbelix.Model.SBXX> sbxxList = sbxxBll.GetModelList(string.Format(" SBJSZT in (4,5,8,10,14) and SSQQ='{0}' and SSQZ='{1}' and SBZLCODE='{2}' " +
                                                                              " and NSRSBH='{3}' and length(SBBWJ)>0",
                       EscapeSqlValue(operationBase.SSQ_Q), EscapeSqlValue(operationBase.SSQ_Z), EscapeSqlValue(operationBase.SBZL), EscapeSqlValue(GlobalValue.NSRSBH)));

                    string version = "";
                    string sbzl = operationBase.SBZL;
                    // version receives the template version of the live grid, read through the
                    // operation object. It is compared with the version stored on the first
                    // earlier record.
                    ValCellVersion(ref version, ref sbzl);

                    // A previously filed caltavo with the same template version is only adjusted: a
                    // few cells are unlocked, two formulas are replaced and sheet 42 is reloaded.
                    // In that case the full data load is skipped.
                    if (operationBase.SBZL.Equals("caltavo") && bcsb && sbxxList.Count != 0 && sbxxList[0].CELLVERSION.Equals(version))
                    {
                        // The cell coordinates and input values are passed to the grid exactly as
                        // written. Only the caltavo adjust-only path changes these cells.
                        _cell2.SetCellInput(3, 3, 2, 1);
                        _cell2.SetCellInput(3, 6, 2, 2);
                        _cell2.SetFormula(4, 28, 3, "if(D24-if(D25<0,0,D25)-D26-D27>0,D24-if(D25<0,0,D25)-D26-D27,0)");
                        _cell2.SetFormula(4, 22, 3, "A107010免税、减计收入及加计扣除优惠明细表!C34");
                        _cell2.SetCellInput(17, 3, 2, 1);
                        _cell2.SetCellInput(10, 3, 2, 1);
                        // This calls the operation object's own InitReportByInx with the single
                        // sheet index 42, not this class's comma-list overload.
                        operationBase.InitReportByInx(42, _sbxxid);
                    }
                    else
                    {
                        // The full load result becomes the return value. The credit-code
                        // replacement below then runs only when a credit code is set and differs
                        // from the tax id.
                        isOk = operationBase.InitReportData(_sbxxid);
                        //通用申报表-CELL文件里写死收货人/缴款人识别码 改为读取当前登录账户的识别码
                        if (!string.IsNullOrEmpty(GlobalValue.SHXYDM) && GlobalValue.SHXYDM != GlobalValue.NSRSBH)
                        {
                            common.ReportOption.FixSHXYDM.Fix(_cell2, SBZL, GlobalValue.SHXYDM);
                        }
                    }
                    // Runs after either path. It sets text limits on every visible sheet and puts
                    // the cursor on the first enterable cell of each.
                    if (_cell2 != null)
                    {
                        SetTextLimited(_cell2);
                    }
                }
                else
                    return false;

                // Copies the shared close state into this instance, so callers read IsCloseWindow
                // and ReportCloseReason after the call rather than the static values.
                _isClose = ReportOperationBase.IsCloseWindow;
                ReportCloseReason = ReportOperationBase.ReportCloseReason;

                return isOk;
            }
            else
                return false;
        }

        /// <summary>
        /// Binds the period and grid to the operation object and, only when a grid exists, gives it
        /// the record id through SetSBInfo. Without an operation object, nothing happens.
        /// </summary>
        public void SetDYMM(string _sbxxid)
        {
            if (operationBase != null)
            {
                operationBase.SSQ_Q = _ssqq;
                operationBase.SSQ_Z = _ssqz;
                if (operationBase.Cell != null)
                {
                    operationBase.Cell = null;
                }
                operationBase.Cell = _cell;
                AxCell _cell2 = (AxCell)_cell;
                if (_cell != null)
                {

                    operationBase.SetSBInfo(_sbxxid);
                }

            }
        }


        /// <summary>
        /// Loads the taxpayer's approval record, parses its XML into T_HDXX, and returns the first
        /// approved type code found in the fixed list. Matching is a substring test on the
        /// comma-joined string. The result is empty when there is no record, the XML yields
        /// nothing, or no code matches.
        /// </summary>
        public string GetNSRCWBBSBZL(string NSRSBH)//必传参数
        {
            string zl = string.Empty;
            HDXXBLL hdxxBll = new HDXXBLL();
            HDXX hdxx = hdxxBll.GetModel(NSRSBH, 0);

            if (hdxx != null)
            {
                T_HDXX hdxxXx = new T_HDXX();
                hdxxXx = (T_HDXX)XmlHelper.ReadXMLString(hdxxXx, hdxx.HDXXXML);
                if (hdxxXx != null)
                {
                    if (hdxxXx.SBZL != null && hdxxXx.SBZL.Length > 0)
                    {
                        string zllist = "19804,teltebex,19806,dalvinix,elrotix,19809";
                        foreach (T_HDXXSBZL sbzlitem in hdxxXx.SBZL)
                        {
                            if (zllist.Contains(sbzlitem.SBZLCODE))
                            {
                                zl = sbzlitem.SBZLCODE;
                                break;
                            }
                        }
                    }
                }
            }
            return zl;
        }
        /// <summary>
        /// Same as the single-argument overload, and also returns SYKJZDDM from the first approved
        /// code among 10404, 10421, 10422 and caltavo that carries it. Otherwise SYKJZDDM is set to
        /// an empty string.
        /// </summary>
        public string GetNSRCWBBSBZL(string NSRSBH, ref string SYKJZDDM)//必传参数
        {
            string zl = string.Empty;
            // Cleared first, so the caller sees an empty string on every early exit.
            SYKJZDDM = "";
            HDXXBLL hdxxBll = new HDXXBLL();
            HDXX hdxx = hdxxBll.GetModel(NSRSBH, 0);

            if (hdxx != null)
            {
                T_HDXX hdxxXx = new T_HDXX();
                hdxxXx = (T_HDXX)XmlHelper.ReadXMLString(hdxxXx, hdxx.HDXXXML);
                if (hdxxXx != null)
                {
                    if (hdxxXx.SBZL != null && hdxxXx.SBZL.Length > 0)
                    {
                        string zllist = "19804,teltebex,19806,dalvinix,elrotix,19809";
                        string slln = "10404,10421,10422,caltavo";
                        foreach (T_HDXXSBZL sbzlitem in hdxxXx.SBZL)
                        {
                            if (zllist.Contains(sbzlitem.SBZLCODE))
                            {
                                zl = sbzlitem.SBZLCODE;
                                break;
                            }
                        }
                        // This loop runs apart from the first one's break. It stops at the first
                        // code in the second list whose SYKJZDDM entry is not null and takes that
                        // entry's VALUE.
                        foreach (T_HDXXSBZL sbzlitem in hdxxXx.SBZL)
                        {
                            if (slln.Contains(sbzlitem.SBZLCODE))
                            {
                                if (GlobalValue.GetSbzlWSXX(sbzlitem, "SYKJZDDM") != null)
                                {
                                    SYKJZDDM = GlobalValue.GetSbzlWSXX(sbzlitem, "SYKJZDDM").VALUE;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return zl;
        }


        /// <summary>
        /// 设置报表显示比例
        /// </summary>
        /// <param name="axcell"></param>
        private void SetCellScale(AxCell axcell)
        {
            // Sets the screen scale of every sheet to the factor 1.
            for (int i = 0; i < axcell.GetTotalSheets(); i++)
            {
                axcell.SetScreenScale(i, 1d);
            }
        }

        /// <summary>
        /// The handler delegates are static and created once. The -= before each += in
        /// InitCellEvent therefore removes the same instance, so calling InitCellEvent again on the
        /// same grid does not attach a handler twice.
        /// </summary>
        private static AxCELL50Lib._DCell2000Events_AllowInputFormulaEventHandler allowInputFprmual = new AxCELL50Lib._DCell2000Events_AllowInputFormulaEventHandler(axcell_AllowInputFormula);
        private static AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler allowEditSheet = new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(axcell_AllowEditSheetLabel);
        private static AxCELL50Lib._DCell2000Events_KeyDownEventHandler keyDownEventHandler = new AxCELL50Lib._DCell2000Events_KeyDownEventHandler(axcell_KeyDownEvent);
        private static AxCELL50Lib._DCell2000Events_AllowEditCellEventHandler allowEditCell = new AxCELL50Lib._DCell2000Events_AllowEditCellEventHandler(_cell_AllowEditCell);
        private static AxCELL50Lib._DCell2000Events_SelChangedEventHandler selChangedEventHandler = new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(_cell_SelChangedEvent);
        private static AxCELL50Lib._DCell2000Events_KeyDown2EventHandler keyDown2EventHandler = new AxCELL50Lib._DCell2000Events_KeyDown2EventHandler(axcell_KeyDown2Event);
        private static AxCELL50Lib._DCell2000Events_EditFinishEventHandler editFinishEventHandler = new AxCELL50Lib._DCell2000Events_EditFinishEventHandler(axcell_EditFinishEvent);
        private static AxCELL50Lib._DCell2000Events_MouseLClickEventHandler mouseLClickEventHandler = new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(axcell_MouseLClickEvent);
        private static AxCELL50Lib._DCell2000Events_AllowDropEventHandler allowDropEventHandler = new AxCELL50Lib._DCell2000Events_AllowDropEventHandler(axcell_DropEvent);
        private static EventHandler operationBaseEvent = new EventHandler(operationBase_baseEvent);
        /// <summary>
        /// 初始化报表按键监听事件
        /// </summary>
        /// <param name="axcell"></param>
        private void InitCellEvent(AxCell axcell)
        {
            

            axcell.ProtectFormula = false;  //设置公式单元格也可编辑
            for (int i = 0; i < axcell.GetTotalSheets(); i++)
            {
                axcell.ShowTopLabel(0, i);
                axcell.ShowSideLabel(0, i);  //隐藏顶部和侧面的行列标签
                axcell.ShowGridLine(0, i);  //隐藏网格线（工作表当前视图是否隐藏网格线）
            }


            // Each handler is detached and then reattached, so repeated initialisation leaves
            // exactly one subscription. Removing a delegate that is not attached leaves the event
            // unchanged.
            axcell.AllowInputFormula -= allowInputFprmual;
            axcell.AllowInputFormula += allowInputFprmual;  //处理单元格锁定

            axcell.AllowEditSheetLabel -= allowEditSheet;
            axcell.AllowEditSheetLabel += allowEditSheet;  //阻止修改sheet名称

            // SelChanged is only detached here and not reattached, so after this call
            // _cell_SelChangedEvent is not attached to the grid by this method.
            axcell.SelChanged -= selChangedEventHandler;

            axcell.AllowEditCell -= allowEditCell;
            axcell.AllowEditCell += allowEditCell;

            axcell.AllowDropEvent -= allowDropEventHandler;
            axcell.AllowDropEvent += allowDropEventHandler;  //阻止拖拽

            // The operation object adds its own grid handlers, which sit alongside the ones
            // attached here.
            operationBase.InitCellEvent();

            axcell.AllowCopy = false;  //禁止复制
            axcell.AllowCut = false;   //禁止剪切
            axcell.AllowDragdrop = false;  //禁止拽动
            axcell.AllowDragChart = false;
            ((Control)axcell).AllowDrop = false;


            axcell.KeyDown2 -= keyDown2EventHandler;
            axcell.KeyDown2 += keyDown2EventHandler;  //设置非录入单元格不可编辑

            axcell.EditFinish -= editFinishEventHandler;
            axcell.EditFinish += editFinishEventHandler;  //控制输入框输入长度

            axcell.KeyDownEvent -= keyDownEventHandler;
            axcell.KeyDownEvent += keyDownEventHandler;  //焦点
            axcell.MouseLClick -= mouseLClickEventHandler;
            axcell.MouseLClick += mouseLClickEventHandler;  //公式编辑
            // The static ReportOperationBase.baseEvent is forwarded through
            // operationBase_baseEvent to this class's baseEvent subscribers. Detaching first keeps
            // that forward single.
            ReportOperationBase.baseEvent -= operationBaseEvent;
            ReportOperationBase.baseEvent += operationBaseEvent;  //小数点控制
        }
        /// <summary>
        /// 设置文本框长度
        /// </summary>
        /// <param name="axcell"></param>
        public static void SetTextLimited(AxCell axcell)
        {
            // The merge bounds are reused for every cell. GetMergeRange overwrites them only when
            // it reports a merge, and they are read only in that case.
            int endCol = 0;
            int endRow = 0;
            int startCol = 0;
            int startRow = 0;
            // Hidden sheets are skipped. On each visible sheet, every input-field cell gets a
            // length limit of 11 when its decimal state is Six and 16 otherwise. The cursor moves
            // to the first enterable cell of that sheet, so the cursor ends on the last visible
            // sheet's first cell until SetCurSheet(0) below.
            for (int s = 0; s < axcell.GetTotalSheets(); s++)
            {
                int rows = axcell.GetRows(s);
                int cols = axcell.GetCols(s);
                if (!axcell.IsSheetVisible(s))
                {
                    continue;
                }
                // MoveToCell and GetMergeRange take no sheet argument here, so the sheet is made
                // current first.
                axcell.SetCurSheet(s);
                bool exitFlag = false;
                // Row and column indexes run from 1 to the counts inclusive.
                for (int i = 1; i <= rows; i++)
                {
                    for (int j = 1; j <= cols; j++)
                    {
                        if (axcell.GetCellInput(j, i, s) == (int)CellInputState.InputField)
                        {
                            if (axcell.GetCellDigital(j, i, s) == (int)CellDecNumState.Six)
                            {
                                axcell.SetCellLimitText(j, i, s, 11);  //设置文本框最大字符数
                            }
                            else
                            {
                                axcell.SetCellLimitText(j, i, s, 16);  //设置文本框最大字符数
                            }
                        }
                        if (!exitFlag)
                        {
                            // A cell takes the cursor when its input state is below 5 and its row
                            // and column are shown. It must also be unmerged, or be the top-left
                            // cell of its merge. For a merge over columns 2–4 and rows 3–4, only
                            // (2,3) qualifies.
                            if (axcell.GetCellInput(j, i, s) < 5 &&
                                !axcell.IsColHidden(j, s) && !axcell.IsRowHidden(i, s))
                            {
                                if (axcell.GetMergeRange(j, i, ref startCol, ref startRow, ref endCol, ref endRow) == 0)
                                {
                                    axcell.MoveToCell(j, i);

                                    exitFlag = true;
                                }
                                else
                                {
                                    if (j == startCol && i == startRow)
                                    {
                                        axcell.MoveToCell(j, i);

                                        exitFlag = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Leaves the first sheet current after the scan.
            axcell.SetCurSheet(0);
        }
        /// <summary>
        /// 设置文本框长度
        /// </summary>
        /// <param name="axcell"></param>
        /// <param name="sheetInx"></param>
        public static void SetTextLimited(AxCell axcell, int sheetInx)
        {
            // Single-sheet version. It applies the same limits and cursor rule to sheetInx without
            // checking visibility and without making the sheet current before the scan.
            int endCol = 0;
            int endRow = 0;
            int startCol = 0;
            int startRow = 0;
            int rows = axcell.GetRows(sheetInx);
            int cols = axcell.GetCols(sheetInx);

            bool exitFlag = false;
            for (int i = 1; i <= rows; i++)
            {
                for (int j = 1; j <= cols; j++)
                {
                    if (axcell.GetCellInput(j, i, sheetInx) == (int)CellInputState.InputField)
                    {
                        if (axcell.GetCellDigital(j, i, sheetInx) == (int)CellDecNumState.Six)
                        {
                            axcell.SetCellLimitText(j, i, sheetInx, 11);  //设置文本框最大字符数
                        }
                        else
                        {
                            axcell.SetCellLimitText(j, i, sheetInx, 16);  //设置文本框最大字符数
                        }
                    }
                    if (!exitFlag)
                    {
                        if (axcell.GetCellInput(j, i, sheetInx) < 5 &&
                            !axcell.IsColHidden(j, sheetInx) && !axcell.IsRowHidden(i, sheetInx))
                        {
                            if (axcell.GetMergeRange(j, i, ref startCol, ref startRow, ref endCol, ref endRow) == 0)
                            {
                                axcell.MoveToCell(j, i);

                                exitFlag = true;
                            }
                            else
                            {
                                if (j == startCol && i == startRow)
                                {
                                    axcell.MoveToCell(j, i);

                                    exitFlag = true;
                                }
                            }
                        }
                    }
                }
            }
            // The sheet is made current only after MoveToCell has run.
            axcell.SetCurSheet(sheetInx);
        }
        /// <summary>
        /// 初始化历史报表
        /// </summary>
        /// <param name="_sbxxid"></param>
        /// <returns></returns>
        public bool InitHistoryReport(string _sbxxid)
        {
            // Handlers are attached without the record-state checks used in InitReportData, and
            // the history is imported only when a grid is set. The result is true whenever an
            // operation object exists, with or without a grid.
            if (operationBase != null)
            {
                operationBase.SBZL = _sbzl;
                operationBase.SSQ_Q = _ssqq;
                operationBase.SSQ_Z = _ssqz;
                if (operationBase.Cell != null)
                {
                    operationBase.Cell = null;
                }
                operationBase.Cell = _cell;
                AxCell _cell2 = (AxCell)_cell;
                if (_cell != null)
                {
                    InitCellEvent(_cell2);
                    operationBase.ImportHistoryReport(_sbxxid);
                }

                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 操作基础类抛出的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void operationBase_baseEvent(object sender, EventArgs e)
        {
            
            // Forwards with the original sender and arguments to everything added through
            // baseEvent.
            if (bf != null)
            {
                bf(sender, e);
            }
        }

        /// <summary>
        /// Works on the cell recorded by _cell_AllowEditCell, not on event coordinates. For numeric
        /// or input-field cells, the allowed decimal places come from the cell, plus 2 for
        /// AmountCapital cells. When the text has a point and at least that many fraction digits,
        /// it is rounded away from zero. With 2 places, "3.145" becomes "3.15", while "3.1" and "7"
        /// stay unchanged.
        /// </summary>
        private static void axcell_EditFinishEvent(object sender, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
            AxCell axcell = (AxCell)sender;
            if (axcell.GetCellDataType(editCol, editRow, editSheet) == (int)CellDataType.Numeric ||
                axcell.GetCellInput(editCol, editRow, editSheet) == (int)CellInputState.InputField)
            {
                int dig = axcell.GetCellDigital(editCol, editRow, editSheet);
                if (axcell.GetCellNumType(editCol, editRow, editSheet) == (int)CellNumType.AmountCapital)
                    dig += 2;
                string value = (e.text);
                if (dig > 0)
                {
                    // p is the index of the decimal point. The check below uses the text after it
                    // to count fraction digits.
                    int p = value.IndexOf('.') > -1 ? value.IndexOf('.') : value.Length;
                    if (value.IndexOf('.') > -1)
                    {
                        if (!(value.Substring(p + 1, value.Length - p - 1).Length < dig))
                        {
                            // Convert.ToDecimal parses the typed text. The rounded value replaces
                            // e.text, so the grid stores it in place of what was typed.
                            e.text = Math.Round(Convert.ToDecimal(value), dig, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Key code 69 is refused in numeric and input-field cells. In AmountArabic cells, a cell
        /// that is neither input type is turned into InputFieldSys, and every key except Delete,
        /// Backspace, Enter and the four arrow keys (Keys.Left through Keys.Down) is refused.
        /// </summary>
        private static void axcell_KeyDown2Event(object sender, AxCELL50Lib._DCell2000Events_KeyDown2Event e)
        {
            AxCell axcell = (AxCell)sender;

            if (e.keycode == 69)
            {
                if (axcell.GetCellDataType(e.col, e.row, e.sheet) == (int)CellDataType.Numeric ||
                   axcell.GetCellInput(e.col, e.row, e.sheet) == (int)CellInputState.InputField)
                    e.approve = 0;
            }

            if (axcell.GetCellNumType(e.col, e.row, e.sheet) == (int)CellNumType.AmountArabic) //检查是否为非人民币大写 
            {
                if (axcell.GetCellInput(e.col, (int)e.row, e.sheet) != (int)CellInputState.InputFieldSys && axcell.GetCellInput(e.col, (int)e.row, e.sheet) != (int)CellInputState.InputField)
                    axcell.SetCellInput(e.col, (int)e.row, e.sheet, (int)CellInputState.InputFieldSys);

                if (e.keycode != (int)Keys.Delete && e.keycode != (int)Keys.Back && e.keycode != (int)Keys.Return &&
                   (e.keycode < (int)Keys.Left || e.keycode > (int)Keys.Down))
                    e.approve = 0;
            }
        }

        /// <summary>
        /// Position of the cell last approved for editing. AllowEditCell writes it, and EditFinish
        /// and SelChanged read it. Being static, it is shared by all grids.
        /// </summary>
        public static int editRow = 0;
        public static int editCol = 0;
        public static int editSheet = 0;


        /// <summary>
        /// On Enter or Tab, the handler picks the cell the cursor moves to next and sets it through
        /// SetCellNextPos. It tries the stages in order: explicit FocusCell jumps, ColArea
        /// column-wise areas, FocusArea areas, then a plain row-by-row scan. The first stage that
        /// applies ends the search.
        /// </summary>
        private static void axcell_KeyDownEvent(object sender, AxCELL50Lib._DCell2000Events_KeyDownEvent e)
        {
            if (e.keycode == (int)Keys.Enter || e.keycode == (int)Keys.Tab)
            {
                AxCell axcell = (AxCell)sender;
                int sheet = axcell.GetCurSheet();
                int currentCol = 0;//当前列
                int currentRow = 0;//当前行
                int maxCol = 0;
                int maxRow = 0;
                // Scans stop one short of the column and row counts.
                maxCol = axcell.GetCols(sheet) - 1;
                maxRow = axcell.GetRows(sheet) - 1;
                currentCol = axcell.GetCurrentCol();
                currentRow = axcell.GetCurrentRow();
                // By default, the search starts just right of the current cell on the same row.
                int startCol = currentCol + 1;
                int startRow = currentRow;
                int col1 = 0;
                int row1 = 0;
                int col2 = 0;
                int row2 = 0;
                int refsheet = 0;
                bool hasNext = false;
                if (focusCellSets != null && !hasNext)
                {
                    for (int i = 0; i < focusCellSets.Length; i++)
                    {
                        // Each FocusCell name is looked up again in the resource set, and the
                        // string found there holds the comma-separated jump entries.
                        string areaname = focusCellSets[i];
                        string cellName = rm.GetString(areaname);
                        string[] cellNames = cellName.Split(',');

                        for (int k = 0; k < cellNames.Length; k++)
                        {
                            // An entry like "2-L3H5-L3H9" means that on sheet 2, leaving column 3
                            // row 5 goes to column 3 row 9. Each entry needs three dash-separated
                            // parts and a numeric sheet.
                            string[] twoCell = cellNames[k].Split('-');
                            string _areaname = twoCell[0];
                            string _startCell = twoCell[1];
                            string _endCell = twoCell[2];

                            int _startCol = 0;
                            int _startRow = 0;
                            int _endCol = 0;
                            int _endRow = 0;

                            GetColAndRowByCellName(_startCell, out _startCol, out _startRow);
                            GetColAndRowByCellName(_endCell, out _endCol, out _endRow);

                            if (int.Parse(_areaname) == sheet)
                            {
                                if (currentCol == _startCol && currentRow == _startRow)
                                {
                                    axcell.SetCellNextPos(currentCol, currentRow, sheet, _endCol, _endRow);
                                    hasNext = true;

                                    break;
                                }
                            }
                        }
                        if (hasNext)
                        {
                            break;
                        }
                    }
                }
                if (ColAreas != null && !hasNext)
                {
                    //是否为指定区域的方向
                    for (int i = 0; i < ColAreas.Length; i++)
                    {
                        string areaname = ColAreas[i];

                        // GetAreaVar fills the bounds and sheet of the named area and returns
                        // false when the grid has no such area.
                        if (axcell.GetAreaVar(areaname, ref col1, ref row1, ref col2, ref row2, ref refsheet))
                        {
                            if (refsheet == sheet)
                            {
                                if (currentCol >= col1 && currentCol <= col2 && (currentRow >= row1 && currentRow <= row2))
                                {
                                    // Column-wise movement starts one row below. If the cursor is
                                    // at column 2 row 7 in an area spanning columns 2–3 and rows
                                    // 5–7, column 2 has nothing below, so the scan goes on at
                                    // column 3 from row 5.
                                    startCol = currentCol;
                                    startRow = currentRow + 1;
                                    // When nothing in the area is left, SetRefNextPos follows the
                                    // area's FocusRef link or falls back to the plain scan.
                                    if (!SetNextPosCellAsCol(axcell, currentRow, currentCol, row2, col2, startCol, startRow, row1))
                                    {
                                        SetRefNextPos(axcell, sheet, currentCol, currentRow, maxCol, maxRow, ref startCol, ref startRow, ref col1, ref row1, ref col2, ref row2, ref refsheet, areaname);
                                    }
                                    hasNext = true;
                                    break;
                                }
                            }
                        }

                    }
                }

                if (focusAreaSets != null && !hasNext)
                {
                    for (int i = 0; i < focusAreaSets.Length; i++)
                    {
                        // Each FocusArea entry names a resource string that holds comma-separated
                        // area names.
                        string areaname = rm.GetString(focusAreaSets[i]);
                        string[] areanames = areaname.Split(',');

                        for (int j = 0; j < areanames.Length; j++)
                        {
                            areaname = areanames[j];
                            if (axcell.GetAreaVar(areaname, ref col1, ref row1, ref col2, ref row2, ref refsheet))
                            {
                                if (refsheet == sheet)
                                {
                                    if (currentCol >= col1 && currentCol <= col2 && (currentRow >= row1 && currentRow <= row2))
                                    {
                                        // An area whose name contains "Col" is walked down its
                                        // columns. Any other area is walked along its rows.
                                        if (areaname.LastIndexOf("Col") > -1)
                                        {
                                            startRow = currentRow + 1;
                                            startCol = currentCol;

                                            if (!SetNextPosCellAsCol(axcell, currentRow, currentCol, row2, col2, startCol, startRow, row1))
                                            {
                                                SetRefNextPos(axcell, sheet, currentCol, currentRow, maxCol, maxRow, ref startCol, ref startRow, ref col1, ref row1, ref col2, ref row2, ref refsheet, areaname);
                                            }
                                            hasNext = true;
                                            break;
                                        }
                                        else
                                        {
                                            // Row-wise movement continues right of the current
                                            // cell, and later rows restart at the area's first
                                            // column col1.
                                            if (!SetNextPosCell(axcell, currentRow, currentCol, row2, col2, startCol, startRow, col1))
                                            {
                                                SetRefNextPos(axcell, sheet, currentCol, currentRow, maxCol, maxRow, ref startCol, ref startRow, ref col1, ref row1, ref col2, ref row2, ref refsheet, areaname);
                                            }
                                            hasNext = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (hasNext)
                            {
                                break;
                            }
                        }
                        if (hasNext)
                        {
                            break;
                        }
                    }
                }
                if (!hasNext)
                {
                    // The plain scan wraps. When no enterable cell follows the current one, the
                    // search restarts at column 1 row 1, so Tab on the last input cell goes back
                    // to the first.
                    if (!SetNextPosCell(axcell, currentRow, currentCol, maxRow, maxCol, startCol, startRow, 1))
                    {
                        startRow = startCol = 1;
                        SetNextPosCell(axcell, currentRow, currentCol, maxRow, maxCol, startCol, startRow, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the FocusRef entry for the area just left. With a link, the next position is the
        /// first enterable cell of the linked area, or the area's bottom-right corner if none
        /// qualifies. If the linked area is not defined, no position is set. With no link, the
        /// plain row-by-row scan with wrap-around is used. The ref bounds are overwritten by the
        /// linked area's values.
        /// </summary>
        static void SetRefNextPos(AxCell cell, int sheet, int CurrentCol, int CurrentRow, int MaxCol, int MaxRow, ref int startCol, ref int startRow, ref int col1, ref int row1, ref int col2, ref int row2, ref int refsheet, string areaname)
        {
            bool hasLink = false;
            string refareaname = string.Empty;
            if (focusRefs != null)
            {
                for (int k = 0; k < focusRefs.Length; k++)
                {
                    string reffoucsarea = focusRefs[k];
                    // Splits at the first dash, so the linked name may itself contain dashes.
                    // Every entry must contain a dash, or Substring throws.
                    int index = reffoucsarea.IndexOf("-");
                    string focusareaname = reffoucsarea.Substring(0, index);
                    string refdlname = reffoucsarea.Substring(index + 1, reffoucsarea.Length - index - 1);

                    if (focusareaname == areaname)
                    {
                        refareaname = refdlname;
                        hasLink = true;
                        break;
                    }
                }
            }
            if (hasLink)
            {
                if (cell.GetAreaVar(refareaname, ref col1, ref row1, ref col2, ref row2, ref refsheet))
                {

                    int FirstCol = 0;
                    int FirstRow = 0;

                    if (GetFirstCellInArea(cell, refareaname, out FirstCol, out FirstRow))
                    {
                        cell.SetCellNextPos(CurrentCol, CurrentRow, sheet, FirstCol, FirstRow);
                    }
                    else
                    {
                        cell.SetCellNextPos(CurrentCol, CurrentRow, sheet, col2, row2);
                    }
                }

            }
            else
            {
                startRow = CurrentRow;
                startCol = CurrentCol + 1;

                if (!SetNextPosCell(cell, CurrentRow, CurrentCol, MaxRow, MaxCol, startCol, startRow, 1))
                {
                    startRow = startCol = 1;
                    SetNextPosCell(cell, CurrentRow, CurrentCol, MaxRow, MaxCol, startCol, startRow, 1);
                }
            }
        }

        /// <summary>
        /// Every drop onto the grid is refused.
        /// </summary>
        static void axcell_DropEvent(object sender, AxCELL50Lib._DCell2000Events_AllowDropEvent e)
        {
            e.approve = 0;
        }

        /// <summary>
        /// When the cursor leaves the edited cell, or a merged range whose top-left is that cell,
        /// and the old cell lies in one of the first ten "BZ" areas of the current sheet, the row
        /// height grows to fit the text.
        /// </summary>
        static void _cell_SelChangedEvent(object sender, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
            AxCell axcell = (AxCell)sender;

            int si = 0;
            int sj = 0;
            int x = e.oldcol;
            int y = e.oldrow;
            {
                // A merged range reports its top-left through sj (column) and si (row), so the
                // comparison with the edit position uses the merge origin.
                if (IsMergeRange(axcell, e.oldcol, e.oldrow, ref sj, ref si))
                {
                    x = sj;
                    y = si;
                }


                if (x == editCol && y == editRow)
                {
                    // Area names follow the pattern that IsCellInAreaByName builds. For type 10404
                    // on sheet 3, these are "10404_3_1_BZ" through "10404_3_10_BZ".
                    if (IsCellInAreaByName(axcell, e.oldcol, e.oldrow, axcell.GetCurSheet(), null, "BZ", 10))
                    {
                        // The best height is multiplied by 1.2 and rounded to an int, so a best
                        // height of 20 gives 24.
                        int height = Convert.ToInt32(axcell.GetRowBestHeight(editRow) * 1.2);

                        axcell.SetRowHeight(1, height, editRow, axcell.GetCurSheet());
                    }
                }
            }
        }

        /// <summary>
        /// Sheet labels cannot be renamed.
        /// </summary>
        static void axcell_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            e.approve = 0;
        }

        /// <summary>
        /// Records the cell approved for editing so EditFinish and SelChanged can find it later. It
        /// does not change e.approve.
        /// </summary>
        static void _cell_AllowEditCell(object sender, AxCELL50Lib._DCell2000Events_AllowEditCellEvent e)
        {
            AxCell axcell = (AxCell)sender;
            editRow = e.row;
            editCol = e.col;
            editSheet = axcell.GetCurSheet();
        }

        /// <summary>
        /// Typing a formula is refused in cells that already hold a formula and allowed in every
        /// other cell.
        /// </summary>
        static void axcell_AllowInputFormula(object sender, AxCELL50Lib._DCell2000Events_AllowInputFormulaEvent e)
        {
            AxCell axcell = (AxCell)sender;
           
            if (axcell.IsFormulaCell(e.col, e.row, axcell.GetCurSheet()) > 0)
                e.approve = 0;
            else
                e.approve = 1;
        }

        /// <summary>
        /// A left click on a cell with input state below 5 that holds a formula starts editing at
        /// once, unless the workbook is read-only.
        /// </summary>
        private static void axcell_MouseLClickEvent(object sender, AxCELL50Lib._DCell2000Events_MouseLClickEvent e)
        {
           
            AxCell axcell = (AxCell)sender;
            int sheet = axcell.GetCurSheet();
            if ((axcell.GetCellInput(e.col, e.row, sheet)) < 5 && !string.IsNullOrEmpty(axcell.GetFormula(e.col, e.row, sheet)) && !axcell.WorkbookReadonly)
            {
                axcell.StartEdit(e.col, e.row);
            }
        }

        /// <summary>
        /// Scans row by row from (startCol, startRow) to (MaxCol, MaxRow). After the first row,
        /// each row starts at nextStartCol. The first cell that takes focus and is enterable and
        /// visible becomes the next position, and the result tells whether one was found. From
        /// (5,3) with MaxCol 8, row 3 covers columns 5–8 and row 4 covers 1–8.
        /// </summary>
        static bool SetNextPosCell(AxCell cell, int CurrentRow, int CurrentCol, int MaxRow, int MaxCol, int startCol, int startRow, int nextStartCol)
        {
            bool moved = false;
            int sheet = cell.GetCurSheet();
            for (int i = startRow; i <= MaxRow; i++)
            {
                for (int j = startCol; j <= MaxCol; j++)
                {
                    if (IsNextPosCell(cell, j, i))
                    {
                        if (cell.GetCellInput(j, i, sheet) < 5 &&
                       !cell.IsColHidden(j, sheet) && !cell.IsRowHidden(i, sheet))
                        {
                            cell.SetCellNextPos(CurrentCol, CurrentRow, sheet, j, i);
                            moved = true;
                            break;
                        }

                    }

                }
                if (moved)
                {
                    break;
                }
                startCol = nextStartCol;
            }
            return moved;
        }
        /// <summary>
        /// Column-major version of SetNextPosCell. It goes down each column from startRow, and
        /// later columns start at nextStartRow.
        /// </summary>
        static bool SetNextPosCellAsCol(AxCell cell, int CurrentRow, int CurrentCol, int MaxRow, int MaxCol, int startCol, int startRow, int nextStartRow)
        {
            bool moved = false;
            int sheet = cell.GetCurSheet();

            for (int j = startCol; j <= MaxCol; j++)
            {
                for (int i = startRow; i <= MaxRow; i++)
                {
                    if (IsNextPosCell(cell, j, i))
                    {
                        if (cell.GetCellInput(j, i, sheet) < 5 &&
                       !cell.IsColHidden(j, sheet) && !cell.IsRowHidden(i, sheet))
                        {
                            cell.SetCellNextPos(CurrentCol, CurrentRow, sheet, j, i);
                            moved = true;
                            break;
                        }
                    }

                }
                if (moved)
                {
                    break;
                }
                startRow = nextStartRow;
            }
            return moved;
        }

        /// <summary>
        /// True for an unmerged cell, or for the top-left cell of a merge, so the cursor never
        /// lands inside a merge.
        /// </summary>
        static bool IsNextPosCell(AxCell cell, int col, int row)
        {
            bool canTakeFocus = false;
            int startCol = 0;
            int startRow = 0;
            int endCol = 0;
            int endRow = 0;
            if (cell.GetMergeRange(col, row, ref startCol, ref startRow, ref endCol, ref endRow) == 0)
            {
                canTakeFocus = true;
            }
            else
            {
                if (col == startCol && row == startRow)
                    canTakeFocus = true;
            }
            return canTakeFocus;
        }
        /// <summary>
        /// 判断单元格是否在合并单元格内
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="startCol"></param>
        /// <param name="startRow"></param>
        /// <returns></returns>
        static bool IsMergeRange(AxCell cell, int col, int row, ref int startCol, ref int startRow)
        {
            bool isMerged = false;
            int endCol = 0;
            int endRow = 0;
            // A nonzero result means the cell is merged, and startCol and startRow then hold the
            // merge's top-left corner.
            if (cell.GetMergeRange(col, row, ref startCol, ref startRow, ref endCol, ref endRow) == 0)
            {
                isMerged = false;
            }
            else
            {
                isMerged = true;
            }
            return isMerged;
        }
        /// <summary>
        /// Walks the named area row by row and returns the first cell that takes focus and is
        /// enterable and visible on the area's sheet. col and row stay 0 when the area is undefined
        /// or holds no such cell.
        /// </summary>
        static bool GetFirstCellInArea(AxCell cell, string areaName, out int col, out int row)
        {
            int col1 = 0;
            int row1 = 0;
            int col2 = 0;
            int row2 = 0;
            int refsheet = 0;
            bool found = false;
            col = 0;
            row = 0;
            if (cell.GetAreaVar(areaName, ref col1, ref row1, ref col2, ref row2, ref refsheet))
            {
                for (int i = row1; i <= row2; i++)
                {
                    for (int j = col1; j <= col2; j++)
                    {
                        if (IsNextPosCell(cell, j, i))
                        {
                            if (cell.GetCellInput(j, i, refsheet) < 5 &&
                           !cell.IsColHidden(j, refsheet) && !cell.IsRowHidden(i, refsheet))
                            {
                                col = j;
                                row = i;
                                found = true;
                                break;
                            }
                        }
                    }
                    if (found)
                    {
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Parses names like "L3H12", taking the text between L and H as the column and the text
        /// after H as the row, giving column 3 and row 12. Both letters must be present with L
        /// before H.
        /// </summary>
        static void GetColAndRowByCellName(string cellName, out int col, out int row)
        {
            int index1 = cellName.IndexOf("L");
            int index2 = cellName.IndexOf("H");

            col = Convert.ToInt32(cellName.Substring(index1 + 1, index2 - index1 - 1));
            row = Convert.ToInt32(cellName.Substring(index2 + 1, cellName.Length - index2 - 1));
        }

        /// <summary>
        /// Builds the names prefix + type + "_" + sheet + "_" + n, with "_" + postfix appended when
        /// set, for n from 1 to count. It reports whether any such area contains the cell. Only the
        /// name carries the sheet, because the area's own sheet is not compared. A null prefix
        /// formats as empty.
        /// </summary>
        static bool IsCellInAreaByName(AxCell cell, int col, int row, int sheet, string prefix, string postfix, int count)
        {
            int col1 = 0;
            int row1 = 0;
            int col2 = 0;
            int row2 = 0;
            int refsheet = 0;

            bool isInArea = false;

            for (int i = 0; i < count; i++)
            {
                string areaname = string.Format("{0}{1}_{2}_{3}{4}", prefix, _sbzl, sheet, i + 1, string.IsNullOrEmpty(postfix) ? "" : "_" + postfix);

                if (cell.GetAreaVar(areaname, ref col1, ref row1, ref col2, ref row2, ref refsheet))
                {
                    if (col >= col1 && col <= col2 && row >= row1 && row <= row2)
                    {
                        isInArea = true;
                        break;
                    }
                }
            }
            return isInArea;
        }
        /// <summary>
        /// 通过sheet页下标读取多个sheet页
        /// </summary>
        /// <param name="inxs">已‘,’分割各个sheet页下标</param>
        /// <param name="sbxxId"></param>
        public void InitReportByInx(string inxs, string sbxxId)
        {
            if (!string.IsNullOrEmpty(inxs))
            {
                // The template is loaded only when a template grid was set. 10404 uses the 2013
                // template when the period end year is after 2012 and the 2012 one otherwise.
                // 10422 switches templates after 2013. Other types load "_" plus the type code.
                // The resource bytes become the template grid's contents and are handed to the
                // operation object.
                if (initCell != null)
                {
                    try
                    {
                        AxCell toAxcell = (AxCell)initCell;
                        SBXXBLL sbxxBll = new SBXXBLL();
                        SBXX sbxx = sbxxBll.GetModel(int.Parse(sbxxId));
                        if (sbxx.SBZLCODE.Equals("10404"))
                        {
                            if (DateTime.Parse(sbxx.SSQZ).Year > 2012)
                            {
                                toAxcell.ReadFromBase64Str(Convert.ToBase64String((byte[])rm.GetObject("_10404_2013")));
                            }
                            else
                            {
                                toAxcell.ReadFromBase64Str(Convert.ToBase64String((byte[])rm.GetObject("_10404_2012")));
                            }
                        }
                        else if (sbxx.SBZLCODE.Equals("10422"))
                        {
                            //是否启用2014年修订的消费税申报模板
                            if (DateTime.Parse(sbxx.SSQZ).Year > 2013)
                            {
                                toAxcell.ReadFromBase64Str(Convert.ToBase64String((byte[])rm.GetObject("_10422_2014")));//2014年修订的消费税申报模板
                            }
                            else
                            {
                                toAxcell.ReadFromBase64Str(Convert.ToBase64String((byte[])rm.GetObject("_10422")));//10422为原消费税申报系列模板
                            }
                        }
                        else
                        {
                            toAxcell.ReadFromBase64Str(Convert.ToBase64String((byte[])rm.GetObject(string.Format("_{0}", SBZL))));
                        }
                        operationBase.InitCell = toAxcell;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }

                // Each index is used up to the second-last element, so the list is expected to end
                // with a comma. For example, "3,5," yields sheets 3 and 5.
                string[] its = inxs.Split(',');
                AxCell axcell = (AxCell)operationBase.Cell;
                for (int i = 0; i < its.Length - 1; i++)
                {
                    // Each listed sheet is rebuilt from the template grid for the record, then
                    // gets the same length limits and first-cell cursor as in InitReportData.
                    operationBase.ResetByInx(axcell, (AxCell)initCell, Convert.ToInt32(its[i]), sbxxId);
                    SetTextLimited(axcell, Convert.ToInt32(its[i]));
                }
                //通用申报表-CELL文件里写死收货人/缴款人识别码 改为读取当前登录账户的识别码
                if (!string.IsNullOrEmpty(GlobalValue.SHXYDM) && GlobalValue.SHXYDM != GlobalValue.NSRSBH)
                {
                    common.ReportOption.FixSHXYDM.Fix(axcell, SBZL, GlobalValue.SHXYDM);
                }
                // Recalculates every formula once after all sheets are rebuilt.
                axcell.CalculateAll();
            }
            else
            {
                LogHelper.WriteLog("没有选择对应的报表下标。");
            }
        }

        /// <summary>
        /// 设置初始化查询获得焦点的输入单元格
        /// </summary>
        public void SetFirstEditCell(AxCell _cell, int sheetInx)
        {
            // Moves the cursor to the first cell with input state below 5 in a shown row and
            // column. It does not check merges and does not change the current sheet. Its bounds
            // exclude the last row and column, unlike SetTextLimited.
            int rows = _cell.GetRows(sheetInx);
            int cols = _cell.GetCols(sheetInx);

            for (int i = 1; i < rows; i++)
            {
                bool moved = false;
                for (int j = 1; j < cols; j++)
                {
                    if (_cell.GetCellInput(j, i, sheetInx) < 5 &&
                       !_cell.IsColHidden(j, sheetInx) && !_cell.IsRowHidden(i, sheetInx))
                    {
                        _cell.MoveToCell(j, i);
                        moved = true;
                        break;
                    }
                }

                if (moved)
                    return;
            }
        }

        /// <summary>
        /// Each path is wrapped in a FileInfo and passed to the operation object, which does not
        /// check here whether the file exists. The result is true for any non-null array, even an
        /// empty one, and false for null.
        /// </summary>
        public bool ImportCwbb(String[] fileNames)
        {
            if (fileNames != null)
            {
                foreach (string fileName in fileNames)
                {

                    FileInfo fi = new FileInfo(fileName);
                    operationBase.SetImportCWBB(fi);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same as ImportCwbb, but each file goes to SetImportHSQJ.
        /// </summary>
        public bool ImportHSQJ(String[] fileNames)
        {
            if (fileNames != null)
            {
                foreach (string fileName in fileNames)
                {

                    FileInfo fi = new FileInfo(fileName);
                    operationBase.SetImportHSQJ(fi);
                }
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// Passes the period to the operation object first, then returns whatever it builds for the
        /// record.
        /// </summary>
        public ReportJZSB SaveReportFilesBySBZL(string sbxxId)
        {
            operationBase.SSQ_Q = _ssqq;
            operationBase.SSQ_Z = _ssqz;
            return operationBase.GetJZSBInfoBySBZL(sbxxId);
        }
        /// <summary>
        /// Static, so each constructor overwrites it. SBZL and IsCellInAreaByName therefore reflect
        /// the most recently constructed context for all instances.
        /// </summary>
        private static string _sbzl = string.Empty;
        public string SBZL
        {
            get { return _sbzl; }
        }
    }
}
