using System.Data;
using System.Data.SqlClient;

namespace RenmeTor
{
    /// <summary>
    /// Runs SQL on clsModule.DB_SQLConn, inside clsModule.mySqlTrans while one is open.
    /// </summary>
    static class clsDbase
    {
        /// <summary>
        /// Fills a table with what the query returns. A blank query gives an empty table.
        /// </summary>
        public static DataTable GetAnyDataTable(string sql)
        {
            DataTable dt = new DataTable();
            if (string.IsNullOrWhiteSpace(sql))
            {
                return dt;
            }
            using (SqlCommand cmd = new SqlCommand(sql, clsModule.DB_SQLConn, clsModule.mySqlTrans))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Runs a statement that returns no rows.
        /// </summary>
        public static bool SaveAnyDataTable(string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, clsModule.DB_SQLConn, clsModule.mySqlTrans))
            {
                cmd.ExecuteNonQuery();
            }
            return true;
        }

        public static void BeginTransaction_Database()
        {
            clsModule.mySqlTrans = clsModule.DB_SQLConn.BeginTransaction();
        }

        public static void CommitTransaction_Database()
        {
            clsModule.mySqlTrans.Commit();
        }

        /// <summary>
        /// Rolls back the open transaction; does nothing when none is open.
        /// </summary>
        public static void RollTransaction_Database()
        {
            if (clsModule.mySqlTrans != null && clsModule.mySqlTrans.Connection != null)
            {
                clsModule.mySqlTrans.Rollback();
            }
        }

        /// <summary>
        /// Releases the transaction, rolling it back if it was neither committed nor rolled back.
        /// </summary>
        public static void DelTransaction_Database()
        {
            if (clsModule.mySqlTrans != null)
            {
                clsModule.mySqlTrans.Dispose();
                clsModule.mySqlTrans = null;
            }
        }
    }
}
