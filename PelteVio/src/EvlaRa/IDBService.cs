/// Remotable Interface IDBService

using System;
using BranoMex.SDK;

namespace EvlaRa
{
  /// <summary>
  /// Interface IDBService, GUID={9D229B27-B65C-459E-A09F-DD3C977AE1C2}
  /// </summary>
  public interface IDBService : BranoMex.SDK.IROService
  {
    /// <summary>
    /// Method GetDBName, MessageID=1
    /// </summary>
    string GetDBName();
    /// <summary>
    /// Method GetDateTime, MessageID=2
    /// </summary>
    DateTime GetDateTime();
    /// <summary>
    /// Method OpenSQL, MessageID=4
    /// </summary>
    bool OpenSQL(string ADBName, string ASQL, out BranoMex.SDK.Types.Binary AData, out string ErrMsg);
    /// <summary>
    /// Method GetVersion, MessageID=5
    /// </summary>
    int GetVersion();
    /// <summary>
    /// Method OpenProc, MessageID=6
    /// </summary>
    bool OpenProc(string ADbName, string ProcName, ParamStruct[] ProcParams, out BranoMex.SDK.Types.Binary AData, out string ErrMsg);
    /// <summary>
    /// Method OpenProcPage, MessageID=7
    /// </summary>
    int OpenProcPage(string ADbName, string ProcName, ParamStruct[] ProcParams, ref int CurPage, ref int PageSize, out int TotRecords, out int TotPages, out BranoMex.SDK.Types.Binary Data, out string ErrMsg);
    /// <summary>
    /// Method ExecSQL, MessageID=8
    /// </summary>
    bool ExecSQL(string ADbName, string SQL, out string ErrMsg);
    /// <summary>
    /// Method ExecProc, MessageID=9
    /// </summary>
    bool ExecProc(string ADbName, string ProcName, ParamStruct[] ProcParams, out ParamStruct[] RetParams, out int ErrReturnNum, out string ErrMsg);
    /// <summary>
    /// Method BatchExec, MessageID=10
    /// </summary>
    bool BatchExec(string ADbName, string[] SqlArr, ProcStruct[] ProcArr, out RetStruct[] RetArr, out int ErrProcID, out int ErrReturnNum, out string ErrMsg);
    /// <summary>
    /// Method GetOldMailBody, MessageID=11
    /// </summary>
    bool GetOldMailBody(long AMailID, out BranoMex.SDK.Types.Binary AHtmlData, out BranoMex.SDK.Types.Binary ATxtData, out string ErrMsg);
    /// <summary>
    /// Method GetOldAttaFile, MessageID=12
    /// </summary>
    bool GetOldAttaFile(long AMailID, long AAttaID, ref int Sequence, ref int SeqCount, ref BranoMex.SDK.Types.Binary AData, ref string ErrMsg);
    /// <summary>
    /// Method GetOldFile, MessageID=13
    /// </summary>
    bool GetOldFile(long AFileID, out BranoMex.SDK.Types.Binary AData, out string Errmsg);
    /// <summary>
    /// Method GetOldFax, MessageID=14
    /// </summary>
    bool GetOldFax(long AFaxID, out BranoMex.SDK.Types.Binary AData, out string ErrMsg);
    /// <summary>
    /// Method GetUidls, MessageID=15
    /// </summary>
    bool GetUidls(int Pop3ID, out string Uidls, out string ErrMsg);
    /// <summary>
    /// Method SaveUidls, MessageID=16
    /// </summary>
    bool SaveUidls(int Pop3ID, string Uidls, out string ErrorMsg);
    /// <summary>
    /// Method UpdateUidl, MessageID=17
    /// </summary>
    bool UpdateUidl(int EditMode, int Pop3ID, string Uidl);
    /// <summary>
    /// Method CheckPassword, MessageID=18
    /// </summary>
    bool CheckPassword(string OpCode, string Password, out string ErrMsg);
  }

  /// <summary>
  /// Proxy class for IDBService
  /// </summary>
  public class DBService_Proxy : BranoMex.SDK.Proxy, IDBService
  {

    /// <summary>
    /// Passes the message object and client channel to the base Proxy. Every call method below gets
    /// its message from the inherited __GetMessage and sends it on the inherited __ClientChannel,
    /// so these two arguments decide how and where each request travels.
    /// </summary>
    public DBService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {
    }

    /// <summary>
    /// Same as the two-argument form, but also hands aOverrideInterfaceName to the base Proxy.
    /// Requests name their interface through __GetActiveInterfaceName rather than through the
    /// constant returned below.
    /// </summary>
    public DBService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {
    }

    /// <summary>
    /// Builds the proxy from one IRemoteService object instead of a separate message and channel
    /// pair, leaving the setup to the base Proxy.
    /// </summary>
    public DBService_Proxy(BranoMex.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {
    }

    /// <summary>
    /// Remote-service form with an interface-name override, passed straight to the base
    /// constructor.
    /// </summary>
    public DBService_Proxy(BranoMex.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {
    }

    protected override string __GetInterfaceName()
    {
      // Fixed interface name for this proxy. The request methods do not use it directly: they pass
      // __GetActiveInterfaceName, which comes from the base class.
      return "DBService";
    }

    /// Method GetDBName, MessageID=1
    public virtual string GetDBName()
    {
      // Every call method follows the same sequence. It fetches a message and initializes it as a
      // request for library "ZenridorServiceLib" with the interface and method name. It writes the
      // inputs by field name, finalizes, dispatches, reads the outputs by field name from the same
      // message, then clears it. Outputs can only be read after Dispatch, because they come from
      // the reply held in this same message object.
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      // The method-name string, not the C# method name, selects the remote operation. Here it is
      // "GetDBName", with no inputs.
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetDBName");
      localMessage.FinalizeMessage();
      // No fields are written, so the request that goes out carries only the library, interface
      // and method names.
      __ClientChannel.Dispatch(localMessage);
      string result;
      // The reply's "Result" field is read as a wide string and returned unchanged.
      result = localMessage.ReadWideString("Result");
      // Clear comes after the last read because the return value is taken from this message. The
      // string already held in result stays available after clearing.
      localMessage.Clear();
      return result;
    }

    /// Method GetDateTime, MessageID=2
    public virtual System.DateTime GetDateTime()
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetDateTime");
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      System.DateTime result;
      // Reads "Result" as a DateTime. The proxy applies no conversion, so the value is whatever
      // the reply carries.
      result = localMessage.ReadDateTime("Result");
      localMessage.Clear();
      return result;
    }
 
    /// Method OpenSQL, MessageID=4
    public virtual bool OpenSQL(string ADBName, string ASQL, out BranoMex.SDK.Types.Binary AData, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "OpenSQL");
      // ADBName goes out as an ANSI string, while ASQL goes out as a wide string. Each Write call
      // fixes the field name and encoding used on the wire, so changing either the literal or the
      // Write method changes what the far side receives.
      localMessage.WriteAnsiString("ADBName", ADBName);
      localMessage.WriteWideString("ASQL", ASQL);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      // The boolean "Result" is returned as is. AData and ErrMsg are read from the reply whatever
      // its value, so callers get both on true and on false.
      result = localMessage.ReadBoolean("Result");
      // The generic Read returns an object that the as cast turns into a Binary. If the object
      // read is not a Binary, as yields null rather than throwing.
      AData = localMessage.Read("AData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetVersion, MessageID=5
    public virtual int GetVersion()
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetVersion");
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      int result;
      // GetVersion sends no inputs and returns the reply's Int32 "Result" directly.
      result = localMessage.ReadInt32("Result");
      localMessage.Clear();
      return result;
    }
    
    /// Method OpenProc, MessageID=6
    public virtual bool OpenProc(string ADbName, string ProcName, ParamStruct[] ProcParams, out BranoMex.SDK.Types.Binary AData, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "OpenProc");
      localMessage.WriteAnsiString("ADbName", ADbName);
      localMessage.WriteWideString("ProcName", ProcName);
      // The parameter array is streamed in the library's default format for ParamStruct[]. Its
      // element layout is set by ParamStruct, not here.
      localMessage.Write("ProcParams", ProcParams, typeof(ParamStruct[]), BranoMex.SDK.StreamingFormat.Default);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      AData = localMessage.Read("AData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method OpenProcPage, MessageID=7
    public virtual int OpenProcPage(string ADbName, string ProcName, ParamStruct[] ProcParams, ref int CurPage, ref int PageSize, out int TotRecords, out int TotPages, out BranoMex.SDK.Types.Binary Data, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "OpenProcPage");
      localMessage.WriteAnsiString("ADbName", ADbName);
      localMessage.WriteWideString("ProcName", ProcName);
      localMessage.Write("ProcParams", ProcParams, typeof(ParamStruct[]), BranoMex.SDK.StreamingFormat.Default);
      // CurPage and PageSize are ref parameters. Their current values are sent here and, after
      // Dispatch, overwritten with the reply's values. The caller therefore ends up with whatever
      // page number and size the reply carries, and nothing checks that these equal the values
      // sent.
      localMessage.WriteInt32("CurPage", CurPage);
      localMessage.WriteInt32("PageSize", PageSize);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      int result;
      // Unlike the other query methods, OpenProcPage returns an Int32 "Result" rather than a
      // boolean. The proxy gives that number no meaning of its own.
      result = localMessage.ReadInt32("Result");
      CurPage = localMessage.ReadInt32("CurPage");
      PageSize = localMessage.ReadInt32("PageSize");
      // TotRecords and TotPages are out-only: they are never sent, only taken from the reply.
      TotRecords = localMessage.ReadInt32("TotRecords");
      TotPages = localMessage.ReadInt32("TotPages");
      // The page data comes back under the field name "Data", not "AData" as in OpenSQL and
      // OpenProc. The read must use this exact name.
      Data = localMessage.Read("Data", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method ExecSQL, MessageID=8
    public virtual bool ExecSQL(string ADbName, string SQL, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ExecSQL");
      localMessage.WriteAnsiString("ADbName", ADbName);
      // ExecSQL returns no data set. Only the boolean Result and ErrMsg are read back.
      localMessage.WriteWideString("SQL", SQL);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method ExecProc, MessageID=9
    public virtual bool ExecProc(string ADbName, string ProcName, ParamStruct[] ProcParams, out ParamStruct[] RetParams, out int ErrReturnNum, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ExecProc");
      localMessage.WriteAnsiString("ADbName", ADbName);
      localMessage.WriteWideString("ProcName", ProcName);
      localMessage.Write("ProcParams", ProcParams, typeof(ParamStruct[]), BranoMex.SDK.StreamingFormat.Default);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      // RetParams is read as a ParamStruct[] through an as cast, so it is null if the reply's
      // object is not that array type. ErrReturnNum is then read as an Int32.
      RetParams = localMessage.Read("RetParams", typeof(ParamStruct[]), BranoMex.SDK.StreamingFormat.Default) as ParamStruct[];
      ErrReturnNum = localMessage.ReadInt32("ErrReturnNum");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method BatchExec, MessageID=10
    public virtual bool BatchExec(string ADbName, string[] SqlArr, ProcStruct[] ProcArr, out RetStruct[] RetArr, out int ErrProcID, out int ErrReturnNum, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "BatchExec");
      localMessage.WriteAnsiString("ADbName", ADbName);
      // SqlArr is streamed with StreamingFormat.AnsiString, so each SQL text goes out as an ANSI
      // string. ExecSQL, by contrast, sends its single SQL text as a wide string.
      localMessage.Write("SqlArr", SqlArr, typeof(string[]), BranoMex.SDK.StreamingFormat.AnsiString);
      localMessage.Write("ProcArr", ProcArr, typeof(ProcStruct[]), BranoMex.SDK.StreamingFormat.Default);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      // Three error outputs follow RetArr: ErrProcID, ErrReturnNum and ErrMsg, each read from its
      // own named field. The proxy does not relate any of them to positions in SqlArr or ProcArr.
      RetArr = localMessage.Read("RetArr", typeof(RetStruct[]), BranoMex.SDK.StreamingFormat.Default) as RetStruct[];
      ErrProcID = localMessage.ReadInt32("ErrProcID");
      ErrReturnNum = localMessage.ReadInt32("ErrReturnNum");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetOldMailBody, MessageID=11
    public virtual bool GetOldMailBody(long AMailID, out BranoMex.SDK.Types.Binary AHtmlData, out BranoMex.SDK.Types.Binary ATxtData, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldMailBody");
      // Only the 64-bit AMailID is sent. The reply carries two separate Binary fields, "AHtmlData"
      // and "ATxtData", and each becomes null through its as cast if it is not a Binary.
      localMessage.WriteInt64("AMailID", AMailID);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      AHtmlData = localMessage.Read("AHtmlData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      ATxtData = localMessage.Read("ATxtData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetOldAttaFile, MessageID=12
    public virtual bool GetOldAttaFile(long AMailID, long AAttaID, ref int Sequence, ref int SeqCount, ref BranoMex.SDK.Types.Binary AData, ref string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldAttaFile");
      localMessage.WriteInt64("AMailID", AMailID);
      localMessage.WriteInt64("AAttaID", AAttaID);
      // Every output here is ref, so Sequence, SeqCount, AData and ErrMsg are first written into
      // the request and then replaced with the reply's values. A caller can pass the updated
      // Sequence and SeqCount into a further call.
      localMessage.WriteInt32("Sequence", Sequence);
      localMessage.WriteInt32("SeqCount", SeqCount);
      // The incoming AData and ErrMsg are sent as well, even though both are overwritten after
      // Dispatch. A null AData is passed to Write as is.
      localMessage.Write("AData", AData, typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default);
      localMessage.WriteWideString("ErrMsg", ErrMsg);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      Sequence = localMessage.ReadInt32("Sequence");
      SeqCount = localMessage.ReadInt32("SeqCount");
      // AData is reassigned from the reply. If the reply's object is not a Binary, the caller's
      // ref variable is set to null.
      AData = localMessage.Read("AData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetOldFile, MessageID=13
    public virtual bool GetOldFile(long AFileID, out BranoMex.SDK.Types.Binary AData, out string Errmsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldFile");
      // GetOldFile sends only the 64-bit AFileID.
      localMessage.WriteInt64("AFileID", AFileID);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      AData = localMessage.Read("AData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      // The error text is read from the field "Errmsg", with a lowercase m. Reading "ErrMsg" would
      // name a different field.
      Errmsg = localMessage.ReadWideString("Errmsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetOldFax, MessageID=14
    public virtual bool GetOldFax(long AFaxID, out BranoMex.SDK.Types.Binary AData, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldFax");
      // Same shape as GetOldFile, but keyed by AFaxID, and the error text is read from "ErrMsg".
      localMessage.WriteInt64("AFaxID", AFaxID);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      AData = localMessage.Read("AData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default) as BranoMex.SDK.Types.Binary;
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method GetUidls, MessageID=15
    public virtual bool GetUidls(int Pop3ID, out string Uidls, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetUidls");
      // Pop3ID is sent as an Int32. The reply gives Uidls as one wide string, read before ErrMsg,
      // and the proxy does not split it.
      localMessage.WriteInt32("Pop3ID", Pop3ID);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      Uidls = localMessage.ReadWideString("Uidls");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method SaveUidls, MessageID=16
    public virtual bool SaveUidls(int Pop3ID, string Uidls, out string ErrorMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SaveUidls");
      localMessage.WriteInt32("Pop3ID", Pop3ID);
      // Uidls goes out as a single wide string, the same form GetUidls returns.
      localMessage.WriteWideString("Uidls", Uidls);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      result = localMessage.ReadBoolean("Result");
      // The error text is read from "ErrorMsg", unlike the "ErrMsg" field used by most methods
      // here.
      ErrorMsg = localMessage.ReadWideString("ErrorMsg");
      localMessage.Clear();
      return result;
    }
    
    /// Method UpdateUidl, MessageID=17
    public virtual bool UpdateUidl(int EditMode, int Pop3ID, string Uidl)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "UpdateUidl");
      // EditMode is sent as a plain Int32, not through an enum type as SyncMsg does.
      localMessage.WriteInt32("EditMode", EditMode);
      localMessage.WriteInt32("Pop3ID", Pop3ID);
      localMessage.WriteWideString("Uidl", Uidl);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      // UpdateUidl reads only the boolean Result and has no error-text output.
      result = localMessage.ReadBoolean("Result");
      localMessage.Clear();
      return result;
    }

    /// Method CheckPassword, MessageID=18
    public virtual bool CheckPassword(string OpCode, string Password, out string ErrMsg)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "CheckPassword");
      // OpCode and Password are both written as wide strings.
      localMessage.WriteWideString("OpCode", OpCode);
      localMessage.WriteWideString("Password", Password);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result;
      // The boolean Result is returned together with ErrMsg. The proxy does no password checking
      // of its own.
      result = localMessage.ReadBoolean("Result");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
  
  }

  /// <summary>
  /// CoClass to create instances of IDBService
  /// </summary>
  public class CoDBService
  {
  
    public static IDBService Create(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel)
    {
      // Returns a new DBService_Proxy typed as IDBService on each call. Nothing is cached, so
      // every call gets its own proxy.
      return new DBService_Proxy(aMessage, aClientChannel);
    }

    public static IDBService Create(BranoMex.SDK.IRemoteService aRemoteService)
    {
      // Remote-service overload, which also builds a fresh proxy per call. Neither Create overload
      // reaches the constructors that take an interface-name override.
      return new DBService_Proxy(aRemoteService);
    }

  }
}
