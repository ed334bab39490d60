using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.PayCent;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CPayCentTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CPayCentTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void SetTheStatusOfSeveralPaymentItemsThenListThem()
        {
            _db.Batch("insert into PaymentSub (SubNo, SubName, SortId, Status) values (10, 'freight', 1, '1')",
                "insert into PaymentSub (SubNo, SubName, SortId, Status) values (20, 'duty', 2, '1')",
                "insert into PaymentSub (SubNo, SubName, SortId, Status) values (30, 'agency', 3, '1')");
            CPayCent payCent = new CPayCent();
            CPara_450030 status = CPara_450030.Instance();
            // IDList is comma-separated. Ids 1 and 3 are freight and agency, which leaves only
            // duty at status '1'.
            status.IDList = "1,3";
            status.Status = "0";
            CRunReturn done = payCent.Run(status);
            Assert.True(done.IsSuccess, done.ErrMessage);

            // The unfiltered listing shows only Status '1' rows, hence just 'duty'.
            DataTable all = payCent.Query(CQueryPara_450024.Instance(), "order by SortId");
            Assert.Single(all.Rows);
            Assert.Equal("duty", all.Rows[0]["SubName"]);

            // Every status is reset, so the paging below sees all three rows.
            _db.Batch("update PaymentSub set Status = '1'");
            CQueryPara_450024 from20 = CQueryPara_450024.Instance();
            from20.Add(CQueryPara_450024.SubNo, "20", OperationMark.大于等于);
            int count;
            // SubNo 20 and up matches duty and agency. Page size 1, page 1 by SortId returns duty.
            DataTable page = payCent.Query(from20, 1, 1, "SortId", OrderDirection.asc, out count);
            Assert.Equal(2, count);
            Assert.Equal("duty", ((DataRow)Assert.Single(page.Rows))["SubName"]);
        }
    }
}
