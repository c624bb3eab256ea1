/*
 * Exercises helpers from SOLMEREN.Tools: export of HTML tables and lists to .xls, import from
 * .xls, RSA with hex-string keys, and backup files. Each test gets a new temporary folder with
 * back_temp and restore_temp work folders; the constructor creates them and Dispose removes them.
 * A Restore has already unpacked its files into restore_temp when it is constructed, before Run.
 * That is why the tests can change an unpacked file between construction and Run.
 */
using System;
using System.IO;
using SOLMEREN.Tools;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// SOLMEREN.Tools' backup file: a restore refuses a file changed since the backup. (Backup and restore
    /// themselves run through 数据备份与恢复 in BackupTests.)
    /// </summary>
    public class ToolsTests : IDisposable
    {
        /// <summary>
        /// One folder per instance, and xUnit makes a new instance for each test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));

        public ToolsTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "back_temp"));
            Directory.CreateDirectory(Path.Combine(dir, "restore_temp"));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes one file, backs it up through back_temp into data.bak, and returns that path.
        /// </summary>
        string BackUp(string name, string content)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, content);
            Backup bk = new Backup(Path.Combine(dir, "back_temp"));
            bk.AddFile(file);
            string bak = Path.Combine(dir, "data.bak");
            bk.Run(bak);
            return bak;
        }

        [Fact]
        public void HtmlExportKeepsATableAfterASingleNewlineAndItsDecimalFormat()
        {
            // FORMAT="dx2" on a cell is expected to become the #,##0.00 data format checked below.
            string table = "<TABLE><TR style=\"HEIGHT: 20pt\"><TD FORMAT=\"dx2\">1234.5</TD></TR></TABLE>";
            using (MemoryStream stream = new MemoryStream())
            {
                // The sheet names are given as two names joined by ';'. The HTML holds two tables
                // separated by a single newline, and the second table must still become sheet
                // index 1.
                new Tools.BuildExcelUtil().export(stream, "一;二", table + "\n" + table);
                // The bytes are read back through a new stream, so the assert parses the file as
                // written.
                NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook(new MemoryStream(stream.ToArray()));
                Assert.Equal(2, book.NumberOfSheets);
                Assert.Equal("#,##0.00", book.GetSheetAt(1).GetRow(0).GetCell(0).CellStyle.GetDataFormatString());
            }
        }

        [Fact]
        public void ListExportWritesItsSheetToTheFile()
        {
            string file = Path.Combine(dir, "list.xls");
            // The assert reads the first data row at row index 2 of the sheet named 清单.
            Tools.BuildExcelUtil.exportExcel("清单", "标题", file, 2, new[] { 10, 20 }, new[] { "名称", "金额" }, new[] { new[] { "甲", "1.00" } });
            using (FileStream stream = File.OpenRead(file))
            {
                Assert.Equal("甲", new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheet("清单").GetRow(2).GetCell(0).StringCellValue);
            }
        }

        [Fact]
        public void ImportReadsItsColumnsUnderTheHeaderBelowATitle()
        {
            string file = Path.Combine(dir, "import.xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet();
            // Row 0 holds a title and row 1 the header, so ImportExcel has to find the header row
            // below the title.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("纳税人清单");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("名称");
            sheet.GetRow(1).CreateCell(1).SetCellValue("金额");
            // A formula cell; EvaluateAll stores its computed value, and the import is expected to
            // return that text rather than the formula.
            sheet.CreateRow(2).CreateCell(0).SetCellFormula("CONCATENATE(\"甲\",\"公司\")");
            sheet.GetRow(2).CreateCell(1).SetCellValue(12.5);
            book.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
            using (FileStream stream = File.Create(file))
            {
                book.Write(stream);
            }

            var result = new ExcelHelper().ImportExcel(new System.Collections.Generic.List<string> { "名称", "金额" }, file);

            Assert.Equal(new[] { "甲公司" }, result["名称"]);
            // Numbers come back as text with four decimals: 12.5 gives "12.5000".
            Assert.Equal(new[] { "12.5000" }, result["金额"]);
        }

        [Fact]
        public void RsaWithModulusAndExponentDecryptsWhatItsPublicKeyEncrypted()
        {
            // A fresh 1024-bit key; ExportParameters(true) also exports the private exponent D.
            System.Security.Cryptography.RSAParameters key = new System.Security.Cryptography.RSACryptoServiceProvider(1024).ExportParameters(true);
            string modulus = Safe.ToHexStr(key.Modulus);
            // Encrypts with the public modulus and exponent, passed as hex strings. The decryption
            // below uses the private exponent D with the same modulus.
            byte[] data = Safe.RsaCsharp(modulus, Safe.ToHexStr(key.Exponent), System.Text.Encoding.UTF8.GetBytes("税务"));

            Assert.Equal("税务", System.Text.Encoding.UTF8.GetString(Safe.DeRsaCsharp(modulus, Safe.ToHexStr(key.D), data)));
        }

        [Fact]
        public void RestoreRefusesAFileWhoseHashDoesNotMatch()
        {
            string bak = BackUp("Data.db", "税务数据");
            Restore restore = new Restore(Path.Combine(dir, "restore_temp"), bak);
            // Appending one character makes the unpacked file's hash differ from the one recorded
            // in the backup.
            File.AppendAllText(Directory.GetFiles(Path.Combine(dir, "restore_temp"))[0], "x");
            bool called = false;
            restore.OnFile += f => called = true;

            // Run must throw before it raises OnFile for any file.
            Assert.Throws<Exception>(() => restore.Run());
            Assert.False(called);
        }

        [Fact]
        public void RestoreHandsOnNoFileWhenALaterOneDoesNotMatch()
        {
            Backup bk = new Backup(Path.Combine(dir, "back_temp"));
            foreach (string name in new[] { "appdata.db", "epaccount.db", "data.db" })
            {
                File.WriteAllText(Path.Combine(dir, name), name);
                bk.AddFile(Path.Combine(dir, name));
            }
            bk.Run(Path.Combine(dir, "data.bak"));
            Restore restore = new Restore(Path.Combine(dir, "restore_temp"), Path.Combine(dir, "data.bak"));
            string[] files = Directory.GetFiles(Path.Combine(dir, "restore_temp"));
            // Only the last file in GetFiles order is changed. With handed staying 0, every file
            // is checked before any file is passed to OnFile.
            File.AppendAllText(files[files.Length - 1], "x");
            int handed = 0;
            restore.OnFile += f => handed++;

            Assert.Throws<Exception>(() => restore.Run());
            Assert.Equal(0, handed);
        }
    }
}
