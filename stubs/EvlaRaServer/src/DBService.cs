// Stand-in for the remote application server: DBService. Hands every statement and procedure on to the SQL
// Server it was started with (the SQL Server stand-in). Result sets travel as a DataSet written as XML with its
// schema (DataSet.ReadXml reads them back). ParamStruct: FName the parameter (@ added when missing),
// FDirection a System.Data.ParameterDirection (1 in, 2 out, 3 in/out, 6 return value), FFieldLen the size of an
// output parameter, FValue the value. The old mail / file / fax archive is read from <folder>/Old/.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.ClassFactories;
using BranoMex.SDK.Types;
using EvlaRa;

namespace EvlaRaServer
{
  [StandardClassFactory]
  [Service(Name = "DBService", InvokerClass = typeof(DBService_Invoker), ActivatorClass = typeof(DBService_Activator))]
  public class DBService : Service, IDBService
  {
    /// <summary>Version number of this server's database interface.</summary>
    public const int Version = 1;

    private static EvlaRaServerHost Host
    {
      get { return EvlaRaServerHost.Current; }
    }

    private static SqlConnection Open(string aDbName)
    {
      SqlConnection lConnection = new SqlConnection(Host.ConnectionString(aDbName));
      lConnection.Open();
      return lConnection;
    }

    private static SqlCommand ProcCommand(SqlConnection aConnection, SqlTransaction aTransaction, string aProcName, ParamStruct[] aParams)
    {
      SqlCommand lCommand = new SqlCommand(aProcName, aConnection, aTransaction) { CommandType = CommandType.StoredProcedure };
      lCommand.Parameters.Add("@RETURN_VALUE", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
      if (aParams != null)
        foreach (ParamStruct lParam in aParams)
        {
          ParameterDirection lDirection = Enum.IsDefined(typeof(ParameterDirection), lParam.FDirection) ? (ParameterDirection)lParam.FDirection : ParameterDirection.Input;
          if (lDirection == ParameterDirection.ReturnValue)
            continue;
          SqlParameter lSqlParam = new SqlParameter(lParam.FName.StartsWith("@") ? lParam.FName : "@" + lParam.FName, lParam.FValue ?? DBNull.Value);
          lSqlParam.Direction = lDirection;
          if (lDirection != ParameterDirection.Input)
          {
            if (lParam.FValue == null)
              lSqlParam.SqlDbType = SqlDbType.NVarChar;
            lSqlParam.Size = lParam.FFieldLen > 0 ? lParam.FFieldLen : 4000;
          }
          lCommand.Parameters.Add(lSqlParam);
        }
      return lCommand;
    }

    /// <summary>The output, in/out and return values after the call.</summary>
    private static ParamStruct[] Outputs(SqlCommand aCommand)
    {
      List<ParamStruct> lOutputs = new List<ParamStruct>();
      foreach (SqlParameter lParam in aCommand.Parameters)
        if (lParam.Direction != ParameterDirection.Input)
          lOutputs.Add(new ParamStruct
          {
            FName = lParam.ParameterName,
            FDirection = (int)lParam.Direction,
            FDateType = (int)lParam.SqlDbType,
            FFieldLen = lParam.Size,
            FValue = lParam.Value == DBNull.Value ? null : lParam.Value
          });
      return lOutputs.ToArray();
    }

    private static int ReturnValue(SqlCommand aCommand)
    {
      object lValue = aCommand.Parameters["@RETURN_VALUE"].Value;
      return lValue == null || lValue == DBNull.Value ? 0 : Convert.ToInt32(lValue);
    }

    private static Binary ToBinary(DataSet aData)
    {
      Binary lBinary = new Binary();
      aData.WriteXml(lBinary, XmlWriteMode.WriteSchema);
      lBinary.Position = 0;
      return lBinary;
    }

    private static DataSet Fill(SqlCommand aCommand)
    {
      DataSet lData = new DataSet("Data");
      new SqlDataAdapter(aCommand).Fill(lData);
      return lData;
    }

    public string GetDBName()
    {
      return Host.DatabaseName;
    }

    public DateTime GetDateTime()
    {
      return DateTime.Now;
    }

    public bool OpenSQL(string ADBName, string ASQL, out Binary AData, out string ErrMsg)
    {
      AData = new Binary();
      ErrMsg = "";
      try
      {
        using (SqlConnection lConnection = Open(ADBName))
          AData = ToBinary(Fill(new SqlCommand(ASQL, lConnection)));
        return true;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    public int GetVersion()
    {
      return Version;
    }

    public bool OpenProc(string ADbName, string ProcName, ParamStruct[] ProcParams, out Binary AData, out string ErrMsg)
    {
      AData = new Binary();
      ErrMsg = "";
      try
      {
        using (SqlConnection lConnection = Open(ADbName))
          AData = ToBinary(Fill(ProcCommand(lConnection, null, ProcName, ProcParams)));
        return true;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    /// <summary>
    /// Runs the procedure and returns page CurPage (from 1) of PageSize rows of its first result set; the
    /// result is the number of rows on the page, -1 on an error.
    /// </summary>
    public int OpenProcPage(string ADbName, string ProcName, ParamStruct[] ProcParams, ref int CurPage, ref int PageSize, out int TotRecords, out int TotPages, out Binary Data, out string ErrMsg)
    {
      TotRecords = 0;
      TotPages = 0;
      Data = new Binary();
      ErrMsg = "";
      try
      {
        DataSet lData;
        using (SqlConnection lConnection = Open(ADbName))
          lData = Fill(ProcCommand(lConnection, null, ProcName, ProcParams));
        if (lData.Tables.Count == 0)
          lData.Tables.Add("Table");
        DataTable lTable = lData.Tables[0];
        if (PageSize <= 0)
          PageSize = Math.Max(lTable.Rows.Count, 1);
        TotRecords = lTable.Rows.Count;
        TotPages = (TotRecords + PageSize - 1) / PageSize;
        CurPage = Math.Max(1, Math.Min(CurPage, Math.Max(TotPages, 1)));
        DataTable lPage = lTable.Clone();
        for (int i = (CurPage - 1) * PageSize; i < Math.Min(CurPage * PageSize, TotRecords); i++)
          lPage.ImportRow(lTable.Rows[i]);
        DataSet lPageData = new DataSet(lData.DataSetName);
        lPageData.Tables.Add(lPage);
        Data = ToBinary(lPageData);
        return lPage.Rows.Count;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return -1;
      }
    }

    public bool ExecSQL(string ADbName, string SQL, out string ErrMsg)
    {
      ErrMsg = "";
      try
      {
        using (SqlConnection lConnection = Open(ADbName))
          new SqlCommand(SQL, lConnection).ExecuteNonQuery();
        return true;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    /// <summary>
    /// Runs the procedure; it succeeds when it raises no error and returns 0 (ErrReturnNum is what it returned).
    /// </summary>
    public bool ExecProc(string ADbName, string ProcName, ParamStruct[] ProcParams, out ParamStruct[] RetParams, out int ErrReturnNum, out string ErrMsg)
    {
      RetParams = new ParamStruct[0];
      ErrReturnNum = 0;
      ErrMsg = "";
      try
      {
        using (SqlConnection lConnection = Open(ADbName))
        {
          SqlCommand lCommand = ProcCommand(lConnection, null, ProcName, ProcParams);
          lCommand.ExecuteNonQuery();
          RetParams = Outputs(lCommand);
          ErrReturnNum = ReturnValue(lCommand);
        }
        if (ErrReturnNum != 0)
          ErrMsg = ProcName + " returned " + ErrReturnNum;
        return ErrReturnNum == 0;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    /// <summary>
    /// Runs the statements, then the procedures in order, in one transaction. A procedure with a ParentID takes
    /// into its parameter ParentField (ParentFieldEx) the output OutputField (OutputFieldEx) of the procedure
    /// whose ExecID that is. A failing statement or procedure (an error, or a return value other than 0) rolls
    /// all back; ErrProcID names the procedure (0 for a statement).
    /// </summary>
    public bool BatchExec(string ADbName, string[] SqlArr, ProcStruct[] ProcArr, out RetStruct[] RetArr, out int ErrProcID, out int ErrReturnNum, out string ErrMsg)
    {
      List<RetStruct> lResults = new List<RetStruct>();
      Dictionary<int, ProcStruct> lProcs = new Dictionary<int, ProcStruct>();
      RetArr = new RetStruct[0];
      ErrProcID = 0;
      ErrReturnNum = 0;
      ErrMsg = "";
      try
      {
        using (SqlConnection lConnection = Open(ADbName))
        using (SqlTransaction lTransaction = lConnection.BeginTransaction())
        {
          if (SqlArr != null)
            foreach (string lSql in SqlArr)
              if (!String.IsNullOrEmpty(lSql))
                new SqlCommand(lSql, lConnection, lTransaction).ExecuteNonQuery();
          if (ProcArr != null)
            foreach (ProcStruct lProc in ProcArr)
            {
              ErrProcID = lProc.ExecID;
              SqlCommand lCommand = ProcCommand(lConnection, lTransaction, lProc.ProcName, lProc.InputParams);
              RetStruct lParent = lResults.Find(r => r.ExecID == lProc.ParentID);
              if (lProc.ParentID != 0 && lParent != null)
              {
                ProcStruct lParentProc = lProcs[lProc.ParentID];
                TakeFromParent(lCommand, lProc.ParentField, lParent, lParentProc.OutputField);
                TakeFromParent(lCommand, lProc.ParentFieldEx, lParent, lParentProc.OutputFieldEx);
              }
              lCommand.ExecuteNonQuery();
              ErrReturnNum = ReturnValue(lCommand);
              if (ErrReturnNum != 0)
              {
                ErrMsg = lProc.ProcName + " returned " + ErrReturnNum;
                lTransaction.Rollback();
                return false;
              }
              lProcs[lProc.ExecID] = lProc;
              lResults.Add(new RetStruct { ExecID = lProc.ExecID, OutPutParams = Outputs(lCommand) });
            }
          lTransaction.Commit();
        }
        ErrProcID = 0;
        RetArr = lResults.ToArray();
        return true;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    private static void TakeFromParent(SqlCommand aCommand, string aField, RetStruct aParent, string aParentField)
    {
      if (String.IsNullOrEmpty(aField) || String.IsNullOrEmpty(aParentField) || aParent.OutPutParams == null)
        return;
      string lName = aField.StartsWith("@") ? aField : "@" + aField;
      string lParentName = aParentField.StartsWith("@") ? aParentField : "@" + aParentField;
      foreach (ParamStruct lOutput in aParent.OutPutParams)
        if (String.Equals(lOutput.FName, lParentName, StringComparison.OrdinalIgnoreCase))
        {
          if (aCommand.Parameters.Contains(lName))
            aCommand.Parameters[lName].Value = lOutput.FValue ?? DBNull.Value;
          else
            aCommand.Parameters.AddWithValue(lName, lOutput.FValue ?? DBNull.Value);
        }
    }

    private static bool ReadOld(out Binary aData, out string ErrMsg, params string[] aPath)
    {
      aData = new Binary();
      ErrMsg = "";
      string lPath = Host.PathOf(aPath);
      if (!File.Exists(lPath))
      {
        ErrMsg = "not in the archive: " + String.Join("/", aPath);
        return false;
      }
      aData = new Binary(File.ReadAllBytes(lPath));
      return true;
    }

    public bool GetOldMailBody(long AMailID, out Binary AHtmlData, out Binary ATxtData, out string ErrMsg)
    {
      string lTxtErr;
      bool lHtml = ReadOld(out AHtmlData, out ErrMsg, "Old", "Mail", AMailID + ".html");
      bool lTxt = ReadOld(out ATxtData, out lTxtErr, "Old", "Mail", AMailID + ".txt");
      if (lHtml || lTxt)
        ErrMsg = "";
      return lHtml || lTxt;
    }

    /// <summary>The attachment in segments of 512 KB: Sequence from 1, SeqCount the number of segments.</summary>
    public bool GetOldAttaFile(long AMailID, long AAttaID, ref int Sequence, ref int SeqCount, ref Binary AData, ref string ErrMsg)
    {
      Binary lAll;
      string lErrMsg;
      if (!ReadOld(out lAll, out lErrMsg, "Old", "Mail", AMailID + "_" + AAttaID))
      {
        ErrMsg = lErrMsg;
        return false;
      }
      byte[] lBytes = lAll.ToArray();
      SeqCount = Math.Max(1, (lBytes.Length + FileService.SegmentSize - 1) / FileService.SegmentSize);
      int lStart = (Sequence - 1) * FileService.SegmentSize;
      if (Sequence < 1 || lStart > lBytes.Length)
      {
        ErrMsg = "no segment " + Sequence;
        return false;
      }
      byte[] lPart = new byte[Math.Min(FileService.SegmentSize, lBytes.Length - lStart)];
      Array.Copy(lBytes, lStart, lPart, 0, lPart.Length);
      AData = new Binary(lPart);
      ErrMsg = "";
      return true;
    }

    public bool GetOldFile(long AFileID, out Binary AData, out string Errmsg)
    {
      return ReadOld(out AData, out Errmsg, "Old", "File", AFileID.ToString());
    }

    public bool GetOldFax(long AFaxID, out Binary AData, out string ErrMsg)
    {
      return ReadOld(out AData, out ErrMsg, "Old", "Fax", AFaxID.ToString());
    }

    /// <summary>The UIDLs of the messages already taken from a POP3 box, one a line.</summary>
    public bool GetUidls(int Pop3ID, out string Uidls, out string ErrMsg)
    {
      ErrMsg = "";
      lock (Host.Lock)
        if (!Host.Uidls.TryGetValue(Pop3ID, out Uidls))
          Uidls = "";
      return true;
    }

    public bool SaveUidls(int Pop3ID, string Uidls, out string ErrorMsg)
    {
      ErrorMsg = "";
      lock (Host.Lock)
        Host.Uidls[Pop3ID] = Uidls ?? "";
      return true;
    }

    /// <summary>EditMode 0 adds the UIDL, 1 removes it; false when there was nothing to do.</summary>
    public bool UpdateUidl(int EditMode, int Pop3ID, string Uidl)
    {
      lock (Host.Lock)
      {
        string lUidls;
        Host.Uidls.TryGetValue(Pop3ID, out lUidls);
        List<string> lLines = new List<string>((lUidls ?? "").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
        bool lChanged = EditMode == (int)EnumEditMode.Add ? !lLines.Contains(Uidl) : lLines.Remove(Uidl);
        if (lChanged && EditMode == (int)EnumEditMode.Add)
          lLines.Add(Uidl);
        Host.Uidls[Pop3ID] = String.Join("\r\n", lLines.ToArray());
        return lChanged;
      }
    }

    public bool CheckPassword(string OpCode, string Password, out string ErrMsg)
    {
      ErrMsg = "";
      string lPassword;
      lock (Host.Lock)
        if (!Host.Passwords.TryGetValue(OpCode ?? "", out lPassword))
        {
          ErrMsg = "unknown operator " + OpCode;
          return false;
        }
      if (lPassword != (Password ?? ""))
      {
        ErrMsg = "wrong password for " + OpCode;
        return false;
      }
      return true;
    }
  }

  [Activator]
  public class DBService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new DBService();
    }
  }

  [Invoker]
  public class DBService_Invoker : Invoker
  {
    private const string Library = "ZenridorServiceLib";

    private static void Respond(IMessage __Message, IServerChannelInfo __ServerChannelInfo, string aMethod)
    {
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "DBService", aMethod + "Response");
    }

    private static void Done(IMessage __Message, out ResponseOptions __oResponseOptions)
    {
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_GetDBName(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string lResult = ((IDBService)__Instance).GetDBName();
      Respond(__Message, __ServerChannelInfo, "GetDBName");
      __Message.WriteWideString("Result", lResult);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_GetDateTime(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      DateTime lResult = ((IDBService)__Instance).GetDateTime();
      Respond(__Message, __ServerChannelInfo, "GetDateTime");
      __Message.WriteDateTime("Result", lResult);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_OpenSQL(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string ADBName = __Message.ReadAnsiString("ADBName");
      string ASQL = __Message.ReadWideString("ASQL");
      Binary AData;
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).OpenSQL(ADBName, ASQL, out AData, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "OpenSQL");
      __Message.WriteBoolean("Result", lResult);
      __Message.Write("AData", AData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_GetVersion(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int lResult = ((IDBService)__Instance).GetVersion();
      Respond(__Message, __ServerChannelInfo, "GetVersion");
      __Message.WriteInt32("Result", lResult);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_OpenProc(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string ADbName = __Message.ReadAnsiString("ADbName");
      string ProcName = __Message.ReadWideString("ProcName");
      ParamStruct[] ProcParams = (ParamStruct[])__Message.Read("ProcParams", typeof(ParamStruct[]), StreamingFormat.Default);
      Binary AData;
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).OpenProc(ADbName, ProcName, ProcParams, out AData, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "OpenProc");
      __Message.WriteBoolean("Result", lResult);
      __Message.Write("AData", AData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_OpenProcPage(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string ADbName = __Message.ReadAnsiString("ADbName");
      string ProcName = __Message.ReadWideString("ProcName");
      ParamStruct[] ProcParams = (ParamStruct[])__Message.Read("ProcParams", typeof(ParamStruct[]), StreamingFormat.Default);
      int CurPage = __Message.ReadInt32("CurPage");
      int PageSize = __Message.ReadInt32("PageSize");
      int TotRecords;
      int TotPages;
      Binary Data;
      string ErrMsg;
      int lResult = ((IDBService)__Instance).OpenProcPage(ADbName, ProcName, ProcParams, ref CurPage, ref PageSize, out TotRecords, out TotPages, out Data, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "OpenProcPage");
      __Message.WriteInt32("Result", lResult);
      __Message.WriteInt32("CurPage", CurPage);
      __Message.WriteInt32("PageSize", PageSize);
      __Message.WriteInt32("TotRecords", TotRecords);
      __Message.WriteInt32("TotPages", TotPages);
      __Message.Write("Data", Data, typeof(Binary), StreamingFormat.Default);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_ExecSQL(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string ADbName = __Message.ReadAnsiString("ADbName");
      string SQL = __Message.ReadWideString("SQL");
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).ExecSQL(ADbName, SQL, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "ExecSQL");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_ExecProc(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string ADbName = __Message.ReadAnsiString("ADbName");
      string ProcName = __Message.ReadWideString("ProcName");
      ParamStruct[] ProcParams = (ParamStruct[])__Message.Read("ProcParams", typeof(ParamStruct[]), StreamingFormat.Default);
      ParamStruct[] RetParams;
      int ErrReturnNum;
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).ExecProc(ADbName, ProcName, ProcParams, out RetParams, out ErrReturnNum, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "ExecProc");
      __Message.WriteBoolean("Result", lResult);
      __Message.Write("RetParams", RetParams, typeof(ParamStruct[]), StreamingFormat.Default);
      __Message.WriteInt32("ErrReturnNum", ErrReturnNum);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_BatchExec(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string ADbName = __Message.ReadAnsiString("ADbName");
      string[] SqlArr = (string[])__Message.Read("SqlArr", typeof(string[]), StreamingFormat.AnsiString);
      ProcStruct[] ProcArr = (ProcStruct[])__Message.Read("ProcArr", typeof(ProcStruct[]), StreamingFormat.Default);
      RetStruct[] RetArr;
      int ErrProcID;
      int ErrReturnNum;
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).BatchExec(ADbName, SqlArr, ProcArr, out RetArr, out ErrProcID, out ErrReturnNum, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "BatchExec");
      __Message.WriteBoolean("Result", lResult);
      __Message.Write("RetArr", RetArr, typeof(RetStruct[]), StreamingFormat.Default);
      __Message.WriteInt32("ErrProcID", ErrProcID);
      __Message.WriteInt32("ErrReturnNum", ErrReturnNum);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_GetOldMailBody(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      long AMailID = __Message.ReadInt64("AMailID");
      Binary AHtmlData;
      Binary ATxtData;
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).GetOldMailBody(AMailID, out AHtmlData, out ATxtData, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "GetOldMailBody");
      __Message.WriteBoolean("Result", lResult);
      __Message.Write("AHtmlData", AHtmlData, typeof(Binary), StreamingFormat.Default);
      __Message.Write("ATxtData", ATxtData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_GetOldAttaFile(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      long AMailID = __Message.ReadInt64("AMailID");
      long AAttaID = __Message.ReadInt64("AAttaID");
      int Sequence = __Message.ReadInt32("Sequence");
      int SeqCount = __Message.ReadInt32("SeqCount");
      Binary AData = (Binary)__Message.Read("AData", typeof(Binary), StreamingFormat.Default);
      string ErrMsg = __Message.ReadWideString("ErrMsg");
      bool lResult = ((IDBService)__Instance).GetOldAttaFile(AMailID, AAttaID, ref Sequence, ref SeqCount, ref AData, ref ErrMsg);
      Respond(__Message, __ServerChannelInfo, "GetOldAttaFile");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteInt32("Sequence", Sequence);
      __Message.WriteInt32("SeqCount", SeqCount);
      __Message.Write("AData", AData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_GetOldFile(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      long AFileID = __Message.ReadInt64("AFileID");
      Binary AData;
      string Errmsg;
      bool lResult = ((IDBService)__Instance).GetOldFile(AFileID, out AData, out Errmsg);
      Respond(__Message, __ServerChannelInfo, "GetOldFile");
      __Message.WriteBoolean("Result", lResult);
      __Message.Write("AData", AData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteWideString("Errmsg", Errmsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_GetOldFax(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      long AFaxID = __Message.ReadInt64("AFaxID");
      Binary AData;
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).GetOldFax(AFaxID, out AData, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "GetOldFax");
      __Message.WriteBoolean("Result", lResult);
      __Message.Write("AData", AData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_GetUidls(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int Pop3ID = __Message.ReadInt32("Pop3ID");
      string Uidls;
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).GetUidls(Pop3ID, out Uidls, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "GetUidls");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("Uidls", Uidls);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_SaveUidls(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int Pop3ID = __Message.ReadInt32("Pop3ID");
      string Uidls = __Message.ReadWideString("Uidls");
      string ErrorMsg;
      bool lResult = ((IDBService)__Instance).SaveUidls(Pop3ID, Uidls, out ErrorMsg);
      Respond(__Message, __ServerChannelInfo, "SaveUidls");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrorMsg", ErrorMsg);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_UpdateUidl(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int EditMode = __Message.ReadInt32("EditMode");
      int Pop3ID = __Message.ReadInt32("Pop3ID");
      string Uidl = __Message.ReadWideString("Uidl");
      bool lResult = ((IDBService)__Instance).UpdateUidl(EditMode, Pop3ID, Uidl);
      Respond(__Message, __ServerChannelInfo, "UpdateUidl");
      __Message.WriteBoolean("Result", lResult);
      Done(__Message, out __oResponseOptions);
    }

    public static void Invoke_CheckPassword(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string OpCode = __Message.ReadWideString("OpCode");
      string Password = __Message.ReadWideString("Password");
      string ErrMsg;
      bool lResult = ((IDBService)__Instance).CheckPassword(OpCode, Password, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "CheckPassword");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      Done(__Message, out __oResponseOptions);
    }
  }
}
