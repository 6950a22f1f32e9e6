using System;
using System.Configuration;
using System.Data.SqlClient;

namespace RenmeTor
{
    static class clsModule
    {
        /// <summary>
        /// False shows the English messages, true the Arabic ones.
        /// </summary>
        public static bool Sty_Ar = false;

        /// <summary>
        /// The one connection the program shares, opened by Program.Main from the "RenmeTor"
        /// connection string in App.config.
        /// </summary>
        public static SqlConnection DB_SQLConn = new SqlConnection(ConfigurationManager.ConnectionStrings["RenmeTor"].ConnectionString);

        /// <summary>
        /// The open transaction on DB_SQLConn, or null when none is open.
        /// </summary>
        public static SqlTransaction mySqlTrans;

        /// <summary>
        /// An entry of a combo or list: shows Text and carries ComboID.
        /// </summary>
        public class ItemData
        {
            public ItemData(int id, string text)
            {
                ComboID = id;
                Text = text;
            }

            public int ComboID { get; set; }
            public string Text { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Null, DBNull and an empty or blank text give 0.
        /// </summary>
        public static int ToInt32(object value)
        {
            if (value == null || value is DBNull || value.ToString().Trim() == "")
            {
                return 0;
            }
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Null and DBNull give "".
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            return value.ToString();
        }
    }
}
