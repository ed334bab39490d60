using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Carry;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CCarryTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CCarryTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void ShipACarryTypeThenListWhatIsLeftToShip()
        {
            // Carry type 2 covers products 12 and 13. Product 11 is type 1 and is not shipped.
            _db.Batch("insert into CarryDetail (StockProductID, CarryType, GoodsNum, ShipNum) values (11, 1, 100, 0)",
                "insert into CarryDetail (StockProductID, CarryType, GoodsNum, ShipNum) values (12, 2, 60, 10)",
                "insert into CarryDetail (StockProductID, CarryType, GoodsNum, ShipNum) values (13, 2, 30, 0)");
            CCarry carry = new CCarry();
            CPara_130044 ship = CPara_130044.Instance();
            ship.CarryType = 2;
            // The run takes CarryType alone and ships that whole type.
            CRunReturn done = carry.Run(ship);
            Assert.True(done.IsSuccess, done.ErrMessage);

            CQueryPara_130028 left = CQueryPara_130028.Instance();
            left.Add(CQueryPara_130028.AllowShipNum, "0", OperationMark.大于);
            // After shipping type 2, only product 11 still shows an AllowShipNum above 0.
            DataTable rows = carry.Query(left, "order by SaleProductID");
            Assert.Equal(11, Convert.ToInt32(((DataRow)Assert.Single(rows.Rows))["StockProductID"]));

            int count;
            // Page size 2, page 1, descending gives 13 then 12. Shipped rows still count in the
            // total of 3.
            DataTable page = carry.Query(CQueryPara_130028.Instance(), 2, 1, "StockProductID", OrderDirection.desc, out count);
            Assert.Equal(3, count);
            Assert.Equal(new[] { 13, 12 }, new[] { Convert.ToInt32(page.Rows[0]["StockProductID"]), Convert.ToInt32(page.Rows[1]["StockProductID"]) });
        }
    }
}
