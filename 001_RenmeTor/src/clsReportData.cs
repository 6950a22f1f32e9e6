/*
 * Holds one print layout as settable properties with no logic of their own: header and footer
 * texts, widths, font sizes, int flags and, in Details, the layout's column rows. Nothing here
 * checks or links the values. Every string starts as null, every int as 0, and Details as null.
 */
using System;
using System.Collections.Generic;

namespace RenmeTor
{
    /// <summary>
    /// One print layout: a row of tblReportsOffline and its column rows in Details.
    /// </summary>
    public class clsReportData
    {
        public int Rid { get; set; }
        public Guid ID { get; set; }
        /// <summary>
        /// An int, not a bool, so any number can be stored and nothing here keeps it to 0 or 1. The
        /// same holds for the showPage properties below.
        /// </summary>
        public int IsDeleted { get; set; }
        public int BranchId { get; set; }
        public string ANa { get; set; }
        public string ENa { get; set; }
        public int ReportTypeCode { get; set; }
        public string LHead1 { get; set; }
        public string LHead2 { get; set; }
        public string LHead3 { get; set; }
        public string LHead4 { get; set; }
        public string LHead5 { get; set; }
        /// <summary>
        /// There is only one middle header, against five left and five right ones.
        /// </summary>
        public string MHead1 { get; set; }
        /// <summary>
        /// Right headers have no width properties, unlike LHead1 to LHead5.
        /// </summary>
        public string RHead1 { get; set; }
        public string RHead2 { get; set; }
        public string RHead3 { get; set; }
        public string RHead4 { get; set; }
        public string RHead5 { get; set; }
        public string ReportHeader { get; set; }
        public string Footer1 { get; set; }
        public string Footer2 { get; set; }
        public string Footer3 { get; set; }
        public string Footer4 { get; set; }
        public string Footer5 { get; set; }
        /// <summary>
        /// No rule ties ReportWidth to the sum of the header or column widths; each one is set on
        /// its own.
        /// </summary>
        public int ReportWidth { get; set; }
        public int LHead1_Width { get; set; }
        public int LHead2_Width { get; set; }
        public int LHead3_Width { get; set; }
        public int LHead4_Width { get; set; }
        public int LHead5_Width { get; set; }
        public int SingleReportHeader { get; set; }
        public int LineBetweenItems { get; set; }
        public int Rpt_Options1 { get; set; }
        public string pLFooter1 { get; set; }
        public string pLFooter2 { get; set; }
        public string pLFooter3 { get; set; }
        public string pLFooter4 { get; set; }
        public string pLFooter5 { get; set; }
        public string pLHeader1 { get; set; }
        public string pLHeader2 { get; set; }
        public string pLHeader3 { get; set; }
        public string pLHeader4 { get; set; }
        public string pLHeader5 { get; set; }
        public string pRFooter1 { get; set; }
        public string pRFooter2 { get; set; }
        public string pRFooter3 { get; set; }
        public string pRFooter4 { get; set; }
        public string pRFooter5 { get; set; }
        public string pRHeader1 { get; set; }
        public string pRHeader2 { get; set; }
        public string pRHeader3 { get; set; }
        public string pRHeader4 { get; set; }
        public string pRHeader5 { get; set; }
        /// <summary>
        /// Page footer and header widths come one per number, 1 to 5. Their texts come as a left
        /// and a right property per number, such as pLFooter1 and pRFooter1.
        /// </summary>
        public int pageFooter1_Width { get; set; }
        public int pageFooter2_Width { get; set; }
        public int pageFooter3_Width { get; set; }
        public int pageFooter4_Width { get; set; }
        public int pageFooter5_Width { get; set; }
        public int pageHeader1_Width { get; set; }
        public int pageHeader2_Width { get; set; }
        public int pageHeader3_Width { get; set; }
        public int pageHeader4_Width { get; set; }
        public int pageHeader5_Width { get; set; }
        public int showPageFooter1 { get; set; }
        public int showPageFooter2 { get; set; }
        public int showPageFooter3 { get; set; }
        public int showPageFooter4 { get; set; }
        public int showPageFooter5 { get; set; }
        public int showPageHeader1 { get; set; }
        public int showPageHeader2 { get; set; }
        public int showPageHeader3 { get; set; }
        public int showPageHeader4 { get; set; }
        public int showPageHeader5 { get; set; }
        public int TemplateId { get; set; }
        /// <summary>
        /// The font sizes and the two Hi values are plain ints with no range kept here, so a zero
        /// or negative size can be stored.
        /// </summary>
        public int DetailFontSize { get; set; }
        public int FooterFontSize { get; set; }
        public int HeaderFontSize { get; set; }
        public int QrFontSize { get; set; }
        public string ReportFooter { get; set; }
        public int HeaderHi { get; set; }
        public int FooterHi { get; set; }
        /// <summary>
        /// Has no initializer, so it is null on a new object; set it before adding columns or
        /// reading its Count.
        /// </summary>
        public List<clsReportDataDetail> Details { get; set; }
    }
}
