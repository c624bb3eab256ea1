/*
 * Builds Excel exports from a WinForms DataGridView and reads Excel files back into DataTables.
 * For export, a save dialog or caller supplies the path, GetDataGridviewWorkSheet turns the grid's
 * visible columns and rows into one ExcelWorkSheet model, and BizExcelBuilder writes it. For
 * import, one family of methods goes through the Jet OLE DB provider and another drives Excel
 * itself over COM interop. The interop methods share the static excelApp and wbclass fields, which
 * they create, fill and then release through CloseExcel in their finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using belbelix.ExcelUtil.Logic;
using belbelix.ExcelUtil.Model;
using DataTable = System.Data.DataTable;

namespace belbelix.ExcelUtil 
{
    /// <summary>
    /// 导入导出EXCEL批处理（通用方法）
    /// </summary>
    public class ExcelForWindowHelper
    {
        /// <summary>
        /// Shared by InputExcelTablesNew and InputExcelToDataTableNew: each assigns a new Excel
        /// instance here before opening a workbook, and CloseExcel quits and nulls it, so the order
        /// is create, open, then CloseExcel.
        /// </summary>
        static Microsoft.Office.Interop.Excel._Application excelApp;

        /// <summary>
        /// Workbook opened by the interop import methods; CloseExcel checks it for null because
        /// Open may fail before it is assigned.
        /// </summary>
        static Microsoft.Office.Interop.Excel.WorkbookClass wbclass;


        /// <summary>
        /// 保存为Excel
        /// </summary>
        /// <param name="gv">来自的DataGirdView</param>
        /// <param name="filename">保存的路径和文件名</param>
        public static void SaveExcel(DataGridView gv, string title, string filename,string filePath,string strCols)
        {
            // The list holds the single grid sheet; when the grid has no rows nothing is built and
            // no file is written.
            IList<ExcelWorkSheet> sheetList = new List<ExcelWorkSheet>();

            if (gv.Rows.Count > 0)
            {
                ExcelWorkSheet dgSheet = GetDataGridviewWorkSheet(gv,title,title,strCols);//表格1
                
                sheetList.Add(dgSheet);

                BizExcelBuilder.CreateWindowExcel(sheetList, filename,filePath);//创建文件

            }
        }

        /// <summary>
        /// 保存为Excel
        /// </summary>
        /// <param name="gv">来自的DataGirdView</param>
        /// <param name="filename">保存的路径和文件名</param>
        public static string SaveExcelByMsg(DataGridView gv, string title, string filename, string filePath, string strCols)
        {
            // Returns the builder's result string when the grid has rows, and an empty string when
            // it has none, without calling the builder.
            IList<ExcelWorkSheet> sheetList = new List<ExcelWorkSheet>();
            if (gv.Rows.Count > 0)
            {
                ExcelWorkSheet dgSheet = GetDataGridviewWorkSheet(gv, title, title, strCols);//表格1              
                sheetList.Add(dgSheet);
                return BizExcelBuilder.CreateWindowExcelByMsg(sheetList, filename, filePath);//创建文件
            }
            else return "";               
        }

        /// <summary>
        /// The filename argument is used both as the dialog's default name and, later, as the name
        /// passed to the builder, while the dialog's chosen path becomes filePath.
        /// </summary>
        public static void  ExportExcelFile(DataGridView gv, string title, string filename,object progressForm,string strCols)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt =  "xls";
            saveFileDialog.Filter = "Excel97-2003文件(*.xls)|*.xls|Excel2007-2010文件(*.xlsx)|*.xlsx";
            //设置默认文件名（可以不设置） 
            saveFileDialog.FileName = filename ;
            saveFileDialog.ShowDialog();
            //点了保存按钮进入 
            string filePath =saveFileDialog.FileName;
            // On cancel FileName keeps the default name, which has no drive colon, while a chosen
            // path such as "D:\out\report.xls" has one, so a missing colon means nothing is
            // exported.
            if (filePath.IndexOf(":")<0) return;//被点了取消

            // Goes to the overload that takes progressForm, which also shows the result form on
            // success.
            SaveExcel(gv, title, filename,filePath, progressForm, strCols);
        }

        public static string ExportExcelFile(string filename)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel97-2003文件(*.xls)|*.xls|Excel2007-2010文件(*.xlsx)|*.xlsx";
            //设置默认文件名（可以不设置） 
            saveFileDialog.FileName = filename;
            saveFileDialog.ShowDialog();
            //点了保存按钮进入 
            string filePath = saveFileDialog.FileName;
            // On cancel FileName keeps the default name, while a chosen path is rooted; null means
            // the dialog was cancelled, otherwise the full chosen path is returned.
            if (!System.IO.Path.IsPathRooted(filePath)) return null;//被点了取消
            else return filePath;
        }


        /// <summary>
        /// 保存为Excel
        /// </summary>
        /// <param name="gv">来自的DataGirdView</param>
        /// <param name="filename">保存的路径和文件名</param>
        public static void SaveExcel(DataGridView gv, string title, string filename, string filePath, object progressForm, string strCols)
        {

            IList<ExcelWorkSheet> sheetList = new List<ExcelWorkSheet>();
             

            if (gv.Rows.Count > 0)
            {
                ExcelWorkSheet dgSheet = GetDataGridviewWorkSheet(gv,title,title,strCols);//表格1

                sheetList.Add(dgSheet);

                // The result form is shown only when the builder reports success.
                if (BizExcelBuilder.CreateWindowExcel(sheetList, filename, filePath, progressForm))//创建文件
                {
                    FrmShowExportFile_New frm = new FrmShowExportFile_New();
                    frm.FilePath = filePath;
                    // The folder is the path cut at its last backslash, so "C:\out\a.xls" gives
                    // "C:\out".
                    frm.DirecPath = filePath.Substring(0, filePath.LastIndexOf('\\'));
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 获取DataGridview格式的工作薄
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="sheetName"></param>
        /// <returns></returns>
        private static ExcelWorkSheet GetDataGridviewWorkSheet(DataGridView gv, string sheetName, string title, string strCols)
        {
            // Builds one sheet model: a header row from the visible column header texts, one
            // record per grid row with its visible cell values, and an optional title; sheetName
            // and title are both given the caller's title by the Save methods.
            ExcelHeader header=new CommonExcelHeader() ;

            ExcelWorkSheet sheet = new ExcelWorkSheet();

            IList<ExcelRowRecord> rowRecordList = new List<ExcelRowRecord>();

            Title st = null;

            // With an empty or null title no title row is set, and SheetTitle stays null.
            if (!string.IsNullOrEmpty(title))
            {
                st= new Title();
                st.SheetTitle=title;
                st.FontSize=12;
                st.Bold=true;
                st.RowHeight=25;
            }

            
            ExcelRowRecord rowRecord = null;

            IList<RowField> rowFieldList = null;


            IList<HeaderField> headerFieldList = new List<HeaderField>();

            ArrayList headerList=new ArrayList();


            // Only visible columns produce header cells, so the header lines up with the visible
            // cells written per row below.
            for (int j = 0; j < gv.Columns.Count; j++)
            {
                if (gv.Columns[j].Visible)
                {
                    HeaderField headerField = new HeaderField();

                    headerField.FieldValue = "";
                    headerField.FieldValue=gv.Columns[j].HeaderText;
                    
                    headerField.BgColor = Color.LightGray;//背景颜色为浅灰色

                    headerFieldList.Add(headerField);
                }
            }
            
            // headerList gets exactly one entry here, the list of visible header fields.
            headerList.Add(headerFieldList);



            for (int i = 0; i < gv.RowCount; i++)
            {

                DataGridViewRow dr = gv.Rows[i];

                rowRecord = new ExcelRowRecord();

                rowFieldList = new List<RowField>();


                // Cells are matched to columns by index j; cells beyond gv.Columns.Count go to the
                // else branch, which checks only the cell's own visibility.
                for (int j = 0; j < dr.Cells.Count; j++)
                {
                    DataGridViewCell cell = dr.Cells[j];

                    if (gv.Columns.Count > j)
                    {
                        if (gv.Columns[j].Visible && cell.Visible)
                        {
                            RowField rowField = new RowField();
                             bool  isbl=true;//手机号码长度问题
                             
                            // strCols is a comma-separated list of column indexes, for example
                            // "2,5", whose cells keep their raw ToString text instead of passing
                            // through TypeAnalysis.GetStringToObject; int.Parse throws on any
                            // entry that is not an integer, such as "2,,5".
                            if (!string.IsNullOrEmpty(strCols))
                            {
                                string[] ss=strCols.Split(',');
                                foreach(string s in ss)
                                {
                                    if (int.Parse(s) ==j )
                                        isbl = false;
                                }
                            }
                            // Example with strCols "2,5": a cell at j = 2 has isbl false and is
                            // written as its plain string, while a cell at j = 3 is passed through
                            // GetStringToObject.
                            if (isbl)
                            {
                                if (cell.Value != null)

                                    rowField.FieldValue = TypeAnalysis.GetStringToObject(cell.Value.ToString());

                                else
                                    rowField.FieldValue = "";
                                
                            }
                            else
                            {
                               
                                 if (cell.Value != null)

                                    rowField.FieldValue = cell.Value.ToString();

                                 else
                                    rowField.FieldValue = "";
                               
                            }
                            // The row's default back colour is copied to each cell, with White
                            // used when the style has no colour set.
                            rowField.BgColor = dr.DefaultCellStyle.BackColor.IsEmpty ? Color.White : dr.DefaultCellStyle.BackColor;


                            rowFieldList.Add(rowField);
                        }
                    }
                    else
                    {
                        if (cell.Visible) 
                        {
                            RowField rowField = new RowField();

                            rowField.FieldValue = "";
                            if (cell.Value != null)

                                rowField.FieldValue = TypeAnalysis.GetStringToObject(cell.Value.ToString());
                            rowField.BgColor = dr.DefaultCellStyle.BackColor.IsEmpty ? Color.White : dr.DefaultCellStyle.BackColor;

                            rowFieldList.Add(rowField);
                        }
                    }
                }

                // Every grid row produces one record with a fixed height of 20, even when all its
                // values are empty.
                rowRecord.RowFieldList = rowFieldList;

                rowRecord.RowHeight = 20;//行高

                rowRecordList.Add(rowRecord);
            }

            //两个表头时
            if(headerList.Count>1)
            {
                    header.HeaderRowList = headerList;
            }
            else
            {
                //一个表头时
                if (headerList.Count > 0)
                    header.HeaderContentList = (IList<HeaderField>)headerList[0];

            }
            
            
          
            header.RowHeight = 20;
            
            header.IsBold = true;//加粗

            header.IsWrap = true;//转行

            header.BackGroundColor = Color.LightGray;   //设置表头背景颜色为灰色

            ExcelWorkSheet ws = new ExcelWorkSheet();


            // The sheet is marked to fit its columns, and the title, header and rows built above
            // are attached to it.
            ws.IsFit = true;//自适应
            ws.SheetName = sheetName;

            ws.ExcelHeader = header;//表头

            ws.RowRecordList = rowRecordList;//内容

            ws.SheetTitle = st;

            return ws;
        }

        #region 导入Excel到DataTable相关方法

        /// <summary>
        /// 导入EXCEL到DataTable中
        /// </summary>
        /// <param name="filePath">excel路径</param>
        /// <returns>dt</returns>
        public static DataTable InputExcelToDataTable(string filePath)
        {
            // Reads the first table the Jet provider lists for the file; returns null when the
            // schema lists none, otherwise a table filled from "select * from [name]".
            DataTable objTable = new DataTable();

            using (OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source=" + filePath + ";Extended Properties=Excel 8.0;"))
            {
                try
                {
                    conn.Open();

                    string tabname = string.Empty;

                    // The restriction array filters the schema on TABLE_TYPE = "Table"; the other
                    // three positions (catalog, schema, name) are left open.
                    DataTable dtSheetName = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });

                    if (dtSheetName != null)
                    {
                        if (dtSheetName.Rows.Count > 0)
                        {
                            tabname = dtSheetName.Rows[0]["TABLE_NAME"].ToString();
                        }
                    }

                    if (string.IsNullOrEmpty(tabname))
                    {
                        // Returning inside the using block still disposes the connection, and the
                        // finally block closes it first.
                        return null;
                    }

                    OleDbCommand ole_Command = new OleDbCommand("select * from [" + tabname + "]", conn);

                    OleDbDataAdapter odda = new OleDbDataAdapter(ole_Command);

                    objTable = new DataTable();

                    odda.Fill(objTable);//把数据填充到表格中


                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            return objTable;
        }
        /// <summary>
        /// 导入EXCEL到DataTable中
        /// </summary>
        /// <param name="filePath">excel路径</param>
        /// <returns>dt</returns>
        public static DataTable InputExcelToDataTable(string filePath, bool isHDR)
        {
            DataTable objTable = new DataTable();
            // HDR=Yes makes Jet take the first sheet row as column names and HDR=No reads it as
            // data; IMEX=1 makes Jet read mixed-type columns as text. For isHDR true the
            // properties become 'Excel 8.0;IMEX=1;HDR=Yes;'.
            string connStr = string.Format("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source={0};Extended Properties='Excel 8.0;IMEX=1;{1}';", filePath, isHDR ? "HDR=Yes;" : "HDR=No;");

            using (OleDbConnection conn = new OleDbConnection(connStr))
            {
                try
                {
                    conn.Open();

                    string tabname = string.Empty;

                    DataTable dtSheetName = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });

                    if (dtSheetName != null)
                    {
                        if (dtSheetName.Rows.Count > 0)
                        {
                            tabname = dtSheetName.Rows[0]["TABLE_NAME"].ToString();
                        }
                    }

                    if (string.IsNullOrEmpty(tabname))
                    {
                        return null;
                    }

                    OleDbCommand ole_Command = new OleDbCommand("select * from [" + tabname + "]", conn);

                    OleDbDataAdapter odda = new OleDbDataAdapter(ole_Command);

                    objTable = new DataTable();

                    odda.Fill(objTable);//把数据填充到表格中


                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            return objTable;
        }
        /// <summary>
        /// 导入EXCEL到DataTable中
        /// </summary>
        /// <param name="filePath">excel路径</param>
        /// <returns>dt</returns>
        public static DataTable InputExcelToDataTable(string filePath, string tableName)
        {
            // Reads only the table whose TABLE_NAME equals tableName exactly, with the same case
            // and any trailing "$" that Jet adds to worksheet names, and returns null when no
            // listed table matches.
            DataTable objTable = new DataTable();

            using (OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source=" + filePath + ";Extended Properties=Excel 8.0;"))
            {
                try
                {
                    conn.Open();

                    string tabname = string.Empty;

                    DataTable dtSheetName = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });

                    if (dtSheetName != null)
                    {
                        if (dtSheetName.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtSheetName.Rows.Count; i++)
                            {
                                // The loop stops at the first match, and tabname then holds the
                                // caller's tableName, which is placed in brackets in the query.
                                if (dtSheetName.Rows[i]["TABLE_NAME"].ToString() == tableName)
                                {
                                    tabname = tableName;
                                    break;
                                }
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(tabname))
                    {
                        return null;
                    }

                    OleDbCommand ole_Command = new OleDbCommand("select * from [" + tabname + "]", conn);

                    OleDbDataAdapter odda = new OleDbDataAdapter(ole_Command);

                    objTable = new DataTable();

                    odda.Fill(objTable);//把数据填充到表格中


                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            return objTable;
        }

        /// <summary>
        /// 导入的Excel文件中所有的Sheet列表
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>Sheet列表</returns>
        public static string[] InputExcelTablesNew(string filePath)
        {
            // Lists sheet names by opening the workbook in Excel through COM, so it needs Excel
            // installed; any exception is swallowed, and a failure before the array is allocated
            // returns null.
            excelApp=new Microsoft.Office.Interop.Excel.ApplicationClass();
            string[] tabs = null;
            try
            {

                object missing = System.Reflection.Missing.Value;

                // Positional Open arguments: ReadOnly is false, IgnoreReadOnlyRecommended is true
                // and Editable is true; missing leaves every other option at Excel's default.
                wbclass = (WorkbookClass)excelApp.Workbooks.Open(filePath, missing, false, missing, missing, missing, true, missing
                                                 , missing, true, missing, missing, missing, missing, missing);
                Sheets sheets = wbclass.Worksheets;
                // The array is sized to the worksheet count and filled in the order the Worksheets
                // collection enumerates them.
                tabs = new String[sheets.Count];
                int i = 0;
                foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in sheets)
                {
                    tabs[i] = sheet.Name;
                    i++;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on success and on failure, so the Excel process is asked to quit after
                // every call.
                CloseExcel();
            }

            return tabs;
        }

        /// <summary>
        /// Closes the workbook without saving, releases its COM object, then quits Excel and
        /// releases the application object; both fields end as null, so excelApp must be assigned
        /// again before the next interop call.
        /// </summary>
        private static void CloseExcel()
        {
            if (wbclass != null)
            {
                wbclass.Close(false, Missing.Value, Missing.Value);
                if (Marshal.IsComObject(wbclass)) Marshal.ReleaseComObject(wbclass);
                wbclass = null;
            }
            excelApp.Quit();
            if (Marshal.IsComObject(excelApp)) Marshal.ReleaseComObject(excelApp);
            excelApp = null;
        }

        /// <summary>
        /// 导入Excel文件中指定Sheet的文件内容
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="tableName">工作表名</param>
        /// <returns>Sheet文件内容</returns>
        public static DataTable InputExcelToDataTableNew(string filePath, string tableName)
        {
            // Reads one named worksheet through Excel interop into a table whose columns are all
            // strings, named col1, col2 and so on up to the used range's column count.
            DataTable objTable = new DataTable(tableName);
            excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
                object missing = System.Reflection.Missing.Value;

                wbclass = (WorkbookClass)excelApp.Workbooks.Open(filePath, missing, false, missing, missing, missing, true, missing
                                                 , missing, true, missing, missing, missing, missing, missing);
                Microsoft.Office.Interop.Excel.Worksheet realWorkSheet = null;
                Sheets sheets = wbclass.Worksheets;
                foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in sheets)
                {
                    if (sheet.Name == tableName)
                    {
                        realWorkSheet = sheet;
                        break;
                    }
                }

                Microsoft.Office.Interop.Excel.Range range = realWorkSheet.get_Range("A1", "AM24");
                int iColCount = realWorkSheet.UsedRange.Columns.Count;
                int iRowCount = realWorkSheet.UsedRange.Rows.Count;
                // get_Value on a multi-cell range returns a 1-based two-dimensional array, which
                // is why both loops below start at 1.
                object[,] datas = realWorkSheet.UsedRange.get_Value(Missing.Value) as Object[,];

                //构造DataTable相应的列
                for (int i = 1; i <= iColCount; i++)
                {
                    DataColumn dc = new DataColumn();
                    dc.ColumnName = "col" + i;
                    dc.DataType = Type.GetType("System.String");
                    objTable.Columns.Add(dc);
                }

                //填充数据
                for (int i = 1; i <= iRowCount; i++)
                {
                    bool bContain = false;
                    DataRow dr = objTable.NewRow();
                    for (int j = 1; j <= iColCount; j++)
                    {
                        if (datas.GetValue(i, j) != null)
                        {
                            bContain = true;
                            // j - 1 maps the array's 1-based column to the table's 0-based column
                            // index.
                            dr[j - 1] = datas.GetValue(i, j).ToString();
                        }
                        else dr[j - 1] = "";
                    }
                    if (bContain) objTable.Rows.Add(dr);
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, after the finally block has closed Excel.
                throw;
            }
            finally
            {
                CloseExcel();
            }

            return objTable;
        }

        /// <summary>
        /// 导入的Excel文件中所有的Sheet列表
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>Sheet列表</returns>
        public static string[] InputExcelTables(string filePath)
        {
            // Lists worksheet names through Jet, skipping any name that contains an underscore;
            // for the names "Sheet1$", "a_b" and "Data$" the result is ["Sheet1$", "Data$"].
            string[] tabs = null;

            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source=" + filePath + ";Extended Properties=Excel 8.0;");

            string tabname = string.Empty;

            using (conn)
            {
                try
                {
                    conn.Open();

                    DataTable dtSheetName = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });

                    tabname = string.Empty;

                    if (dtSheetName != null)
                    {
                        if (dtSheetName.Rows.Count > 0)
                        {
                            tabs = new string[dtSheetName.Rows.Count];
                            for (int i = 0; i < dtSheetName.Rows.Count; i++)
                            {
                                // Kept names are joined with "|" and split again at the end, so
                                // the result has no gaps where names were skipped.
                                if (dtSheetName.Rows[i]["TABLE_NAME"].ToString().IndexOf("_") > -1)
                                {
                                    continue;
                                }
                                else tabname += dtSheetName.Rows[i]["TABLE_NAME"].ToString() + "|";
                            }
                        }
                    }
                    // The trailing "|" is removed before splitting so that no empty last entry is
                    // produced; when the schema lists no tables, tabs stays null.
                    if (tabname.Length > 0)
                    {
                        tabs = tabname.Substring(0, tabname.Length - 1).Split('|');
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }


            return tabs;
        }

        #endregion

        /// <summary>
        /// Returns true when every item's trimmed text is empty; DBNull.Value converts to an empty
        /// string, so DBNull items count as empty, and a row with no columns also returns true.
        /// </summary>
        public static bool ChkIsNull(DataRow dr)
        {
            bool isEmpty = true; 

            for (int i = 0; i < dr.ItemArray.Length; i++)
            {
                if (!string.IsNullOrEmpty(dr.ItemArray[i].ToString().Trim()))
                    isEmpty = false;
            }
            
            return isEmpty;
        }
    }
}
