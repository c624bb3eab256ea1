/*
 * Runs the print jobs of SOLMERENPrint against a fresh temp RenvaNex folder and checks the HTML
 * and PDF files they leave under its ReportPrint subfolders, reading the PDFs with PdfPig for page
 * count and orientation. Run drives each job on the test thread while a WinForms timer answers
 * every window the job opens and records its type name in shown. The tests then assert that shown
 * holds exactly the one expected window, so an extra message box fails them. Dispose removes the
 * folder afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using milera.print;
using UglyToad.PdfPig;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// Printing a page from the browser (the CefBrowser bridge's ReportPrint and PrintView): the HTML
    /// pages and the PDF made from them land under RenvaNex\ReportPrint, and printing reaches the
    /// printer without an error message. (One page printed from the online query runs in InfoQueryTests.)
    /// </summary>
    [Collection("WinForms")]
    public class PrintTests : IDisposable
    {
        /// <summary>
        /// The type name the print dialog's form reports, as compared against shown.
        /// </summary>
        private const string PrintDialogForm = "System.Windows.Forms.CommonDialog+DialogForm";
        private const string Page = "<div><table><tr><td>申报结果</td><td>成功</td></tr></table></div>";
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own folder.
        /// </summary>
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "PrintTests" + Guid.NewGuid().ToString("N"));
        private readonly List<string> shown = new List<string>();

        public void Dispose()
        {
            Directory.Delete(renvaNex, true);
        }

        // Runs the job and answers each window it opens besides its progress window: OK where the
        // window has one (the print dialog), otherwise closed (a message box, the preview).
        private void Run(Action job)
        {
            // The job blocks the test thread, so ticks only fire while the job pumps messages, as
            // a modal window does.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // Copied first, because closing a form changes Application.OpenForms
                    // mid-enumeration.
                    foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    {
                        // The progress window is left alone; hidden forms are not yet or no longer
                        // shown.
                        if (form is FrmPross || !form.Visible)
                        {
                            continue;
                        }
                        shown.Add(form.GetType().FullName);
                        if (form.AcceptButton != null)
                        {
                            form.AcceptButton.PerformClick();
                        }
                        else
                        {
                            form.Close();
                        }
                    }
                };
                timer.Start();
                job();
            }
        }

        private string ReportPrintFile(string dir, string name)
        {
            return Path.Combine(renvaNex, "ReportPrint", dir, name);
        }

        [Fact]
        public void ReportPrint_TwoPages_MergesInOrder()
        {
            // Each layout entry is name:width:height. The first page, zb, is 210 wide and 297
            // high, so it is portrait; fb is landscape.
            Run(() => new SOLMERENPrint(renvaNex).ReportPrint("zb:210:297|fb:297:210", "print.css",
                new Dictionary<string, string> { { "zb", Page }, { "fb", Page } }));

            Assert.True(File.Exists(ReportPrintFile("pdf", "zb.pdf")));
            using (PdfDocument pdf = PdfDocument.Open(ReportPrintFile("print", "print.pdf")))
            {
                Assert.Equal(2, pdf.NumberOfPages);
                // Page order is checked by orientation: portrait zb first, landscape fb second.
                Assert.True(pdf.GetPage(1).Height > pdf.GetPage(1).Width);
                Assert.True(pdf.GetPage(2).Width > pdf.GetPage(2).Height);
            }
            Assert.Equal(new[] { PrintDialogForm }, shown);
        }

        [Fact]
        public void ReportPrint_TwoPagesInAFolderWithASpace_Merges()
        {
            // The space checks that paths are passed intact to the PDF merge.
            string folder = Path.Combine(renvaNex, "Renva Nex");
            Run(() => new SOLMERENPrint(folder).ReportPrint("zb:210:297|fb:297:210", "print.css",
                new Dictionary<string, string> { { "zb", Page }, { "fb", Page } }));

            using (PdfDocument pdf = PdfDocument.Open(Path.Combine(folder, "ReportPrint", "print", "print.pdf")))
            {
                Assert.Equal(2, pdf.NumberOfPages);
            }
            Assert.Equal(new[] { PrintDialogForm }, shown);
        }

        [Fact]
        public void PrintView_WritesPreviewPdf()
        {
            Run(() => new SOLMERENPrint(renvaNex).PrintView("sbjg:210:297", "print.css", Page));

            // The preview HTML embeds the page markup as given.
            Assert.Contains(Page, File.ReadAllText(ReportPrintFile("html", "printpreview.html")));
            Assert.True(File.Exists(ReportPrintFile("printview", "printpreview.pdf")));
            Assert.Equal(new[] { typeof(FrmPrintView).FullName }, shown);
        }
    }
}
