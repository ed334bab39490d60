using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Bill;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CBillTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CBillTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void LinkABillToAnExistingContractThenListDeclarations()
        {
            // Bill 1 starts with ContractID 0, and only contract 5 exists. Declaration IDs are
            // generated in insert order.
            _db.Batch("insert into Contract_Info (ID, ContractNo) values (5, 'C5')",
                "insert into Bill_Settle (ID, ContractID) values (1, 0)",
                "insert into Bill_Declare_Info (memo) values ('first')",
                "insert into Bill_Declare_Info (memo) values ('second')",
                "insert into Bill_Declare_Info (memo) values ('third')");
            CBill bill = new CBill();
            CPara_200071 link = CPara_200071.Instance();
            link.BillID = 1;
            link.ContractID = 5;
            // The link writes ContractID 5 onto Bill_Settle row 1.
            CRunReturn done = bill.Run(link);
            Assert.True(done.IsSuccess, done.ErrMessage);
            Assert.Equal(5, Convert.ToInt32(_db.Select("select ContractID from Bill_Settle where ID = 1").Rows[0][0]));

            // a contract that does not exist: refused, nothing changed
            link.ContractID = 6;
            Assert.False(bill.Run(link).IsSuccess);
            Assert.Equal(5, Convert.ToInt32(_db.Select("select ContractID from Bill_Settle where ID = 1").Rows[0][0]));

            CQueryPara_200140 after1 = CQueryPara_200140.Instance();
            // ID above 1 leaves the second and third declarations.
            after1.Add(CQueryPara_200140.ID, "1", OperationMark.大于);
            DataTable rows = bill.Query(after1, "order by ID");
            Assert.Equal(new[] { "second", "third" }, new[] { (string)rows.Rows[0]["memo"], (string)rows.Rows[1]["memo"] });

            int count;
            // Page size 2, page 2, of three rows holds only the third. count is still the full
            // total.
            DataTable page = bill.Query(CQueryPara_200140.Instance(), 2, 2, "ID", OrderDirection.asc, out count);
            Assert.Equal(3, count);
            Assert.Equal("third", ((DataRow)Assert.Single(page.Rows))["memo"]);
        }
    }
}
