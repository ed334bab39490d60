using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Pay;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CPayTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CPayTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void WriteOffABankSlipThenListTheRestAmounts()
        {
            _db.Batch("insert into BankSlip (CustId, RestAmt, Verified) values (1, 100, '0')",
                "insert into BankSlip (CustId, RestAmt, Verified) values (2, 50, '0')",
                "insert into BankSlip (CustId, RestAmt, Verified) values (3, 20, '0')");
            CPay pay = new CPay();
            CPara_180136 writeOff = CPara_180136.Instance();
            // Slip 2 (customer 2, RestAmt 50) is written off and drops out of the listing below.
            writeOff.BankSlipId = 2;
            CRunReturn done = pay.Run(writeOff);
            Assert.True(done.IsSuccess, done.ErrMessage);

            // an unknown slip: the procedure's non-zero return fails the run
            writeOff.BankSlipId = 9;
            Assert.False(pay.Run(writeOff).IsSuccess);

            // After the write-off only slips 1 and 3 remain listed.
            DataTable all = pay.Query(CQueryPara_180142.Instance(), "order by CustId");
            Assert.Equal(new[] { 1, 3 }, new[] { System.Convert.ToInt32(all.Rows[0]["CustId"]), System.Convert.ToInt32(all.Rows[1]["CustId"]) });

            CQueryPara_180142 over10 = CQueryPara_180142.Instance();
            over10.Add(CQueryPara_180142.RestAmt, "10", OperationMark.大于);
            int count;
            // RestAmt over 10 matches customers 1 and 3. Page size 1, page 2, descending, leaves
            // customer 1.
            DataTable page = pay.Query(over10, 1, 2, "CustId", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Single(page.Rows);
            Assert.Equal(1, System.Convert.ToInt32(page.Rows[0]["CustId"]));
        }
        [Fact]
        public void AllotVerifyBillsToACustomsOfficeWithoutADate()
        {
            _db.Batch("insert into VerifyBill (AllotOpCode) values ('')",
                "insert into VerifyBill (AllotOpCode) values ('')");
            CPara_180035 allot = CPara_180035.Instance();
            // VerifyBillIDList is comma-separated. Here it names only the second bill.
            allot.VerifyBillIDList = "2";
            allot.AllotOpCode = "u1";
            allot.AllotOpName = "User One";
            allot.AllotDate = "1900-01-01";
            allot.Customs = "5300";
            CRunReturn done = new CPay().Run(allot);
            Assert.True(done.IsSuccess, done.ErrMessage);
            // Customs comes back as a string, so it is compared with '5300' rather than a number.
            Assert.Equal("5300", _db.Select("select Customs from VerifyBill where ID = 2").Rows[0][0]);
            // the placeholder date goes as NULL
            Assert.Equal(DBNull.Value, _db.Select("select AllotDate from VerifyBill where ID = 2").Rows[0][0]);
        }
    }
}
