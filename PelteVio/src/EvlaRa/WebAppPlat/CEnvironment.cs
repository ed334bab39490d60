/*
 * Holds the web platform's settings in one lazily created instance and offers helpers built on
 * them. The constructor reads most settings once, while logging, the connection string and the
 * version read the configuration on every call. Translation lookups and the two reflective
 * factories go through the CDataCache singleton. GetString uses its language view. The factories
 * share its "EvlaRaType" table, which maps type names to full names; they load bin\EvlaRa.dll once
 * and call each type's static Instance method. Permission checks store a module's rights as a
 * 21-char array, where bits in slots 1 to 20 mark tag numbers; GetPurviewStr builds the array and
 * getbitpurview reads it.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Reflection;
using System.IO;
using System.IO.Compression;
using EvlaRa.DataLib;
//Web的业务平台应用程序
namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// Every member except CurrentVersion is reached through Instance(), so the constructor's
    /// settings are the ones present at the first call.
    /// </summary>
    [Serializable]
    public class CEnvironment
    {
        public const string CHNCulture = "zh-cn";
        public const string ENGCulture = "en-US";

        /// <summary>
        /// Backing field for Instance(); it is null until the first call and then reused by every
        /// later call.
        /// </summary>
        private static CEnvironment _environment;
        /// <summary>
        /// Set to true once OpenLog sees "1" and never set back, so the getter keeps returning true
        /// afterwards.
        /// </summary>
        private bool _openlog = false;

        //系统相关属性
        private string _applicationname = "";
        private string _remobject_hostname = "";
        private string _remobject_port = "";
        private string _resource_patch = "";
        /// <summary>
        /// Default that stays when the CurrentVersion key is missing from appSettings.
        /// </summary>
        private string _currentVersion = "1";
        /// <summary>
        /// An empty value means the list has not been fetched yet; AllModules fills it lazily.
        /// </summary>
        private string _allmodules = "";

        //应用平台动态创建相关
        private System.Reflection.Assembly g_evlara_assembly;

        #region 构造函数

        /// <summary>
        /// Each key is copied only when present, and trimmed, so a missing key leaves the field at
        /// its declared default.
        /// </summary>
        private CEnvironment()
        {
            if (ConfigurationManager.AppSettings["ResourcePatch"] != null)
            {
                _resource_patch = ConfigurationManager.AppSettings["ResourcePatch"].Trim();
            }

            if (ConfigurationManager.AppSettings["ApplicationName"] != null)
            {
                _applicationname = ConfigurationManager.AppSettings["ApplicationName"].Trim();
            }

            if (ConfigurationManager.AppSettings["RemobjectHostname"] != null)
            {
                _remobject_hostname = ConfigurationManager.AppSettings["RemobjectHostname"].Trim();
            }
            if (ConfigurationManager.AppSettings["RemobjectPort"] != null)
            {
                _remobject_port = ConfigurationManager.AppSettings["RemobjectPort"].Trim();
            }
            if (ConfigurationManager.AppSettings["CurrentVersion"] != null)
            {
                _currentVersion = ConfigurationManager.AppSettings["CurrentVersion"].Trim();
            }
            _allmodules = "";

        }

        //静态的构建函数
        public static CEnvironment Instance()
        {
            // The first caller builds the instance; every later call returns that same object.
            if (_environment == null)
            {
                _environment = new CEnvironment();
            }
            return _environment;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 功能描述：系统用户的所有模块ID
        /// </summary>
        public string AllModules
        {
            get
            {
                // An empty or whitespace value triggers a fetch. ReGetAllModuleStr returns an
                // empty string when the service reports nothing or throws, so each later read
                // retries until a non-empty list is stored.
                if (_allmodules.Trim() == "")
                {
                    _allmodules = ReGetAllModuleStr();
                }
                return _allmodules;
            }
            set
            {
                // Assigning an empty string makes the next read fetch the list again.
                _allmodules = value;
            }

        }

        //如果标识为打开记录日志，则每个页面打开时的日志都被记录
        public bool OpenLog
        {
            get
            {
                // Reads OpenLog on each get and turns the flag on only for the exact trimmed value
                // "1", whereas write_log treats any value other than "0" as on.
                if (ConfigurationManager.AppSettings["OpenLog"].Trim() == "1")
                {
                    _openlog = true;
                }
                return _openlog;
            }
        }


        /// <summary>
        /// Returns the RemobjectHostname setting read in the constructor, or an empty string when
        /// it was absent.
        /// </summary>
        public string RemObjectHostname
        {
            get
            {
                return this._remobject_hostname;
            }
        }

        public string RemObjectPort
        {
            get
            {
                return this._remobject_port;
            }
        }

        //全局用
        public string ApplicationName
        {
            get
            {
                return this._applicationname;
            }
        }

        public string CurrentConnectionStr
        {
            get
            {
                // Server and database names are read from appSettings on every get, so a missing
                // DataBaseServer or DataBaseName key makes Trim throw here; the remaining parts
                // are fixed text.
                return "server=" + ConfigurationManager.AppSettings["DataBaseServer"].Trim() + ";" +
                     "database=" + ConfigurationManager.AppSettings["DataBaseName"].Trim() + ";" +
                     "uid=DB_USER_PLACEHOLDER" + ";" +
                     "pwd=DB_PASSWORD_PLACEHOLDER" + ";Connect Timeout=1200000";
            }
        }


        //获取在系统当前日期和时间
        public string CurrentTime
        {
            get
            {
                int v_year;
                string v_mon, v_day, v_hour, v_minute;

                // Builds a yyyy-MM-dd HH:mm string by padding each one-digit part with a zero;
                // month 7, day 3, hour 9 and minute 5 give "-07-03 09:05" after the year.
                v_year = DateTime.Now.Year;

                v_mon = DateTime.Now.Month + "";
                if (v_mon.Length == 1)
                {
                    v_mon = "0" + v_mon;
                }

                v_day = DateTime.Now.Day + "";
                if (v_day.Length == 1)
                {
                    v_day = "0" + v_day;
                }

                v_hour = DateTime.Now.Hour + "";
                if (v_hour.Length == 1)
                {
                    v_hour = "0" + v_hour;
                }

                v_minute = DateTime.Now.Minute + "";
                if (v_minute.Length == 1)
                {
                    v_minute = "0" + v_minute;
                }

                return v_year + "-" + v_mon + "-" + v_day + " " + v_hour + ":" + v_minute;
            }
        }

        //获取在系统当前日期和时间
        public string CurrentDate
        {
            get
            {
                int v_year;
                string v_mon, v_day;

                // Uses the same padding as CurrentTime without the time part, so month 11 and day
                // 4 give "-11-04" after the year.
                v_year = DateTime.Now.Year;

                v_mon = DateTime.Now.Month + "";
                if (v_mon.Length == 1)
                {
                    v_mon = "0" + v_mon;
                }

                v_day = DateTime.Now.Day + "";
                if (v_day.Length == 1)
                {
                    v_day = "0" + v_day;
                }


                return v_year + "-" + v_mon + "-" + v_day;
            }
        }

        //版本号，这个版本号是在web.config，修改了，要重新生成才有意义。
        //版本号是当前资源的最后修改时间，一般情况下是发版本的时候或者每日自动编译的版本时间
        public static string CurrentVersion
        {
            get
            {
                string s = "";
                try
                {
                    // A missing key makes Trim throw on null, and the catch then returns ten
                    // random decimal digits such as "4071938265", so in that case the value
                    // differs on every read.
                    s = ConfigurationManager.AppSettings["CurrentVersion"].Trim();
                }
                catch
                {
                    Random r = new Random();
                    for (int i = 0; i < 10; i++)
                    {
                        s += r.Next(10);
                    }
                }

                return s;
            }
        }

        #endregion

        #region 方法
        public  string GetString(string v_name, string v_strculture)
        {
            try
            {
                System.Data.DataView v_LanguageDataview = CDataCache.Instance().GetLanguageSource();

                // The name is trimmed and each of ^ < > " ' ? ？ * / \ ： : | is replaced by its
                // code 1 to 13, then wrapped in ^ marks; "Save:" becomes "^Save12^". ^ is replaced
                // first, so the added marks are the only ^ in the key. Find matches against the
                // view's sort key and gives -1 when no row matches.
                int row = v_LanguageDataview.Find("^" + v_name.Trim().Replace("^", "1").Replace("<", "2").Replace(">", "3").Replace("\"", "4").Replace("'", "5").Replace("?", "6").Replace("？", "7").Replace("*", "8").Replace("/", "9").Replace("\\", "10").Replace("：", "11").Replace(":", "12").Replace("|", "13").Trim() + "^");
                if (row != -1)
                {
                    // The culture name loses its - and _ to form the column name, so "zh-cn" reads
                    // column "zhcn" and "en-US" reads "enUS"; a missing column throws and falls to
                    // the catch.
                    return v_LanguageDataview[row][v_strculture.Replace("-", "").Replace("_", "")].ToString();
                }
                else
                {
                    // An untranslated name falls back to the argument as passed, untrimmed.
                    return v_name;
                }

            }
            catch (Exception ex)
            {
                // Any failure, including a null argument, is logged, and the name passed in is
                // returned.
                write_log("多语言方法GetString异常:" + ex.Message);
                return v_name;
            }
        }

        public string GetStringAddMark(string v_name, string v_strculture)
        {
            try
            {
                System.Data.DataView v_LanguageDataview = CDataCache.Instance().GetLanguageSource();
                // Unlike GetString, the trimmed name is used as the key without character codes or
                // ^ marks, so the caller must pass the key in the form the view stores.
                int row = v_LanguageDataview.Find(v_name.Trim());
                if (row != -1)
                {
                    return v_LanguageDataview[row][v_strculture.Replace("-", "").Replace("_", "")].ToString();
                }
                else
                {
                    return v_name;
                }

            }
            catch (Exception ex)
            {
                write_log("多语言方法GetString异常:" + ex.Message);
                return v_name;
            }
        }

        //动态生成对象
        public CParaBase CreateFunObject(string v_funid)
        {
            CParaBase v_obj = null;
            // The table under "EvlaRaType" is shared with CreateQueryObject, so it may already
            // hold CQueryPara_ entries, CPara_ entries or both.
            System.Collections.Hashtable v_hash = CDataCache.Instance().Get("EvlaRaType") as System.Collections.Hashtable;
            System.IO.FileInfo v_fi = new System.IO.FileInfo(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\bin\\EvlaRa.dll");
            write_log(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\bin\\EvlaRa.dll");
            // When the dll is absent nothing is loaded and the method returns null.
            if (v_fi.Exists)
            {
                write_log("开始加载:" + v_fi.ToString());
                // The assembly is loaded once per instance and kept for later calls of either
                // factory.
                if (g_evlara_assembly == null)
                {
                    g_evlara_assembly = System.Reflection.Assembly.LoadFrom(v_fi.FullName);
                }

                // On first use every type in the assembly is scanned, and all names containing
                // "CPara_" are recorded with their full names.
                if (v_hash == null)
                {
                    v_hash = new Hashtable();

                    Type[] v_entity_types;
                    v_entity_types = g_evlara_assembly.GetTypes();

                    for (int i = 0; i < v_entity_types.Length; i++)
                    {
                        if (v_entity_types[i].Name.IndexOf("CPara_") != -1)
                        {
                            v_hash.Add(v_entity_types[i].Name.Trim(), v_entity_types[i].FullName);
                        }
                    }
                    CDataCache.Instance().Add("EvlaRaType", v_hash);
                }
                else
                {
                    // The table exists but lacks this id, for example because CreateQueryObject
                    // built it with only query types. Only the one matching type is added, and the
                    // table is stored again under the same key.
                    if (!v_hash.ContainsKey("CPara_" + v_funid))
                    {
                        Type[] v_entity_types;
                        v_entity_types = g_evlara_assembly.GetTypes();

                        for (int i = 0; i < v_entity_types.Length; i++)
                        {
                            if (v_entity_types[i].Name.IndexOf("CPara_") != -1 && v_entity_types[i].Name.Trim() == "CPara_" + v_funid)
                            {
                                v_hash.Add(v_entity_types[i].Name.Trim(), v_entity_types[i].FullName);
                                break;
                            }
                        }
                        CDataCache.Instance().Add("EvlaRaType", v_hash);
                    }

                }

                // An id with no matching type leaves the result null.
                if (v_hash.ContainsKey("CPara_" + v_funid))
                {
                    System.Type v_t = g_evlara_assembly.GetType(v_hash["CPara_" + v_funid].ToString());
                    if (v_t != null)
                    {
                        System.Reflection.MethodInfo mi = v_t.GetMethod("Instance");
                        if (mi != null)
                        {
                            // Instance is invoked with no target and no arguments; a result that
                            // is not a CParaBase becomes null through the as cast.
                            v_obj = mi.Invoke(null, null) as CParaBase;

                        }
                    }
                }
            }

            return v_obj;
        }

        //动态生成查询对象
        public CQueryParaBase CreateQueryObject(string v_query_number)
        {
            // Follows the same flow as CreateFunObject, using the "CQueryPara_" prefix and the
            // same shared table, so each factory adds the other's missing entries on demand.
            CQueryParaBase v_obj = null;
            System.Collections.Hashtable v_hash = CDataCache.Instance().Get("EvlaRaType") as System.Collections.Hashtable;
            System.IO.FileInfo v_fi = new System.IO.FileInfo(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\bin\\EvlaRa.dll");
            write_log(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\bin\\EvlaRa.dll");
            if (v_fi.Exists)
            {
                write_log("开始加载:" + v_fi.ToString());
                if (g_evlara_assembly == null)
                {
                    g_evlara_assembly = System.Reflection.Assembly.LoadFrom(v_fi.FullName);
                }

                if (v_hash == null)
                {
                    v_hash = new Hashtable();

                    Type[] v_entity_types;
                    v_entity_types = g_evlara_assembly.GetTypes();

                    for (int i = 0; i < v_entity_types.Length; i++)
                    {
                        if (v_entity_types[i].Name.IndexOf("CQueryPara_") != -1)
                        {
                            v_hash.Add(v_entity_types[i].Name.Trim(), v_entity_types[i].FullName);
                        }
                    }
                    CDataCache.Instance().Add("EvlaRaType", v_hash);
                }
                else
                {
                    // Reached when CreateFunObject built the table with only CPara_ names or this
                    // query type was not yet recorded; only the matching type is added.
                    if (!v_hash.ContainsKey("CQueryPara_" + v_query_number))
                    {
                        Type[] v_entity_types;
                        v_entity_types = g_evlara_assembly.GetTypes();

                        for (int i = 0; i < v_entity_types.Length; i++)
                        {
                            if (v_entity_types[i].Name.IndexOf("CQueryPara_") != -1 && v_entity_types[i].Name.Trim() == "CQueryPara_" + v_query_number)
                            {
                                v_hash.Add(v_entity_types[i].Name.Trim(), v_entity_types[i].FullName);
                                break;
                            }
                        }
                        CDataCache.Instance().Add("EvlaRaType", v_hash);
                    }

                }

                if (v_hash.ContainsKey("CQueryPara_" + v_query_number))
                {
                    System.Type v_t = g_evlara_assembly.GetType(v_hash["CQueryPara_" + v_query_number].ToString());
                    if (v_t != null)
                    {
                        System.Reflection.MethodInfo mi = v_t.GetMethod("Instance");
                        if (mi != null)
                        {
                            v_obj = mi.Invoke(null, null) as CQueryParaBase;

                        }
                    }
                }
            }

            return v_obj;
        }


        public string ReGetAllModuleStr()
        {
            string v_moduleMsg = "";
            StringBuilder v_allmodule = new StringBuilder("");
            try
            {
                string v_info = "";

                // GetRegInfo returns a '|'-separated module list and an info text, which is logged
                // below.
                ZenridorBranoMex.Instance().GetROLoginService().GetRegInfo(out v_moduleMsg, out v_info);
                if (v_moduleMsg.Trim() != "")
                {
                    // A non-empty list always starts with module 5, and only pieces that parse as
                    // integers are appended; "12|x| 30|" gives "5,12,30". An empty list or an
                    // exception yields an empty string.
                    v_allmodule = new StringBuilder("5");
                    string[] splitArray = v_moduleMsg.Split('|');
                    for (int i = 0; i < splitArray.Length; i++)
                    {
                        if (splitArray[i].Trim() != "")
                        {
                            int v_moduleid = 0;
                            if (int.TryParse(splitArray[i].Trim(), out v_moduleid))
                            {
                                v_allmodule.Append("," + splitArray[i].Trim());
                            }
                        }
                    }

                }

                // Runs even when the list is empty, so every fetch logs the info text when logging
                // is on.
                CEnvironment.Instance().write_log("GetRegInfo：" + v_info);


            }
            catch (Exception e)
            {
                write_log(e.Message);
            }

            return v_allmodule.ToString();
        }

        //加密密码
        public string EncryptionPsd(string v_str)
        {
            // Encodes the string's bytes in the system default code page as Base64; DecryptionPsd
            // reverses this, so both must run with the same Encoding.Default.
            return Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(v_str));
        }

        //解密密码
        public string DecryptionPsd(string v_str)
        {

            System.Text.Encoding fromEncoding;
            char[] fromChars;
            System.Byte[] fromBytes;

            // Input that is not valid Base64 throws FormatException here; the char buffer is sized
            // by GetCharCount before decoding.
            fromBytes = Convert.FromBase64String(v_str);
            fromEncoding = System.Text.Encoding.Default;
            fromChars = new char[fromEncoding.GetCharCount(fromBytes, 0, fromBytes.Length)];
            fromEncoding.GetChars(fromBytes, 0, fromBytes.Length, fromChars, 0);
            return new String(fromChars);
        }

        /// <summary>
        /// 记录异常到日志
        /// </summary>
        public void Log(Exception v_ex)
        {
            // Writes the exception's full text, stack trace included, through write_log.
            write_log(v_ex.ToString());
        }

        public void write_log(string v_message)
        {
            // Logging happens only when OpenLog is present and not "0"; everything after this
            // check sits in a try whose catch swallows any I/O failure.
            if (ConfigurationManager.AppSettings["OpenLog"] != null && ConfigurationManager.AppSettings["OpenLog"].Trim() != "0")
            {
                try
                {
                    String v_url;
                    string v_pathstr;
                    // The root comes from ZenridorWebFileRootPath or the application base
                    // directory, and a trailing backslash is added before the log folder.
                    if (ConfigurationManager.AppSettings["ZenridorWebFileRootPath"] != null)
                    {
                        v_pathstr = ConfigurationManager.AppSettings["ZenridorWebFileRootPath"].Trim();
                    }
                    else
                    {
                        v_pathstr = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    if (!v_pathstr.EndsWith("\\"))
                    {
                        v_pathstr += "\\";
                    }
                    v_pathstr += "log";
                    if (!System.IO.Directory.Exists(v_pathstr))
                    {
                        System.IO.Directory.CreateDirectory(v_pathstr);
                    }

                    // Year, month and day are not zero-padded, so the 3rd day of the 7th month
                    // gives a name ending "_7_3.txt"; one file per day collects all entries in
                    // order.
                    v_url = v_pathstr + "\\" + DateTime.Now.Year + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + ".txt";
                    string v_now = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + " " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
                    {
                        using (StreamWriter sw = new StreamWriter(v_url, true))
                        {
                            // Each entry is a timestamp line, then the message, then a newline.
                            sw.Write(v_now + System.Environment.NewLine + v_message);
                            sw.Write(System.Environment.NewLine);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Writes to log\&lt;v_logname&gt; as a daily .html file instead of the text log; v_addtime
        /// decides whether a timestamp precedes the message.
        /// </summary>
        public void write_log(string v_message, string v_logname, bool v_addtime = true)
        {
            if (ConfigurationManager.AppSettings["OpenLog"] != null && ConfigurationManager.AppSettings["OpenLog"].Trim() != "0")
            {
                try
                {
                    String v_url;
                    string v_pathstr;
                    if (ConfigurationManager.AppSettings["ZenridorWebFileRootPath"] != null)
                    {
                        v_pathstr = ConfigurationManager.AppSettings["ZenridorWebFileRootPath"].Trim();
                    }
                    else
                    {
                        v_pathstr = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    if (!v_pathstr.EndsWith("\\"))
                    {
                        v_pathstr += "\\";
                    }
                    // Each log name gets its own subfolder, created on first use.
                    v_pathstr = v_pathstr + "log\\" + v_logname;
                    if (!System.IO.Directory.Exists(v_pathstr))
                    {
                        System.IO.Directory.CreateDirectory(v_pathstr);
                    }

                    v_url = v_pathstr + "\\" + DateTime.Now.Year + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + ".html";

                    string v_header = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" + System.Environment.NewLine +
                    "<html xmlns=\"http://www.w3.org/1999/xhtml\">" + System.Environment.NewLine + "<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />" + System.Environment.NewLine + "<title>" + v_logname + "</title>" + System.Environment.NewLine +
                    "<style type=\"text/css\">" + System.Environment.NewLine + "div,P{ margin:0PX; padding:0PX; font-size:12px;}" + System.Environment.NewLine + ".boxbg2{ background-color: #ECFACF; padding:2px; border:1px solid  #E1E1E1; margin:30px auto;word-break:break-all;}" + System.Environment.NewLine + ".boxbg2 strong{ color: #176D97}" + System.Environment.NewLine + ".mag2{ margin-top:2px; margin-bottom:2px;}" + System.Environment.NewLine + "</style>" + System.Environment.NewLine + "</head>" + System.Environment.NewLine + "<body>" + System.Environment.NewLine;
                    // The HTML head and opening body are written only when the day's file is new,
                    // so later entries append after them.
                    if (!System.IO.File.Exists(v_url))
                    {
                        using (StreamWriter sw = new StreamWriter(v_url, true))
                        {
                            sw.Write(v_header);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    string v_now = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + " " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;

                    using (StreamWriter sw = new StreamWriter(v_url, true))
                    {
                        if (v_addtime)
                        {
                            // Entries are separated by <br> tags rather than newlines, and the
                            // message is written as is, so any markup in it renders.
                            sw.Write(v_now + "<br>" + v_message);
                        }
                        else
                        {
                            sw.Write("<br>" + v_message);
                        }
                        sw.Write("<br>");
                        sw.Flush();
                        sw.Close();
                    }

                }
                catch (Exception)
                {

                }
            }
        }

        //是否拥有这个模块的权限
        public bool ContainsUserPurview(int v_purview_code, string v_moduleid, string v_purviews)
        {
            // The whole purview text is parsed again on each call; a module missing from it has no
            // rights.
            Hashtable app_module_purviewhash = this.analysis_modules_purviews(v_purviews);
            if (app_module_purviewhash.ContainsKey(v_moduleid))
            {
                char[] p = (char[])app_module_purviewhash[v_moduleid];
                return this.getbitpurview(p, v_purview_code);
            }
            return false;

        }
        //用Hash表存储存储模块的字符权限字符串
        public Hashtable analysis_modules_purviews(string v_apurviews)
        {
            ArrayList v_ar = new ArrayList();
            Hashtable v_ht = new Hashtable();
            // The input is a run of records, each ending in CR LF. Characters collect until a CR
            // LF pair, so text after the last pair never becomes a record.
            for (int j = 0; j < v_apurviews.Length; ++j)
            {
                if ((j < v_apurviews.Length - 1) && (v_apurviews[j] == '\r') && (v_apurviews[j + 1] == '\n'))
                {
                    char[] temp = new char[v_ar.Count];
                    v_ar.CopyTo(temp);
                    string p = new string(temp);
                    // The first five characters are the module id, trimmed for the key, and the
                    // rest is the rights text; each record needs at least five characters.
                    string v_aresourceid = p.Substring(0, 5);

                    // For a repeated module id only the first record is kept.
                    if (!v_ht.ContainsKey(v_aresourceid.Trim()))
                    {
                        v_ht.Add(v_aresourceid.Trim(), this.transarraypurviews(p.Substring(5, p.Length - 5)));
                    }

                    // Skips the LF of the CR LF pair.
                    j++;
                    v_ar = new ArrayList();
                }
                else
                {
                    v_ar.Add(v_apurviews[j]);
                }
            }
            return v_ht;
        }

        public char[] transarraypurviews(string v_apurviews)
        {
            // Slots 0 to 20 start as char 1, the base value onto which setbitpurview adds bits.
            char[] vc = new char[20 + 1];
            for (int i = 0; i <= 20; i++)
            {
                vc[i] = (char)1;
            }
            int v_len = v_apurviews.Length;
            for (int i = 0; i < v_len; i++)
            {
                // Chars equal to 1 are skipped, which leaves the preset 1 in place, so the rights
                // text is in effect copied over the default.
                if (v_apurviews[i] != (char)1)
                {
                    vc[i] = v_apurviews[i];
                }
            }
            return vc;
        }

        public bool getbitpurview(char[] v_apurviewarr, int v_atagnum)
        {
            bool retbool = false;
            // An empty array counts as not granted.
            if (v_apurviewarr.Length == 0)
            {
                return retbool;
            }
            // Tag numbers outside 1 to 4800 count as granted without reading the array.
            if (v_atagnum <= 0 || v_atagnum > 4800)
            {
                retbool = true;
                return retbool;
            }
            byte v_atmpnum;
            // Five tags share a slot, starting at slot 1: tags 1 to 5 use slot 1 and tags 6 to 10
            // use slot 2. The shift is (5 - tag % 5) % 5, so tag 7 reads slot 2 shifted by 3 and
            // tests value 32, tag 5 tests 4 and tag 1 tests 64.
            v_atmpnum = (byte)(v_apurviewarr[(v_atagnum - 1) / 5 + 1]);
            v_atagnum = (5 - v_atagnum % 5) % 5;

            if ((v_atmpnum >> v_atagnum & (byte)4) == 4)
            {
                retbool = true;
            }
            else
            {
                retbool = false;
            }
            return retbool;
        }
        //根据传入值修改字符串
        public char[] GetPurviewStr(string moduleid, string v_allpurviewstr, string v_selectpurviewstr)
        {
            // Starts a fresh array with every slot at char 1, then sets the tags chosen for one
            // module.
            char[] v_apurviewarr = new char[20 + 1] { '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01', '\x01' };
            int i;
            for (i = 0; i <= 20; i++)
            {
                v_apurviewarr[i] = (char)1;
            }

            string del = "|";
            // Each entry in v_allpurviewstr is the module id followed by a tag number; the tag is
            // whatever follows the first moduleid.Length characters.
            string[] v_allpurview = v_allpurviewstr.Split(del.ToCharArray());
            for (i = 0; i < v_allpurview.Length; i++)
            {
                if (v_allpurview[i].Trim() != "")
                {
                    string v_atagnum = v_allpurview[i].Trim().Substring(moduleid.Trim().Length);

                    // An entry counts as chosen only when it appears in v_selectpurviewstr between
                    // '|' marks. For module "10001", entries "|100013|100017|" and selection
                    // "|100017|" set tag 7, so slot 2 becomes 1 + 32 = 33.
                    if (v_selectpurviewstr.IndexOf("|" + v_allpurview[i].Trim() + "|") != -1)
                    {
                        this.setbitpurview(ref v_apurviewarr, int.Parse(v_atagnum));
                    }
                }
            }
            return v_apurviewarr;
        }

        protected void setbitpurview(ref char[] v_apurviewarr, int v_atagnum)
        {
            // Mirrors getbitpurview, using slot (tag - 1) / 5 + 1 and shift (5 - tag % 5) % 5. The
            // bit is added arithmetically, so the code expects each tag to be set at most once per
            // array.
            int v_atmpnum = (v_atagnum - 1) / 5 + 1;

            v_atagnum = (5 - v_atagnum % 5) % 5;
            v_apurviewarr[v_atmpnum] = (char)(v_apurviewarr[v_atmpnum] + (4 << v_atagnum));
        }
        #endregion

    }
}
