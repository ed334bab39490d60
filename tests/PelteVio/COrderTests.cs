using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Order;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class COrderTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public COrderTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        [Fact]
        public void EditAnOrdersMemoReadItBackThenListItsMessages()
        {
            // The row takes values by position: order 4 starts with memo 'old'.
            _db.Batch("insert into Order_Main values (4, 'old')",
                "insert into Msg_Record (MsgID, ToUser, IsRead, ModuleID, BillID, Subject) values (1, 'u1', '0', 330, 4, 'shipped')",
                "insert into Msg_Record (MsgID, ToUser, IsRead, ModuleID, BillID, Subject) values (2, 'u2', '1', 330, 4, 'paid')",
                "insert into Msg_Record (MsgID, ToUser, IsRead, ModuleID, BillID, Subject) values (3, 'u1', '0', 330, 5, 'other order')");
            COrder order = new COrder();
            CPara_330003 memo = CPara_330003.Instance();
            // Mode 1 overwrites the memo of order 4.
            memo.EditMode = 1;
            memo.ID = 4;
            memo.Memo = "new";
            CRunReturn done = order.Run(memo);
            Assert.True(done.IsSuccess, done.ErrMessage);

            // EditMode 0 takes the reading path: the procedure's rows come back
            memo.EditMode = 0;
            CRunReturn read = order.Run(memo);
            Assert.True(read.IsSuccess, read.ErrMessage);
            Assert.Equal("new", ((DataRow)Assert.Single(read.ReturnDataSet.Rows))["Memo"]);

            CQueryPara_330009 ofOrder4 = CQueryPara_330009.Instance();
            ofOrder4.Add(CQueryPara_330009.BillID, "4", OperationMark.等于);
            DataTable rows = order.Query(ofOrder4, "order by MsgID");
            Assert.Equal(new[] { "shipped", "paid" }, new[] { (string)rows.Rows[0]["Subject"], (string)rows.Rows[1]["Subject"] });

            int count;
            // Page size 1, page 1, MsgID descending: MsgID 2, 'paid'. Count still reports both
            // messages.
            DataTable page = order.Query(ofOrder4, 1, 1, "MsgID", OrderDirection.desc, out count);
            Assert.Equal(2, count);
            Assert.Equal("paid", ((DataRow)Assert.Single(page.Rows))["Subject"]);
        }
    }
}
