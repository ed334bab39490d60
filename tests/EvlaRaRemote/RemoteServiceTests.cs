using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using BranoMex.SDK;
using Enterprise.Tests.EvlaRaTests;
using EvlaRa;
using EvlaRa.WebAppPlat;
using Xunit;

namespace Enterprise.Tests.EvlaRaRemote
{
    /// <summary>
    /// The web application's calls to the remote services (ZenridorBranoMex, RemObjectDelegate and the generated
    /// proxies) against the EvlaRaServer stand-in on 127.0.0.1.
    /// </summary>
    [Collection("EvlaRa environment")]
    public class RemoteServiceTests
    {
        public RemoteServiceTests() { TestSettings.Ensure(); }

        static SuperTcpClientChannel Channel(RemoteServer server)
        {
            return new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = server.Host.Port };
        }

        [Fact]
        public void LogInAndOutThroughTheLoginServiceProxy()
        {
            using (RemoteServer server = new RemoteServer())
            {
                ILoginService login = ZenridorBranoMex.Instance().GetROLoginService();
                Assert.IsType<LoginService_Proxy>(login);
                string err;
                Assert.True(login.LogIn("alice", "secret", "", "pc-alice", out err), err);
                // The count reflects the logins on this server: one after logging in, none after
                // logging out.
                Assert.Equal(1, login.GetOAUserNum());

                login.LogOut();
                Assert.Equal(0, login.GetOAUserNum());

                // with CloneMessage on, the results come from each call's own reply
                using (SuperTcpClientChannel channel = Channel(server))
                {
                    // The proxy has its own message and channel and shares nothing with the
                    // singleton's proxy.
                    LoginService_Proxy cloning = new LoginService_Proxy(new BinMessage(), channel);
                    ((IROProxy)cloning).CloneMessage = true;
                    Assert.True(cloning.LogIn("bob", "b", "", "pc-bob", out err), err);
                    Assert.Equal(1, cloning.GetOAUserNum());
                }
            }
        }

        [Fact]
        public void LicensedModulesAreRefusedAndAllModulesStaysEmpty()
        {
            using (RemoteServer server = new RemoteServer())
            {
                string regInfo, err;
                Assert.False(ZenridorBranoMex.Instance().GetROLoginService().GetRegInfo(out regInfo, out err));
                // A refused GetRegInfo leaves regInfo empty, not null.
                Assert.Equal("", regInfo);
                // the answer came from the server, not from a failed connection
                Assert.Contains("no licence", err);
                // AllModules stays empty even when the service answers, as long as it refuses.
                Assert.Equal("", CEnvironment.Instance().AllModules);
            }
        }

        [Fact]
        public void FileGoesUpIsCheckedAndComesBackDownThroughTheFileService()
        {
            using (RemoteServer server = new RemoteServer())
            {
                string guid = Guid.NewGuid().ToString("N");
                // more than one 512 KB segment each way
                byte[] content = Enumerable.Range(0, 700 * 1024).Select(i => (byte)(i * 7)).ToArray();
                string local = Path.Combine(server.Folder, "upload.bin");
                string dest = Path.Combine(server.Folder, "web", "download.bin");
                Directory.CreateDirectory(server.Folder);
                File.WriteAllBytes(local, content);
                ZenridorBranoMex zbm = ZenridorBranoMex.Instance();
                string err;

                // A file is keyed by both the number and the guid, so the same guid under 13 is
                // not found.
                Assert.False(zbm.IsFileExists(12, guid));
                Assert.True(zbm.ROUploadFile(12, guid, 3, local, out err), err);
                Assert.True(zbm.IsFileExists(12, guid));
                Assert.False(zbm.IsFileExists(13, guid));
                // The server stores the upload under Folder/12/guid.
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(server.Folder, "12", guid)));

                Assert.Equal(content, zbm.GetClientFile(12, guid, 3, out err));
                Assert.True(zbm.CopyClientFileToWebFile(12, guid, 3, dest, out err), err);
                Assert.Equal(content, File.ReadAllBytes(dest));

                Assert.True(zbm.deleteFiles(12, guid, 3, out err), err);
                Assert.False(zbm.IsFileExists(12, guid));
                // After deletion the download gives null, and the error text says "not found".
                Assert.Null(zbm.GetClientFile(12, guid, 3, out err));
                Assert.Contains("not found", err);
            }
        }

        [Fact]
        public void LocalFolderModeKeepsTheFilesWithoutAServer()
        {
            string root = Path.Combine(Path.GetTempPath(), "evlara-files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            // The fixed "ABCDEF" prefix makes the path predictable. Local mode files under
            // root/ABCD/EF/7/guid, i.e. the guid's first four chars and then the next two.
            TestSettings.Set("ZenridorClientFileRootPath", root + "/");
            RemoteServer.DropSingletons();
            try
            {
                string guid = "ABCDEF" + Guid.NewGuid().ToString("N");
                byte[] content = { 1, 2, 3, 4, 5 };
                ZenridorBranoMex zbm = ZenridorBranoMex.Instance();
                string err;
                Assert.True(zbm.IsLocalMode());
                Assert.True(zbm.SaveUploadFile(7, guid, 1, new MemoryStream(content), out err), err);
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(root, "ABCD", "EF", "7", guid)));
                Assert.True(zbm.IsFileExists(7, guid));
                Assert.Equal(content, zbm.GetClientFile(7, guid, 1, out err));

                // A root that does not exist turns local mode off, and IsLocalMode reflects the
                // change without dropping the singletons.
                TestSettings.Set("ZenridorClientFileRootPath", Path.Combine(root, "missing"));
                // no such folder: the remote service is asked, and nothing answers on the closed port
                Assert.False(zbm.IsLocalMode());
                Assert.False(zbm.IsFileExists(7, guid));
            }
            finally
            {
                // The setting is cleared and the singletons dropped again, so later tests start
                // outside local mode.
                TestSettings.Set("ZenridorClientFileRootPath", "");
                RemoteServer.DropSingletons();
                Directory.Delete(root, true);
            }
        }

        class MsgHandler : IMsgEvents
        {
            public readonly ManualResetEvent Received = new ManualResetEvent(false);
            public string Got;

            public void ReceiveMsg(int MsgID, string FromOpCode, string FromIp, object MsgInfo)
            {
                // The string is "id|opcode|ip|info", e.g. "7|alice|pc-alice|hello bob".
                Got = MsgID + "|" + FromOpCode + "|" + FromIp + "|" + MsgInfo;
                Received.Set();
            }

            public void UserLogin(string FromOpCode, string FromIp, bool FromBS) { }
            public void UserLogOut(string FromOpCode, string FromIP) { }
            public void UserChgStatus(string FromOpCode, EnumUserStatus UserStatus) { }
            public void ShutDownServer() { }
            public void ReConnect() { }
            public void SyncMsg(EnumEditMode EditMode, int MsgID, string FromOpCode, string MsgInfo) { }
        }

        [Fact]
        public void MessageSentThroughTheMsgServiceArrivesAsReceiveMsg()
        {
            using (RemoteServer server = new RemoteServer())
            using (SuperTcpClientChannel bobChannel = Channel(server))
            using (SuperTcpClientChannel carolChannel = Channel(server))
            using (EventReceiver bob = new EventReceiver { Message = new BinMessage(), Channel = bobChannel })
            using (EventReceiver carol = new EventReceiver { Message = new BinMessage(), Channel = carolChannel })
            {
                MsgHandler toBob = new MsgHandler(), toCarol = new MsgHandler();
                bob.RegisterEventHandler(toBob);
                carol.RegisterEventHandler(toCarol);
                string err;
                // Bob and carol log in over the channels their receivers listen on. That is how
                // the server knows where each one's events go.
                Assert.True(new LoginService_Proxy(bob.Message, bobChannel).LogIn("bob", "b", "", "pc-bob", out err), err);
                Assert.True(new LoginService_Proxy(carol.Message, carolChannel).LogIn("carol", "c", "", "pc-carol", out err), err);
                ZenridorBranoMex zbm = ZenridorBranoMex.Instance();
                Assert.True(zbm.GetROLoginService().LogIn("alice", "a", "", "pc-alice", out err), err);

                zbm.GetROMsgService().SendMsg(7, "alice", "bob", "hello bob");
                // Delivery is asynchronous, so the test waits up to 5 s for bob. It then gives
                // carol 300 ms to show she receives nothing.
                Assert.True(toBob.Received.WaitOne(5000));
                Assert.Equal("7|alice|pc-alice|hello bob", toBob.Got);
                Assert.False(toCarol.Received.WaitOne(300));
            }
        }

        [Fact]
        public void ProceduresRunThroughTheDBService()
        {
            using (RemoteServer server = new RemoteServer())
            {
                server.Batch("create table T_Order (OrderID int identity(1,1) primary key, Customer nvarchar(50) not null, Amount decimal(18,2) null)",
                    @"CREATE PROCEDURE FTSP_AddOrder @Customer nvarchar(50), @Amount decimal(18,2), @OrderID int OUTPUT
AS
BEGIN
    INSERT INTO T_Order (Customer, Amount) VALUES (@Customer, @Amount)
    SET @OrderID = SCOPE_IDENTITY()
    RETURN 0
END",
                    "CREATE PROCEDURE FTSP_Orders @Customer nvarchar(50) AS SELECT OrderID, Customer, Amount FROM T_Order WHERE Customer = @Customer");
                IDBService db = ZenridorBranoMex.Instance().GetRODBService();
                // Parameter names are accepted both with and without "@" ("Customer" and
                // "@Amount"). FFieldLen 4 is the size of the int output.
                Func<string, decimal, ParamStruct[]> args = (customer, amount) => new[]
                {
                    new ParamStruct { FName = "Customer", FDirection = (int)ParameterDirection.Input, FValue = customer },
                    new ParamStruct { FName = "@Amount", FDirection = (int)ParameterDirection.Input, FValue = amount },
                    new ParamStruct { FName = "@OrderID", FDirection = (int)ParameterDirection.Output, FFieldLen = 4, FValue = 0 },
                };
                ParamStruct[] ret;
                int errNum;
                string err;
                Assert.True(db.ExecProc("", "FTSP_AddOrder", args("acme", 12.5m), out ret, out errNum, out err), err);
                Assert.Equal(0, errNum);
                // The table is new on each server, so the first insert gets identity 1.
                Assert.Equal(1, Convert.ToInt32(ret.Single(p => p.FName == "@OrderID").FValue));
                Assert.True(db.ExecProc("", "FTSP_AddOrder", args("acme", 3m), out ret, out errNum, out err), err);

                BranoMex.SDK.Types.Binary data;
                // FDirection 1 is the value of ParameterDirection.Input.
                Assert.True(db.OpenProc("", "FTSP_Orders", new[] { new ParamStruct { FName = "Customer", FDirection = 1, FValue = "acme" } }, out data, out err), err);
                DataSet rows = new DataSet();
                // The result arrives as DataSet XML that carries its own schema, so Amount reads
                // back as decimal.
                rows.ReadXml(new MemoryStream(data.ToArray()), XmlReadMode.ReadSchema);
                // Rows come back in insertion order: 12.5 first, then 3.
                Assert.Equal(new[] { 12.5m, 3m }, rows.Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["Amount"]).ToArray());
            }
        }

        class MailHandler : ISendMailEvent
        {
            public readonly ManualResetEvent Over = new ManualResetEvent(false);
            public long Total, Done;
            public bool Result;
            public string Message;

            public void DoProgress(long ATotalBytes, long ABytesProceed)
            {
                Total = ATotalBytes;
                Done = ABytesProceed;
            }

            public void DoSendOver(bool SendResult, string SendMsg)
            {
                Result = SendResult;
                Message = SendMsg;
                Over.Set();
            }
        }

        [Fact]
        public void MailSendIsReportedThroughSendMailEvent()
        {
            using (RemoteServer server = new RemoteServer())
            using (SuperTcpClientChannel channel = Channel(server))
            using (EventReceiver receiver = new EventReceiver { Message = new BinMessage(), Channel = channel })
            {
                MailHandler handler = new MailHandler();
                receiver.RegisterEventHandler(handler);
                ISendMailService mail = CoSendMailService.Create(receiver.Message, channel);

                Directory.CreateDirectory(Path.Combine(server.Folder, "Mail"));
                // 100,000 zero bytes stand in for mail 42. Total and Done must both reach that
                // size.
                File.WriteAllBytes(Path.Combine(server.Folder, "Mail", "42.eml"), new byte[100000]);
                // The outcome of the send arrives only through DoSendOver, so the test waits for
                // Over.
                Assert.True(mail.SendMailByID(42, true, DateTime.Now));
                Assert.True(handler.Over.WaitOne(5000));
                Assert.True(handler.Result, handler.Message);
                Assert.Equal(100000, handler.Total);
                Assert.Equal(100000, handler.Done);
            }
        }

        [Fact]
        public void AsyncProxyCallCompletes()
        {
            using (RemoteServer server = new RemoteServer())
            using (SuperTcpClientChannel channel = Channel(server))
            {
                LoginService_AsyncProxy login = new LoginService_AsyncProxy(new BinMessage(), channel);
                ManualResetEvent called = new ManualResetEvent(false);
                IAsyncResult result = login.BeginLogIn("dave", "d", "", "pc-dave", delegate { called.Set(); }, null);
                // The wait handle and the callback are signalled separately, so each is awaited on
                // its own.
                Assert.True(result.AsyncWaitHandle.WaitOne(5000));
                string err;
                Assert.True(login.EndLogIn(result, out err), err);
                Assert.True(called.WaitOne(5000));

                // End waits for the reply
                IAsyncResult count = login.BeginGetOAUserNum(delegate { }, null);
                // Dave is the only user logged in on this server, so the count is 1.
                Assert.Equal(1, login.EndGetOAUserNum(count));
            }
        }
    }
}
