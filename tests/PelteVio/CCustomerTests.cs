using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Customer;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CCustomerTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CCustomerTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void ClearACustomersShortLettersThenListShippingCustomers()
        {
            // Cust_Main is filled by position. The unfiltered list later shows only MainIDs 1 and
            // 3, the two 'Shipping' rows.
            _db.Batch("insert into Bsc_Cust_ShortLetter (CustID, Letter) values (1, 'a')",
                "insert into Bsc_Cust_ShortLetter (CustID, Letter) values (2, 'b')",
                "insert into Cust_Main values (1, 'Shipping')",
                "insert into Cust_Main values (2, 'Other')",
                "insert into Cust_Main values (3, 'Shipping')");
            CCustomer customer = new CCustomer();
            CPara_10142 clear = CPara_10142.Instance();
            clear.CustId = 1;
            // Only customer 1's short letters are cleared, so customer 2's row is the one left.
            CRunReturn done = customer.Run(clear);
            Assert.True(done.IsSuccess, done.ErrMessage);
            Assert.Equal(2, Convert.ToInt32(_db.Select("select CustID from Bsc_Cust_ShortLetter").Rows[0][0]));

            DataTable rows = customer.Query(CQueryPara_10075.Instance(), "order by MainID");
            Assert.Equal(new[] { 1, 3 }, new[] { Convert.ToInt32(rows.Rows[0]["MainID"]), Convert.ToInt32(rows.Rows[1]["MainID"]) });

            CQueryPara_10075 from2 = CQueryPara_10075.Instance();
            // MainID at least 2 leaves only 3, because 2 is not in the list at all.
            from2.Add(CQueryPara_10075.MainID, "2", OperationMark.大于等于);
            int count;
            // A page size of 10 holds the one match. count is 1.
            DataTable page = customer.Query(from2, 10, 1, "MainID", OrderDirection.asc, out count);
            Assert.Equal(1, count);
            Assert.Equal(3, Convert.ToInt32(((DataRow)Assert.Single(page.Rows))["MainID"]));
        }
        [Fact]
        public void AddAShareRangeAndGetItsNewIdBack()
        {
            CPara_10048 share = CPara_10048.Instance();
            // Here EditMode 1 adds a record. The table starts empty, so the new ID is 1.
            share.EditMode = 1;
            share.OpCode = "u1";
            share.ShareRangeType = 2;
            share.SortID = 1;
            // ID is registered InputOutput: the facade reads it back as the new record's id
            CRunReturn done = new CCustomer().Run(share);
            Assert.True(done.IsSuccess, done.ErrMessage);
            Assert.Equal(1, Convert.ToInt32(done.OutData["@ID"]));
            Assert.Equal("u1", _db.Select("select OpCode from Cust_ShareRange where ID = 1").Rows[0][0]);
        }
    }
}
