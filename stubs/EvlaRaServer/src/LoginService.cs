// Stand-in for the remote application server: LoginService. Any operator may log in; the password given at
// an operator's first login is kept and asked for after. It holds no licence: GetRegInfo always refuses.
using System;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.ClassFactories;
using EvlaRa;

namespace EvlaRaServer
{
  [StandardClassFactory]
  [Service(Name = "LoginService", InvokerClass = typeof(LoginService_Invoker), ActivatorClass = typeof(LoginService_Activator))]
  public class LoginService : Service, ILoginService
  {
    /// <summary>Version number of the BS (web) client this server works with.</summary>
    public const int BSVersion = 1;

    private static EvlaRaServerHost Host
    {
      get { return EvlaRaServerHost.Current; }
    }

    private bool DoLogIn(Guid aClientID, string OpCode, string PassWord, string Computer, bool aBS, out string ErrMsg)
    {
      ErrMsg = "";
      if (String.IsNullOrEmpty(OpCode))
      {
        ErrMsg = "no operator given";
        return false;
      }
      lock (Host.Lock)
      {
        string lPassword;
        if (Host.Passwords.TryGetValue(OpCode, out lPassword) && lPassword != (PassWord ?? ""))
        {
          ErrMsg = "wrong password for " + OpCode;
          return false;
        }
        OnlineUser lOther = Host.FindByOpCode(OpCode);
        if (lOther != null && !(lOther.BS == aBS && lOther.ClientID == aClientID))
        {
          ErrMsg = OpCode + " is logged in on " + lOther.Computer;
          return false;
        }
        Host.Passwords[OpCode] = PassWord ?? "";
        if (lOther == null)
          Host.Online.Add(new OnlineUser { ClientID = aClientID, OpCode = OpCode, Computer = Computer ?? "", BS = aBS, Status = EnumUserStatus.OnLine });
      }
      if (aClientID != Guid.Empty)
        EventSinkManager.SubscribeClient(aClientID, typeof(IMsgEvents));
      Host.MsgEventsTo(Host.OnlineClients(aClientID)).UserLogin(OpCode, Computer ?? "", aBS);
      return true;
    }

    private void DoLogOut(OnlineUser aUser)
    {
      if (aUser == null)
        return;
      lock (Host.Lock)
        Host.Online.Remove(aUser);
      if (aUser.ClientID != Guid.Empty)
        EvlaRaServerHost.UnsubscribeAll(aUser.ClientID);
      Host.MsgEventsTo(Host.OnlineClients(aUser.ClientID)).UserLogOut(aUser.OpCode, aUser.Computer);
    }

    private void DoChangeStatus(OnlineUser aUser, EnumUserStatus UserStatus)
    {
      if (aUser == null)
        return;
      aUser.Status = UserStatus;
      Host.MsgEventsTo(Host.OnlineClients(aUser.ClientID)).UserChgStatus(aUser.OpCode, UserStatus);
    }

    private OnlineUser Find(Guid aClientID)
    {
      lock (Host.Lock)
        return Host.Online.Find(u => !u.BS && u.ClientID == aClientID);
    }

    private OnlineUser FindBS(string OpCode)
    {
      lock (Host.Lock)
        return Host.Online.Find(u => u.BS && String.Equals(u.OpCode, OpCode, StringComparison.OrdinalIgnoreCase));
    }

    public bool LogIn(string OpCode, string PassWord, string RegInfo, string Computer, out string ErrMsg)
    {
      if (!DoLogIn(SessionID, OpCode, PassWord, Computer, false, out ErrMsg))
        return false;
      Session["OpCode"] = OpCode;
      return true;
    }

    public void LogOut()
    {
      DoLogOut(Find(SessionID));
      Session.Dispose();
    }

    public void LogOutEx(string AClientID)
    {
      Guid lClientID;
      if (Guid.TryParse(AClientID, out lClientID))
        DoLogOut(Find(lClientID));
    }

    public void ChangeStatus(string OpCode, EnumUserStatus UserStatus)
    {
      OnlineUser lUser = Find(SessionID);
      if (lUser != null && String.Equals(lUser.OpCode, OpCode, StringComparison.OrdinalIgnoreCase))
        DoChangeStatus(lUser, UserStatus);
    }

    public bool GetRegInfo(out string RegInfo, out string ErrMsg)
    {
      // a stand-in holds no licence: no module is licensed
      RegInfo = "";
      ErrMsg = "no licence: this stand-in server licenses no modules";
      return false;
    }

    public int GetOAUserNum()
    {
      lock (Host.Lock)
        return Host.Online.Count;
    }

    public int GetSearchSvrPort()
    {
      // no search server runs beside this stand-in
      return 0;
    }

    public bool LogIn_BS(string Opcode, string Password, string Reginfo, string Computer, out string ErrMsg)
    {
      return DoLogIn(Guid.Empty, Opcode, Password, Computer, true, out ErrMsg);
    }

    public void LogOut_BS(string OpCode)
    {
      DoLogOut(FindBS(OpCode));
    }

    public void ChangeStatus_BS(string OpCode, EnumUserStatus UserStatus)
    {
      DoChangeStatus(FindBS(OpCode), UserStatus);
    }

    public int CheckBSVersion()
    {
      return BSVersion;
    }
  }

  [Activator]
  public class LoginService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new LoginService();
    }
  }

  [Invoker]
  public class LoginService_Invoker : Invoker
  {
    private const string Library = "ZenridorServiceLib";

    public static void Invoke_LogIn(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string OpCode = __Message.ReadWideString("OpCode");
      string PassWord = __Message.ReadWideString("PassWord");
      string RegInfo = __Message.ReadWideString("RegInfo");
      string Computer = __Message.ReadWideString("Computer");
      string ErrMsg;
      bool lResult = ((ILoginService)__Instance).LogIn(OpCode, PassWord, RegInfo, Computer, out ErrMsg);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "LogInResponse");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_LogOut(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      ((ILoginService)__Instance).LogOut();
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "LogOutResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_LogOutEx(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string AClientID = __Message.ReadAnsiString("AClientID");
      ((ILoginService)__Instance).LogOutEx(AClientID);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "LogOutExResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_ChangeStatus(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string OpCode = __Message.ReadWideString("OpCode");
      EnumUserStatus UserStatus = (EnumUserStatus)__Message.Read("UserStatus", typeof(EnumUserStatus), StreamingFormat.Default);
      ((ILoginService)__Instance).ChangeStatus(OpCode, UserStatus);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "ChangeStatusResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_GetRegInfo(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string RegInfo;
      string ErrMsg;
      bool lResult = ((ILoginService)__Instance).GetRegInfo(out RegInfo, out ErrMsg);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "GetRegInfoResponse");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("RegInfo", RegInfo);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_GetOAUserNum(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int lResult = ((ILoginService)__Instance).GetOAUserNum();
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "GetOAUserNumResponse");
      __Message.WriteInt32("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_GetSearchSvrPort(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int lResult = ((ILoginService)__Instance).GetSearchSvrPort();
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "GetSearchSvrPortResponse");
      __Message.WriteInt32("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_LogIn_BS(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string Opcode = __Message.ReadWideString("Opcode");
      string Password = __Message.ReadWideString("Password");
      string Reginfo = __Message.ReadWideString("Reginfo");
      string Computer = __Message.ReadWideString("Computer");
      string ErrMsg;
      bool lResult = ((ILoginService)__Instance).LogIn_BS(Opcode, Password, Reginfo, Computer, out ErrMsg);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "LogIn_BSResponse");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_LogOut_BS(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string OpCode = __Message.ReadWideString("OpCode");
      ((ILoginService)__Instance).LogOut_BS(OpCode);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "LogOut_BSResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_ChangeStatus_BS(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string OpCode = __Message.ReadWideString("OpCode");
      EnumUserStatus UserStatus = (EnumUserStatus)__Message.Read("UserStatus", typeof(EnumUserStatus), StreamingFormat.Default);
      ((ILoginService)__Instance).ChangeStatus_BS(OpCode, UserStatus);
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "ChangeStatus_BSResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_CheckBSVersion(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int lResult = ((ILoginService)__Instance).CheckBSVersion();
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "LoginService", "CheckBSVersionResponse");
      __Message.WriteInt32("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }
}
