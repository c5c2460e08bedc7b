/*
 * Builds ZPL command text. ZPL_Start and ZPL_End frame a label, and ZPL_DrawCHText renders text
 * with System.Drawing into a one-bit bitmap. It returns that bitmap as an ASCII-hex graphic field
 * that goes between them.
 */
using System;
using System.Drawing;
using System.Text;

namespace ZenriFen.HardWare
{
    /// <summary>
    /// 说明:ZPL指令帮助类
    /// </summary>
    public class ZebraHelper
    {
        /// <summary>
        /// Opens a label with the darkness of zplMD.
        /// </summary>
        public string ZPL_Start(QRCodeModel model)
        {
            return string.Format("^XA^MD{0}", model.zplMD);
        }

        public string ZPL_End()
        {
            return "^XZ";
        }

        /// <summary>
        /// Draws the text into a graphic field at x,y, so a printer without Chinese fonts of its own
        /// still shows it. An empty text or a height of 0 draws nothing.
        /// </summary>
        public string ZPL_DrawCHText(string text, string font, int x, int y, int orientation, int height, int width, int bold, int italic)
        {
            if (string.IsNullOrEmpty(text) || height <= 0) return "";
            // Only 1 switches bold or italic on; any other value gives regular.
            FontStyle style = (bold == 1 ? FontStyle.Bold : FontStyle.Regular) | (italic == 1 ? FontStyle.Italic : FontStyle.Regular);
            using (Font f = new Font(font, height, style, GraphicsUnit.Pixel))
            {
                Size size;
                using (Bitmap probe = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(probe))
                    size = g.MeasureString(text, f).ToSize();
                // Width is rounded up to whole bytes: 13 pixels gives (13+7)/8 = 2, so the bitmap
                // is 16 wide with 3 padding bits per row. The Max calls keep an empty measurement
                // from making a zero-size bitmap.
                int rowBytes = (Math.Max(size.Width, 1) + 7) / 8;
                using (Bitmap bmp = new Bitmap(rowBytes * 8, Math.Max(size.Height, 1)))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.DrawString(text, f, Brushes.Black, 0, 0);
                    }
                    StringBuilder hex = new StringBuilder();
                    for (int row = 0; row < bmp.Height; row++)
                    {
                        for (int b = 0; b < rowBytes; b++)
                        {
                            int v = 0;
                            for (int bit = 0; bit < 8; bit++)
                            {
                                // Pixels darker than half brightness become set bits, most
                                // significant first, so the first pixel of each byte is 0x80.
                                if (bmp.GetPixel(b * 8 + bit, row).GetBrightness() < 0.5f) v |= 0x80 >> bit;
                            }
                            hex.Append(v.ToString("X2"));
                        }
                    }
                    int total = rowBytes * bmp.Height;
                    // ^GFA takes the total byte count twice, then bytes per row, then the hex. For
                    // example, 2 bytes by 20 rows gives 40.
                    return string.Format("^FO{0},{1}^GFA,{2},{2},{3},{4}^FS", x, y, total, rowBytes, hex);
                }
            }
        }
    }
}
