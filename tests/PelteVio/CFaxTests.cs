using System.Data;
using EvlaRa.DataLib;
using PelteVio.Fax;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    /// <summary>
    /// Belongs to the "EvlaRa environment" collection, so xUnit never runs it in parallel with
    /// other test classes in that collection.
    /// </summary>
    [Collection("EvlaRa environment")]
    public class CFaxTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        /// <summary>
        /// xUnit builds a new instance for every test, so Use() runs before each test against the
        /// fixture that the whole class shares.
        /// </summary>
        public CFaxTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void AFaxIsMarkedReadThroughFTSP_30006AndListedThroughV_faxinfo()
        {
            _db.Batch("insert into T_Fax (phone, opcode, isRead) values ('100', 'u1', '0')",
                "insert into T_Fax (phone, opcode, isRead) values ('200', 'u1', '0')",
                "insert into T_Fax (phone, opcode, isRead) values ('300', 'u1', '0')");
            CFax fax = new CFax();
            CPara_30006 p = CPara_30006.Instance();
            // FaxId 2 is the second row inserted, phone '200'. The unread listing below depends on
            // this row being marked read.
            p.FaxId = 2; p.IsRead = "1";
            CRunReturn r = fax.Run(p);
            Assert.True(r.IsSuccess, r.ErrMessage);
            p.FaxId = 9;
            // No fax has id 9, so the run reports code "6".
            Assert.Equal("6", fax.Run(p).ErrMessage);

            CQueryPara_30035 q = CQueryPara_30035.Instance();
            q.Add(CQueryPara_30035.isRead, "'0'", OperationMark.等于);
            DataTable unread = fax.Query(q, "order by id");
            Assert.Equal(new object[] { "100", "300" }, new[] { unread.Rows[0]["phone"], unread.Rows[1]["phone"] });
            int count;
            // Page size 1, page 2, by id: the second unread fax, '300'. The count still covers
            // both unread faxes.
            DataTable page = fax.Query(q, 1, 2, "id", OrderDirection.asc, out count);
            Assert.Equal(2, count);
            Assert.Equal("300", page.Rows[0]["phone"]);
        }
    }
}
