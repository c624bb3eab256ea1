/*
 * Checks that an Excel balance sheet goes through the import dialog and comes back as data its
 * caller can match by item name. Each test uses NPOI to write an .xls into a temporary folder that
 * belongs to the test instance. Import opens FrmImport with a code, puts the path in its file box
 * and clicks the import button. It then takes the report name and JSON text that the dialog hands
 * to its WriteExcelData handler and deserializes the text into ExcelData. The folder is made in
 * the constructor and removed with everything in it in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using milera.CWBBImport;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tax.Tests
{
    public class CwbbImportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits with no hyphens.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwbb-" + Guid.NewGuid().ToString("N"));

        public CwbbImportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Imports a file through the dialog the declaration screen opens, as its handler receives it.
        /// </summary>
        static ExcelData Import(string sbzlcode, string file, out string reportName)
        {
            // Both values stay null unless the dialog raises WriteExcelData while the button is
            // clicked, because they are read only after the dialog has been disposed.
            string name = null, excelData = null;
            using (FrmImport frm = new FrmImport(sbzlcode))
            {
                // The handler has to be attached before the click, since the results are taken
                // from this event and from no other output of the dialog.
                frm.WriteExcelData += (r, d) => { name = r; excelData = d; };
                // PerformClick does nothing for a button that cannot be selected, and a button can
                // only be selected once its form is visible.
                frm.Show();
                frm.Controls["txtFile"].Text = file;
                ((Button)frm.Controls["btnImport"]).PerformClick();
            }
            reportName = name;
            // This uses Newtonsoft's old static JavaScriptConvert API, so the text must be JSON
            // that matches the ExcelData shape.
            return (ExcelData)JavaScriptConvert.DeserializeObject(excelData, typeof(ExcelData));
        }

        static void Row(ISheet sheet, int index, params object[] values)
        {
            IRow row = sheet.CreateRow(index);
            for (int i = 0; i < values.Length; i++)
            {
                // Only a boxed double becomes a numeric cell, and anything else is cast to string,
                // so the callers write whole numbers as 1.0, not 1, to avoid an
                // InvalidCastException.
                if (values[i] is double)
                    row.CreateCell(i).SetCellValue((double)values[i]);
                else
                    row.CreateCell(i).SetCellValue((string)values[i]);
            }
        }

        [Fact]
        public void BalanceSheetFromExcelIsMatchedByItemName()
        {
            HSSFWorkbook book = new HSSFWorkbook();
            // The leading sheet makes the balance sheet the second one, so a passing test shows
            // the import does not just read sheet 0.
            book.CreateSheet("封面");
            ISheet sheet = book.CreateSheet("资产负债表");
            Row(sheet, 0, "资产负债表");
            // Each row has two blocks, assets in columns A–D and liabilities and equity in E–H, so
            // one row carries two items.
            Row(sheet, 1, "资产", "行次", "期末余额", "年初余额", "负债和所有者权益", "行次", "期末余额", "年初余额");
            Row(sheet, 2, "流动资产：", "", "", "", "流动负债：", "", "", "");
            Row(sheet, 3, "货币资金", 1.0, 1200.5, 800.0, "短期借款", 31.0, 5000.0, 3000.0);
            // The opening amount is stored as the text "1,000.00", and the test expects 1000 to
            // come back as a number.
            Row(sheet, 4, "应收账款", 4.0, "1,000.00", 0.0, "应付账款", 33.0, 200.0, 100.0);
            Row(sheet, 5, "资产总计", 30.0, 2200.5, 800.0, "负债和所有者权益（或股东权益）总计", 53.0, 5200.0, 3100.0);
            string file = Path.Combine(dir, "zcfzb.xls");
            using (FileStream stream = File.Create(file))
                book.Write(stream);

            string reportName;
            ExcelData data = Import("19804", file, out reportName);

            Assert.Equal("ZCFZB", reportName);
            Assert.Equal("", data.ErrorMsg);
            ZCFZB hbzj = data.zcfzb.Single(x => x.zcfzb_xmmc == "货币资金");
            Assert.Equal(1200.5, hbzj.zcfzb_qmye);
            Assert.Equal(800, hbzj.zcfzb_ncye);
            // 1000 is the text cell "1,000.00" read with its thousands separator dropped.
            Assert.Equal(1000, data.zcfzb.Single(x => x.zcfzb_xmmc == "应收账款").zcfzb_qmye);
            ZCFZB dqjk = data.zcfzb.Single(x => x.zcfzb_xmmc == "短期借款");
            Assert.Equal(5000, dqjk.zcfzb_qmye);
            Assert.Equal(3000, dqjk.zcfzb_ncye);
            // The sheet's item name contains full-width parentheses, and the match here uses the
            // same name with the parentheses removed.
            Assert.Equal(5200, data.zcfzb.Single(x => x.zcfzb_xmmc == "负债和所有者权益或股东权益总计").zcfzb_qmye);
        }

        [Fact]
        public void FormulaAmountIsImportedAsItsResult()
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("资产负债表");
            Row(sheet, 0, "资产负债表");
            Row(sheet, 1, "资产", "行次", "期末余额", "年初余额", "负债和所有者权益", "行次", "期末余额", "年初余额");
            Row(sheet, 2, "货币资金", 1.0, 1200.5, 800.0, "短期借款", 31.0, 5000.0, 3000.0);
            Row(sheet, 3, "资产总计", 30.0, 0.0, 0.0, "负债合计", 53.0, 0.0, 0.0);
            // Row index 3 is Excel row 4, and C3 holds 1200.5, so the formula works out to 1200.5
            // × 2 = 2401.
            sheet.GetRow(3).GetCell(2).SetCellFormula("C3*2");
            // The evaluation caches each formula's result in the file, which gives the import a
            // computed value to read.
            HSSFFormulaEvaluator.EvaluateAllFormulaCells(book);
            string file = Path.Combine(dir, "zcfzb.xls");
            using (FileStream stream = File.Create(file))
                book.Write(stream);

            string reportName;
            ExcelData data = Import("19804", file, out reportName);

            Assert.Equal(2401, data.zcfzb.Single(x => x.zcfzb_xmmc == "资产总计").zcfzb_qmye);
        }

        [Fact]
        public void FileDialogStartsWithNoPathForAZipAndAtTheReportFolderForAFolder()
        {
            // Runs the same check twice, once with HSQJ set to true and once with it set to false.
            foreach (bool zip in new[] { true, false })
                using (FrmImportCWBB_New frm = new FrmImportCWBB_New { SSQ_Q = "2024-01-01", SSQ_Z = "2024-03-31", HSQJ = zip })
                {
                    frm.Show();
                    // With HSQJ true the box is empty; with false it holds the program folder plus
                    // "\report".
                    Assert.Equal(zip ? "" : Application.StartupPath + "\\report", frm.Controls.Find("txtDoc", true)[0].Text);
                }
        }

        [Fact]
        public void FileThatIsNoWorkbookGivesTheResaveAdvice()
        {
            string file = Path.Combine(dir, "zcfzb.xls");
            // The file has an .xls name but holds plain text, so it is not a workbook.
            File.WriteAllText(file, "资产负债表");

            string reportName;
            ExcelData data = Import("19804", file, out reportName);

            Assert.Equal("导入的文件存在问题，请将原文件打开，另存为.xls或.xlsx以后再重新导入。", data.ErrorMsg);
            // On this failure the balance-sheet list stays null rather than empty.
            Assert.Null(data.zcfzb);
        }
    }
}
