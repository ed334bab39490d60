using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Timers;
using System.Xml;
using IISLibrary;
using MemcachedLibrary;
using Application = Microsoft.Web.Administration.Application;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

namespace BraviVik
{
    /// <summary>
    /// Windows service with an HttpListener interface and a one-second timer. The interface takes
    /// message intake, memcache commands, dashboard and actiontype handlers. The timer runs
    /// scheduled indexing, cache and message work.
    /// </summary>
    public class IISService : ServiceBase
    {
        private System.ComponentModel.IContainer components;
        private HttpListener g_httplistener = null;
        private System.Timers.Timer _strategy_timer = null;
        private Boolean g_isrun_strategy_timer;//计划任务是否正在工作
        private Boolean g_isrun_message_timer;//消息队列是否正在工作
        /// <summary>
        /// Set by init_config when the index must be rebuilt, and consumed by the next strategy
        /// tick.
        /// </summary>
        private Boolean g_isneed_reindex = false;
        private System.DateTime g_checktime;

        private ZenridorIISHandleFactory g_iishandlefactory = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

        #endregion

        private string g_path = "";  //获取此服务所在文件目录
        public IISService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                g_checktime = System.DateTime.Now;
                g_iishandlefactory = new ZenridorIISHandleFactory();

                g_isneed_reindex = false;
                // Config files, the ini lookup and the logs are all found from this directory.
                // write_log falls back to c: while it is still empty.
                g_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                write_log(g_path + "\\appenvironment.xml");
                AppEnvironment.Instance().Load(g_path); //先讲此服务所在文件目录记录到 AppEnvironment 中

                string[] localips = getlocalipv4(); //获取所有IP

                // Must follow Load, because init_config reads the stored URI and may rewrite URI,
                // Ip and the index settings.
                init_config(localips);//初始化一些配置

                // The memcached config is loaded at most once. That happens when either
                // OpenBSCache or OpenIISCache is exactly "1" after trimming. A missing key or any
                // other value leaves it unloaded.
                if (System.Configuration.ConfigurationManager.AppSettings["OpenBSCache"] != null || System.Configuration.ConfigurationManager.AppSettings["OpenIISCache"] != null) //开启BS缓存或者开启IIS缓存
                {
                    bool isload_memcache;

                    isload_memcache = false;
                    if (System.Configuration.ConfigurationManager.AppSettings["OpenBSCache"] != null && System.Configuration.ConfigurationManager.AppSettings["OpenBSCache"].Trim() == "1")
                    {
                        isload_memcache = true;
                        MemCachedConfig.LoadConfig(g_path + "\\memcached.config");
                    }

                    if (!isload_memcache && System.Configuration.ConfigurationManager.AppSettings["OpenIISCache"] != null && System.Configuration.ConfigurationManager.AppSettings["OpenIISCache"].Trim() == "1")
                    {
                        MemCachedConfig.LoadConfig(g_path + "\\memcached.config");
                    }
                }

                //初始化任务计划
                g_isrun_strategy_timer = false;
                g_isrun_message_timer = false;
                this._strategy_timer = new System.Timers.Timer();
                // Ticks every 1000 ms on a thread-pool thread. Only the two g_isrun flags in
                // strategy_timer_Tick keep overlapping ticks apart.
                this._strategy_timer.Interval = 1000; //时间间隔
                this._strategy_timer.Elapsed += new System.Timers.ElapsedEventHandler(this.strategy_timer_Tick);

                //初始化HTTP接口
                this.g_httplistener = new HttpListener();

                string v_port = "";

                if (AppEnvironment.Instance().Port != 80)
                {
                    v_port = ":" + AppEnvironment.Instance().Port.ToString();
                }
                add_listener_address(localips, v_port); //通过IP添加监听地址

                this.g_httplistener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
                try
                {
                    // A failed Start leaves this instance unusable. The handler stops it, waits 2
                    // seconds and builds a fresh listener with the same prefixes. The retry's
                    // Start is not caught here, so its failure is logged by the outer handler and
                    // rethrown.
                    this.g_httplistener.Start();
                }
                catch (Exception ex)
                {
                    write_log("Start:" + ex.Message);
                    try
                    {
                        this.g_httplistener.Stop();
                    }
                    catch
                    {
                    }
                    Thread.Sleep(2000);
                    this.g_httplistener = new HttpListener();
                    AppEnvironment.Instance().URI = "http://" + AppEnvironment.Instance().Ip + ":10000/";

                    this.g_httplistener.Prefixes.Clear();
                    v_port = "";
                    if (AppEnvironment.Instance().Port != 80)
                    {
                        v_port = ":" + AppEnvironment.Instance().Port.ToString();
                    }
                    add_listener_address(localips, v_port);
                    this.g_httplistener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
                    this.g_httplistener.Start();

                    // The rewritten URI is saved only after the retry has started.
                    AppEnvironment.Instance().Save(g_path);
                }

                write_log("Start");

                // The timer and the accept loop start only when HttpListener is supported.
                // Otherwise the service runs with neither.
                if (HttpListener.IsSupported)
                {
                    _strategy_timer.Start();//开启任务计划
                    write_log("支持HttpListener");
                    // Only one BeginGetContext is outstanding at a time, and listener_callback
                    // re-arms it for each request.
                    this.g_httplistener.BeginGetContext(listener_callback, this.g_httplistener);// 开启HTTP接口监听
                }
                else
                {
                    write_log("不支持HttpListener");
                }
            }
            catch (Exception ex)
            {
                write_log("启动异常：" + ex.Message);
                // Rethrown after logging so the service manager sees the start as failed.
                throw;
            }

        }

        /// <summary>
        /// Each step has its own try, so a failure in one still lets the rest run. The timer is
        /// stopped first so no new tick starts while the queue and caches are cleared.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                if (_strategy_timer != null)
                {
                    _strategy_timer.Stop();
                }
            }
            catch (Exception ex)
            {
                write_log(ex.Message);
            }
            try
            {
                if (this.g_httplistener != null)
                {
                    this.g_httplistener.Stop();
                }
            }
            catch (Exception ex)
            {
                write_log(ex.Message);
            }
            try
            {
                AppEnvironment.Instance().MessageQueue.Clear();
            }
            catch (Exception ex)
            {
                write_log(ex.Message);
            }
            try
            {
                //清空临时MEMCACHE
                StaticMemcached.Instance().ClearTempMemcached();
            }
            catch (Exception ex)
            {
                write_log(ex.Message);
            }
            try
            {
                //清空静态MEMCACHE
                StaticMemcached.Instance().ClearMemcached();
            }
            catch (Exception ex)
            {
                write_log(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every timer tick. The strategy block and the message block have separate busy
        /// flags. A tick skips whichever block an earlier tick is still running and may still run
        /// the other.
        /// </summary>
        private void strategy_timer_Tick(object sender, ElapsedEventArgs e) //任务计划执行方法
        {
            if (!g_isrun_strategy_timer)
            {
                Hashtable tb_param = new Hashtable();
                // Every handler gets the service directory under the key "patch".
                tb_param.Add("patch", g_path);

                g_isrun_strategy_timer = true;
                try
                {

                IZenridorIISHandle emailindex_handle = g_iishandlefactory.CreateHandle("emailindex", new write_log_delegate(write_log));
                // A pending reindex runs first and is cleared only after the handler returns. If
                // it throws, the flag stays set, the rest of this tick is skipped, and the next
                // tick tries again.
                if (g_isneed_reindex)
                {
                    emailindex_handle.handler(null, HandleCategory.reindex, tb_param);
                    g_isneed_reindex = false;
                }

                if (System.Configuration.ConfigurationManager.AppSettings["OpenBSCache"] != null && System.Configuration.ConfigurationManager.AppSettings["OpenBSCache"].Trim() == "1")
                {
                    try
                    {
                        IZenridorIISHandle cache_handle = g_iishandlefactory.CreateHandle("cache", new write_log_delegate(write_log));
                        // Without the "loadcache" key in memcached, everything is loaded.
                        // Otherwise only the static cache is reloaded, and only when
                        // "refreshcustinfofast" is absent.
                        if (MemCachedManager.CacheClient.Get("loadcache") == null)
                        {
                            write_log("开始加载缓存....");
                            cache_handle.handler(null, HandleCategory.all, tb_param);
                            write_log("加载缓存结束....");
                        }
                        else
                        {
                            if (StaticMemcached.Instance().GetMemcached("refreshcustinfofast") == null)
                            {
                                cache_handle.handler(null, HandleCategory.reloadstatic, tb_param);
                                write_log("单独加载静态缓存");
                            }
                        }
                        if ((DateTime.Now - g_checktime).Minutes >= 2)
                        {
                            g_checktime = System.DateTime.Now;
                            cache_handle.handler(null, HandleCategory.updatecustomfields, tb_param);
                            g_checktime = System.DateTime.Now;
                        }
                    }
                    catch (Exception ex)
                    {
                        write_log("缓存异常:" + ex.Message);
                    }
                }

                // Still runs when the cache block failed, because that block catches its own
                // exceptions. A reindex failure or a handler-creation failure skips it.
                emailindex_handle.handler(null, HandleCategory.strategy_email, tb_param);
                }
                finally
                {
                    g_isrun_strategy_timer = false;
                }
            }
            // Checked even when the strategy block was skipped, so message processing goes on
            // while an earlier tick's strategy pass is still running.
            if (!g_isrun_message_timer)
            {
                Hashtable tb_param = new Hashtable();  //哈希对象类
                tb_param.Add("patch", g_path);  //此服务所在文件目录

                g_isrun_message_timer = true;
                try
                {

                IZenridorIISHandle message_handle = g_iishandlefactory.CreateHandle("message", new write_log_delegate(write_log));   //new 消息对象
                message_handle.handler(null, HandleCategory.execute_message, tb_param);
                }
                finally
                {
                    g_isrun_message_timer = false;
                }
            }

            //执行完任务计划后，清除临时缓存中超过30分钟的数据
            StaticMemcached.Instance().ClearTempMemcached(30);
            
        }

        /// <summary>
        /// Completion callback for BeginGetContext. Routing matches substrings of the lower-cased
        /// original URL, query string included, in this order: /joinfbsmessage/, /memcache/,
        /// /dashboard/, then an actiontype parameter. The first match wins.
        /// </summary>
        private void listener_callback(IAsyncResult v_ar)
        {
            try
            {
                if (v_ar.IsCompleted)
                {
                    Hashtable tb_param = new Hashtable();
                    tb_param.Add("patch", g_path);

                    HttpListener listener = (HttpListener)v_ar.AsyncState;
                    HttpListenerContext context;
                    try
                    {
                        context = listener.EndGetContext(v_ar);
                    }
                    finally
                    {
                        // Re-armed in finally, before this request is handled. The listener then
                        // accepts the next request even if EndGetContext throws, and while this
                        // one is still being processed. After Stop, BeginGetContext throws, and
                        // the outer catch logs it, which ends the chain.
                        listener.BeginGetContext(listener_callback, listener);
                    }

                    //写入消息 
                    if (context.Request.Url.OriginalString.ToLower().IndexOf("/joinfbsmessage/") != -1)
                    {
                        write_log("消息请求:" + context.Request.Url.OriginalString);
                        // The reply below is written only after the message handler returns.
                        IZenridorIISHandle joinfbsmessage = g_iishandlefactory.CreateHandle("message", new write_log_delegate(write_log));
                        joinfbsmessage.handler(context, HandleCategory.handle_message, tb_param);

                        write_log("消息请求已加入队列:" + context.Request.Url.OriginalString);

                        // 给客户端回发消息
                        HttpListenerResponse response = context.Response;
                        response.StatusCode = 200;
                        response.StatusDescription = "OK";
                        response.ContentType = "text/plain";
                        response.ContentEncoding = Encoding.UTF8;
                        // These headers let a page on any origin post messages and read the reply.
                        response.Headers.Add("Access-Control-Allow-Credentials", "true");
                        response.Headers.Add("Access-Control-Allow-Origin", "*");
                        response.Headers.Add("Access-Control-Origin", "*");

                        byte[] buffer = Encoding.UTF8.GetBytes("ok");
                        // The body is the UTF-8 bytes of "ok", so ContentLength64 is 2.
                        response.ContentLength64 = buffer.Length;

                        Stream output = response.OutputStream;
                        output.Write(buffer, 0, buffer.Length);
                        output.Close();
                        response.Close();
                        return;
                    }

                    //请求 MemCache 
                    if (context.Request.Url.OriginalString.ToLower().IndexOf("/memcache/") != -1)
                    {
                        IZenridorIISHandle memcache = g_iishandlefactory.CreateHandle("cache", new write_log_delegate(write_log));

                        if (memcache != null) //有效请求
                        {
                            write_log("有效索引请求:" + context.Request.Url.OriginalString);
                            // An act value that is missing, empty or not listed below leaves the
                            // category at query. Values are matched case-sensitively after
                            // trimming.
                            HandleCategory v_type = HandleCategory.query;
                            if (!string.IsNullOrEmpty(context.Request.QueryString["act"]))
                            {
                                switch (context.Request.QueryString["act"].Trim())
                                {
                                    case "all":
                                        v_type = HandleCategory.all;
                                        break;
                                    case "update":
                                        v_type = HandleCategory.update;
                                        break;
                                    case "csupdate":
                                        v_type = HandleCategory.csupdate;
                                        break;
                                    case "clearset":
                                        v_type = HandleCategory.clearset;
                                        break;
                                    case "clear":
                                        v_type = HandleCategory.clear;
                                        break;
                                    case "reload":
                                        v_type = HandleCategory.reload;
                                        break;
                                    case "reloadstatic":
                                        v_type = HandleCategory.reloadstatic;
                                        break;
                                    case "querycustom":
                                        v_type = HandleCategory.querycustom;
                                        break;
                                    case "tempmemcachedadd":
                                        v_type = HandleCategory.tempmemcachedadd;
                                        break;
                                    case "tempmemcachedquery":
                                        v_type = HandleCategory.tempmemcachedquery;
                                        break;
                                    case "tempmemcacheddel":
                                        v_type = HandleCategory.tempmemcacheddel;
                                        break;
                                    case "updatecustominfo":
                                        v_type = HandleCategory.updatecustominfo;
                                        break;
                                    case "updatecustsharelist":
                                        v_type = HandleCategory.updatecustsharelist;
                                        break;
                                    case "updatedict":
                                        v_type = HandleCategory.updatedict;
                                        break;
                                    case "updateuserinfo":
                                        v_type = HandleCategory.updateuserinfo;
                                        break;
                                    case "updatecustomfields":
                                        v_type = HandleCategory.updatecustomfields;
                                        break;
                                    case "query":
                                        v_type = HandleCategory.query;
                                        break;
                                    case "querymanagemoudlepurview":
                                        v_type = HandleCategory.querymanagemoudlepurview;
                                        break;
                                    case "querymanagepurview":
                                        v_type = HandleCategory.querymanagepurview;
                                        break;
                                    case "queryselfpurview":
                                        v_type = HandleCategory.queryselfpurview;
                                        break;
                                    case "updatestaticmemcache":
                                        v_type = HandleCategory.updatestaticmemcache;
                                        break;
                                    case "querycustomlinker":
                                        v_type = HandleCategory.querycustomlinker;
                                        break;
                                    case "verifycodepurview":
                                        v_type = HandleCategory.verifycodepurview;
                                        break;
                                    case "verifyrecordeditpurview":
                                        v_type = HandleCategory.verifyrecordeditpurview;
                                        break;
                                    case "updatelanguage":
                                        v_type = HandleCategory.updatelanguage;
                                        break;
                                    case "dellanguage":
                                        v_type = HandleCategory.dellanguage;
                                        break;

                                    default:
                                        break;

                                }
                            }
                            memcache.handler(context, v_type, tb_param);
                        }
                        return;
                    }

                    if (context.Request.Url.OriginalString.ToLower().IndexOf("/dashboard/") != -1)
                    {
                        write_log("工作台请求:" + context.Request.Url.OriginalString);
                        IZenridorIISHandle dashboard = g_iishandlefactory.CreateHandle("dashboard", new write_log_delegate(write_log));
                        dashboard.handler(context, HandleCategory.query, tb_param);
                        return;
                    }

                    // An HTML-escaped query such as "&amp;actiontype=x" is split on "&" into the
                    // key "amp;actiontype". Both keys are accepted, and the plain one takes
                    // precedence.
                    if (!string.IsNullOrEmpty(context.Request.QueryString["actiontype"]) || !string.IsNullOrEmpty(context.Request.QueryString["amp;actiontype"]))
                    {
                        string actiontype = "";
                        if (!string.IsNullOrEmpty(context.Request.QueryString["actiontype"]))
                        {
                            actiontype = context.Request.QueryString["actiontype"].Trim().ToLower();
                        }
                        else if (!string.IsNullOrEmpty(context.Request.QueryString["amp;actiontype"]))
                        {
                            actiontype = context.Request.QueryString["amp;actiontype"].Trim().ToLower();
                        }
                        IZenridorIISHandle commhandle = g_iishandlefactory.CreateHandle(actiontype, new write_log_delegate(write_log));

                        if (commhandle != null) //有效请求
                        {
                            write_log("有效索引请求:" + context.Request.Url.OriginalString);
                            commhandle.handler(context, HandleCategory.query, tb_param);
                        }
                        else
                        {
                            // An actiontype with no handler gets a small JPEG drawn from the code
                            // "1" instead of an error status.
                            HttpListenerResponse response = context.Response;
                            using (MemoryStream ms = new MemoryStream())
                            {
                                Bitmap img = createimagecode("1");
                                img.Save(ms, ImageFormat.Jpeg);
                                byte[] buffer = ms.GetBuffer();
                                response.ContentType = "image/Jpeg";
                                response.ContentLength64 = buffer.Length;
                                Stream output = response.OutputStream;
                                output.Write(buffer, 0, buffer.Length);
                                output.Close();
                                ms.Close();
                                img.Dispose();
                                img = null;
                            }

                            write_log("无效请求:" + context.Request.Url.OriginalString);
                        }

                    }
                    else
                    {

                        write_log("无效请求");
                    }

                }
            }
            catch (Exception ex)
            {
                write_log(ex.Message);
            }
        }

        private void add_listener_address(string[] v_localips, string v_port)
        {

            for (int index = 0; index < v_localips.Length; index++)
            {
                // Each address gets four path prefixes, and requests to other paths never reach
                // listener_callback. /email/ requests are routed only through the actiontype
                // parameter.
                this.g_httplistener.Prefixes.Add("http://" + v_localips[index].Trim() + v_port + "/email/");
                this.g_httplistener.Prefixes.Add("http://" + v_localips[index].Trim() + v_port + "/memcache/");
                this.g_httplistener.Prefixes.Add("http://" + v_localips[index].Trim() + v_port + "/joinfbsmessage/");
                this.g_httplistener.Prefixes.Add("http://" + v_localips[index].Trim() + v_port + "/dashboard/");
                write_log("监听:" + "http://" + v_localips[index].Trim() + v_port + "/");
            }

            this.g_httplistener.Prefixes.Add("http://localhost" + v_port + "/email/");
            this.g_httplistener.Prefixes.Add("http://localhost" + v_port + "/memcache/");
            this.g_httplistener.Prefixes.Add("http://localhost" + v_port + "/joinfbsmessage/");
            this.g_httplistener.Prefixes.Add("http://localhost" + v_port + "/dashboard/");
            write_log("监听:" + "http://localhost" + v_port + "/");

            this.g_httplistener.Prefixes.Add("http://127.0.0.1" + v_port + "/email/");
            this.g_httplistener.Prefixes.Add("http://127.0.0.1" + v_port + "/memcache/");
            this.g_httplistener.Prefixes.Add("http://127.0.0.1" + v_port + "/joinfbsmessage/");
            this.g_httplistener.Prefixes.Add("http://127.0.0.1" + v_port + "/dashboard/");
            write_log("监听:" + "http://127.0.0.1" + v_port + "/");
        }


        private Bitmap createimagecode(string code)// 此方法用于生成验证码图片
        {
            Color[] colors = new Color[1] {Color.Black}; //验证码字体颜色
            string[] fonts = new string[2] { "Arial", "Georgia" }; //验证码字体样式
            int fsize = 40;//验证码字体大小(该数值受到验证码位数及高度PicHeight影响)
            int fwidth = 6; //验证码文字宽度
            //生成验证码图片
            int PicWidth = code.Length * fwidth + 4 + 4;//验证码图片宽度（左内间距+4，右内间距+4）
            int PicHeight = 6;//验证码图片高度
            // For the code "1" used above, the width is 1*6+4+4 = 14 pixels.
            Bitmap bitmap = new Bitmap(PicWidth, PicHeight);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);//清空图片背景色



            //----------This is for simple style
            Random rnd = new Random();
            int pointX = 0;
            int pointY = 0;
            int MidLine1 = 1;
            int MidLine2 = 1;
            int hPic = PicHeight - fsize - 4;
            int quarter = hPic / 4;
            MidLine1 = quarter;
            MidLine2 = (quarter * 2);

            for (int i = 0; i < code.Length; i++)    //验证码字母字体随机颜色与随机字体、及位置进行生成
            {
                int cindex = rnd.Next(colors.Length - 1);
                int findex = rnd.Next(fonts.Length - 1);
                Font f = new Font(fonts[findex], fsize, FontStyle.Bold);
                Brush b = new SolidBrush(colors[cindex]);
                if (i % 2 == 1)
                    pointY = MidLine2;
                else
                    pointY = MidLine1;
                pointX = i * fwidth;
                g.DrawString(code.Substring(i, 1), f, b, pointX, pointY);
            }
            //此处类似于在验证码图片上加了一个边框，验证码文字周围显示一个矩形框
            g.DrawRectangle(new Pen(Color.Gainsboro, 0), 0, 0, bitmap.Width - 1, bitmap.Height - 1);

            // Only the Graphics is released here. The caller owns the returned bitmap and must
            // dispose it.
            g.Dispose();
            return bitmap;
        }

        private void init_config(string[] v_ips)
        {
            bool ischange = false;
            if (AppEnvironment.Instance().URI.IndexOf("localhost") != -1 || AppEnvironment.Instance().URI.IndexOf("127.0.0.1") != -1 || AppEnvironment.Instance().URI.IndexOf("http:///") != -1)
            {
                if (v_ips.Length > 0)
                {
                    AppEnvironment.Instance().Ip = v_ips[0].Trim();
                    AppEnvironment.Instance().URI = "http://" + v_ips[0].Trim() + ":8020/";
                    ischange = true;
                }

                if (g_path.Trim() != "")
                {
                    //先获取BS目录
                    StringBuilder parent_path = new StringBuilder();
                    // Drops the last path segment, so "C:\Apps\Svc" becomes "C:\Apps\".
                    string[] path_parts = g_path.Split('\\');
                    for (int index = 0; index < path_parts.Length - 1; index++)
                    {
                        parent_path.Append(path_parts[index] + "\\");
                    }
                    if (File.Exists(parent_path.ToString() + "ZenridorServer.ini"))
                    {
                        write_log(parent_path.ToString() + "ZenridorServer.ini");
                        //有配置文件先获取配置文件信息
                        using (StreamReader sr = new StreamReader(parent_path.ToString() + "ZenridorServer.ini"))
                        {

                            string v_dbname = "";
                            string v_server = "";
                            string v_path = "";

                            bool is_file = false;

                            String v_line = sr.ReadLine();
                            write_log("开始访问ini");
                            while (v_line != null)
                            {
                                // The [file] header only gates path, and once seen it stays on for
                                // every later line. dbname and server are taken from any section.
                                if (v_line.Trim().ToLower() == "[file]")
                                {
                                    is_file = true;
                                }
                                string[] vitem = v_line.Trim().Split('=');
                                // Lines with no "=" or with more than one are ignored. For each
                                // key, the first non-empty value wins.
                                if (vitem.Length == 2)
                                {
                                    if (vitem[0].Trim().ToLower() == "dbname" && v_dbname.Trim() == "")
                                    {
                                        v_dbname = vitem[1].Trim();
                                    }
                                    if (vitem[0].Trim().ToLower() == "server" && v_server.Trim() == "")
                                    {
                                        v_server = vitem[1].Trim();
                                    }
                                    if (vitem[0].Trim().ToLower() == "path" && v_path.Trim() == "")
                                    {
                                        if (is_file)
                                        {
                                            // The index directory is the path with "Index"
                                            // appended and no separator inserted: "D:\Files\"
                                            // gives "D:\Files\Index". It is created even when the
                                            // file path itself does not exist.
                                            v_path = vitem[1].Trim();
                                            if (Directory.Exists(vitem[1].Trim()))
                                            {
                                                AppEnvironment.Instance().FilePatch = vitem[1].Trim();
                                            }
                                            if (!Directory.Exists(vitem[1].Trim() + "Index"))
                                            {
                                                Directory.CreateDirectory(vitem[1].Trim() + "Index");
                                            }
                                            AppEnvironment.Instance().IndexPatch = vitem[1].Trim() + "Index";
                                            ischange = true;
                                        }
                                    }
                                }
                                // Stops reading once all three values are found. The path counts
                                // only if it came after [file].
                                if (v_server.Trim() != "" && v_dbname.Trim() != "" && v_path.Trim() != "")
                                {
                                    break;
                                }
                                v_line = sr.ReadLine();
                            }
                            // Database settings change only when both server and dbname were
                            // found. Either one alone is dropped.
                            if (v_server.Trim() != "" && v_dbname.Trim() != "")
                            {
                                AppEnvironment.Instance().DataBaseName = v_dbname.Trim();
                                AppEnvironment.Instance().DataBaseServer = v_server.Trim();
                                ischange = true;
                            }

                        }

                    }
                    else
                    {
                        write_log(parent_path.ToString() + "ZenridorServer.ini不存在");
                    }
                }
                string v_searchengine_path = "";
                bool found_index_path = false;
                // An older SearchEngine virtual directory whose IndexTimeCfs.xml names an
                // IndexDirectory replaces the ini-derived index path and marks ReIndex as "1".
                if (isexistsvirtualdir("SearchEngine", out v_searchengine_path))
                {
                    write_log("找到老的服务" + v_searchengine_path);
                    if (!v_searchengine_path.EndsWith("\\"))
                    {
                        v_searchengine_path += "\\";
                    }
                    if (File.Exists(v_searchengine_path + "SearchEngine.Service\\IndexTimeCfs.xml"))
                    {
                        XmlDocument v_document = new XmlDocument();
                        v_document.Load(v_searchengine_path + "SearchEngine.Service\\IndexTimeCfs.xml");
                        XmlNode v_item = v_document.SelectSingleNode("/items/item[@key='IndexDirectory']");
                        if (v_item != null)
                        {
                            write_log(v_item.Attributes["value"].Value);
                            AppEnvironment.Instance().IndexPatch = v_item.Attributes["value"].Value;
                            AppEnvironment.Instance().ReIndex = "1";
                            found_index_path = true;
                            ischange = true;
                        }
                    }
                }
                else
                {
                    write_log("没找到找到老的服务");
                }


                if (ischange)
                {
                    AppEnvironment.Instance().Save(g_path);

                    // A changed configuration requests a reindex unless the index directory was
                    // taken over from SearchEngine.
                    if (!found_index_path)
                    {
                        g_isneed_reindex = true;
                    }

                    write_log("init_config结束");
                }

            }
            // Runs on every start, whatever the URI. The index is rebuilt when its directory has
            // no files or ReIndex is not "1". IndexPatch must name an existing directory, or
            // GetFiles throws and the start fails.
            if (Directory.GetFiles(AppEnvironment.Instance().IndexPatch).Length == 0 || AppEnvironment.Instance().ReIndex.Trim() != "1")
            {
                g_isneed_reindex = true;
            }


        }

        /// <summary>
        /// Returns every IPv4 address of the host name in DNS order. IPv6 addresses are dropped,
        /// and the result may be empty.
        /// </summary>
        private string[] getlocalipv4()
        {
            //获取本机地址
            IPAddress[] hostIP = Dns.GetHostAddresses(Dns.GetHostName());//如果软件安装在服务器上，这里可以获取到服务器的IP
            StringCollection ips = new StringCollection();
            foreach (IPAddress ip in hostIP)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)//InterNetwork（IPV4）;获取所有IPV4地址;
                {
                    ips.Add(ip.ToString());
                }
            }
            string[] vips = new string[ips.Count];
            ips.CopyTo(vips, 0);
            return vips;
        }

        /// <summary>
        /// Looks first in the IIS metabase through ADSI. If nothing is found or ADSI throws, it
        /// tries Microsoft.Web.Administration. Any error counts as not found, and true means o_path
        /// is non-empty.
        /// </summary>
        private bool isexistsvirtualdir(string virtualdirname, out string o_path)
        {
            bool v_result = false;
            o_path = "";

            try
            {
                System.DirectoryServices.DirectoryEntry w3svc = new System.DirectoryServices.DirectoryEntry("IIS://localhost/W3SVC");
                // each site	
                foreach (System.DirectoryServices.DirectoryEntry child in w3svc.Children)
                {
                    // iterate only web servers
                    if (child.SchemaClassName.ToLower().Trim() == "iiswebserver")
                    {
                        string v_path = "";
                        foreach (System.DirectoryServices.DirectoryEntry v_temp in child.Children)
                        {
                            if (v_temp.SchemaClassName.ToLower().Trim() == "iiswebvirtualdir" && v_temp.Name.ToLower().Trim() == "root")
                            {
                                if (v_temp.Properties["Path"].Value != null)
                                {
                                    v_path = v_temp.Properties["Path"].Value.ToString();
                                    break;
                                }
                            }
                        }
                        // A virtual directory without its own Path is taken to sit under the
                        // site's root: root "C:\inetpub\wwwroot" gives
                        // "C:\inetpub\wwwroot\SearchEngine".
                        System.DirectoryServices.DirectoryEntry entry = new System.DirectoryServices.DirectoryEntry("IIS://localhost/w3svc/" + child.Name + "/root");

                        foreach (System.DirectoryServices.DirectoryEntry temp in entry.Children)
                        {
                            write_log("虚拟目录：" + temp.Name.ToLower());
                            // Names are compared case-insensitively after trimming. The first site
                            // with a match ends the search.
                            if (temp.Name.ToLower().Trim() == virtualdirname.ToLower().Trim())
                            {
                                if (temp.Properties["Path"].Value != null)
                                {
                                    o_path = temp.Properties["Path"].Value.ToString();
                                }
                                else
                                {
                                    if (!v_path.EndsWith("\\"))
                                    {
                                        v_path += "\\";
                                    }
                                    o_path = v_path + virtualdirname;
                                }
                                write_log("实际路径：" + o_path);
                                break;
                            }
                        }

                    }

                    if (o_path.Trim() != "")
                    {
                        break;
                    }
                }



            }
            catch
            {
                o_path = "";
            }


            if (o_path.Trim() == "")
            {
                try
                {

                    Microsoft.Web.Administration.ServerManager iisManager = new Microsoft.Web.Administration.ServerManager();

                    for (int index = 0; index < iisManager.Sites.Count; index++)
                    {
                        // Only an application at "/<name>" directly under a site matches. The
                        // physical path of its first virtual directory is used.
                        Application iisapp = iisManager.Sites[index].Applications["/" + virtualdirname];
                        if (iisapp != null && iisapp.VirtualDirectories.Count > 0)
                        {
                            o_path = iisapp.VirtualDirectories[0].PhysicalPath;

                            break;
                        }
                    }

                }
                catch
                {
                    o_path = "";
                }
            }


            if (o_path.Trim() != "")
            {
                v_result = true;
            }
            return v_result;
        }


        private void write_log(string v_message)
        {
            // Logging is off unless OpenLog is exactly "1" after trimming. Every error is
            // swallowed, so logging never throws to callers.
            if (System.Configuration.ConfigurationManager.AppSettings["OpenLog"] != null && System.Configuration.ConfigurationManager.AppSettings["OpenLog"].Trim() == "1")
            {
                try
                {
                    string v_path = g_path.Trim();
                    // Before OnStart sets g_path, logs go to c:\log.
                    if (g_path.Trim() == "")
                    {
                        v_path = "c:";
                    }
                    if (!Directory.Exists(v_path + "\\log"))
                    {
                        Directory.CreateDirectory(v_path + "\\log");
                    }
                    // One file per day. Month and day are not zero-padded, so March appears as 3
                    // rather than 03.
                    string v_filename = "braviviklog_" + System.DateTime.Now.Year + "_" + System.DateTime.Now.Month + "_" + System.DateTime.Now.Day + ".txt";
                    using (StreamWriter text = new StreamWriter(v_path + "\\log\\" + v_filename, true))
                    {

                        text.Write(System.DateTime.Now.Year + "年" + System.DateTime.Now.Month + "月" + System.DateTime.Now.Day + "日" + System.DateTime.Now.Hour + ":" + System.DateTime.Now.Minute + ":" + System.DateTime.Now.Second + System.Environment.NewLine + v_message);
                        text.Write(System.Environment.NewLine);
                        text.Flush();
                        text.Close();
                    }
                }
                catch
                {
                }
            }

        }

    }
}
