using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Desktop;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CDesktopTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CDesktopTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void DesktopEventsAreKeptThroughFTSP_260010AndListedThroughDeskSourceEvents()
        {
            CDesktop desktop = new CDesktop();
            // Saves an event for source 7. sortid also sets EventID, and EventDesc repeats the
            // name.
            Func<int, int, string, int, CRunReturn> save = (mode, id, name, sortid) =>
            {
                CPara_260010 p = CPara_260010.Instance();
                p.EditMode = mode; p.ID = id; p.SourceID = 7; p.ModuleID = 260; p.EventID = sortid; p.EventName = name;
                p.EventDesc = name; p.EventUse = '1'; p.SortID = sortid; p.Status = "1";
                return desktop.Run(p);
            };
            // Mode 1 adds, and the new event's ID comes back as "@ID".
            CRunReturn first = save(1, 0, "open", 1);
            Assert.True(first.IsSuccess, first.ErrMessage);
            Assert.True(save(1, 0, "close", 2).IsSuccess);
            Assert.True(save(1, 0, "print", 3).IsSuccess);
            // Mode 3 removes the first event by that ID.
            Assert.True(save(3, Convert.ToInt32(first.OutData["@ID"]), "", 0).IsSuccess);
            // Mode 0 returns the stored events as a table: two are left after the removal.
            Assert.Equal(2, save(0, 0, "", 0).ReturnDataSet.Rows.Count);

            // the CDesktop.Query wrappers of CQueryPara_260011, moved beside the CQueryParaBase class
            CQueryPara_260011 q = CQueryPara_260011.Instance();
            q.Add(CQueryPara_260011.SourceID, "7", OperationMark.等于);
            DataTable all = desktop.Query(q, "order by SortID");
            Assert.Equal(new object[] { "close", "print" }, new[] { all.Rows[0]["EventName"], all.Rows[1]["EventName"] });
            int count;
            // Page size 1, page 1, SortID descending gives print. count is both remaining events.
            DataTable page = desktop.Query(q, 1, 1, "SortID", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Equal("print", page.Rows[0]["EventName"]);
        }
    }
}
