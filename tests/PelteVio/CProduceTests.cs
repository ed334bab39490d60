using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Produce;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CProduceTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CProduceTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// MainEName is the upper-cased name, which the listing check relies on ('SEWING').
        /// </summary>
        static CPara_90033 MainType(int editMode, int id, string name, int sortId, string status)
        {
            CPara_90033 p = CPara_90033.Instance();
            p.EditMode = editMode;
            p.MainID = id;
            p.MainName = name;
            p.MainEName = name.ToUpperInvariant();
            p.Memo = "";
            p.SortID = sortId;
            p.Status = status;
            return p;
        }

        [Fact]
        public void ProcessTypesAreEditedThroughFTSP_90033AndListedThroughWorkProcess_MainType()
        {
            CProduce produce = new CProduce();

            CRunReturn added = produce.Run(MainType(0, 0, "Cutting", 2, "1"));
            Assert.True(added.IsSuccess, added.ErrMessage);
            // Mode 0 adds, giving the key in @MainID and returning the new row.
            int cutting = Convert.ToInt32(added.OutData["@MainID"]);
            Assert.Equal("Cutting", added.ReturnDataSet.Rows[0]["MainName"]);
            produce.Run(MainType(0, 0, "Sewing", 1, "1"));
            produce.Run(MainType(0, 0, "Packing", 3, "1"));
            // Mode 1 sets Cutting's status to '0'. It leaves the Status '1' listing but stays in
            // the unfiltered one.
            Assert.True(produce.Run(MainType(1, cutting, "Cutting", 2, "0")).IsSuccess);

            CQueryPara_90039 query = CQueryPara_90039.Instance();
            query.Add(CQueryPara_90039.Status, "'1'", OperationMark.等于);
            DataTable listed = produce.Query(query, "order by SortID");
            Assert.Equal(new object[] { "Sewing", "Packing" }, new[] { listed.Rows[0]["MainName"], listed.Rows[1]["MainName"] });
            Assert.Equal("SEWING", listed.Rows[0]["MainEName"]);

            int all;
            // Page size 2, page 1, SortID descending over all three rows: Packing (3), then
            // Cutting (2).
            DataTable page = produce.Query(CQueryPara_90039.Instance(), 2, 1, "SortID", OrderDirection.desc, out all);
            Assert.Equal(3, all);
            Assert.Equal(new object[] { "Packing", "Cutting" }, new[] { page.Rows[0]["MainName"], page.Rows[1]["MainName"] });
        }
    }
}
