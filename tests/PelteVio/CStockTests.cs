using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Stock;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CStockTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CStockTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// Builds the parameter for one operation type on one stock bill.
        /// </summary>
        static CPara_110006 Operate(int operatorType, int stockId)
        {
            CPara_110006 p = CPara_110006.Instance();
            p.OperatorType = operatorType;
            p.StockID = stockId;
            return p;
        }

        [Fact]
        public void StockBillsAreOperatedThroughFTSP_110006AndPaymentsListedThroughvs_StockPayment()
        {
            _db.Batch("insert into T_Stock values (1, '0'), (2, '0')",
                "insert into T_StockPayment values (100, 1), (101, 1), (102, 2)");
            CStock stock = new CStock();

            CRunReturn closed = stock.Run(Operate(2, 1));
            Assert.True(closed.IsSuccess, closed.ErrMessage);
            // a positive return code is the procedure's error: the run fails with it and rolls back
            CRunReturn refused = stock.Run(Operate(9, 2));
            Assert.False(refused.IsSuccess);
            Assert.Equal("7", refused.ErrMessage);
            // The refused run on stock 2 leaves the earlier run's change to stock 1 in place, and
            // stock 2 keeps '0'.
            Assert.Equal("2", _db.Select("select ExecStatus from T_Stock where StockID = 1").Rows[0]["ExecStatus"]);
            Assert.Equal("0", _db.Select("select ExecStatus from T_Stock where StockID = 2").Rows[0]["ExecStatus"]);

            CQueryPara_110084 query = CQueryPara_110084.Instance();
            query.Add(CQueryPara_110084.StockID, "1", OperationMark.等于);
            // Two-argument Add shows the column under the given name, and the rows are read back
            // under that name.
            query.Add(CQueryPara_110084.PaymentReqID, "Payment");
            DataTable listed = stock.Query(query, "order by PaymentReqID");
            Assert.Equal(new object[] { 100, 101 }, new[] { listed.Rows[0]["Payment"], listed.Rows[1]["Payment"] });

            int all;
            // Page size 2, page 2 of payments 100 to 102 holds only 102, while all counts all
            // three.
            DataTable page = stock.Query(CQueryPara_110084.Instance(), 2, 2, "PaymentReqID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal(102, page.Rows[0]["PaymentReqID"]);
        }

        [Fact]
        public void ShipmentsAreFoundThroughCQueryPara_110049ByTheCustomerName()
        {
            _db.Batch("insert into T_Soon (SoonNo, OpCode, Status, CustName, SoonBillNo) values ('K1', 'u2', '1', 'Harbour Trading', 'B-1')",
                "insert into T_Soon (SoonNo, OpCode, Status, CustName, SoonBillNo) values ('K2', 'u2', '1', 'Inland Freight', 'B-2')");
            CQueryPara_110049 query = CQueryPara_110049.Instance();
            // For like, the pattern goes in as a quoted literal with its own % wildcards. Only
            // K1's customer matches.
            query.Add(CQueryPara_110049.CustName, "'%Harbour%'", OperationMark.like);
            query.Add(CQueryPara_110049.SoonBillNo, "BillNo");
            DataTable found = new CStock().Query(query, "");
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("B-1", found.Rows[0]["BillNo"]);
        }
    }
}
