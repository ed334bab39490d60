/*
 * Implements the binary message format on top of Message: a BinHeader followed by a body built by
 * a BinSerializer, optionally compressed. Each Initialize method replaces the header and
 * serializer and sets the header's message type. For requests and events it also writes the
 * interface name and then the message name at the start of the body. Writing sets the type,
 * compression flag and client ID on the header, emits the header and then the body. Reading
 * rebuilds the header and serializer, reads the body through the compressed or plain path that the
 * header flag selects, and then takes back the names, client ID or exception according to the
 * message type.
 */
using System;
using System.Linq;
using BranoMex.SDK.Server;
using BranoMex.SDK.Types;
using BranoMex.SDK.Helpers;
using BranoMex.SDK.Exceptions;
using System.IO;

namespace BranoMex.SDK
{
    [Message]
    [Default]
    public class BinMessage : Message
    {
        /// <summary>
        /// 5,242,880 bytes (5 × 1024 × 1024); the default for both the message size limit and the
        /// decompressed size limit.
        /// </summary>
        private const int MAX_BINMESSAGE_SIZE = 5242880;
        #region Fields

        private BinHeader fBinHeader;
        private Boolean fUseCompression = true;
        /// <summary>
        /// Bodies shorter than this many bytes are sent uncompressed even when compression is on;
        /// see WriteToStream.
        /// </summary>
        private Int32 fMinSizeForCompression = 4096;
        private Int32 fMaxMessageSize = MAX_BINMESSAGE_SIZE;
        private Int32 fMaxDecompressedMessageSize = MAX_BINMESSAGE_SIZE;
        private Boolean fEnforceMaxMessageSize = true;

        #endregion

        public BinMessage()
        {
            fBinHeader = new BinHeader();
        }

        /// <summary>
        /// The names are written as the first two body values, interface first, because
        /// DoReadFromStream reads them back in that order for Request messages.
        /// </summary>
        public override void InitializeMessage(IChannel aChannel, String aInterfaceName, String aMessageName, MessageType aMessageType)
        {
            base.InitializeMessage(aChannel, aInterfaceName, aMessageName, aMessageType);
            fBinHeader = new BinHeader();
            fBinHeader.MessageType = aMessageType;
            SerializerInstance = new BinSerializer();
            this.MessageName = aMessageName;
            this.InterfaceName = aInterfaceName;
            SerializerInstance.WriteAnsiString(null, InterfaceName);
            SerializerInstance.WriteAnsiString(null, MessageName);
        }

        public override void InitializeExceptionMessage(IChannel aChannel, String aInterfaceName, String aMessageName, Exception aException)
        {
            base.InitializeExceptionMessage(aChannel, aInterfaceName, aMessageName, aException);
            fBinHeader = new BinHeader();
            fBinHeader.MessageType = MessageType.Exception;
            SerializerInstance = new BinSerializer();
            
            // An exception body has no interface or message name; it starts directly with the
            // exception data, which matches what ReadException reads.
            WriteException(aException);
        }

        public override void InitializeEventMessage(IChannel aChannel, String aInterfaceName, String aMessageName)
        {
            base.InitializeEventMessage(aChannel, aInterfaceName, aMessageName);
            fBinHeader = new BinHeader();
            fBinHeader.MessageType = MessageType.Event;
            SerializerInstance = new BinSerializer();

            this.MessageName = aMessageName;
            this.InterfaceName = aInterfaceName;
            SerializerInstance.WriteAnsiString(null, InterfaceName);
            SerializerInstance.WriteAnsiString(null, MessageName);
        }

        /// <summary>
        /// Sets up the header and serializer only; unlike InitializeMessage, nothing is written to
        /// the body, so the caller supplies all of its contents.
        /// </summary>
        public override void InitializeMessageEx(IChannel aChannel, MessageType aMessageType)
        {
            base.InitializeMessageEx(aChannel, aMessageType);
            fBinHeader = new BinHeader();
            fBinHeader.MessageType = aMessageType;
            SerializerInstance = new BinSerializer();
        }

        /// <summary>
        /// Drops the serializer and names but keeps the current header and settings; a later
        /// Initialize or DoReadFromStream call creates a new serializer.
        /// </summary>
        public override void Clear()
        {
            SerializerInstance = null;
            MessageName = "";
            InterfaceName = "";
        }

        public override IMessage Clone()
        {
            BinMessage lResult = new BinMessage();
            lResult.CloneFrom(this);
            return lResult;
        }

        /// <summary>
        /// Copies only the compression and size settings here, and the cast throws
        /// InvalidCastException if aMessage is not a BinMessage. The header is not copied: Clone
        /// gives the copy its own new header.
        /// </summary>
        protected override void CloneFrom(Message aMessage)
        {
            base.CloneFrom(aMessage);

            var msg = (BinMessage)aMessage;
            fUseCompression = msg.fUseCompression;
            fMaxMessageSize = msg.fMaxMessageSize;
            fMinSizeForCompression = msg.fMinSizeForCompression;
            fEnforceMaxMessageSize = msg.fEnforceMaxMessageSize;
            fMaxDecompressedMessageSize = msg.fMaxDecompressedMessageSize;
        }

        protected override void DoWriteToStream(Stream iStream)
        {
            // Passes the header's current type back in, so the type set at initialization is kept.
            WriteToStream(fBinHeader.MessageType, iStream);
        }

        public void WriteToStream(MessageType iMessageType, Stream iStream)
        {
            fBinHeader.MessageType = iMessageType;
            // Compression is chosen on each write from the body length: with the default threshold
            // of 4096, a 4095-byte body goes out plain and a 4096-byte body is compressed. The
            // flag must be set before the header is written, because the reader chooses its
            // decompression path from it.
            fBinHeader.Compressed = (this.UseCompression && !(((BinSerializer)SerializerInstance).Stream.Length < this.MinSizeForCompression));
            // The client ID is copied from the message on every write, so a change made after
            // initialization still reaches the wire.
            fBinHeader.ClientID = this.ClientID;
            fBinHeader.WriteToStream(iStream);
            if (fBinHeader.Compressed)
                (SerializerInstance as BinSerializer).WriteToCompressedStream(iStream);
            else
                SerializerInstance.WriteToStream(iStream);
        }

        protected override void DoReadFromStream(Stream iStream)
        {
            // A new header and serializer keep anything from an earlier message on this instance
            // out of the new one.
            fBinHeader = new BinHeader();
            SerializerInstance = new BinSerializer();
            fBinHeader.ReadFromStream(iStream);
            this.MessageType = fBinHeader.MessageType;

            // The decompressed size cap and the enforcement flag apply only to compressed bodies;
            // plain bodies are read without them.
            if (fBinHeader.Compressed)
                (SerializerInstance as BinSerializer).ReadFromCompressedStream(iStream, MaxDecompressedMessageSize, EnforceMaxMessageSize);
            else
                SerializerInstance.ReadFromStream(iStream);

            // The header getter decodes type 0 as Request, never as Response. Events carry no
            // client ID, while requests, exceptions and polls take it from the header; poll bodies
            // are not parsed further here.
            switch (fBinHeader.MessageType)
            {

                case MessageType.Request:
                case MessageType.Response:
                    this.ClientID = fBinHeader.ClientID;
                    this.InterfaceName = SerializerInstance.ReadAnsiString(null);
                    this.MessageName = SerializerInstance.ReadAnsiString(null);
                    break;

                case MessageType.Event:
                    this.InterfaceName = SerializerInstance.ReadAnsiString(null);
                    this.MessageName = SerializerInstance.ReadAnsiString(null);
                    break;

                case MessageType.Exception:
                    this.ClientID = fBinHeader.ClientID;
                    this.ProcessException();
                    break;

                case MessageType.Poll:
                case MessageType.PollResponse:
                    this.ClientID = fBinHeader.ClientID;
                    break;

                default:
                    throw new InvalidMessageTypeException(String.Format("Unsupported messages type '{0}'.", fBinHeader.MessageType.ToString()));
            }
        }

        public override void WriteException(Exception e)
        {
            // The body layout is the type name as ANSI, the message as UTF-8, then for a
            // ServerException its public properties through DoWriteObject; ReadException reads
            // back only the first two.
            SerializerInstance.WriteAnsiString(null, e.GetType().Name);
            SerializerInstance.WriteUtf8String(null, e.Message);

            BranoMex.SDK.Types.ServerException lServerException;
            if (null != (lServerException = e as BranoMex.SDK.Types.ServerException))
            {
                SerializerInstance.DoWriteObject("", lServerException);
            }

        }

        public override Exception ReadException()
        {
            String lExceptionClass = SerializerInstance.ReadAnsiString(null);
            String lMessage = SerializerInstance.ReadUtf8String(null);

            return CreateException(lExceptionClass, lMessage);
        }

        public override string DefaultDispatcherName
        {
            get { return "bin"; }
        }

        public Boolean UseCompression
        {
            get { return fUseCompression; }
            set { fUseCompression = value; }
        }

        public Int32 MinSizeForCompression
        {
            get { return fMinSizeForCompression; }
            set { fMinSizeForCompression = value; }
        }


        /// <summary>
        /// Reflects the current header: 107 for a new header, or the value read from the stream
        /// after DoReadFromStream.
        /// </summary>
        public Int32 MessageVersion
        {
            get { return fBinHeader.MessageVersion; }
        }

        public Int32 MaxMessageSize
        {
            get
            {
                return fMaxMessageSize;
            }
            set
            {
                fMaxMessageSize = value;
            }
        }
        /// <summary>
        /// Protects server from flooding with compressed messages that are too big, once decompressed.
        /// It is recommended to control this to prevent server memory overflows.
        /// </summary>
        public Int32 MaxDecompressedMessageSize
        {
            get
            {
                return fMaxDecompressedMessageSize;
            }
            set
            {
                fMaxDecompressedMessageSize = value;
            }
        }

        /// <summary>
        /// Passed together with MaxDecompressedMessageSize into the compressed read path in
        /// DoReadFromStream.
        /// </summary>
        public Boolean EnforceMaxMessageSize
        {
            get
            {
                return fEnforceMaxMessageSize;
            }
            set
            {
                fEnforceMaxMessageSize = value;
            }
        }

        public override string ContentType
        {
            get
            {
                return "application/octet-stream";
            }
        }


        /// <summary>
        /// Checks the same two signature characters as BinHeader.SignatureValid; content shorter
        /// than two characters is rejected before it is indexed.
        /// </summary>
        public override bool Validate(string content)
        {
            if (content.Length < 2)
                return false;
            return (content[0]=='R' && content[1]=='O');
        }
    }


}
