/*
 * Client-side proxy for a remote report service. CreateReport writes its three string arguments
 * into a request message, sends it over the client channel and returns the 32-bit "Result" value
 * read back from the same message. CoReportService has two static factories that wrap either a
 * message and channel pair or an IRemoteService in a new proxy, returned as IReportService.
 */
using BranoMex.SDK;

namespace EvlaRa
{
	/// <summary>
	/// CoReportService generated proxy class.
	/// </summary>
	public class ReportService_Proxy : Proxy, IReportService, IROService
	{
		/// <summary>
		/// ReportService_Proxy constructor.
		/// </summary>
		/// <param name="aMessage">Current message.</param>
		/// <param name="aClientChannel">Communications channel.</param>
		public ReportService_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base (aMessage, aClientChannel)
		{
		}
		
		public ReportService_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base (aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public ReportService_Proxy(IRemoteService aRemoteService) : base(aRemoteService)
		{
		}
		
		public ReportService_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		/// <summary>
		/// Gives "ReportService" to the base class. The constructors that take
		/// aOverrideInterfaceName also pass a second name to the base, and CreateReport asks
		/// __GetActiveInterfaceName which name to use.
		/// </summary>
		protected override string __GetInterfaceName()
		{
			return "ReportService";
		}
		
		/// <summary>
		/// Implementation of CreateReport for ReportService_Proxy.
		/// </summary>
		public virtual int CreateReport(string MainIDs, string ATemplateName, string ADestFileName)
		{
			IMessage message = __GetMessage();
			message.InitializeRequestMessage(__ClientChannel, "ReportLibrary", __GetActiveInterfaceName(), "CreateReport");
			message.WriteWideString("MainIDs", MainIDs);
			message.WriteWideString("ATemplateName", ATemplateName);
			message.WriteWideString("ADestFileName", ADestFileName);
			// FinalizeMessage must follow the last write and come before Dispatch. After Dispatch
			// returns, "Result" is read from the same message object, and the message is cleared
			// only after that read.
			message.FinalizeMessage();
			__ClientChannel.Dispatch(message);
			int result = message.ReadInt32("Result");
			message.Clear();
			return result;
		}
	}
	
	/// <summary>
	/// CoReportService client generated proxy loader class.
	/// </summary>
	public class CoReportService
	{
		public static IReportService Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new ReportService_Proxy(aMessage, aClientChannel);
		}
		
		public static IReportService Create(IRemoteService aRemoteService)
		{
			return new ReportService_Proxy(aRemoteService);
		}
	}
}
