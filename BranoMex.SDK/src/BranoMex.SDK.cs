/*
 * Provides an abstract base for a message that writes and reads named parameters through a
 * Serializer and can pass its bytes through a chain of envelopes. Subclasses supply the wire
 * format in DoWriteToStream and DoReadFromStream. WriteToStream routes their output through
 * WrapEnvelopes whenever any envelope is registered, and ReadFromStream runs input through
 * UnwrapEnvelopes first. Each typed Write and Read forwards to SerializerInstance, raising
 * BeforeWriteMessageParam before a write and AfterReadMessageParam after a read, so a serializer
 * must be assigned before any parameter is handled. All Initialize overloads end in
 * TriggerOnInitializeMessage.
 */
using System;
using System.IO;
using System.Xml.Linq;
using BranoMex.SDK.Helpers;
using BranoMex.SDK.Types;

namespace BranoMex.SDK
{
    public abstract class Message : IMessage
    {
        /// <summary>
        /// Default text that CreateException puts in front of server-sent messages while
        /// AddServerExceptionPrefix is true; it seeds fServerExceptionPrefix.
        /// </summary>
        private const string sServerException = "An exception occured on the server: ";

        /// <summary>
        /// Read through the virtual SerializerInstance property, which every typed Write and Read
        /// and CreateException call into.
        /// </summary>
        private Serializer fSerializerInstance;
        private Guid fClientID;
        private MessageType fMessageType;
        private string fMessageName;
        private string fInterfaceName;
        private bool fAddServerExceptionPrefix = true;
        private string fServerExceptionPrefix = sServerException;
        /// <summary>
        /// A nonzero Count switches WriteToStream and ReadFromStream into wrapping and unwrapping.
        /// CloneFrom assigns this same instance to the clone, so the collection is shared rather
        /// than copied.
        /// </summary>
        protected MessageEnvelopes fEnvelopes = new MessageEnvelopes();
        /// <summary>
        /// Fixed header bytes that WriteEnvelopeHeader emits before each envelope marker and that
        /// CheckForEnvelope compares byte by byte; its length of five is part of the framing.
        /// </summary>
        private byte[] EnvelopeHeader = new byte[] { 82, 79, 69, 78, 86 };

        protected Message() {
        }

        public abstract IMessage Clone();
        /// <summary>
        /// When envelopes are registered, WriteToStream passes a fresh MemoryStream here instead of
        /// the caller's stream.
        /// </summary>
        protected abstract void DoWriteToStream(Stream iStream);
        /// <summary>
        /// Receives the stream left after unwrapping, which may be a different object from the one
        /// given to ReadFromStream.
        /// </summary>
        protected abstract void DoReadFromStream(Stream iStream);
        public abstract string DefaultDispatcherName { get; }
        /// <summary>
        /// ProcessException throws whatever this returns, or a generic exception when it returns
        /// null.
        /// </summary>
        public abstract Exception ReadException();
        public abstract void WriteException(Exception e);

        public void InitializeRequestMessage(IChannel aChannel, string aInterfaceName, string aMessageName) {
            InitializeMessage(aChannel, aInterfaceName, aMessageName, MessageType.Request);
        }

        public void InitializeResponseMessage(IChannel aChannel, string aInterfaceName, string aMessageName) {
            InitializeMessage(aChannel, aInterfaceName, aMessageName, MessageType.Response);
        }

        public void InitializeRequestMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName) {
            InitializeMessage(aChannel, aLibraryName, aInterfaceName, aMessageName, MessageType.Request);
        }

        public void InitializeResponseMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName) {
            InitializeMessage(aChannel, aLibraryName, aInterfaceName, aMessageName, MessageType.Response);
        }

        /// <summary>
        /// The base uses aMessageType for nothing beyond this call. It only raises
        /// OnInitializeMessage with a null exception.
        /// </summary>
        public virtual void InitializeMessage(IChannel aChannel, string aInterfaceName, string aMessageName, MessageType aMessageType) {
            TriggerOnInitializeMessage(aChannel, aInterfaceName, aMessageName, null);
        }

        /// <summary>
        /// This is the only Initialize path that puts an exception into the InitMessageEventArgs.
        /// </summary>
        public virtual void InitializeExceptionMessage(IChannel aChannel, string aInterfaceName, string aMessageName, Exception e) {
            TriggerOnInitializeMessage(aChannel, aInterfaceName, aMessageName, e);
        }

        public virtual void InitializeEventMessage(IChannel aChannel, string aInterfaceName, string aMessageName) {
            TriggerOnInitializeMessage(aChannel, aInterfaceName, aMessageName, null);
        }

        /// <summary>
        /// Passes null interface and message names, so OnInitializeMessage handlers must accept
        /// null names here.
        /// </summary>
        public virtual void InitializeMessageEx(IChannel aChannel, MessageType aMessageType) {
            TriggerOnInitializeMessage(aChannel, null, null, null);
        }

        /// <summary>
        /// The library-name overloads discard aLibraryName and forward to the matching shorter
        /// overload, so they reach the same event.
        /// </summary>
        public virtual void InitializeMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName, MessageType aMessageType) {
            InitializeMessage(aChannel, aInterfaceName, aMessageName, aMessageType);
        }

        public virtual void InitializeExceptionMessage(IChannel aTransport, string aLibraryName, string aInterfaceName, string aMessageName, Exception aException) {
            InitializeExceptionMessage(aTransport, aInterfaceName, aMessageName, aException);
        }

        public virtual void InitializeEventMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName) {
            InitializeEventMessage(aChannel, aInterfaceName, aMessageName);
        }

        /// <summary>
        /// Raises OnFinalizeMessage with EventArgs.Empty.
        /// </summary>
        public virtual void FinalizeMessage() {
            TriggerOnFinalizeMessage();
        }

        /// <summary>
        /// These hooks are empty in the base and do nothing unless overridden.
        /// </summary>
        public virtual void InitializeRead(IChannel aChannel) {
        }

        public virtual void SetAttributes(IChannel aChannel, string[] aNames, string[] aValues) {
        }

        public virtual void ClearAttributes(IChannel aChannel) {
        }

        public virtual void InitializeRequest(IRequest aChannel) {
        }

        public virtual void FinalizeRequest(IRequest aChannel) {
        }

        public virtual void Clear() {
        }

        /// <summary>
        /// Copies the client ID and every event delegate, so the clone notifies the same
        /// subscribers. The envelope collection is assigned by reference, so adding or removing
        /// envelopes on either message affects both. The serializer, names and message type are not
        /// copied here.
        /// </summary>
        protected virtual void CloneFrom(Message aMessage) {
            fClientID = aMessage.ClientID;
            OnFinalizeMessage = aMessage.OnFinalizeMessage;
            OnInitializeMessage = aMessage.OnInitializeMessage;
            AfterReadMessageParam = aMessage.AfterReadMessageParam;
            BeforeWriteMessageParam = aMessage.BeforeWriteMessageParam;
            BeforeUnwrapEnvelopes = aMessage.BeforeUnwrapEnvelopes;
            BeforeWrapEnvelopes = aMessage.BeforeWrapEnvelopes;
            AfterUnwrapEnvelopes = aMessage.AfterUnwrapEnvelopes;
            AfterWrapEnvelopes = aMessage.AfterWrapEnvelopes;
            fEnvelopes = aMessage.Envelopes;
        }

        /// <summary>
        /// With envelopes registered, the body is serialized into a temporary MemoryStream,
        /// wrapped, and then copied into the caller's stream. Otherwise it is written straight
        /// through. The test is Count and not Enabled, so when every item is disabled the body
        /// still takes the buffered path and comes out unchanged.
        /// </summary>
        public void WriteToStream(Stream iStream) {
            if (Envelopes.Count > 0) {
                Stream lStream = new MemoryStream();
                DoWriteToStream(lStream);
                // WrapEnvelopes can return a different stream, already rewound to 0, so the copy
                // must read from the returned one.
                lStream = WrapEnvelopes(lStream);
                StreamHelpers.CopyFromStreamToStream(lStream, iStream);
                return;
            }
            DoWriteToStream(iStream);
        }

        /// <summary>
        /// UnwrapEnvelopes returns the input stream untouched when no envelopes are registered.
        /// </summary>
        public void ReadFromStream(Stream iStream) {
            Stream lStream = UnwrapEnvelopes(iStream);
            DoReadFromStream(lStream);
        }

        /// <summary>
        /// Each call serializes afresh, including envelope wrapping, and rewinds the result so
        /// callers read from the start.
        /// </summary>
        public virtual Stream GetStream() {
            Stream lStream = new MemoryStream();
            WriteToStream(lStream);
            lStream.Seek(0, SeekOrigin.Begin);
            return lStream;
        }

        public virtual Serializer SerializerInstance {
            get { return fSerializerInstance; }
            set { fSerializerInstance = value; }
        }

        /// <summary>
        /// The base always reports "application/unknown", and the setter discards what is assigned.
        /// </summary>
        public virtual string ContentType {
            get { return "application/unknown"; }
            set { }
        }

        public bool AddServerExceptionPrefix {
            get { return fAddServerExceptionPrefix; }
            set { fAddServerExceptionPrefix = value; }
        }

        public string ServerExceptionPrefix {
            get { return fServerExceptionPrefix; }
            set { fServerExceptionPrefix = value; }
        }

        /// <summary>
        /// The event fires before the serializer runs, so handlers see the value before it is
        /// written. The Trigger method itself checks for handlers, so no guard is needed here.
        /// </summary>
        public virtual void Write(string aName, object aValue, Type aType, StreamingFormat aFormat) {
            TriggerBeforeWriteMessageParam(aName, aValue, aType);
            SerializerInstance.Write(aName, aValue, aType, aFormat);
        }

        /// <summary>
        /// Explicit interface form that behaves like Write with StreamingFormat.Default.
        /// </summary>
        [Obsolete]
        void IMessage.Write(string aName, object aValue, Type aType) {
            TriggerBeforeWriteMessageParam(aName, aValue, aType);
            SerializerInstance.Write(aName, aValue, aType, StreamingFormat.Default);
        }

        /// <summary>
        /// HasBeforeWriteMessageParam skips boxing the value-type argument into object when nobody
        /// listens. The Trigger also checks for handlers, so the outcome is the same either way.
        /// </summary>
        public void WriteInt32(string aName, int aValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(aName, aValue);
            SerializerInstance.WriteInt32(aName, aValue);
        }

        public void WriteInt64(string aName, long aValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(aName, aValue);
            SerializerInstance.WriteInt64(aName, aValue);
        }

        /// <summary>
        /// String writes pass typeof(string) and the specific StreamingFormat so handlers can tell
        /// which string encoding is used. There is no pre-check because a string needs no boxing.
        /// </summary>
        public void WriteAnsiString(string aName, string aValue) {
            TriggerBeforeWriteMessageParam(aName, aValue, typeof(string), StreamingFormat.AnsiString);
            SerializerInstance.WriteAnsiString(aName, aValue);
        }

        public void WriteWideString(string aName, string aValue) {
            TriggerBeforeWriteMessageParam(aName, aValue, typeof(string), StreamingFormat.WideString);
            SerializerInstance.WriteWideString(aName, aValue);
        }

        public void WriteUtf8String(string aName, string aValue) {
            TriggerBeforeWriteMessageParam(aName, aValue, typeof(string), StreamingFormat.Utf8String);
            SerializerInstance.WriteUtf8String(aName, aValue);
        }

        public void WriteBoolean(string aName, bool aValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(aName, aValue);
            SerializerInstance.WriteBoolean(aName, aValue);
        }

        public void WriteDateTime(string aName, DateTime aValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(aName, aValue);
            SerializerInstance.WriteDateTime(aName, aValue);
        }

        public void WriteDecimal(string aName, decimal aValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(aName, aValue);
            SerializerInstance.WriteDecimal(aName, aValue);
        }

        public void WriteDouble(string aName, double aValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(aName, aValue);
            SerializerInstance.WriteDouble(aName, aValue);
        }

        /// <summary>
        /// A variant is reported with typeof(object) and StreamingFormat.Variant.
        /// </summary>
        public void WriteVariant(string aName, object aValue) {
            TriggerBeforeWriteMessageParam(aName, aValue, typeof(object), StreamingFormat.Variant);
            SerializerInstance.WriteVariant(aName, aValue);
        }

        public void WriteEnum(string aName, Enum aValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(aName, aValue);
            SerializerInstance.WriteEnum(aName, aValue);
        }

        public void WriteCurrency(string iName, decimal iValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(iName, iValue);
            SerializerInstance.WriteCurrency(iName, iValue);
        }

        public void WriteGuid(string iName, Guid iValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(iName, iValue);
            SerializerInstance.WriteGuid(iName, iValue);
        }

        public void WriteXml(string iName, XNode iValue) {
            if (HasBeforeWriteMessageParam)
                TriggerBeforeWriteMessageParam(iName, iValue);
            SerializerInstance.WriteXml(iName, iValue);
        }

        /// <summary>
        /// The value is read before the event fires, so handlers receive the decoded value.
        /// </summary>
        public object Read(string aName, Type aType, StreamingFormat aFormat) {
            object lResult = SerializerInstance.Read(aName, aType, aFormat);
            TriggerAfterReadMessageParam(aName, lResult, aType);
            return lResult;
        }

        [Obsolete]
        object IMessage.Read(string aName, Type aType) {
            object lResult = SerializerInstance.Read(aName, aType, StreamingFormat.Default);
            TriggerAfterReadMessageParam(aName, lResult, aType);
            return lResult;
        }

        /// <summary>
        /// Uses the same handler guard as the value-type writes to avoid boxing the result when
        /// nobody listens.
        /// </summary>
        public int ReadInt32(string aName) {
            int lResult = SerializerInstance.ReadInt32(aName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(aName, lResult);
            return lResult;
        }

        public long ReadInt64(string aName) {
            long lResult = SerializerInstance.ReadInt64(aName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(aName, lResult);
            return lResult;
        }

        /// <summary>
        /// String reads report the encoding-specific StreamingFormat, mirroring the string writes.
        /// </summary>
        public string ReadAnsiString(string aName) {
            string lResult = SerializerInstance.ReadAnsiString(aName);
            TriggerAfterReadMessageParam(aName, lResult, typeof(string), StreamingFormat.AnsiString);
            return lResult;
        }

        public string ReadWideString(string aName) {
            string lResult = SerializerInstance.ReadWideString(aName);
            TriggerAfterReadMessageParam(aName, lResult, typeof(string), StreamingFormat.WideString);
            return lResult;
        }

        public string ReadUtf8String(string aName) {
            string lResult = SerializerInstance.ReadUtf8String(aName);
            TriggerAfterReadMessageParam(aName, lResult, typeof(string), StreamingFormat.Utf8String);
            return lResult;
        }

        public bool ReadBoolean(string aName) {
            bool lResult = SerializerInstance.ReadBoolean(aName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(aName, lResult);
            return lResult;
        }

        public DateTime ReadDateTime(string aName) {
            DateTime lResult = SerializerInstance.ReadDateTime(aName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(aName, lResult);
            return lResult;
        }

        public decimal ReadDecimal(string aName) {
            decimal lResult = SerializerInstance.ReadDecimal(aName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(aName, lResult);
            return lResult;
        }

        public double ReadDouble(string aName) {
            double lResult = SerializerInstance.ReadDouble(aName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(aName, lResult);
            return lResult;
        }

        public object ReadVariant(string aName) {
            object lResult = SerializerInstance.ReadVariant(aName);
            TriggerAfterReadMessageParam(aName, lResult, typeof(object), StreamingFormat.Variant);
            return lResult;
        }

        public Enum ReadEnum(string aName, Type aType) {
            Enum lResult = SerializerInstance.ReadEnum(aName, aType);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(aName, lResult);
            return lResult;
        }

        public decimal ReadCurrency(string iName) {
            decimal lResult = SerializerInstance.ReadCurrency(iName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(iName, lResult);
            return lResult;
        }

        public Guid ReadGuid(string iName) {
            Guid lResult = SerializerInstance.ReadGuid(iName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(iName, lResult);
            return lResult;
        }

        public XNode ReadXml(string iName) {
            XNode lResult = SerializerInstance.ReadXml(iName);
            if (HasAfterReadMessageParam)
                TriggerAfterReadMessageParam(iName, lResult);
            return lResult;
        }

        /// <summary>
        /// Looks the exception type up by name through TypeManager. When the type is found, the
        /// serializer builds the exception; if that gives null and the message is not "", a
        /// ServerException is returned instead. An unknown type takes the same fallback. Null is
        /// returned only for an empty message, while a null message still yields a ServerException.
        /// Example: with the default prefix, message "Timeout" becomes "An exception occured on the
        /// server: Timeout".
        /// </summary>
        protected Exception CreateException(string aExceptionName, string aMessage) {
            Type lExceptionType = TypeManager.FindType(aExceptionName);
            if (lExceptionType != null) {
                // The serializer receives the found type and the message text.
                Exception lException = SerializerInstance.ReadException("ROException", aMessage, lExceptionType, true);
                if (lException == null && aMessage != "")
                    return new ServerException(AddServerExceptionPrefix ? ServerExceptionPrefix + aMessage : aMessage);
                return lException;
            }
            if (aMessage != "")
                return new ServerException(AddServerExceptionPrefix ? ServerExceptionPrefix + aMessage : aMessage);
            return null;
        }

        /// <summary>
        /// Never returns normally: it throws either the exception from ReadException or a generic
        /// one when that returns null.
        /// </summary>
        protected void ProcessException() {
            Exception lException = ReadException();
            if (lException != null)
                throw lException;
            throw new Exception("No Exception Information was received from the Server.");
        }

        public Guid ClientID {
            get { return fClientID; }
            set { fClientID = value; }
        }

        public MessageType MessageType {
            get { return fMessageType; }
            set { fMessageType = value; }
        }

        public string MessageName {
            get { return fMessageName; }
            set { fMessageName = value; }
        }

        public string InterfaceName {
            get { return fInterfaceName; }
            set { fInterfaceName = value; }
        }

        /// <summary>
        /// Serializes the whole message through GetStream, envelopes included, and takes at most
        /// the first 100 bytes. Those bytes are decoded as UTF-8 and handed to Validate. Example: a
        /// 40-byte stream gives lCount 40, a 500-byte one gives 100. A multi-byte character cut at
        /// the limit decodes as a replacement character. The base Validate returns false, so the
        /// result depends on an override.
        /// </summary>
        public bool IsValidMessage {
            get {
                long lMaxLength = 100;
                Stream lStream = GetStream();
                long lLength = lStream.Length;
                long lCount = lLength > lMaxLength ? lMaxLength : lLength;
                byte[] lBuffer = new byte[lCount];
                lStream.Read(lBuffer, 0, Convert.ToInt32(lCount));
                string lContent = System.Text.Encoding.UTF8.GetString(lBuffer, 0, lBuffer.Length);
                return Validate(lContent);
            }
        }

        public MessageEnvelopes Envelopes {
            get { return fEnvelopes; }
        }

        public event InitializeMessageEventHandler OnInitializeMessage;
        public event FinalizeMessageEventHandler OnFinalizeMessage;
        public event MessageParamEventHander BeforeWriteMessageParam;
        public event MessageParamEventHander AfterReadMessageParam;

        /// <summary>
        /// The typed Write and Read methods use these to skip boxing when no handler is attached.
        /// </summary>
        protected bool HasBeforeWriteMessageParam {
            get { return BeforeWriteMessageParam != null; }
        }

        protected bool HasAfterReadMessageParam {
            get { return AfterReadMessageParam != null; }
        }

        /// <summary>
        /// The Trigger methods are virtual so a subclass can intercept events; each one raises its
        /// event only when handlers exist.
        /// </summary>
        protected virtual void TriggerOnInitializeMessage(IChannel aChannel, string aInterfaceName, string aMessageName, Exception aException) {
            if (OnInitializeMessage != null)
                OnInitializeMessage(this, new InitMessageEventArgs(aChannel, aInterfaceName, aMessageName, aException));
        }

        protected virtual void TriggerOnFinalizeMessage() {
            if (OnFinalizeMessage != null)
                OnFinalizeMessage(this, EventArgs.Empty);
        }

        /// <summary>
        /// Two-argument overloads serve the value-type fast paths, three-argument ones serve the
        /// generic Write and Read, and four-argument ones serve strings and variants.
        /// </summary>
        protected virtual void TriggerBeforeWriteMessageParam(string aName, object aParameter) {
            if (BeforeWriteMessageParam != null)
                BeforeWriteMessageParam(this, new MessageParamEventArgs(aName, aParameter));
        }

        protected virtual void TriggerBeforeWriteMessageParam(string aName, object aParameter, Type aType) {
            if (BeforeWriteMessageParam != null)
                BeforeWriteMessageParam(this, new MessageParamEventArgs(aName, aParameter, aType));
        }

        protected virtual void TriggerBeforeWriteMessageParam(string aName, object aParameter, Type aType, StreamingFormat aStreamAs) {
            if (BeforeWriteMessageParam != null)
                BeforeWriteMessageParam(this, new MessageParamEventArgs(aName, aParameter, aType, aStreamAs));
        }

        protected virtual void TriggerAfterReadMessageParam(string aName, object aParameter) {
            if (AfterReadMessageParam != null)
                AfterReadMessageParam(this, new MessageParamEventArgs(aName, aParameter));
        }

        protected virtual void TriggerAfterReadMessageParam(string aName, object aParameter, Type aType) {
            if (AfterReadMessageParam != null)
                AfterReadMessageParam(this, new MessageParamEventArgs(aName, aParameter, aType));
        }

        protected virtual void TriggerAfterReadMessageParam(string aName, object aParameter, Type aType, StreamingFormat aStreamAs) {
            if (AfterReadMessageParam != null)
                AfterReadMessageParam(this, new MessageParamEventArgs(aName, aParameter, aType, aStreamAs));
        }

        /// <summary>
        /// The base rejects all content.
        /// </summary>
        public virtual bool Validate(string content) {
            return false;
        }

        /// <summary>
        /// Frame layout is the fixed header, one length byte, and then the marker bytes from
        /// BinHelpers.StringToAnsiStringBuffer. The length goes through a byte cast, so a marker
        /// must fit in 255 bytes. In an unchecked context, a 300-byte marker would record 44 and
        /// write only its first 44 bytes.
        /// </summary>
        public void WriteEnvelopeHeader(MessageEnvelope aEnvelope, Stream aStream) {
            aStream.Write(EnvelopeHeader, 0, EnvelopeHeader.GetLength(0));
            byte[] lMarker = BinHelpers.StringToAnsiStringBuffer(aEnvelope.EnvelopeMarker);
            byte lMarkerLength = (byte)lMarker.GetLength(0);
            aStream.WriteByte(lMarkerLength);
            aStream.Write(lMarker, 0, lMarkerLength);
        }

        /// <summary>
        /// Requires more than 6 bytes after the current position: 5 header bytes, the length byte,
        /// and at least one more. Example: at position 0 of a 6-byte stream the check fails and
        /// nothing is read. When the header does not match, the position is restored so the body
        /// stays readable. When it matches, the length byte is read and the name is read only if
        /// enough bytes remain. aEnvelopeName stays null whenever false is returned.
        /// </summary>
        protected bool CheckForEnvelope(Stream aStream, out string aEnvelopeName) {
            aEnvelopeName = null;
            long lPosition = aStream.Position;
            bool lResult = 6 < aStream.Length - lPosition;
            if (lResult) {
                byte[] lHeader = new byte[EnvelopeHeader.GetLength(0)];
                aStream.Read(lHeader, 0, lHeader.GetLength(0));
                lResult = lHeader[0] == EnvelopeHeader[0] && lHeader[1] == EnvelopeHeader[1] && lHeader[2] == EnvelopeHeader[2]
                    && lHeader[3] == EnvelopeHeader[3] && lHeader[4] == EnvelopeHeader[4];
                if (lResult) {
                    byte lNameLength = (byte)aStream.ReadByte();
                    lResult = lResult && aStream.Length - aStream.Position >= lNameLength;
                    if (lResult) {
                        byte[] lName = new byte[lNameLength];
                        aStream.Read(lName, 0, lName.GetLength(0));
                        aEnvelopeName = BinHelpers.AnsiStringFromBuffer(lName);
                    }
                }
                else {
                    aStream.Position = lPosition;
                }
            }
            return lResult;
        }

        /// <summary>
        /// Non-seekable input is first copied into a MemoryStream, because CheckForEnvelope
        /// restores positions and each unwrapped result is rewound. The loop peels one envelope per
        /// pass while the stream still starts with a header. The envelope is found by the name read
        /// from the stream, not by collection order, and an unknown name or an unassigned Envelope
        /// throws.
        /// </summary>
        protected Stream UnwrapEnvelopes(Stream aStream) {
            if (Envelopes.Count > 0) {
                if (!aStream.CanSeek) {
                    Stream lCopy = new MemoryStream();
                    StreamHelpers.CopyFromStreamToStream(aStream, lCopy);
                    lCopy.Seek(0, SeekOrigin.Begin);
                    aStream = lCopy;
                }
                TriggerBeforeUnwrapEnvelopes(aStream);
                string lEnvelopeName;
                while (CheckForEnvelope(aStream, out lEnvelopeName)) {
                    // A null item means no registered envelope carries that name.
                    MessageEnvelopeItem lItem = fEnvelopes[lEnvelopeName];
                    if (lItem == null)
                        throw new Exception(string.Format("Envelope '{0}' not found", lEnvelopeName));
                    if (lItem.Envelope == null)
                        throw new Exception(string.Format("Envelope '{0}' can not be processed; MessageEnvelope property is not assigned.", lEnvelopeName));
                    aStream = lItem.Envelope.Unwrap(aStream);
                    // Rewinds each unwrapped result so the next CheckForEnvelope starts at its
                    // beginning.
                    aStream.Seek(0, SeekOrigin.Begin);
                }
                TriggerAfterUnwrapEnvelopes(aStream);
            }
            return aStream;
        }

        /// <summary>
        /// Applies each enabled envelope in collection order, feeding it the previous result
        /// rewound to 0; disabled items are skipped. The final stream is rewound so WriteToStream
        /// copies it from the start.
        /// </summary>
        protected Stream WrapEnvelopes(Stream aStream) {
            TriggerBeforeWrapEnvelopes(aStream);
            foreach (MessageEnvelopeItem lItem in fEnvelopes) {
                if (lItem.Enabled) {
                    aStream.Seek(0, SeekOrigin.Begin);
                    aStream = lItem.Envelope.Wrap(this, aStream);
                }
            }
            TriggerAfterWrapEnvelopes(aStream);
            aStream.Seek(0, SeekOrigin.Begin);
            return aStream;
        }

        /// <summary>
        /// Handlers of these four events get the stream rewound to 0.
        /// </summary>
        public event StreamOperationEventHandler BeforeUnwrapEnvelopes;
        public event StreamOperationEventHandler AfterWrapEnvelopes;
        public event StreamOperationEventHandler AfterUnwrapEnvelopes;
        public event StreamOperationEventHandler BeforeWrapEnvelopes;

        /// <summary>
        /// Rewinding again after the handler means reads inside the handler do not shift where
        /// wrapping or unwrapping resumes.
        /// </summary>
        protected virtual void TriggerBeforeWrapEnvelopes(Stream aStream) {
            if (BeforeWrapEnvelopes != null) {
                aStream.Seek(0, SeekOrigin.Begin);
                BeforeWrapEnvelopes(this, new StreamOperationEventArgs(aStream));
                aStream.Seek(0, SeekOrigin.Begin);
            }
        }

        protected virtual void TriggerAfterUnwrapEnvelopes(Stream aStream) {
            if (AfterUnwrapEnvelopes != null) {
                aStream.Seek(0, SeekOrigin.Begin);
                AfterUnwrapEnvelopes(this, new StreamOperationEventArgs(aStream));
                aStream.Seek(0, SeekOrigin.Begin);
            }
        }

        protected virtual void TriggerAfterWrapEnvelopes(Stream aStream) {
            if (AfterWrapEnvelopes != null) {
                aStream.Seek(0, SeekOrigin.Begin);
                AfterWrapEnvelopes(this, new StreamOperationEventArgs(aStream));
                aStream.Seek(0, SeekOrigin.Begin);
            }
        }

        protected virtual void TriggerBeforeUnwrapEnvelopes(Stream aStream) {
            if (BeforeUnwrapEnvelopes != null) {
                aStream.Seek(0, SeekOrigin.Begin);
                BeforeUnwrapEnvelopes(this, new StreamOperationEventArgs(aStream));
                aStream.Seek(0, SeekOrigin.Begin);
            }
        }
    }
}
