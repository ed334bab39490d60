// Stand-in for the remote application server: FileService. Keeps the files in the server's file folder:
// <folder>/<TableID>/<FileGuid> for the table files, <folder>/<AbsPath>/<FileName> for the named ones. Files go
// up and down in segments of 512 KB (Sequence 1, 2, …; the Ex forms count bytes).
using System;
using System.IO;
using System.Security.Cryptography;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.ClassFactories;
using BranoMex.SDK.Types;
using EvlaRa;

namespace EvlaRaServer
{
  [StandardClassFactory]
  [Service(Name = "FileService", InvokerClass = typeof(FileService_Invoker), ActivatorClass = typeof(FileService_Activator))]
  public class FileService : Service, IFileService
  {
    public const int SegmentSize = 1024 * 512;

    private static EvlaRaServerHost Host
    {
      get { return EvlaRaServerHost.Current; }
    }

    private static string TableFile(int TableID, string FileGuid)
    {
      if (String.IsNullOrEmpty(FileGuid) || Path.GetFileName(FileGuid) != FileGuid)
        throw new ArgumentException("bad file guid: " + FileGuid);
      return Host.PathOf(TableID.ToString(), FileGuid);
    }

    private static bool Write(string aPath, long aOffset, Binary aData, out string ErrMsg)
    {
      ErrMsg = "";
      try
      {
        Directory.CreateDirectory(Path.GetDirectoryName(aPath));
        using (FileStream lFile = new FileStream(aPath, aOffset == 0 ? FileMode.Create : FileMode.OpenOrCreate, FileAccess.Write))
        {
          if (aOffset > lFile.Length)
          {
            ErrMsg = "segment beyond the end of " + Path.GetFileName(aPath);
            return false;
          }
          lFile.SetLength(aOffset);
          lFile.Position = aOffset;
          if (aData != null)
            aData.WriteTo(lFile);
        }
        return true;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    /// <summary>Reads up to aCount bytes at aOffset; an empty Binary past the end.</summary>
    private static bool Read(string aPath, long aOffset, int aCount, out Binary aData, ref long aFileSize, out string ErrMsg)
    {
      aData = new Binary();
      ErrMsg = "";
      try
      {
        if (!File.Exists(aPath))
        {
          ErrMsg = "file not found: " + Path.GetFileName(aPath);
          return false;
        }
        using (FileStream lFile = new FileStream(aPath, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
          aFileSize = lFile.Length;
          if (aOffset < lFile.Length)
          {
            byte[] lBuffer = new byte[Math.Min((long)aCount, lFile.Length - aOffset)];
            lFile.Position = aOffset;
            int lRead = 0;
            while (lRead < lBuffer.Length)
              lRead += lFile.Read(lBuffer, lRead, lBuffer.Length - lRead);
            aData = new Binary(lBuffer);
          }
        }
        return true;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    private static bool Copy(string aSource, string aDest, out string ErrMsg)
    {
      ErrMsg = "";
      try
      {
        Directory.CreateDirectory(Path.GetDirectoryName(aDest));
        File.Copy(aSource, aDest, true);
        return true;
      }
      catch (Exception e)
      {
        ErrMsg = e.Message;
        return false;
      }
    }

    public bool DownLoadFile(int TableID, string FileGuid, int FieldID, ref int Sequence, out Binary FileData, ref long FileSize, out string ErrMsg)
    {
      return Read(TableFile(TableID, FileGuid), (long)(Sequence - 1) * SegmentSize, SegmentSize, out FileData, ref FileSize, out ErrMsg);
    }

    public Binary DownLoadFilePart(int TableID, string FileGuid, int FieldID, int PartNo, int PartSize)
    {
      Binary lData;
      long lSize = 0;
      string lErrMsg;
      if (PartSize <= 0 || !Read(TableFile(TableID, FileGuid), (long)(PartNo - 1) * PartSize, PartSize, out lData, ref lSize, out lErrMsg))
        return new Binary();
      return lData;
    }

    public bool DownLoadByName(int TableID, string AbsPath, string FileName, ref int Sequence, out Binary FileData, ref long FileSize, out string ErrMsg)
    {
      return Read(Host.PathOf(AbsPath, FileName), (long)(Sequence - 1) * SegmentSize, SegmentSize, out FileData, ref FileSize, out ErrMsg);
    }

    public bool UpLoadFile(int TableID, string FileGuid, int FieldID, string FileMd5, int Sequence, Binary FileData, out string ErrMsg)
    {
      return Write(TableFile(TableID, FileGuid), (long)(Sequence - 1) * SegmentSize, FileData, out ErrMsg);
    }

    public bool UpLoadFileByName(int TableID, string AbsPath, string FileName, int Sequence, Binary FileData, out string ErrMsg)
    {
      return Write(Host.PathOf(AbsPath, FileName), (long)(Sequence - 1) * SegmentSize, FileData, out ErrMsg);
    }

    public bool IsSameFile(int TableID, string FileGuid, int FieldID, string LocalMd5)
    {
      string lPath = TableFile(TableID, FileGuid);
      if (!File.Exists(lPath) || String.IsNullOrEmpty(LocalMd5))
        return false;
      using (MD5 lMd5 = MD5.Create())
      using (FileStream lFile = File.OpenRead(lPath))
        return String.Equals(BitConverter.ToString(lMd5.ComputeHash(lFile)).Replace("-", ""), LocalMd5, StringComparison.OrdinalIgnoreCase);
    }

    public bool DoCopyFile(int TableID, string FileGuid, int FieldID, string DesGuid, out string ErrMsg)
    {
      return Copy(TableFile(TableID, FileGuid), TableFile(TableID, DesGuid), out ErrMsg);
    }

    public bool DoCopyFileX(int TableID, string FileGuid, int DesTableID, string DesGuid, int FieldID, out string ErrMsg)
    {
      return Copy(TableFile(TableID, FileGuid), TableFile(DesTableID, DesGuid), out ErrMsg);
    }

    public bool DoDeleteFile(int TableID, string FileGuid, int FieldID, out string ErrMsg)
    {
      ErrMsg = "";
      string lPath = TableFile(TableID, FileGuid);
      if (!File.Exists(lPath))
      {
        ErrMsg = "file not found: " + FileGuid;
        return false;
      }
      File.Delete(lPath);
      return true;
    }

    public bool UpLoadFileEx(string FileName, string AbsPath, ref long Sequence, Binary FileData, out string ErrMsg)
    {
      if (!Write(Host.PathOf(AbsPath, FileName), Sequence, FileData, out ErrMsg))
        return false;
      Sequence += FileData == null ? 0 : FileData.Length;
      return true;
    }

    public bool DownloadFileEx(string FileName, string AbsPath, ref long Sequence, out Binary FileData, ref long FileSize, out string ErrMsg)
    {
      if (!Read(Host.PathOf(AbsPath, FileName), Sequence, SegmentSize, out FileData, ref FileSize, out ErrMsg))
        return false;
      Sequence += FileData.Length;
      return true;
    }

    public int IsFileExists(int TableID, string FileGuid, long FileSize)
    {
      FileInfo lFile = new FileInfo(TableFile(TableID, FileGuid));
      return lFile.Exists && (FileSize <= 0 || lFile.Length == FileSize) ? 1 : 0;
    }
  }

  [Activator]
  public class FileService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new FileService();
    }
  }

  [Invoker]
  public class FileService_Invoker : Invoker
  {
    private const string Library = "ZenridorServiceLib";

    private static void Respond(IMessage __Message, IServerChannelInfo __ServerChannelInfo, string aMethod)
    {
      __Message.InitializeResponseMessage(__ServerChannelInfo, Library, "FileService", aMethod + "Response");
    }

    public static void Invoke_DownLoadFile(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      int FieldID = __Message.ReadInt32("FieldID");
      int Sequence = __Message.ReadInt32("Sequence");
      long FileSize = __Message.ReadInt64("FileSize");
      Binary FileData;
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).DownLoadFile(TableID, FileGuid, FieldID, ref Sequence, out FileData, ref FileSize, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "DownLoadFile");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteInt32("Sequence", Sequence);
      __Message.Write("FileData", FileData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteInt64("FileSize", FileSize);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_DownLoadFilePart(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      int FieldID = __Message.ReadInt32("FieldID");
      int PartNo = __Message.ReadInt32("PartNo");
      int PartSize = __Message.ReadInt32("PartSize");
      Binary lResult = ((IFileService)__Instance).DownLoadFilePart(TableID, FileGuid, FieldID, PartNo, PartSize);
      Respond(__Message, __ServerChannelInfo, "DownLoadFilePart");
      __Message.Write("Result", lResult, typeof(Binary), StreamingFormat.Default);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_DownLoadByName(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string AbsPath = __Message.ReadWideString("AbsPath");
      string FileName = __Message.ReadWideString("FileName");
      int Sequence = __Message.ReadInt32("Sequence");
      long FileSize = __Message.ReadInt64("FileSize");
      Binary FileData;
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).DownLoadByName(TableID, AbsPath, FileName, ref Sequence, out FileData, ref FileSize, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "DownLoadByName");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteInt32("Sequence", Sequence);
      __Message.Write("FileData", FileData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteInt64("FileSize", FileSize);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_UpLoadFile(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      int FieldID = __Message.ReadInt32("FieldID");
      string FileMd5 = __Message.ReadWideString("FileMd5");
      int Sequence = __Message.ReadInt32("Sequence");
      Binary FileData = (Binary)__Message.Read("FileData", typeof(Binary), StreamingFormat.Default);
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).UpLoadFile(TableID, FileGuid, FieldID, FileMd5, Sequence, FileData, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "UpLoadFile");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_UpLoadFileByName(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string AbsPath = __Message.ReadWideString("AbsPath");
      string FileName = __Message.ReadWideString("FileName");
      int Sequence = __Message.ReadInt32("Sequence");
      Binary FileData = (Binary)__Message.Read("FileData", typeof(Binary), StreamingFormat.Default);
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).UpLoadFileByName(TableID, AbsPath, FileName, Sequence, FileData, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "UpLoadFileByName");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_IsSameFile(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      int FieldID = __Message.ReadInt32("FieldID");
      string LocalMd5 = __Message.ReadWideString("LocalMd5");
      bool lResult = ((IFileService)__Instance).IsSameFile(TableID, FileGuid, FieldID, LocalMd5);
      Respond(__Message, __ServerChannelInfo, "IsSameFile");
      __Message.WriteBoolean("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_DoCopyFile(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      int FieldID = __Message.ReadInt32("FieldID");
      string DesGuid = __Message.ReadWideString("DesGuid");
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).DoCopyFile(TableID, FileGuid, FieldID, DesGuid, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "DoCopyFile");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_DoCopyFileX(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      int DesTableID = __Message.ReadInt32("DesTableID");
      string DesGuid = __Message.ReadWideString("DesGuid");
      int FieldID = __Message.ReadInt32("FieldID");
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).DoCopyFileX(TableID, FileGuid, DesTableID, DesGuid, FieldID, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "DoCopyFileX");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_DoDeleteFile(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      int FieldID = __Message.ReadInt32("FieldID");
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).DoDeleteFile(TableID, FileGuid, FieldID, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "DoDeleteFile");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_UpLoadFileEx(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string FileName = __Message.ReadWideString("FileName");
      string AbsPath = __Message.ReadWideString("AbsPath");
      long Sequence = __Message.ReadInt64("Sequence");
      Binary FileData = (Binary)__Message.Read("FileData", typeof(Binary), StreamingFormat.Default);
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).UpLoadFileEx(FileName, AbsPath, ref Sequence, FileData, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "UpLoadFileEx");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteInt64("Sequence", Sequence);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_DownloadFileEx(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string FileName = __Message.ReadWideString("FileName");
      string AbsPath = __Message.ReadWideString("AbsPath");
      long Sequence = __Message.ReadInt64("Sequence");
      long FileSize = __Message.ReadInt64("FileSize");
      Binary FileData;
      string ErrMsg;
      bool lResult = ((IFileService)__Instance).DownloadFileEx(FileName, AbsPath, ref Sequence, out FileData, ref FileSize, out ErrMsg);
      Respond(__Message, __ServerChannelInfo, "DownloadFileEx");
      __Message.WriteBoolean("Result", lResult);
      __Message.WriteInt64("Sequence", Sequence);
      __Message.Write("FileData", FileData, typeof(Binary), StreamingFormat.Default);
      __Message.WriteInt64("FileSize", FileSize);
      __Message.WriteWideString("ErrMsg", ErrMsg);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_IsFileExists(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int TableID = __Message.ReadInt32("TableID");
      string FileGuid = __Message.ReadWideString("FileGuid");
      long FileSize = __Message.ReadInt64("FileSize");
      int lResult = ((IFileService)__Instance).IsFileExists(TableID, FileGuid, FileSize);
      Respond(__Message, __ServerChannelInfo, "IsFileExists");
      __Message.WriteInt32("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }
}
