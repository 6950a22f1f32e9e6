/*
 * Opens the shared database connection first; if that throws, shows the error in a message box and
 * exits before Form1 is ever run.
 */
using System;
using System.Windows.Forms;

namespace RenmeTor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                clsModule.DB_SQLConn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, AccConst.MDIini);
                return;
            }
            Application.Run(new Form1());
        }
    }
}
