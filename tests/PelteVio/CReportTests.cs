using System.Data;
using EvlaRa.DataLib;
using PelteVio.Report;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CReportTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CReportTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// Every field edited or read here belongs to source 5.
        /// </summary>
        static CPara_4028 Field(int editMode, string name, string caption)
        {
            CPara_4028 p = CPara_4028.Instance();
            p.EditMode = editMode;
            p.SourceID = 5;
            p.FieldName = name;
            p.FieldCaption = caption;
            return p;
        }

        [Fact]
        public void FieldCaptionsAreEditedThroughFTSP_4028AndReportsListedThroughvReportInfo3()
        {
            // Source 6 has a BillNo field of its own, so the read of source 5 must come back with
            // exactly two rows.
            _db.Batch("insert into T_ReportField values (5, 'BillNo', 'Bill no'), (5, 'Amount', 'Amount'), (6, 'BillNo', 'No')",
                "insert into T_ReportCatalog values (1, 'Sales'), (2, 'Stock')",
                "insert into T_Report values (10, 0, 1, '1', 'Orders', 'u1', 40, 1), (11, 0, 1, '1', 'Invoices', 'u1', 40, 2), (12, 0, 2, '2', 'Stock list', 'u2', 50, 3)");
            CReport report = new CReport();

            CRunReturn edited = report.Run(Field(1, "Amount", "Total amount"));
            Assert.True(edited.IsSuccess, edited.ErrMessage);
            // A successful edit returns an empty data set.
            Assert.Equal(0, edited.ReturnDataSet.Rows.Count);

            // EditMode.Query reads the fields back through the query path
            CRunReturn read = report.Run(Field(EditMode.Query, "", ""));
            Assert.True(read.IsSuccess, read.ErrMessage);
            Assert.Equal(2, read.ReturnDataSet.Rows.Count);
            Assert.Equal("Total amount", read.ReturnDataSet.Rows[0]["FieldCaption"]);

            CQueryPara_4027 query = CQueryPara_4027.Instance();
            // Only reports 10 and 11 sit in catalog 1, Sales, and sorted by name Invoices comes
            // before Orders.
            query.Add(CQueryPara_4027.CatalogName, "'Sales'", OperationMark.等于);
            DataTable listed = report.Query(query, "order by ReportName");
            Assert.Equal(new object[] { "Invoices", "Orders" }, new[] { listed.Rows[0]["ReportName"], listed.Rows[1]["ReportName"] });

            int all;
            // Page size 2, page 1 by ReportID descending holds 12 and 11, while all still counts
            // the three reports.
            DataTable page = report.Query(CQueryPara_4027.Instance(), 2, 1, "ReportID", OrderDirection.desc, out all);
            Assert.Equal(3, all);
            Assert.Equal(2, page.Rows.Count);
            Assert.Equal("Stock list", page.Rows[0]["ReportName"]);
        }
    }
}
