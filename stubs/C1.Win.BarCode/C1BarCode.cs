// Stands in for the ComponentOne barcode control (C1.Win.BarCode.C1BarCode), which no registry here
// serves. It has only the members that QRCreate's Form1 uses; ZXing.Net does the encoding.
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.BarCode;
using ZXing;
using ZXing.QrCode;
using ZXing.Rendering;

namespace C1.BarCode
{
    public enum CodeType
    {
        QRCode
    }

    /// <summary>
    /// The blank border around the code, in modules.
    /// </summary>
    public class QuietZone
    {
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
    }
}

namespace C1.Win.BarCode
{
    public class C1BarCode : Control
    {
        public string AdditionalNumber { get; set; }
        public bool CaptionGrouping { get; set; }
        public CodeType CodeType { get; set; }
        public QuietZone QuietZone { get; } = new QuietZone();
        public int TextFixedLength { get; set; }

        /// <summary>
        /// The QR code of Text (UTF-8) at the control's size, in its ForeColor on its BackColor.
        /// </summary>
        public Image Image
        {
            get
            {
                var writer = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new QrCodeEncodingOptions
                    {
                        Width = Width,
                        Height = Height,
                        Margin = (int)Math.Max(Math.Max(QuietZone.Left, QuietZone.Right), Math.Max(QuietZone.Top, QuietZone.Bottom)),
                        CharacterSet = "UTF-8"
                    },
                    Renderer = new BitmapRenderer { Foreground = ForeColor, Background = BackColor }
                };
                return writer.Write(Text);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text))
            {
                using (Image image = Image)
                {
                    e.Graphics.DrawImage(image, 0, 0);
                }
            }
        }
    }
}
