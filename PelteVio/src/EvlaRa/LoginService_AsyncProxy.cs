/*
 * Builds and sends asynchronous login-service requests over a client channel and reads their
 * replies. Each Begin method gets a message from __GetMessage and initializes it with the channel,
 * a fixed library name, the active interface name and the operation name. It then writes the named
 * arguments, finalizes the message and passes it with the caller's callback and user data to
 * AsyncDispatch, returning that IAsyncResult. The matching End method takes the same IAsyncResult,
 * reads the reply fields from the message it carries and then clears that message, so every Begin
 * call must be paired with its own End call.
 */
using System;
using BranoMex.SDK;

namespace EvlaRa
{
	public class LoginService_AsyncProxy : AsyncProxy, ILoginService_Async
	{
		public LoginService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel)
:
			base(aMessage, aClientChannel)
		{
		}

		/// <summary>
		/// The override name goes only to the base class; __GetInterfaceName below still returns
		/// the fixed name.
		/// </summary>
		public LoginService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName)
:
			base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}

		public LoginService_AsyncProxy(IRemoteService aRemoteService)
:
			base(aRemoteService)
		{
		}

		public LoginService_AsyncProxy(IRemoteService aRemoteService, String aOverrideInterfaceName)
:
			base(aRemoteService, aOverrideInterfaceName)
		{
		}

		/// <summary>
		/// Gives the base class its default interface name, while requests are addressed through
		/// __GetActiveInterfaceName.
		/// </summary>
		protected override String __GetInterfaceName()
		{
			return "LoginService";
		}

		
		#region LogIn

		/// <summary>
		/// Arguments are written under fixed field names in parameter order, and those strings are
		/// what the request carries, so editing a name changes what is sent.
		/// </summary>
		public virtual IAsyncResult BeginLogIn(String OpCode, String PassWord, String RegInfo, String Computer, AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogIn");
			__Msg.WriteWideString("OpCode", OpCode);
			__Msg.WriteWideString("PassWord", PassWord);
			__Msg.WriteWideString("RegInfo", RegInfo);
			__Msg.WriteWideString("Computer", Computer);
			// Finalizing comes after the last argument write and before AsyncDispatch, an order
			// each Begin method here keeps.
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		/// <summary>
		/// The cast throws InvalidCastException if the IAsyncResult is not an IClientAsyncResult.
		/// Result is read before ErrMsg, and Clear runs only after both reads, since the values
		/// come from this message.
		/// </summary>
		public virtual Boolean EndLogIn(IAsyncResult __AsyncResult, out String ErrMsg)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			var __Result = __Msg.ReadBoolean("Result");
			ErrMsg = __Msg.ReadWideString("ErrMsg");
			__Msg.Clear();
			return __Result;
		}
		#endregion

		#region LogOut

		public virtual IAsyncResult BeginLogOut(AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogOut");
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		/// <summary>
		/// LogOut has no reply values, so End only clears the message that came back.
		/// </summary>
		public virtual void EndLogOut(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			__Msg.Clear();
		}
		#endregion

		#region LogOutEx

		public virtual IAsyncResult BeginLogOutEx(String AClientID, AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogOutEx");
			// AClientID is written with WriteAnsiString, unlike the other string arguments in this
			// proxy, which all use WriteWideString.
			__Msg.WriteAnsiString("AClientID", AClientID);
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		public virtual void EndLogOutEx(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			__Msg.Clear();
		}
		#endregion

		#region ChangeStatus

		public virtual IAsyncResult BeginChangeStatus(String OpCode, EnumUserStatus UserStatus, AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ChangeStatus");
			__Msg.WriteWideString("OpCode", OpCode);
			// The enum has no typed writer here, so it goes through the general Write with its
			// type and StreamingFormat.Default.
			__Msg.Write("UserStatus", UserStatus, typeof(EnumUserStatus), StreamingFormat.Default);
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		public virtual void EndChangeStatus(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			__Msg.Clear();
		}
		#endregion

		#region GetRegInfo

		public virtual IAsyncResult BeginGetRegInfo(AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetRegInfo");
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		/// <summary>
		/// Both out values are assigned from the reply before Clear, reading Result, then RegInfo,
		/// then ErrMsg.
		/// </summary>
		public virtual Boolean EndGetRegInfo(IAsyncResult __AsyncResult, out String RegInfo, out String ErrMsg)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			var __Result = __Msg.ReadBoolean("Result");
			RegInfo = __Msg.ReadWideString("RegInfo");
			ErrMsg = __Msg.ReadWideString("ErrMsg");
			__Msg.Clear();
			return __Result;
		}
		#endregion

		#region GetOAUserNum

		public virtual IAsyncResult BeginGetOAUserNum(AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetOAUserNum");
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		/// <summary>
		/// The Int32 is copied into a local before Clear, so clearing the message does not affect
		/// the returned count.
		/// </summary>
		public virtual Int32 EndGetOAUserNum(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			var __Result = __Msg.ReadInt32("Result");
			__Msg.Clear();
			return __Result;
		}
		#endregion

		#region GetSearchSvrPort

		public virtual IAsyncResult BeginGetSearchSvrPort(AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "GetSearchSvrPort");
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		public virtual Int32 EndGetSearchSvrPort(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			var __Result = __Msg.ReadInt32("Result");
			__Msg.Clear();
			return __Result;
		}
		#endregion

		#region LogIn_BS

		/// <summary>
		/// The field names here are "Opcode", "Password" and "Reginfo", cased differently from the
		/// names LogIn writes.
		/// </summary>
		public virtual IAsyncResult BeginLogIn_BS(String Opcode, String Password, String Reginfo, String Computer, AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogIn_BS");
			__Msg.WriteWideString("Opcode", Opcode);
			__Msg.WriteWideString("Password", Password);
			__Msg.WriteWideString("Reginfo", Reginfo);
			__Msg.WriteWideString("Computer", Computer);
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		/// <summary>
		/// Reads the reply exactly as EndLogIn does: the Boolean Result, then ErrMsg, then clears
		/// the message.
		/// </summary>
		public virtual Boolean EndLogIn_BS(IAsyncResult __AsyncResult, out String ErrMsg)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			var __Result = __Msg.ReadBoolean("Result");
			ErrMsg = __Msg.ReadWideString("ErrMsg");
			__Msg.Clear();
			return __Result;
		}
		#endregion

		#region LogOut_BS

		/// <summary>
		/// Unlike LogOut, which sends no arguments, this request carries an OpCode field.
		/// </summary>
		public virtual IAsyncResult BeginLogOut_BS(String OpCode, AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogOut_BS");
			__Msg.WriteWideString("OpCode", OpCode);
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		public virtual void EndLogOut_BS(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			__Msg.Clear();
		}
		#endregion

		#region ChangeStatus_BS

		/// <summary>
		/// Same arguments and encoding as ChangeStatus; only the operation name in the request
		/// differs.
		/// </summary>
		public virtual IAsyncResult BeginChangeStatus_BS(String OpCode, EnumUserStatus UserStatus, AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "ChangeStatus_BS");
			__Msg.WriteWideString("OpCode", OpCode);
			__Msg.Write("UserStatus", UserStatus, typeof(EnumUserStatus), StreamingFormat.Default);
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		public virtual void EndChangeStatus_BS(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			__Msg.Clear();
		}
		#endregion

		#region CheckBSVersion

		public virtual IAsyncResult BeginCheckBSVersion(AsyncCallback __Callback, Object __UserData)
		{
			var __Msg = __GetMessage();
			__Msg.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "CheckBSVersion");
			__Msg.FinalizeMessage();
			
			return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
		}

		/// <summary>
		/// The Int32 Result is read and returned after Clear, as in EndGetOAUserNum.
		/// </summary>
		public virtual Int32 EndCheckBSVersion(IAsyncResult __AsyncResult)
		{
			var __Msg = ((IClientAsyncResult)__AsyncResult).Message;
			var __Result = __Msg.ReadInt32("Result");
			__Msg.Clear();
			return __Result;
		}
		#endregion

	}
}
