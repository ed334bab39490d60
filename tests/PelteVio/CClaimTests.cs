using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Claim;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CClaimTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CClaimTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void CancelSeveralClaimPaymentsThenListThePaymentDetail()
        {
            _db.Batch("insert into Claim_Pay (ClaimID, PayMoney, Status) values (7, 100, '1')",
                "insert into Claim_Pay (ClaimID, PayMoney, Status) values (7, 200, '1')",
                "insert into Claim_Pay (ClaimID, PayMoney, Status) values (8, 300, '1')");
            CClaim claim = new CClaim();
            CPara_440009 cancel = CPara_440009.Instance();
            // IDList is a comma-separated string of IDs. Payments 2 and 3 get Status "0".
            cancel.IDList = "2,3";
            cancel.Status = "0";
            CRunReturn done = claim.Run(cancel);
            Assert.True(done.IsSuccess, done.ErrMessage);

            CQueryPara_440006 open = CQueryPara_440006.Instance();
            // Here the caller quotes the value.
            open.Add(CQueryPara_440006.Status, "'1'", OperationMark.等于);
            DataTable rows = claim.Query(open, "order by ClaimPayID");
            Assert.Equal(1, Convert.ToInt32(((DataRow)Assert.Single(rows.Rows))["ClaimPayID"]));

            CQueryPara_440006 ofClaim7 = CQueryPara_440006.Instance();
            ofClaim7.Add(CQueryPara_440006.ClaimID, "7", OperationMark.等于);
            int count;
            // Page size 1, by PayMoney descending: claim 7's first row is the 200 payment, which
            // was cancelled.
            DataTable page = claim.Query(ofClaim7, 1, 1, "PayMoney", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Equal("0", ((DataRow)Assert.Single(page.Rows))["Status"]);
        }
    }
}
