using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Mail;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CMailTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CMailTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void MailSamplesAreKeptThroughFTSP_20140AndListedThroughEmail_Sample()
        {
            CMail mail = new CMail();
            Func<int, int, string, int, CRunReturn> save = (mode, id, sample, sortid) =>
            {
                CPara_20140 p = CPara_20140.Instance();
                p.EditMode = mode; p.ID = id; p.IsShare = "1"; p.Sample = sample; p.Sortid = sortid; p.OpCode = "u1";
                return mail.Run(p);
            };
            // Here mode 1 adds and returns the key in @ID, and mode 2 edits. This differs from
            // CGlobal, where mode 0 adds.
            CRunReturn first = save(1, 0, "Dear sir", 2);
            Assert.True(first.IsSuccess, first.ErrMessage);
            int id = Convert.ToInt32(first.OutData["@ID"]);
            Assert.True(save(1, 0, "Hello", 1).IsSuccess);
            // The first sample becomes 'Dear madam' with Sortid 3, so 'Hello' at Sortid 1 now
            // sorts first.
            Assert.True(save(2, id, "Dear madam", 3).IsSuccess);
            // EditMode 0 reads through the query path; an unknown mode fails and is rolled back
            Assert.Equal(2, save(0, 0, "", 0).ReturnDataSet.Rows.Count);
            // Mode 9 is not a known mode, so the run reports code "4".
            CRunReturn refused = save(9, 0, "x", 0);
            Assert.False(refused.IsSuccess);
            Assert.Equal("4", refused.ErrMessage);

            CQueryPara_20141 q = CQueryPara_20141.Instance();
            q.Add(CQueryPara_20141.OpCode, "'u1'", OperationMark.等于);
            DataTable all = mail.Query(q, "order by Sortid");
            Assert.Equal(new[] { "Hello", "Dear madam" }, new[] { all.Rows[0]["Sample"], all.Rows[1]["Sample"] });
            int count;
            // Page size 1, page 2, by Sortid: the second sample, 'Dear madam'.
            DataTable page = mail.Query(q, 1, 2, "Sortid", OrderDirection.asc, out count);
            Assert.Equal(2, count);
            Assert.Equal("Dear madam", page.Rows[0]["Sample"]);
        }

        [Fact]
        public void TheUnsentCountComesBackThroughFTSP_20086()
        {
            // CMail.Run(CPara_20086, conn, tran) as moved beside the CParaBase class
            _db.Batch("insert into T_MailOut (OpCode, Sent) values ('u1', '0')", "insert into T_MailOut (OpCode, Sent) values ('u1', '1')",
                "insert into T_MailOut (OpCode, Sent) values ('u1', '0')", "insert into T_MailOut (OpCode, Sent) values ('u2', '0')");
            CPara_20086 p = CPara_20086.Instance();
            // Only u1's rows with Sent '0' count, which is two of its three. u2's unsent row is
            // excluded.
            p.OpCode = "u1";
            CRunReturn r = new CMail().Run(p);
            Assert.True(r.IsSuccess, r.ErrMessage);
            // The count arrives as the @UnSendNum output, not as a table.
            Assert.Equal(2, Convert.ToInt32(r.OutData["@UnSendNum"]));
        }
    }
}
