using System;
using System.IO;
using System.Text;

namespace BranoMex.SDK
{
  /// <summary>
  /// Message in JSON-RPC form. A request or event is {"method":"Interface.Message","id":ClientID,
  /// "params":{...}} (events carry no id); a response is {"id":ClientID,"result":...}, where the
  /// result is an object holding every written value when WrapResult is set, else the single
  /// value written; an exception is {"error":{"name":TypeName,"message":Text}}.
  /// </summary>
  [Message]
  public class JsonMessage : Message
  {
    internal JsonObject fRoot;
    internal JsonBaseObject fCurrObject;
    internal bool fHaveResult;
    private bool fWrapResult = true;

    public JsonMessage()
    {
    }

    public bool WrapResult
    {
      get { return fWrapResult; }
      set { fWrapResult = value; }
    }

    public override string ContentType
    {
      get { return "application/json"; }
    }

    public override string DefaultDispatcherName
    {
      get { return "json"; }
    }

    public override void InitializeMessage(IChannel aChannel, string aInterfaceName, string aMessageName, MessageType aMessageType)
    {
      base.InitializeMessage(aChannel, aInterfaceName, aMessageName, aMessageType);
      MessageType = aMessageType;
      InterfaceName = aInterfaceName;
      MessageName = aMessageName;
      SerializerInstance = new JsonSerializer(this);
      fHaveResult = false;
      fRoot = new JsonObject();
      if (aMessageType == MessageType.Response)
      {
        fRoot.Add(new JsonString("id"), new JsonString(ClientID.ToString("B")));
        if (fWrapResult)
        {
          JsonObject lResult = new JsonObject();
          fRoot.Add(new JsonString("result"), lResult);
          fCurrObject = lResult;
        }
        else
          // The first value written becomes the result itself.
          fCurrObject = null;
      }
      else
      {
        fRoot.Add(new JsonString("method"), new JsonString(aInterfaceName + "." + aMessageName));
        if (aMessageType != MessageType.Event)
          fRoot.Add(new JsonString("id"), new JsonString(ClientID.ToString("B")));
        JsonObject lParams = new JsonObject();
        fRoot.Add(new JsonString("params"), lParams);
        fCurrObject = lParams;
      }
    }

    public override void InitializeEventMessage(IChannel aChannel, string aInterfaceName, string aMessageName)
    {
      InitializeMessage(aChannel, aInterfaceName, aMessageName, MessageType.Event);
    }

    public override void InitializeExceptionMessage(IChannel aChannel, string aInterfaceName, string aMessageName, Exception e)
    {
      base.InitializeExceptionMessage(aChannel, aInterfaceName, aMessageName, e);
      MessageType = MessageType.Exception;
      SerializerInstance = new JsonSerializer(this);
      fRoot = new JsonObject();
      WriteException(e);
    }

    public override void Clear()
    {
      SerializerInstance = null;
      fRoot = null;
      fCurrObject = null;
      fHaveResult = false;
    }

    public override IMessage Clone()
    {
      JsonMessage lResult = new JsonMessage();
      lResult.CloneFrom(this);
      lResult.WrapResult = WrapResult;
      return lResult;
    }

    public override void WriteException(Exception e)
    {
      JsonObject lError = new JsonObject();
      lError.Add(new JsonString("name"), new JsonString(e.GetType().Name));
      lError.Add(new JsonString("message"), new JsonString(e.Message));
      fRoot.Add(new JsonString("error"), lError);
    }

    public override Exception ReadException()
    {
      JsonObject lError = fRoot["error"] as JsonObject;
      JsonString lName = lError == null ? null : lError["name"] as JsonString;
      JsonString lMessage = lError == null ? null : lError["message"] as JsonString;
      fCurrObject = lError;
      return CreateException(lName == null ? "" : lName.Value, lMessage == null ? "" : lMessage.Value);
    }

    protected override void DoWriteToStream(Stream iStream)
    {
      byte[] lBytes = new UTF8Encoding(false).GetBytes(fRoot.ToString());
      iStream.Write(lBytes, 0, lBytes.Length);
    }

    protected override void DoReadFromStream(Stream iStream)
    {
      string lText = new StreamReader(iStream, Encoding.UTF8).ReadToEnd();
      fRoot = JsonBaseObject.Parse(lText) as JsonObject;
      if (fRoot == null)
        throw new JsonSerializerException("A JSON message must be an object.");
      SerializerInstance = new JsonSerializer(this);
      fHaveResult = false;

      JsonString lId = fRoot["id"] as JsonString;
      Guid lClientID;
      if (lId != null && Guid.TryParse(lId.Value, out lClientID))
        ClientID = lClientID;

      if (fRoot["error"] is JsonObject)
      {
        MessageType = MessageType.Exception;
        ProcessException();
      }

      JsonString lMethod = fRoot["method"] as JsonString;
      if (lMethod != null)
      {
        MessageType = lId == null ? MessageType.Event : MessageType.Request;
        int lDot = lMethod.Value.LastIndexOf('.');
        InterfaceName = lDot < 0 ? "" : lMethod.Value.Substring(0, lDot);
        MessageName = lMethod.Value.Substring(lDot + 1);
        fCurrObject = fRoot["params"] as JsonObject ?? new JsonObject();
      }
      else
      {
        MessageType = MessageType.Response;
        fCurrObject = fRoot["result"] ?? (fWrapResult ? (JsonBaseObject)new JsonObject() : new JsonNull());
      }
    }

    public override bool Validate(string content)
    {
      return content.TrimStart().StartsWith("{");
    }
  }
}
