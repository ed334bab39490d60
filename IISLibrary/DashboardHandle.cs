using System.Collections;
using System.Net;
using System.Text;
using MemcachedLibrary;

namespace IISLibrary
{
    /// <summary>
    /// 工作台：以 json 回答服务的运行状况（地址、数据库、目录、索引、待发消息数、临时缓存数）
    /// </summary>
    public class DashboardHandle : HandleBase
    {
        public DashboardHandle(write_log_delegate v_write_log)
            : base(v_write_log)
        {
        }

        public override void handler(HttpListenerContext v_context, HandleCategory v_category, Hashtable v_param)
        {
            AppEnvironment v_env = AppEnvironment.Instance();
            // Only strings go through json_string; port and the two counts are numbers and are
            // appended unquoted.
            StringBuilder v_sb = new StringBuilder("{");
            v_sb.Append("\"uri\":" + json_string(v_env.URI));
            v_sb.Append(",\"ip\":" + json_string(v_env.Ip));
            v_sb.Append(",\"port\":" + v_env.Port);
            v_sb.Append(",\"databasename\":" + json_string(v_env.DataBaseName));
            v_sb.Append(",\"databaseserver\":" + json_string(v_env.DataBaseServer));
            v_sb.Append(",\"filepatch\":" + json_string(v_env.FilePatch));
            v_sb.Append(",\"indexpatch\":" + json_string(v_env.IndexPatch));
            // ReIndex is a string, so it is quoted; it becomes "1" after a successful rebuild by
            // EmailIndexHandle.
            v_sb.Append(",\"reindex\":" + json_string(v_env.ReIndex));
            // The number of messages still waiting for execute_message to deliver.
            v_sb.Append(",\"messagequeue\":" + v_env.MessageQueue.Count);
            v_sb.Append(",\"tempmemcached\":" + StaticMemcached.Instance().TempMemcachedCount());
            v_sb.Append("}");
            response_text(v_context, v_sb.ToString(), "application/json");
        }
    }
}
