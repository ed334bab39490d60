/*
 * Adds an asynchronous form of the same mail service calls as Begin/End pairs. Each Begin method
 * builds the same named request as the synchronous proxy, finalizes it, and returns the
 * IAsyncResult from AsyncDispatch, passing the caller's callback and user data through. The
 * matching End method casts that result to IClientAsyncResult to reach the message holding the
 * reply. It reads Result and any out fields by name, then clears the message. End must therefore
 * receive the result that Begin returned on this proxy.
 */
using System;
using BranoMex.SDK;
using BranoMex.SDK.Types;

namespace EvlaRa
{
    #region Interface

    /// <summary>
    /// Each Begin member takes only the input parameters of the synchronous method, and each End
    /// member carries its out parameters.
    /// </summary>
    public interface IRecMailService_Async : IROService_Async
    {
		System.IAsyncResult BeginDoChangePop3(int OperType, int Pop3ID, System.AsyncCallback __Callback, Object __UserData);
		bool EndDoChangePop3(System.IAsyncResult __AsyncResult);

		System.IAsyncResult BeginBSMergerMail(long MailID, string opcode, System.AsyncCallback __Callback, Object __UserData);
		bool EndBSMergerMail(System.IAsyncResult __AsyncResult, out string DesInfo, out long DesCustID, out long DesLinkID, out int DesCustBoxID, out string InnerOpCode);

		System.IAsyncResult BeginBSDeliveMail(long MailID, System.AsyncCallback __Callback, Object __UserData);
		bool EndBSDeliveMail(System.IAsyncResult __AsyncResult, out string DesOpCode);
    }
    #endregion

    #region proxy
    public class RecMailService_AsyncProxy : AsyncProxy, IRecMailService_Async
    {
        public RecMailService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel)
            : base(aMessage, aClientChannel)
        {
        }

        public RecMailService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName)
            : base(aMessage, aClientChannel, aOverrideInterfaceName)
        {
        }

        public RecMailService_AsyncProxy(IRemoteService aRemoteService)
            : base(aRemoteService)
        {
        }

        public RecMailService_AsyncProxy(IRemoteService aRemoteService, String aOverrideInterfaceName)
            : base(aRemoteService, aOverrideInterfaceName)
        {
        }

        /// <summary>
        /// Same fixed interface name as the synchronous proxy, so both proxies address the same
        /// remote interface unless it is overridden.
        /// </summary>
        protected override String __GetInterfaceName()
        {
            return "RecMailService";
        }

        public virtual System.IAsyncResult BeginDoChangePop3(int OperType, int Pop3ID, System.AsyncCallback __Callback, Object __UserData)
		{
            IMessage __Message = this.__GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"RecMailLib", __GetActiveInterfaceName(), @"DoChangePop3");
            __Message.WriteInt32(@"OperType", OperType);
            __Message.WriteInt32(@"Pop3ID", Pop3ID);
            __Message.FinalizeMessage();
            // Returns without waiting and reads no reply field; the reading happens in
            // EndDoChangePop3.
            return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool EndDoChangePop3(System.IAsyncResult __AsyncResult)
		{
			// The cast throws InvalidCastException if the IAsyncResult passed in does not
			// implement IClientAsyncResult.
			IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
			bool functionReturnValue;
			functionReturnValue = __Message.ReadBoolean(@"Result");
			__Message.Clear();
			return functionReturnValue;
		}

        public virtual System.IAsyncResult BeginBSMergerMail(long MailID, string opcode, System.AsyncCallback __Callback, Object __UserData)
		{
            IMessage __Message = this.__GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"RecMailLib", __GetActiveInterfaceName(), @"BSMergerMail");
            __Message.WriteInt64(@"MailID", MailID);
            __Message.WriteWideString(@"opcode", opcode);
            __Message.FinalizeMessage();
            return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool EndBSMergerMail(System.IAsyncResult __AsyncResult, out string DesInfo, out long DesCustID, out long DesLinkID, out int DesCustBoxID, out string InnerOpCode)
		{
			// Reply fields are read with the same names and in the same order as the synchronous
			// BSMergerMail: Result, DesInfo, DesCustID, DesLinkID, DesCustBoxID, InnerOpCode.
			IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
			bool functionReturnValue;
			functionReturnValue = __Message.ReadBoolean(@"Result");
			DesInfo = __Message.ReadWideString(@"DesInfo");
			DesCustID = __Message.ReadInt64(@"DesCustID");
			DesLinkID = __Message.ReadInt64(@"DesLinkID");
			DesCustBoxID = __Message.ReadInt32(@"DesCustBoxID");
			InnerOpCode = __Message.ReadWideString(@"InnerOpCode");
			__Message.Clear();
			return functionReturnValue;
		}

        public virtual System.IAsyncResult BeginBSDeliveMail(long MailID, System.AsyncCallback __Callback, Object __UserData)
		{
            IMessage __Message = this.__GetMessage();
            __Message.InitializeRequestMessage(__ClientChannel, @"RecMailLib", __GetActiveInterfaceName(), @"BSDeliveMail");
            __Message.WriteInt64(@"MailID", MailID);
            __Message.FinalizeMessage();
            // Only MailID goes into the request, and the callback and user data are handed
            // unchanged to AsyncDispatch.
            return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
		}

		public virtual bool EndBSDeliveMail(System.IAsyncResult __AsyncResult, out string DesOpCode)
		{
			IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
			bool functionReturnValue;
			functionReturnValue = __Message.ReadBoolean(@"Result");
			// DesOpCode is the only out value and is read after Result, as in the synchronous
			// proxy.
			DesOpCode = __Message.ReadWideString(@"DesOpCode");
			__Message.Clear();
			return functionReturnValue;
		}
    }
   #endregion
}
