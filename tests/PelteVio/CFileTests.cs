using System.Data;
using EvlaRa.DataLib;
using PelteVio.File;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CFileTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CFileTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void ARemovedFolderIsRestoredThroughFTSP_140078AndListedThroughFile_maininfo()
        {
            _db.Batch("insert into file_maininfo (parentid, kind, guid, status) values (0, 1, 'a', '1')",
                "insert into file_maininfo (parentid, kind, guid, status) values (1, 2, 'b', '0')",
                "insert into file_maininfo (parentid, kind, guid, status) values (1, 2, 'c', '1')");
            CFile file = new CFile();
            CPara_140078 p = CPara_140078.Instance();
            // Row 2, guid 'b', is the one inserted with status '0'.
            p.id = 2;
            CRunReturn r = file.Run(p);
            Assert.True(r.IsSuccess, r.ErrMessage);
            // a folder that is not removed is not restored again
            Assert.Equal("7", file.Run(p).ErrMessage);

            CQueryPara_140063 q = CQueryPara_140063.Instance();
            q.Add(CQueryPara_140063.status, "'1'", OperationMark.等于);
            // All three rows now have status '1', so 'b' sits between 'a' and 'c' by id.
            DataTable live = file.Query(q, "order by id");
            Assert.Equal(new object[] { "a", "b", "c" }, new[] { live.Rows[0]["guid"], live.Rows[1]["guid"], live.Rows[2]["guid"] });
            int count;
            // Page size 2, page 2 of three rows holds only the third, 'c'. Count still reports 3.
            DataTable page = file.Query(q, 2, 2, "id", OrderDirection.asc, out count);
            Assert.Equal(3, count);
            Assert.Equal("c", page.Rows[0]["guid"]);
        }
    }
}
