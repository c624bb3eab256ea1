// Stand-in for the PDF renderer and printer O2S.Components.PDFRender4NET (PDFFile). It renders
// nothing: opening keeps the file open until Dispose, and printing sends nothing to the printer.
using System;
using System.IO;
using O2S.Components.PDFRender4NET.Printing;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        private FileStream file;

        private PDFFile(FileStream file)
        {
            this.file = file;
        }

        /// <summary>Opens the PDF file; a missing file throws.</summary>
        public static PDFFile Open(string fileName)
        {
            return new PDFFile(File.OpenRead(fileName));
        }

        /// <summary>Prints the document with the given settings. There is no renderer here, so no page is sent.</summary>
        public void Print(PDFPrintSettings settings)
        {
            if (file == null)
            {
                throw new ObjectDisposedException("PDFFile");
            }
        }

        public void Dispose()
        {
            if (file != null)
            {
                file.Dispose();
                file = null;
            }
        }
    }
}
