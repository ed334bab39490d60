using System.ServiceProcess;

namespace BraviVik
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new IISService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }

}
