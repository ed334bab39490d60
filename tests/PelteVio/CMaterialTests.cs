using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Material;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CMaterialTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CMaterialTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// ProcessName and UseUnit are derived or fixed, so only type, number and price vary
        /// between calls.
        /// </summary>
        static CPara_220027 Fee(int editMode, int id, int typeId, string no, decimal price)
        {
            CPara_220027 p = CPara_220027.Instance();
            p.EditMode = editMode;
            p.ID = id;
            p.TypeID = typeId;
            p.ProcessNo = no;
            p.ProcessName = "Process " + no;
            p.UnitPrice = price;
            p.UseUnit = "PCS";
            p.memo = "";
            return p;
        }

        [Fact]
        public void ProcessFeesAreEditedThroughFTSP_220027AndListedThroughV_BrowseProcessFee()
        {
            CMaterial material = new CMaterial();

            // Mode 0 adds, returning the new row and its key in @ID.
            CRunReturn added = material.Run(Fee(0, 0, 1, "P01", 1.5m));
            Assert.True(added.IsSuccess, added.ErrMessage);
            int p01 = Convert.ToInt32(added.OutData["@ID"]);
            Assert.Equal("P01", added.ReturnDataSet.Rows[0]["ProcessNo"]);
            material.Run(Fee(0, 0, 1, "P02", 0.75m));
            material.Run(Fee(0, 0, 2, "P03", 3m));
            // Mode 1 raises P01 from 1.5 to 2.25. That puts it ahead of P02 at 0.75 in the
            // price-ordered listing.
            Assert.True(material.Run(Fee(1, p01, 1, "P01", 2.25m)).IsSuccess);

            CQueryPara_220028 query = CQueryPara_220028.Instance();
            query.Add(CQueryPara_220028.TypeID, "1", OperationMark.等于);
            DataTable listed = material.Query(query, "order by UnitPrice desc");
            Assert.Equal(2, listed.Rows.Count);
            Assert.Equal("P01", listed.Rows[0]["ProcessNo"]);
            Assert.Equal(2.25m, Convert.ToDecimal(listed.Rows[0]["UnitPrice"]));

            int all;
            // Page size 2, page 2 of three fees ordered by number holds only P03.
            DataTable page = material.Query(CQueryPara_220028.Instance(), 2, 2, "ProcessNo", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal("P03", page.Rows[0]["ProcessNo"]);
        }
    }
}
