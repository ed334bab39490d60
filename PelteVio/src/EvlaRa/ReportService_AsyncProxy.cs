/*
 * Client-side asynchronous proxy for a remote "ReportService" interface. BeginCreateReport writes
 * three strings into a request message and dispatches it over the client channel. EndCreateReport
 * then reads the integer result from the message carried by the returned async result, so calls
 * must pair Begin before End.
 */
using BranoMex.SDK;

namespace EvlaRa {
  public class ReportService_AsyncProxy : BranoMex.SDK.AsyncProxy, IReportService_Async {
    
    public ReportService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    public ReportService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public ReportService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    
    public ReportService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    
    protected override string __GetInterfaceName() {
      return "ReportService";
    }
    
    public virtual System.IAsyncResult BeginCreateReport(string MainIDs, string ATemplateName, string ADestFileName, System.AsyncCallback __Callback, object __UserData) {
      var __Message = this.__GetMessage();
      // The active interface name may differ from "ReportService" when a constructor supplied an
      // override name.
      __Message.InitializeRequestMessage(this.__ClientChannel, "ReportLibrary", this.__GetActiveInterfaceName(), "CreateReport");
      __Message.WriteWideString("MainIDs", MainIDs);
      __Message.WriteWideString("ATemplateName", ATemplateName);
      __Message.WriteWideString("ADestFileName", ADestFileName);
      // Finalizing must follow every parameter write and precede dispatch.
      __Message.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual int EndCreateReport(System.IAsyncResult __AsyncResult) {
      // The cast only succeeds for an IAsyncResult that implements IClientAsyncResult.
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      int __Result = __Message.ReadInt32("Result");
      // The result is read before Clear, which discards the message contents.
      __Message.Clear();
      return __Result;
    }
  }
}
