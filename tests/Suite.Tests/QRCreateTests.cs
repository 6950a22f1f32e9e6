/*
 * Runs the built QRCreate under mono with an invoice's seller, VAT number, date, total and tax,
 * then reads the QRPic.bmp it writes into a per-test folder and decodes the QR code in it. Run
 * must come before Decoded, because Decoded only reads the file that Run's process left behind.
 * Tag and Tags build the expected payload as tag-length-value bytes. Hex and Base64 turn that
 * payload into the text expected for output types 1 and 2. Type 0 is expected as plain lines.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using ZXing;

namespace Suite.Tests
{
    /// <summary>
    /// Starts the built QRCreate as the README does and decodes the QRPic.bmp it writes.
    /// </summary>
    public class QRCreateTests
    {
        const string Vat = "300000000000003";
        const string Total = "115.00";
        const string Tax = "15.00";

        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own empty folder and
        /// earlier pictures cannot leak in.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid().ToString("N"));

        string Picture => Path.Combine(folder, "QRPic.bmp");

        void Run(string seller, string date, int type)
        {
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QRCreate.exe");
            string[] args = { exe, seller, Vat, date, Total, Tax, type.ToString(), folder };
            // Each argument is wrapped in double quotes, so a seller name or date containing
            // spaces still reaches the program as one argument; the exe path comes first because
            // mono takes the program to run as its first argument.
            var start = new ProcessStartInfo("mono", string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(start))
            {
                // WaitForExit returns false once 60000 ms pass, which fails the test instead of
                // hanging it; a nonzero exit code fails it too.
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
            }
        }

        string Decoded()
        {
            // The bytes are read first and the Bitmap is built from a MemoryStream, so the file
            // itself is not held open by the image.
            using (var image = new Bitmap(new MemoryStream(File.ReadAllBytes(Picture))))
            {
                var reader = new BarcodeReader();
                reader.Options.TryHarder = true;
                reader.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
                // Decode returns null when no QR code is found, so reading Text then throws and
                // fails the test.
                return reader.Decode(image).Text;
            }
        }

        /// <summary>
        /// A value becomes one tag byte, one length byte and the value itself; for example Tag(4,
        /// "115.00") gives 04 06 31 31 35 2E 30 30. The length is cast to byte, so it is only
        /// correct for values up to 255 bytes.
        /// </summary>
        static byte[] Tag(int tag, byte[] value) => new[] { (byte)tag, (byte)value.Length }.Concat(value).ToArray();

        static byte[] Tags(string seller, string date) =>
            Tag(1, Encoding.UTF8.GetBytes(seller)).Concat(Tag(2, Encoding.ASCII.GetBytes(Vat))).Concat(Tag(3, Encoding.ASCII.GetBytes(date)))
                .Concat(Tag(4, Encoding.ASCII.GetBytes(Total))).Concat(Tag(5, Encoding.ASCII.GetBytes(Tax))).ToArray();

        static string Hex(byte[] b) => string.Concat(b.Select(x => x.ToString("X2")));

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void Invoice_IsWrittenAsTheQrCodeOfItsPayload(int type)
        {
            Run("Acme Trading", "2024-05-01 14:30:05", type);

            // The date passed as "yyyy-MM-dd HH:mm:ss" is expected back with a T between date and
            // time and a trailing z.
            string date = "2024-05-01T14:30:05z";
            string nl = Environment.NewLine;
            // Indexed by the output type: 0 is each field followed by a space and a newline, 1 is
            // the payload in uppercase hex, 2 is the same payload in Base64.
            string[] expected =
            {
                "Acme Trading " + nl + Vat + " " + nl + date + " " + nl + Total + " " + nl + Tax + " ",
                Hex(Tags("Acme Trading", date)),
                Convert.ToBase64String(Tags("Acme Trading", date)),
            };
            Assert.Equal(expected[type], Decoded());
        }

        [Fact]
        public void NonAsciiSellerName_IsTaggedWithItsUtf8ByteLength()
        {
            string seller = "مؤسسة النور";
            Run(seller, "2024-05-01 14:30:05", 1);

            Assert.Equal(Hex(Tags(seller, "2024-05-01T14:30:05z")), Decoded());
            // The seller name is ten two-byte UTF-8 letters and a space, 21 bytes, so the hex
            // begins with tag 01 and length 15.
            Assert.StartsWith("0115", Decoded());
        }

        [Fact]
        public void MidnightDate_TakesTheCurrentTime()
        {
            // The one-second margins on each side allow for the whole-second time that the program
            // writes.
            TimeSpan before = DateTime.Now.TimeOfDay - TimeSpan.FromSeconds(1);
            Run("Acme Trading", "2024-05-01 00:00:00", 0);
            TimeSpan after = DateTime.Now.TimeOfDay + TimeSpan.FromSeconds(1);

            string date = Decoded().Split(new[] { Environment.NewLine }, StringSplitOptions.None)[2];
            Assert.StartsWith("2024-05-01T", date);
            // Characters 11 to 18 of "2024-05-01THH:mm:ssz" are the HH:mm:ss part.
            Assert.InRange(TimeSpan.Parse(date.Substring(11, 8)), before, after);
        }

        [Fact]
        public void EmptySellerName_WritesNoFileAndRemovesTheOldOne()
        {
            Directory.CreateDirectory(folder);
            // A file is placed first, so the assertion below shows that a run with an empty seller
            // deletes a picture that was already there.
            File.WriteAllText(Picture, "an earlier invoice");

            Run("", "2024-05-01 14:30:05", 0);

            Assert.False(File.Exists(Picture));
        }
    }
}
