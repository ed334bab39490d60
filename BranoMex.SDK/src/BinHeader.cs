/*
 * Holds the fixed 28-byte header that comes before every binary message body, and packs and
 * unpacks its fields at fixed offsets in one byte array. A new header starts as the ASCII
 * characters R, O, 1, 0, 7 followed by zeros. The setters write flags, message type and client ID
 * into that same buffer, and WriteToStream sends it unchanged. ReadFromStream overwrites the whole
 * buffer from the wire and throws unless the length, signature and version checks pass; after that
 * the getters decode the bytes just read.
 */
using System;
using BranoMex.SDK.Exceptions;
using BranoMex.SDK.Helpers;

namespace BranoMex.SDK
{
    class BinHeader
    {
        /// <summary>
        /// Byte layout used by the accessors: 0–1 signature, 2–4 version digits, 5 flags, 6 message
        /// type, 12–27 client ID; bytes 7–11 are never written here and stay zero in a new header.
        /// </summary>
        const Int32 BIN_HEADER_SIZE = 28;
        const Int32 OFFSET_MESSAGE_FLAGS = 5;
        const Int32 OFFSET_MESSAGE_TYPE = 6;
        const Int32 OFFSET_CLIENTID = 12;

        const Byte BINMESSAGE_FLAG_COMPRESSED = 1;

        /// <summary>
        /// Wire codes stored in byte 6; the MessageType property maps onto these, with Request and
        /// Response sharing code 0.
        /// </summary>
        const Int32 MESSAGE_TYPE_MESSAGE = 0;
        const Int32 MESSAGE_TYPE_EXCEPTION = 1;
        const Int32 MESSAGE_TYPE_EVENT = 2;
        const Int32 MESSAGE_TYPE_POLL = 128;
        const Int32 MESSAGE_TYPE_POLLRESPONSE = 129;

        /// <summary>
        /// Both bounds are 107, so ReadFromStream accepts version 107 and nothing else.
        /// </summary>
        public const Int32 MINIMUM_SUPPORTED_MESSAGE_VERSION = 107;
        public const Int32 MAXIMUM_SUPPORTED_MESSAGE_VERSION = 107;

        private Byte[] fHeader;

        public BinHeader()
        {
            fHeader = new Byte[BIN_HEADER_SIZE];
            fHeader[0] = (Byte)'R';
            fHeader[1] = (Byte)'O';
            fHeader[2] = (Byte)'1';
            fHeader[3] = (Byte)'0';
            fHeader[4] = (Byte)'7';
        }

        public void WriteToStream(System.IO.Stream iStream)
        {
            iStream.Write(fHeader, 0, BIN_HEADER_SIZE);
        }

        public void ReadFromStream(System.IO.Stream iStream)
        {
            // Reads repeat until all 28 bytes have arrived; a read returning no bytes before then is
            // treated as the end of the stream.
            Int32 lBytes = 0;
            Int32 lRead;
            while (lBytes < BIN_HEADER_SIZE && (lRead = iStream.Read(fHeader, lBytes, BIN_HEADER_SIZE - lBytes)) > 0)
                lBytes += lRead;
            // Fewer than 28 bytes means the stream ended early; this check runs before any field
            // is decoded from the buffer.
            if (lBytes != BIN_HEADER_SIZE)
                BinHelpers.UnexpectedEndOfStream();

            // The signature is checked before the version, so input that is not a message at all
            // reports the signature error along with the raw header bytes.
            if (!SignatureValid)
                throw new InvalidStreamException("Invalid BinMessage signature found\r\r" + BinHelpers.AnsiStringFromBuffer(fHeader), iStream);

            if (MessageVersion < MINIMUM_SUPPORTED_MESSAGE_VERSION)
                throw new InvalidStreamException("Unsupported BinMessage " + MessageVersion.ToString() + " version found; at least " + MINIMUM_SUPPORTED_MESSAGE_VERSION.ToString() + " or above is required.", iStream);

            if (MessageVersion > MAXIMUM_SUPPORTED_MESSAGE_VERSION)
                throw new InvalidStreamException("Unsupported BinMessage " + MessageVersion.ToString() + " version found; " + MAXIMUM_SUPPORTED_MESSAGE_VERSION.ToString() + " is the latest supported version.", iStream);

        }

        #region Properties

        public Int32 MessageVersion
        {
            // Reads bytes 2–4 as decimal digit characters: '1', '0', '7' gives 1*100 + 0*10 + 7 =
            // 107.
            get { return ((fHeader[2] - (Byte)'0') * 100) + ((fHeader[3] - (Byte)'0') * 10) + (fHeader[4] - (Byte)'0'); }
        }

        public Boolean Compressed
        {
            get { return ((fHeader[OFFSET_MESSAGE_FLAGS] & BINMESSAGE_FLAG_COMPRESSED) == BINMESSAGE_FLAG_COMPRESSED) ; }
            // The setter replaces the whole flags byte with 1 or 0, so any other bits in byte 5
            // are cleared; the getter tests only bit 0.
            set { if (value) fHeader[OFFSET_MESSAGE_FLAGS] = BINMESSAGE_FLAG_COMPRESSED; else fHeader[OFFSET_MESSAGE_FLAGS] = (Byte)0; }
        }
        public Boolean SignatureValid
        {
            // Checks only the first two bytes; the version digits are checked separately in
            // ReadFromStream.
            get { return ((fHeader[0] == (Byte)'R') && (fHeader[1] == (Byte)'O')); }
        }

        public MessageType MessageType
        {
            get {
                // A byte outside the five known codes throws, so reading MessageType on a header
                // with an unknown code fails instead of returning a value.
                switch (fHeader[OFFSET_MESSAGE_TYPE])
                {
                    case MESSAGE_TYPE_MESSAGE:
                        return MessageType.Request;

                    case MESSAGE_TYPE_EXCEPTION:
                        return MessageType.Exception;

                    case MESSAGE_TYPE_EVENT:
                        return MessageType.Event;

                    case MESSAGE_TYPE_POLL:
                        return MessageType.Poll;

                    case MESSAGE_TYPE_POLLRESPONSE:
                        return MessageType.PollResponse;

                    default:
                        throw new System.Exception(String.Format("Invalid or unspported Message Type '{0}'.", fHeader[OFFSET_MESSAGE_TYPE]));
                }
            }
            set
            {
                switch (value)
                {
                    // Request and Response both encode as 0, and the getter decodes 0 as Request,
                    // so a Response written here reads back as Request.
                    case MessageType.Request:
                    case MessageType.Response:
                        fHeader[OFFSET_MESSAGE_TYPE] = (Byte)MESSAGE_TYPE_MESSAGE;
                        break;

                    case MessageType.Exception:
                        fHeader[OFFSET_MESSAGE_TYPE] = (Byte)MESSAGE_TYPE_EXCEPTION;
                        break;

                    case MessageType.Event:
                        fHeader[OFFSET_MESSAGE_TYPE] = (Byte)MESSAGE_TYPE_EVENT;
                        break;

                    case MessageType.Poll:
                        fHeader[OFFSET_MESSAGE_TYPE] = (Byte)MESSAGE_TYPE_POLL;
                        break;

                    case MessageType.PollResponse:
                        fHeader[OFFSET_MESSAGE_TYPE] = (Byte)MESSAGE_TYPE_POLLRESPONSE;
                        break;

                    default:
                        throw new System.Exception(String.Format("Invalid or unspported Message Type '{0}'.", value));
                }
            }
        }

        public System.Guid ClientID
        {
            get
            {
                // Copies the SIZE_GUID bytes at offset 12 into a new array; Guid(byte[]) takes the
                // byte order that Guid.ToByteArray produces in the setter, so a value that is set
                // reads back unchanged.
                Byte[] lTemp = new Byte[BinHelpers.SIZE_GUID];
                BinHelpers.CopyBuffer(fHeader, lTemp, OFFSET_CLIENTID, 0, BinHelpers.SIZE_GUID);
                return new System.Guid(lTemp);
            }
            set
            {
                BinHelpers.CopyBuffer (value.ToByteArray(), fHeader, 0, OFFSET_CLIENTID, BinHelpers.SIZE_GUID);
            }
        }
        #endregion
    }
}
