/*
 * Copies up to seven positional command-line arguments into clsData's static fields, then runs
 * Form1 on the UI thread.
 */
using System;
using System.Windows.Forms;

namespace QRCreate
{
    static class Program
    {
        /// <summary>
        /// Arguments: seller name, VAT number, invoice date, total, tax, QR type (0, 1 or 2), output
        /// folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            clsData.qrTxtCompany = Arg(args, 0);
            clsData.qrTxtVAT = Arg(args, 1);
            clsData.iDate = Arg(args, 2);
            clsData.iNet = Arg(args, 3);
            clsData.iTax = Arg(args, 4);
            // A missing or non-numeric sixth argument leaves qrType at 0, since TryParse writes 0
            // when it fails.
            int.TryParse(Arg(args, 5), out clsData.qrType);
            clsData.iPath = Arg(args, 6);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        static string Arg(string[] args, int i)
        {
            // A missing argument becomes an empty string, so a short command line never throws
            // here.
            return i < args.Length ? args[i] : "";
        }
    }
}
