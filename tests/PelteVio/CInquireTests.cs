using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Inquire;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CInquireTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CInquireTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void InquiriesAreKeptThroughFTSP_100018AndListedThroughVs_Inquire()
        {
            CInquire inquire = new CInquire();
            // Every save uses OpCode 'u1', which is what the listing below filters on.
            Func<int, int, string, CRunReturn> save = (mode, id, item) =>
            {
                CPara_100018 p = CPara_100018.Instance();
                p.EditMode = mode; p.ID = id; p.InquireItem = item; p.OpCode = "u1";
                return inquire.Run(p);
            };
            // EditMode.AddNew runs through the query path: the new row comes back with its ID
            CRunReturn added = save(EditMode.AddNew, 0, "cups");
            Assert.True(added.IsSuccess, added.ErrMessage);
            int id = Convert.ToInt32(added.ReturnDataSet.Rows[0]["ID"]);
            Assert.Equal(id, Convert.ToInt32(added.OutData["@ID"]));
            Assert.True(save(EditMode.AddNew, 0, "plates").IsSuccess);
            // Mode 1 edits in place: no row comes back, and 'cups' becomes 'mugs' under the first
            // ID.
            CRunReturn edited = save(1, id, "mugs");
            Assert.True(edited.IsSuccess, edited.ErrMessage);
            Assert.Equal(0, edited.ReturnDataSet.Rows.Count);

            CQueryPara_100004 q = CQueryPara_100004.Instance();
            q.Add(CQueryPara_100004.OpCode, "'u1'", OperationMark.等于);
            // 'mugs' keeps the lower ID of the first add, so it lists before 'plates'.
            DataTable all = inquire.Query(q, "order by ID");
            Assert.Equal(new object[] { "mugs", "plates" }, new[] { all.Rows[0]["InquireItem"], all.Rows[1]["InquireItem"] });
            int count;
            // Page size 1, page 1, highest ID first: 'plates', the later add. Count is still 2.
            DataTable page = inquire.Query(q, 1, 1, "ID", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Equal("plates", page.Rows[0]["InquireItem"]);
        }
    }
}
