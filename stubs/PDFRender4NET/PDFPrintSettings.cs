// Stand-in for the print settings of O2S.Components.PDFRender4NET.Printing (PDFPrintSettings,
// PageScaling), kept for PDFFile.Print.
using System.Drawing.Printing;

namespace O2S.Components.PDFRender4NET.Printing
{
    public enum PageScaling
    {
        BestFit
    }

    public class PDFPrintSettings
    {
        public PDFPrintSettings(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        public PrinterSettings PrinterSettings { get; private set; }
        public PaperSize PaperSize { get; set; }
        public PageScaling PageScaling { get; set; }
    }
}
