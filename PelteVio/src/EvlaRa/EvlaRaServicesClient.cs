/*
 * Declares the client contracts of the remote services. The _Async interfaces split each call into
 * a Begin method, which takes the inputs plus an AsyncCallback and a user-state object and returns
 * an IAsyncResult, and an End method, which takes that IAsyncResult and yields the return value
 * and out parameters. In these pairs every ref parameter appears on both sides: its value is sent
 * with Begin and the updated value is read at End. The synchronous interfaces for files, printing,
 * reports and mail declare the same operations as direct calls. Many operations report a bool
 * together with an error-message string.
 */
using System;

namespace EvlaRa
{
    /*相关函数定义*/
    public interface IDBService_Async : BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
    {
        /// <summary>
        /// Pairs with EndGetDBName, which yields the name as a string; the request carries nothing
        /// beyond the callback and user state.
        /// </summary>
        IAsyncResult BeginGetDBName(AsyncCallback __Callback, object __UserData);
        string EndGetDBName(IAsyncResult __AsyncResult);
        IAsyncResult BeginGetDateTime(AsyncCallback __Callback, object __UserData);
        DateTime EndGetDateTime(IAsyncResult __AsyncResult);
        /// <summary>
        /// Sends a database name and SQL text. EndOpenSQL returns success as a bool, with the
        /// result packed into the Binary AData and any failure text in ErrMsg.
        /// </summary>
        IAsyncResult BeginOpenSQL(string ADBName, string ASQL, AsyncCallback __Callback, object __UserData);
        bool EndOpenSQL(IAsyncResult __AsyncResult, out BranoMex.SDK.Types.Binary AData, out string ErrMsg);
        IAsyncResult BeginGetVersion(AsyncCallback __Callback, object __UserData);
        int EndGetVersion(IAsyncResult __AsyncResult);
        /// <summary>
        /// Procedure parameters travel as a ParamStruct array, and the result comes back as Binary
        /// data, as with OpenSQL.
        /// </summary>
        IAsyncResult BeginOpenProc(string ADbName, string ProcName, ParamStruct[] ProcParams, AsyncCallback __Callback, object __UserData);
        bool EndOpenProc(IAsyncResult __AsyncResult, out BranoMex.SDK.Types.Binary AData, out string ErrMsg);
        /// <summary>
        /// Paged procedure call: CurPage and PageSize are sent and then read back at
        /// EndOpenProcPage. That End method also gives TotRecords and TotPages besides the data and
        /// ErrMsg, and it returns an int instead of a bool.
        /// </summary>
        IAsyncResult BeginOpenProcPage(string ADbName, string ProcName, ParamStruct[] ProcParams, ref int CurPage, ref int PageSize, AsyncCallback __Callback, object __UserData);
        int EndOpenProcPage(IAsyncResult __AsyncResult, ref int CurPage, ref int PageSize, out int TotRecords, out int TotPages, out BranoMex.SDK.Types.Binary Data, out string ErrMsg);
        /// <summary>
        /// Runs SQL without returning data; EndExecSQL gives only success and ErrMsg.
        /// </summary>
        IAsyncResult BeginExecSQL(string ADbName, string SQL, AsyncCallback __Callback, object __UserData);
        bool EndExecSQL(IAsyncResult __AsyncResult, out string ErrMsg);
        /// <summary>
        /// EndExecProc returns output parameters as a ParamStruct array in RetParams, with
        /// ErrReturnNum alongside ErrMsg.
        /// </summary>
        IAsyncResult BeginExecProc(string ADbName, string ProcName, ParamStruct[] ProcParams, AsyncCallback __Callback, object __UserData);
        bool EndExecProc(IAsyncResult __AsyncResult, out ParamStruct[] RetParams, out int ErrReturnNum, out string ErrMsg);
        /// <summary>
        /// Sends plain SQL statements and procedure calls in one request. EndBatchExec returns
        /// RetStruct results in RetArr and reports ErrProcID and ErrReturnNum next to ErrMsg.
        /// </summary>
        IAsyncResult BeginBatchExec(string ADbName, string[] SqlArr, ProcStruct[] ProcArr, AsyncCallback __Callback, object __UserData);
        bool EndBatchExec(IAsyncResult __AsyncResult, out RetStruct[] RetArr, out int ErrProcID, out int ErrReturnNum, out string ErrMsg);
        /// <summary>
        /// Fetches one mail's body by its Int64 id; EndGetOldMailBody returns the HTML and text
        /// forms as two separate Binary values.
        /// </summary>
        IAsyncResult BeginGetOldMailBody(Int64 AMailID, AsyncCallback __Callback, object __UserData);
        bool EndGetOldMailBody(IAsyncResult __AsyncResult, out BranoMex.SDK.Types.Binary AHtmlData, out BranoMex.SDK.Types.Binary ATxtData, out string ErrMsg);
        /// <summary>
        /// Sequence, SeqCount, AData and ErrMsg are all ref, so each is sent with Begin and its
        /// updated value comes back through EndGetOldAttaFile.
        /// </summary>
        IAsyncResult BeginGetOldAttaFile(Int64 AMailID, Int64 AAttaID, ref Int32 Sequence, ref Int32 SeqCount, ref BranoMex.SDK.Types.Binary AData, ref string ErrMsg, AsyncCallback __Callback, object __UserData);
        bool EndGetOldAttaFile(IAsyncResult __AsyncResult, ref Int32 Sequence, ref Int32 SeqCount, ref BranoMex.SDK.Types.Binary AData, ref string ErrMsg);
        /// <summary>
        /// Old files and the old faxes below follow the OpenSQL pattern: an Int64 id goes in, and a
        /// bool plus Binary data and error text come out.
        /// </summary>
        IAsyncResult BeginGetOldFile(Int64 AFileID, AsyncCallback __Callback, object __UserData);
        bool EndGetOldFile(IAsyncResult __AsyncResult, out BranoMex.SDK.Types.Binary AData, out string Errmsg);
        IAsyncResult BeginGetOldFax(Int64 AFaxID, AsyncCallback __Callback, object __UserData);
        bool EndGetOldFax(IAsyncResult __AsyncResult, out BranoMex.SDK.Types.Binary AData, out string ErrMsg);
        /// <summary>
        /// The UIDLs for one POP3 id come back as a single string, and SaveUidls sends the same
        /// single-string form.
        /// </summary>
        IAsyncResult BeginGetUidls(int Pop3ID, AsyncCallback __Callback, object __UserData);
        bool EndGetUidls(IAsyncResult __AsyncResult, out string Uidls, out string ErrMsg);
        IAsyncResult BeginSaveUidls(int Pop3ID, string Uidls, AsyncCallback __Callback, object __UserData);
        bool EndSaveUidls(IAsyncResult __AsyncResult, out string ErrorMsg);
        /// <summary>
        /// EditMode is a plain int here, not EnumEditMode, and EndUpdateUidl returns a bool without
        /// any error text.
        /// </summary>
        IAsyncResult BeginUpdateUidl(int EditMode, int Pop3ID, string Uidl, AsyncCallback __Callback, object __UserData);
        bool EndUpdateUidl(IAsyncResult __AsyncResult);
        /// <summary>
        /// EndCheckPassword returns the result as a bool with any message in ErrMsg.
        /// </summary>
        IAsyncResult BeginCheckPassword(string OpCode, string Password, AsyncCallback __Callback, object __UserData);
        bool EndCheckPassword(IAsyncResult __AsyncResult, out string ErrMsg);
    }

    /// <summary>
    /// Synchronous file operations, addressed either by TableID, FileGuid and FieldID or by AbsPath
    /// and FileName.
    /// </summary>
    public interface IFileService : BranoMex.SDK.IROService
    {
        /// <summary>
        /// Sequence and FileSize are ref, so the caller passes its current values and reads the
        /// updated ones after the call; the data arrives in FileData.
        /// </summary>
        bool DownLoadFile(int TableID, string FileGuid, int FieldID, ref int Sequence, out BranoMex.SDK.Types.Binary FileData, ref Int64 FileSize, out string ErrMsg);

        /// <summary>
        /// Returns the part's bytes directly, with no success flag or error text; PartNo and
        /// PartSize select the part.
        /// </summary>
        BranoMex.SDK.Types.Binary DownLoadFilePart(int TableID, string FileGuid, int FieldID, int PartNo, int PartSize);

        bool DownLoadByName(int TableID, string AbsPath, string FileName, ref int Sequence, out BranoMex.SDK.Types.Binary FileData, ref Int64 FileSize, out string ErrMsg);

        /// <summary>
        /// The upload sends the file's MD5 text along with the data. Sequence is passed by value
        /// here, unlike the ref Sequence of UpLoadFileEx.
        /// </summary>
        bool UpLoadFile(int TableID, string FileGuid, int FieldID, string FileMd5, int Sequence, BranoMex.SDK.Types.Binary FileData, out string ErrMsg);

        bool UpLoadFileByName(int TableID, string AbsPath, string FileName, int Sequence, BranoMex.SDK.Types.Binary FileData, out string ErrMsg);

        /// <summary>
        /// Compares a locally computed MD5 against the stored file under the same key and returns
        /// only a bool.
        /// </summary>
        bool IsSameFile(int TableID, string FileGuid, int FieldID, string LocalMd5);

        /// <summary>
        /// Copies to DesGuid within the same TableID, whereas DoCopyFileX below also takes a
        /// DesTableID.
        /// </summary>
        bool DoCopyFile(int TableID, string FileGuid, int FieldID, string DesGuid, out string ErrMsg);

        bool DoCopyFileX(int TableID, string FileGuid, int DesTableID, string DesGuid, int FieldID, out string ErrMsg);

        bool DoDeleteFile(int TableID, string FileGuid, int FieldID, out string ErrMsg);

        /// <summary>
        /// In the Ex pair, Sequence is an Int64 passed by ref; DownloadFileEx also updates FileSize
        /// by ref.
        /// </summary>
        bool UpLoadFileEx(string FileName, string AbsPath, ref Int64 Sequence, BranoMex.SDK.Types.Binary FileData, out string ErrMsg);

        bool DownloadFileEx(string FileName, string AbsPath, ref Int64 Sequence, out BranoMex.SDK.Types.Binary FileData, ref Int64 FileSize, out string ErrMsg);

        /// <summary>
        /// Returns an int, not a bool, for the check on TableID, FileGuid and FileSize.
        /// </summary>
        int IsFileExists(int TableID, string FileGuid, Int64 FileSize);
    }    

    /// <summary>
    /// Async form of IFileService with the same operations, each split into Begin and End.
    /// </summary>
    public interface IFileService_Async : BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
    {
        /// <summary>
        /// Begin sends only the ref Sequence and FileSize; FileData and ErrMsg appear at
        /// EndDownLoadFile.
        /// </summary>
        IAsyncResult BeginDownLoadFile(int TableID, string FileGuid, int FieldID, ref int Sequence, ref Int64 FileSize, AsyncCallback __Callback, object __UserData);
        bool EndDownLoadFile(IAsyncResult __AsyncResult, ref int Sequence, out BranoMex.SDK.Types.Binary FileData, ref Int64 FileSize, out string ErrMsg);
        IAsyncResult BeginDownLoadFilePart(int TableID, string FileGuid, int FieldID, int PartNo, int PartSize, AsyncCallback __Callback, object __UserData);
        BranoMex.SDK.Types.Binary EndDownLoadFilePart(IAsyncResult __AsyncResult);
        IAsyncResult BeginDownLoadByName(int TableID, string AbsPath, string FileName, ref int Sequence, ref Int64 FileSize, AsyncCallback __Callback, object __UserData);
        bool EndDownLoadByName(IAsyncResult __AsyncResult, ref int Sequence, out BranoMex.SDK.Types.Binary FileData, ref Int64 FileSize, out string ErrMsg);
        /// <summary>
        /// For uploads the data goes with Begin, and End returns only success and ErrMsg.
        /// </summary>
        IAsyncResult BeginUpLoadFile(int TableID, string FileGuid, int FieldID, string FileMd5, int Sequence, BranoMex.SDK.Types.Binary FileData, AsyncCallback __Callback, object __UserData);
        bool EndUpLoadFile(IAsyncResult __AsyncResult, out string ErrMsg);
        IAsyncResult BeginUpLoadFileByName(int TableID, string AbsPath, string FileName, int Sequence, BranoMex.SDK.Types.Binary FileData, AsyncCallback __Callback, object __UserData);
        bool EndUpLoadFileByName(IAsyncResult __AsyncResult, out string ErrMsg);
        IAsyncResult BeginIsSameFile(int TableID, string FileGuid, int FieldID, string LocalMd5, AsyncCallback __Callback, object __UserData);
        bool EndIsSameFile(IAsyncResult __AsyncResult);
        IAsyncResult BeginDoCopyFile(int TableID, string FileGuid, int FieldID, string DesGuid, AsyncCallback __Callback, object __UserData);
        bool EndDoCopyFile(IAsyncResult __AsyncResult, out string ErrMsg);
        IAsyncResult BeginDoCopyFileX(int TableID, string FileGuid, int DesTableID, string DesGuid, int FieldID, AsyncCallback __Callback, object __UserData);
        bool EndDoCopyFileX(IAsyncResult __AsyncResult, out string ErrMsg);
        IAsyncResult BeginDoDeleteFile(int TableID, string FileGuid, int FieldID, AsyncCallback __Callback, object __UserData);
        bool EndDoDeleteFile(IAsyncResult __AsyncResult, out string ErrMsg);
        /// <summary>
        /// Unlike BeginUpLoadFile, Sequence is ref here, and EndUpLoadFileEx hands its updated
        /// value back.
        /// </summary>
        IAsyncResult BeginUpLoadFileEx(string FileName, string AbsPath, ref Int64 Sequence, BranoMex.SDK.Types.Binary FileData, AsyncCallback __Callback, object __UserData);
        bool EndUpLoadFileEx(IAsyncResult __AsyncResult, ref Int64 Sequence, out string ErrMsg);
        IAsyncResult BeginDownloadFileEx(string FileName, string AbsPath, ref Int64 Sequence, ref Int64 FileSize, AsyncCallback __Callback, object __UserData);
        bool EndDownloadFileEx(IAsyncResult __AsyncResult, ref Int64 Sequence, out BranoMex.SDK.Types.Binary FileData, ref Int64 FileSize, out string ErrMsg);
        /// <summary>
        /// EndIsFileExists yields the same int result as the synchronous IsFileExists.
        /// </summary>
        IAsyncResult BeginIsFileExists(int TableID, string FileGuid, Int64 FileSize, AsyncCallback __Callback, object __UserData);
        int EndIsFileExists(IAsyncResult __AsyncResult);
    }

    /// <summary>
    /// Login and session calls, with the _BS members forming a parallel set.
    /// </summary>
    public interface ILoginService_Async : BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
    {
        /// <summary>
        /// The operator code and password go along with registration info and a computer name;
        /// EndLogIn returns success and ErrMsg.
        /// </summary>
        IAsyncResult BeginLogIn(string OpCode, string PassWord, string RegInfo, string Computer, AsyncCallback __Callback, object __UserData);
        bool EndLogIn(IAsyncResult __AsyncResult, out string ErrMsg);
        /// <summary>
        /// LogOut takes no arguments, while LogOutEx names a client by AClientID and LogOut_BS
        /// names an operator by OpCode.
        /// </summary>
        IAsyncResult BeginLogOut(AsyncCallback __Callback, object __UserData);
        void EndLogOut(IAsyncResult __AsyncResult);
        IAsyncResult BeginLogOutEx(string AClientID, AsyncCallback __Callback, object __UserData);
        void EndLogOutEx(IAsyncResult __AsyncResult);
        /// <summary>
        /// Status values come from EnumUserStatus, the same type that IMsgEvents.UserChgStatus
        /// delivers.
        /// </summary>
        IAsyncResult BeginChangeStatus(string OpCode, EnumUserStatus UserStatus, AsyncCallback __Callback, object __UserData);
        void EndChangeStatus(IAsyncResult __AsyncResult);
        IAsyncResult BeginGetRegInfo(AsyncCallback __Callback, object __UserData);
        bool EndGetRegInfo(IAsyncResult __AsyncResult, out string RegInfo, out string ErrMsg);
        /// <summary>
        /// GetOAUserNum, GetSearchSvrPort and CheckBSVersion each return a bare int with no error
        /// text.
        /// </summary>
        IAsyncResult BeginGetOAUserNum(AsyncCallback __Callback, object __UserData);
        int EndGetOAUserNum(IAsyncResult __AsyncResult);
        IAsyncResult BeginGetSearchSvrPort(AsyncCallback __Callback, object __UserData);
        int EndGetSearchSvrPort(IAsyncResult __AsyncResult);
        IAsyncResult BeginLogIn_BS(string Opcode, string Password, string Reginfo, string Computer, AsyncCallback __Callback, object __UserData);
        bool EndLogIn_BS(IAsyncResult __AsyncResult, out string ErrMsg);
        IAsyncResult BeginLogOut_BS(string OpCode, AsyncCallback __Callback, object __UserData);
        void EndLogOut_BS(IAsyncResult __AsyncResult);
        IAsyncResult BeginChangeStatus_BS(string OpCode, EnumUserStatus UserStatus, AsyncCallback __Callback, object __UserData);
        void EndChangeStatus_BS(IAsyncResult __AsyncResult);
        IAsyncResult BeginCheckBSVersion(AsyncCallback __Callback, object __UserData);
        int EndCheckBSVersion(IAsyncResult __AsyncResult);
    }

    /// <summary>
    /// Messaging calls whose End methods all return void.
    /// </summary>
    public interface IMsgService_Async : BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
    {
        /// <summary>
        /// MsgInfo is a plain object here, while SendMsg_BS sends it as Binary.
        /// </summary>
        IAsyncResult BeginSendMsg(int MsgID, string FromOpCode, string ToOpCode, object MsgInfo, AsyncCallback __Callback, object __UserData);
        void EndSendMsg(IAsyncResult __AsyncResult);
        /// <summary>
        /// Uses EnumEditMode and the same parameter list as IMsgEvents.SyncMsg.
        /// </summary>
        IAsyncResult BeginSyncMsg(EnumEditMode EditMode, int MsgID, string FromOpCode, string MsgInfo, AsyncCallback __Callback, object __UserData);
        void EndSyncMsg(IAsyncResult __AsyncResult);
        /// <summary>
        /// Both cache notices send only a dictionary name.
        /// </summary>
        IAsyncResult BeginNoticeChgSrvCache(string DictName, AsyncCallback __Callback, object __UserData);
        void EndNoticeChgSrvCache(IAsyncResult __AsyncResult);
        IAsyncResult BeginNoticeChgCache_BS(string DictName, AsyncCallback __Callback, object __UserData);
        void EndNoticeChgCache_BS(IAsyncResult __AsyncResult);
        IAsyncResult BeginSendMsg_BS(int MsgID, string FromOpCode, string ToOpCode, BranoMex.SDK.Types.Binary MsgInfo, AsyncCallback __Callback, object __UserData);
        void EndSendMsg_BS(IAsyncResult __AsyncResult);
    }

    /// <summary>
    /// DoPrint takes a PrintStruct, returns success as a bool and gives back PrintFile as an out
    /// string.
    /// </summary>
    public interface IPrintService : BranoMex.SDK.IROService
    {
        bool DoPrint(PrintStruct PrintParams, out string PrintFile);
    }

    public interface IPrintService_Async : BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
    {
        IAsyncResult BeginDoPrint(PrintStruct PrintParams, AsyncCallback __Callback, object __UserData);
        bool EndDoPrint(IAsyncResult __AsyncResult, out string PrintFile);
    }

    /// <summary>
    /// CreateReport takes the main ids as one string plus template and destination file names, and
    /// returns an int.
    /// </summary>
    public interface IReportService : BranoMex.SDK.IROService
    {
        int CreateReport(string MainIDs, string ATemplateName, string ADestFileName);
    }

    public interface IReportService_Async : BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
    {
        IAsyncResult BeginCreateReport(string MainIDs, string ATemplateName, string ADestFileName, AsyncCallback __Callback, object __UserData);
        int EndCreateReport(IAsyncResult __AsyncResult);
    }

    /// <summary>
    /// Sends a stored mail by ID with a group flag and a send time, returning a bool.
    /// </summary>
    public interface ISendMailService : BranoMex.SDK.IROService
    {
        bool SendMailByID(int ID, bool IsGroupMail, DateTime SendTime);
    }

    /// <summary>
    /// Async pair for SendMailByID; EndSendMailByID returns the same bool.
    /// </summary>
    public interface ISendMailService_Async : BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
    {
        IAsyncResult BeginSendMailByID(int ID, bool IsGroupMail, DateTime SendTime, AsyncCallback __Callback, object __UserData);
        bool EndSendMailByID(IAsyncResult __AsyncResult);
    }
}
