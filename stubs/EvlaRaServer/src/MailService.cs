// Stand-in for the remote application server: SendMailService (SendMailLib, with SendMailEvent) and
// RecMailService (RecMailLib). No mail leaves this machine: a mail to send is <folder>/Mail/<ID>.eml, "sent" by
// copying it to <folder>/Mail/Sent/, the progress and the outcome reported to the caller through SendMailEvent.
// Received mail is <folder>/RecMail/<MailID>.eml; merging one records the operator it is delivered to.
using System;
using System.IO;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.ClassFactories;
using EvlaRa;

namespace EvlaRaServer
{
  [StandardClassFactory]
  [Service(Name = "SendMailService", InvokerClass = typeof(SendMailService_Invoker), ActivatorClass = typeof(SendMailService_Activator))]
  public class SendMailService : Service, ISendMailService
  {
    public const int ChunkSize = 64 * 1024;

    public bool SendMailByID(int ID, bool IsGroupMail, DateTime SendTime)
    {
      EvlaRaServerHost lHost = EvlaRaServerHost.Current;
      EventSinkManager.SubscribeClient(SessionID, typeof(ISendMailEvent));
      ISendMailEvent lEvents = lHost.SendMailEventsTo(SessionID);
      string lMail = lHost.PathOf("Mail", ID + ".eml");
      if (!File.Exists(lMail))
      {
        lEvents.DoSendOver(false, "mail " + ID + " not found");
        return false;
      }
      string lSent = lHost.PathOf("Mail", "Sent", ID + ".eml");
      Directory.CreateDirectory(Path.GetDirectoryName(lSent));
      using (FileStream lSource = File.OpenRead(lMail))
      using (FileStream lDest = File.Create(lSent))
      {
        byte[] lBuffer = new byte[ChunkSize];
        long lDone = 0;
        int lRead;
        while ((lRead = lSource.Read(lBuffer, 0, lBuffer.Length)) > 0)
        {
          lDest.Write(lBuffer, 0, lRead);
          lDone += lRead;
          lEvents.DoProgress(lSource.Length, lDone);
        }
      }
      lEvents.DoSendOver(true, (IsGroupMail ? "group mail " : "mail ") + ID + " sent");
      return true;
    }
  }

  [Activator]
  public class SendMailService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new SendMailService();
    }
  }

  [Invoker]
  public class SendMailService_Invoker : Invoker
  {
    public static void Invoke_SendMailByID(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int ID = __Message.ReadInt32("ID");
      bool IsGroupMail = __Message.ReadBoolean("IsGroupMail");
      DateTime SendTime = __Message.ReadDateTime("SendTime");
      bool lResult = ((ISendMailService)__Instance).SendMailByID(ID, IsGroupMail, SendTime);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "SendMailLib", "SendMailService", "SendMailByIDResponse");
      __Message.WriteBoolean("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }

  [StandardClassFactory]
  [Service(Name = "RecMailService", InvokerClass = typeof(RecMailService_Invoker), ActivatorClass = typeof(RecMailService_Activator))]
  public class RecMailService : Service, IRecMailService
  {
    private static EvlaRaServerHost Host
    {
      get { return EvlaRaServerHost.Current; }
    }

    /// <summary>OperType 1 stops using the POP3 box (false when it was not in use); else it is taken into use.</summary>
    public bool DoChangePop3(int OperType, int Pop3ID)
    {
      lock (Host.Lock)
      {
        if (OperType == 1)
          return Host.Pop3s.Remove(Pop3ID);
        Host.Pop3s.Add(Pop3ID);
        return true;
      }
    }

    public bool BSMergerMail(long MailID, string opcode, out string DesInfo, out long DesCustID, out long DesLinkID, out int DesCustBoxID, out string InnerOpCode)
    {
      DesCustID = 0;
      DesLinkID = 0;
      DesCustBoxID = 0;
      InnerOpCode = "";
      if (!File.Exists(Host.PathOf("RecMail", MailID + ".eml")))
      {
        DesInfo = "mail " + MailID + " not received";
        return false;
      }
      DesInfo = "";
      InnerOpCode = opcode ?? "";
      lock (Host.Lock)
        Host.MergedMails[MailID] = InnerOpCode;
      return true;
    }

    public bool BSDeliveMail(long MailID, out string DesOpCode)
    {
      lock (Host.Lock)
        if (Host.MergedMails.TryGetValue(MailID, out DesOpCode))
          return true;
      DesOpCode = "";
      return false;
    }
  }

  [Activator]
  public class RecMailService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new RecMailService();
    }
  }

  [Invoker]
  public class RecMailService_Invoker : Invoker
  {
    private const string Library = "RecMailLib";

    public static void Invoke_DoChangePop3(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int OperType = __Message.ReadInt32("OperType");
      int Pop3ID = __Message.ReadInt32("Pop3ID");
      bool lResult = ((IRecMailService)__Instance).DoChangePop3(OperType, Pop3ID);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "RecMailService", "DoChangePop3Response");
      __Message.WriteBoolean("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_BSMergerMail(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      long MailID = __Message.ReadInt64("MailID");
      string opcode = __Message.ReadWideString("opcode");
      string DesInfo;
      long DesCustID;
      long DesLinkID;
      int DesCustBoxID;
      string InnerOpCode;
      bool lResult = ((IRecMailService)__Instance).BSMergerMail(MailID, opcode, out DesInfo, out DesCustID, out DesLinkID, out DesCustBoxID, out InnerOpCode);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "RecMailService", "BSMergerMailResponse");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("DesInfo", DesInfo);
      __Message.WriteInt64("DesCustID", DesCustID);
      __Message.WriteInt64("DesLinkID", DesLinkID);
      __Message.WriteInt32("DesCustBoxID", DesCustBoxID);
      __Message.WriteWideString("InnerOpCode", InnerOpCode);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_BSDeliveMail(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      long MailID = __Message.ReadInt64("MailID");
      string DesOpCode;
      bool lResult = ((IRecMailService)__Instance).BSDeliveMail(MailID, out DesOpCode);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "RecMailService", "BSDeliveMailResponse");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("DesOpCode", DesOpCode);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }
}
