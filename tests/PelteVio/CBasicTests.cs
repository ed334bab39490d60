using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Basic;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CBasicTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CBasicTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void ListCustomsDeclarationsPlainAndPaged()
        {
            _db.Batch("insert into Declare_Main (CustomerNo, DeclareNo, PackNum, SumWeight) values ('K1', 'D1', 10, 1.5)",
                "insert into Declare_Main (CustomerNo, DeclareNo, PackNum, SumWeight) values ('K2', 'D2', 20, 2.5)",
                "insert into Declare_Main (CustomerNo, DeclareNo, PackNum, SumWeight) values ('K3', 'D3', 30, 3.5)");
            CQueryPara_180012 shown = CQueryPara_180012.Instance();
            // With two arguments, Add shows the column under the alias "No". Only shown columns
            // come back, hence the single column.
            shown.Add(CQueryPara_180012.DeclareNo, "No");
            // PackNum above 15 keeps D2 (20) and D3 (30).
            shown.Add(CQueryPara_180012.PackNum, "15", OperationMark.大于);
            DataTable rows = shown.Query("order by PackNum");
            Assert.Single(rows.Columns);
            Assert.Equal(new[] { "D2", "D3" }, new[] { (string)rows.Rows[0]["No"], (string)rows.Rows[1]["No"] });

            int count;
            // Page size 2, page 1, PackNum descending gives K3 then K2. count is the total over
            // all pages, 3.
            DataTable page = CQueryPara_180012.Instance().Query(2, 1, "PackNum", OrderDirection.desc, out count);
            Assert.Equal(3, count);
            Assert.Equal(new[] { "K3", "K2" }, new[] { (string)page.Rows[0]["CustomerNo"], (string)page.Rows[1]["CustomerNo"] });

            CQueryPara_180012 unset = CQueryPara_180012.Instance();
            // A null value drops the condition, so plain and paged queries see all three rows.
            unset.Add(CQueryPara_180012.PackNum, null, OperationMark.大于);
            Assert.Equal(3, unset.Query("").Rows.Count);
            Assert.Equal(2, unset.Query(2, 1, "PackNum", OrderDirection.desc, out count).Rows.Count);
            Assert.Equal(3, count);
        }
    }
}
