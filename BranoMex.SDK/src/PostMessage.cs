/*
 * A message whose content is kept as key=value lines by a PostSerializer it owns.
 * InitializeMessage writes the header items, and DoReadFromStream parses incoming text back into
 * the client ID and either the interface and message names or the exception state. BinaryType
 * tells the serializer how binary values are encoded, and the reader decodes with its own setting.
 */
namespace BranoMex.SDK {

  [MessageAttribute]
  public class PostMessage : Message {

    public override string ContentType {
      get {
        return "text/xml";
      }
    }

    private PostMessageBinaryType fBinaryType = PostMessageBinaryType.InlineBase64;

    public PostMessage() : base() {
      IntInitializeMessage();
    }

    private void IntInitializeMessage() {
      SerializerInstance = new PostSerializer(this);
    }

    public override void Clear() {
      (SerializerInstance as PostSerializer).Clear();
    }

    public override void InitializeMessage(IChannel aChannel, string aInterfaceName, string aMessageName, MessageType aMessageType) {
      // Clearing first drops earlier content and prefix state, so the header items become the
      // first lines.
      Clear();
      SerializerInstance.WriteWideString("__MessageType", "Message");
      SerializerInstance.WriteWideString("__InterfaceName", aInterfaceName);
      SerializerInstance.WriteWideString("__MessageName", aMessageName);
      SerializerInstance.WriteWideString("__ClientID", ClientID.ToString("D"));
      base.InitializeMessage(aChannel, aInterfaceName, aMessageName, aMessageType);
    }

    public override void InitializeExceptionMessage(IChannel aChannel, string aInterfaceName, string aMessageName, System.Exception e) {
      // WriteException runs last and clears the serializer, so only the three exception items
      // remain and no __ClientID line is written.
      base.InitializeExceptionMessage(aChannel, aInterfaceName, aMessageName, e);
      WriteException(e);
    }

    public override IMessage Clone() {
      PostMessage lMessage = new PostMessage();
      lMessage.CloneFrom(this);
      // Set on the clone so that it encodes binaries the same way as this message.
      lMessage.BinaryType = BinaryType;
      return lMessage;
    }

    public override string DefaultDispatcherName {
      get {
        return "post";
      }
    }

    public override System.Exception ReadException() {
      string lExceptionClass = SerializerInstance.ReadWideString("__ExceptionClass");
      string lExceptionMessage = SerializerInstance.ReadWideString("__ExceptionMessage");
     // Create an Excpetion Object with the Exceptionclass and store the message in it
      System.Exception lException = null;

      // if registered exception search the object and initialize it
      System.Type lType = TypeManager.FindType(lExceptionClass);
      // An unknown class name gives a plain Exception carrying the text; a known type is built
      // with its parameterless constructor, so the message text is not put into it.
      if (lType == null) {
        lException = new System.Exception(lExceptionMessage);
      } else {
        lException = (System.Exception)System.Activator.CreateInstance(lType);
      }
      return lException;
    }

    protected override void DoReadFromStream(System.IO.Stream iStream) {
      PostSerializer lSerializer = (PostSerializer)SerializerInstance;
      // The cast yields null when no serializer is set, and a new one is attached before parsing.
      if (lSerializer == null) {
        lSerializer = new PostSerializer(this);
        SerializerInstance = lSerializer;
      }
      lSerializer.ReadFromStream(iStream);
      string lClientID = SerializerInstance.ReadWideString("__ClientID");
      // An empty or absent __ClientID leaves ClientID unchanged; otherwise the text must parse as
      // a Guid.
      if (lClientID != null && lClientID != "") {
        ClientID = new System.Guid(lClientID);
      }
      // getValue returns the stored text without percent-decoding; any other __MessageType value
      // leaves the names and type untouched.
      string lMessageType = lSerializer.getValue("__MessageType");
      switch (lMessageType) {
        case "Message":
          InterfaceName = lSerializer.getValue("__InterfaceName");
          MessageName = lSerializer.getValue("__MessageName");
          break;
        case "Exception":
          MessageType = BranoMex.SDK.MessageType.Exception;
          ProcessException();
          break;
      }
    }

    public override void WriteException(System.Exception e) {
      (SerializerInstance as PostSerializer).Clear();
      SerializerInstance.WriteWideString("__MessageType", "Exception");
      SerializerInstance.WriteWideString("__ExceptionClass", e.GetType().Name);
      SerializerInstance.WriteWideString("__ExceptionMessage", e.Message);
    }

    protected override void DoWriteToStream(System.IO.Stream iStream) {
      SerializerInstance.WriteToStream(iStream);
    }

    public override bool Validate(string content) {
      // Only checks that the key text occurs somewhere; no lines are parsed.
      return (content.IndexOf("__MessageType") != -1);
    }

    public PostMessageBinaryType BinaryType {
      get {
        return fBinaryType;
      }
      set {
        fBinaryType = value;
      }
    }
  } // Class PostMessage
} // Namespace
