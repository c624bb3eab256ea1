// Stand-in for the DotNetBarcode library (class DotNetBarcode.DotNetBarcode): it draws the QR code
// with the QRCoder package and saves it in the format the file name's extension asks for.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QRCoder;

namespace DotNetBarcode
{
    public class DotNetBarcode
    {
        public enum Types
        {
            QRCode
        }

        public Types Type { get; set; }

        /// <summary>
        /// Writes the QR code of text to fileName as an image of width by height pixels
        /// (.png, .jpg, .gif, else a bitmap).
        /// </summary>
        public void Save(string text, string fileName, int width, int height)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            using (Bitmap image = new Bitmap(width, height))
            {
                int modules = data.ModuleMatrix.Count;
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    for (int y = 0; y < modules; y++)
                    {
                        for (int x = 0; x < modules; x++)
                        {
                            if (data.ModuleMatrix[y][x])
                            {
                                int left = x * width / modules, top = y * height / modules;
                                g.FillRectangle(Brushes.Black, left, top,
                                    (x + 1) * width / modules - left, (y + 1) * height / modules - top);
                            }
                        }
                    }
                }
                image.Save(fileName, FormatOf(fileName));
            }
        }

        private static ImageFormat FormatOf(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".png": return ImageFormat.Png;
                case ".jpg":
                case ".jpeg": return ImageFormat.Jpeg;
                case ".gif": return ImageFormat.Gif;
                default: return ImageFormat.Bmp;
            }
        }
    }
}
