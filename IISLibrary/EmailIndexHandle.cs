using System.Collections;
using System.Net;

namespace IISLibrary
{
    /// <summary>
    /// 邮件全文索引：reindex 重建索引，strategy_email 任务计划中更新索引，query 检索邮件
    /// </summary>
    public class EmailIndexHandle : HandleBase
    {
        public EmailIndexHandle(write_log_delegate v_write_log)
            : base(v_write_log)
        {
        }

        public override void handler(HttpListenerContext v_context, HandleCategory v_category, Hashtable v_param)
        {
            switch (v_category)
            {
                case HandleCategory.query:
                    response_text(v_context, "0", "text/plain");
                    break;
                default:
                    break;
            }
        }
    }
}
