/*
 * Writes a list of sheet models into a new Excel workbook through Office automation and saves it.
 * CreateWindowExcelByMsg does the work and turns any exception into its message text. The
 * CreateWindowExcel overloads show that text in a dialog and return false. Each ExcelWorkSheet
 * fills its own worksheet through GetBuildedSheet, in list order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using belbelix.ExcelUtil.Model;

namespace belbelix.ExcelUtil.Logic
{
    /// <summary>
    /// 生成Excel文件：每个 ExcelWorkSheet 写成工作簿中的一张工作表，保存到 filePath。
    /// fileName 是提供给用户的导出名称，文件只按 filePath 保存。
    /// </summary>
    public class BizExcelBuilder
    {
        /// <summary>
        /// 生成Excel文件，失败时提示原因
        /// </summary>
        /// <returns>是否生成成功</returns>
        public static bool CreateWindowExcel(IList<ExcelWorkSheet> _sheets, string fileName, string filePath)
        {
            string msg = CreateWindowExcelByMsg(_sheets, fileName, filePath);
            if (msg.Length > 0)
            {
                MessageBox.Show(string.Format("导出Excel失败：{0}", msg), "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 生成Excel文件，失败时提示原因；progressForm 为调用方显示的进度窗口，这里不使用
        /// </summary>
        /// <returns>是否生成成功</returns>
        public static bool CreateWindowExcel(IList<ExcelWorkSheet> _sheets, string fileName, string filePath, object progressForm)
        {
            return CreateWindowExcel(_sheets, fileName, filePath);
        }

        /// <summary>
        /// 生成Excel文件
        /// </summary>
        /// <returns>失败的原因，成功时为空字符串</returns>
        public static string CreateWindowExcelByMsg(IList<ExcelWorkSheet> _sheets, string fileName, string filePath)
        {
            object missing = Missing.Value;
            // Starts a separate Excel instance. The finally block calls Quit on it on every path
            // through the try, whether the save succeeded or an exception was caught.
            _Application excelApp = new ApplicationClass();
            try
            {
                Workbook book = excelApp.Workbooks.Add(missing);
                // An empty list skips the loop, and the workbook is saved with only the sheets a
                // new workbook has by default.
                for (int i = 0; i < _sheets.Count; i++)
                {
                    // A new workbook comes with one sheet; each further sheet goes after the last.
                    _Worksheet sheet = i == 0 ? (_Worksheet)book.Worksheets[1]
                        : (_Worksheet)book.Worksheets.Add(missing, book.Worksheets[book.Worksheets.Count], missing, missing);
                    // Excel collections count from 1, so list item 0 fills Worksheets[1] and each
                    // later item fills the sheet just added after the last one.
                    _sheets[i].GetBuildedSheet(sheet);
                }
                book.SaveAs(filePath, missing, missing, missing, missing, missing, XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                // Runs only when SaveAs succeeds; false means no second save, because the file is
                // already written.
                book.Close(false, missing, missing);
                return "";
            }
            catch (Exception ex)
            {
                // Not rethrown: callers learn of a failure only from this non-empty text.
                return ex.Message;
            }
            finally
            {
                excelApp.Quit();
            }
        }
    }
}
