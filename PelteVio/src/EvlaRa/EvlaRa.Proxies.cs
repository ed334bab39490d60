/*
 * Client-side stubs for a remote file service, with FileService_Proxy turning each IFileService
 * call into one synchronous request. Every method takes the same path. It gets a message from the
 * base class and initializes it as a request with the channel, library name, active interface name
 * and method name. It writes the input and ref parameters by name, finalizes the message and
 * dispatches it over the client channel. It then reads the result and the out and ref values back
 * from that same message before clearing it. CoFileService only wraps the constructors and returns
 * the proxy typed as IFileService.
 */
using System;
using BranoMex.SDK;
using EvlaRa;

namespace EvlaRa
{
	#region FileService Proxy

	/// <summary>
	/// Has no fields of its own; every method works through __GetMessage and __ClientChannel from
	/// the base Proxy.
	/// </summary>
	public class FileService_Proxy : Proxy, IFileService
	{
		public FileService_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel){}
		/// <summary>
		/// The override name is handed to the base. Requests are addressed with
		/// __GetActiveInterfaceName, not with the fixed name returned below.
		/// </summary>
		public FileService_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName){}
		public FileService_Proxy(IRemoteService aRemoteService) : base(aRemoteService){}
		public FileService_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName){}

		protected override string __GetInterfaceName()
		{
			return "FileService";
		}

		
		public virtual bool DownLoadFile(System.Int32 TableID, System.String FileGuid, System.Int32 FieldID, ref System.Int32 Sequence, out BranoMex.SDK.Types.Binary FileData, ref System.Int64 FileSize, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			// The library name, active interface name and method name together tell the server
			// which operation this request is for, so the method name string has to match the
			// server's operation name exactly.
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "DownLoadFile");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt32("FieldID", FieldID);
			// Sequence and FileSize are ref parameters. Their current values go out with the
			// request, and the reads after Dispatch overwrite the caller's variables with the
			// values in the reply.
			__localMessage.WriteInt32("Sequence", Sequence);
			__localMessage.WriteInt64("FileSize", FileSize);
			__localMessage.FinalizeMessage();
			// Dispatch sends the finalized request. On return the same message object holds the
			// reply, which is why every read below goes to __localMessage.
			__ClientChannel.Dispatch(__localMessage);
			// Result becomes the return value. ErrMsg is read without any check, so it is assigned
			// whether Result is true or false.
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			Sequence = __localMessage.ReadInt32("Sequence");
			FileData = (BranoMex.SDK.Types.Binary) __localMessage.Read("FileData",typeof(BranoMex.SDK.Types.Binary), 0);
			FileSize = __localMessage.ReadInt64("FileSize");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			// The message is cleared only after every reply value has been copied into a local or
			// an out parameter.
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Returns the part's bytes directly, with no success flag or error message. PartNo and
		/// PartSize are plain inputs, and nothing else comes back.
		/// </summary>
		public virtual BranoMex.SDK.Types.Binary DownLoadFilePart(System.Int32 TableID, System.String FileGuid, System.Int32 FieldID, System.Int32 PartNo, System.Int32 PartSize)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "DownLoadFilePart");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt32("FieldID", FieldID);
			__localMessage.WriteInt32("PartNo", PartNo);
			__localMessage.WriteInt32("PartSize", PartSize);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			BranoMex.SDK.Types.Binary __localResultValue = (BranoMex.SDK.Types.Binary) __localMessage.Read("Result",typeof(BranoMex.SDK.Types.Binary), 0);
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Same reply shape as DownLoadFile, but the file is addressed by AbsPath and FileName
		/// instead of FileGuid and FieldID.
		/// </summary>
		public virtual bool DownLoadByName(System.Int32 TableID, System.String AbsPath, System.String FileName, ref System.Int32 Sequence, out BranoMex.SDK.Types.Binary FileData, ref System.Int64 FileSize, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "DownLoadByName");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("AbsPath", AbsPath);
			__localMessage.WriteWideString("FileName", FileName);
			__localMessage.WriteInt32("Sequence", Sequence);
			__localMessage.WriteInt64("FileSize", FileSize);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			Sequence = __localMessage.ReadInt32("Sequence");
			FileData = (BranoMex.SDK.Types.Binary) __localMessage.Read("FileData",typeof(BranoMex.SDK.Types.Binary), 0);
			FileSize = __localMessage.ReadInt64("FileSize");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Sequence is passed by value here, so the caller gets no updated Sequence back. Only
		/// Result and ErrMsg are read from the reply.
		/// </summary>
		public virtual bool UpLoadFile(System.Int32 TableID, System.String FileGuid, System.Int32 FieldID, System.String FileMd5, System.Int32 Sequence, BranoMex.SDK.Types.Binary FileData, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "UpLoadFile");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt32("FieldID", FieldID);
			__localMessage.WriteWideString("FileMd5", FileMd5);
			__localMessage.WriteInt32("Sequence", Sequence);
			// FileData goes through the generic Write with its type named, the same form the
			// download methods use to read Binary values back.
			__localMessage.Write("FileData", FileData, typeof(BranoMex.SDK.Types.Binary), 0);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		public virtual bool UpLoadFileByName(System.Int32 TableID, System.String AbsPath, System.String FileName, System.Int32 Sequence, BranoMex.SDK.Types.Binary FileData, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "UpLoadFileByName");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("AbsPath", AbsPath);
			__localMessage.WriteWideString("FileName", FileName);
			__localMessage.WriteInt32("Sequence", Sequence);
			__localMessage.Write("FileData", FileData, typeof(BranoMex.SDK.Types.Binary), 0);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Only the local MD5 is sent; the comparison is done by the server and comes back as the
		/// boolean Result.
		/// </summary>
		public virtual bool IsSameFile(System.Int32 TableID, System.String FileGuid, System.Int32 FieldID, System.String LocalMd5)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "IsSameFile");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt32("FieldID", FieldID);
			__localMessage.WriteWideString("LocalMd5", LocalMd5);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		public virtual bool DoCopyFile(System.Int32 TableID, System.String FileGuid, System.Int32 FieldID, System.String DesGuid, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "DoCopyFile");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt32("FieldID", FieldID);
			__localMessage.WriteWideString("DesGuid", DesGuid);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Unlike DoCopyFile, the destination carries its own table ID, and FieldID is written
		/// after the destination fields.
		/// </summary>
		public virtual bool DoCopyFileX(System.Int32 TableID, System.String FileGuid, System.Int32 DesTableID, System.String DesGuid, System.Int32 FieldID, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "DoCopyFileX");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt32("DesTableID", DesTableID);
			__localMessage.WriteWideString("DesGuid", DesGuid);
			__localMessage.WriteInt32("FieldID", FieldID);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		public virtual bool DoDeleteFile(System.Int32 TableID, System.String FileGuid, System.Int32 FieldID, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "DoDeleteFile");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt32("FieldID", FieldID);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Sequence is a 64-bit ref value here, while UpLoadFile sends a 32-bit Sequence by value.
		/// The reply's Sequence replaces the caller's.
		/// </summary>
		public virtual bool UpLoadFileEx(System.String FileName, System.String AbsPath, ref System.Int64 Sequence, BranoMex.SDK.Types.Binary FileData, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "UpLoadFileEx");
			__localMessage.WriteWideString("FileName", FileName);
			__localMessage.WriteWideString("AbsPath", AbsPath);
			__localMessage.WriteInt64("Sequence", Sequence);
			__localMessage.Write("FileData", FileData, typeof(BranoMex.SDK.Types.Binary), 0);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			Sequence = __localMessage.ReadInt64("Sequence");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Works like DownLoadByName without a table ID and with a 64-bit Sequence. Sequence and
		/// FileSize go out and come back replaced, while FileData and ErrMsg come only from the
		/// reply.
		/// </summary>
		public virtual bool DownloadFileEx(System.String FileName, System.String AbsPath, ref System.Int64 Sequence, out BranoMex.SDK.Types.Binary FileData, ref System.Int64 FileSize, out System.String ErrMsg)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "DownloadFileEx");
			__localMessage.WriteWideString("FileName", FileName);
			__localMessage.WriteWideString("AbsPath", AbsPath);
			__localMessage.WriteInt64("Sequence", Sequence);
			__localMessage.WriteInt64("FileSize", FileSize);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Boolean __localResultValue = __localMessage.ReadBoolean("Result");
			Sequence = __localMessage.ReadInt64("Sequence");
			FileData = (BranoMex.SDK.Types.Binary) __localMessage.Read("FileData",typeof(BranoMex.SDK.Types.Binary), 0);
			FileSize = __localMessage.ReadInt64("FileSize");
			ErrMsg = __localMessage.ReadWideString("ErrMsg");
			__localMessage.Clear();
			return __localResultValue;
		}

		
		/// <summary>
		/// Returns the server's Int32 result unchanged rather than a boolean. FileSize is sent
		/// along with the GUID as part of the request.
		/// </summary>
		public virtual System.Int32 IsFileExists(System.Int32 TableID, System.String FileGuid, System.Int64 FileSize)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "IsFileExists");
			__localMessage.WriteInt32("TableID", TableID);
			__localMessage.WriteWideString("FileGuid", FileGuid);
			__localMessage.WriteInt64("FileSize", FileSize);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			System.Int32 __localResultValue = __localMessage.ReadInt32("Result");
			__localMessage.Clear();
			return __localResultValue;
		}
	}

	#endregion FileService Proxy

	#region FileService CoClass

	/// <summary>
	/// Two factory overloads that mirror the proxy constructors without an override name, so
	/// neither one sets an override interface name.
	/// </summary>
	public class CoFileService
	{
		public static IFileService Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new FileService_Proxy(aMessage, aClientChannel);
		}

		public static IFileService Create(IRemoteService aRemoteService)
		{
			return new FileService_Proxy(aRemoteService);
		}
	}

	#endregion FileService CoClass

}
