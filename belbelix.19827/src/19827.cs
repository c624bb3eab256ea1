/*
 * Fills, validates and serializes a three-sheet spreadsheet report: a balance sheet on sheet 0, a
 * schedule on sheet 1 and an equity-change table on sheet 2. Each sheet has its own numbered set
 * of methods (001, 002, 003). These set the first cell values, refresh the entry date, validate,
 * turn cells into an XML-serializable taxML document, and write filing details back after
 * submission. The SaveData methods read cells row by row through the base class's GetCellDouble
 * and build the body arrays of the document classes. They fill each header from GlobalValue and
 * the period strings SSQ_Q and SSQ_Z. A generated Resource class gives typed access to one
 * byte-array resource and four string resources in the assembly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using milera.common;
using milera.common.ReportOption;
using AxCELL50Lib;
using belbelix.Model;
using System.Xml.Schema;
using DeclarationInfo = belbelix.Model.SBXX;
using DeclarationXml = belbelix.Model.SBXML;
using ReportValidationInfo = belbelix.Model.SBBYZXX;

namespace belbelix._19827
{
    /// <summary>
    /// Cell addresses carry a sheet-index prefix such as "0:D3"; addresses without one, like "B3",
    /// are passed as they stand to the base class's SetCellString.
    /// </summary>
    public class ReportOperation : NewReportOperation
    {
        #region NewReportOperation成员

        /// <summary>
        /// Writes the GetId identifier and the taxpayer name to B3 and B4, then the period and
        /// today's date to sheet 0. It always returns true, but Convert.ToDateTime throws if SSQ_Q
        /// or SSQ_Z is not a parseable date.
        /// </summary>
        public bool InitReportData001(String sbxxid)
        {
            SetCellString("B3", GetId());
            SetCellString("B4", GlobalValue.NSRMC);
            SetCellString("0:D3", "所属期："+Convert.ToDateTime(SSQ_Q).ToString("yyyy年MM月dd日") + "-" + Convert.ToDateTime(SSQ_Z).ToString("yyyy年MM月dd日"));
            SetCellString("0:D4", "录入日期："+DateTime.Now.ToString("yyyy年MM月dd日"));
            return true;
        }

      

        /// <summary>
        /// Rewrites only the entry date in 0:D4, so the cell shows the day of this call rather than
        /// the day the report was first initialised.
        /// </summary>
        public void InitCellEvent001()
        {
            SetCellString("0:D4", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public void SetWriteDate001()
        {
            return;
        }

        public bool ValidateData001(IList<ReportValidationInfo> sbbyzxx)
        {
            // The flag starts true and is ANDed with each rule's result. Because `&=` on bool
            // always evaluates its right side, every rule below runs and records its own error
            // even after an earlier one fails.
            bool iscorrect = true;

            // Compares the opening totals in C28 and G28 with "==" and passes the message for a
            // mismatch; the next line does the same for the closing totals in D28 and H28.
            iscorrect &= this.AddValidateErrorRule("C28", "==", "G28", "C28", "资产总计的年初数应该等于负债和所有者权益总计年初数");
            iscorrect &= this.AddValidateErrorRule("D28", "==", "H28", "D28", "资产总计的年末数应该等于负债和所有者权益总计年末数");

            // IsFill scans every cell of sheet 0, so a sheet with no qualifying input fails
            // validation and the error is attached to 0:C7.
            if (!this.IsFill(0, "资产负债表必须填写"))
            {
                iscorrect = false;
                AddError("0:C7", "资产负债表必须填写");
            }

            return iscorrect;
        }
       /// <summary>
       /// Builds the balance-sheet document in this order: the header, then one body row per
       /// non-zero code in column B for rows 6–28, then one per non-zero code in column F for the
       /// same rows, then amounts from rows 32–38.
       /// </summary>
       public object SaveData001(DeclarationXml sbxx)
        {

            belbelix._19827.BalanceSheet.BalanceSheetDocument t_taxML = new belbelix._19827.BalanceSheet.BalanceSheetDocument();
            // The generated document classes have no constructors that create nested members. This
            // call must therefore run before BalanceSheet.Head.publicHead and TaxPeriod are
            // dereferenced below.
            this.InitObject(t_taxML);
            belbelix._19827.BalanceSheet.sbbCwbbPublicHead publicHead = t_taxML.BalanceSheet.Head.publicHead;
            publicHead.TaxpayerId = GlobalValue.NSRSBH; //纳税人识别号
            // Period dates are sent as yyyyMMdd strings, and DateTime.Parse throws on a null or
            // malformed SSQ_Q or SSQ_Z.
            publicHead.TaxPeriod.StartDate = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            publicHead.TaxPeriod.EndDate = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            publicHead.Filler = "";
            publicHead.FillingDate = DateTime.Now.ToString("yyyyMMdd");
            // The print password comes from GlobalValue.GetPrintPassword, given the taxpayer id,
            // the key "19827_01" and the text in B5.
            publicHead.PrintPassword = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19827_01", GetCellString("B5"));//打印密码
            publicHead.CompilingUnit = "";
            publicHead.CompilingDate = DateTime.Now.ToString("yyyyMMdd");


            List<belbelix._19827.BalanceSheet.BalanceSheetRow> listsccwbb = new List<belbelix._19827.BalanceSheet.BalanceSheetRow>();
            int rowstart = 6, rowend = 28;


            for (int i = rowstart; i <= rowend; i++)
            {
                belbelix._19827.BalanceSheet.BalanceSheetRow sccwbb = new belbelix._19827.BalanceSheet.BalanceSheetRow();
                double fblc = this.GetCellDouble("B" + i);
                // A zero in the code column skips the row. The code is sent as the double's
                // ToString text, so a cell holding 3 becomes "3".
                if (fblc != 0)
                {
                    sccwbb.AccountCode = fblc.ToString();
                    sccwbb.OpeningAssets = this.GetCellDouble("C" + i);
                    sccwbb.ClosingAssets = this.GetCellDouble("D" + i);
                    listsccwbb.Add(sccwbb);
                }
            }
            // Reads the right half of the same rows, with codes in F and values in G and H. These
            // rows are appended after all left-half rows, so the body lists the left column first.
            for (int i = rowstart; i <= rowend; i++)
            {
                belbelix._19827.BalanceSheet.BalanceSheetRow sccwbb = new belbelix._19827.BalanceSheet.BalanceSheetRow();
                double fblc = this.GetCellDouble("F" + i);
                if (fblc != 0)
                {
                    sccwbb.AccountCode = fblc.ToString();
                    sccwbb.OpeningAssets = this.GetCellDouble("G" + i);
                    sccwbb.ClosingAssets = this.GetCellDouble("H" + i);
                    listsccwbb.Add(sccwbb);
                }
            }
            // x indexes listsccwbb by position, so the k-th non-zero code found in B32–B38 sets
            // Amount on the k-th row already collected. Example: with non-zero codes only in B32
            // and B35, the first row gets C32 and the second gets C35, and every later row keeps
            // its Amount unset.
            int x = 0;
            rowstart = 32;
            rowend = 38;
            for (int i = rowstart; i <= rowend; i++)
            {
                belbelix._19827.BalanceSheet.BalanceSheetRow sccwbb = new belbelix._19827.BalanceSheet.BalanceSheetRow();
                double fblc = this.GetCellDouble("B" + i);
                if (fblc != 0)
                {
                    listsccwbb[x].Amount = this.GetCellDouble("C" + i);
                    x = x + 1;
                }
            }
            // ToArray copies the collected rows into the body array, which the serializer writes
            // as mxxx elements.
            t_taxML.BalanceSheet.body = listsccwbb.ToArray();
            return t_taxML;
        }


        public void GetXmlFileInfo001(object root, byte[] buff)
        {
            return;
        }

        /// <summary>
        /// Draws a QR code from the declaration's name, tax amount, period and serial number, then
        /// writes the filing text into 0:A40. Nothing happens when sbxx is null.
        /// </summary>
        public void SetSBInfo001(string sbxxid, DeclarationInfo sbxx)
        {
            if (sbxx != null)
            {
                if (sbxx != null)
                {
                    SetQRCodeInCell(sbxx.SBZLMC, (double)sbxx.SBSE, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBLSH, 8, 1, 0);

                    // Both the serial number and the print password are added only when SBLSH is
                    // non-empty. With an empty SBLSH, 0:A40 is set to an empty string.
                    String filingText = "";
                    if (!(string.IsNullOrEmpty(sbxx.SBLSH)))
                    {
                        // The trailing spaces separate the serial number from the print password
                        // within the same cell.
                        filingText += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                    }
                    if (!(string.IsNullOrEmpty(sbxx.SBLSH)))
                    {
                        filingText += string.Format("打印密码：{0}", sbxx.DYMM);
                    }
                    this.SetCellString("0:A40", filingText);
                } 
            }
            
        }

        /// <summary>
        /// Follows the sheet-0 version but writes the period and date to sheet 1. B3 and B4 are
        /// written again without a sheet prefix.
        /// </summary>
        public bool InitReportData002(String sbxxid)
        {
            SetCellString("B3", GetId());
            SetCellString("B4", GlobalValue.NSRMC);
            SetCellString("1:D3", "所属期：" + Convert.ToDateTime(SSQ_Q).ToString("yyyy年MM月dd日") + "-" + Convert.ToDateTime(SSQ_Z).ToString("yyyy年MM月dd日"));
            SetCellString("1:D4", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
            return true;
        }

        public void InitCellEvent002()
        { 
            SetCellString("1:D4", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public void SetWriteDate002()
        {
            return;
        }

        /// <summary>
        /// Sheet 1 has no rules, so this always returns true.
        /// </summary>
        public bool ValidateData002(IList<ReportValidationInfo> sbbyzxx)
        {
            bool iscorrect = true;

            return iscorrect;
        }

        /// <summary>
        /// Builds the schedule document with the same header steps but the password key "19827_02".
        /// Body rows come from rows 7–14: first codes in B with amounts in C, then codes in E with
        /// amounts in F.
        /// </summary>
        public object SaveData002(DeclarationXml sbxx)
        {

            belbelix._19827.AccountSchedule.AccountScheduleDocument t_taxML = new belbelix._19827.AccountSchedule.AccountScheduleDocument();
            // As in SaveData001, this must come before head.publicHead is read on the next line.
            this.InitObject(t_taxML);
            belbelix._19827.AccountSchedule.sbbCwbbPublicHead publicHead = t_taxML.AccountSchedule.head.publicHead;
            publicHead.TaxpayerId = GlobalValue.NSRSBH; //纳税人识别号
            publicHead.TaxPeriod.StartDate = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            publicHead.TaxPeriod.EndDate = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            publicHead.Filler = "";
            publicHead.FillingDate = DateTime.Now.ToString("yyyyMMdd");
            publicHead.PrintPassword = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19827_02", GetCellString("B5"));//打印密码
            publicHead.CompilingUnit = "";
            publicHead.CompilingDate = DateTime.Now.ToString("yyyyMMdd");


            List<belbelix._19827.AccountSchedule.AccountScheduleRow> listsccwbb = new List<belbelix._19827.AccountSchedule.AccountScheduleRow>();
            int rowstart = 7, rowend = 14;


            for (int i = rowstart; i <= rowend; i++)
            {
                belbelix._19827.AccountSchedule.AccountScheduleRow sccwbb = new belbelix._19827.AccountSchedule.AccountScheduleRow();
                double fblc = this.GetCellDouble("B" + i);
                if (fblc != 0)
                {
                    sccwbb.cwbb_fblc_dm = fblc.ToString();
                    sccwbb.je = this.GetCellDouble("C" + i);
                    listsccwbb.Add(sccwbb);
                }
            }
            for (int i = rowstart; i <= rowend; i++)
            {
                belbelix._19827.AccountSchedule.AccountScheduleRow sccwbb = new belbelix._19827.AccountSchedule.AccountScheduleRow();
                double fblc = this.GetCellDouble("E" + i);
                if (fblc != 0)
                {
                    sccwbb.cwbb_fblc_dm = fblc.ToString();
                    sccwbb.je = this.GetCellDouble("F" + i);
                    listsccwbb.Add(sccwbb);
                }
            }
            t_taxML.AccountSchedule.body = listsccwbb.ToArray();
            return t_taxML;
        }


        public void GetXmlFileInfo002(object root, byte[] buff)
        {
            return;
        }

        /// <summary>
        /// Uses the same SBLSH rule as SetSBInfo001 but writes to 1:A16 and draws no QR code.
        /// </summary>
        public void SetSBInfo002(string sbxxid, DeclarationInfo sbxx)
        {
            if (sbxx != null)
            {
                String filingText = "";
                if (!(string.IsNullOrEmpty(sbxx.SBLSH)))
                {
                    filingText += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!(string.IsNullOrEmpty(sbxx.SBLSH)))
                {
                    filingText += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                this.SetCellString("1:A16", filingText);
            }
        }



        /// <summary>
        /// Sheet 2's period and entry-date cells are in column G rather than D.
        /// </summary>
        public bool InitReportData003(String sbxxid)
        {
            SetCellString("B3", GetId());
            SetCellString("B4", GlobalValue.NSRMC);
            SetCellString("2:G3", "所属期：" + Convert.ToDateTime(SSQ_Q).ToString("yyyy年MM月dd日") + "-" + Convert.ToDateTime(SSQ_Z).ToString("yyyy年MM月dd日"));
            SetCellString("2:G4", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
            return true;
        }

        public void InitCellEvent003()
        {
            SetCellString("2:G4", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public void SetWriteDate003()
        {
            return;
        }

        /// <summary>
        /// Sheet 2 has no rules, so this always returns true.
        /// </summary>
        public bool ValidateData003(IList<ReportValidationInfo> sbbyzxx)
        {
            bool iscorrect = true;

            return iscorrect;
        }



        /// <summary>
        /// Builds the equity-change document from rows 6–16, adding one body row per non-zero code
        /// in column B. Which columns feed each field depends on the code's range.
        /// </summary>
        public object SaveData003(DeclarationXml sbxx)
        {

            belbelix._19827._003.EquityChangeDocument t_taxML = new belbelix._19827._003.EquityChangeDocument();
            this.InitObject(t_taxML);
            belbelix._19827._003.sbbCwbbPublicHead publicHead = t_taxML.sbbCwbb19827NmzyCyqybdb.head.publicHead;
            publicHead.nsrsbh = GlobalValue.NSRSBH; //纳税人识别号
            publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            publicHead.tbr = "";
            publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
            publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19827_01", GetCellString("B5"));//打印密码
            publicHead.bzdw = "";
            publicHead.bzrq = DateTime.Now.ToString("yyyyMMdd");


            List<belbelix._19827._003.EquityChangeRow> listsccwbb = new List<belbelix._19827._003.EquityChangeRow>();
            int rowstart = 6, rowend = 16;


            for (int i = rowstart; i <= rowend; i++)
            {
                belbelix._19827._003.EquityChangeRow sccwbb = new belbelix._19827._003.EquityChangeRow();
                double fblc = this.GetCellDouble("B" + i);
                if (fblc != 0)
                {
                    sccwbb.cwbb_fblc_dm = fblc.ToString();
                    // Codes up to 2, code 6 and code 9 read C, E, G, J, L and N. Codes above 2 up
                    // to 5 read D, F, I, K, L and N. Codes above 6 up to 8 set only wfpyy from M
                    // and hj from N. Example: code 4 fails the first test and takes the D/F/I/K
                    // branch.
                    if (fblc <= 2)
                    {
                        sccwbb.gj = this.GetCellDouble("C" + i);
                        sccwbb.zxjj = this.GetCellDouble("E" + i);
                        sccwbb.zbgj = this.GetCellDouble("G" + i);
                        sccwbb.yygj = this.GetCellDouble("J" + i);
                        sccwbb.wfpyy = this.GetCellDouble("L" + i);
                        sccwbb.hj = this.GetCellDouble("N" + i);
                    }
                    else if (fblc <= 5)
                    {
                        sccwbb.gj = this.GetCellDouble("D" + i);
                        sccwbb.zxjj = this.GetCellDouble("F" + i);
                        sccwbb.zbgj = this.GetCellDouble("I" + i);
                        sccwbb.yygj = this.GetCellDouble("K" + i);
                        sccwbb.wfpyy = this.GetCellDouble("L" + i);
                        sccwbb.hj = this.GetCellDouble("N" + i);
                    } 
                    else if (fblc <= 6)
                    {
                        sccwbb.gj = this.GetCellDouble("C" + i);
                        sccwbb.zxjj = this.GetCellDouble("E" + i);
                        sccwbb.zbgj = this.GetCellDouble("G" + i);
                        sccwbb.yygj = this.GetCellDouble("J" + i);
                        sccwbb.wfpyy = this.GetCellDouble("L" + i);
                        sccwbb.hj = this.GetCellDouble("N" + i);
                    }
                    else if (fblc <= 8)
                    {
                        sccwbb.wfpyy = this.GetCellDouble("M" + i);
                        sccwbb.hj = this.GetCellDouble("N" + i);
                    }
                    else if (fblc <= 9)
                    {
                        sccwbb.gj = this.GetCellDouble("C" + i);
                        sccwbb.zxjj = this.GetCellDouble("E" + i);
                        sccwbb.zbgj = this.GetCellDouble("G" + i);
                        sccwbb.yygj = this.GetCellDouble("J" + i);
                        sccwbb.wfpyy = this.GetCellDouble("L" + i);
                        sccwbb.hj = this.GetCellDouble("N" + i);
                    }

                    // Added for every non-zero code, including codes above 9, which match no
                    // branch and carry only cwbb_fblc_dm.
                    listsccwbb.Add(sccwbb);
                }
            }
          
            t_taxML.sbbCwbb19827NmzyCyqybdb.body = listsccwbb.ToArray();
            return t_taxML;
        }


        public void GetXmlFileInfo003(object root, byte[] buff)
        {
            return;
        }

        /// <summary>
        /// Uses the same SBLSH rule as the other SetSBInfo methods, writing the text to 2:A18.
        /// </summary>
        public void SetSBInfo003(string sbxxid, DeclarationInfo sbxx)
        {
            if (sbxx != null)
            {
                String filingText = "";
                if (!(string.IsNullOrEmpty(sbxx.SBLSH)))
                {
                    filingText += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!(string.IsNullOrEmpty(sbxx.SBLSH)))
                {
                    filingText += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                this.SetCellString("2:A18", filingText);
            }
        }


        /// <summary>
        /// 判断报表某张表某行是否可以发送
        /// </summary>
        public bool IsFill(int i, string errorMsg = "不能发送空表，如果不需要填报，请取消该表")
        {
            int sheetcounts = _cell.GetTotalSheets();
            bool hasInput = false;

            // Scans sheet i row by row and column by column, both 1-based, and stops at the first
            // qualifying cell. A sheet with none, or with zero rows, returns false.
            int rows = _cell.GetRows(i); //获取表格总行数
            for (int row = 1; row <= rows; row++)
            {
                int cols = _cell.GetCols(i);
                for (int col = 1; col <= cols; col++)
                {
                    // A cell counts only if its input value is not 5, its type is 0 or 3, and its
                    // text is non-blank after trimming.
                    if (!(_cell.GetCellInput(col, row, i) == 5
                        || (_cell.GetCellType(col, row, i) != 0
                        && _cell.GetCellType(col, row, i) != 3))
                        && (_cell.GetCellString(col, row, i).Trim().Length > 0))
                    {
                        hasInput = true;
                        // This break leaves only the column loop; the hasInput check below then
                        // ends the row loop.
                        break;
                    }
                }
                if (hasInput)
                {
                    break;
                }
            }
            return hasInput;
        }


        public string GetId()
        {
            // Returns GlobalValue.SHXYDM when it is non-empty, otherwise GlobalValue.NSRSBH.
            return !String.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.SHXYDM : GlobalValue.NSRSBH;
        }

        /// <summary>
        /// Applies the same yyyyMMdd conversion used inline in the SaveData methods, and throws for
        /// an unparsable string.
        /// </summary>
        public string ToJ3Date(string dateText)
        {
            return DateTime.Parse(dateText).ToString("yyyyMMdd");
        }
        #endregion

        #region NewReportOperation成员


       

        /// <summary>
        /// Reports the code "19827" and the version text read from 0:H40 through the ref
        /// parameters, and returns false.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell cell = (AxCell)this.Cell;
           
            bool isSuccess = false;

            _sbxxcode = "19827";//表单名称
            _cellversion = this.GetCellString("0:H40");
            return isSuccess;
        }

        public override belbelix.Model.SBXX SaveDataSBXX(belbelix.Model.SBXX sbxx)
        {
            // Returns sbxx unchanged.
            return sbxx;
        }


        public override ReportJZSB GetJZSB(Object o)
        {
            // Throws NotSupportedException for any argument.
            throw new NotSupportedException();
        }

        public override object GetJZSBRoot()
        {
            throw new NotSupportedException();
        }

        #endregion
    }
    // 资源访问类（强类型）
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource
    {

        /// <summary>
        /// Created on the first read of ResourceManager and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// While this stays null, lookups use the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the manifest name of the embedded .resources in
                    // this assembly, or lookups throw MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("belbelix._19827.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 使用此强类型资源类，为所有资源查找
        /// 重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static byte[] _19827
        {
            get
            {
                // GetObject returns the stored object, and the cast to byte[] throws if the entry
                // holds a different type.
                object obj = ResourceManager.GetObject("_19827", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string A1
        {
            get
            {
                // Looks up the string stored under the property's own name, using resourceCulture.
                return ResourceManager.GetString("A1", resourceCulture);
            }
        }

        internal static string C1
        {
            get
            {
                return ResourceManager.GetString("C1", resourceCulture);
            }
        }

        internal static string FocusArea
        {
            get
            {
                return ResourceManager.GetString("FocusArea", resourceCulture);
            }
        }

        internal static string FocusCell
        {
            get
            {
                return ResourceManager.GetString("FocusCell", resourceCulture);
            }
        }
    }
}
