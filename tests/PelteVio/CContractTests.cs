using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Contract;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CContractTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CContractTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void ConfirmSeveralContractsThenListGoodsTypes()
        {
            // C1 and C2 both start at Status '0' and get IDs 1 and 2 in insert order.
            _db.Batch("insert into Contract_Main (ContractNo, Status) values ('C1', '0')",
                "insert into Contract_Main (ContractNo, Status) values ('C2', '0')",
                "insert into Dict_GoodTypeDt (TypeDtName, EName, GoodTypeID, Memo, SortID, Status) values ('cotton', 'Cotton', 1, '', 2, '1')",
                "insert into Dict_GoodTypeDt (TypeDtName, EName, GoodTypeID, Memo, SortID, Status) values ('silk', 'Silk', 1, '', 1, '1')",
                "insert into Dict_GoodTypeDt (TypeDtName, EName, GoodTypeID, Memo, SortID, Status) values ('steel', 'Steel', 2, '', 3, '1')");
            CContract contract = new CContract();
            CPara_70022 confirm = CPara_70022.Instance();
            // One ID in IDList confirms only C2, so it is the only Status '1' contract.
            confirm.IDList = "2";
            confirm.Status = "1";
            CRunReturn done = contract.Run(confirm);
            Assert.True(done.IsSuccess, done.ErrMessage);
            Assert.Equal("C2", _db.Select("select ContractNo from Contract_Main where Status = '1'").Rows[0][0]);

            // no contract of that ID: the procedure's return fails the run
            confirm.IDList = "9";
            Assert.False(contract.Run(confirm).IsSuccess);

            CQueryPara_70114 textiles = CQueryPara_70114.Instance();
            // A numeric value needs no quotes. By SortID, GoodTypeID 1 gives silk (1) then cotton
            // (2).
            textiles.Add(CQueryPara_70114.GoodTypeID, "1", OperationMark.等于);
            DataTable rows = contract.Query(textiles, "order by SortID");
            Assert.Equal(new[] { "silk", "cotton" }, new[] { (string)rows.Rows[0]["TypeDtName"], (string)rows.Rows[1]["TypeDtName"] });

            int count;
            // Page size 2, page 2, by SortID ascending holds steel alone (SortID 3).
            DataTable page = contract.Query(CQueryPara_70114.Instance(), 2, 2, "SortID", OrderDirection.asc, out count);
            Assert.Equal(3, count);
            Assert.Equal("steel", ((DataRow)Assert.Single(page.Rows))["TypeDtName"]);
        }
    }
}
