using System;

namespace RenmeTor
{
    /// <summary>
    /// One column of a layout's detail grid: a row of tblReportOfflineDetail.
    /// </summary>
    public class clsReportDataDetail
    {
        public Guid Id { get; set; }
        public int RowNumber { get; set; }
        public int IsDeleted { get; set; }
        public string ReportOfflineId { get; set; }
        public string ColName { get; set; }
        public string ColHeader { get; set; }
        public int ColWidth { get; set; }
        public string GenReportsOfflineId { get; set; }
        public int Rid { get; set; }
    }
}
