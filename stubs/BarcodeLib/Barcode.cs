// Stand-in for BarcodeLib (barcode drawing library, not served), written from
// reportview_barcod_customize.cs: set the size, colours, label, alignment, rotation and image
// format, then Encode(TYPE, data) answers the barcode image. The drawing is handed on to the
// served ZXing.Net, which writes Code 128.
using System.Drawing;
using System.Drawing.Imaging;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE
    {
        CODE128,
        CODE128A,
        CODE128B,
        CODE128C
    }

    public enum AlignmentPositions
    {
        CENTER,
        LEFT,
        RIGHT
    }

    public class Barcode
    {
        public int Width { get; set; } = 300;

        public int Height { get; set; } = 150;

        public Color ForeColor { get; set; } = Color.Black;

        public Color BackColor { get; set; } = Color.White;

        public bool IncludeLabel { get; set; }

        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;

        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;

        public ImageFormat ImageFormat { get; set; } = ImageFormat.Jpeg;

        /// <summary>Draws data as a barcode of the given type; throws when the data cannot be encoded.</summary>
        public Image Encode(TYPE type, string data)
        {
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions
                {
                    Width = Width,
                    Height = Height,
                    PureBarcode = !IncludeLabel,
                    Margin = 0
                },
                Renderer = new BitmapRenderer { Foreground = ForeColor, Background = BackColor }
            };
            Bitmap bars = writer.Write(data);

            // The bars are placed on a canvas of the asked size, aligned as set.
            Bitmap image = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(BackColor);
                int x = 0;
                if (Alignment == AlignmentPositions.CENTER) x = (Width - bars.Width) / 2;
                else if (Alignment == AlignmentPositions.RIGHT) x = Width - bars.Width;
                g.DrawImage(bars, x, 0, bars.Width, bars.Height);
            }
            bars.Dispose();
            image.RotateFlip(RotateFlipType);
            return image;
        }
    }
}
