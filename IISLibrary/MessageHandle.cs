using System;
using System.Collections;
using System.Net;
using System.Text;
using MemcachedLibrary;

namespace IISLibrary
{
    /// <summary>
    /// 消息：handle_message 把请求带来的消息（msgid、fromopcode、toopcode、msg，msg 也可在请求体中）
    /// 加入 AppEnvironment 的消息队列；execute_message 由任务计划调用，取出队列里的消息，
    /// 投到每个接收人（toopcode，逗号分隔）在缓存中的消息箱 fbsmessage_接收人，
    /// 每条一行："msgid\tfromopcode\tmsg"
    /// </summary>
    public class MessageHandle : HandleBase
    {
        public MessageHandle(write_log_delegate v_write_log)
            : base(v_write_log)
        {
        }

        public override void handler(HttpListenerContext v_context, HandleCategory v_category, Hashtable v_param)
        {
            switch (v_category)
            {
                case HandleCategory.handle_message:
                    handle_message(v_context);
                    break;
                case HandleCategory.execute_message:
                    execute_message();
                    break;
                default:
                    break;
            }
        }

        private void handle_message(HttpListenerContext v_context)
        {
            if (v_context == null)
            {
                return;
            }
            Hashtable v_message = new Hashtable();
            v_message["msgid"] = query(v_context, "msgid");
            v_message["fromopcode"] = query(v_context, "fromopcode");
            v_message["toopcode"] = query(v_context, "toopcode");
            // The query value is trimmed, so a msg of only spaces also falls back to the request
            // body read as UTF-8.
            string v_msg = query(v_context, "msg");
            if (v_msg == "")
            {
                v_msg = Encoding.UTF8.GetString(read_body(v_context));
            }
            v_message["msg"] = v_msg;
            // The message waits in memory until execute_message takes it out of the queue.
            AppEnvironment.Instance().MessageQueue.Enqueue(v_message);
        }

        private void execute_message()
        {
            Queue v_queue = AppEnvironment.Instance().MessageQueue;
            // Runs until the queue is empty, including messages added while the loop runs.
            while (v_queue.Count > 0)
            {
                Hashtable v_message = v_queue.Dequeue() as Hashtable;
                if (v_message == null)
                {
                    continue;
                }
                try
                {
                    // With the cache off, the message is already out of the queue, so it is
                    // dropped after the log line.
                    if (MemCachedManager.CacheClient == null)
                    {
                        write_log("消息未投递（缓存未开启）:" + v_message["msg"]);
                        continue;
                    }
                    // CR and LF become spaces so each message stays one line in the box.
                    string v_line = v_message["msgid"] + "\t" + v_message["fromopcode"] + "\t" + v_message["msg"].ToString().Replace("\r", " ").Replace("\n", " ") + "\n";
                    // Blank recipients are skipped. Names are trimmed and lowercased: "Ab, cd"
                    // gives fbsmessage_ab and fbsmessage_cd.
                    foreach (string v_to in v_message["toopcode"].ToString().Split(','))
                    {
                        if (v_to.Trim() == "")
                        {
                            continue;
                        }
                        string v_key = "fbsmessage_" + v_to.Trim().ToLower();
                        // Reads the box and writes it back with the new line added. A missing or
                        // non-string box starts as empty.
                        string v_box = MemCachedManager.CacheClient.Get(v_key) as string;
                        MemCachedManager.CacheClient.Set(v_key, (v_box == null ? "" : v_box) + v_line);
                    }
                    write_log("消息已投递:" + v_message["toopcode"]);
                }
                catch (Exception ex)
                {
                    // The error is logged and the loop goes on. Recipients already written keep
                    // the message, and it is not queued again.
                    write_log("消息投递异常:" + ex.Message);
                }
            }
        }
    }
}
