using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Global;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CGlobalTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CGlobalTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// Summary is derived from the name. EditMode picks the path, as the test below shows.
        /// </summary>
        static CPara_3028 Position(int editMode, int id, string name, int sortId)
        {
            CPara_3028 p = CPara_3028.Instance();
            p.EditMode = editMode;
            p.ID = id;
            p.PositionName = name;
            p.Summary = name + " summary";
            p.SortID = sortId;
            return p;
        }

        [Fact]
        public void PositionsAreEditedThroughFTSP_3028AndListedThroughPosition_Info()
        {
            CGlobal global = new CGlobal();

            // EditMode 0 adds through the query path: the new row comes back as a table, its key as output
            CRunReturn added = global.Run(Position(0, 0, "Clerk", 1));
            Assert.True(added.IsSuccess, added.ErrMessage);
            Assert.Equal(1, added.ReturnDataSet.Rows.Count);
            // The new key comes from the @ID output and must match the ID in the returned row.
            int clerk = Convert.ToInt32(added.OutData["@ID"]);
            Assert.Equal(clerk, Convert.ToInt32(added.ReturnDataSet.Rows[0]["ID"]));
            int manager = Convert.ToInt32(global.Run(Position(0, 0, "Manager", 2)).OutData["@ID"]);
            global.Run(Position(0, 0, "Driver", 3));

            // other modes edit through the edit path: no table, committed
            CRunReturn edited = global.Run(Position(1, clerk, "Senior clerk", 1));
            Assert.True(edited.IsSuccess, edited.ErrMessage);
            Assert.Equal(0, edited.ReturnDataSet.Rows.Count);
            // Mode 2 on the manager drops it from the Status '1' listing. The unfiltered count
            // below still finds three rows.
            Assert.True(global.Run(Position(2, manager, "", 0)).IsSuccess);

            CQueryPara_3029 query = CQueryPara_3029.Instance();
            query.Add(CQueryPara_3029.Status, "'1'", OperationMark.等于);
            DataTable listed = global.Query(query, "order by ID");
            Assert.Equal(new[] { "Senior clerk", "Driver" }, new[] { listed.Rows[0]["PositionName"], listed.Rows[1]["PositionName"] });
            Assert.Equal(2, listed.Rows.Count);

            int all;
            // Page size 2, page 2, by ID. Clerk, manager and driver leave only the driver on this
            // page.
            DataTable page = global.Query(CQueryPara_3029.Instance(), 2, 2, "ID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal("Driver", page.Rows[0]["PositionName"]);
        }

        [Fact]
        public void AFailingProcedureReportsItsMessageAndRollsBack()
        {
            CPara_3051 link = CPara_3051.Instance();
            link.TableID = 7;
            link.FileGUID = Guid.NewGuid().ToString();
            // This run links the file to table 7 and commits, so exactly one T_FileLink row exists
            // afterwards.
            Assert.True(new CGlobal().Run(link).IsSuccess);

            // With TableID -1 the procedure raises 'no such table' after its insert. The count
            // below shows that insert is undone.
            link.TableID = -1;
            CRunReturn failed = new CGlobal().Run(link);
            Assert.False(failed.IsSuccess);
            Assert.Contains("no such table", failed.ErrMessage);
            // the insert before the error went with the transaction
            Assert.Equal(1, Convert.ToInt32(_db.Select("select count(*) as n from T_FileLink").Rows[0]["n"]));
        }
    }
}
