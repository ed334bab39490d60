using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Fee;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CFeeTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        /// <summary>
        /// Each test gets a new instance, so Use() runs before every test on the shared fixture.
        /// </summary>
        public CFeeTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void CheckSeveralFeesThenListTheSumsPerContract()
        {
            _db.Batch("insert into Fee_Main (ContractID, FeeName, FeeMoney, Checked) values (1, 5, 10, '0')",
                "insert into Fee_Main (ContractID, FeeName, FeeMoney, Checked) values (1, 5, 15, '0')",
                "insert into Fee_Main (ContractID, FeeName, FeeMoney, Checked) values (2, 5, 40, '0')",
                "insert into Fee_Main (ContractID, FeeName, FeeMoney, Checked) values (3, 5, 70, '0')");
            CFee fee = new CFee();
            CPara_290006 check = CPara_290006.Instance();
            // IDs is a comma-separated list of Fee_Main ids. The fourth row, contract 3, stays
            // unchecked.
            check.IDs = "1,2,3";
            CRunReturn done = fee.Run(check);
            Assert.True(done.IsSuccess, done.ErrMessage);

            // Sums cover checked fees only. Contract 1 is 10 + 15 = 25, contract 2 is 40, and
            // contract 3 has no row.
            DataTable sums = fee.Query(CQueryPara_290011.Instance(), "order by ContractID");
            Assert.Equal(2, sums.Rows.Count);
            Assert.Equal(25m, Convert.ToDecimal(sums.Rows[0]["SumContract"]));
            Assert.Equal(40m, Convert.ToDecimal(sums.Rows[1]["SumContract"]));

            CQueryPara_290011 over20 = CQueryPara_290011.Instance();
            over20.Add(CQueryPara_290011.SumContract, "20", OperationMark.大于);
            int count;
            // Page size 1, page 1, largest sum first. Of 25 and 40 only contract 2 comes back,
            // while count is 2.
            DataTable page = fee.Query(over20, 1, 1, "SumContract", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Equal(2, Convert.ToInt32(((DataRow)Assert.Single(page.Rows))["ContractID"]));
        }
    }
}
