using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Message;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CMessageTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CMessageTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void SmsSchemeTypesAreKeptThroughFTSP_150134AndListedThroughSMSSchemeType()
        {
            CMessage message = new CMessage();
            Func<int, int, string, int, CRunReturn> save = (mode, id, name, sortid) =>
            {
                CPara_150134 p = CPara_150134.Instance();
                // Every save sets Status '1', so all rows fall inside the Status filter below.
                p.EditMode = mode; p.SchemeTypeID = id; p.SchemeTypeName = name; p.SortID = sortid; p.Status = "1";
                return message.Run(p);
            };
            // EditMode 0 adds through the query path: the new row comes back
            CRunReturn added = save(0, 0, "Birthday", 2);
            Assert.True(added.IsSuccess, added.ErrMessage);
            // The key is read from the SchemeTypeID of the returned row.
            int id = Convert.ToInt32(added.ReturnDataSet.Rows[0]["SchemeTypeID"]);
            Assert.True(save(0, 0, "Holiday", 1).IsSuccess);
            Assert.True(save(1, id, "Birthdays", 3).IsSuccess);
            // No add produced id 99, so editing it fails with code "5".
            CRunReturn missing = save(1, 99, "none", 0);
            Assert.False(missing.IsSuccess);
            Assert.Equal("5", missing.ErrMessage);

            CQueryPara_150129 q = CQueryPara_150129.Instance();
            q.Add(CQueryPara_150129.Status, "'1'", OperationMark.等于);
            DataTable all = message.Query(q, "order by SortID");
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal("Holiday", all.Rows[0]["SchemeTypeName"]);
            Assert.Equal("Birthdays", all.Rows[1]["SchemeTypeName"]);
            int count;
            // Page size 1, page 1, SortID descending: 'Birthdays', which the edit moved to SortID
            // 3.
            DataTable page = message.Query(q, 1, 1, "SortID", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Equal("Birthdays", page.Rows[0]["SchemeTypeName"]);
        }

        [Fact]
        public void MessagesBetweenTwoUsersComeBackAsRowsFromFTSP_150103()
        {
            // The test creates this procedure, which only echoes the two user parameters back.
            // ToUser must therefore equal TargetUser.
            _db.Batch("CREATE PROCEDURE FTSP_150103 @FromUser varchar(20), @TargetUser varchar(20), @PageRecords int, @CurrentPage int, @TotalPages int AS "
                + "SELECT 1 AS ID, @FromUser AS CreateUser, @TargetUser AS ToUser, 'hello' AS Subject");
            CPara_150103 p = CPara_150103.Instance();
            p.FromUser = "u1"; p.TargetUser = "u2"; p.PageRecords = 10; p.CurrentPage = 1;
            CRunReturn read = new CMessage().Run(p);
            Assert.True(read.IsSuccess, read.ErrMessage);
            Assert.Equal("u2", read.ReturnDataSet.Rows[0]["ToUser"]);
        }
    }
}
