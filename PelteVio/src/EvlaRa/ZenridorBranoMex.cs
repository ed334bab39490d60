/*
 * Stores, fetches and checks attachment files either in a local directory tree or through a remote
 * file service, and produces .xls report files through a remote report service. Callers share one
 * instance obtained from Instance(). Each remote service proxy is built on its first request
 * through the inherited CreateTcpClientChannel and then cached in a field. IsLocalMode is
 * evaluated again on every file call. When the configured client root exists, files live under
 * paths derived from the guid and table id; otherwise they travel as numbered segments through
 * uploadFiles and downloadFiles. CreateReport prepares a folder for each v_opcode, v_moduleid and
 * month, asks the report service to write the file there, and polls until it appears.
 */
using System;
using System.IO;
using System.Configuration;
using EvlaRa;
using BranoMex.SDK;
using BranoMex.SDK.Types; 
using EvlaRa.WebAppPlat;

namespace EvlaRa
{
    /// <summary>
    /// Summary description for ZenridorBranoMex.
    /// </summary>
    public class ZenridorBranoMex : RemObjectDelegate
    {
        /// <summary>
        /// Holds the shared instance, created lazily by Instance(). Nothing in this class resets
        /// it, so the service proxies cached in its fields are reused by every caller.
        /// </summary>
        private static ZenridorBranoMex _instance = null;

        /// <summary>
        /// Each service field starts null. It is filled on the first call of its matching
        /// GetRO...Service method, which returns that same proxy on every later call.
        /// </summary>
        private ILoginService loginService = null;//登录
        private IReportService printService = null;//报表打印
        private IFileService fileService = null;//文件服务
        private IDBService dbService = null;//数据服务
        private IMsgService _msgService = null;
        private ISendMailService sendMailService = null;//发邮件服务
        private IRecMailService recMailService = null;//收邮件服务

        /// <summary>
        /// Private, so that instances come only from Instance().
        /// </summary>
        private ZenridorBranoMex()
        {
        }

        /// <summary>
        /// 获得唯一的JoinfBranoMex实例
        /// </summary>
        public static ZenridorBranoMex Instance()
        {
            // The first call constructs the object, and later calls return that same object.
            if (_instance == null)
            {
                _instance = new ZenridorBranoMex();
            }
            return _instance;
        }

        /// <summary>
        /// 判断是否为本地模式
        /// </summary>
        public bool IsLocalMode()
        {
            // The setting is read on every call rather than cached. Creating or removing the
            // configured directory therefore switches later file calls between the local tree and
            // the remote file service.
            string v_clientfileroot=ConfigurationManager.AppSettings["ZenridorClientFileRootPath"];
            if ((null == v_clientfileroot) || (v_clientfileroot.Length == 0))
                return false;
            if (System.IO.Directory.Exists(v_clientfileroot))
                return true;
            else
                return false;
         }
 
       /// <summary>
       /// 字节数据转成文件， 
       /// </summary>
       /// <param name="filebytes">文件字节</param>
       /// <param name="filepath">包含全文件路径和文件名</param>
        public bool BytesToFile(byte[] filebytes, string filepath)
        { 
           // Declared outside the try so that finally can close the stream whether the write
           // succeeded or threw.
           FileStream v_filestream=null;
           bool bResult = true;
         
           try
           {
               // The parent folder is created first because FileStream does not create missing
               // directories.
               string dirPath = Path.GetDirectoryName(filepath);
               if (!Directory.Exists(dirPath))
               {
                   Directory.CreateDirectory(dirPath);
               }
             
               // FileMode.Create truncates an existing file, so an older file at the same path is
               // replaced rather than appended to.
               v_filestream= new FileStream(filepath, FileMode.Create);
               v_filestream.Write(filebytes, 0, filebytes.Length);
            }
            catch (Exception)
            {
                // Any failure, including a null byte array or an invalid path, becomes false with
                // no message. SaveUploadFile and CopyClientFileToWebFile pass this bool straight
                // back.
                bResult=false;
            }
            finally
            {
                if (v_filestream != null) 
                    v_filestream.Close();
            }
            return bResult;
        }

       /// <summary>
       /// Loads the whole file into a byte array and wraps it in a MemoryStream that starts at
       /// position 0. The file handle is closed before any upload begins.
       /// </summary>
       private MemoryStream filetostream(string fileName)
        {
            FileStream sr = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] _data = new byte[sr.Length];
            sr.Read(_data, 0, _data.Length);
            sr.Close();
            return new System.IO.MemoryStream(_data);
        }

        /// <summary>
        /// 上传文件到资源服务器
        /// </summary>
        /// <param name="v_filepath">文件本地路径</param>
        public bool ROUploadFile(int v_tableid, string v_fileguid, int v_fieldid,string v_filepath, out string v_errmsg )
        {
            // Set first because an out parameter must be assigned on every path, including the
            // early return below.
            v_errmsg = "";

            try
            {
                // Checked up front so that a missing file gives a readable message instead of an
                // exception text.
                if (!System.IO.File.Exists(v_filepath))
                {
                    v_errmsg = "文件不存在";
                    return false;
                }

                // The file is read fully into memory and handed to SaveUploadFile, which chooses
                // local or remote storage.
                return SaveUploadFile(v_tableid, v_fileguid, v_fieldid, filetostream(v_filepath), out v_errmsg);
             }
             catch (Exception e)
             {
                 v_errmsg = e.Message;
                 return false;
             }
        }


        /// <summary>
        /// 上传文件到文件服务器
        /// </summary>
        /// <param name="v_stream">文件内容</param>
        public bool SaveUploadFile(int v_tableid, string v_fileguid, int v_fieldid, MemoryStream v_stream, out string v_errmsg)
        {
            v_errmsg = "";

            try
            {
                if (IsLocalMode())
                {
                    // Example of the local layout: root "D:\files\", guid "ABCDEF123" and table 7
                    // give folder "D:\files\ABCD\EF\7\" and file name "ABCDEF123". The root
                    // setting is joined without a separator, so it must end with one itself. The
                    // field id plays no part in the local path. A guid shorter than six characters
                    // makes Substring throw, which the catch turns into false plus the exception
                    // message. The same path is rebuilt in CopyClientFileToWebFile, GetClientFile
                    // and IsFileExists.
                    string v_filepath = ConfigurationManager.AppSettings["ZenridorClientFileRootPath"] + v_fileguid.Substring(0,4) + "\\" + v_fileguid.Substring(4,2) + "\\" + v_tableid.ToString()+"\\";
                    if (!System.IO.Directory.Exists(v_filepath))
                    {
                        System.IO.Directory.CreateDirectory(v_filepath);
                    }


                    // The stream is copied into one array sized from its Length and written in one
                    // go. In local mode v_errmsg stays empty even when BytesToFile returns false.
                    byte[] filebytes = new byte[v_stream.Length];
                    v_stream.Read(filebytes, 0, Convert.ToInt32(v_stream.Length));
                    return BytesToFile(filebytes, v_filepath + v_fileguid);
                }

                // In remote mode the static type MemoryStream selects the MemoryStream overload of
                // uploadFiles, which sends the data in 512 KB segments.
                return uploadFiles(v_stream, v_tableid, v_fileguid, v_fieldid, out v_errmsg);
 
            }
            catch (Exception e)
            {
                v_errmsg = e.Message;
                return false;
            }


        }

        /// <summary>
        /// 把已保存的文件复制到目标路径
        /// </summary>
        /// <param name="v_destfilepath">目标文件路径</param>
        public bool CopyClientFileToWebFile(int v_tableid, string v_fileguid, int v_fieldid, string v_destfilepath, out string v_errmsg)
        {
            v_errmsg="";

            try
            {
                if (IsLocalMode())
                {
                    // Uses the same guid-derived folder as SaveUploadFile. Creating the folder
                    // does not create the file, so a missing source makes File.Copy throw, and the
                    // catch returns false with the message.
                    string v_filepath = ConfigurationManager.AppSettings["ZenridorClientFileRootPath"] + v_fileguid.Substring(0, 4) + "\\" + v_fileguid.Substring(4, 2) + "\\" + v_tableid.ToString() + "\\"; 
                    if (!System.IO.Directory.Exists(v_filepath))
                    { 
                        System.IO.Directory.CreateDirectory(v_filepath);
                    }
                    // File.Copy without overwrite throws when v_destfilepath already exists, which
                    // also ends as false. The remote branch overwrites instead, through
                    // BytesToFile.
                    System.IO.File.Copy(v_filepath + v_fileguid, v_destfilepath);
                    return true;
                }

                  // A null or empty download counts as failure. v_errmsg then holds whatever
                  // downloadFiles reported.
                  byte[] v_file = downloadFiles(v_tableid, v_fileguid, v_fieldid, out v_errmsg);
                  if ((v_file == null) || (v_file.Length == 0))
                    return false;
                  return BytesToFile(v_file, v_destfilepath);
             }
            catch (Exception e)
            {
                v_errmsg = e.Message;
                return false;
            }
         }

        /// <summary>
        /// 获取服务器文件
        /// </summary>
        public byte[] GetClientFile(int v_tableid, string v_fileguid, int v_fieldid, out string v_errmsg)
        {
            v_errmsg = "";

           try
           {
                if (IsLocalMode())
                {
                    string v_filepath = ConfigurationManager.AppSettings["ZenridorClientFileRootPath"] + v_fileguid.Substring(0, 4) + "\\" + v_fileguid.Substring(4, 2) + "\\" +v_tableid+"\\";
                    if (!System.IO.Directory.Exists(v_filepath))
                    {
                        System.IO.Directory.CreateDirectory(v_filepath);
                    }
                    
                    // Reads the whole stored file into memory. FileShare.Read lets other readers
                    // open the file at the same time.
                    FileStream sr = new FileStream(v_filepath + v_fileguid, FileMode.Open, FileAccess.Read, FileShare.Read);
                    byte[] _data = new byte[sr.Length];
                    sr.Read(_data, 0, _data.Length);
                    sr.Close();
                    return _data;
                }

                return downloadFiles(v_tableid, v_fileguid, v_fieldid, out v_errmsg);
                  
             }
             catch (Exception e)
             {
                 // An exception from either branch, such as a missing local file or a guid shorter
                 // than six characters, gives null plus the exception message.
                 v_errmsg = e.Message;
                 return null;
             }
          }

        /// <summary>
        /// 查询文件是否存在
        /// </summary>
        public bool IsFileExists(int tableid, string fileguid)
        {
            try
            {
                if (IsLocalMode())
                {
                    // Builds the same guid-derived path used by SaveUploadFile, this time
                    // including the file name, and only tests whether it exists.
                    string path = ConfigurationManager.AppSettings["ZenridorClientFileRootPath"] + fileguid.Substring(0, 4) + "\\" + fileguid.Substring(4, 2) + "\\" + tableid + "\\" + fileguid;
                    return File.Exists(path);
                }
                IFileService _proxy = this.GetROFileService();
                // Any positive result from the service counts as present.
                return _proxy.IsFileExists(tableid, fileguid, 0) > 0;
            }
            catch (Exception)
            {
                // Any exception, such as a short guid or a failed remote call, is reported as the
                // file not existing.
                return false;
            }
        }

        /// <summary>
        /// 获取登录接口实例
        /// </summary>
        public ILoginService GetROLoginService()
        {
            // On first use the inherited CreateTcpClientChannel supplies the channel and message
            // objects that the Create factory needs. Every GetRO...Service method follows this
            // pattern and calls CreateTcpClientChannel separately.
            if (loginService == null)
            {
                SuperTcpClientChannel tcpClientChannel;
                BinMessage msg; 
                CreateTcpClientChannel(out tcpClientChannel, out msg);
                loginService = CoLoginService.Create(msg, tcpClientChannel);
            }
            return loginService;
        }

        /// <summary>
        /// 获取打印接口实例
        /// </summary>
        public IReportService GetROPrintService()
        {
            if (printService == null)
            {
                SuperTcpClientChannel tcpClientChannel;
                BinMessage msg;

                CreateTcpClientChannel(out tcpClientChannel, out msg);

                printService = CoReportService.Create(msg, tcpClientChannel);
            }
            return printService;
        }

        /// <summary>
        /// Returns an empty array in every case, and the outcome is carried by the out parameters.
        /// o_filepath is set only when the report file exists; otherwise o_message explains why.
        /// Callers must check those, not the returned bytes.
        /// </summary>
        public byte[] CreateReport(string v_mainids, string v_atemplatename, string v_reportname, string v_opcode,
            string v_moduleid, out string o_message, out string o_filename, out string o_filepath)
        {
            {
                byte[] resultstream = new byte[0];
                o_message = "";
                o_filename = "";
                o_filepath = "";
                try
                {
                    //一、清除文件夹中不是当期文件夹的文件
                    //当期日期目录
                    string _ldirpath = ConfigurationManager.AppSettings["ReportPatch"].Trim() + "\\" + v_opcode + "\\" + v_moduleid + "\\" + DateTime.Now.Month + "\\";
                    // Rejects a v_opcode or v_moduleid that resolves outside the ReportPatch root,
                    // or to the root itself, for example through a ".." segment. A missing
                    // ReportPatch setting makes Trim throw, which lands in the catch below.
                    if (!IsPathUnder(ConfigurationManager.AppSettings["ReportPatch"].Trim() + "\\",
                        ConfigurationManager.AppSettings["ReportPatch"].Trim() + "\\" + v_opcode + "\\" + v_moduleid))
                    {
                        throw new ArgumentException("报表路径无效:" + v_opcode + "\\" + v_moduleid);
                    }
                    if (!System.IO.Directory.Exists(_ldirpath))
                    {
                        System.IO.Directory.CreateDirectory(_ldirpath);
                    }

                    // Lists the subfolders of the v_opcode\v_moduleid folder. Each one whose
                    // trimmed path text differs from _ldirpath is deleted recursively. A failed
                    // delete is only logged, so cleanup never stops the report.
                    string[] v_alldir = System.IO.Directory.GetDirectories(ConfigurationManager.AppSettings["ReportPatch"].Trim() + "\\" + v_opcode + "\\" + v_moduleid);
                    for (int i = 0; i < v_alldir.Length; i++)
                    {
                        if (v_alldir[i].Trim() != _ldirpath.Trim())
                        {
                            try
                            {
                                System.IO.Directory.Delete(v_alldir[i].Trim(), true);
                            }
                            catch (Exception _exp)
                            {
                                CEnvironment.Instance().write_log("Delete文件夹" + v_alldir[i].Trim() + "异常:" + _exp.Message);
                            }
                        }
                    }

                    //二、生成文件名，删除已存在的同名文件
                    string v_dirpath = _ldirpath;
                    // The suffix is the integer sum of year, month, day (added twice), hour,
                    // minute and second, not a concatenated timestamp. Two calls can therefore
                    // produce the same name, and an existing file of that name is deleted below.
                    string v_filename = v_reportname + "_" + v_mainids + "_" + (DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Day + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second) + ".xls";
                    string v_filepath = v_dirpath + "\\" + v_filename;
                    // Stops a v_reportname or v_mainids that contains separators or ".." from
                    // placing the file outside the month folder.
                    if (!IsPathUnder(v_dirpath, v_filepath))
                    {
                        throw new ArgumentException("报表文件名无效:" + v_filename);
                    }
                    o_filename = v_filename;

                    // The old file is removed so that the existence poll below succeeds only once
                    // the service has written the new file. A failed delete is only logged.
                    if (System.IO.File.Exists(v_filepath))
                    {
                        try
                        {
                            System.IO.File.Delete(v_filepath);
                        }
                        catch (Exception _exp)
                        {
                            CEnvironment.Instance().write_log("Delete文件" + v_filepath + "异常:" + _exp.Message);
                        }
                    }

                    IReportService _proxy = this.GetROPrintService();
                    //三、调用报表服务生成文件
                    _proxy.CreateReport(v_mainids, v_atemplatename, v_filepath);
                    // The poll first waits one second, then checks once per second. After 20
                    // further checks the loop gives up, so a call can block its thread for about
                    // 21 seconds before reporting that no report was produced.
                    System.Threading.Thread.Sleep(1000);

                    //等待确认文件是否生成
                    int v_index = 0;
                    while (!System.IO.File.Exists(v_filepath))
                    {
                        System.Threading.Thread.Sleep(1000);
                        v_index = v_index + 1;
                        if (v_index >= 20)
                        {
                            break;
                        }
                    }

                    //四、返回生成的文件路径
                    if (System.IO.File.Exists(v_filepath))
                    {
                        o_filepath = v_filepath;
                    }
                    else
                    {
                        CEnvironment.Instance().write_log("CreateReport:未找到文件--" + v_filepath);
                        o_message = "未生成报表" + v_filepath;
                    }

                }
                catch (Exception exp)
                {
                    o_message = exp.Message;

                    CEnvironment.Instance().write_log("CreateReport参数:" + v_mainids + "|" + v_atemplatename + "|" + v_opcode + "|" + v_moduleid);
                    CEnvironment.Instance().write_log("CreateReport异常:" + exp.Message);
                }

                return resultstream;
            }
        }

        /// <summary>
        /// True only when path resolves strictly below basePath. Both are normalised with
        /// GetFullPath, the root gets a trailing separator and the candidate loses its own, and a
        /// case-insensitive prefix match follows. With base "C:\R": "C:\R\a" passes; "C:\R" is too
        /// short; "C:\Rx\a" fails because the prefix includes the separator; "C:\R\..\x" resolves
        /// to "C:\x" and fails.
        /// </summary>
        private static bool IsPathUnder(string basePath, string path)
        {
            string root = Path.GetFullPath(basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
            return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 获取文件服务实例
        /// </summary>
        public IFileService GetROFileService()
        {
            if (fileService == null)
            {
                SuperTcpClientChannel tcpClientChannel;
                BinMessage msg;

                CreateTcpClientChannel(out tcpClientChannel, out msg);

                fileService = CoFileService.Create(msg, tcpClientChannel);
            }
            return fileService;
        }

      

        /// <summary>
        /// 分段上传 Stream 文件到文件服务器
        /// </summary>
        /// <param name="stream"></param>
        public bool uploadFiles(FileStream stream, int v_tableId, string v_fileguid, int v_fieldId, out string _errmsg)
        {
            // Segments are 524288 bytes and numbered from 1. Example: a 1,200,000-byte stream goes
            // out as 524288, 524288 and 151424 bytes with segment numbers 1, 2 and 3. An empty
            // stream sends nothing and returns false.
            int contentlength = 1024 * 512;  // contentlength=512k;
            int readsize = 0;
            byte[] bt = null;
            IFileService _proxy = GetROFileService();
            _errmsg = "";

            long filelength = stream.Length;
            bool isUpload = false;
            int nseg = 1;
            while (filelength > 0)
            {
                if (filelength > contentlength)
                {
                    bt = new byte[contentlength];
                    readsize = stream.Read(bt, 0, contentlength);
                }
                else
                {
                    bt = new byte[(int)filelength];
                    readsize = stream.Read(bt, 0, (int)filelength);
                }

                Binary b = new Binary(bt);

                try
                {
                    // The first false result or exception stops the loop, so the remaining
                    // segments are not sent.
                    isUpload = _proxy.UpLoadFile(v_tableId, v_fileguid, v_fieldId, "", nseg, b, out _errmsg);
                }
                catch (Exception)
                {
                    isUpload = false;
                    break;
                }
                if (isUpload == false)
                {
                    break;
                }
                // Counts down by the bytes actually read, not by the segment size.
                filelength -= readsize;
                nseg++;
            }
            return isUpload;
        }


        /// <summary>
        /// 分段上传 Stream 文件到文件服务器
        /// </summary>
        /// <param name="stream"></param>
        public bool uploadFiles(MemoryStream stream, int v_tableId, string v_fileguid, int v_fieldId, out string _errmsg)
        {
            // Runs the same segmented loop as the FileStream overload. SaveUploadFile reaches this
            // overload because it passes a MemoryStream, so the two loops need to stay alike.
            int contentlength = 1024 * 512;  // contentlength=512k;
            int readsize = 0;
            byte[] bt = null;
            IFileService _proxy = GetROFileService();
            _errmsg = "";

            long filelength = stream.Length;
            bool isUpload = false;
            int nseg = 1;
            while (filelength > 0)
            {
                if (filelength > contentlength)
                {
                    bt = new byte[contentlength];
                    readsize = stream.Read(bt, 0, contentlength);
                }
                else
                {
                    bt = new byte[(int)filelength];
                    readsize = stream.Read(bt, 0, (int)filelength);
                }

                Binary b = new Binary(bt);

                try
                {
                    isUpload = _proxy.UpLoadFile(v_tableId, v_fileguid, v_fieldId, "", nseg, b, out _errmsg);
                }
                catch (Exception)
                {
                    isUpload = false;
                    break;
                }
                if (isUpload == false)
                {
                    break;
                }
                filelength -= readsize;
                nseg++;
            }
            return isUpload;
        }

        /// <summary>
        /// 上传 buffer 文件到服务器端
        /// </summary>
        /// <param name="buffer"></param>
        public bool uploadFiles(byte[] buffer, int v_tableId, string v_fileguid, int v_fieldId, out string _errmsg)
        {
            // Sends the whole buffer as segment 1 in a single call, with no 512 KB splitting. A
            // thrown error becomes false.
            IFileService _proxy = GetROFileService();
            _errmsg = "";

            bool isUpload;
            int nseg = 1;

            Binary b = new Binary(buffer);
            try
            {
                isUpload = _proxy.UpLoadFile(v_tableId, v_fileguid, v_fieldId, "", nseg, b, out _errmsg);
            }
            catch (Exception)
            {
                isUpload = false;
            }

            return isUpload;
        }

        /// <summary>
        /// 删除远程服务器文件
        /// </summary>
        public bool deleteFiles(int v_tableid, string v_fileguid, int v_fieldid, out string v_errmsg)
        {
            // There is no catch here, so a failed proxy creation or remote call reaches the caller
            // as an exception.
            IFileService _proxy = GetROFileService();

            return _proxy.DoDeleteFile(v_tableid, v_fileguid, v_fieldid, out v_errmsg);
        }

        /// <summary>
        /// 下载文件的方法 从服务器端
        /// </summary>
        public byte[] downloadFiles(int v_tableid, string v_fileguid, int v_fieldid, out string v_errmsg)
        {
            bool flag = true;

            long v_filelen = 0;
            int v_nseg = 1;
            System.IO.MemoryStream _allstream = new MemoryStream();
            Binary b = new Binary();
            IFileService _proxy = GetROFileService();

            // Segment 1 is requested first, and more segments are requested only when this call
            // reports success. v_nseg and v_filelen are passed by ref, so the service can change
            // them.
            flag = _proxy.DownLoadFile(v_tableid, v_fileguid, v_fieldid, ref v_nseg, out b, ref v_filelen, out v_errmsg);

            if (flag)
            {
                // Each non-empty segment is appended and the next number is requested. The loop
                // ends on a null or empty segment; the return value of these follow-up calls is
                // not checked. If the service leaves the number unchanged, segment 500 is
                // appended, segment 501 is fetched, and the loop breaks before appending it.
                while (b != null && b.Length > 0)
                {
                    byte[] v_buffer = b.GetBuffer();
                    _allstream.Write(v_buffer, 0, v_buffer.Length);

                    v_nseg++;
                    _proxy.DownLoadFile(v_tableid, v_fileguid, v_fieldid, ref v_nseg, out b, ref v_filelen, out v_errmsg);
                    if (v_nseg > 500)
                        break;//最多500段退出
                }
                // An empty result comes back as null, so callers see no data and failure the same
                // way.
                if (_allstream.Length > 0)
                    return _allstream.ToArray();
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// 获取数据库接口实例
        /// </summary>
        public IDBService GetRODBService()
        {
            if (dbService == null)
            {
                // Unlike the other getters, this one writes a log line through CEnvironment on
                // every call, whether it creates the proxy or reuses it.
                CEnvironment.Instance().write_log("调用GetRODBService,dbService不存在");
                
                SuperTcpClientChannel tcpClientChannel;
                BinMessage msg;
                CreateTcpClientChannel(out tcpClientChannel, out msg);
                dbService = CoDBService.Create(msg, tcpClientChannel);
            }
            else
            {
                CEnvironment.Instance().write_log("调用GetRODBService,dbService已存在");
            }
            return dbService;
        }
        /// <summary>
        /// 获取消息服务实例
        /// </summary>
        public IMsgService GetROMsgService()
        {
            if (_msgService == null)
            {
                SuperTcpClientChannel tcpClientChannel;
                BinMessage msg;

                CreateTcpClientChannel(out tcpClientChannel, out msg);

                _msgService = CoMsgService.Create(msg, tcpClientChannel);
            }
            return _msgService;
        }

        /// <summary>
        /// 获取发邮件服务实例
        /// </summary>
        public ISendMailService GetROSendMailService()
        {
            if (sendMailService == null)
            {
                SuperTcpClientChannel tcpClientChannel;
                BinMessage msg;
                CreateTcpClientChannel(out tcpClientChannel, out msg);
                sendMailService = CoSendMailService.Create(msg, tcpClientChannel);
            }
            return sendMailService;
        }

        /// <summary>
        /// 取收邮件服务
        /// </summary>
        public IRecMailService GetRORecMailService()
        {
            // Uses the same create-once pattern. Every caller of the shared instance receives this
            // one mail proxy.
            if (recMailService == null)
            {
                SuperTcpClientChannel tcpClientChannel;
                BinMessage msg;
                CreateTcpClientChannel(out tcpClientChannel, out msg);
                recMailService = CoRecMailService.Create(msg, tcpClientChannel);
            }
            return recMailService;
        }
 
        
    }
}
