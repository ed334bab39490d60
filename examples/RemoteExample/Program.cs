// The web application's part of the remote services: with the settings of App.config (RemobjectHostname /
// RemobjectPort, pointing at the EvlaRaServer stand-in on 127.0.0.1), log in, read the licensed modules (none),
// store a file and fetch it back, send a message to another operator who listens for MsgEvents, run SQL through
// the DBService, then log out. Start the SQL Server stand-in and the server first:
//   mono stubs/SqlServerStandIn/bin/Release/SqlServerStandIn.exe 14330 &
//   mono stubs/EvlaRaServer/bin/Release/EvlaRaServer.exe 8095 /tmp/evlara-files 127.0.0.1,14330 &
using System;
using System.IO;
using System.Threading;
using BranoMex.SDK;
using EvlaRa;
using EvlaRa.WebAppPlat;

namespace RemoteExample
{
  class Program
  {
    /// <summary>Another operator's client: its own channel, made as RemObjectDelegate makes them.</summary>
    class Listener : RemObjectDelegate, IMsgEvents
    {
      public readonly ManualResetEvent Received = new ManualResetEvent(false);
      public readonly SuperTcpClientChannel Channel;
      public readonly BinMessage Message;

      public Listener()
      {
        CreateTcpClientChannel(out Channel, out Message);
      }

      public void ReceiveMsg(int MsgID, string FromOpCode, string FromIp, object MsgInfo)
      {
        Console.WriteLine("ReceiveMsg {0} from {1} ({2}): {3}", MsgID, FromOpCode, FromIp, MsgInfo);
        Received.Set();
      }

      public void UserLogin(string FromOpCode, string FromIp, bool FromBS)
      {
        Console.WriteLine("UserLogin {0} ({1})", FromOpCode, FromIp);
      }

      public void UserLogOut(string FromOpCode, string FromIP) { }
      public void UserChgStatus(string FromOpCode, EnumUserStatus UserStatus) { }
      public void ShutDownServer() { }
      public void ReConnect() { }
      public void SyncMsg(EnumEditMode EditMode, int MsgID, string FromOpCode, string MsgInfo) { }
    }

    static int Main()
    {
      ZenridorBranoMex zbm = ZenridorBranoMex.Instance();
      string err;

      Listener bob = new Listener();
      using (EventReceiver receiver = new EventReceiver { Message = bob.Message, Channel = bob.Channel })
      {
        receiver.RegisterEventHandler(bob);
        if (!new LoginService_Proxy(bob.Message, bob.Channel).LogIn("bob", "bob", "", "bob-pc", out err))
        {
          Console.WriteLine("bob: " + err);
          return 1;
        }

        ILoginService login = zbm.GetROLoginService();
        Console.WriteLine("LogIn web: {0} {1}", login.LogIn("web", "web", "", Environment.MachineName, out err), err);
        Console.WriteLine("operators online: " + login.GetOAUserNum());

        string modules, info;
        Console.WriteLine("GetRegInfo: {0} ({1})", login.GetRegInfo(out modules, out info), info);
        Console.WriteLine("AllModules: '" + CEnvironment.Instance().AllModules + "'");

        string guid = Guid.NewGuid().ToString("N");
        string local = Path.Combine(Path.GetTempPath(), "remote-example-" + guid + ".txt");
        File.WriteAllText(local, "a file of the web application");
        Console.WriteLine("ROUploadFile: {0} {1}", zbm.ROUploadFile(1, guid, 1, local, out err), err);
        Console.WriteLine("IsFileExists: " + zbm.IsFileExists(1, guid));
        byte[] back = zbm.GetClientFile(1, guid, 1, out err);
        Console.WriteLine("GetClientFile: " + (back == null ? err : System.Text.Encoding.UTF8.GetString(back)));
        zbm.deleteFiles(1, guid, 1, out err);
        File.Delete(local);

        zbm.GetROMsgService().SendMsg(1, "web", "bob", "hello from the web");
        Console.WriteLine("message arrived: " + bob.Received.WaitOne(5000));

        IDBService db = zbm.GetRODBService();
        Console.WriteLine("server time: " + db.GetDateTime());
        // handed on to the SQL Server the server was started with (third argument)
        BranoMex.SDK.Types.Binary data;
        Console.WriteLine("ExecSQL: {0} {1}", db.ExecSQL("", "create table T_Example (ID int identity(1,1) primary key, Name nvarchar(20))", out err), err);
        db.ExecSQL("", "insert into T_Example (Name) values ('first')", out err);
        if (db.OpenSQL("", "select ID, Name from T_Example", out data, out err))
        {
          System.Data.DataSet rows = new System.Data.DataSet();
          rows.ReadXml(data, System.Data.XmlReadMode.ReadSchema);
          Console.WriteLine("OpenSQL: {0} row(s), first {1}", rows.Tables[0].Rows.Count, rows.Tables[0].Rows[0]["Name"]);
        }
        else
          Console.WriteLine("OpenSQL: " + err);
        login.LogOut();
        Console.WriteLine("operators online after LogOut: " + login.GetOAUserNum());
      }
      bob.Channel.Dispose();
      return 0;
    }
  }
}
