// Stand-in for ZXing.Net.Mobile.Forms: an Image showing a barcode. It hands the encoding on to the served ZXing.Net
// and shows the resulting BitMatrix as a BMP image (black modules on white), written here in plain code.
using System.IO;
using Xamarin.Forms;
using ZXing.Common;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingBarcodeImageView : Image
    {
        public static readonly BindableProperty BarcodeFormatProperty = BindableProperty.Create(nameof(BarcodeFormat),
            typeof(BarcodeFormat), typeof(ZXingBarcodeImageView), BarcodeFormat.QR_CODE, propertyChanged: Regenerate);

        public static readonly BindableProperty BarcodeOptionsProperty = BindableProperty.Create(nameof(BarcodeOptions),
            typeof(EncodingOptions), typeof(ZXingBarcodeImageView), null, propertyChanged: Regenerate);

        public static readonly BindableProperty BarcodeValueProperty = BindableProperty.Create(nameof(BarcodeValue),
            typeof(string), typeof(ZXingBarcodeImageView), null, propertyChanged: Regenerate);

        public BarcodeFormat BarcodeFormat
        {
            get => (BarcodeFormat)GetValue(BarcodeFormatProperty);
            set => SetValue(BarcodeFormatProperty, value);
        }

        public EncodingOptions BarcodeOptions
        {
            get => (EncodingOptions)GetValue(BarcodeOptionsProperty);
            set => SetValue(BarcodeOptionsProperty, value);
        }

        public string BarcodeValue
        {
            get => (string)GetValue(BarcodeValueProperty);
            set => SetValue(BarcodeValueProperty, value);
        }

        /// <summary>
        /// Here the view encodes the barcode and sets its own Source each time a barcode property
        /// changes, while in ZXing.Net.Mobile.Forms a platform renderer draws the barcode.
        /// </summary>
        static void Regenerate(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ZXingBarcodeImageView)bindable;
            if (string.IsNullOrEmpty(view.BarcodeValue))
            {
                view.Source = null;
                return;
            }
            var writer = new BarcodeWriterGeneric { Format = view.BarcodeFormat, Options = view.BarcodeOptions ?? new EncodingOptions() };
            BitMatrix matrix = writer.Encode(view.BarcodeValue);
            byte[] bmp = ToBmp(matrix);
            view.Source = ImageSource.FromStream(() => new MemoryStream(bmp));
        }

        /// <summary>24-bit BMP: rows bottom-up, each padded to 4 bytes.</summary>
        static byte[] ToBmp(BitMatrix matrix)
        {
            int width = matrix.Width, height = matrix.Height;
            int rowSize = (width * 3 + 3) / 4 * 4;
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write((byte)'B');
                writer.Write((byte)'M');
                writer.Write(54 + rowSize * height);  // file size
                writer.Write(0);                      // reserved
                writer.Write(54);                     // pixel data offset
                writer.Write(40);                     // info header size
                writer.Write(width);
                writer.Write(height);
                writer.Write((short)1);               // planes
                writer.Write((short)24);              // bits per pixel
                writer.Write(0);                      // no compression
                writer.Write(rowSize * height);
                writer.Write(2835);                   // 72 dpi
                writer.Write(2835);
                writer.Write(0);
                writer.Write(0);
                var row = new byte[rowSize];
                for (int y = height - 1; y >= 0; y--)
                {
                    for (int x = 0; x < width; x++)
                    {
                        byte c = matrix[x, y] ? (byte)0 : (byte)255;
                        row[x * 3] = row[x * 3 + 1] = row[x * 3 + 2] = c;
                    }
                    writer.Write(row);
                }
            }
            return stream.ToArray();
        }
    }
}
