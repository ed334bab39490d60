/*
 * Appends a timestamped message to a daily log file, but only when the app setting "OpenLog" trims
 * to "2" and "ZenridorWebFileRootPath" is set. Instance hands out one lazily created object, and
 * write_log builds the path from the root setting plus a "log" folder. When the current HTTP
 * session holds "CurrentUser", a per-user subfolder and an HTML file are used, and a new file
 * first gets an HTML header. Otherwise the entry goes as plain text to a shared .txt file. Any
 * exception while building the path or writing is swallowed, so logging never reaches the caller.
 */
using System;
using System.Configuration;
using System.IO;
using System.Web.SessionState;

namespace DataComponent.Base
{
    public class DataLog
    {
        static DataLog _datalog;
        private DataLog()
        {

        }
        /// <summary>
        /// The object is created on the first call and the same reference is returned after that.
        /// </summary>
        public static DataLog Instance()
        {
            if (_datalog == null)
            {
                _datalog = new DataLog();
            }
            return _datalog;
        }
        public void write_log(String v_message)
        {
            if (ConfigurationManager.AppSettings["OpenLog"] != null && ConfigurationManager.AppSettings["ZenridorWebFileRootPath"] != null && ConfigurationManager.AppSettings["OpenLog"].Trim() == "2")
            {
                // Failures such as an unwritable folder or a malformed root path are caught below
                // and ignored, so a missing log entry leaves no error behind.
                try
                {
                    String __logPath = ConfigurationManager.AppSettings["ZenridorWebFileRootPath"].Trim();
                    // This adds a trailing backslash so "log" becomes a subfolder: "D:\web" and
                    // "D:\web\" both lead to "D:\web\log".
                    if (!__logPath.EndsWith("\\")) { __logPath = __logPath + "\\"; }
                    __logPath = __logPath + "log";
                    String __currentuserlogin = "";
                    if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Session != null)
                    {
                        HttpSessionState __session = System.Web.HttpContext.Current.Session;
                        // The trimmed session value is appended as a subfolder ("...\log\<user>"),
                        // and it also switches the output to HTML further down.
                        if (__session["CurrentUser"] != null)
                        {
                            __currentuserlogin = __session["CurrentUser"].ToString().Trim();
                            __logPath = __logPath + "\\" + __currentuserlogin;
                        }
                    }
                    //生成目录文件夹
                    if (!Directory.Exists(__logPath)) { Directory.CreateDirectory(__logPath); }
                    // Month and day are not zero-padded, so single-digit values give names such as
                    // Y_3_5.txt. Each day therefore starts a new file.
                    String Logfile = __logPath + "\\" + DateTime.Now.Year + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + ".txt";
                    if (__currentuserlogin.Trim() != "")
                    {
                        Logfile = __logPath + "\\" + DateTime.Now.Year + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + ".html";
                        // The header is written only when the file does not exist yet. Later
                        // writes append, so each user's daily file gets the header once.
                        if (!System.IO.File.Exists(Logfile))//不存在则需要构造.
                        {
                            using (StreamWriter __writer = new StreamWriter(Logfile, true))
                            {
                                __writer.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">"); __writer.Write(Environment.NewLine);
                                __writer.Write("<html xmlns=\"http://www.w3.org/1999/xhtml\">"); __writer.Write(Environment.NewLine);
                                __writer.Write("<head>"+
                                                "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />"+Environment.NewLine+
                                                "<title>"+__currentuserlogin+"</title>"+Environment.NewLine+
                                                "<style type=\"text/css\">"+Environment.NewLine+
                                                "div,P{ margin:0PX; padding:0PX; font-size:12px;}"+ Environment.NewLine +
                                                ".boxbg2{ background-color: #ECFACF; padding:2px; border:1px solid  #E1E1E1; margin:30px auto;word-break:break-all;}"+Environment.NewLine+
                                                ".boxbg2 strong{ color: #176D97}"+Environment.NewLine+
                                                ".mag2{ margin-top:2px; margin-bottom:2px;}"+Environment.NewLine+
                                                "</style>"+Environment.NewLine+
                                                "</head>"+Environment.NewLine+
                                                "<body>"+ Environment.NewLine);
                                __writer.Flush();
                                __writer.Close();
                            }
                        }
                    }

                    // No parts are padded, so a time of 9:05:07 is written as 9:5:7.
                    String __timestring = System.DateTime.Now.Year.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Day.ToString() + " " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString();
                    using (StreamWriter __writer = new StreamWriter(Logfile, true))
                    {
                        // The message is HTML-encoded, so any markup in it is shown as text,
                        // not rendered.
                        if (__currentuserlogin.Trim() != "") { __writer.Write("<p class=\"mag2\">"+__timestring + "<br>" + System.Web.HttpUtility.HtmlEncode(v_message) + "</p>"); }
                        else { __writer.Write(__timestring + Environment.NewLine + v_message); }
                        // A newline follows every entry. The plain-text branch writes the message
                        // unencoded, with the timestamp on its own line.
                        __writer.Write(Environment.NewLine);
                        __writer.Flush();
                        __writer.Close();
                    }
                }
                catch { }
            }
        }
    }
}
