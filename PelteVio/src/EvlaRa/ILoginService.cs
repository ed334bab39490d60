/// Remotable Interface ILoginService

using BranoMex.SDK;

namespace EvlaRa
{
  /// <summary>
  /// Interface ILoginService, GUID={F47F9F4D-02D0-4C92-B91E-B44D09502DB1}
  /// </summary>
  public interface ILoginService : BranoMex.SDK.IROService
  {
    /// <summary>
    /// Method LogIn, MessageID=1
    /// </summary>
    bool LogIn(string OpCode, string PassWord, string RegInfo, string Computer, out string ErrMsg);
    /// <summary>
    /// Method LogOut, MessageID=2
    /// </summary>
    void LogOut();
    /// <summary>
    /// Method LogOutEx, MessageID=3
    /// </summary>
    void LogOutEx(string AClientID);
    /// <summary>
    /// Method ChangeStatus, MessageID=4
    /// </summary>
    void ChangeStatus(string OpCode, EnumUserStatus UserStatus);
    /// <summary>
    /// Method GetRegInfo, MessageID=5
    /// </summary>
    bool GetRegInfo(out string RegInfo, out string ErrMsg);
    /// <summary>
    /// Method GetOAUserNum, MessageID=6
    /// </summary>
    int GetOAUserNum();
    /// <summary>
    /// Method GetSearchSvrPort, MessageID=7
    /// </summary>
    int GetSearchSvrPort();
    /// <summary>
    /// Method LogIn_BS, MessageID=8
    /// </summary>
    bool LogIn_BS(string Opcode, string Password, string Reginfo, string Computer, out string ErrMsg);
    /// <summary>
    /// Method LogOut_BS, MessageID=9
    /// </summary>
    void LogOut_BS(string OpCode);
    /// <summary>
    /// Method ChangeStatus_BS, MessageID=10
    /// </summary>
    void ChangeStatus_BS(string OpCode, EnumUserStatus UserStatus);
    /// <summary>
    /// Method CheckBSVersion, MessageID=11
    /// </summary>
    int CheckBSVersion();
  }

  /// <summary>
  /// Proxy class for ILoginService
  /// </summary>
  public class LoginService_Proxy : BranoMex.SDK.Proxy, ILoginService
  {

    /// <summary>
    /// Hands the message and client channel to the base Proxy. Every call method below gets its
    /// message from __GetMessage and sends on __ClientChannel.
    /// </summary>
    public LoginService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {
    }

    /// <summary>
    /// Adds an interface-name override, passed to the base Proxy. Requests use
    /// __GetActiveInterfaceName rather than the constant below.
    /// </summary>
    public LoginService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {
    }

    /// <summary>
    /// Builds the proxy from one IRemoteService, leaving the setup to the base Proxy.
    /// </summary>
    public LoginService_Proxy(BranoMex.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {
    }

    /// <summary>
    /// Remote-service form with an interface-name override.
    /// </summary>
    public LoginService_Proxy(BranoMex.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {
    }

    protected override string __GetInterfaceName()
    {
      // Fixed interface name. Request methods pass __GetActiveInterfaceName instead of calling
      // this directly.
      return "LoginService";
    }

    /// Method LogIn, MessageID=1
    public virtual bool LogIn(string OpCode, string PassWord, string RegInfo, string Computer, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogIn");
      // All four login inputs are wide strings, written under the names OpCode, PassWord, RegInfo
      // and Computer. The capital W in "PassWord" is part of the field name that is sent.
      localMessage.WriteWideString("OpCode", OpCode);
      localMessage.WriteWideString("PassWord", PassWord);
      localMessage.WriteWideString("RegInfo", RegInfo);
      localMessage.WriteWideString("Computer", Computer);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      // The boolean Result is returned unchanged, and ErrMsg is read whatever its value.
      result = localMessage.ReadBoolean("Result");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method LogOut, MessageID=2
    public virtual void LogOut()
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogOut");
      localMessage.FinalizeMessage();
      // LogOut writes no inputs and reads nothing back after Dispatch, so the message is cleared
      // without producing any output.
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method LogOutEx, MessageID=3
    public virtual void LogOutEx(string AClientID)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogOutEx");
      // Unlike the OpCode-based calls, AClientID is sent as an ANSI string.
      localMessage.WriteAnsiString("AClientID", AClientID);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method ChangeStatus, MessageID=4
    public virtual void ChangeStatus(string OpCode, EnumUserStatus UserStatus)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ChangeStatus");
      localMessage.WriteWideString("OpCode", OpCode);
      // The enum is sent through the generic Write with typeof(EnumUserStatus). Its encoding is
      // therefore the library's default for that type, not a plain Int32 write.
      localMessage.Write("UserStatus", UserStatus, typeof(EnumUserStatus), BranoMex.SDK.StreamingFormat.Default);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method GetRegInfo, MessageID=5
    public virtual bool GetRegInfo(out string RegInfo, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetRegInfo");
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      // GetRegInfo sends no inputs. RegInfo is read before ErrMsg, and both are wide strings.
      RegInfo = localMessage.ReadWideString("RegInfo");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetOAUserNum, MessageID=6
    public virtual int GetOAUserNum()
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOAUserNum");
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      int result;
      // Returns the reply's Int32 Result with no range check.
      result = localMessage.ReadInt32("Result");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetSearchSvrPort, MessageID=7
    public virtual int GetSearchSvrPort()
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetSearchSvrPort");
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      int result;
      // The port comes back as a plain Int32. The proxy does not check that it falls within the
      // valid port range.
      result = localMessage.ReadInt32("Result");
      localMessage.Clear();
      return result;
    }
    
    /// Method LogIn_BS, MessageID=8
    public virtual bool LogIn_BS(string Opcode, string Password, string Reginfo, string Computer, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogIn_BS");
      // Same inputs as LogIn, but under the field names "Opcode", "Password" and "Reginfo", which
      // differ in letter case from LogIn's. Each call must keep its own spelling.
      localMessage.WriteWideString("Opcode", Opcode);
      localMessage.WriteWideString("Password", Password);
      localMessage.WriteWideString("Reginfo", Reginfo);
      localMessage.WriteWideString("Computer", Computer);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method LogOut_BS, MessageID=9
    public virtual void LogOut_BS(string OpCode)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogOut_BS");
      // LogOut_BS names the user by OpCode. LogOut sends nothing, and LogOutEx sends a client ID
      // instead.
      localMessage.WriteWideString("OpCode", OpCode);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method ChangeStatus_BS, MessageID=10
    public virtual void ChangeStatus_BS(string OpCode, EnumUserStatus UserStatus)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ChangeStatus_BS");
      localMessage.WriteWideString("OpCode", OpCode);
      // UserStatus is encoded exactly as in ChangeStatus; only the remote method name differs.
      localMessage.Write("UserStatus", UserStatus, typeof(EnumUserStatus), BranoMex.SDK.StreamingFormat.Default);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method CheckBSVersion, MessageID=11
    public virtual int CheckBSVersion()
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "CheckBSVersion");
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      int result;
      // Returns the Int32 Result as is. The proxy does not compare it with any local version.
      result = localMessage.ReadInt32("Result");
      localMessage.Clear();
      return result;
    }
  
  }

  /// <summary>
  /// CoClass to create instances of ILoginService
  /// </summary>
  public class CoLoginService
  {
  
    public static ILoginService Create(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel)
    {
      // Creates a new LoginService_Proxy on each call and returns it as ILoginService.
      return new LoginService_Proxy(aMessage, aClientChannel);
    }

    public static ILoginService Create(BranoMex.SDK.IRemoteService aRemoteService)
    {
      // Remote-service overload, which also builds a fresh proxy per call.
      return new LoginService_Proxy(aRemoteService);
    }

  }
}
