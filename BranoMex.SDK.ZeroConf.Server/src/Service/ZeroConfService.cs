using System;
using System.ServiceProcess;
using BranoMex.SDK.ZeroConf.Server;

namespace BranoMex.SDK.ZeroConf.Service
{
	/// <summary>
	/// The hub as a service ("BrivoTia"): while running it holds the mDNS server and the local
	/// command server on 127.0.0.1:16565.
	/// </summary>
	public class ZeroConfService : ServiceBase
	{
		private ZeroConfServer fServer;
		private ZeroConfLocalTCPServer fLocalServer;

		public ZeroConfService()
		{
			ServiceName = "BrivoTia";
		}

		protected override void OnStart(string[] args)
		{
			fServer = new ZeroConfServer(null, null);
			fLocalServer = new ZeroConfLocalTCPServer(fServer);
		}

		protected override void OnStop()
		{
			if (fLocalServer != null)
			{
				fLocalServer.Dispose();
				fLocalServer = null;
			}
			if (fServer != null)
			{
				fServer.Dispose();
				fServer = null;
			}
		}
	}
}
