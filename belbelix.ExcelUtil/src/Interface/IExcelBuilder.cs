/*
 * Declares the internal contract for writing Excel workbooks from either a list of ExcelWorkSheet
 * models or a DataView to a file location. The overloads differ in what they return and in whether
 * a progress control is passed in.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using belbelix.ExcelUtil.Model;
using System.Data;

namespace belbelix.ExcelUtil.Interface
{
    internal interface IExcelBuilder
    {
        string CreateExcel(IList<ExcelWorkSheet> _sheets, string _filePath, string _bookName);

        /// <summary>
        /// 通过DataView生成Excel 
        /// </summary>
        /// <param name="dataView">Excel里的数据值 </param>
        /// <param name="_filePath">Excel文件路径 </param>
        /// <param name="_fileName">Excel文件名 </param>
        /// <param name="_sheetName">Excel工作薄名 </param>

        string CreateExcel(DataView dataView, string _filePath, string _fileName, string _sheetName, string tableTitle);


        void CreateWindowExcel(IList<ExcelWorkSheet> _sheets,string fileName,string filePath);

        string CreateWindowExcelByMsg(IList<ExcelWorkSheet> _sheets, string fileName, string filePath);

        /// <summary>
        /// ProgressForm is typed as object, so callers can pass any value and the implementation
        /// decides how to use it.
        /// </summary>
        bool CreateWindowExcel(IList<ExcelWorkSheet> _sheets, string fileName, string filePath, object ProgressForm);

        void CreateWindowExcel(IList<ExcelWorkSheet> _sheets, string fileName, string filePath, System.Windows.Forms.ToolStripProgressBar pb);

        void CreateDataTableExcel(DataView dv, string fileName, string _sheetName, string title);

        /// <summary>
        /// Same inputs as the overload above, plus a WinForms ToolStripProgressBar to report
        /// progress on.
        /// </summary>
        void CreateDataTableExcel(DataView dv, string fileName, string _sheetName, string title,System.Windows.Forms.ToolStripProgressBar pb);
    }
}
