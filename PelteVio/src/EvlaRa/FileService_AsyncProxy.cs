/*
 * A client-side asynchronous proxy for a remote file service, in which each operation is a
 * Begin/End pair. Every Begin method takes a message from the base class, starts it as a request
 * for library "ZenridorServiceLib", the active interface name and one operation name, writes named
 * parameters, finalizes it and passes it to the client channel's AsyncDispatch with the caller's
 * callback and user data. The matching End method takes the message back out of the IAsyncResult,
 * reads the named response fields into its return value and out/ref parameters, and then clears
 * the message. Each End call must get the IAsyncResult from its own Begin call, because the fields
 * it reads are specific to that operation.
 */
namespace EvlaRa {
	
	
	/// <summary>
	/// Holds no state of its own: the message, the channel and the interface name all come from the
	/// AsyncProxy base. Every method is virtual, so a subclass can change how a single operation is
	/// sent or read.
	/// </summary>
	public class FileService_AsyncProxy : BranoMex.SDK.AsyncProxy, IFileService_Async, BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService {
		
		/// <summary>
		/// Builds the proxy from an existing message and client channel, which are handed to the
		/// base unchanged.
		/// </summary>
		public FileService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel) {
		}
		
		/// <summary>
		/// Same as the two-argument form, but also passes aOverrideInterfaceName to the base.
		/// </summary>
		public FileService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName) {
		}
		
		/// <summary>
		/// Builds the proxy from a remote service object instead of a separate message and channel.
		/// </summary>
		public FileService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService) : 
				base(aRemoteService) {
		}
		
		/// <summary>
		/// Remote-service form that also passes an override interface name to the base.
		/// </summary>
		public FileService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName) {
		}
		
		/// <summary>
		/// Supplies the fixed name "FileService". Requests do not call this method directly; they
		/// name the interface through __GetActiveInterfaceName.
		/// </summary>
		protected override string __GetInterfaceName() {
			return "FileService";
		}
		
		/// <summary>
		/// Sequence and FileSize are ref parameters, but this method only reads them and writes
		/// their current values into the request. The values the server sends back reach the caller
		/// only through EndDownLoadFile. Sequence is written as a 32-bit integer and FileSize as a
		/// 64-bit one.
		/// </summary>
		public virtual System.IAsyncResult BeginDownLoadFile(int TableID, string FileGuid, int FieldID, ref int Sequence, ref long FileSize, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "DownLoadFile");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt32("FieldID", FieldID);
			requestMessage.WriteInt32("Sequence", Sequence);
			requestMessage.WriteInt64("FileSize", FileSize);
			// Every parameter is written before FinalizeMessage, and the message is dispatched
			// only after it is finalized.
			requestMessage.FinalizeMessage();
			// The returned IAsyncResult comes from the channel and must be passed unchanged to
			// EndDownLoadFile.
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Casts the result to IClientAsyncResult, so an IAsyncResult from any other source throws
		/// InvalidCastException. It reads Result, Sequence, FileData, FileSize and ErrMsg by name
		/// and overwrites the caller's Sequence and FileSize with the response values.
		/// </summary>
		public virtual bool EndDownLoadFile(System.IAsyncResult __AsyncResult, ref int Sequence, out BranoMex.SDK.Types.Binary FileData, ref long FileSize, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			Sequence = responseMessage.ReadInt32("Sequence");
			// The generic Read returns object, so it is cast to Binary. The cast throws if the
			// response holds some other type under "FileData".
			FileData = ((BranoMex.SDK.Types.Binary)(responseMessage.Read("FileData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default)));
			FileSize = responseMessage.ReadInt64("FileSize");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			// Clear runs only after every field has been copied out, so no value is read from a
			// cleared message.
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Selects one piece of a file with PartNo and PartSize. Unlike DownLoadFile it has no ref
		/// parameters, and its response carries no success flag and no error text.
		/// </summary>
		public virtual System.IAsyncResult BeginDownLoadFilePart(int TableID, string FileGuid, int FieldID, int PartNo, int PartSize, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "DownLoadFilePart");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt32("FieldID", FieldID);
			requestMessage.WriteInt32("PartNo", PartNo);
			requestMessage.WriteInt32("PartSize", PartSize);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// The whole response is one Binary stored under "Result". The caller gets no ErrMsg, so
		/// failures show only through what this value holds.
		/// </summary>
		public virtual BranoMex.SDK.Types.Binary EndDownLoadFilePart(System.IAsyncResult __AsyncResult) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			BranoMex.SDK.Types.Binary result = ((BranoMex.SDK.Types.Binary)(responseMessage.Read("Result", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default)));
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Same request shape as BeginDownLoadFile, but the file is picked by AbsPath and FileName
		/// instead of FileGuid and FieldID. Sequence and FileSize are again sent as their current
		/// values and not updated here.
		/// </summary>
		public virtual System.IAsyncResult BeginDownLoadByName(int TableID, string AbsPath, string FileName, ref int Sequence, ref long FileSize, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "DownLoadByName");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("AbsPath", AbsPath);
			requestMessage.WriteWideString("FileName", FileName);
			requestMessage.WriteInt32("Sequence", Sequence);
			requestMessage.WriteInt64("FileSize", FileSize);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Reads the same five fields in the same way as EndDownLoadFile, writing the server's
		/// Sequence and FileSize back into the caller's variables.
		/// </summary>
		public virtual bool EndDownLoadByName(System.IAsyncResult __AsyncResult, ref int Sequence, out BranoMex.SDK.Types.Binary FileData, ref long FileSize, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			Sequence = responseMessage.ReadInt32("Sequence");
			FileData = ((BranoMex.SDK.Types.Binary)(responseMessage.Read("FileData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default)));
			FileSize = responseMessage.ReadInt64("FileSize");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Sequence is passed by value here, so the caller gets no updated sequence back. FileMd5
		/// is sent as a wide string next to the data. FileData goes through the generic Write with
		/// the Binary type and the default streaming format.
		/// </summary>
		public virtual System.IAsyncResult BeginUpLoadFile(int TableID, string FileGuid, int FieldID, string FileMd5, int Sequence, BranoMex.SDK.Types.Binary FileData, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "UpLoadFile");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt32("FieldID", FieldID);
			requestMessage.WriteWideString("FileMd5", FileMd5);
			requestMessage.WriteInt32("Sequence", Sequence);
			requestMessage.Write("FileData", FileData, typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Upload responses carry only Result and ErrMsg; no data or sequence comes back.
		/// </summary>
		public virtual bool EndUpLoadFile(System.IAsyncResult __AsyncResult, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Upload by path and name. Unlike BeginUpLoadFile it sends no FileGuid, no FieldID and no
		/// MD5 string.
		/// </summary>
		public virtual System.IAsyncResult BeginUpLoadFileByName(int TableID, string AbsPath, string FileName, int Sequence, BranoMex.SDK.Types.Binary FileData, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "UpLoadFileByName");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("AbsPath", AbsPath);
			requestMessage.WriteWideString("FileName", FileName);
			requestMessage.WriteInt32("Sequence", Sequence);
			requestMessage.Write("FileData", FileData, typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Reads Result and ErrMsg exactly as EndUpLoadFile does.
		/// </summary>
		public virtual bool EndUpLoadFileByName(System.IAsyncResult __AsyncResult, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Sends the caller's LocalMd5 together with the identifiers of a stored file; no file data
		/// travels either way.
		/// </summary>
		public virtual System.IAsyncResult BeginIsSameFile(int TableID, string FileGuid, int FieldID, string LocalMd5, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "IsSameFile");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt32("FieldID", FieldID);
			requestMessage.WriteWideString("LocalMd5", LocalMd5);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Returns only the Boolean Result, with no error text, so a false result is the only thing
		/// the caller sees.
		/// </summary>
		public virtual bool EndIsSameFile(System.IAsyncResult __AsyncResult) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Sends one TableID and one FieldID along with both FileGuid and DesGuid. For a copy that
		/// needs a separate destination table, use BeginDoCopyFileX.
		/// </summary>
		public virtual System.IAsyncResult BeginDoCopyFile(int TableID, string FileGuid, int FieldID, string DesGuid, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "DoCopyFile");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt32("FieldID", FieldID);
			requestMessage.WriteWideString("DesGuid", DesGuid);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		public virtual bool EndDoCopyFile(System.IAsyncResult __AsyncResult, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Adds DesTableID. The write order here puts DesTableID and DesGuid before FieldID, unlike
		/// BeginDoCopyFile where FieldID comes right after FileGuid.
		/// </summary>
		public virtual System.IAsyncResult BeginDoCopyFileX(int TableID, string FileGuid, int DesTableID, string DesGuid, int FieldID, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "DoCopyFileX");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt32("DesTableID", DesTableID);
			requestMessage.WriteWideString("DesGuid", DesGuid);
			requestMessage.WriteInt32("FieldID", FieldID);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		public virtual bool EndDoCopyFileX(System.IAsyncResult __AsyncResult, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Identifies the file to delete with the same TableID, FileGuid and FieldID triple used by
		/// the download and copy calls.
		/// </summary>
		public virtual System.IAsyncResult BeginDoDeleteFile(int TableID, string FileGuid, int FieldID, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "DoDeleteFile");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt32("FieldID", FieldID);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		public virtual bool EndDoDeleteFile(System.IAsyncResult __AsyncResult, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// Takes no TableID and addresses the file by FileName and AbsPath. Sequence is a 64-bit
		/// ref value here; it is only read and sent as Int64, and the server's updated value
		/// arrives through EndUpLoadFileEx.
		/// </summary>
		public virtual System.IAsyncResult BeginUpLoadFileEx(string FileName, string AbsPath, ref long Sequence, BranoMex.SDK.Types.Binary FileData, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "UpLoadFileEx");
			requestMessage.WriteWideString("FileName", FileName);
			requestMessage.WriteWideString("AbsPath", AbsPath);
			requestMessage.WriteInt64("Sequence", Sequence);
			requestMessage.Write("FileData", FileData, typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Reads Sequence as a 64-bit integer, matching the Int64 write in BeginUpLoadFileEx, and
		/// stores it in the caller's variable before reading ErrMsg.
		/// </summary>
		public virtual bool EndUpLoadFileEx(System.IAsyncResult __AsyncResult, ref long Sequence, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			Sequence = responseMessage.ReadInt64("Sequence");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// The operation string is "DownloadFileEx" with a lower-case l, unlike "DownLoadFile".
		/// That string, not the method name, is what goes into the request. Sequence and FileSize
		/// are both sent as 64-bit values.
		/// </summary>
		public virtual System.IAsyncResult BeginDownloadFileEx(string FileName, string AbsPath, ref long Sequence, ref long FileSize, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "DownloadFileEx");
			requestMessage.WriteWideString("FileName", FileName);
			requestMessage.WriteWideString("AbsPath", AbsPath);
			requestMessage.WriteInt64("Sequence", Sequence);
			requestMessage.WriteInt64("FileSize", FileSize);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Same field set as EndDownLoadFile, but Sequence is read with ReadInt64, so the caller's
		/// variable must be a long.
		/// </summary>
		public virtual bool EndDownloadFileEx(System.IAsyncResult __AsyncResult, ref long Sequence, out BranoMex.SDK.Types.Binary FileData, ref long FileSize, out string ErrMsg) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			bool result = responseMessage.ReadBoolean("Result");
			Sequence = responseMessage.ReadInt64("Sequence");
			FileData = ((BranoMex.SDK.Types.Binary)(responseMessage.Read("FileData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default)));
			FileSize = responseMessage.ReadInt64("FileSize");
			ErrMsg = responseMessage.ReadWideString("ErrMsg");
			responseMessage.Clear();
			return result;
		}
		
		/// <summary>
		/// FileSize is sent as an input to the check, as a 64-bit integer, alongside the TableID
		/// and FileGuid.
		/// </summary>
		public virtual System.IAsyncResult BeginIsFileExists(int TableID, string FileGuid, long FileSize, System.AsyncCallback __Callback, object __UserData) {
			BranoMex.SDK.IMessage requestMessage = this.__GetMessage();
			requestMessage.InitializeRequestMessage(this.__ClientChannel, "ZenridorServiceLib", this.__GetActiveInterfaceName(), "IsFileExists");
			requestMessage.WriteInt32("TableID", TableID);
			requestMessage.WriteWideString("FileGuid", FileGuid);
			requestMessage.WriteInt64("FileSize", FileSize);
			requestMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(requestMessage, __Callback, __UserData);
		}
		
		/// <summary>
		/// Unlike the other checks, Result is read as a 32-bit integer and returned unchanged,
		/// without being turned into a Boolean.
		/// </summary>
		public virtual int EndIsFileExists(System.IAsyncResult __AsyncResult) {
			BranoMex.SDK.IMessage responseMessage = ((BranoMex.SDK.IClientAsyncResult)(__AsyncResult)).Message;
			int result = responseMessage.ReadInt32("Result");
			responseMessage.Clear();
			return result;
		}
	}
}
