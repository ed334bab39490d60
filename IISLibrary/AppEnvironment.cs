using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace IISLibrary
{
    /// <summary>
    /// 服务的运行环境：端口、访问地址、邮件文件目录、索引目录、数据库，以及待发送的消息队列。
    /// 保存在服务目录下的 appenvironment.xml:
    /// &lt;items&gt;&lt;item key="Port" value="8020" /&gt;...&lt;/items&gt;
    /// </summary>
    public class AppEnvironment
    {
        /// <summary>
        /// Created on the first Instance() call and shared by the whole process. Code that reads
        /// settings before Load sees the constructor defaults.
        /// </summary>
        private static AppEnvironment _instance = null;
        private static readonly object _lock = new object();

        public static AppEnvironment Instance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    // The second check inside the lock ensures two threads that both passed the
                    // first check still create only one instance.
                    if (_instance == null)
                    {
                        _instance = new AppEnvironment();
                    }
                }
            }
            return _instance;
        }

        private AppEnvironment()
        {
            Port = 8020;
            URI = "http://localhost:8020/";
            Ip = "127.0.0.1";
            FilePatch = "";
            IndexPatch = "";
            DataBaseName = "";
            DataBaseServer = "";
            ReIndex = "0";
            // The synchronized wrapper lets several threads Enqueue and Dequeue without their own
            // lock. Enumerating it is still not thread-safe.
            MessageQueue = Queue.Synchronized(new Queue());
        }

        public int Port { get; set; }
        public string URI { get; set; }
        public string Ip { get; set; }
        public string FilePatch { get; set; }//邮件文件目录
        public string IndexPatch { get; set; }//全文索引目录
        public string DataBaseName { get; set; }
        public string DataBaseServer { get; set; }
        /// <summary>
        /// Kept as text so Load and Save copy it unchanged.
        /// </summary>
        public string ReIndex { get; set; }//"1" 索引已建好
        public Queue MessageQueue { get; private set; }//待发送的消息

        /// <summary>
        /// 读取服务目录下的 appenvironment.xml；没有的项保留默认值，索引目录默认为服务目录下的 Index
        /// </summary>
        public void Load(string v_path)
        {
            string v_file = v_path + "\\appenvironment.xml";
            if (File.Exists(v_file))
            {
                XmlDocument v_document = new XmlDocument();
                v_document.Load(v_file);
                foreach (XmlNode v_item in v_document.SelectNodes("/items/item"))
                {
                    // Items lacking key or value are skipped. Unknown keys fall through the
                    // switch, and a later duplicate key overwrites an earlier one.
                    if (v_item.Attributes["key"] == null || v_item.Attributes["value"] == null)
                    {
                        continue;
                    }
                    string v_value = v_item.Attributes["value"].Value.Trim();
                    switch (v_item.Attributes["key"].Value.Trim())
                    {
                        case "Port":
                            int v_port;
                            // A non-numeric Port keeps the current value (8020 unless set
                            // earlier).
                            if (int.TryParse(v_value, out v_port))
                            {
                                Port = v_port;
                            }
                            break;
                        case "URI":
                            URI = v_value;
                            break;
                        case "Ip":
                            Ip = v_value;
                            break;
                        case "FilePatch":
                            FilePatch = v_value;
                            break;
                        case "IndexPatch":
                            IndexPatch = v_value;
                            break;
                        case "DataBaseName":
                            DataBaseName = v_value;
                            break;
                        case "DataBaseServer":
                            DataBaseServer = v_value;
                            break;
                        case "ReIndex":
                            ReIndex = v_value;
                            break;
                    }
                }
            }
            // This runs even when the file is absent, so IndexPatch is never empty after Load. For
            // example, v_path "D:\svc" gives "D:\svc\Index".
            if (IndexPatch.Trim() == "")
            {
                IndexPatch = v_path + "\\Index";
            }
            // Creates the directory and any missing parents. Throws if the path is invalid or not
            // writable.
            if (!Directory.Exists(IndexPatch))
            {
                Directory.CreateDirectory(IndexPatch);
            }
        }

        /// <summary>
        /// 写回服务目录下的 appenvironment.xml
        /// </summary>
        public void Save(string v_path)
        {
            XmlDocument v_document = new XmlDocument();
            // The whole file is rebuilt from the current properties, so item keys Load did not
            // recognize are dropped on save.
            v_document.AppendChild(v_document.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement v_items = v_document.CreateElement("items");
            v_document.AppendChild(v_items);
            add_item(v_document, "Port", Port.ToString());
            add_item(v_document, "URI", URI);
            add_item(v_document, "Ip", Ip);
            add_item(v_document, "FilePatch", FilePatch);
            add_item(v_document, "IndexPatch", IndexPatch);
            add_item(v_document, "DataBaseName", DataBaseName);
            add_item(v_document, "DataBaseServer", DataBaseServer);
            add_item(v_document, "ReIndex", ReIndex);
            v_document.Save(v_path + "\\appenvironment.xml");
        }

        private void add_item(XmlDocument v_document, string v_key, string v_value)
        {
            XmlElement v_item = v_document.CreateElement("item");
            v_item.SetAttribute("key", v_key);
            // Null is written as an empty attribute, so Load reads it back as "" instead of
            // skipping the item.
            v_item.SetAttribute("value", v_value == null ? "" : v_value);
            // Appends under the root items element, which Save must add before the first add_item.
            v_document.DocumentElement.AppendChild(v_item);
        }
    }
}
