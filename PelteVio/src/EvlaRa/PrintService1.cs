/*
 * Defines a parameter record for a remote print call, the activator the SDK runtime uses to build
 * that record, and synchronous and asynchronous client proxies that send a "DoPrint" request
 * through an SDK message and client channel. A call runs in a fixed order: take a message from the
 * proxy, initialize it as a request for library "PrintLib", the active interface name and method
 * "DoPrint", write the PrintStruct, finalize, dispatch, then read the boolean "Result" and the
 * string "PrintFile" before clearing the message. The asynchronous proxy splits that sequence,
 * with the request built and dispatched in BeginDoPrint and the reply read in EndDoPrint.
 * PrintStruct reads and writes its four fields in one of two orders chosen by the serializer's
 * RecordStrictOrder flag, so both sides must agree on the order. CoPrintService hands out the
 * synchronous proxy typed as IPrintService.
 */
using System;
using BranoMex.SDK;
using EvlaRa;


namespace EvlaRa {
  /// <summary>
  /// The attribute ties PrintStruct to PrintStruct_Activator, which gives the runtime a way to
  /// create an empty instance before ReadComplex fills it.
  /// </summary>
  [RemotableAttribute(ActivatorClass=typeof(PrintStruct_Activator))]
  public class PrintStruct : BranoMex.SDK.Types.ComplexType {
    /// <summary>
    /// The backing fields do no validation, so null strings and any int values are stored and
    /// streamed as given.
    /// </summary>
    private string __OpCode;
    private int __CatalogID;
    private int __TemplateID;
    private string __IDs;
    /// <summary>
    /// OpCode is marked for UTF-8 streaming and goes through the WideString read and write calls.
    /// </summary>
    [StreamAsAttribute( BranoMex.SDK.StreamingFormat.Utf8String)]
    public virtual string OpCode {
      get { return __OpCode; }
      set { __OpCode = value; }
    }
    
    public virtual int CatalogID {
      get { return __CatalogID; }
      set { __CatalogID = value; }
    }
    
    public virtual int TemplateID {
      get { return __TemplateID; }
      set { __TemplateID = value; }
    }
    
    /// <summary>
    /// IDs is marked for ANSI streaming and goes through the AnsiString calls, unlike OpCode.
    /// </summary>
    [StreamAsAttribute( BranoMex.SDK.StreamingFormat.AnsiString)]
    public virtual string IDs {
      get { return __IDs; }
      set { __IDs = value; }
    }
    
    /// <summary>
    /// Reads the fields in one of two orders, and each must mirror WriteComplex exactly. Strict
    /// order is declaration order (OpCode, CatalogID, TemplateID, IDs). The other order is
    /// alphabetical by name (CatalogID, IDs, OpCode, TemplateID). Changing one side without the
    /// other would read values into the wrong fields.
    /// </summary>
    public override void ReadComplex(BranoMex.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        OpCode = aSerializer.ReadWideString("OpCode");
        CatalogID = aSerializer.ReadInt32("CatalogID");
        TemplateID = aSerializer.ReadInt32("TemplateID");
        IDs = aSerializer.ReadAnsiString("IDs");
        // The return stops the second, non-strict sequence from reading the same fields again.
        return;
      }
      // In non-strict mode the fields are read in alphabetical name order.
      CatalogID = aSerializer.ReadInt32("CatalogID");
      IDs = aSerializer.ReadAnsiString("IDs");
      OpCode = aSerializer.ReadWideString("OpCode");
      TemplateID = aSerializer.ReadInt32("TemplateID");
    }
    
    /// <summary>
    /// Writes in the same two orders that ReadComplex reads, chosen by the same RecordStrictOrder
    /// flag.
    /// </summary>
    public override void WriteComplex(BranoMex.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteWideString("OpCode", OpCode);
        aSerializer.WriteInt32("CatalogID", CatalogID);
        aSerializer.WriteInt32("TemplateID", TemplateID);
        aSerializer.WriteAnsiString("IDs", IDs);
        // Without this return the fields would also be written a second time in alphabetical
        // order.
        return;
      }
      aSerializer.WriteInt32("CatalogID", CatalogID);
      aSerializer.WriteAnsiString("IDs", IDs);
      aSerializer.WriteWideString("OpCode", OpCode);
      aSerializer.WriteInt32("TemplateID", TemplateID);
    }

      
  }
  

  
  
  
  /// <summary>
  /// This class creates new PrintStruct objects. It is used by the BranoMex SDK runtime, and should not be called from your code.
  /// </summary>
  [ActivatorAttribute()]
  public class PrintStruct_Activator : BranoMex.SDK.TypeActivator {
    public PrintStruct_Activator() {
    }
    /// <summary>
    /// Each call returns a new PrintStruct holding default values: null strings and zero ints.
    /// </summary>
    public override object CreateInstance() {
      return new PrintStruct();
    }
  }
  
  // Client Proxy for interface PrintService
  public class PrintService_Proxy : BranoMex.SDK.Proxy, IPrintService, BranoMex.SDK.IROService {
    /// <summary>
    /// Every constructor only forwards to the base Proxy; the variants taking
    /// aOverrideInterfaceName pass that name through to the base.
    /// </summary>
    public PrintService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }
    
    public PrintService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public PrintService_Proxy(BranoMex.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }
    
    public PrintService_Proxy(BranoMex.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// The request itself uses __GetActiveInterfaceName() rather than calling this method directly.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "PrintService";
    }
    
    /// <summary>
    /// Sends one blocking request and returns only after Dispatch comes back. The message must be
    /// initialized, written and finalized before Dispatch. The reply is then read as "Result"
    /// followed by "PrintFile".
    /// </summary>
    public virtual bool DoPrint(PrintStruct PrintParams, out string PrintFile) {
      BranoMex.SDK.IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "PrintLib", __GetActiveInterfaceName(), "DoPrint");
      __localMessage.Write("PrintParams", PrintParams, typeof(PrintStruct), BranoMex.SDK.StreamingFormat.Unknown);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      // Both response values are read only after Dispatch returns, and they are copied into locals
      // before the message is cleared.
      System.Boolean __localResult = __localMessage.ReadBoolean("Result");
      PrintFile = __localMessage.ReadWideString("PrintFile");
      // Clear runs after both reads, so the returned values do not depend on the message
      // afterwards.
      __localMessage.Clear();
      return __localResult;
    }
      
  }
  
  public class CoPrintService {
    /// <summary>
    /// Both factory methods build a PrintService_Proxy and return it typed as the IPrintService
    /// interface.
    /// </summary>
    public static IPrintService Create(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) {
      return new PrintService_Proxy(aMessage, aClientChannel);
    }
    
    public static IPrintService Create(BranoMex.SDK.IRemoteService aRemoteService) {
      return new PrintService_Proxy(aRemoteService);
    }
  }


  // Async Client Proxy for interface PrintService
  public class PrintService_AsyncProxy : BranoMex.SDK.AsyncProxy, IPrintService_Async, BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService {
    public PrintService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) { }
    
    public PrintService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) { }
    
    public PrintService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService) : base(aRemoteService) { }
    
    public PrintService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { }
    
    protected override string __GetInterfaceName() {
      return "PrintService";
    }
    

    /// <summary>
    /// Builds the same "DoPrint" request as the synchronous proxy. It returns the IAsyncResult from
    /// AsyncDispatch, which receives the callback and user data unchanged.
    /// </summary>
    public virtual System.IAsyncResult BeginDoPrint(PrintStruct PrintParams, System.AsyncCallback __Callback, object __UserData) {
      BranoMex.SDK.IMessage __localMessage = this.__GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "PrintLib", this.__GetActiveInterfaceName(), "DoPrint");
      __localMessage.Write("PrintParams", PrintParams, typeof(PrintStruct), BranoMex.SDK.StreamingFormat.Unknown);
      __localMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Must be given the IAsyncResult that BeginDoPrint returned, because it is cast to
    /// IClientAsyncResult to reach the reply message. An object of another type makes the cast
    /// throw InvalidCastException.
    /// </summary>
    public virtual bool EndDoPrint(System.IAsyncResult __AsyncResult, out string PrintFile) {
      BranoMex.SDK.IMessage __localMessage = ((BranoMex.SDK.IClientAsyncResult)__AsyncResult).Message;
      // The reply fields are read in the same order as in the synchronous DoPrint, and the message
      // is cleared afterwards.
      System.Boolean __localResult = __localMessage.ReadBoolean("Result");
      PrintFile = __localMessage.ReadWideString("PrintFile");
      __localMessage.Clear();
      return __localResult;
    }
    
  }
}
