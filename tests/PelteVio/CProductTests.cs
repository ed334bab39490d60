using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Product;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CProductTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CProductTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// EditMode 0 copies the product into the given type. EditMode 1 moves it, adding no row.
        /// </summary>
        static CPara_50016 Copy(int editMode, int productId, int typeId)
        {
            CPara_50016 p = CPara_50016.Instance();
            p.EditMode = editMode;
            p.ProductID = productId;
            p.ProductTypeID = typeId;
            p.OpCode = "u1";
            return p;
        }

        [Fact]
        public void ProductsAreCopiedThroughFTSP_50016AndListedThroughv_ProductInfo()
        {
            _db.Batch("insert into T_Product (TypeID, GoodsCode, GoodsCName, OpCode) values (1, 'A-1', 'Cup', 'u0')",
                "insert into T_Product (TypeID, GoodsCode, GoodsCName, OpCode) values (1, 'A-2', 'Plate', 'u0')");
            CProduct product = new CProduct();

            // Copying product 1 into type 2 creates product 3 with code 'A-1-C' and returns that
            // row.
            CRunReturn copied = product.Run(Copy(0, 1, 2));
            Assert.True(copied.IsSuccess, copied.ErrMessage);
            int copy = Convert.ToInt32(copied.OutData["@NewProductID"]);
            Assert.Equal(3, copy);
            Assert.Equal("A-1-C", copied.ReturnDataSet.Rows[0]["GoodsCode"]);

            // Moving product 2 into type 2 adds no row, so the total below stays at three.
            CRunReturn moved = product.Run(Copy(1, 2, 2));
            Assert.True(moved.IsSuccess, moved.ErrMessage);

            CQueryPara_50117 query = CQueryPara_50117.Instance();
            query.Add(CQueryPara_50117.TypeID, "2", OperationMark.等于);
            // The second argument names the result column, which is read back as Code and Name.
            query.Add(CQueryPara_50117.GoodsCode, "Code");
            query.Add(CQueryPara_50117.GoodsCName, "Name");
            DataTable listed = product.Query(query, "order by GoodsCode");
            Assert.Equal(2, listed.Rows.Count);
            Assert.Equal(new object[] { "A-1-C", "A-2" }, new[] { listed.Rows[0]["Code"], listed.Rows[1]["Code"] });
            Assert.Equal("Cup", listed.Rows[0]["Name"]);

            // the paged form names the view with its table hint
            int all;
            // Page size 2, page 2 by ProductID. Of ids 1, 2 and 3, only the copy, 3, is on this
            // page.
            DataTable page = product.Query(CQueryPara_50117.Instance(), 2, 2, "ProductID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal("A-1-C", page.Rows[0]["GoodsCode"]);
        }
    }
}
