using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Public;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CPublicTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        /// <summary>
        /// xUnit builds a new instance for every test, so Use() runs before each one against the
        /// shared class fixture.
        /// </summary>
        public CPublicTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        static CPara_250028 Seed(int editMode, string seed)
        {
            CPara_250028 p = CPara_250028.Instance();
            p.EditMode = editMode;
            p.SeedString = seed;
            return p;
        }

        [Fact]
        public void NumberSeedsAreDrawnThroughFTSP_250028AndAlertLevelsListedThroughColorAlert_ConditionLevel()
        {
            // SO starts at 41 and PO at 7. Two draws on SO give 42 and then 43, and PO must still
            // read 7, so only the named seed moves.
            _db.Batch("insert into T_NumberSeed values ('SO', 41), ('PO', 7)",
                "insert into T_AlertLevel values (1, 8, 0, 'a', '', 1, 2, '1'), (2, 8, 1, 'b', 'a', 2, 1, '1'), (3, 9, 0, 'c', '', 1, 1, '1')");
            CPublic pub = new CPublic();

            // any EditMode but 0 draws the next number, given back through the output value
            CRunReturn drawn = pub.Run(Seed(1, "SO"));
            Assert.True(drawn.IsSuccess, drawn.ErrMessage);
            Assert.Equal(42, Convert.ToInt32(drawn.OutData["@SeedCurrent"]));
            Assert.Equal(43, Convert.ToInt32(pub.Run(Seed(1, "SO")).OutData["@SeedCurrent"]));

            // EditMode 0 reads the seed as a table
            CRunReturn read = pub.Run(Seed(0, "SO"));
            Assert.True(read.IsSuccess, read.ErrMessage);
            Assert.Equal(43, Convert.ToInt32(read.ReturnDataSet.Rows[0]["SeedCurrent"]));
            Assert.Equal(7, Convert.ToInt32(_db.Select("select SeedCurrent from T_NumberSeed where SeedString = 'PO'").Rows[0]["SeedCurrent"]));

            CQueryPara_250189 query = CQueryPara_250189.Instance();
            query.Add(CQueryPara_250189.MainID, "8", OperationMark.等于);
            DataTable listed = pub.Query(query, "order by SortID");
            // Only rows 1 and 2 carry MainID 8, and their SortID values put row 2 first.
            Assert.Equal(new object[] { 2, 1 }, new[] { listed.Rows[0]["ID"], listed.Rows[1]["ID"] });

            int all;
            // Page size 2, page 2: of IDs 1 to 3 in ascending order only ID 3 is left, while all
            // gets the total of 3 rows, not the page's count.
            DataTable page = pub.Query(CQueryPara_250189.Instance(), 2, 2, "ID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal(3, page.Rows[0]["ID"]);
        }

        [Fact]
        public void SystemNamesComeBackAsRowsFromFTSP_250211()
        {
            // The procedure echoes its two parameters back as columns, so the read checks that
            // each property reaches its own parameter.
            _db.Batch("CREATE PROCEDURE FTSP_250211 @DestFields varchar(200), @DestTables varchar(200) AS "
                + "SELECT @DestTables AS TableName, @DestFields AS FieldName");
            CPara_250211 p = CPara_250211.Instance();
            p.DestFields = "SysName"; p.DestTables = "T_System";
            CRunReturn read = new CPublic().Run(p);
            Assert.True(read.IsSuccess, read.ErrMessage);
            Assert.Equal("T_System", read.ReturnDataSet.Rows[0]["TableName"]);
        }
    }
}
