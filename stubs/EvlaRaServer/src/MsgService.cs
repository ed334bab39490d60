// Stand-in for the remote application server: MsgService. Relays messages as MsgEvents to the logged-in
// clients: ReceiveMsg to those logged in as ToOpCode (to all others when ToOpCode is empty), SyncMsg to all
// others. The cache notices are accepted and change nothing.
using System;
using System.Collections.Generic;
using System.Text;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.ClassFactories;
using BranoMex.SDK.Types;
using EvlaRa;

namespace EvlaRaServer
{
  [StandardClassFactory]
  [Service(Name = "MsgService", InvokerClass = typeof(MsgService_Invoker), ActivatorClass = typeof(MsgService_Activator))]
  public class MsgService : Service, IMsgService
  {
    private static EvlaRaServerHost Host
    {
      get { return EvlaRaServerHost.Current; }
    }

    private List<Guid> Recipients(string ToOpCode)
    {
      if (String.IsNullOrEmpty(ToOpCode))
        return Host.OnlineClients(SessionID);
      List<Guid> lClients = new List<Guid>();
      lock (Host.Lock)
        foreach (OnlineUser lUser in Host.Online)
          if (lUser.ClientID != Guid.Empty && String.Equals(lUser.OpCode, ToOpCode, StringComparison.OrdinalIgnoreCase))
            lClients.Add(lUser.ClientID);
      return lClients;
    }

    /// <summary>The computer the sender logged in from.</summary>
    private static string FromIp(string FromOpCode)
    {
      OnlineUser lUser = Host.FindByOpCode(FromOpCode);
      return lUser == null ? "" : lUser.Computer;
    }

    public void SendMsg(int MsgID, string FromOpCode, string ToOpCode, object MsgInfo)
    {
      Host.MsgEventsTo(Recipients(ToOpCode)).ReceiveMsg(MsgID, FromOpCode, FromIp(FromOpCode), MsgInfo);
    }

    public void SyncMsg(EnumEditMode EditMode, int MsgID, string FromOpCode, string MsgInfo)
    {
      Host.MsgEventsTo(Host.OnlineClients(SessionID)).SyncMsg(EditMode, MsgID, FromOpCode, MsgInfo);
    }

    public void NoticeChgSrvCache(string DictName)
    {
    }

    public void NoticeChgCache_BS(string DictName)
    {
    }

    public void SendMsg_BS(int MsgID, string FromOpCode, string ToOpCode, Binary MsgInfo)
    {
      // the web client's message text comes as UTF-8 bytes; the event carries it as text
      string lText = MsgInfo == null ? "" : Encoding.UTF8.GetString(MsgInfo.ToArray());
      Host.MsgEventsTo(Recipients(ToOpCode)).ReceiveMsg(MsgID, FromOpCode, FromIp(FromOpCode), lText);
    }
  }

  [Activator]
  public class MsgService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new MsgService();
    }
  }

  [Invoker]
  public class MsgService_Invoker : Invoker
  {
    private const string Library = "ZenridorServiceLib";

    private static void Respond(IMessage __Message, IServerChannelInfo __ServerChannelInfo, string aMethod)
    {
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "MsgService", aMethod + "Response");
      __Message.FinalizeMessage();
    }

    public static void Invoke_SendMsg(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int MsgID = __Message.ReadInt32("MsgID");
      string FromOpCode = __Message.ReadWideString("FromOpCode");
      string ToOpCode = __Message.ReadWideString("ToOpCode");
      object MsgInfo = __Message.ReadVariant("MsgInfo");
      ((IMsgService)__Instance).SendMsg(MsgID, FromOpCode, ToOpCode, MsgInfo);
      Respond(__Message, __ServerChannelInfo, "SendMsg");
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_SyncMsg(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      EnumEditMode EditMode = (EnumEditMode)__Message.Read("EditMode", typeof(EnumEditMode), StreamingFormat.Default);
      int MsgID = __Message.ReadInt32("MsgID");
      string FromOpCode = __Message.ReadAnsiString("FromOpCode");
      string MsgInfo = __Message.ReadUtf8String("MsgInfo");
      ((IMsgService)__Instance).SyncMsg(EditMode, MsgID, FromOpCode, MsgInfo);
      Respond(__Message, __ServerChannelInfo, "SyncMsg");
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_NoticeChgSrvCache(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string DictName = __Message.ReadAnsiString("DictName");
      ((IMsgService)__Instance).NoticeChgSrvCache(DictName);
      Respond(__Message, __ServerChannelInfo, "NoticeChgSrvCache");
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_NoticeChgCache_BS(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string DictName = __Message.ReadAnsiString("DictName");
      ((IMsgService)__Instance).NoticeChgCache_BS(DictName);
      Respond(__Message, __ServerChannelInfo, "NoticeChgCache_BS");
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_SendMsg_BS(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int MsgID = __Message.ReadInt32("MsgID");
      string FromOpCode = __Message.ReadWideString("FromOpCode");
      string ToOpCode = __Message.ReadWideString("ToOpCode");
      Binary MsgInfo = (Binary)__Message.Read("MsgInfo", typeof(Binary), StreamingFormat.Default);
      ((IMsgService)__Instance).SendMsg_BS(MsgID, FromOpCode, ToOpCode, MsgInfo);
      Respond(__Message, __ServerChannelInfo, "SendMsg_BS");
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }
}
