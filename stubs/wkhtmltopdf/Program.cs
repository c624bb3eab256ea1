// Stand-in for the HTML-to-PDF converter wkhtmltopdf, which milera.print's HtmlToPDFHelper starts as
// "wkhtmltopdf.exe <options> "page.html" "page.pdf"". It renders nothing: it checks that the page
// is there and writes a PDF of one blank page in the page size and orientation asked for
// (--page-size, -O). Every other option (zoom, margins...) takes a value and is read past.
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;

namespace wkhtmltopdf
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string orientation = "Portrait";
            string pageSize = "A4";
            List<string> files = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("-") && i + 1 < args.Length)
                {
                    if (args[i] == "-O")
                    {
                        orientation = args[i + 1];
                    }
                    else if (args[i] == "--page-size")
                    {
                        pageSize = args[i + 1];
                    }
                    i++;
                }
                else
                {
                    files.Add(args[i]);
                }
            }
            if (files.Count < 2 || !File.Exists(files[files.Count - 2]))
            {
                Console.Error.WriteLine("Error: Failed loading page");
                return 1;
            }
            PageSize size;
            if (!Enum.TryParse(pageSize, true, out size))
            {
                size = PageSize.A4;
            }
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(size, !string.Equals(orientation, "Landscape", StringComparison.OrdinalIgnoreCase));
            File.WriteAllBytes(files[files.Count - 1], builder.Build());
            return 0;
        }
    }
}
