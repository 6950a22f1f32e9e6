namespace QRCreate
{
    /// <summary>
    /// One invoice's data for its QR image, filled by Program from the command line.
    /// </summary>
    static class clsData
    {
        public static string qrTxtCompany = "";
        public static string qrTxtVAT = "";
        public static string iDate = "";
        public static string iNet = "";
        public static string iTax = "";
        /// <summary>
        /// 0 plain text, 1 tagged hex, 2 Base64 of the tags.
        /// </summary>
        public static int qrType;
        /// <summary>
        /// The folder QRPic.bmp is written to.
        /// </summary>
        public static string iPath = "";
    }
}
