using System.Collections;
using System.Net;

namespace IISLibrary
{
    /// <summary>
    /// 写日志的委托，由服务传入
    /// </summary>
    public delegate void write_log_delegate(string v_message);

    /// <summary>
    /// 一类请求的处理接口。v_context 为空时是服务的任务计划在调用；v_param["patch"] 是服务所在目录
    /// </summary>
    public interface IZenridorIISHandle
    {
        void handler(HttpListenerContext v_context, HandleCategory v_category, Hashtable v_param);
    }
}
