using System.Data;
using EvlaRa.DataLib;
using PelteVio.Soon;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CSoonTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CSoonTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void ShipmentsChangeStatusThroughFTSP_40024AndAreListedThroughVs_Soon()
        {
            _db.Batch("insert into T_Soon (SoonNo, OpCode, Status) values ('S1', 'u1', '1')",
                "insert into T_Soon (SoonNo, OpCode, Status) values ('S2', 'u1', '1')",
                "insert into T_Soon (SoonNo, OpCode, Status) values ('S3', 'u1', '1')");
            CSoon soon = new CSoon();
            CPara_40024 p = CPara_40024.Instance();
            // IDs go in as one comma-separated list. By insert order 1 and 3 are S1 and S3, and S2
            // keeps status '1'.
            p.SoonIDList = "1,3"; p.Status = "0";
            CRunReturn r = soon.Run(p);
            Assert.True(r.IsSuccess, r.ErrMessage);

            CQueryPara_40040 q = CQueryPara_40040.Instance();
            q.Add(CQueryPara_40040.Status, "'0'", OperationMark.等于);
            DataTable closed = soon.Query(q, "order by ID");
            Assert.Equal(new object[] { "S1", "S3" }, new[] { closed.Rows[0]["SoonNo"], closed.Rows[1]["SoonNo"] });
            int count;
            // Page size 1, page 1 by ID descending is S3, while count still reports both closed
            // rows.
            DataTable page = soon.Query(q, 1, 1, "ID", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Equal("S3", page.Rows[0]["SoonNo"]);
        }
    }
}
