/*
 * Saves, edits, deletes and loads report layouts kept in two tables. tblReportsOffline holds one
 * header row of page and heading settings, and tblReportOfflineDetail holds one row per report
 * column. SaveItem is the entry point: its mode number picks AddItem, EditItem, DeleteItem or
 * ReadItem. For adding and editing it begins a transaction through clsDbase first and commits only
 * when the worker returns a positive RID. The command-building methods attach clsModule.mySqlTrans
 * on clsModule.DB_SQLConn, so their work stands or falls with that transaction. Detail rows are
 * written by SaveReportDetails after the header, and each row carries both the header's GUID and
 * its RID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace RenmeTor
{
    /// <summary>
    /// Declares no fields of its own. Every piece of state it touches lives in clsModule and
    /// clsDbase: the connection, the open transaction and the language flag Sty_Ar. Because of
    /// that, any instance behaves like any other.
    /// </summary>
    class clsReportSave
    {

        /// <summary>
        /// Dispatches on MD: 1 adds, 2 edits, 4 deletes by Item.Rid and 8 reloads Item by Item.Rid;
        /// any other value does nothing and returns 0. The result is the RID from AddItem or
        /// EditItem, 1 or 0 from DeleteItem, and 0 for a read even when the read succeeds. Item is
        /// passed by ref because mode 8 replaces the caller's object, possibly with null. On an
        /// exception the transaction is rolled back, the message is shown in a message box and 0 is
        /// returned.
        /// </summary>
        public int SaveItem(int MD, ref clsReportData Item, ref string Msg)
        {
            // For delete and read, ID is filled from Item.Rid before the worker is called.
            int ID = 0;
            // Msg_Error receives the add or edit worker's message and reaches the user only
            // through the exception it triggers. It is never copied into the caller's Msg.
            string Msg_Error;
            // Rt starts at 0, which is also what SaveItem returns for a read, for an unknown mode
            // and for every failure it catches.
            int Rt = 0;


            try
            {
                switch (MD)
                {
                    case 1:
                        Msg_Error = clsModule.Sty_Ar ? "خطأ في اضافة بيانات السندات" : "Error to add data ?";
                        //----------------------
                        clsDbase.BeginTransaction_Database();
                        // Msg_Error must be empty before the call, because the check below treats
                        // any non-empty text together with a zero result as a failure.
                        Msg_Error = "";
                        // AddItem runs inside the transaction just begun. Its header insert and
                        // its column inserts are either committed together below or rolled back
                        // together by the catch.
                        Rt = AddItem(Item, ref ID, ref Msg_Error);
                        // A zero result with a message means AddItem caught an exception, and
                        // throwing sends control to the catch, which rolls back. A zero result
                        // with an empty message throws nothing and commits nothing, and control
                        // goes on to break and the finally block.
                        if (Msg_Error.Trim() != "" && Rt == 0)
                        {
                            // The \n\r pair puts the worker's message on its own line in the
                            // message box the catch shows.
                            throw new Exception("Error ?\n\r" + Msg_Error);
                        }

                        // Commits only on a positive RID. For example, AddItem returning 57
                        // commits here, and SaveItem returns 57.
                        if (Rt > 0)
                        {
                            clsDbase.CommitTransaction_Database();
                        }
                        break;

                    case 2:
                        Msg_Error = clsModule.Sty_Ar ? "خطأ في تعديل بيانات السندات" : "Error to add data ?";
                        //----------------------
                        clsDbase.BeginTransaction_Database();
                        Msg_Error = "";
                        // EditItem returns Item.Rid when the row exists and 0 when it does not. A
                        // missing row sets no message, so that case neither throws nor commits,
                        // and SaveItem returns 0.
                        Rt = EditItem(Item, ref ID, ref Msg_Error);
                        if (Msg_Error.Trim() != "" && Rt == 0)
                        {
                            throw new Exception("Error ?\n\r" + Msg_Error);
                        }

                        if (Rt > 0)
                        {
                            clsDbase.CommitTransaction_Database();
                        }
                        break;

                    case 4:
                        Msg_Error = clsModule.Sty_Ar ? "خطأ في قراءة البيانات ؟" : "Read data error ?";
                        // Delete and read have no BeginTransaction or CommitTransaction call in
                        // this method, but the finally block below still runs after them.
                        ID = Item.Rid;
                        // DeleteItem writes its message straight into the caller's Msg. The add
                        // and edit paths instead keep theirs in Msg_Error and surface it through
                        // the exception.
                        Rt = DeleteItem(ID, clsModule.Sty_Ar, ref Msg);
                        break;

                    case 8:
                        Msg_Error = clsModule.Sty_Ar ? "خطأ في قراءة البيانات ؟" : "Read data error ?";
                        ID = Item.Rid;
                        // ReadItem replaces Item through the ref parameter while Rt stays 0. The
                        // caller learns the outcome from Item, which is null if the read failed.
                        ReadItem(ID, ref Item);
                        break;

                    // Any other mode, such as 3 or 5, lands here and returns 0 without running any
                    // query.
                    default:
                        break;
                }
                return Rt;
            }
            catch (System.Exception ex)
            {
                // Rolling back undoes the header insert or update together with the column rows
                // that AddItem and EditItem inserted through commands built on
                // clsModule.mySqlTrans.
                clsDbase.RollTransaction_Database();
                // AddItem and EditItem only return 0 and a message, so this is where the user sees
                // a failed add or edit.
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally
            {
                // Runs after success, after failure and after the delete and read modes alike.
                // clsDbase.DelTransaction_Database is therefore called on every path out of
                // SaveItem, including modes that began no transaction.
                clsDbase.DelTransaction_Database();
            }
        }




        /// <summary>
        /// Inserts one header row under a fresh GUID, reads back the RID the database gave that
        /// row, stamps each column detail with both keys and inserts the details. Returns the new
        /// RID, or 0 with Msg set to the exception text when any step fails. Every command it
        /// builds joins clsModule.mySqlTrans, so it expects a transaction already open, as SaveItem
        /// mode 1 provides, and leaves commit or rollback to the caller.
        /// </summary>
        public int AddItem(clsReportData Item, ref int ID, ref string Msg)
        {
            string QS = "";
            SqlCommand SMDCom_DB = null;

            int IID = 0;
            // myuuid becomes the ID column of the new row. It is kept for two later uses: finding
            // the row again to read its RID, and filling each detail's ReportOfflineId.
            Guid myuuid = Guid.NewGuid();
            // Msg is cleared first so that a successful call hands back an empty message, which
            // SaveItem reads as no error.
            Msg = "";

            try
            {
                //---------------
                QS = "INSERT INTO tblReportsOffline(ID, IsDeleted, BranchId, ANa, ENa, reportTypeCode, LHead1, "
                                                    + "LHead2, LHead3, LHead4, LHead5, MHead1, RHead1, RHead2, RHead3, "
                                                    + "RHead4, RHead5, ReportHeader, Footer1, Footer2, Footer3, Footer4, "
                                                    + "Footer5,ReportWidth, LHead1_Width, LHead2_Width, LHead3_Width, "
                                                    + "LHead4_Width, LHead5_Width, singleReportHeader, lineBetweenItems, "
                                                    + "Rpt_Options1, pLFooter1, pLFooter2, pLFooter3, pLFooter4, pLFooter5, "
                                                    + "pLHeader1,pLHeader2, pLHeader3, pLHeader4, pLHeader5, pRFooter1, "
                                                    + "pRFooter2, pRFooter3, pRFooter4, pRFooter5, pRHeader1, pRHeader2, "
                                                    + "pRHeader3, pRHeader4, pRHeader5, pageFooter1_Width, pageFooter2_Width,"
                                                    + "pageFooter3_Width, pageFooter4_Width, pageFooter5_Width, "
                                                    + "pageHeader1_Width, pageHeader2_Width, pageHeader3_Width, "
                                                    + "pageHeader4_Width, pageHeader5_Width, showPageFooter1, showPageFooter2,"
                                                    + "showPageFooter3, showPageFooter4, showPageFooter5, showPageHeader1, "
                                                    + "showPageHeader2, showPageHeader3, showPageHeader4, showPageHeader5, "
                                                    + "TemplateId, DetailFontSize, FooterFontSize, HeaderFontSize, QrFontSize,"
                                                    + "ReportFooter,HeaderHi,footerHi) "
                                                    + "VALUES(@ID, @IsDeleted, @BranchId, @ANa, @ENa, "
                                                    + "@reportTypeCode, @LHead1, @LHead2, @LHead3, @LHead4, @LHead5, "
                                                    + "@MHead1, @RHead1, @RHead2, @RHead3, @RHead4, @RHead5, @ReportHeader, "
                                                    + "@Footer1, @Footer2, @Footer3, @Footer4, @Footer5,@ReportWidth, "
                                                    + "@LHead1_Width, @LHead2_Width, @LHead3_Width, @LHead4_Width, "
                                                    + "@LHead5_Width, @singleReportHeader, @lineBetweenItems, @Rpt_Options1, "
                                                    + "@pLFooter1, @pLFooter2, @pLFooter3, @pLFooter4, @pLFooter5, @pLHeader1,"
                                                    + "@pLHeader2, @pLHeader3, @pLHeader4, @pLHeader5, @pRFooter1, @pRFooter2, "
                                                    + "@pRFooter3, @pRFooter4, @pRFooter5, @pRHeader1, @pRHeader2, @pRHeader3, "
                                                    + "@pRHeader4, @pRHeader5, @pageFooter1_Width, @pageFooter2_Width,"
                                                    + "@pageFooter3_Width, @pageFooter4_Width, @pageFooter5_Width, "
                                                    + "@pageHeader1_Width, @pageHeader2_Width, @pageHeader3_Width, "
                                                    + "@pageHeader4_Width, @pageHeader5_Width, @showPageFooter1, @showPageFooter2,"
                                                    + "@showPageFooter3, @showPageFooter4, @showPageFooter5, @showPageHeader1, "
                                                    + "@showPageHeader2,@showPageHeader3, @showPageHeader4, @showPageHeader5, "
                                                    + "@TemplateId, @DetailFontSize, @FooterFontSize, @HeaderFontSize, @QrFontSize,"
                                                    + "@ReportFooter,@HeaderHi,@footerHi) ";

                // The finally block disposes the command. It has to join mySqlTrans because the open
                // transaction is on the same connection.
                SMDCom_DB = new SqlCommand(QS, clsModule.DB_SQLConn, clsModule.mySqlTrans);
                {

                    SMDCom_DB.CommandType = CommandType.Text;
                    // RID is not in the INSERT column list, so the database supplies it, which is
                    // why it has to be read back after the insert.
                    SMDCom_DB.Parameters.AddWithValue("@ID", myuuid);
                    // IsDeleted, BranchId and the other numeric fields are sent as they are.
                    // AddWithValue infers each SQL type from the .NET type of the property.
                    SMDCom_DB.Parameters.AddWithValue("@IsDeleted", Item.IsDeleted);
                    SMDCom_DB.Parameters.AddWithValue("@BranchId", Item.BranchId);
                    // ANa is sent unchanged, so unlike ENa an empty Arabic name is stored as an
                    // empty string, not NULL.
                    SMDCom_DB.Parameters.AddWithValue("@ANa", Item.ANa);
                    // The parameter's final value is the one set through .Value: the string, or
                    // DBNull when the string is null or empty. For example, an ENa of "" is stored
                    // as NULL, and ReadItem turns that NULL back into "".
                    SMDCom_DB.Parameters.AddWithValue("@ENa", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.ENa) ? (object)DBNull.Value : Item.ENa);
                    SMDCom_DB.Parameters.AddWithValue("@reportTypeCode", Item.ReportTypeCode);
                    SMDCom_DB.Parameters.AddWithValue("@LHead1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead1) ? (object)DBNull.Value : Item.LHead1);
                    SMDCom_DB.Parameters.AddWithValue("@LHead2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead2) ? (object)DBNull.Value : Item.LHead2);
                    SMDCom_DB.Parameters.AddWithValue("@LHead3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead3) ? (object)DBNull.Value : Item.LHead3);
                    SMDCom_DB.Parameters.AddWithValue("@LHead4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead4) ? (object)DBNull.Value : Item.LHead4);
                    SMDCom_DB.Parameters.AddWithValue("@LHead5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead5) ? (object)DBNull.Value : Item.LHead5);
                    SMDCom_DB.Parameters.AddWithValue("@MHead1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.MHead1) ? (object)DBNull.Value : Item.MHead1);
                    SMDCom_DB.Parameters.AddWithValue("@RHead1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead1) ? (object)DBNull.Value : Item.RHead1);
                    SMDCom_DB.Parameters.AddWithValue("@RHead2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead2) ? (object)DBNull.Value : Item.RHead2);
                    SMDCom_DB.Parameters.AddWithValue("@RHead3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead3) ? (object)DBNull.Value : Item.RHead3);
                    SMDCom_DB.Parameters.AddWithValue("@RHead4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead4) ? (object)DBNull.Value : Item.RHead4);
                    SMDCom_DB.Parameters.AddWithValue("@RHead5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead5) ? (object)DBNull.Value : Item.RHead5);
                    // ReportHeader is never sent as NULL: a null or empty header is stored as "".
                    // For example, a null ReportHeader gives "" in the row, and ReadItem reads ""
                    // back.
                    SMDCom_DB.Parameters.AddWithValue("@ReportHeader", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.ReportHeader) ? "" : Item.ReportHeader);
                    SMDCom_DB.Parameters.AddWithValue("@Footer1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer1) ? (object)DBNull.Value : Item.Footer1);
                    SMDCom_DB.Parameters.AddWithValue("@Footer2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer2) ? (object)DBNull.Value : Item.Footer2);
                    SMDCom_DB.Parameters.AddWithValue("@Footer3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer3) ? (object)DBNull.Value : Item.Footer3);
                    SMDCom_DB.Parameters.AddWithValue("@Footer4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer4) ? (object)DBNull.Value : Item.Footer4);
                    SMDCom_DB.Parameters.AddWithValue("@Footer5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer5) ? (object)DBNull.Value : Item.Footer5);
                    // This width and the ones below go in as given. No range is checked in this
                    // method, so a zero or negative width reaches the table unchanged.
                    SMDCom_DB.Parameters.AddWithValue("@ReportWidth", Item.ReportWidth);
                    SMDCom_DB.Parameters.AddWithValue("@LHead1_Width", Item.LHead1_Width);
                    SMDCom_DB.Parameters.AddWithValue("@LHead2_Width", Item.LHead2_Width);
                    SMDCom_DB.Parameters.AddWithValue("@LHead3_Width", Item.LHead3_Width);
                    SMDCom_DB.Parameters.AddWithValue("@LHead4_Width", Item.LHead4_Width);
                    SMDCom_DB.Parameters.AddWithValue("@LHead5_Width", Item.LHead5_Width);
                    // SingleReportHeader, LineBetweenItems and Rpt_Options1 are sent as the
                    // properties hold them, and ReadItem reads them back through
                    // clsModule.ToInt32.
                    SMDCom_DB.Parameters.AddWithValue("@singleReportHeader", Item.SingleReportHeader);
                    SMDCom_DB.Parameters.AddWithValue("@lineBetweenItems", Item.LineBetweenItems);
                    SMDCom_DB.Parameters.AddWithValue("@Rpt_Options1", Item.Rpt_Options1);
                    // The twenty pL and pR text fields follow the same empty-to-NULL rule as
                    // LHead1.
                    SMDCom_DB.Parameters.AddWithValue("@pLFooter1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter1) ? (object)DBNull.Value : Item.pLFooter1);
                    SMDCom_DB.Parameters.AddWithValue("@pLFooter2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter2) ? (object)DBNull.Value : Item.pLFooter2);
                    SMDCom_DB.Parameters.AddWithValue("@pLFooter3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter3) ? (object)DBNull.Value : Item.pLFooter3);
                    SMDCom_DB.Parameters.AddWithValue("@pLFooter4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter4) ? (object)DBNull.Value : Item.pLFooter4);
                    SMDCom_DB.Parameters.AddWithValue("@pLFooter5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter5) ? (object)DBNull.Value : Item.pLFooter5);
                    SMDCom_DB.Parameters.AddWithValue("@pLHeader1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader1) ? (object)DBNull.Value : Item.pLHeader1);
                    SMDCom_DB.Parameters.AddWithValue("@pLHeader2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader2) ? (object)DBNull.Value : Item.pLHeader2);
                    SMDCom_DB.Parameters.AddWithValue("@pLHeader3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader3) ? (object)DBNull.Value : Item.pLHeader3);
                    SMDCom_DB.Parameters.AddWithValue("@pLHeader4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader4) ? (object)DBNull.Value : Item.pLHeader4);
                    SMDCom_DB.Parameters.AddWithValue("@pLHeader5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader5) ? (object)DBNull.Value : Item.pLHeader5);
                    SMDCom_DB.Parameters.AddWithValue("@pRFooter1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter1) ? (object)DBNull.Value : Item.pRFooter1);
                    SMDCom_DB.Parameters.AddWithValue("@pRFooter2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter2) ? (object)DBNull.Value : Item.pRFooter2);
                    SMDCom_DB.Parameters.AddWithValue("@pRFooter3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter3) ? (object)DBNull.Value : Item.pRFooter3);
                    SMDCom_DB.Parameters.AddWithValue("@pRFooter4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter4) ? (object)DBNull.Value : Item.pRFooter4);
                    SMDCom_DB.Parameters.AddWithValue("@pRFooter5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter5) ? (object)DBNull.Value : Item.pRFooter5);
                    SMDCom_DB.Parameters.AddWithValue("@pRHeader1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader1) ? (object)DBNull.Value : Item.pRHeader1);
                    SMDCom_DB.Parameters.AddWithValue("@pRHeader2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader2) ? (object)DBNull.Value : Item.pRHeader2);
                    SMDCom_DB.Parameters.AddWithValue("@pRHeader3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader3) ? (object)DBNull.Value : Item.pRHeader3);
                    SMDCom_DB.Parameters.AddWithValue("@pRHeader4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader4) ? (object)DBNull.Value : Item.pRHeader4);
                    SMDCom_DB.Parameters.AddWithValue("@pRHeader5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader5) ? (object)DBNull.Value : Item.pRHeader5);
                    // The ten page widths and the ten show flags below are sent unchanged, and
                    // ReadItem converts all twenty columns back to integers.
                    SMDCom_DB.Parameters.AddWithValue("@pageFooter1_Width", Item.pageFooter1_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageFooter2_Width", Item.pageFooter2_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageFooter3_Width", Item.pageFooter3_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageFooter4_Width", Item.pageFooter4_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageFooter5_Width", Item.pageFooter5_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageHeader1_Width", Item.pageHeader1_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageHeader2_Width", Item.pageHeader2_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageHeader3_Width", Item.pageHeader3_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageHeader4_Width", Item.pageHeader4_Width);
                    SMDCom_DB.Parameters.AddWithValue("@pageHeader5_Width", Item.pageHeader5_Width);
                    SMDCom_DB.Parameters.AddWithValue("@showPageFooter1", Item.showPageFooter1);
                    SMDCom_DB.Parameters.AddWithValue("@showPageFooter2", Item.showPageFooter2);
                    SMDCom_DB.Parameters.AddWithValue("@showPageFooter3", Item.showPageFooter3);
                    SMDCom_DB.Parameters.AddWithValue("@showPageFooter4", Item.showPageFooter4);
                    SMDCom_DB.Parameters.AddWithValue("@showPageFooter5", Item.showPageFooter5);
                    SMDCom_DB.Parameters.AddWithValue("@showPageHeader1", Item.showPageHeader1);
                    SMDCom_DB.Parameters.AddWithValue("@showPageHeader2", Item.showPageHeader2);
                    SMDCom_DB.Parameters.AddWithValue("@showPageHeader3", Item.showPageHeader3);
                    SMDCom_DB.Parameters.AddWithValue("@showPageHeader4", Item.showPageHeader4);
                    SMDCom_DB.Parameters.AddWithValue("@showPageHeader5", Item.showPageHeader5);
                    // TemplateId and the four font sizes get no default here, so whatever the
                    // object holds is stored.
                    SMDCom_DB.Parameters.AddWithValue("@TemplateId", Item.TemplateId);
                    SMDCom_DB.Parameters.AddWithValue("@DetailFontSize", Item.DetailFontSize);
                    SMDCom_DB.Parameters.AddWithValue("@FooterFontSize", Item.FooterFontSize);
                    SMDCom_DB.Parameters.AddWithValue("@HeaderFontSize", Item.HeaderFontSize);
                    SMDCom_DB.Parameters.AddWithValue("@QrFontSize", Item.QrFontSize);
                    // ReportFooter follows the same rule as ReportHeader: null or empty is stored
                    // as "", never NULL.
                    SMDCom_DB.Parameters.AddWithValue("@ReportFooter", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.ReportFooter) ? "" : Item.ReportFooter);
                    // These last two values fill HeaderHi and footerHi, the final columns of the
                    // INSERT list.
                    SMDCom_DB.Parameters.AddWithValue("@HeaderHi", Item.HeaderHi);
                    SMDCom_DB.Parameters.AddWithValue("@FooterHi", Item.FooterHi);

                    // Runs the insert inside the open transaction. If it fails, the exception
                    // skips the RID lookup and the details and lands in the catch below.
                    SMDCom_DB.ExecuteNonQuery();
                    // The new RID is read back from the inserted row itself, found by its GUID, so
                    // a row added meanwhile by another client is not taken for it.
                    using (SqlCommand SComm_DB4 = new SqlCommand("Select RID From tblReportsOffline Where ID = @ID", clsModule.DB_SQLConn, clsModule.mySqlTrans))
                    {
                        SComm_DB4.Parameters.AddWithValue("@ID", myuuid);
                        // ExecuteScalar returns the first column of the first row, the RID.
                        // clsModule.ToInt32 turns it into the int this method returns and stamps
                        // on every detail.
                        IID = clsModule.ToInt32(SComm_DB4.ExecuteScalar());
                    }

                    // Each detail gets its own new GUID, the header's GUID as text and the
                    // header's RID. DeleteItem deletes details by Rid, while EditItem and ReadItem
                    // find them by ReportOfflineId, so all three reach the same rows. An empty
                    // Details list adds no rows and still succeeds.
                    foreach (var i in Item.Details )
                    {
                        i.Id = Guid.NewGuid();
                        // Guid.ToString() gives the hyphenated form, the same form ReadItem puts
                        // into its WHERE text when it loads the details.
                        i.ReportOfflineId = myuuid.ToString();
                        i.Rid = IID;
                    }
                    // Exceptions inside SaveReportDetails are caught there and it returns false. A
                    // failed detail insert then fails the add, so SaveItem rolls the header back.
                    if (!SaveReportDetails(Item.Details))
                    {
                        throw new Exception(clsModule.Sty_Ar ? "خطأ في حفظ أعمدة التقرير ؟" : "Error to save report columns ?");
                    }
                    // The parameters are cleared only on this success path, before the finally
                    // block disposes the command.
                    SMDCom_DB.Parameters.Clear();
                }

                // Returns the new RID, and SaveItem commits because this value is positive.
                return IID;
            }
            catch (System.Exception ex)
            {

                // A failure in the insert, the RID lookup or a column insert returns 0 with the
                // exception text in Msg. SaveItem turns that into a rollback and a message box.
                IID = 0;
                Msg = ex.Message;
                return IID;
            }
            finally
            {
                // The null-conditional call covers a failure before the command was created. The
                // RID lookup command is disposed by its own using block.
                SMDCom_DB?.Dispose();
            }
        }



        /// <summary>
        /// Inserts each column detail with its own command, in list order, on the shared connection
        /// and transaction. Returns true when every row went in, which includes an empty list. On
        /// the first exception it stops, shows the message itself and returns false. Rows inserted
        /// before the failure stay inside the transaction until SaveItem rolls them back.
        /// </summary>
        private bool SaveReportDetails(List<clsReportDataDetail> data)
        {
            try
            {
                foreach (clsReportDataDetail item in data)
                {
                    // The SQL text is the same for every item; only the parameter values change
                    // from row to row.
                    string QS = "INSERT INTO tblReportOfflineDetail (Id, RowNumber, IsDeleted, ReportOfflineId, ColName, ColHeader, ColWidth, "
                                                        + "GenReportsOfflineId, Rid)"
                                                        + "values(@Id,@RowNumber,@IsDeleted,@ReportOfflineId,@ColName,@ColHeader,@ColWidth,"
                                                        + "@GenReportsOfflineId,@Rid)";
                    SqlCommand SComm_DB2 = new SqlCommand(QS, clsModule.DB_SQLConn, clsModule.mySqlTrans);
                    SComm_DB2.CommandType = CommandType.Text;
                    // Id, ReportOfflineId and Rid must already be set, and AddItem and EditItem
                    // stamp them just before calling this method.
                    SComm_DB2.Parameters.AddWithValue("@Id", item.Id);
                    SComm_DB2.Parameters.AddWithValue("@RowNumber", item.RowNumber);
                    SComm_DB2.Parameters.AddWithValue("@IsDeleted", item.IsDeleted);
                    SComm_DB2.Parameters.AddWithValue("@ReportOfflineId", item.ReportOfflineId);
                    SComm_DB2.Parameters.AddWithValue("@ColName", item.ColName);
                    SComm_DB2.Parameters.AddWithValue("@ColHeader", item.ColHeader);
                    SComm_DB2.Parameters.AddWithValue("@ColWidth", item.ColWidth);
                    // GenReportsOfflineId is the only detail column sent as NULL when empty;
                    // ColName and ColHeader go in as given.
                    SComm_DB2.Parameters.AddWithValue("@GenReportsOfflineId", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(item.GenReportsOfflineId) ? (object)DBNull.Value : item.GenReportsOfflineId);
                    SComm_DB2.Parameters.AddWithValue("@Rid", item.Rid);
                    // Each column costs one round trip, so a report with 12 columns runs 12
                    // inserts here.
                    SComm_DB2.ExecuteNonQuery();
                    SComm_DB2.Parameters.Clear();
                    // The command is disposed after each row, and a new one is built for the next
                    // item.
                    SComm_DB2.Dispose();
                }

                return true;
            }
            catch (System.Exception ex)
            {
                // The user sees this message first. Because the caller throws on false, the
                // message box from SaveItem's catch follows it.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Looks up the header by Item.Rid and overwrites every stored setting with the values in
        /// Item. It then replaces the column details, deleting the old rows by the header's GUID
        /// and inserting Item.Details afresh. Returns Item.Rid on success, 0 with Msg empty when no
        /// row has that RID, and 0 with Msg set on an exception. Like AddItem, it joins
        /// clsModule.mySqlTrans and leaves commit or rollback to SaveItem.
        /// </summary>
        public int EditItem(clsReportData Item, ref int ID, ref string Msg)
        {
            int IID = 0;
            string ReportOfflineId = "";
            DataTable Dt = new DataTable();

            Msg = "";
            try
            {
                // Reads the stored GUID as well as the RID, because the detail rows are deleted
                // and re-keyed by that GUID, taken from the database rather than from Item.
                Dt = clsDbase.GetAnyDataTable("Select RID, ID From tblReportsOffline Where RID =" + Item.Rid + ";");

                // When no row matches, the update is skipped entirely, and IID and Msg stay at 0
                // and "".
                if (Dt.Rows.Count >= 1)
                {
                    //-------------Update Data------------
                    string QS = "Update tblReportsOffline set IsDeleted=@IsDeleted,BranchId=@BranchId,ANa=@ANa,ENa=@ENa,reportTypeCode=@reportTypeCode,LHead1=@LHead1,LHead2=@LHead2,LHead3=@LHead3,"
                               + "LHead4=@LHead4,LHead5=@LHead5,MHead1=@MHead1,RHead1=@RHead1,RHead2=@RHead2,RHead3=@RHead3,RHead4=@RHead4,RHead5=@RHead5,ReportHeader=@ReportHeader,"
                               + "Footer1=@Footer1,Footer2=@Footer2,Footer3=@Footer3,Footer4=@Footer4,Footer5=@Footer5,ReportWidth=@ReportWidth,LHead1_Width=@LHead1_Width,"
                               + "LHead2_Width=@LHead2_Width,LHead3_Width=@LHead3_Width,LHead4_Width=@LHead4_Width,LHead5_Width=@LHead5_Width,singleReportHeader=@singleReportHeader,"
                               + "lineBetweenItems=@lineBetweenItems,Rpt_Options1=@Rpt_Options1,pLFooter1=@pLFooter1,pLFooter2=@pLFooter2,pLFooter3=@pLFooter3,pLFooter4=@pLFooter4,"
                               + "pLFooter5=@pLFooter5,pLHeader1=@pLHeader1,pLHeader2=@pLHeader2,pLHeader3=@pLHeader3,pLHeader4=@pLHeader4,pLHeader5=@pLHeader5,pRFooter1=@pRFooter1,"
                               + "pRFooter2=@pRFooter2,pRFooter3=@pRFooter3,pRFooter4=@pRFooter4,pRFooter5=@pRFooter5,pRHeader1=@pRHeader1,pRHeader2=@pRHeader2,pRHeader3=@pRHeader3,"
                               + "pRHeader4=@pRHeader4,pRHeader5=@pRHeader5,pageFooter1_Width=@pageFooter1_Width,pageFooter2_Width=@pageFooter2_Width,pageFooter3_Width=@pageFooter3_Width,"
                               + "pageFooter4_Width=@pageFooter4_Width,pageFooter5_Width=@pageFooter5_Width,pageHeader1_Width=@pageHeader1_Width,pageHeader2_Width=@pageHeader2_Width,"
                               + "pageHeader3_Width=@pageHeader3_Width,pageHeader4_Width=@pageHeader4_Width,pageHeader5_Width=@pageHeader5_Width,showPageFooter1=@showPageFooter1,"
                               + "showPageFooter2=@showPageFooter2,showPageFooter3=@showPageFooter3,showPageFooter4=@showPageFooter4,showPageFooter5=@showPageFooter5,showPageHeader1=@showPageHeader1,"
                               + "showPageHeader2=@showPageHeader2,showPageHeader3=@showPageHeader3,showPageHeader4=@showPageHeader4,showPageHeader5=@showPageHeader5,TemplateId=@TemplateId,"
                               + "DetailFontSize=@DetailFontSize,FooterFontSize=@FooterFontSize,HeaderFontSize=@HeaderFontSize,QrFontSize=@QrFontSize,ReportFooter=@ReportFooter,HeaderHi=@HeaderHi,FooterHi=@FooterHi " +
                               "Where RID =" + Item.Rid;
                    // This GUID string is what the new details get as ReportOfflineId and what the
                    // detail delete below matches.
                    ReportOfflineId = clsModule.ToString(Dt.Rows[0]["ID"]);


                    // The SET list has no ID, so the row keeps its original GUID, and the key the
                    // details are stored under does not change.
                    SqlCommand SComm_DB1 = new SqlCommand(QS, clsModule.DB_SQLConn, clsModule.mySqlTrans);
                    SComm_DB1.CommandType = CommandType.Text;
                    SComm_DB1.Parameters.AddWithValue("@IsDeleted", Item.IsDeleted);
                    SComm_DB1.Parameters.AddWithValue("@BranchId", Item.BranchId);
                    SComm_DB1.Parameters.AddWithValue("@ANa", Item.ANa);
                    // Text fields follow the same rules as in AddItem: empty optional text becomes
                    // NULL, while ReportHeader and ReportFooter become "".
                    SComm_DB1.Parameters.AddWithValue("@ENa", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.ENa) ? (object)DBNull.Value : Item.ENa);
                    SComm_DB1.Parameters.AddWithValue("@reportTypeCode", Item.ReportTypeCode);
                    SComm_DB1.Parameters.AddWithValue("@LHead1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead1) ? (object)DBNull.Value : Item.LHead1);
                    SComm_DB1.Parameters.AddWithValue("@LHead2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead2) ? (object)DBNull.Value : Item.LHead2);
                    SComm_DB1.Parameters.AddWithValue("@LHead3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead3) ? (object)DBNull.Value : Item.LHead3);
                    SComm_DB1.Parameters.AddWithValue("@LHead4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead4) ? (object)DBNull.Value : Item.LHead4);
                    SComm_DB1.Parameters.AddWithValue("@LHead5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.LHead5) ? (object)DBNull.Value : Item.LHead5);
                    SComm_DB1.Parameters.AddWithValue("@MHead1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.MHead1) ? (object)DBNull.Value : Item.MHead1);
                    SComm_DB1.Parameters.AddWithValue("@RHead1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead1) ? (object)DBNull.Value : Item.RHead1);
                    SComm_DB1.Parameters.AddWithValue("@RHead2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead2) ? (object)DBNull.Value : Item.RHead2);
                    SComm_DB1.Parameters.AddWithValue("@RHead3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead3) ? (object)DBNull.Value : Item.RHead3);
                    SComm_DB1.Parameters.AddWithValue("@RHead4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead4) ? (object)DBNull.Value : Item.RHead4);
                    SComm_DB1.Parameters.AddWithValue("@RHead5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.RHead5) ? (object)DBNull.Value : Item.RHead5);
                    SComm_DB1.Parameters.AddWithValue("@ReportHeader", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.ReportHeader) ? "" : Item.ReportHeader);
                    SComm_DB1.Parameters.AddWithValue("@Footer1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer1) ? (object)DBNull.Value : Item.Footer1);
                    SComm_DB1.Parameters.AddWithValue("@Footer2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer2) ? (object)DBNull.Value : Item.Footer2);
                    SComm_DB1.Parameters.AddWithValue("@Footer3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer3) ? (object)DBNull.Value : Item.Footer3);
                    SComm_DB1.Parameters.AddWithValue("@Footer4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer4) ? (object)DBNull.Value : Item.Footer4);
                    SComm_DB1.Parameters.AddWithValue("@Footer5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.Footer5) ? (object)DBNull.Value : Item.Footer5);
                    SComm_DB1.Parameters.AddWithValue("@ReportWidth", Item.ReportWidth);
                    SComm_DB1.Parameters.AddWithValue("@LHead1_Width", Item.LHead1_Width);
                    SComm_DB1.Parameters.AddWithValue("@LHead2_Width", Item.LHead2_Width);
                    SComm_DB1.Parameters.AddWithValue("@LHead3_Width", Item.LHead3_Width);
                    SComm_DB1.Parameters.AddWithValue("@LHead4_Width", Item.LHead4_Width);
                    SComm_DB1.Parameters.AddWithValue("@LHead5_Width", Item.LHead5_Width);
                    SComm_DB1.Parameters.AddWithValue("@singleReportHeader", Item.SingleReportHeader);
                    SComm_DB1.Parameters.AddWithValue("@lineBetweenItems", Item.LineBetweenItems);
                    SComm_DB1.Parameters.AddWithValue("@Rpt_Options1", Item.Rpt_Options1);
                    SComm_DB1.Parameters.AddWithValue("@pLFooter1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter1) ? (object)DBNull.Value : Item.pLFooter1);
                    SComm_DB1.Parameters.AddWithValue("@pLFooter2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter2) ? (object)DBNull.Value : Item.pLFooter2);
                    SComm_DB1.Parameters.AddWithValue("@pLFooter3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter3) ? (object)DBNull.Value : Item.pLFooter3);
                    SComm_DB1.Parameters.AddWithValue("@pLFooter4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter4) ? (object)DBNull.Value : Item.pLFooter4);
                    SComm_DB1.Parameters.AddWithValue("@pLFooter5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLFooter5) ? (object)DBNull.Value : Item.pLFooter5);
                    SComm_DB1.Parameters.AddWithValue("@pLHeader1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader1) ? (object)DBNull.Value : Item.pLHeader1);
                    SComm_DB1.Parameters.AddWithValue("@pLHeader2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader2) ? (object)DBNull.Value : Item.pLHeader2);
                    SComm_DB1.Parameters.AddWithValue("@pLHeader3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader3) ? (object)DBNull.Value : Item.pLHeader3);
                    SComm_DB1.Parameters.AddWithValue("@pLHeader4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader4) ? (object)DBNull.Value : Item.pLHeader4);
                    SComm_DB1.Parameters.AddWithValue("@pLHeader5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pLHeader5) ? (object)DBNull.Value : Item.pLHeader5);
                    SComm_DB1.Parameters.AddWithValue("@pRFooter1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter1) ? (object)DBNull.Value : Item.pRFooter1);
                    SComm_DB1.Parameters.AddWithValue("@pRFooter2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter2) ? (object)DBNull.Value : Item.pRFooter2);
                    SComm_DB1.Parameters.AddWithValue("@pRFooter3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter3) ? (object)DBNull.Value : Item.pRFooter3);
                    SComm_DB1.Parameters.AddWithValue("@pRFooter4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter4) ? (object)DBNull.Value : Item.pRFooter4);
                    SComm_DB1.Parameters.AddWithValue("@pRFooter5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRFooter5) ? (object)DBNull.Value : Item.pRFooter5);
                    SComm_DB1.Parameters.AddWithValue("@pRHeader1", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader1) ? (object)DBNull.Value : Item.pRHeader1);
                    SComm_DB1.Parameters.AddWithValue("@pRHeader2", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader2) ? (object)DBNull.Value : Item.pRHeader2);
                    SComm_DB1.Parameters.AddWithValue("@pRHeader3", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader3) ? (object)DBNull.Value : Item.pRHeader3);
                    SComm_DB1.Parameters.AddWithValue("@pRHeader4", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader4) ? (object)DBNull.Value : Item.pRHeader4);
                    SComm_DB1.Parameters.AddWithValue("@pRHeader5", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.pRHeader5) ? (object)DBNull.Value : Item.pRHeader5);
                    SComm_DB1.Parameters.AddWithValue("@pageFooter1_Width", Item.pageFooter1_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageFooter2_Width", Item.pageFooter2_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageFooter3_Width", Item.pageFooter3_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageFooter4_Width", Item.pageFooter4_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageFooter5_Width", Item.pageFooter5_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageHeader1_Width", Item.pageHeader1_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageHeader2_Width", Item.pageHeader2_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageHeader3_Width", Item.pageHeader3_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageHeader4_Width", Item.pageHeader4_Width);
                    SComm_DB1.Parameters.AddWithValue("@pageHeader5_Width", Item.pageHeader5_Width);
                    SComm_DB1.Parameters.AddWithValue("@showPageFooter1", Item.showPageFooter1);
                    SComm_DB1.Parameters.AddWithValue("@showPageFooter2", Item.showPageFooter2);
                    SComm_DB1.Parameters.AddWithValue("@showPageFooter3", Item.showPageFooter3);
                    SComm_DB1.Parameters.AddWithValue("@showPageFooter4", Item.showPageFooter4);
                    SComm_DB1.Parameters.AddWithValue("@showPageFooter5", Item.showPageFooter5);
                    SComm_DB1.Parameters.AddWithValue("@showPageHeader1", Item.showPageHeader1);
                    SComm_DB1.Parameters.AddWithValue("@showPageHeader2", Item.showPageHeader2);
                    SComm_DB1.Parameters.AddWithValue("@showPageHeader3", Item.showPageHeader3);
                    SComm_DB1.Parameters.AddWithValue("@showPageHeader4", Item.showPageHeader4);
                    SComm_DB1.Parameters.AddWithValue("@showPageHeader5", Item.showPageHeader5);
                    SComm_DB1.Parameters.AddWithValue("@TemplateId", Item.TemplateId);
                    SComm_DB1.Parameters.AddWithValue("@DetailFontSize", Item.DetailFontSize);
                    SComm_DB1.Parameters.AddWithValue("@FooterFontSize", Item.FooterFontSize);
                    SComm_DB1.Parameters.AddWithValue("@HeaderFontSize", Item.HeaderFontSize);
                    SComm_DB1.Parameters.AddWithValue("@QrFontSize", Item.QrFontSize);
                    SComm_DB1.Parameters.AddWithValue("@ReportFooter", SqlDbType.VarChar).Value = (string.IsNullOrEmpty(Item.ReportFooter) ? "" : Item.ReportFooter);
                    SComm_DB1.Parameters.AddWithValue("@HeaderHi", Item.HeaderHi);
                    SComm_DB1.Parameters.AddWithValue("@FooterHi", Item.FooterHi);
                    // Runs the update. An error here skips the detail rewrite and returns 0 with
                    // the message.
                    SComm_DB1.ExecuteNonQuery();
                    SComm_DB1.Parameters.Clear();
                    SComm_DB1.Dispose();


                    // An edit does not change the RID, so the same value is both the return value
                    // and the Rid given to each detail.
                    IID = Item.Rid;

                    foreach (clsReportDataDetail item in Item.Details)
                    {
                        // Every detail gets a brand-new GUID on every edit, so detail Ids do not
                        // carry over. Editing a 3-column layout twice leaves 3 rows whose Ids come
                        // from the second edit.
                        item.Id = Guid.NewGuid();
                        item.ReportOfflineId = ReportOfflineId;
                        item.Rid = IID;
                    }
                    // The old column rows are removed before the new ones are inserted. A layout
                    // whose column count drops from 5 to 3 therefore ends with exactly 3 detail
                    // rows, not 5.
                    clsDbase.SaveAnyDataTable("Delete FROM tblReportOfflineDetail WHERE ReportOfflineId ='" + ReportOfflineId + "'");
                    // A failed insert fails the edit, as in AddItem, so SaveItem rolls back the
                    // delete and the update.
                    if (!SaveReportDetails(Item.Details))
                    {
                        throw new Exception(clsModule.Sty_Ar ? "خطأ في حفظ أعمدة التقرير ؟" : "Error to save report columns ?");
                    }


                }

                // Reached with 0 when no row matched, and with Item.Rid after a full rewrite.
                return IID;
            }
            catch (System.Exception ex)
            {
                // Any exception in the lookup, the update, the delete or the detail inserts ends
                // here. SaveItem sees 0 with a message, throws and rolls back.
                IID = 0;
                Msg = ex.Message;
                return IID;
            }
        }

        /// <summary>
        /// Builds a fresh clsReportData from the header row with RID Id0 and from its detail rows
        /// ordered by RowNumber, then assigns it to Info. NULL text columns come back as empty
        /// strings, and numeric columns pass through clsModule.ToInt32. Any exception leaves Info
        /// null, which SaveItem hands on to its caller.
        /// </summary>
        private void ReadItem(int Id0, ref clsReportData Info)
        {
            DataTable Dt = new DataTable();
            string QS = "";

            clsReportData mInfo = new clsReportData();

            // Id0 is an int, so the text of this query can only ever hold a number.
            QS = "Select * from tblReportsOffline Where RID =" + Id0;
            try
            {
                Dt = clsDbase.GetAnyDataTable(QS);
                // If no row matches, mInfo keeps whatever the clsReportData constructor gave it,
                // and the method still goes on to the detail query with that object's ID.
                if (Dt.Rows.Count >= 1)
                {
                    // The DataTable column indexer falls back to a case-insensitive match, so
                    // "Rid" finds the RID column selected by the query.
                    mInfo.Rid = clsModule.ToInt32(Dt.Rows[0]["Rid"]);
                    // The GUID is parsed from its string form. A NULL ID would become "", make the
                    // Guid constructor throw and end in Info = null.
                    mInfo.ID = new Guid(Dt.Rows[0]["ID"].ToString());
                    mInfo.ANa = Dt.Rows[0]["ANa"].ToString();
                    // NULL becomes "", which mirrors the write side, where "" becomes NULL, so a
                    // blank ENa round-trips as "".
                    mInfo.ENa = Dt.Rows[0]["ENa"] is DBNull ? "" : Dt.Rows[0]["ENa"].ToString();
                    mInfo.IsDeleted = clsModule.ToInt32(Dt.Rows[0]["IsDeleted"]);
                    mInfo.BranchId = clsModule.ToInt32(Dt.Rows[0]["BranchId"]);
                    mInfo.ReportTypeCode = clsModule.ToInt32(Dt.Rows[0]["reportTypeCode"]);
                    mInfo.LHead1 = Dt.Rows[0]["LHead1"] is DBNull ? "" : Dt.Rows[0]["LHead1"].ToString();
                    mInfo.LHead2 = Dt.Rows[0]["LHead2"] is DBNull ? "" : Dt.Rows[0]["LHead2"].ToString();
                    mInfo.LHead3 = Dt.Rows[0]["LHead3"] is DBNull ? "" : Dt.Rows[0]["LHead3"].ToString();
                    mInfo.LHead4 = Dt.Rows[0]["LHead4"] is DBNull ? "" : Dt.Rows[0]["LHead4"].ToString();
                    mInfo.LHead5 = Dt.Rows[0]["LHead5"] is DBNull ? "" : Dt.Rows[0]["LHead5"].ToString();
                    mInfo.MHead1 = Dt.Rows[0]["MHead1"] is DBNull ? "" : Dt.Rows[0]["MHead1"].ToString();
                    mInfo.RHead1 = Dt.Rows[0]["RHead1"] is DBNull ? "" : Dt.Rows[0]["RHead1"].ToString();
                    mInfo.RHead2 = Dt.Rows[0]["RHead2"] is DBNull ? "" : Dt.Rows[0]["RHead2"].ToString();
                    mInfo.RHead3 = Dt.Rows[0]["RHead3"] is DBNull ? "" : Dt.Rows[0]["RHead3"].ToString();
                    mInfo.RHead4 = Dt.Rows[0]["RHead4"] is DBNull ? "" : Dt.Rows[0]["RHead4"].ToString();
                    mInfo.RHead5 = Dt.Rows[0]["RHead5"] is DBNull ? "" : Dt.Rows[0]["RHead5"].ToString();
                    // The DBNull test also covers ReportHeader, which this class itself writes as
                    // "" rather than NULL.
                    mInfo.ReportHeader = Dt.Rows[0]["ReportHeader"] is DBNull ? "" : Dt.Rows[0]["ReportHeader"].ToString();
                    mInfo.Footer1 = Dt.Rows[0]["Footer1"] is DBNull ? "" : Dt.Rows[0]["Footer1"].ToString();
                    mInfo.Footer2 = Dt.Rows[0]["Footer2"] is DBNull ? "" : Dt.Rows[0]["Footer2"].ToString();
                    mInfo.Footer3 = Dt.Rows[0]["Footer3"] is DBNull ? "" : Dt.Rows[0]["Footer3"].ToString();
                    mInfo.Footer4 = Dt.Rows[0]["Footer4"] is DBNull ? "" : Dt.Rows[0]["Footer4"].ToString();
                    mInfo.Footer5 = Dt.Rows[0]["Footer5"] is DBNull ? "" : Dt.Rows[0]["Footer5"].ToString();
                    // Numeric columns go through clsModule.ToInt32 with no DBNull test of their
                    // own here.
                    mInfo.ReportWidth = clsModule.ToInt32(Dt.Rows[0]["ReportWidth"]);
                    mInfo.LHead1_Width = clsModule.ToInt32(Dt.Rows[0]["LHead1_Width"]);
                    mInfo.LHead2_Width = clsModule.ToInt32(Dt.Rows[0]["LHead2_Width"]);
                    mInfo.LHead3_Width = clsModule.ToInt32(Dt.Rows[0]["LHead3_Width"]);
                    mInfo.LHead4_Width = clsModule.ToInt32(Dt.Rows[0]["LHead4_Width"]);
                    mInfo.LHead5_Width = clsModule.ToInt32(Dt.Rows[0]["LHead5_Width"]);
                    mInfo.SingleReportHeader = clsModule.ToInt32(Dt.Rows[0]["singleReportHeader"]);
                    mInfo.LineBetweenItems = clsModule.ToInt32(Dt.Rows[0]["lineBetweenItems"]);
                    mInfo.Rpt_Options1 = clsModule.ToInt32(Dt.Rows[0]["Rpt_Options1"]);
                    mInfo.pLFooter1 = Dt.Rows[0]["pLFooter1"] is DBNull ? "" : Dt.Rows[0]["pLFooter1"].ToString();
                    mInfo.pLFooter2 = Dt.Rows[0]["pLFooter2"] is DBNull ? "" : Dt.Rows[0]["pLFooter2"].ToString();
                    mInfo.pLFooter3 = Dt.Rows[0]["pLFooter3"] is DBNull ? "" : Dt.Rows[0]["pLFooter3"].ToString();
                    mInfo.pLFooter4 = Dt.Rows[0]["pLFooter4"] is DBNull ? "" : Dt.Rows[0]["pLFooter4"].ToString();
                    mInfo.pLFooter5 = Dt.Rows[0]["pLFooter5"] is DBNull ? "" : Dt.Rows[0]["pLFooter5"].ToString();
                    mInfo.pLHeader1 = Dt.Rows[0]["pLHeader1"] is DBNull ? "" : Dt.Rows[0]["pLHeader1"].ToString();
                    mInfo.pLHeader2 = Dt.Rows[0]["pLHeader2"] is DBNull ? "" : Dt.Rows[0]["pLHeader2"].ToString();
                    mInfo.pLHeader3 = Dt.Rows[0]["pLHeader3"] is DBNull ? "" : Dt.Rows[0]["pLHeader3"].ToString();
                    mInfo.pLHeader4 = Dt.Rows[0]["pLHeader4"] is DBNull ? "" : Dt.Rows[0]["pLHeader4"].ToString();
                    mInfo.pLHeader5 = Dt.Rows[0]["pLHeader5"] is DBNull ? "" : Dt.Rows[0]["pLHeader5"].ToString();
                    mInfo.pRFooter1 = Dt.Rows[0]["pRFooter1"] is DBNull ? "" : Dt.Rows[0]["pRFooter1"].ToString();
                    mInfo.pRFooter2 = Dt.Rows[0]["pRFooter2"] is DBNull ? "" : Dt.Rows[0]["pRFooter2"].ToString();
                    mInfo.pRFooter3 = Dt.Rows[0]["pRFooter3"] is DBNull ? "" : Dt.Rows[0]["pRFooter3"].ToString();
                    mInfo.pRFooter4 = Dt.Rows[0]["pRFooter4"] is DBNull ? "" : Dt.Rows[0]["pRFooter4"].ToString();
                    mInfo.pRFooter5 = Dt.Rows[0]["pRFooter5"] is DBNull ? "" : Dt.Rows[0]["pRFooter5"].ToString();
                    mInfo.pRHeader1 = Dt.Rows[0]["pRHeader1"] is DBNull ? "" : Dt.Rows[0]["pRHeader1"].ToString();
                    mInfo.pRHeader2 = Dt.Rows[0]["pRHeader2"] is DBNull ? "" : Dt.Rows[0]["pRHeader2"].ToString();
                    mInfo.pRHeader3 = Dt.Rows[0]["pRHeader3"] is DBNull ? "" : Dt.Rows[0]["pRHeader3"].ToString();
                    mInfo.pRHeader4 = Dt.Rows[0]["pRHeader4"] is DBNull ? "" : Dt.Rows[0]["pRHeader4"].ToString();
                    mInfo.pRHeader5 = Dt.Rows[0]["pRHeader5"] is DBNull ? "" : Dt.Rows[0]["pRHeader5"].ToString();
                    mInfo.pageFooter1_Width = clsModule.ToInt32(Dt.Rows[0]["pageFooter1_Width"]);
                    mInfo.pageFooter2_Width = clsModule.ToInt32(Dt.Rows[0]["pageFooter2_Width"]);
                    mInfo.pageFooter3_Width = clsModule.ToInt32(Dt.Rows[0]["pageFooter3_Width"]);
                    mInfo.pageFooter4_Width = clsModule.ToInt32(Dt.Rows[0]["pageFooter4_Width"]);
                    mInfo.pageFooter5_Width = clsModule.ToInt32(Dt.Rows[0]["pageFooter5_Width"]);
                    mInfo.pageHeader1_Width = clsModule.ToInt32(Dt.Rows[0]["pageHeader1_Width"]);
                    mInfo.pageHeader2_Width = clsModule.ToInt32(Dt.Rows[0]["pageHeader2_Width"]);
                    mInfo.pageHeader3_Width = clsModule.ToInt32(Dt.Rows[0]["pageHeader3_Width"]);
                    mInfo.pageHeader4_Width = clsModule.ToInt32(Dt.Rows[0]["pageHeader4_Width"]);
                    mInfo.pageHeader5_Width = clsModule.ToInt32(Dt.Rows[0]["pageHeader5_Width"]);
                    mInfo.showPageFooter1 = clsModule.ToInt32(Dt.Rows[0]["showPageFooter1"]);
                    mInfo.showPageFooter2 = clsModule.ToInt32(Dt.Rows[0]["showPageFooter2"]);
                    mInfo.showPageFooter3 = clsModule.ToInt32(Dt.Rows[0]["showPageFooter3"]);
                    mInfo.showPageFooter4 = clsModule.ToInt32(Dt.Rows[0]["showPageFooter4"]);
                    mInfo.showPageFooter5 = clsModule.ToInt32(Dt.Rows[0]["showPageFooter5"]);
                    mInfo.showPageHeader1 = clsModule.ToInt32(Dt.Rows[0]["showPageHeader1"]);
                    mInfo.showPageHeader2 = clsModule.ToInt32(Dt.Rows[0]["showPageHeader2"]);
                    mInfo.showPageHeader3 = clsModule.ToInt32(Dt.Rows[0]["showPageHeader3"]);
                    mInfo.showPageHeader4 = clsModule.ToInt32(Dt.Rows[0]["showPageHeader4"]);
                    mInfo.showPageHeader5 = clsModule.ToInt32(Dt.Rows[0]["showPageHeader5"]);
                    mInfo.TemplateId = clsModule.ToInt32(Dt.Rows[0]["TemplateId"]);
                    mInfo.DetailFontSize = clsModule.ToInt32(Dt.Rows[0]["DetailFontSize"]);
                    mInfo.FooterFontSize = clsModule.ToInt32(Dt.Rows[0]["FooterFontSize"]);
                    mInfo.HeaderFontSize = clsModule.ToInt32(Dt.Rows[0]["HeaderFontSize"]);
                    mInfo.QrFontSize = clsModule.ToInt32(Dt.Rows[0]["QrFontSize"]);
                    mInfo.ReportFooter = Dt.Rows[0]["ReportFooter"] is DBNull ? "" : Dt.Rows[0]["ReportFooter"].ToString();
                    mInfo.HeaderHi = clsModule.ToInt32(Dt.Rows[0]["HeaderHi"]);
                    mInfo.FooterHi = clsModule.ToInt32(Dt.Rows[0]["FooterHi"]);
                }

                // Dt cannot be null here, because its Rows were just read; it is emptied before
                // the variable is reused for the detail query.
                if (Dt != null)
                {
                    Dt.Clear();
                }

                // Details are matched by the header's GUID in Guid.ToString() form and sorted by
                // RowNumber, so the list comes back in RowNumber order.
                QS = "Select * from tblReportOfflineDetail Where ReportOfflineId ='" + mInfo.ID +
                                    "' ORDER BY RowNumber";
                Dt = clsDbase.GetAnyDataTable(QS);
                List<clsReportDataDetail> DetailsMDdt = new List<clsReportDataDetail>();
                clsReportDataDetail _ReportDetails;
                // With no detail rows, mInfo.Details ends up as an empty list, not null.
                if (Dt.Rows.Count >= 1)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        _ReportDetails = new clsReportDataDetail();
                        // Only RowNumber, ReportOfflineId, ColName, ColHeader, ColWidth,
                        // GenReportsOfflineId and Rid are copied. Each detail's Id and IsDeleted
                        // keep the defaults of a new clsReportDataDetail, and EditItem gives every
                        // detail a new Id anyway.
                        _ReportDetails.RowNumber = clsModule.ToInt32(dr["RowNumber"]);
                        _ReportDetails.ReportOfflineId = clsModule.ToString(dr["ReportOfflineId"]);
                        _ReportDetails.ColName = clsModule.ToString(dr["ColName"]);
                        _ReportDetails.ColHeader = clsModule.ToString(dr["ColHeader"]);
                        _ReportDetails.ColWidth = clsModule.ToInt32(dr["ColWidth"]);
                        // GenReportsOfflineId is read back through clsModule.ToString, while
                        // SaveReportDetails stores an empty one as NULL.
                        _ReportDetails.GenReportsOfflineId = clsModule.ToString(dr["GenReportsOfflineId"]);
                        _ReportDetails.Rid = clsModule.ToInt32(dr["Rid"]);
                        DetailsMDdt.Add(_ReportDetails);
                    }
                }
                mInfo.Details = DetailsMDdt;
                // Info is replaced only after both queries have succeeded, so a failure in either
                // never hands the caller a half-filled object.
                Info = mInfo;
            }
            catch (Exception)
            {
                // On any exception the caller's reference becomes null instead of keeping the
                // object it passed in.
                Info = null;
            }
        }

        /// <summary>
        /// Removes a layout by RID: it checks that the header row exists, deletes the layout's
        /// detail rows by Rid, then deletes the header. Returns 1 on success and 0 otherwise, with
        /// the reason in Msg. The header delete is built on clsModule.mySqlTrans.
        /// </summary>
        public int DeleteItem(int ItemID, bool Sty, ref string Msg)
        {
            DataTable Dt = new DataTable();
            try
            {
                // Top 1 limits the check to a single row, and the DBNull test guards the value
                // read from it. A layout that is not stored is refused.
                Dt = clsDbase.GetAnyDataTable("Select Top 1 Rid As Rid From tblReportsOffline Where Rid =" + ItemID);
                // For example, an ItemID of 999 with no such row yields zero rows. The method then
                // returns 0 with the localized cannot-delete message and deletes nothing.
                if (Dt.Rows.Count < 1 || Dt.Rows[0]["Rid"] is DBNull)
                {
                    Msg = clsModule.Sty_Ar ? "لا يمكن حذفه ؟" : "Can't delet item ?";
                    return 0;
                }

                if (Dt != null)
                {
                    Dt.Clear();
                }

                // The layout's column rows go first, then its own row.
                clsDbase.SaveAnyDataTable("Delete from tblReportOfflineDetail Where Rid = " + ItemID);
                // The header delete is parameterised and joins the transaction held in clsModule.
                // If it fails, the method returns 0 with the exception text, after the detail
                // delete above has already run.
                SqlCommand SComm_DB3 = new SqlCommand("Delete from tblReportsOffline Where Rid = @Rid", clsModule.DB_SQLConn, clsModule.mySqlTrans);
                SComm_DB3.Parameters.AddWithValue("@Rid", ItemID);
                SComm_DB3.ExecuteNonQuery();
                SComm_DB3.Dispose();
                // Returns 1 once both statements have run; the rows-affected count from
                // ExecuteNonQuery is not used.
                return 1;
            }
            catch (System.Exception ex)
            {
                // The exception text goes into Msg, and for mode 4 SaveItem passes that Msg
                // straight back to its own caller.
                Msg = ex.Message;
                return 0;
            }
        }

    }
}
