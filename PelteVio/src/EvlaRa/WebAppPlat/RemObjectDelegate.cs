/*
 * Opens a TCP client channel to the host and port that CEnvironment supplies, and returns it with
 * a compressed binary message object.
 */
using System;
using System.Resources;
using System.Web;


namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 执行句柄，调用代理类方法
    /// </summary>

    public class RemObjectDelegate
    {
       /// <summary>
       /// Holds the channel from the most recent CreateTcpClientChannel call, and each call
       /// replaces it.
       /// </summary>
       private BranoMex.SDK.SuperTcpClientChannel g_rochannel;
        #region 构造函数
        /// <summary>
        /// 初始化RemObjectDelegate类的新实例。
        /// </summary>
        public RemObjectDelegate()
        {
     
        }

        #endregion


        /// <summary>
        /// Allocates o_binmessage before the try block. Any exception, including int.Parse failing
        /// on a non-numeric port, is logged and then rethrown as a plain Exception carrying only
        /// the message.
        /// </summary>
        protected void CreateTcpClientChannel(out BranoMex.SDK.SuperTcpClientChannel o_rochannel,out BranoMex.SDK.BinMessage o_binmessage)
        {
         
                   //从CEnvironment获取应用程序所在电脑的设置
            CEnvironment roEnvironment = CEnvironment.Instance();
            o_binmessage = new BranoMex.SDK.BinMessage();
            try
            {
              
              
                g_rochannel = new BranoMex.SDK.SuperTcpClientChannel();
                // AutoReconnect lets the returned channel reopen its connection without the caller
                // creating a new one.
                g_rochannel.AutoReconnect = true;
                g_rochannel.Hostname = roEnvironment.RemObjectHostname;
                g_rochannel.Port = int.Parse(roEnvironment.RemObjectPort);
                o_rochannel = g_rochannel;
                o_binmessage.UseCompression = true;
             
            }
            catch (System.Exception ex)
            {
                CEnvironment.Instance().write_log("调用CreateTcpClientChannel异常:" + ex.Message);
                throw new System.Exception(ex.Message);
            }
        }
    }
}
