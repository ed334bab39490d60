/*
 * Gives the web application one shared handle to memcached entries that hold data dictionaries,
 * table structures, language resources and module configuration, each stored as deflate-compressed
 * bytes. A lazily created single instance first loads a map from dictionary names to cache keys
 * out of the DictList table. Lookups translate a name through that map, read and inflate the
 * entry, and on a miss (or, for table data and structures, an empty table) ask the CacheMachine
 * host's memcache/index.aspx page to reload it, then read once more. Most other methods only
 * forward reload, clear, query or update requests to that page, or send refresh notices through a
 * message service.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient; 
using System.Text;
using System.Xml;
using System.IO;
using System.Web;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;  
using Memcached.ClientLibrary;
using System.Configuration;
using DataComponent.SqlServer;

using ICSharpCode.SharpZipLib;

namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 系统的内存数据缓存，主要就是取数据字典
    /// </summary>
    public class CDataCache
    {
        /// <summary>
        /// Single shared instance; it stays null when construction throws, so the next Instance
        /// call tries to build it again.
        /// </summary>
        private static CDataCache _cache = null;

        /// <summary>
        /// Builds the client from memcached.config under the application root, which goes through
        /// HttpContext.Current, so the first call has to happen during a request; any exception,
        /// including a missing context, is logged and null is returned.
        /// </summary>
        public static CDataCache Instance()
        {
            if (_cache == null) 
            {
                CEnvironment.Instance().write_log("创建新的缓存访问客户端Instance()"); 
                try
                {
                    _cache = new CDataCache(HttpContext.Current.Server.MapPath("~/memcached.config"));
                }
                catch (Exception ex)
                {
                    CEnvironment.Instance().write_log("创建新的缓存访问客户端Instance()异常:" + ex.Message);
 
                }
            }
            return _cache;
        }
        /// <summary>
        /// Wraps an existing memcached client; once an instance exists, v_mc is ignored and the
        /// existing instance is returned.
        /// </summary>
        public static CDataCache Instance(MemcachedClient v_mc)
        {
            if (_cache == null) {
                CEnvironment.Instance().write_log("创建新的缓存访问客户端Instance(MemcachedClient v_mc)");
                try
                {
                    _cache = new CDataCache(v_mc);
                }
                catch (Exception ex)
                {
                    CEnvironment.Instance().write_log("创建新的缓存访问客户端Instance(MemcachedClient v_mc)异常:" + ex.Message);
                }
            }
            return _cache;
        }
        /// <summary>
        /// The map must be created before load_dictlist runs, and the client must be obtained from
        /// the manager only after LoadConfig has read the file.
        /// </summary>
        private CDataCache(string v_configpath)
        {
            CEnvironment.Instance().write_log("CDataCache:" + v_configpath);
            _dic_source = new Hashtable();
            MemcachedLibrary.MemCachedConfig.LoadConfig(v_configpath);
            _mc = MemcachedLibrary.MemCachedManager.CacheClient;

            load_dictlist();
        }
        /// <summary>
        /// Same setup as the path-based constructor, but with a client the caller has already
        /// configured.
        /// </summary>
        private CDataCache(MemcachedClient v_mc)
        {
            _dic_source = new Hashtable();
            _mc = v_mc;
            load_dictlist();
        }
        /// <summary>
        /// 加载字典列表，以便获取相关的memcached信息 
        /// </summary>
        private void load_dictlist()
        {
            // Cleared first because ReloadDict and both Clear methods call this again on a live
            // instance, and stale names must not survive.
            _dic_source.Clear();
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Both passes below filter this one result set of active rows (Status '0') in
                // memory instead of querying again.
                DataTable dt = CSqlServerDataQueryAcess.Instance().Run("select a.* from DictList a with (nolock) where a.Status='0'", v_conn);
                // Pass one maps a name to "TableName_DictType"; for example DictName " Dept ",
                // TableName "org", DictType "2" gives key "dept" and value "org_2".
                DataRow[] rows = dt.Select("CommDict='1'");//1表示调用情况1，即字典表使用此模式
                for (int i = 0; i < rows.Length; i++)
                {
                    // Rows with an empty KeyField or ValueField are skipped, and the first row for
                    // a name wins, so pass-one entries take precedence over pass-two rows with the
                    // same name.
                    if (!_dic_source.ContainsKey(rows[i]["DictName"].ToString().Trim().ToLower()) && rows[i]["KeyField"].ToString().Trim() != "" && rows[i]["ValueField"].ToString().Trim() != "")
                    {
                        _dic_source.Add(rows[i]["DictName"].ToString().Trim().ToLower(), rows[i]["TableName"].ToString().Trim() + "_" + rows[i]["DictType"].ToString().Trim());
                    }
                }
                // Pass two maps a name to the bare TableName, so the table's own name is used as
                // the cache key.
                rows = dt.Select("CommDict='0'");//0表示调用情况2，即共享使用row数据的模式
                // A pass-two row is added only if a user table or view with that name exists in
                // the csidbo schema; the name has its brackets and quotes doubled so it fits
                // inside the object_id literal.
                for (int i = 0; i < rows.Length; i++)
                {
                    //确定当前的表是否存在，如果存在，则添加，否则略过，不添加
                    if (CSqlServerDataQueryAcess.Instance().Run("select * from dbo.sysobjects with (nolock) where id = object_id(N'[csidbo].[" + rows[i]["TableName"].ToString().Replace("]", "]]").Replace("'", "''") + "]') and (OBJECTPROPERTY(id, N'IsUserTable')=1 or OBJECTPROPERTY(id, N'IsView') = 1)", v_conn).Rows.Count > 0)
                    {
                        if (!_dic_source.ContainsKey(rows[i]["DictName"].ToString().Trim().ToLower()) && rows[i]["KeyField"].ToString().Trim() != "" && rows[i]["ValueField"].ToString().Trim() != "")
                        {
                            _dic_source.Add(rows[i]["DictName"].ToString().Trim().ToLower(), rows[i]["TableName"].ToString().Trim());
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Lower-cased, trimmed DictName mapped to the memcached key of its data; names absent from
        /// the map are used directly, lower-cased, as the key.
        /// </summary>
        private Hashtable _dic_source;
        /// <summary>
        /// Language rows sorted by Id; null until a load succeeds, and kept unchanged when a later
        /// reload finds nothing.
        /// </summary>
        private DataView _languagesource_info;
        /// <summary>
        /// Memcached client shared by every read and write in this class.
        /// </summary>
        private MemcachedClient _mc;

        #region 基本统一库部分接口

        /// <summary>
        /// 重新加载缓存的语言资源数据
        /// </summary>
        public void ReloadLanguageSource()
        {
            // Reads the fixed key bsdict_sys_languagesource. On a miss it asks the cache machine
            // to reload "languagesource" and reads once more, but only if the reply is "1".
            DataTable v_table = new DataTable();

            object v_obj = _mc.Get("bsdict_sys_languagesource");
            if (v_obj != null)
            {
                // The stored value is compressed DataTable XML; it is inflated and read into a
                // fresh table.
                v_table.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                _languagesource_info = v_table.DefaultView;
                // Sorting by Id lets callers look rows up with DataView.Find on the Id.
                _languagesource_info.Sort = "Id";
            }
            else
            {
                CEnvironment.Instance().write_log("未找到languagesource");
                System.Net.WebClient v_wc = new System.Net.WebClient();
                if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=reload&dicttype=" + HttpUtility.UrlEncode("languagesource")).Trim() == "1")
                {
                    v_obj = _mc.Get("bsdict_sys_languagesource");
                    if (v_obj != null)
                    {
                        v_table.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                        _languagesource_info = v_table.DefaultView;
                        _languagesource_info.Sort = "Id";
                    }
                    else
                    {
                        CEnvironment.Instance().write_log("最终未找到languagesource");
                    }
                }
            }
        }

        /// <summary>
        /// 获取语言资源数据
        /// </summary>
        /// <returns></returns>
        public DataView GetLanguageSource()
        {
            // Lazy load: the view can still be null after this if both the cache read and the
            // reload failed, and in that case every later call tries again.
            if (_languagesource_info == null)
            {
                ReloadLanguageSource();
            }
            return _languagesource_info;
        }

        /// <summary>
        /// ajax获取数据字典调用的json数据的接口
        /// </summary>
        /// <param name="v_dicttype"></param>
        /// <returns></returns>
        public string GetJsonData(string v_dicttype)
        {
            // Resolves the name through the dictionary map and builds a value string from the
            // valuekey and textkey columns; rows (1,"A") and (2,"B") give {value:'1:A;2:B'}.
            string v_tablename = v_dicttype.ToLower();

            if (_dic_source.ContainsKey(v_dicttype.ToLower()))
            {
                v_tablename = _dic_source[v_dicttype.ToLower()].ToString().Trim();
            }
            DataTable v_dictdata = GetTableData(v_tablename);

            if (v_dictdata != null)
            {
                StringBuilder v_sb1 = new StringBuilder(@"{value:'");
                foreach (DataRow v_row in v_dictdata.Rows)
                {
                    // A table without both columns adds no pairs, so the result becomes
                    // {value:''}.
                    if (v_dictdata.Columns.Contains("valuekey") && v_dictdata.Columns.Contains("textkey"))
                    {
                        v_sb1.Append(v_row["valuekey"].ToString().Trim() + ":" + v_row["textkey"].ToString().Trim() + ";");
                    }
                }
                // The trailing ';' is removed only when pairs were actually added; with zero rows,
                // removing a character would cut the opening quote instead.
                if (v_dictdata.Rows.Count > 0 && v_dictdata.Columns.Contains("valuekey") && v_dictdata.Columns.Contains("textkey"))
                {
                    v_sb1.Remove(v_sb1.Length - 1, 1);
                }
                v_sb1.Append("'}");
                return v_sb1.ToString();
            }
            else
            {
                // Reached when neither the cache nor the reload produced a table.
                return "{value:''}";
            }

        }

        /// <summary>
        /// 获取表结构信息
        /// </summary>
        /// <param name="v_tablename">表名</param>
        /// <returns></returns>
        public DataTable GetTableStructure(string v_tablename)
        {
            // The key is "tablestructure_" plus the trimmed name, lower-cased; " Orders" becomes
            // tablestructure_orders. A cached table with no rows counts as a miss. If the reload
            // reply is not "1", the empty table is returned as is, and null is returned when
            // nothing was cached.
            DataTable v_tablestruct = null;
            string v_key = "tablestructure_" + v_tablename.Trim();
            object v_obj = _mc.Get(v_key.ToLower());
            bool isloadmemcached = false;//标志memcached没有缓存需要的数据，需要从服务器端重新拿，再缓存到memcached
            if (v_obj != null)
            {
                v_tablestruct = new DataTable();
                v_tablestruct.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                if (v_tablestruct.Rows.Count == 0)
                {
                    isloadmemcached = true;
                }
            }
            else
            {
                isloadmemcached = true;
                CEnvironment.Instance().write_log("未找到" + v_key);
            }

            if (isloadmemcached)
            {
                System.Net.WebClient v_wc = new System.Net.WebClient();
                // The reload request sends the name as the caller passed it, untrimmed, with
                // dicttype fixed to tablestructure.
                if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=reload&dicttype=tablestructure&tablename=" + HttpUtility.UrlEncode(v_tablename)).Trim() == "1")
                {
                    v_obj = _mc.Get(v_key.ToLower());
                    if (v_obj != null)
                    {
                        v_tablestruct = new DataTable();
                        v_tablestruct.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                    }
                    else
                    {
                        CEnvironment.Instance().write_log("最终未找到" + v_key);
                    }
                }
            }
            return v_tablestruct;
        }

        /// <summary>
        /// 获取表结构信息
        /// </summary>
        /// <param name="v_tablenames">表名</param>
        /// <returns></returns>
        public DataTable GetTableStructure(string[] v_tablenames)
        {
            // Merges several structures into the first non-null one; ImportRow matches columns by
            // name. An empty array returns null.
            DataTable v_tablestruct = null; 
            for (int i = 0; i < v_tablenames.Length; i ++ )
            {
                DataTable v_temp = GetTableStructure(v_tablenames[i]);
                if (v_tablestruct == null)
                {
                    v_tablestruct = v_temp;
                }
                else
                {
                    foreach (DataRow row in v_temp.Rows)
                    {
                        v_tablestruct.ImportRow(row);
                    }
                }
            }

            return v_tablestruct;
        }

        /// <summary>
        /// 获取表数据
        /// </summary>
        /// <param name="v_dicttype"></param>
        /// <returns></returns>
        public DataTable GetTableData(string v_dicttype)
        {
            // Cache key resolution matches GetJsonData: "Dept" mapped to "org_2" reads key org_2,
            // and a miss or empty table triggers a reload for dicttype org_2, followed by one more
            // read.
            DataTable v_data = null;
            string v_tablename = v_dicttype.ToLower();

            if (_dic_source.ContainsKey(v_dicttype.ToLower()))
            {
                v_tablename = _dic_source[v_dicttype.ToLower()].ToString().Trim();
            }

            bool isloadmemcached = false;//标志memcached没有缓存需要的数据，需要从服务器端重新拿，再缓存到memcached
            object v_obj = _mc.Get(v_tablename.ToLower());
            if (v_obj != null)
            {
                v_data = new DataTable();
                v_data.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                if (v_data.Rows.Count == 0)
                {
                    isloadmemcached = true;
                }
            }
            else
            {
                isloadmemcached = true;
                CEnvironment.Instance().write_log("未找到" + v_tablename);
            }

            if (isloadmemcached)
            {
                System.Net.WebClient v_wc = new System.Net.WebClient();
                if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=reload&dicttype=" + HttpUtility.UrlEncode(v_tablename.ToLower())).Trim() == "1")
                {
                    v_obj = _mc.Get(v_tablename.ToLower());
                    if (v_obj != null)
                    {
                        v_data = new DataTable();
                        v_data.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                    }
                    else
                    {
                        CEnvironment.Instance().write_log("最终未找到" + v_tablename);
                    }
                }
            }
            return v_data;
        }

        /// <summary>
        /// 重新加载数据字典映射列表
        /// </summary>
        /// <param name="v_dicttype"></param>
        public void ReloadDict(string v_dicttype)
        {
            // A name missing from the map causes the whole map to be rebuilt from the database, so
            // DictList rows added since startup are picked up. The reload request is sent only if
            // the name is then known, and its reply is ignored.
            bool ishastable = false;
            string v_tablename = v_dicttype.ToLower();

            if (_dic_source.ContainsKey(v_dicttype.ToLower()))
            {
                v_tablename = _dic_source[v_dicttype.ToLower()].ToString().Trim();
                ishastable = true;
            }
            else
            {
                //重新装载一维，以确保取到所有的字典值
                load_dictlist();
                if (_dic_source.ContainsKey(v_dicttype.ToLower()))
                {
                    v_tablename = _dic_source[v_dicttype.ToLower()].ToString().Trim();
                    ishastable = true;
                }
            }

            if (ishastable)
            {
                System.Net.WebClient v_wc = new System.Net.WebClient();
                v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=reload&dicttype=" + HttpUtility.UrlEncode(v_tablename.ToLower()));
            }
        }

        /// <summary>
        /// 获取中文表名和数据
        /// </summary>
        /// <param name="v_dicttype"></param>
        /// <returns></returns>
        public DataTable GetTableData(string v_dicttype, out string o_cname)
        {
            // Takes the display name from the cached "dictlist" table by DictName, with quotes
            // doubled for the Select filter. o_cname stays "" when that entry or row is missing.
            // The data itself still comes from the one-argument overload.
            o_cname = "";
            DataTable v_dictlist = new DataTable();
            object v_obj = _mc.Get("dictlist");
            if (v_obj != null)
            {
                v_dictlist.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                DataRow[] v_temprows = v_dictlist.Select("DictName='" + v_dicttype.Trim().Replace("'", "''") + "'");
                if (v_temprows.Length > 0)
                {
                    o_cname = (v_temprows[0])["DictCname"].ToString(); 
                }
            }

            return GetTableData(v_dicttype);
        }

        /// <summary>
        /// 根据代码得到功能数据
        /// </summary>
        /// <param name="v_opcode"></param>
        /// <returns></returns>
        public XmlDocument GetBsData(string v_moduleid, string v_opcode, string v_dicttype)
        {
            // The key is "bsdict_normal_" plus v_dicttype exactly as given, with no trimming or
            // lower-casing. Module id and operation code are used only in the reload request.
            // Returns null when both reads fail.
            XmlDocument v_manifest = null;

            string v_key = v_dicttype;
            object v_obj = _mc.Get("bsdict_normal_" + v_key);
            if (v_obj != null)
            {
                v_manifest = new XmlDocument();
                // The inflated bytes are read as text and parsed with LoadXml instead of going
                // through DataTable.ReadXml.
                using (StreamReader v_reader = new StreamReader(new MemoryStream(decompress((byte[])(v_obj)))))
                {
                    v_manifest.LoadXml(v_reader.ReadToEnd());
                }

            }
            else
            {
                CEnvironment.Instance().write_log("未找到" + v_key);
                System.Net.WebClient v_wc = new System.Net.WebClient();
                if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=reload&moduleid=" + v_moduleid + "&opcode=" + v_opcode + "&dicttype=" + HttpUtility.UrlEncode(v_key)).Trim() == "1")
                {
                    v_obj = _mc.Get("bsdict_normal_" + v_dicttype);
                    if (v_obj != null)
                    {
                        v_manifest = new XmlDocument();
                        using (StreamReader v_reader = new StreamReader(new MemoryStream(decompress((byte[])(v_obj)))))
                        {
                            v_manifest.LoadXml(v_reader.ReadToEnd());
                        }
                    }
                    else
                    {
                        CEnvironment.Instance().write_log("最终未找到" + v_key);
                    }
                }
            }

            return v_manifest;
        }
        /// <summary>
        /// 获取基本统一库XML的配置数据
        /// </summary>
        /// <param name="v_dicttype"></param>
        /// <returns></returns>
        public DataTable GetBsSysData(BsSysCacheMachine v_dicttype)
        {
            // Only InterFaceShare and Language map to a key; any other value returns an empty
            // table without touching the cache. A failed lookup also returns an empty table, not
            // null.
            DataTable v_data = new DataTable();
            string v_key = "";
            if (v_dicttype == BsSysCacheMachine.InterFaceShare)
            {
                v_key = "InterFaceShare";//界面共享列表
            }
            else if (v_dicttype == BsSysCacheMachine.Language)
            {
                v_key = "LanguageConfig";//语言配置列表
            }
            if (v_key.Trim() != "")
            {
                object v_obj = _mc.Get("bsdict_sys_" + v_key);
                if (v_obj != null)
                {
                    v_data.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));

                }
                else
                {
                    CEnvironment.Instance().write_log("未找到" + v_key);
                    System.Net.WebClient v_wc = new System.Net.WebClient();
                    if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=reload&dicttype=" + HttpUtility.UrlEncode(v_key)).Trim() == "1")
                    {
                        v_obj = _mc.Get("bsdict_sys_" + v_key);
                        if (v_obj != null)
                        {
                            v_data.ReadXml(new MemoryStream(decompress((byte[])(v_obj))));
                        }
                        else
                        {
                            CEnvironment.Instance().write_log("最终未找到" + v_key);
                        }
                    }
                }
            }
            return v_data;
        }
        /// <summary>
        /// 从内存数据库查询数据
        /// </summary>
        /// <param name="v_querykey"></param>
        /// <param name="v_first_querykey"></param>
        /// <param name="v_dictname"></param>
        /// <param name="v_query_column"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_pagesize"></param>
        /// <param name="v_where"></param>
        /// <returns></returns>
        public string QuerySysMemcached(string v_querykey, string v_first_querykey, string v_dictname, string v_query_column, int v_pageindex, int v_pagesize, string v_where)
        {
            // The cache machine runs the paged query itself. dictname and column are inserted as
            // given, while q, fq and where are URL-encoded, and the reply is URL-decoded before it
            // is returned.
            System.Net.WebClient v_wc = new System.Net.WebClient();
            return HttpUtility.UrlDecode(v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?act=query&actiontype=cache&dictname=" + v_dictname + "&column=" + v_query_column + "&q=" + HttpUtility.UrlEncode(v_querykey) + "&fq=" + HttpUtility.UrlEncode(v_first_querykey) + "&where=" + HttpUtility.UrlEncode(v_where) + "&page=" + v_pageindex + "&rows=" + v_pagesize));
        }
        /// <summary>
        /// 查询临时数据
        /// </summary>
        /// <param name="v_pageindex"></param>
        /// <param name="v_pagesize"></param>
        /// <param name="v_where"></param>
        /// <returns></returns>
        public string QueryTempMemcached(string v_tempmemcachedkey, int v_pageindex, int v_pagesize, string v_where)
        {
            System.Net.WebClient v_wc = new System.Net.WebClient();
            // The filter travels as the "key" parameter, and the temporary key is lower-cased to
            // match the key that AddTempMemcached stores.
            return HttpUtility.UrlDecode(v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=tempmemcachedquery" + "&page=" + v_pageindex + "&pagesize=" + v_pagesize + "&key=" + HttpUtility.UrlEncode(v_where) + "&dicttype=" + HttpUtility.UrlEncode(v_tempmemcachedkey.ToLower())));
        }
        /// <summary>
        /// 保存数据，并将数据刷新到所有的主机
        /// </summary>
        /// <param name="v_moduleid"></param>
        /// <param name="v_opcode"></param>
        /// <param name="v_xmldoc"></param>
        /// <returns></returns>
        public bool SaveData(string v_moduleid, string v_opcode, string v_dicttype, XmlDocument v_xmldoc)
        {
            // Posts the document as compressed UTF-8 bytes. The result is false only when the
            // trimmed reply is exactly "0", so any other reply, including an empty one, counts as
            // success.
            bool v_success = true;
            System.Net.WebClient Client = new System.Net.WebClient();
            Client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            byte[] postData = compress(System.Text.Encoding.UTF8.GetBytes(v_xmldoc.OuterXml));
            byte[] responseData = Client.UploadData("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=update&moduleid=" + v_moduleid + "&opcode=" + v_opcode + "&dicttype=" + HttpUtility.UrlEncode(v_dicttype), postData);
            if (System.Text.Encoding.ASCII.GetString(responseData).Trim() == "0")
            {
                v_success = false;
            }
            return v_success;
        }
        /// <summary>
        /// 清除功能类型memcached缓存
        /// </summary>
        /// <param name="v_opcode"></param>
        /// <returns></returns>
        public bool ClearBsMemcached(string v_opcode)
        {
            // Asks the cache machine to clear entries for one operation code. On a "1" reply the
            // dictionary map is rebuilt so it matches the cleared state.
            System.Net.WebClient v_wc = new System.Net.WebClient();
            if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=clear&opcode=" + v_opcode).Trim() == "1")
            {
                //重新装载一维，以确保取到所有的字典值
                load_dictlist();
                return true;
            }
            return false;

        }
        /// <summary>
        /// 清除一类型功能类型memcached缓存
        /// </summary>
        /// <param name="v_opcode"></param>
        /// <returns></returns>
        public bool ClearBsSetMemcached(string v_opcode)
        {
            // Same flow as ClearBsMemcached, but sends act=clearset.
            System.Net.WebClient v_wc = new System.Net.WebClient();
            if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=clearset&opcode=" + v_opcode).Trim() == "1")
            {
                //重新装载一维，以确保取到所有的字典值
                load_dictlist();
                return true;
            }
            return false;

        }
        #endregion


        #region 为了保持与基本统一库1.0的接口兼容，因此保留了部分接口
        /// <summary>
        /// Reads only values written by Add: bytes that are inflated and then restored with
        /// BinaryFormatter. An entry that is not a byte array is treated as missing through the
        /// "as" cast.
        /// </summary>
        public object Get(string v_key)
        {
            byte[] o = _mc.Get(v_key) as byte[];
            if (o != null)
            {
                return deserializeobject(decompress(o));
            }
            else
            {
                CEnvironment.Instance().write_log("未找到" + v_key);
                return null;
            }
        }

        /// <summary>
        /// Serializes with BinaryFormatter, compresses, then uses Set for an existing key and Add
        /// for a new one; v_tspan is an absolute expiry time.
        /// </summary>
        public bool Add(string v_key, object v_objvalue, DateTime v_tspan)
        {
            byte[] v_temp = compress(serializeobject(v_objvalue));
            if (_mc.KeyExists(v_key))
            {
                return _mc.Set(v_key, v_temp, v_tspan);
            }
            else
            {
                return _mc.Add(v_key, v_temp, v_tspan);
            }
        }

        /// <summary>
        /// Defaults the expiry to one month from now.
        /// </summary>
        public bool Add(string v_key, object v_objvalue)
        {
            return Add(v_key, v_objvalue, System.DateTime.Now.AddMonths(1));
        }
        /// <summary>
        /// Stores the table under the trimmed, lower-cased key with a one-month expiry, then tells
        /// the cache machine the key, lower-cased but not trimmed; that reply is ignored.
        /// </summary>
        public void AddTempMemcached(string v_tempmemcachedkey, DataTable v_data)
        {
            DateTime expires = System.DateTime.Now.AddMonths(1);
            using (MemoryStream v_ms = new MemoryStream())
            {
                // WriteSchema keeps column types, so the table read back later has the same
                // columns.
                v_data.WriteXml(v_ms, XmlWriteMode.WriteSchema, true);
                if (_mc.KeyExists(v_tempmemcachedkey.Trim().ToLower()))
                {
                    _mc.Set(v_tempmemcachedkey.Trim().ToLower(), compress(v_ms.ToArray()), expires);
                }
                else
                {
                    _mc.Add(v_tempmemcachedkey.Trim().ToLower(), compress(v_ms.ToArray()), expires);
                }
            }
            System.Net.WebClient v_wc = new System.Net.WebClient();
            v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=tempmemcachedadd&dicttype=" + HttpUtility.UrlEncode(v_tempmemcachedkey.ToLower()));

            return;
        }
        /// <summary>
        /// Deletes the raw key with no lower-casing, unlike the temporary and dictionary helpers.
        /// </summary>
        public bool Remove(string v_key)
        {
            return _mc.Delete(v_key);
        }
        /// <summary>
        /// The reply is compared to "1" without trimming, unlike several other methods here.
        /// </summary>
        public bool DelTempMemcached(string v_tempmemcachedkey)
        {
            System.Net.WebClient v_wc = new System.Net.WebClient();
            if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=tempmemcacheddel&dicttype=" + HttpUtility.UrlEncode(v_tempmemcachedkey.ToLower()).Trim()) == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        /// <summary>
        /// 公共部分-刷新轮询和人员库
        /// </summary>
        /// <param name="v_currentopcode">触发操作代码</param>
        /// <returns></returns>
        public bool UpdateCustomInfo(string v_currentopcode)
        {
            // The result of the first request is overwritten, so the return value reflects only
            // whether the refresh notice was sent. The notice goes to the valuekey of every
            // alluserinfo row, joined by commas, for example "u1,u2".
            bool v_issuccess = true;
            System.Net.WebClient v_wc = new System.Net.WebClient();
            if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=updatecustominfo&dicttype=") == "1")
            {
                v_issuccess = true;
            }
            else
            {
                v_issuccess = false;
            }
            DataTable v_infodata = this.GetTableData("alluserinfo");
            StringBuilder v_custsb = new StringBuilder();
            foreach (DataRow v_row in v_infodata.Rows)
            {
                v_custsb.Append(v_row["valuekey"].ToString().Trim() + ",");
            }
            if (v_custsb.Length > 0)
            {
                v_custsb.Remove(v_custsb.Length - 1, 1);
            }
            v_issuccess = sendcustomcachemessage(v_currentopcode, v_custsb.ToString(), "REFRESHCUSTINFOFAST", "101");
            return v_issuccess;
        }
        /// <summary>
        /// 公共部分-刷新轮询
        /// </summary>
        /// <param name="v_currentopcode">触发操作代码</param>
        /// <returns></returns>
        public bool UpdateCustomShareInfo(string v_currentopcode)
        {
            // Same flow as UpdateCustomInfo, but uses act=updatecustsharelist and notice type
            // REFRESHCUSTSHARELIST.
            bool v_issuccess = true;
            System.Net.WebClient v_wc = new System.Net.WebClient();
            if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=updatecustsharelist&dicttype=") == "1")
            {
                v_issuccess = true;
            }
            else
            {
                v_issuccess = false;
            }
            DataTable v_infodata = this.GetTableData("alluserinfo");
            StringBuilder v_custsb = new StringBuilder();
            foreach (DataRow v_row in v_infodata.Rows)
            {
                v_custsb.Append(v_row["valuekey"].ToString().Trim() + ",");
            }
            if (v_custsb.Length > 0)
            {
                v_custsb.Remove(v_custsb.Length - 1, 1);
            }
            v_issuccess = sendcustomcachemessage(v_currentopcode, v_custsb.ToString(), "REFRESHCUSTSHARELIST", "101");
            return v_issuccess;
        }
        /// <summary>
        /// 更新userinfo列表，这部分信息主要是用于域账号验证的
        /// </summary>
        /// <returns></returns>
        public bool UpdateUserInfo()
        {
            // Succeeds only when the reply is exactly "1", with no trimming.
            System.Net.WebClient v_wc = new System.Net.WebClient();
            if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=updateuserinfo&dicttype=") == "1")
            {
                return true;
            }
            return false;
        }
        public bool UpdateStaticMemcache(string v_currentopcode, string v_dictname, string v_moduleid)
        {
            // A notice is sent only for refreshcustlinker or refreshcustcommonfast (matched
            // case-insensitively), using the upper-cased name and the caller's module id; for any
            // other name the result of the request is returned.
            bool v_issuccess = true;
            System.Net.WebClient v_wc = new System.Net.WebClient();
            if (v_wc.DownloadString("http://" + System.Configuration.ConfigurationManager.AppSettings["CacheMachine"].Trim() + "/memcache/index.aspx?actiontype=cache&act=updatestaticmemcache&dictname=" + v_dictname) == "1")
            {
                v_issuccess = true;
            }
            else
            {
                v_issuccess = false;
            }
            if (v_dictname.Trim().ToLower() == "refreshcustlinker" || v_dictname.Trim().ToLower() == "refreshcustcommonfast")
            {
                DataTable v_infodata = this.GetTableData("alluserinfo");
                StringBuilder v_custsb = new StringBuilder();
                foreach (DataRow v_row in v_infodata.Rows)
                {
                    v_custsb.Append(v_row["valuekey"].ToString().Trim() + ",");
                }
                if (v_custsb.Length > 0)
                {
                    v_custsb.Remove(v_custsb.Length - 1, 1);
                }
                v_issuccess = sendcustomcachemessage(v_currentopcode, v_custsb.ToString(), v_dictname.ToUpper(), v_moduleid);
            }
            return v_issuccess;
        }
        public bool UpdateProductMemcache(string v_currentopcode)
        {
            // Sends no cache-machine request and only notifies every user listed in alluserinfo.
            DataTable v_infodata = this.GetTableData("alluserinfo");
            StringBuilder v_custsb = new StringBuilder();
            foreach (DataRow v_row in v_infodata.Rows)
            {
                v_custsb.Append(v_row["valuekey"].ToString().Trim() + ",");
            }
            if (v_custsb.Length > 0)
            {
                v_custsb.Remove(v_custsb.Length - 1, 1);
            }
            return sendcustomcachemessage(v_currentopcode, v_custsb.ToString(), "RefProductCache", "501");
        }
        #region 私有方法
        private byte[] compress(byte[] v_pbytes)
        {
            // Deflates at best compression through a buffer of 65536 * 2 bytes. Close finishes the
            // stream, and only then does the memory stream hold the complete output. It must stay
            // paired with decompress.
            MemoryStream v_outArrayStream = new MemoryStream();
            //定义压缩的基本信息
            ICSharpCode.SharpZipLib.Zip.Compression.Deflater compressDef = new ICSharpCode.SharpZipLib.Zip.Compression.Deflater(ICSharpCode.SharpZipLib.Zip.Compression.Deflater.BEST_COMPRESSION);
            ICSharpCode.SharpZipLib.Zip.Compression.Streams.DeflaterOutputStream compressSm = new ICSharpCode.SharpZipLib.Zip.Compression.Streams.DeflaterOutputStream(v_outArrayStream, compressDef, 65536 * 2);
            compressSm.Write(v_pbytes, 0, v_pbytes.Length);
            compressSm.Close();
            return v_outArrayStream.ToArray();
        }
        /// <summary>
        /// Inflates in 4096-byte chunks until Read returns zero or less, appending each chunk to
        /// the output.
        /// </summary>
        private byte[] decompress(byte[] v_pbytes)
        {
            //定义解压的基本信息
            ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream decompressSm = new ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream(new MemoryStream(v_pbytes));
            MemoryStream v_outArrayStream = new MemoryStream();
            int v_bytestotal = 0;
            byte[] v_temp = new byte[4096];
            while (true)
            {
                v_bytestotal = decompressSm.Read(v_temp, 0, v_temp.Length);
                if (v_bytestotal <= 0)
                {
                    break;
                }
                v_outArrayStream.Write(v_temp, 0, v_bytestotal);
            }
            decompressSm.Close();
            return v_outArrayStream.ToArray();

        }
        /// <summary>
        /// 对应对象进行序列化的处理
        /// </summary>
        /// <param name="v_pobj"></param>
        /// <returns></returns>
        private byte[] serializeobject(Object v_pobj)
        {
            // A null object gives a null array instead of a serialized null.
            byte[] v_serbytes = null;
            if (v_pobj == null)
            {
                return v_serbytes;
            }
            MemoryStream v_ms = new MemoryStream();
            BinaryFormatter v_bf = new BinaryFormatter();
            v_bf.Serialize(v_ms, v_pobj);
            v_ms.Position = 0;
            // Rewinds the stream and copies its whole length into an exactly sized array.
            v_serbytes = new byte[v_ms.Length];
            v_ms.Read(v_serbytes, 0, v_serbytes.Length);
            v_ms.Close();
            return v_serbytes;
        }
        /// <summary>
        /// 将一个序列化后的byte[]数组还原
        /// </summary>
        /// <param name="v_pbytes"></param>
        /// <returns></returns>
        private Object deserializeobject(byte[] v_pbytes)
        {
            // A null array gives a null object.
            Object v_serobject = null;
            if (v_pbytes == null)
            {
                return v_serobject;
            }
            MemoryStream v_ms = new MemoryStream(v_pbytes);
            v_ms.Position = 0;
            BinaryFormatter v_bf = new BinaryFormatter();
            v_serobject = v_bf.Deserialize(v_ms);
            v_ms.Close();
            return v_serobject;

        }
        /// <summary>
        /// 刷新memcached缓存
        /// </summary>
        /// <param name="fromOpCode"></param>
        /// <param name="toOpCode"></param>
        /// <param name="cachetype"></param>
        /// <param name="moduleid"></param>
        /// <returns></returns>
        private bool sendcustomcachemessage(string fromOpCode, string toOpCode, string cachetype, string moduleid)
        {
            // Builds the brace-delimited notice with the module id and the cache type in navi,
            // encodes it with Encoding.Default, and sends it with code 9999 from fromOpCode to the
            // comma-joined toOpCode list. Any exception becomes false.
            try
            {

                string msg = "{module=" + moduleid + " submodule=0 messid=0 id=9 navi=" + cachetype + " show= issend=1 isshow=0 ispop=0 iserror=0 iswarn=0 }";
                IMsgService CdtServ = ZenridorBranoMex.Instance().GetROMsgService();
                CdtServ.SendMsg_BS(9999, fromOpCode, toOpCode, new BranoMex.SDK.Types.Binary(System.Text.Encoding.Default.GetBytes(msg)));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
