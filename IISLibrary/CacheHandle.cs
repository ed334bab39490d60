using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using MemcachedLibrary;

namespace IISLibrary
{
    /// <summary>
    /// 缓存机：把数据库的字典表、功能配置和临时数据放进 memcached，供 BS 端（CDataCache）读取。
    /// 缓存中的表是带架构的 xml 经 deflate 压缩后的字节，与 CDataCache 的读法一致。
    /// 对 /memcache/ 请求的应答："1" 成功、"0" 失败；查询类回答 UrlEncode 后的 json。
    /// </summary>
    public class CacheHandle : HandleBase
    {
        //功能代码 -> 该功能写入的缓存键，供 clear / clearset 清除
        private static readonly Hashtable g_opcode_keys = new Hashtable();

        //reloadstatic 重新标记的静态缓存
        private static readonly string[] g_static_names = new string[] { "refreshcustinfofast", "refreshcustsharelist", "refreshcustlinker", "refreshcustcommonfast" };

        //reload 时另写入 bsdict_sys_dicttype 的字典（CDataCache 的语言资源、界面共享列表、语言配置列表）
        private static readonly string[] g_sys_names = new string[] { "languagesource", "InterFaceShare", "LanguageConfig" };

        public CacheHandle(write_log_delegate v_write_log)
            : base(v_write_log)
        {
        }

        /// <summary>
        /// Always answers. "0" is sent when memcached is not set up or any step throws, including a
        /// malformed filter expression.
        /// </summary>
        public override void handler(HttpListenerContext v_context, HandleCategory v_category, Hashtable v_param)
        {
            string v_answer = "0";
            try
            {
                if (MemCachedManager.CacheClient == null)
                {
                    write_log("缓存未开启:" + v_category);
                }
                else
                {
                    v_answer = run(v_context, v_category);
                }
            }
            catch (Exception ex)
            {
                write_log("缓存处理异常(" + v_category + "):" + ex.Message);
                v_answer = "0";
            }
            response_text(v_context, v_answer, "text/plain");
        }

        private string run(HttpListenerContext v_context, HandleCategory v_category)
        {
            string v_dicttype = query(v_context, "dicttype");
            switch (v_category)
            {
                case HandleCategory.tempmemcachedadd:
                    // Only a dicttype already present in the cache (looked up lower-cased) can be
                    // marked temporary.
                    if (v_dicttype == "" || MemCachedManager.CacheClient.Get(v_dicttype.ToLower()) == null)
                    {
                        return "0";
                    }
                    StaticMemcached.Instance().AddTempMemcached(v_dicttype);
                    return "1";
                case HandleCategory.tempmemcachedquery:
                    {
                        DataTable v_table = get_table(v_dicttype.ToLower(), false);
                        if (v_table == null)
                        {
                            return HttpUtility.UrlEncode("{\"total\":0,\"rows\":[]}");
                        }
                        // An empty key returns every row. Otherwise key is used as a DataTable
                        // filter expression.
                        DataRow[] v_rows = query(v_context, "key") == "" ? v_table.Select() : v_table.Select(query(v_context, "key"));
                        return HttpUtility.UrlEncode(to_json(v_rows, v_table.Columns, query_int(v_context, "page", 1), query_int(v_context, "pagesize", 0)));
                    }
                case HandleCategory.tempmemcacheddel:
                    if (v_dicttype == "")
                    {
                        return "0";
                    }
                    return StaticMemcached.Instance().DelTempMemcached(v_dicttype) ? "1" : "0";
                case HandleCategory.query:
                    return query_dict(v_context);
                case HandleCategory.reload:
                case HandleCategory.updatedict:
                    return reload(v_dicttype, query(v_context, "tablename"), query(v_context, "opcode")) ? "1" : "0";
                case HandleCategory.all:
                    return load_all() ? "1" : "0";
                case HandleCategory.update:
                    return update(v_dicttype, query(v_context, "opcode"), read_body(v_context), true) ? "1" : "0";
                case HandleCategory.csupdate:
                    return update(v_dicttype, query(v_context, "opcode"), read_body(v_context), false) ? "1" : "0";
                case HandleCategory.clear:
                    return clear(query(v_context, "opcode"), false) ? "1" : "0";
                case HandleCategory.clearset:
                    return clear(query(v_context, "opcode"), true) ? "1" : "0";
                case HandleCategory.updatestaticmemcache:
                    if (query(v_context, "dictname") == "")
                    {
                        return "0";
                    }
                    return stamp_static(query(v_context, "dictname")) ? "1" : "0";
                case HandleCategory.reloadstatic:
                    // Stamp results are ignored, so this answers "1" even if a stamp fails.
                    foreach (string v_name in g_static_names)
                    {
                        stamp_static(v_name);
                    }
                    return "1";
                case HandleCategory.updatecustominfo:
                    // The refreshcustinfofast stamp changes only after alluserinfo has been
                    // reloaded into the cache.
                    if (!reload("alluserinfo", "", ""))
                    {
                        return "0";
                    }
                    return stamp_static("refreshcustinfofast") ? "1" : "0";
                case HandleCategory.updatecustsharelist:
                    return stamp_static("refreshcustsharelist") ? "1" : "0";
                case HandleCategory.updateuserinfo:
                    return reload("userinfo", "", "") ? "1" : "0";
                case HandleCategory.updatecustomfields:
                    return reload("customfields", "", "") ? "1" : "0";
                default:
                    write_log("缓存机不支持的请求:" + v_category);
                    return "0";
            }
        }

        #region 查询

        /// <summary>
        /// 查询字典数据：dictname 字典，column 查找的列（逗号分隔），q 列中含有的值，fq 列的开头，
        /// where 另加的筛选（DataTable 表达式），page / rows 分页
        /// </summary>
        private string query_dict(HttpListenerContext v_context)
        {
            string v_dictname = query(v_context, "dictname").ToLower();
            DataTable v_table = get_table(v_dictname, true);
            if (v_table == null)
            {
                return HttpUtility.UrlEncode("{\"total\":0,\"rows\":[]}");
            }
            List<string> v_match = new List<string>();
            string v_q = query(v_context, "q");
            string v_fq = query(v_context, "fq");
            foreach (string v_column in query(v_context, "column").Split(','))
            {
                // Columns not in the table are skipped. If none remain, q and fq add no condition.
                if (v_column.Trim() == "" || !v_table.Columns.Contains(v_column.Trim()))
                {
                    continue;
                }
                // Converting to string lets like match numeric and date columns too.
                string v_col = "Convert([" + v_column.Trim().Replace("]", "\\]") + "], 'System.String')";
                if (v_q != "")
                {
                    v_match.Add(v_col + " like '%" + like_value(v_q) + "%'");
                }
                if (v_fq != "")
                {
                    v_match.Add(v_col + " like '" + like_value(v_fq) + "%'");
                }
            }
            // For example, column "a,b" with q "x" gives "(Convert([a], 'System.String') like
            // '%x%' or Convert([b], 'System.String') like '%x%')". The where value is then joined
            // with "and".
            string v_filter = v_match.Count > 0 ? "(" + string.Join(" or ", v_match.ToArray()) + ")" : "";
            if (query(v_context, "where") != "")
            {
                v_filter = (v_filter == "" ? "" : v_filter + " and ") + "(" + query(v_context, "where") + ")";
            }
            DataRow[] v_rows = v_table.Select(v_filter);
            return HttpUtility.UrlEncode(to_json(v_rows, v_table.Columns, query_int(v_context, "page", 1), query_int(v_context, "rows", 0)));
        }

        /// <summary>
        /// Escapes a value for a DataTable like pattern. The characters *, %, [ and ] are bracketed
        /// to match literally, and a quote is doubled. For example, "50%" becomes "50[%]" and "O'x"
        /// becomes "O''x".
        /// </summary>
        private static string like_value(string v_value)
        {
            StringBuilder v_sb = new StringBuilder();
            foreach (char v_char in v_value)
            {
                if (v_char == '*' || v_char == '%' || v_char == '[' || v_char == ']')
                {
                    v_sb.Append("[" + v_char + "]");
                }
                else if (v_char == '\'')
                {
                    v_sb.Append("''");
                }
                else
                {
                    v_sb.Append(v_char);
                }
            }
            return v_sb.ToString();
        }

        /// <summary>
        /// 从缓存取表，没有时按需从数据库重新加载
        /// </summary>
        private DataTable get_table(string v_key, bool v_reload)
        {
            if (v_key == "")
            {
                return null;
            }
            byte[] v_bytes = MemCachedManager.CacheClient.Get(v_key) as byte[];
            // query_dict passes true, so a missing dictionary is loaded from the database once and
            // read again. tempmemcachedquery passes false and sees only what is already cached.
            if (v_bytes == null && v_reload && reload(v_key, "", ""))
            {
                v_bytes = MemCachedManager.CacheClient.Get(v_key) as byte[];
            }
            if (v_bytes == null)
            {
                return null;
            }
            DataTable v_table = new DataTable();
            // Cached bytes must be deflate-compressed xml written with its schema, as put_table
            // writes them. Anything else throws here.
            v_table.ReadXml(new MemoryStream(decompress(v_bytes)));
            return v_table;
        }

        #endregion

        #region 加载、更新、清除

        /// <summary>
        /// 功能配置（xml）写入缓存 bsdict_normal_dicttype；BS 端送来的已压缩，CS 端送来的是原文
        /// </summary>
        private bool update(string v_dicttype, string v_opcode, byte[] v_body, bool v_compressed)
        {
            if (v_dicttype == "" || v_body.Length == 0)
            {
                return false;
            }
            // Whichever way the body arrives, the cache always receives compressed bytes: a BS
            // body is stored as sent, and a CS body is compressed first.
            byte[] v_xml = v_compressed ? decompress(v_body) : v_body;
            XmlDocument v_document = new XmlDocument();
            using (StreamReader v_reader = new StreamReader(new MemoryStream(v_xml)))
            {
                // LoadXml throws on non-xml before register and Set, so the content is neither
                // registered nor cached.
                v_document.LoadXml(v_reader.ReadToEnd());//不是 xml 时不写入
            }
            string v_key = "bsdict_normal_" + v_dicttype;
            // The key is registered before Set runs, so clear also deletes a key whose Set failed.
            register(v_opcode, v_key);
            return MemCachedManager.CacheClient.Set(v_key, v_compressed ? v_body : compress(v_xml));
        }

        private void register(string v_opcode, string v_key)
        {
            // A blank opcode records nothing. Each key is listed once per opcode, however often it
            // is registered.
            if (v_opcode.Trim() == "")
            {
                return;
            }
            // The table is static and shared by every handler instance, so all access is locked.
            lock (g_opcode_keys)
            {
                ArrayList v_keys = g_opcode_keys[v_opcode.Trim()] as ArrayList;
                if (v_keys == null)
                {
                    v_keys = new ArrayList();
                    g_opcode_keys[v_opcode.Trim()] = v_keys;
                }
                if (!v_keys.Contains(v_key))
                {
                    v_keys.Add(v_key);
                }
            }
        }

        /// <summary>
        /// 清除一个功能（v_set 时为以该代码开头的一类功能）写入的缓存
        /// </summary>
        private bool clear(string v_opcode, bool v_set)
        {
            if (v_opcode.Trim() == "")
            {
                return false;
            }
            lock (g_opcode_keys)
            {
                // Matching codes are collected first, because removing from a Hashtable while
                // enumerating its Keys throws.
                ArrayList v_opcodes = new ArrayList();
                foreach (string v_code in g_opcode_keys.Keys)
                {
                    // With v_set, opcode "AB" also clears "AB01" and "ABX". Registrations live
                    // only in memory, so keys registered before a restart are not cleared.
                    if (v_code == v_opcode.Trim() || (v_set && v_code.StartsWith(v_opcode.Trim())))
                    {
                        v_opcodes.Add(v_code);
                    }
                }
                foreach (string v_code in v_opcodes)
                {
                    foreach (string v_key in (ArrayList)g_opcode_keys[v_code])
                    {
                        MemCachedManager.CacheClient.Delete(v_key);
                    }
                    g_opcode_keys.Remove(v_code);
                }
            }
            // Returns true even when no opcode matched.
            return true;
        }

        private bool stamp_static(string v_name)
        {
            // The stamp is local time to the second, for example "2000-01-31 08:05:09".
            return StaticMemcached.Instance().SetMemcached(v_name, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        private string connection_str()
        {
            return "server=" + AppEnvironment.Instance().DataBaseServer.Trim() + ";" +
                 "database=" + AppEnvironment.Instance().DataBaseName.Trim() + ";" +
                 "uid=DB_USER_PLACEHOLDER" + ";" +
                 "pwd=DB_PASSWORD_PLACEHOLDER";
        }

        /// <summary>
        /// 加载字典列表，并写入缓存 dictlist
        /// </summary>
        private DataTable load_dictlist(SqlConnection v_conn)
        {
            DataTable v_dictlist = new DataTable("dictlist");
            using (SqlDataAdapter v_adapter = new SqlDataAdapter("select a.* from DictList a with (nolock) where a.Status='0'", v_conn))
            {
                v_adapter.Fill(v_dictlist);
            }
            put_table("dictlist", v_dictlist);
            return v_dictlist;
        }

        /// <summary>
        /// 字典在缓存中的键：CommDict='1' 的为 表名_字典类型，'0' 的为表名
        /// </summary>
        private static string dict_key(DataRow v_row)
        {
            // For example, TableName "Dict" with DictType "Sex" gives "dict_sex" when CommDict is
            // "1", and "dict" when it is "0". Keys are always lower-case.
            if (v_row["CommDict"].ToString().Trim() == "1")
            {
                return (v_row["TableName"].ToString().Trim() + "_" + v_row["DictType"].ToString().Trim()).ToLower();
            }
            return v_row["TableName"].ToString().Trim().ToLower();
        }

        private static string quote_name(string v_name)
        {
            // A ] inside a name is doubled, so "a]b" becomes "[a]b]]".
            return "[" + v_name.Trim().Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 从数据库取一个字典的数据（valuekey、textkey 两列在前）写入缓存
        /// </summary>
        private DataTable load_dict(SqlConnection v_conn, DataRow v_row)
        {
            // valuekey and textkey come first, followed by every column, so the key and text
            // fields also appear under their own names.
            string v_sql = "select " + quote_name(v_row["KeyField"].ToString()) + " as valuekey, " + quote_name(v_row["ValueField"].ToString()) + " as textkey, * from " + quote_name(v_row["TableName"].ToString()) + " with (nolock)";
            DataTable v_data = new DataTable(dict_key(v_row));
            using (SqlCommand v_cmd = new SqlCommand(v_sql, v_conn))
            {
                // A CommDict table holds many dictionaries, so only rows of this DictType are
                // read. The value is passed as a parameter.
                if (v_row["CommDict"].ToString().Trim() == "1")
                {
                    v_cmd.CommandText += " where DictType=@DictType";
                    v_cmd.Parameters.AddWithValue("@DictType", v_row["DictType"].ToString().Trim());
                }
                using (SqlDataAdapter v_adapter = new SqlDataAdapter(v_cmd))
                {
                    v_adapter.Fill(v_data);
                }
            }
            put_table(dict_key(v_row), v_data);
            return v_data;
        }

        /// <summary>
        /// 重新加载一个字典（或 dicttype=tablestructure 时一个表的结构）到缓存；g_sys_names 中的字典另写入 bsdict_sys_dicttype
        /// </summary>
        private bool reload(string v_dicttype, string v_tablename, string v_opcode)
        {
            if (v_dicttype.Trim() == "")
            {
                return false;
            }
            try
            {
                using (SqlConnection v_conn = new SqlConnection(connection_str()))
                {
                    v_conn.Open();
                    // Reads the column list from INFORMATION_SCHEMA in ordinal order into
                    // "tablestructure_" plus the lower-cased table name. Zero rows means the table
                    // does not exist.
                    if (v_dicttype.Trim().ToLower() == "tablestructure")
                    {
                        if (v_tablename.Trim() == "")
                        {
                            return false;
                        }
                        DataTable v_struct = new DataTable("tablestructure");
                        using (SqlCommand v_cmd = new SqlCommand("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME=@TableName order by ORDINAL_POSITION", v_conn))
                        {
                            v_cmd.Parameters.AddWithValue("@TableName", v_tablename.Trim());
                            using (SqlDataAdapter v_adapter = new SqlDataAdapter(v_cmd))
                            {
                                v_adapter.Fill(v_struct);
                            }
                        }
                        if (v_struct.Rows.Count == 0)
                        {
                            write_log("表不存在:" + v_tablename);
                            return false;
                        }
                        put_table(("tablestructure_" + v_tablename.Trim()).ToLower(), v_struct);
                        return true;
                    }
                    // Every reload also rewrites the cached dictlist, because load_dictlist always
                    // stores it.
                    DataTable v_dictlist = load_dictlist(v_conn);
                    foreach (DataRow v_row in v_dictlist.Rows)
                    {
                        // Matches on either the cache key or DictName, ignoring case. The first
                        // match wins.
                        if (dict_key(v_row) == v_dicttype.Trim().ToLower() || v_row["DictName"].ToString().Trim().ToLower() == v_dicttype.Trim().ToLower())
                        {
                            DataTable v_data = load_dict(v_conn, v_row);
                            register(v_opcode, dict_key(v_row));
                            // This check is case-sensitive, unlike the match above, and the sys
                            // key keeps the caller's casing.
                            if (Array.IndexOf(g_sys_names, v_dicttype.Trim()) != -1)
                            {
                                put_table("bsdict_sys_" + v_dicttype.Trim(), v_data);
                            }
                            return true;
                        }
                    }
                    write_log("字典不存在:" + v_dicttype);
                    return false;
                }
            }
            catch (Exception ex)
            {
                write_log("加载字典异常(" + v_dicttype + "):" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 加载全部字典，完成后置 loadcache 标记
        /// </summary>
        private bool load_all()
        {
            try
            {
                using (SqlConnection v_conn = new SqlConnection(connection_str()))
                {
                    v_conn.Open();
                    foreach (DataRow v_row in load_dictlist(v_conn).Rows)
                    {
                        // A failing dictionary is logged and skipped so the rest still load.
                        // loadcache is set anyway.
                        try
                        {
                            load_dict(v_conn, v_row);
                        }
                        catch (Exception ex)
                        {
                            write_log("加载字典异常(" + dict_key(v_row) + "):" + ex.Message);
                        }
                    }
                }
                // Reached only if the connection and the dictlist query succeeded.
                return MemCachedManager.CacheClient.Set("loadcache", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception ex)
            {
                write_log("加载缓存异常:" + ex.Message);
                return false;
            }
        }

        private void put_table(string v_key, DataTable v_table)
        {
            using (MemoryStream v_ms = new MemoryStream())
            {
                // The schema is written so ReadXml in get_table restores column types. WriteXml
                // throws if the table has no name, which is why every table here is created with
                // one.
                v_table.WriteXml(v_ms, XmlWriteMode.WriteSchema);
                MemCachedManager.CacheClient.Set(v_key, compress(v_ms.ToArray()));
            }
        }

        #endregion

        #region 压缩（与 CDataCache 相同）

        private static byte[] compress(byte[] v_pbytes)
        {
            MemoryStream v_outArrayStream = new MemoryStream();
            Deflater compressDef = new Deflater(Deflater.BEST_COMPRESSION);
            // Uses best compression and a 128 KB buffer. The format must stay readable by
            // decompress and by CDataCache.
            DeflaterOutputStream compressSm = new DeflaterOutputStream(v_outArrayStream, compressDef, 65536 * 2);
            compressSm.Write(v_pbytes, 0, v_pbytes.Length);
            // Close flushes the final deflate block. Reading the stream before this returns
            // truncated data.
            compressSm.Close();
            return v_outArrayStream.ToArray();
        }

        private static byte[] decompress(byte[] v_pbytes)
        {
            using (InflaterInputStream decompressSm = new InflaterInputStream(new MemoryStream(v_pbytes)))
            using (MemoryStream v_outArrayStream = new MemoryStream())
            {
                decompressSm.CopyTo(v_outArrayStream);
                return v_outArrayStream.ToArray();
            }
        }

        #endregion
    }
}
