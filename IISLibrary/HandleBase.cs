using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Text;

namespace IISLibrary
{
    /// <summary>
    /// 处理对象的公共部分：写日志、回发应答、数据表转 json
    /// </summary>
    public abstract class HandleBase : IZenridorIISHandle
    {
        protected write_log_delegate g_write_log;

        protected HandleBase(write_log_delegate v_write_log)
        {
            g_write_log = v_write_log;
        }

        public abstract void handler(HttpListenerContext v_context, HandleCategory v_category, Hashtable v_param);

        protected void write_log(string v_message)
        {
            if (g_write_log != null)
            {
                g_write_log(v_message);
            }
        }

        protected void response_text(HttpListenerContext v_context, string v_text, string v_contenttype)
        {
            // With no context nothing is written, so callers without a request can still call
            // this.
            if (v_context == null)
            {
                return;
            }
            HttpListenerResponse response = v_context.Response;
            response.StatusCode = 200;
            response.ContentType = v_contenttype;
            response.ContentEncoding = Encoding.UTF8;
            // Lets pages from any origin read the answer.
            response.Headers.Add("Access-Control-Allow-Origin", "*");
            byte[] buffer = Encoding.UTF8.GetBytes(v_text);
            // The length counts UTF-8 bytes, not characters: "中" is 1 character but 3 bytes.
            response.ContentLength64 = buffer.Length;
            Stream output = response.OutputStream;
            output.Write(buffer, 0, buffer.Length);
            // Closing the response ends the request, so a handler can answer only once.
            output.Close();
            response.Close();
        }

        protected string query(HttpListenerContext v_context, string v_name)
        {
            if (v_context == null)
            {
                return "";
            }
            string v_value = v_context.Request.QueryString[v_name];
            if (v_value == null)
            {
                // When a query string was written with "&amp;", the name arrives as "amp;name":
                // "?a=1&amp;b=2" gives the key "amp;b".
                v_value = v_context.Request.QueryString["amp;" + v_name];
            }
            // Never null. A missing value and a blank value both come back as "".
            return v_value == null ? "" : v_value.Trim();
        }

        protected int query_int(HttpListenerContext v_context, string v_name, int v_default)
        {
            int v_value;
            // Blank, non-numeric or overflowing text gives the default. "0" and negative numbers
            // are returned as they are.
            if (int.TryParse(query(v_context, v_name), out v_value))
            {
                return v_value;
            }
            return v_default;
        }

        protected byte[] read_body(HttpListenerContext v_context)
        {
            if (v_context == null || !v_context.Request.HasEntityBody)
            {
                // No body gives an empty array, never null.
                return new byte[0];
            }
            using (MemoryStream v_ms = new MemoryStream())
            {
                v_context.Request.InputStream.CopyTo(v_ms);
                return v_ms.ToArray();
            }
        }

        /// <summary>
        /// 数据表的一页转 json: {"total":n,"rows":[{"列":"值"}]}，页号从 1 起
        /// </summary>
        protected static string to_json(DataRow[] v_rows, DataColumnCollection v_columns, int v_page, int v_pagesize)
        {
            // Example: 25 rows, page 3, page size 10 give start 20, rows 20 to 24, total 25. A
            // page size below 1 puts every row on one page.
            if (v_page < 1)
            {
                v_page = 1;
            }
            if (v_pagesize < 1)
            {
                v_pagesize = v_rows.Length;
            }
            return "{\"total\":" + v_rows.Length + ",\"rows\":" + rows_json(v_rows, v_columns, (v_page - 1) * v_pagesize, v_pagesize) + "}";
        }

        /// <summary>
        /// 从第 v_start 行起至多 v_pagesize 行转 json 数组: [{"列":"值"}]
        /// </summary>
        protected static string rows_json(DataRow[] v_rows, DataColumnCollection v_columns, int v_start, int v_pagesize)
        {
            StringBuilder v_sb = new StringBuilder("[");
            // A start past the last row gives "[]".
            for (int i = v_start; i < v_rows.Length && i < v_start + v_pagesize; i++)
            {
                if (i > v_start)
                {
                    v_sb.Append(",");
                }
                v_sb.Append("{");
                for (int c = 0; c < v_columns.Count; c++)
                {
                    if (c > 0)
                    {
                        v_sb.Append(",");
                    }
                    // Every value is written as a string, numbers included. DBNull becomes "".
                    v_sb.Append(json_string(v_columns[c].ColumnName) + ":" + json_string(Convert.ToString(v_rows[i][c])));
                }
                v_sb.Append("}");
            }
            v_sb.Append("]");
            return v_sb.ToString();
        }

        protected static string json_string(string v_value)
        {
            StringBuilder v_sb = new StringBuilder("\"");
            // Null is written as "".
            foreach (char v_char in v_value == null ? "" : v_value)
            {
                switch (v_char)
                {
                    case '"': v_sb.Append("\\\""); break;
                    case '\\': v_sb.Append("\\\\"); break;
                    case '\n': v_sb.Append("\\n"); break;
                    case '\r': v_sb.Append("\\r"); break;
                    case '\t': v_sb.Append("\\t"); break;
                    default:
                        if (v_char < ' ')
                        {
                            v_sb.Append("\\u" + ((int)v_char).ToString("x4"));
                        }
                        else
                        {
                            v_sb.Append(v_char);
                        }
                        break;
                }
            }
            return v_sb.Append("\"").ToString();
        }
    }
}
