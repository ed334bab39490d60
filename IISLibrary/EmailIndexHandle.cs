using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using SearchEngine.Class;

namespace IISLibrary
{
    /// <summary>
    /// 邮件全文索引（AppEnvironment 的 FilePatch 邮件目录、IndexPatch 索引目录）：
    /// reindex 重建索引并记下 ReIndex="1"；strategy_email 任务计划中每小时更新一次索引；
    /// query 检索邮件：keywords 关键字，purviewcode 可检索的目录（"|" 分隔），page / rows 分页，
    /// 回答 json {"total":n,"rows":[{"title","desc","name","path",...}]}
    /// </summary>
    public class EmailIndexHandle : HandleBase
    {
        private const string MAIL_PATTERN = "*.htm,*.html";
        private static readonly object g_lock = new object();
        /// <summary>
        /// Set when the type is first used, so the first hourly update comes no sooner than an hour
        /// after that.
        /// </summary>
        private static DateTime g_last_update = DateTime.Now;

        public EmailIndexHandle(write_log_delegate v_write_log)
            : base(v_write_log)
        {
        }

        public override void handler(HttpListenerContext v_context, HandleCategory v_category, Hashtable v_param)
        {
            switch (v_category)
            {
                case HandleCategory.reindex:
                    reindex(v_param["patch"] as string);
                    break;
                case HandleCategory.strategy_email:
                    // The time is stamped before the update runs, so a slow or failing update is
                    // not retried until the next hour.
                    if ((DateTime.Now - g_last_update).TotalHours >= 1)
                    {
                        g_last_update = DateTime.Now;
                        update_index();
                    }
                    break;
                case HandleCategory.query:
                    query_email(v_context);
                    break;
                default:
                    break;
            }
        }

        private IndexerClass create_indexer()
        {
            IndexerClass v_indexer = new IndexerClass(AppEnvironment.Instance().IndexPatch, AppEnvironment.Instance().FilePatch);
            v_indexer._AgentLog = new IndexerClass.LogAgent(write_log);
            return v_indexer;
        }

        private void reindex(string v_path)
        {
            // If the mail directory is empty or missing, only a log line is written and ReIndex
            // keeps its value.
            if (AppEnvironment.Instance().FilePatch.Trim() == "" || !Directory.Exists(AppEnvironment.Instance().FilePatch))
            {
                write_log("邮件目录不存在，不建索引:" + AppEnvironment.Instance().FilePatch);
                return;
            }
            // The shared static lock keeps a rebuild and the hourly update from working on the
            // index at the same time.
            lock (g_lock)
            {
                try
                {
                    IndexerClass v_indexer = create_indexer();
                    v_indexer.Run_CreateIndexer(AppEnvironment.Instance().FilePatch, MAIL_PATTERN);
                    v_indexer.Run_OptimizeIndexer();
                    // ReIndex is set only after both create and optimize succeed. Without a patch
                    // it changes in memory only.
                    AppEnvironment.Instance().ReIndex = "1";
                    if (!string.IsNullOrEmpty(v_path))
                    {
                        AppEnvironment.Instance().Save(v_path);
                    }
                }
                catch (Exception ex)
                {
                    write_log("重建索引异常:" + ex.Message);
                }
            }
        }

        private void update_index()
        {
            // Unlike reindex this returns without a log line, because it is called every hour.
            if (AppEnvironment.Instance().FilePatch.Trim() == "" || !Directory.Exists(AppEnvironment.Instance().FilePatch))
            {
                return;
            }
            lock (g_lock)
            {
                try
                {
                    IndexerClass v_indexer = create_indexer();
                    v_indexer.Run_UpdateIndexer(AppEnvironment.Instance().FilePatch, MAIL_PATTERN);
                    v_indexer.Run_OptimizeIndexer();
                }
                catch (Exception ex)
                {
                    write_log("更新索引异常:" + ex.Message);
                }
            }
        }

        private void query_email(HttpListenerContext v_context)
        {
            string v_answer;
            try
            {
                string[] v_purviewcode = null;
                // Codes are lowercased and empty entries dropped, e.g. "A||b" gives ["a","b"].
                // With no purviewcode, null is passed.
                if (query(v_context, "purviewcode") != "")
                {
                    v_purviewcode = query(v_context, "purviewcode").ToLower().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                }
                int v_count;
                // Missing or non-numeric rows, page and textlen fall back to 10, 1 and 200.
                DataTable v_table = create_indexer().GetQueryDt(query(v_context, "keywords"), query_int(v_context, "rows", 10), query_int(v_context, "page", 1), out v_count, query_int(v_context, "textlen", 200), v_purviewcode, true);
                DataRow[] v_rows = v_table.Select();
                // The indexer already returns one page, so every row of the table is written.
                // Total is the hit count the indexer reports.
                v_answer = "{\"total\":" + v_count + ",\"rows\":" + rows_json(v_rows, v_table.Columns, 0, v_rows.Length) + "}";
            }
            catch (Exception ex)
            {
                write_log("检索异常:" + ex.Message);
                // A failed search still answers 200 with an empty result.
                v_answer = "{\"total\":0,\"rows\":[]}";
            }
            response_text(v_context, v_answer, "application/json");
        }
    }
}
