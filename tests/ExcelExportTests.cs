using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.BLL;
using milera.common.taxMLslHdxxcxResponse;
using milera.declare;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The report editor's exports of a 10424 declaration opened from the taxpayer database made the program's way:
    /// 导出Excel writes the sheets to the file chosen in the save dialog, and both it and 导出报表文件 leave the editor
    /// with the figures, which can still be edited and saved.
    /// </summary>
    [Collection("WinForms")]
    public class ExcelExportTests : PluginTest
    {
        private const string Nsrsbh = "91110000EXCL0001";
        private readonly List<string> shown = new List<string>();
        private FrmReportEdit_New editor;
        private AxCell cell;

        public ExcelExportTests() : base(Nsrsbh, "导出测试有限公司")
        {
            T_HDXXSBZL item = new T_HDXXSBZL { SBZLCODE = "10424", SBZLMC = "企业所得税年度纳税申报表（B类）" };
            item.WSXXS = new[] { Wsxx("HDZSLX", "21"), Wsxx("HDYSSDL", "0.1"), Wsxx("BQYJ", "1000"), Wsxx("HYDM", "1310"), Wsxx("HDXXZTBZ", "0") };
            StoreAssessment(new T_HDXX { SSSQ = "202501", SBZL = new[] { item } });
            int id = NewDeclaration("10424", item.SBZLMC, "2024年01月01日", "2024年12月31日", 3, null, "企业所得税");
            editor = new FrmReportEdit_New();
            editor.DeclarationId = id;
            editor.LoadDate(true, "2024年01月01日", "2024年12月31日");
            editor.Show();
            forms.Add(editor);
            cell = (AxCell)editor.Controls.Find("axCell1", true)[0];
            Type(cell, 0, 6, 7, "500000");
            Type(cell, 2, 23, "35");
            Type(cell, 4, 23, "4000000");
        }

        /// <summary>Clicks the editor's menu item (see Run); the file written.</summary>
        private string Click(string item, string pattern)
        {
            ((SaveFileDialog)typeof(FrmReportEdit_New).GetField("saveFileDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).InitialDirectory = renvaNex;
            Run(item);
            return Directory.GetFiles(renvaNex, pattern).Single();
        }

        /// <summary>
        /// Runs the editor's handler: the save dialog, opened on the data folder, takes the name the editor suggests,
        /// the message boxes are closed and their texts kept.
        /// </summary>
        private void Run(string handler)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            shown.Add((string)text.GetValue(form));
                            form.Close();
                            continue;
                        }
                        ((Button)form.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                typeof(FrmReportEdit_New).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
            }
        }

        /// <summary>The editor's save (without its progress window): the figures stored are those on screen.</summary>
        private void SaveAndCheck()
        {
            Type(cell, 6, 8, "20000");
            Run("frmProgress_DoWork");
            Run("frmProgress_WorkCompleted");
            Assert.Equal("报表保存成功，请及时进行网上申报缴税！", shown.Last());
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(new SBXXBLL().GetModel(editor.DeclarationId).SBBWJ);
            Assert.Equal(500000, reopened.GetCellDouble(6, 7, 0));
            Assert.Equal(20000, reopened.GetCellDouble(6, 8, 0));
            Assert.Equal("35", reopened.GetCellString(2, 23, 0));
        }

        [Fact]
        public void ExcelExportWritesTheFiguresAndTheEditorKeepsThem()
        {
            string file = Click("btnExportExecl_Click", "*.xls");

            Assert.Equal(new[] { "Excel文件导出成功！" }, shown);
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("企业所得税年度纳税申报表（B类）", sheet.SheetName);
                Assert.Equal(Nsrsbh, sheet.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal(500000, sheet.GetRow(6).GetCell(5).NumericCellValue);
                Assert.Equal(50000, sheet.GetRow(11).GetCell(5).NumericCellValue);
                Assert.Equal("35", sheet.GetRow(22).GetCell(1).ToString());
            }

            // The workbook as it was before the export, with its figures, still editable.
            Assert.Equal(500000, cell.GetCellDouble(6, 7, 0));
            Assert.False(cell.WorkbookReadonly);
            SaveAndCheck();
        }

        [Fact]
        public void ReportFileExportKeepsTheFiguresOnScreen()
        {
            string file = Click("btnExportCll_Click", "*.cll");

            Assert.Equal(1, NewCell().OpenFile(file, ""));
            Assert.Equal(500000, cell.GetCellDouble(6, 7, 0));
            SaveAndCheck();
        }
    }
}
