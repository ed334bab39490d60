/*
 * Defines a remote mail service contract and a synchronous client proxy for it. Each proxy method
 * builds a request addressed to library "RecMailLib", the active interface name and the method
 * name, and writes its arguments as named fields. It then finalizes the message, dispatches it
 * over the client channel, reads the named reply fields starting with Result, and clears the
 * message. CoRecMailService creates proxies and hands them out as the interface type.
 */
using System;
using BranoMex.SDK;
namespace EvlaRa
{
	#region Interface
	/// <summary>
	/// 收发邮件服务
	/// </summary>
	public interface IRecMailService : IROService
	{
		/// <summary>
		/// 改变Pop3使用
		/// </summary>
		/// <param name="OperType">0Add0Update1Delete</param>
		/// <param name="Pop3ID"></param>
		/// <returns></returns>
		bool DoChangePop3(int OperType, int Pop3ID);

		/// <summary>
		/// B服务接收邮件业务数据
		/// </summary>
		/// <param name="MailID">主键，收件箱_邮件</param>
		/// <param name="opcode">操作原子</param>
		/// <param name="DesInfo">i返回捕获的错误信息</param>
		/// <param name="DesCustID">客户主键</param>
		/// <param name="DesLinkID">联系人信息</param>
		/// <param name="DesCustBoxID">默认客户箱主键</param>
		/// <param name="InnerOpCode"> 返回原子</param>
		/// <returns></returns>
		bool BSMergerMail(long MailID, string opcode, out string DesInfo, out long DesCustID, out long DesLinkID, out int DesCustBoxID, out string InnerOpCode);

		/// <summary>
		/// B服务接收到邮件分派
		/// </summary>
		/// <param name="MailID"></param>
		/// <param name="DesOpCode">返回后续动作Empl 员工</param>
		/// <returns></returns>
		bool BSDeliveMail(long MailID, out string DesOpCode);
	}

	#endregion

	#region Intf&Proxy
	/// <summary>
	/// The method bodies rely on the base members __GetMessage, __ClientChannel and
	/// __GetActiveInterfaceName. The constructors only forward their arguments to base.
	/// </summary>
	public class RecMailService_Proxy : Proxy, IRecMailService
	{
		#region Constructors
		public RecMailService_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel)
		{
		}
		
		public RecMailService_Proxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public RecMailService_Proxy(IRemoteService aRemoteService) : base(aRemoteService)
		{
		}
		
		public RecMailService_Proxy(IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
		{
		}
		#endregion
		
		/// <summary>
		/// Fixed interface name for this proxy. The request methods below pass
		/// __GetActiveInterfaceName, not this value directly.
		/// </summary>
		protected override String __GetInterfaceName()
		{
			return "RecMailService";
		}
		
		public virtual bool DoChangePop3(int OperType, int Pop3ID)
		{
			IMessage __Message = __GetMessage();
			// Arguments are written by field name, and once Dispatch returns, the reply is read by
			// field name from the same message object.
			__Message.InitializeRequestMessage(__ClientChannel, @"RecMailLib", __GetActiveInterfaceName(), @"DoChangePop3");
			__Message.WriteInt32(@"OperType", OperType);
			__Message.WriteInt32(@"Pop3ID", Pop3ID);
			__Message.FinalizeMessage();
			// The reply fields are read from __Message right after this call returns, with no
			// waiting step in between.
			__ClientChannel.Dispatch(__Message);
			bool functionReturnValue;
			functionReturnValue = __Message.ReadBoolean(@"Result");
			__Message.Clear();
			return functionReturnValue;
		}

		public virtual bool BSMergerMail(long MailID, string opcode, out string DesInfo, out long DesCustID, out long DesLinkID, out int DesCustBoxID, out string InnerOpCode)
		{
			IMessage __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, @"RecMailLib", __GetActiveInterfaceName(), @"BSMergerMail");
			__Message.WriteInt64(@"MailID", MailID);
			__Message.WriteWideString(@"opcode", opcode);
			__Message.FinalizeMessage();
			__ClientChannel.Dispatch(__Message);
			bool functionReturnValue;
			functionReturnValue = __Message.ReadBoolean(@"Result");
			// Only MailID and opcode travel in the request. The out parameters are filled from
			// reply fields of the same names, in the order Result, DesInfo, DesCustID, DesLinkID,
			// DesCustBoxID, InnerOpCode.
			DesInfo = __Message.ReadWideString(@"DesInfo");
			DesCustID = __Message.ReadInt64(@"DesCustID");
			DesLinkID = __Message.ReadInt64(@"DesLinkID");
			DesCustBoxID = __Message.ReadInt32(@"DesCustBoxID");
			InnerOpCode = __Message.ReadWideString(@"InnerOpCode");
			// Clear is called only after every reply value has been read.
			__Message.Clear();
			return functionReturnValue;
		}

		public virtual bool BSDeliveMail(long MailID, out string DesOpCode)
		{
			IMessage __Message = __GetMessage();
			__Message.InitializeRequestMessage(__ClientChannel, @"RecMailLib", __GetActiveInterfaceName(), @"BSDeliveMail");
			__Message.WriteInt64(@"MailID", MailID);
			__Message.FinalizeMessage();
			__ClientChannel.Dispatch(__Message);
			bool functionReturnValue;
			functionReturnValue = __Message.ReadBoolean(@"Result");
			// Only MailID is sent, and DesOpCode comes back from the reply after Result.
			DesOpCode = __Message.ReadWideString(@"DesOpCode");
			__Message.Clear();
			return functionReturnValue;
		}

	}
	
	/// <summary>
	/// Factory that returns the proxy typed as IRecMailService. Its two overloads match the proxy
	/// constructors that take no interface name override.
	/// </summary>
	public class CoRecMailService
	{
		
		public static IRecMailService Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new RecMailService_Proxy(aMessage, aClientChannel);
		}

		public static IRecMailService Create(IRemoteService aRemoteService)
		{
			return new RecMailService_Proxy(aRemoteService);
		}
		
	}
	#endregion


}
