using System;
using System.Data;

namespace GalvaDex.Report.DHL.RDLC
{
    /// <summary>
    /// The data set behind the DHL history report (xml.DHL.RDLC.DhlHistoryReport.rdlc): one table,
    /// dhlReportTable, with the LABLE_PRINT columns the report shows.
    /// </summary>
    [Serializable]
    public class DhlHistoryReport : DataSet
    {
        public static readonly string[] ColumnNames =
        {
            "AirwayBillNumber", "ReferenceID", "Shippment_Company", "Shippment_CountryCode", "Shippment_City",
            "ShipmentDetail_NumberOfPieces", "ShipmentDetail_Whight", "DeclaredValue", "DeclaredCurrency", "acccat", "AddDate"
        };

        public DhlHistoryReport()
        {
            DataSetName = "DhlHistoryReport";
            var table = new DataTable("dhlReportTable");
            foreach (string name in ColumnNames)
            {
                table.Columns.Add(name, typeof(string));
            }
            Tables.Add(table);
        }

        public DataTable dhlReportTable => Tables["dhlReportTable"];
    }
}
