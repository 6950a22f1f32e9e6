/*
 * Renders invoice details as a QR code and saves it as a bitmap file as soon as the form loads,
 * then closes the form. CreateQrCode reads its inputs from clsData, builds a plain-text, a
 * tag-length-value hex or a Base64 payload, assigns it to the barcode control's Text and writes
 * the control's Image to disk. GetHexData, GetHexValue and Byte2String build the hex form, which
 * convertHexToBase64String then turns into Base64. Any exception removes the partly written file
 * before closing.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.BarCode;
using System.IO;
using System.Drawing.Imaging;
namespace QRCreate
{
    public partial class Form1 : Form
    {
        
        public Form1()
        {
            InitializeComponent();
        }

        public void CreateQrCode()
        {
            string QRData = "";
            string QRHexData;
            string QRBase64Value;
            string strData;
            string qrDate;
            string tmpPath;

            // A blank or whitespace-only path falls back to the drive root.
            tmpPath = (clsData.iPath.Trim() == "" ? "C:\\" : clsData.iPath.Trim());
            tmpPath += "\\QRPic.bmp";
            try
            {
                // Any earlier file is deleted first, so a missing file afterwards means nothing
                // was generated.
                if (File.Exists(tmpPath)) { File.Delete(tmpPath); }

                strData = "";
                qrDate = GetDateString(clsData.iDate);
                // With an empty company name, no image is written and the form just closes.
                if (clsData.qrTxtCompany != "")
                {
                    strData = strData + clsData.qrTxtCompany + " " + Environment.NewLine;
                    strData = strData + clsData.qrTxtVAT + " " + Environment.NewLine;
                    strData = strData + qrDate + " " + Environment.NewLine;
                    strData = strData + clsData.iNet + " " + Environment.NewLine;
                    strData = strData + clsData.iTax + " ";

                    QRHexData = GetHexData(clsData.qrTxtCompany, clsData.qrTxtVAT, qrDate, clsData.iNet, clsData.iTax);
                    QRBase64Value = convertHexToBase64String(QRHexData);
                    QRData = strData;

                    // Type 0 and any unknown value give the multi-line text, 1 gives the hex
                    // string and 2 gives its Base64 form.
                    switch (clsData.qrType)
                    {
                        case 0:
                            QRData = strData;
                            break;
                        case 1:
                            QRData = QRHexData;
                            break;
                        case 2:
                            QRData = QRBase64Value;
                            break;
                        default:
                            QRData = strData;
                            break;
                    }
                    QRCode1.Text = QRData;

                    // The control's Image is read after Text is assigned, so it holds the code for
                    // the chosen payload.
                    byte[] bytes = ConvertImageToByteArray(QRCode1.Image, ImageFormat.Bmp);
                    File.WriteAllBytes(tmpPath, bytes);
                }
                this.Close();

            }
            catch (Exception)
            {
                if (File.Exists(tmpPath)) { File.Delete(tmpPath); }
                this.Close();
            }

        }
        /// <summary>
        /// Reads each pair of hex digits as one byte; a pair that fails to parse is skipped and
        /// leaves that byte zero. For example, "0103414243" becomes bytes 01 03 41 42 43, which
        /// encode as "AQNBQkM=".
        /// </summary>
        private string convertHexToBase64String(string hexString)
        {
            hexString = hexString.Replace("0x", "");
            byte[] byteArray = new byte[hexString.Length / 2];
            for (int counter = 0; counter < hexString.Length; counter += 2)
            {
                try
                {
                    byteArray[counter / 2] = Convert.ToByte(Convert.ToInt32(hexString.Substring(counter, 2), 16));
                }
                catch (Exception)
                {
                }
            }
            return Convert.ToBase64String(byteArray);
        }
        private string GetHexData(string qrTxtCompany, string qrTxtVatNumber, string qrDate, string qrTotal, string qrTaxTot)
        {
            // Tags 1 to 5 are concatenated in this order: company, VAT number, date, total and
            // tax.
            return GetHexValue(1, qrTxtCompany.Length, qrTxtCompany) + GetHexValue(2, qrTxtVatNumber.Length, qrTxtVatNumber) +
                    GetHexValue(3, qrDate.Length, qrDate) + GetHexValue(4, qrTotal.Length, qrTotal) + GetHexValue(5, qrTaxTot.Length, qrTaxTot);
        }

        /// <summary>
        /// Parses invDate with Convert.ToDateTime and returns it as yyyy-MM-ddTHH:mm:ss followed by
        /// "z".
        /// </summary>
        private string GetDateString(string invDate)
        {
            string gDate;
            string gMonth;
            string gYear;
            string ghh;
            string gmm;
            string gss;

            gYear = Convert.ToDateTime(invDate).ToString("yyyy");
            gMonth = Convert.ToDateTime(invDate).ToString("MM");
            gDate = Convert.ToDateTime(invDate).ToString("dd");
            double sendedTime = Convert.ToDateTime(invDate).TimeOfDay.TotalSeconds;
            // A time of exactly midnight is treated as having no time, so the current clock time
            // is used instead.
            if (sendedTime == 0.00)
            {
                ghh = DateTime.Now.ToString("HH");
                gmm = DateTime.Now.ToString("mm");
                gss = DateTime.Now.ToString("ss");
            }
            else
            {
                ghh = Convert.ToDateTime(invDate).ToString("HH");
                gmm = Convert.ToDateTime(invDate).ToString("mm");
                gss = Convert.ToDateTime(invDate).ToString("ss");
            }
            return gYear + "-" + gMonth + "-" + gDate + "T" + ghh + ":" + gmm + ":" + gss + "z";
        }
        /// <summary>
        /// Returns the tag and length as hex digits, zero-padded to at least two, followed by the
        /// data as hex. For example, tag 4 with "100" gives "04", "03" and "313030", so the result
        /// is "0403313030". A length above 255 gives three digits.
        /// </summary>
        private string GetHexValue(int t, int l, string data)
        {

            string strLength = "";
            string strTag = "";
            string HexData = "";

            strTag = t.ToString("X");
            if (strTag.Length < 2)
            {
                strTag = "0" + strTag;
            }

            strLength = data.Length.ToString("X");
            if (strLength.Length < 2)
            {
                strLength = "0" + strLength;
            }
            // Each character's code becomes at least two hex digits, so characters above 255
            // produce more.
            HexData = string.Join("", data
                             .Select(c => string.Format("{0:X2}", Convert.ToInt32(c)))
                             );
            // For the company name only, the data is taken as UTF-8 bytes, and the length counts
            // bytes rather than characters.
            if (t == 1)
            {
                var bytes = Encoding.UTF8.GetBytes(data);
                HexData = Byte2String(bytes);
                strLength = bytes.Length.ToString("X");
                if (strLength.Length < 2)
                {
                    strLength = "0" + strLength;
                }
            }
            HexData = strTag + strLength + HexData;
            return HexData;

        }
        private string Byte2String(byte[] bytes)
        {
            string str = string.Empty;
            for (int i = 0; i < bytes.Length; i++)
            {
                str += bytes[i].ToString("X2");
            }
            return str;
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Generation runs during Load, so the form closes before it is ever used
            // interactively.
            CreateQrCode();
        }
        private byte[] ConvertImageToByteArray(Image imageToConvert, ImageFormat formatOfImage)
        {
            // Encodes the image in memory in the requested format and returns the encoded bytes.
            using (MemoryStream ms = new MemoryStream())
            {
                imageToConvert.Save(ms, formatOfImage);
                return ms.ToArray();
            }
        }
    }
}
