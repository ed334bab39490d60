using System.Data;
using EvlaRa.DataLib;
using PelteVio.Audit;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CAuditTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CAuditTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// Builds one auditor parameter. AuditPersonID is fixed at 4, so the rows differ only by
        /// mode, ID, OpCode and SortID.
        /// </summary>
        static CPara_240047 Person(int editMode, int id, string opCode, int sortId)
        {
            CPara_240047 p = CPara_240047.Instance();
            p.EditMode = editMode;
            p.ID = id;
            p.AuditPersonID = 4;
            p.OpCode = opCode;
            p.SortID = sortId;
            return p;
        }

        [Fact]
        public void AuditorsAreEditedThroughFTSP_240047AndListedThroughAudit_PersonList()
        {
            CAudit audit = new CAudit();

            // Mode 0 adds a row, and the run returns that row in ReturnDataSet.
            CRunReturn added = audit.Run(Person(0, 0, "u1", 1));
            Assert.True(added.IsSuccess, added.ErrMessage);
            Assert.Equal("u1", added.ReturnDataSet.Rows[0]["OpCode"]);
            audit.Run(Person(0, 0, "u2", 2));
            audit.Run(Person(0, 0, "u3", 3));
            // Mode 1 edits row 1 (u1) and moves it to SortID 4, after u3's 3.
            Assert.True(audit.Run(Person(1, 1, "u1", 4)).IsSuccess);
            // Mode 2 drops row 2 (u2) from the Status '1' list, but the row still counts in the
            // unfiltered total of 3 below.
            Assert.True(audit.Run(Person(2, 2, "", 0)).IsSuccess);

            CQueryPara_240048 query = CQueryPara_240048.Instance();
            // Here the caller quotes the value.
            query.Add(CQueryPara_240048.Status, "'1'", OperationMark.等于);
            DataTable listed = audit.Query(query, "order by SortID");
            Assert.Equal(new object[] { "u3", "u1" }, new[] { listed.Rows[0]["OpCode"], listed.Rows[1]["OpCode"] });
            CQueryPara_240048 others = CQueryPara_240048.Instance();
            // OtherWhere is raw SQL; only the edited u1 has SortID 4.
            others.OtherWhere = "SortID > 3";
            DataTable other = audit.Query(others, "order by SortID");
            Assert.Equal("u1", ((DataRow)Assert.Single(other.Rows))["OpCode"]);

            int all;
            // Page size 1, page 3, by ID ascending, gives the third row, u3.
            DataTable page = audit.Query(CQueryPara_240048.Instance(), 1, 3, "ID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal("u3", page.Rows[0]["OpCode"]);
        }
    }
}
