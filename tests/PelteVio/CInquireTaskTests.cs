using System.Data;
using EvlaRa.DataLib;
using PelteVio.InquireTask;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CInquireTaskTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CInquireTaskTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// EditMode 1 writes the memo. EditMode 0 reads the row back.
        /// </summary>
        static CPara_360008 Memo(int editMode, int id, string memo)
        {
            CPara_360008 p = CPara_360008.Instance();
            p.EditMode = editMode;
            p.ID = id;
            p.Memo = memo;
            return p;
        }

        [Fact]
        public void CheckMemosAreWrittenThroughFTSP_360008AndCheckedProductsListedThroughVS_TaskInquireCheck_Product()
        {
            // Rows 1 and 3 use MoneyType 1 and row 2 uses 2. Only row 2 will get a memo.
            _db.Batch("insert into T_TaskCheckProduct (ID, ProductID, GoodsCode, MoneyType, ProviderPrice, Memo) values (1, 501, 'C-1', 1, 2.5, ''), (2, 502, 'C-2', 2, 3.75, ''), (3, 503, 'C-3', 1, 1.25, '')");
            CInquireTask task = new CInquireTask();

            CRunReturn written = task.Run(Memo(1, 2, "price checked"));
            Assert.True(written.IsSuccess, written.ErrMessage);
            // The empty Memo passed here does not overwrite the stored one. The read returns
            // "price checked".
            CRunReturn read = task.Run(Memo(0, 2, ""));
            Assert.True(read.IsSuccess, read.ErrMessage);
            Assert.Equal("price checked", read.ReturnDataSet.Rows[0]["Memo"]);

            CQueryPara_360016 query = CQueryPara_360016.Instance();
            query.Add(CQueryPara_360016.MoneyType, "1", OperationMark.等于);
            // Columns added without a value are shown columns, not filters.
            query.Add(CQueryPara_360016.GoodsCode);
            query.Add(CQueryPara_360016.MoneyType);
            // a shown column with a dictionary carries its lookup table
            Assert.Equal("DictCurrency", query.ParaDescription.GetDicTable("MoneyType"));
            // MoneyType 1 keeps C-1 and C-3. Descending by code puts C-3 first.
            DataTable listed = task.Query(query, "order by GoodsCode desc");
            Assert.Equal(new object[] { "C-3", "C-1" }, new[] { listed.Rows[0]["GoodsCode"], listed.Rows[1]["GoodsCode"] });

            int all;
            CQueryPara_360016 memos = CQueryPara_360016.Instance();
            // OtherWhere takes the condition as written. Only row 2, product 502, has a memo.
            memos.OtherWhere = "Memo <> ''";
            // Page size 10, page 1, so the single match fits on the first page.
            DataTable page = task.Query(memos, 10, 1, "ID", OrderDirection.asc, out all);
            Assert.Equal(1, all);
            Assert.Equal(502, page.Rows[0]["ProductID"]);
        }
    }
}
