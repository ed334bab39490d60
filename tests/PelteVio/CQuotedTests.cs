using System.Data;
using EvlaRa.DataLib;
using PelteVio.Quoted;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CQuotedTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CQuotedTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void AQuoteMemoIsKeptThroughFTSP_60018AndListedThroughVo_SampleNotify_Quoted()
        {
            // The test relies on Q1 and Q2 getting IDs 1 and 2 in insert order.
            _db.Batch("insert into T_Quoted (QuotedNo, OpCode, Memo, Status) values ('Q1', 'u1', '', '1')",
                "insert into T_Quoted (QuotedNo, OpCode, Memo, Status) values ('Q2', 'u1', '', '1')");
            CQuoted quoted = new CQuoted();
            CPara_60018 p = CPara_60018.Instance();
            p.EditMode = 1; p.ID = 2; p.Memo = "price valid 30 days";
            CRunReturn r = quoted.Run(p);
            Assert.True(r.IsSuccess, r.ErrMessage);
            // EditMode 0 goes through the query path and hands back the procedure's rows
            p.EditMode = 0; p.ID = 1; p.Memo = "sample sent";
            Assert.Equal("sample sent", quoted.Run(p).ReturnDataSet.Rows[0]["Memo"]);

            CQueryPara_60052 q = CQueryPara_60052.Instance();
            // The value is set into the condition as a SQL literal, so a string carries its own
            // quotes.
            q.Add(CQueryPara_60052.OpCode, "'u1'", OperationMark.等于);
            DataTable all = quoted.Query(q, "order by ID");
            Assert.Equal(new object[] { "sample sent", "price valid 30 days" }, new[] { all.Rows[0]["Memo"], all.Rows[1]["Memo"] });
            int count;
            // Page size 1, page 2 by ID ascending leaves Q2, and count is every matching row: 2.
            DataTable page = quoted.Query(q, 1, 2, "ID", OrderDirection.asc, out count);
            Assert.Equal(2, count);
            Assert.Equal("Q2", page.Rows[0]["QuotedNo"]);
        }
    }
}
