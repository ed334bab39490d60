using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

using BranoMex.SDK;
using BranoMex.SDK.Types;

namespace EvlaRa {
  /// <summary>
  /// This class is code-generated (proxy) for the DBService remote service interface. Modifications to this file will be overwritten.
  /// </summary>
  public class DBService_AsyncProxy : AsyncProxy, IDBService_Async {
    /// <summary>
    /// Binds the proxy to a given message format and client channel. Each call clones its request
    /// from this message through __GetMessage.
    /// </summary>
    public DBService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel)
      : base(aMessage, aClientChannel) {
      // do nothing
    }

    /// <summary>
    /// The override name replaces "DBService" as the interface named in every request, so a server
    /// can publish the same methods under another name.
    /// </summary>
    public DBService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName )
      : base(aMessage, aClientChannel, aOverrideInterfaceName) {
      // do nothing
    }

    /// <summary>
    /// Takes its message and channel from an existing remote service component and does not build
    /// its own.
    /// </summary>
    public DBService_AsyncProxy(IRemoteService aRemoteService)
      : base(aRemoteService) {
      // do nothing
    }

    public DBService_AsyncProxy(IRemoteService aRemoteService, String aOverrideInterfaceName)
      : base(aRemoteService, aOverrideInterfaceName) {
      // do nothing
    }

    /// <summary>
    /// This is the default service name. Requests use __GetActiveInterfaceName, which gives an
    /// override passed to a constructor precedence over this value.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "DBService";
    }

    #region IDBService accessor methods

    #region Async (Begin/End) methods
    /// <summary>
    /// Dispatcher for Async GetDBName method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetDBName(AsyncCallback __Callback, object __UserData) {
      // Every Begin method follows the same order: get a message, initialize the header, write the
      // parameters, finalize, then dispatch. Writing a parameter after FinalizeMessage would leave
      // it out of the request.
      IMessage message = __GetMessage();
      // "ZenridorServiceLib" and the method name must match the server's library and method
      // exactly, or the call cannot be routed.
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetDBName");
      message.FinalizeMessage();
      // Returns at once. The reply is handled in the callback or through the matching End method,
      // which takes the returned IAsyncResult.
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual String EndGetDBName(IAsyncResult __AsyncResult) {
      // The cast requires the IAsyncResult returned by this channel's AsyncDispatch. A result from
      // any other source throws InvalidCastException.
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      String result;
      // Pop "Result"
      result = message.ReadWideString("Result");
      // Clears the message so it can be reused. Every value must be read before this line, because
      // none can be read afterward.
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async GetDateTime method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetDateTime(AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetDateTime");
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual System.DateTime EndGetDateTime(IAsyncResult __AsyncResult) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      System.DateTime result;
      // Pop "Result"
      result = message.ReadDateTime("Result");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async OpenSQL method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="ADBName">Parameter</param>
    /// <param name="ASQL">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginOpenSQL(String ADBName, String ASQL, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "OpenSQL");
      // The database name is sent as an ANSI string while the SQL is sent as a wide string.
      // Non-ANSI characters in ADBName may not survive the trip.
      message.WriteAnsiString("ADBName", ADBName);
      message.WriteWideString("ASQL", ASQL);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndOpenSQL(IAsyncResult __AsyncResult, out Binary AData, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      // AData holds the result set as raw binary. It is usually only meaningful when Result is
      // true, and ErrMsg explains the failure otherwise.
      AData = (Binary)message.Read("AData", typeof(Binary), StreamingFormat.Default);
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async GetVersion method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetVersion(AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetVersion");
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Int32 EndGetVersion(IAsyncResult __AsyncResult) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Int32 result;
      // Pop "Result"
      result = message.ReadInt32("Result");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async OpenProc method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="ADbName">Parameter</param>
    /// <param name="ProcName">Parameter</param>
    /// <param name="ProcParams">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginOpenProc(String ADbName, String ProcName, ParamStruct[] ProcParams, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "OpenProc");
      message.WriteAnsiString("ADbName", ADbName);
      message.WriteWideString("ProcName", ProcName);
      // The parameter array is written in the default struct format. Its element order has to
      // match the parameter order the stored procedure declares on the server.
      message.Write("ProcParams", ProcParams, typeof(ParamStruct[]), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndOpenProc(IAsyncResult __AsyncResult, out Binary AData, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      AData = (Binary)message.Read("AData", typeof(Binary), StreamingFormat.Default);
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async OpenProcPage method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="ADbName">Parameter</param>
    /// <param name="ProcName">Parameter</param>
    /// <param name="ProcParams">Parameter</param>
    /// <param name="CurPage">Parameter</param>
    /// <param name="PageSize">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginOpenProcPage(String ADbName, String ProcName, ParamStruct[] ProcParams, ref Int32 CurPage, ref Int32 PageSize, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "OpenProcPage");
      message.WriteAnsiString("ADbName", ADbName);
      message.WriteWideString("ProcName", ProcName);
      message.Write("ProcParams", ProcParams, typeof(ParamStruct[]), StreamingFormat.Default);
      message.WriteInt32("CurPage", CurPage);
      message.WriteInt32("PageSize", PageSize);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Int32 EndOpenProcPage(IAsyncResult __AsyncResult, ref Int32 CurPage, ref Int32 PageSize, out Int32 TotRecords, out Int32 TotPages, out Binary Data, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Int32 result;
      // Pop "Result"
      result = message.ReadInt32("Result");

      CurPage = message.ReadInt32("CurPage");
      PageSize = message.ReadInt32("PageSize");
      TotRecords = message.ReadInt32("TotRecords");
      TotPages = message.ReadInt32("TotPages");
      Data = (Binary)message.Read("Data", typeof(Binary), StreamingFormat.Default);
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async ExecSQL method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="ADbName">Parameter</param>
    /// <param name="SQL">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginExecSQL(String ADbName, String SQL, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ExecSQL");
      message.WriteAnsiString("ADbName", ADbName);
      message.WriteWideString("SQL", SQL);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndExecSQL(IAsyncResult __AsyncResult, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async ExecProc method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="ADbName">Parameter</param>
    /// <param name="ProcName">Parameter</param>
    /// <param name="ProcParams">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginExecProc(String ADbName, String ProcName, ParamStruct[] ProcParams, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ExecProc");
      message.WriteAnsiString("ADbName", ADbName);
      message.WriteWideString("ProcName", ProcName);
      message.Write("ProcParams", ProcParams, typeof(ParamStruct[]), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndExecProc(IAsyncResult __AsyncResult, out ParamStruct[] RetParams, out Int32 ErrReturnNum, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      RetParams = (ParamStruct[])message.Read("RetParams", typeof(ParamStruct[]), StreamingFormat.Default);
      ErrReturnNum = message.ReadInt32("ErrReturnNum");
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async BatchExec method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="ADbName">Parameter</param>
    /// <param name="SqlArr">Parameter</param>
    /// <param name="ProcArr">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginBatchExec(String ADbName, String[] SqlArr, ProcStruct[] ProcArr, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "BatchExec");
      message.WriteAnsiString("ADbName", ADbName);
      // Every SQL statement in the batch is sent ANSI-encoded, unlike ExecSQL, which sends wide
      // strings. Non-ANSI text in SqlArr can be lost.
      message.Write("SqlArr", SqlArr, typeof(System.String[]), StreamingFormat.AnsiString);
      message.Write("ProcArr", ProcArr, typeof(ProcStruct[]), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndBatchExec(IAsyncResult __AsyncResult, out RetStruct[] RetArr, out Int32 ErrProcID, out Int32 ErrReturnNum, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      RetArr = (RetStruct[])message.Read("RetArr", typeof(RetStruct[]), StreamingFormat.Default);
      ErrProcID = message.ReadInt32("ErrProcID");
      ErrReturnNum = message.ReadInt32("ErrReturnNum");
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async GetOldMailBody method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="AMailID">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetOldMailBody(Int64 AMailID, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldMailBody");
      message.WriteInt64("AMailID", AMailID);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndGetOldMailBody(IAsyncResult __AsyncResult, out Binary AHtmlData, out Binary ATxtData, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      // Both the HTML and the plain-text body are returned. Either one may be empty if the mail
      // has no part of that kind.
      AHtmlData = (Binary)message.Read("AHtmlData", typeof(Binary), StreamingFormat.Default);
      ATxtData = (Binary)message.Read("ATxtData", typeof(Binary), StreamingFormat.Default);
      ErrMsg = message.ReadWideString("ErrMsg");

      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async GetOldAttaFile method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="AMailID">Parameter</param>
    /// <param name="AAttaID">Parameter</param>
    /// <param name="Sequence">Parameter</param>
    /// <param name="SeqCount">Parameter</param>
    /// <param name="AData">Parameter</param>
    /// <param name="ErrMsg">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetOldAttaFile(Int64 AMailID, Int64 AAttaID, ref Int32 Sequence, ref Int32 SeqCount, ref Binary AData, ref String ErrMsg, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldAttaFile");
      message.WriteInt64("AMailID", AMailID);
      message.WriteInt64("AAttaID", AAttaID);
      message.WriteInt32("Sequence", Sequence);
      message.WriteInt32("SeqCount", SeqCount);
      message.Write("AData", AData, typeof(Binary), StreamingFormat.Default);
      message.WriteWideString("ErrMsg", ErrMsg);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    /// <param name="Sequence">Parameter</param>
    /// <param name="SeqCount">Parameter</param>
    /// <param name="AData">Parameter</param>
    /// <param name="ErrMsg">Parameter</param>
    public virtual Boolean EndGetOldAttaFile(IAsyncResult __AsyncResult, ref Int32 Sequence, ref Int32 SeqCount, ref Binary AData, ref String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");

      Sequence = message.ReadInt32("Sequence");
      SeqCount = message.ReadInt32("SeqCount");
      AData = (Binary)message.Read("AData", typeof(Binary), StreamingFormat.Default);
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async GetOldFile method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="AFileID">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetOldFile(Int64 AFileID, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldFile");
      message.WriteInt64("AFileID", AFileID);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndGetOldFile(IAsyncResult __AsyncResult, out Binary AData, out String Errmsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      AData = (Binary)message.Read("AData", typeof(Binary), StreamingFormat.Default);
      // This reply field is named "Errmsg", with a lowercase m. It must match the server's
      // spelling exactly, or the read will fail.
      Errmsg = message.ReadWideString("Errmsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async GetOldFax method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="AFaxID">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetOldFax(Int64 AFaxID, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOldFax");
      message.WriteInt64("AFaxID", AFaxID);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndGetOldFax(IAsyncResult __AsyncResult, out Binary AData, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      AData = (Binary)message.Read("AData", typeof(Binary), StreamingFormat.Default);
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async GetUidls method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="Pop3ID">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginGetUidls(Int32 Pop3ID, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetUidls");
      message.WriteInt32("Pop3ID", Pop3ID);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndGetUidls(IAsyncResult __AsyncResult, out String Uidls, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      // Returns all stored UIDLs for this POP3 account as one string. Their delimiter format is
      // set by the server.
      Uidls = message.ReadWideString("Uidls");
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async SaveUidls method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="Pop3ID">Parameter</param>
    /// <param name="Uidls">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginSaveUidls(Int32 Pop3ID, String Uidls, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SaveUidls");
      message.WriteInt32("Pop3ID", Pop3ID);
      // Sends the full UIDL list in one string, the same form that GetUidls returns.
      message.WriteWideString("Uidls", Uidls);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndSaveUidls(IAsyncResult __AsyncResult, out String ErrorMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      // This field is named "ErrorMsg", unlike the "ErrMsg" used elsewhere. The server's field
      // name decides the spelling.
      ErrorMsg = message.ReadWideString("ErrorMsg");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async UpdateUidl method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="EditMode">Parameter</param>
    /// <param name="Pop3ID">Parameter</param>
    /// <param name="Uidl">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginUpdateUidl(Int32 EditMode, Int32 Pop3ID, String Uidl, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "UpdateUidl");
      // EditMode is a plain Int32 whose values the server interprets. Only a Boolean comes back,
      // with no error text.
      message.WriteInt32("EditMode", EditMode);
      message.WriteInt32("Pop3ID", Pop3ID);
      message.WriteWideString("Uidl", Uidl);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndUpdateUidl(IAsyncResult __AsyncResult) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      message.Clear();
      return result;
    }
    /// <summary>
    /// Dispatcher for Async CheckPassword method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="OpCode">Parameter</param>
    /// <param name="Password">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginCheckPassword(String OpCode, String Password, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "CheckPassword");
      // The password is written into the request as a plain wide string. Any protection in transit
      // depends on how the channel is configured.
      message.WriteWideString("OpCode", OpCode);
      message.WriteWideString("Password", Password);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual Boolean EndCheckPassword(IAsyncResult __AsyncResult, out String ErrMsg) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;
      Boolean result;
      // Pop "Result"
      result = message.ReadBoolean("Result");
      ErrMsg = message.ReadWideString("ErrMsg");
      message.Clear();
      return result;
    }
    #endregion Async (Begin/End) methods
    #endregion IDBService accessor methods
  }
}
