/*
 * Serializes values into a flat binary buffer held in fStream and reads them back from it, with no
 * field names or tags. Each typed Write appends at the buffer's position and each Read consumes
 * from it, so a reader must call the Read methods in exactly the order the writer called the Write
 * methods. The typed methods here ignore their name arguments. Nullable values such as blobs,
 * arrays, objects, complex types and generic lists start with a one-byte assigned/unassigned flag,
 * and strings and blobs carry an Int32 length prefix. Whole buffers move in and out through
 * WriteToStream/ReadFromStream, or through the deflated variants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BranoMex.SDK;
using BranoMex.SDK.Helpers;

using BranoMex.SDK.Types;

namespace BranoMex.SDK
{
    public class BinSerializer : Serializer
    {
		/// <summary>
		/// The shared cursor for every Write and Read in this class. ReadFromStream and
		/// ReadFromCompressedStream replace it with a new MemoryStream, so a Stream reference taken
		/// earlier from the Stream property no longer sees later data.
		/// </summary>
		private System.IO.Stream fStream;
		public System.IO.Stream Stream { get { return fStream; } }

		/// <summary>
		/// Starts with an empty MemoryStream to build a message, which WriteToStream or
		/// WriteToCompressedStream then copies out.
		/// </summary>
		public BinSerializer()
        {
            this.fStream = new System.IO.MemoryStream();
			
        }

        /// <summary>
        /// Reads and writes go straight to the caller's stream at its current position.
        /// WriteToStream seeks it to 0, so it must be seekable for that call.
        /// </summary>
        public BinSerializer(Stream aStream)
        {
            this.fStream = aStream;
        }

        /// <summary>
        /// Mirrors ObjectToStream. It first reads the ANSI type-name header, resolves it with
        /// TypeManager.FindType, then reads the body as that type, starting at aStream's current
        /// position.
        /// </summary>
        public static object StreamToObject(Stream aStream) 
        {
            BinSerializer d = new BinSerializer(aStream);
			String typeName = (String) d.Read("", typeof(System.String), StreamingFormat.AnsiString);
            return d.Read("", TypeManager.FindType(typeName), StreamingFormat.Default);
        }

        /// <summary>
        /// Writes the runtime type's short name and then the object itself into a private buffer.
        /// It copies the result into a new MemoryStream rewound to 0, so the caller can read it at
        /// once or pass it to StreamToObject. A null has no runtime type for the header, so it is
        /// rejected.
        /// </summary>
        public static Stream  ObjectToStream(object o) {
            if (o == null) {
                throw new Exception("Cannot stream a null object");
            }
			
            BinSerializer s = new BinSerializer();
			s.Write("", o.GetType().Name, typeof (System.String), StreamingFormat.AnsiString);
            s.Write("", o, o.GetType(), StreamingFormat.Default);
            System.IO.MemoryStream m = new System.IO.MemoryStream();
            s.WriteToStream(m);
            m.Seek(0, System.IO.SeekOrigin.Begin);
            return m;
        }        

        /// <summary>
        /// Copies the whole buffer from byte 0, whatever the current read or write position is.
        /// Afterwards fStream is left positioned at its end.
        /// </summary>
        public override void WriteToStream(Stream iStream)
        {
			fStream.Seek(0, System.IO.SeekOrigin.Begin);
			Byte[] arr = new byte [fStream.Length];
			fStream.Read(arr, 0, arr.Length);
			iStream.Write(arr, 0, arr.Length);            
        }

        /// <summary>
        /// Deflates a snapshot of the entire buffer at best compression and writes the output in
        /// 4096-byte chunks.
        /// </summary>
        public void WriteToCompressedStream(Stream iStream)
        {
			fStream.Seek(0, System.IO.SeekOrigin.Begin);
			Byte[] arr = new byte [fStream.Length];
			fStream.Read(arr, 0, arr.Length);

            BranoMex.SDK.ZLib.Zip.Compression.Deflater deflater = new BranoMex.SDK.ZLib.Zip.Compression.Deflater();
            deflater.SetInput(arr);
            deflater.SetLevel(BranoMex.SDK.ZLib.Zip.Compression.Deflater.BEST_COMPRESSION);
            // Finish must follow SetInput so the deflater flushes its final block and eventually
            // reports IsFinished. The loop stops once that happens or once a Deflate call produces
            // no bytes.
            deflater.Finish();
            Int32 count = 0;
            arr = new byte[4096];
            do
            {
                count = deflater.Deflate(arr);
                if (count > 0)
                {
					iStream.Write(arr, 0, count);
                }
            } while (!(deflater.IsFinished) & (count > 0));
        }
        

        /// <summary>
        /// Takes everything from iStream's current position to its end. For example, with Length
        /// 100 and Position 20, it takes 80 bytes. These bytes go into a fresh MemoryStream, and
        /// rewinding it makes the next Read start at the first byte.
        /// </summary>
        public override void ReadFromStream(Stream iStream)
        {
            Byte[] LBytes = new byte [iStream.Length - iStream.Position];
            Int32 LRead = iStream.Read(LBytes, 0, LBytes.Length);
            if (LRead != LBytes.Length) {
                BinHelpers.UnexpectedEndOfStream();
            }
            
            this.fStream = new System.IO.MemoryStream();
			fStream.Write(LBytes, 0, LBytes.Length);
			fStream.Seek(0, System.IO.SeekOrigin.Begin);
        }

        /// <summary>
        /// Inflates the rest of iStream into a new buffer in chunks of 262144 bytes.
        /// </summary>
        public void ReadFromCompressedStream(Stream iStream, int aMaxDecompressedMessageSize, bool aEnforceMaxSize)
        {
            this.fStream = new System.IO.MemoryStream();
            Byte[] LBytes = new byte [iStream.Length - iStream.Position];
            Int32 LRead = iStream.Read(LBytes, 0, LBytes.Length);
            Int32 TotalByteCount = 0;
            BranoMex.SDK.ZLib.Zip.Compression.Inflater decompressor = new BranoMex.SDK.ZLib.Zip.Compression.Inflater();
            decompressor.SetInput(LBytes);
            Int32 count = 0;
            LRead = 262144;
            LBytes = new byte[LRead];
            do
            {
                count = decompressor.Inflate(LBytes);
                if (count > 0)
                {
					fStream.Write(LBytes, 0, count);
					TotalByteCount += count;
                }
				
				// The limit is checked after each chunk has been written, so up to one chunk past
				// the limit is buffered before the throw. For example, with a limit of 1000 and a
				// first chunk of 5000 bytes, the exception comes after those 5000 bytes are
				// written.
				if (aEnforceMaxSize && TotalByteCount > aMaxDecompressedMessageSize) {
					throw new Exception(String.Format("The Message size limit of {0} bytes was reached while trying to decompress the message.", aMaxDecompressedMessageSize));
				}
            } while (!((decompressor.IsFinished))&(count > 0));
			// Rewinds so that the following Read calls start at the first decompressed byte.
			fStream.Seek(0, System.IO.SeekOrigin.Begin);
        }        

        public override void WriteGuid(String iName, Guid iValue)
        {
            // Guid.ToByteArray yields 16 bytes, and ReadGuid rebuilds the value with the
            // Guid(byte[]) constructor.
            Byte[] LBytes = iValue.ToByteArray();
			fStream.Write(LBytes, 0, LBytes.Length);
        }        

        public override void WriteDecimal(String iName, Decimal iValue)
        {
            // GetBits returns the low, mid and high words and then the flags word. ReadDecimal
            // feeds them back to the decimal constructor in the same order.
            int[] LBytes = Decimal.GetBits(iValue);
            this.WriteInt32(LBytes[0]);
            this.WriteInt32(LBytes[1]);
            this.WriteInt32(LBytes[2]);
            this.WriteInt32(LBytes[3]);
        }

        public override void WriteAnsiString(String iName, String iValue)
        {
            this.WriteAnsiString(iValue);
        }

        public override void WriteWideString(String iName, String iValue)
        {
            this.WriteWideString(iValue);
        }

        public override void WriteUtf8String(String iName, String iValue)
        {
            this.WriteUtf8String(iValue);
        }

        /// <summary>
        /// Used for the one-byte assigned/unassigned flags that precede nullable values.
        /// </summary>
        public void WriteByte(byte iValue) {
            Byte[] LBytes = new byte [BinHelpers.SIZE_BYTE];
            LBytes[0] = iValue;
			fStream.Write(LBytes, 0, BinHelpers.SIZE_BYTE);			
        }

        public override void WriteInt32(String iName, Int32 iValue)
        {
            this.WriteInt32(iValue);
        }

        public override void WriteInt64(String iName, Int64 iValue)
        {
            Byte[] LBytes = BinHelpers.Int64ToBuffer(iValue);
			fStream.Write(LBytes, 0, BinHelpers.SIZE_INT64);
        }

        public override void WriteCurrency(String iName, Decimal iValue)
        {
            Byte[] LBytes = BinHelpers.CurrencyToBuffer(iValue);
			fStream.Write(LBytes, 0, BinHelpers.SIZE_CURRENCY);
        }

        public override void WriteDouble(String iName, Double iValue)
        {
            Byte[] LBytes = System.BitConverter.GetBytes(iValue);
			fStream.Write(LBytes, 0, LBytes.Length);
        }

        public override void WriteEnum(String iName, Enum iValue)
        {
            // Only the numeric value is stored, not the member name. Reordering or renumbering
            // enum members therefore changes what existing data decodes to when ReadEnum maps it
            // back with Enum.ToObject.
            this.WriteInt32(((IConvertible) iValue).ToInt32(null));
        }

        public override void WriteDateTime(String iName, DateTime iValue)
        {
            // A DateTime travels as the double produced by BinHelpers.DateTimeToDelphiDate, and
            // ReadDateTime reverses it with DelphiDateToDateTime.
            this.WriteDouble(null, BinHelpers.DateTimeToDelphiDate(iValue));
        }

        /// <summary>
        /// A Boolean takes a full 4-byte Int32 of 1 or 0. ReadBoolean treats any nonzero value as
        /// true.
        /// </summary>
        public override void WriteBoolean(String iName, Boolean iValue)
        {
            if (iValue) {
                this.WriteInt32(1);
            } else {
                this.WriteInt32(0);
            }
        }

        /// <summary>
        /// Layout is flag, Int32 length, then content. The source is rewound first so its whole
        /// content is written even if it was partly read. An empty stream writes length 0 and reads
        /// back as an empty Binary, not as null.
        /// </summary>
        public override void WriteBinary(String iName, Stream iValue)
        {
            if (iValue != null) {
                this.WriteByte(BinHelpers.FLAG_OBJECT_ASSIGNED);
                this.WriteInt32((int) iValue.Length);
                if (iValue.Length > 0) {
                    iValue.Seek(0, System.IO.SeekOrigin.Begin);
                    StreamHelpers.CopyFromStreamToStream(iValue, fStream);
                }
            } else {
                this.WriteByte(BinHelpers.FLAG_OBJECT_UNASSIGNED);
            }
        }

        /// <summary>
        /// The type name after the flag is what BeginReadObject passes to TypeManager to create the
        /// instance. EndWriteObject adds nothing, since this format has no closing marker.
        /// </summary>
        public override void BeginWriteObject(String iName, Object iValue)
        {
            if (iValue == null) {
                this.WriteByte(BinHelpers.FLAG_OBJECT_UNASSIGNED);
            } else {
                this.WriteByte(BinHelpers.FLAG_OBJECT_ASSIGNED);
                this.WriteAnsiString(iValue.GetType().Name);
            }
        }

        public override void EndWriteObject(String iName, Object iValue)
        {
        }

        /// <summary>
        /// Every element is written with the array's declared element type, not its own runtime
        /// type, because ReadArray reads each element with iType.GetElementType().
        /// </summary>
        public override void WriteArray(String iName, Array iValue, StreamingFormat aFormat)
        {
            if (iValue != null) {
                this.WriteByte(BinHelpers.FLAG_OBJECT_ASSIGNED);
                this.WriteInt32(iValue.Length);
				Type aType = iValue.GetType().GetElementType();
                foreach (Object LElem in iValue) {
                    this.Write(null, LElem, aType, aFormat);
                }
            } else {
                this.WriteByte(BinHelpers.FLAG_OBJECT_UNASSIGNED);
            }
        }

        public override Guid ReadGuid(String iName)
        {
            Byte[] buffer = new byte [BinHelpers.SIZE_GUID];
            fStream.Read(buffer, 0, BinHelpers.SIZE_GUID);
            return new Guid(buffer);
        }        

        public override Decimal ReadDecimal(String iName)
        {
            // C# evaluates array initializers left to right, so the four ReadInt32 calls consume
            // the parts in the order WriteDecimal wrote them.
            return new Decimal(new int[] {ReadInt32(), ReadInt32(), ReadInt32(), ReadInt32()});
        }

        public override String ReadAnsiString(String iName)
        {
            return this.ReadAnsiString();
        }

        public override String ReadWideString(String iName)
        {
            return this.ReadWideString();
        }

        public override String ReadUtf8String(String iName)
        {
            return this.ReadUtf8String();
        }

        /// <summary>
        /// Returns the flag byte that the nullable readers test.
        /// </summary>
        public byte ReadByte() {
            Byte[] LBytes = new byte [BinHelpers.SIZE_BYTE];
						
			fStream.Read(LBytes, 0, BinHelpers.SIZE_BYTE);
            return LBytes[0];
            
        }

        public override Int32  ReadInt32(String iName)
        {
            return this.ReadInt32();
        }

        /// <summary>
        /// A short read is reported through BinHelpers.UnexpectedEndOfStream instead of decoding a
        /// partly filled buffer.
        /// </summary>
        public override Int64 ReadInt64(String iName)
        {
            Byte[] LBytes = new byte [BinHelpers.SIZE_INT64];
			int read = fStream.Read(LBytes, 0, BinHelpers.SIZE_INT64);
			if (read != BinHelpers.SIZE_INT64) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.Int64FromBuffer(LBytes);
        }

        public override Decimal ReadCurrency(String iName)
        {
            Byte[] LBytes = new byte [BinHelpers.SIZE_CURRENCY];
			int read = fStream.Read(LBytes, 0, BinHelpers.SIZE_CURRENCY);
			if (read != BinHelpers.SIZE_CURRENCY) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.CurrencyFromBuffer(LBytes);
        }

        public override Double  ReadDouble(String iName)
        {
            Byte[] LBytes = new byte [BinHelpers.SIZE_DOUBLE];
			// BitConverter uses machine byte order, matching BitConverter.GetBytes in WriteDouble.
			fStream.Read(LBytes, 0, LBytes.Length);
            return System.BitConverter.ToDouble(LBytes, 0);
        }

        public override Enum ReadEnum(String iName, Type iType)
        {
            return ((Enum) Enum.ToObject(iType, ReadInt32()));
        }

        public override DateTime ReadDateTime(String iName)
        {
            return BinHelpers.DelphiDateToDateTime(this.ReadDouble(null));
        }

        public override Boolean  ReadBoolean(String iName)
        {
            Int32 LValue = ReadInt32();
            if (LValue == 0) {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Any flag byte other than unassigned is taken as assigned. The length is checked against
        /// the whole buffer's length before the allocation, and a short read is then reported.
        /// Length 0 gives an empty Binary, and the unassigned flag gives null.
        /// </summary>
        public override BranoMex.SDK.Types.Binary ReadBinary(String iName)
        {
            if (ReadByte() != BinHelpers.FLAG_OBJECT_UNASSIGNED) {
                Int32 LLen = this.ReadInt32();
                if (LLen > fStream.Length) {
                    throw new Exception("Invalid sub-stream length read from stream.");
                }
                if (LLen > 0) {
                    Byte[] LBytes = new byte [LLen];
					int read = fStream.Read(LBytes, 0, LLen);
					if (read != LLen) {
						BinHelpers.UnexpectedEndOfStream();
					}
                    return new BranoMex.SDK.Types.Binary(LBytes);
                } else {
                    return new BranoMex.SDK.Types.Binary();
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike ReadBinary, this accepts only the exact assigned flag, and any other byte yields
        /// null. The length must lie between 0 and the buffer length, which bounds the allocation
        /// by the data size.
        /// </summary>
        public override Array ReadArray(String iName, Type iType, StreamingFormat aFormat)
        {
            if (this.ReadByte() == BinHelpers.FLAG_OBJECT_ASSIGNED) {
                Int32 LLen = this.ReadInt32();
                if ((LLen < 0) || (LLen > fStream.Length)) {
                    throw new Exception("Invalid array length read from stream.");
                }
                Array LArr = Array.CreateInstance(iType.GetElementType(), LLen);
                for (Int32 i = 0; i <= LLen - 1; i++) {
                    LArr.SetValue(this.Read(null, iType.GetElementType(), aFormat), i);
                }
                return LArr;
            }
            return null;
        }

        /// <summary>
        /// The class name in the data, not aType, decides what TypeManager instantiates. No members
        /// are read here.
        /// </summary>
        public override Object BeginReadObject(String iName, Type aType)
        {
            if (ReadByte() != BinHelpers.FLAG_OBJECT_UNASSIGNED) {
                String LClassName = ReadAnsiString();
				return TypeManager.CreateInstanceOfType(LClassName);
            } else {
                return null;
            }
        }


        /// <summary>
        /// The stored class name picks the concrete type, so derived types round-trip; aType is not
        /// used. The new instance then reads its own members from this serializer in its own order.
        /// </summary>
        public override BranoMex.SDK.Types.ComplexType ReadComplex(String aName, Type aType)
        {
            BranoMex.SDK.Types.ComplexType LResult = null;
            if (ReadByte() != BinHelpers.FLAG_OBJECT_UNASSIGNED) {
				String LClassName = ReadAnsiString();
				LResult = (BranoMex.SDK.Types.ComplexType)  TypeManager.CreateInstanceOfType(LClassName);
				LResult.ReadComplex(this);
            }
            return LResult;
        }

        /// <summary>
        /// Mirrors ReadComplex: flag, class name, then the members written by the value itself.
        /// </summary>
        public override void WriteComplex(String aName, BranoMex.SDK.Types.ComplexType aValue)
        {
            if (aValue == null) {
                this.WriteByte(BinHelpers.FLAG_OBJECT_UNASSIGNED);
            } else {
                this.WriteByte(BinHelpers.FLAG_OBJECT_ASSIGNED);
                this.WriteAnsiString(aValue.GetType().Name);
                aValue.WriteComplex(this);
            }
        }

        public override void EndReadObject(String aName, Object aValue)
        {
        }

        /// <summary>
        /// Takes an Int32 and encodes it with Int16ToBuffer. ReadInt16 reverses this and also
        /// returns an Int32.
        /// </summary>
        public void WriteInt16(Int32 iValue)
        {
            Byte[] LBytes = BinHelpers.Int16ToBuffer(iValue);
			fStream.Write(LBytes, 0, LBytes.Length);

        }

        /// <summary>
        /// Every length prefix, boolean and enum in this format goes through this method.
        /// </summary>
        public void WriteInt32(Int32 iValue)
        {
            Byte[] LBytes = BinHelpers.Int32ToBuffer(iValue);
			fStream.Write(LBytes, 0, LBytes.Length);
        }

        /// <summary>
        /// The prefix is the byte count of the encoded buffer. A null is written as length 0 and
        /// therefore reads back as an empty string, not null.
        /// </summary>
        public void WriteAnsiString(String iValue)
        {
            if (iValue != null) {
                Byte[] LBytes = BinHelpers.StringToAnsiStringBuffer(iValue);
                this.WriteInt32(LBytes.Length);
                fStream.Write(LBytes, 0, LBytes.Length);
            } else {
                this.WriteInt32(0);
            }
        }

        public void WriteWideString(String iValue)
        {
            if (iValue != null) {
                // The prefix here is the character count, not the byte count. For example, for
                // "abc" it writes 3, and ReadWideString reads 3*2 = 6 bytes.
                this.WriteInt32(iValue.Length);
                Byte[] LBytes = BinHelpers.StringToWideStringBuffer(iValue);
                fStream.Write(LBytes, 0, LBytes.Length);
            } else {
                this.WriteInt32(0);
            }
        }

        public void WriteUtf8String(String iValue)
        {
            if (iValue != null) {
                Byte[] LBytes = BinHelpers.StringToUtf8StringBuffer(iValue);
                // The prefix is the UTF-8 byte count, which exceeds the character count for
                // non-ASCII text.
                this.WriteInt32(LBytes.Length);
                fStream.Write(LBytes, 0, LBytes.Length);
            } else {
                this.WriteInt32(0);
            }
        }        

        public override void WriteVariant(String iName, object iValue)
        {
            // VariantHelpers writes the value's type and content through this serializer's own
            // methods.
            VariantHelpers.WriteVariantToStream(iValue, this);
        }

        public override object ReadVariant(String iName)
        {
            return VariantHelpers.ReadVariantFromStream(this);
        }

        public Int32 ReadInt16()
        {
            Byte[] LBytes = new byte [BinHelpers.SIZE_INT16];
			int read = fStream.Read(LBytes, 0, BinHelpers.SIZE_INT16);
			if (read != BinHelpers.SIZE_INT16) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.Int16FromBuffer(LBytes);
        }

        /// <summary>
        /// A short read is reported through UnexpectedEndOfStream, and every length-prefixed reader
        /// here starts with this call.
        /// </summary>
        public Int32 ReadInt32()
        {
            Byte[] LBytes = new byte [BinHelpers.SIZE_INT32];
			int read = fStream.Read(LBytes, 0, BinHelpers.SIZE_INT32);
			if (read != BinHelpers.SIZE_INT32) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.Int32FromBuffer(LBytes);
        }

        public String ReadAnsiString()
        {
            Int32 LLen = this.ReadInt32();
            // Rejects lengths larger than the whole buffer before allocating for them.
            if (LLen > fStream.Length) {
                throw new Exception("Invalid string length read from stream.");
            }
            Byte[] LBytes = new byte [LLen];
			int read = fStream.Read(LBytes, 0, LLen);
			if (read != LLen) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.AnsiStringFromBuffer(LBytes);
        }

        public String ReadWideString()
        {
            // The stored value is the character count, so it is doubled to get the byte count
            // written by WriteWideString.
            Int32 LLen = this.ReadInt32() * 2;
            if (LLen > fStream.Length) {
                throw new Exception("Invalid string length read from stream.");
            }
            Byte[] LBytes = new byte [LLen];
			int read = fStream.Read(LBytes, 0, LLen);
			if (read != LLen) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.WideStringFromBuffer(LBytes);
        }

        public String ReadUtf8String()
        {
            Int32 LLen = this.ReadInt32();
            if (LLen > fStream.Length) {
                throw new Exception("Invalid string length read from stream.");
            }
            Byte[] LBytes = new byte [LLen];
			int read = fStream.Read(LBytes, 0, LLen);
			
			if (read != LLen) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.Utf8StringFromBuffer(LBytes);
        }

        /// <summary>
        /// Returns null instead of throwing when the 4-byte prefix is missing or the length exceeds
        /// the buffer. The prefix bytes already consumed are not put back. A payload shorter than
        /// its prefix still goes to UnexpectedEndOfStream.
        /// </summary>
        public String TryReadUtf8String()
        {
            Byte[] LBytes = new byte [BinHelpers.SIZE_INT32];
			int read = fStream.Read(LBytes, 0, BinHelpers.SIZE_INT32);
			if (read != BinHelpers.SIZE_INT32) {
				return null;
			}
            Int32 LLen = BinHelpers.Int32FromBuffer(LBytes);
            if (LLen > fStream.Length) {
                return null;
            }
            LBytes = new byte [LLen];
			read = fStream.Read(LBytes, 0, LLen);
			if (read != LLen) {
				BinHelpers.UnexpectedEndOfStream();
			}
            return BinHelpers.Utf8StringFromBuffer(LBytes);
        }

        public override void WriteXml(string iName, XNode iValue)
        {
            // Unformatted text keeps the stored string compact. A null node becomes length 0,
            // which ReadXml maps back to null.
            String LValue = (iValue == null) ? null : iValue.ToString(SaveOptions.DisableFormatting);
            WriteUtf8String(iName, LValue);
        }

        public override XNode ReadXml(String iName)
        {
            String LValue = ReadUtf8String(iName);
            if ((LValue == null) || (LValue.Length == 0)) {
                return null;
            } else {
                // XElement.Parse needs a single root element, so only element nodes round-trip.
                return System.Xml.Linq.XElement.Parse(LValue);
            }
        }

        /// <summary>
        /// iType must have a parameterless constructor and a generic base type whose first type
        /// argument is the element type. For example, a class deriving from List&lt;Foo&gt; has
        /// base List&lt;Foo&gt; and element type Foo.
        /// </summary>
        public override System.Collections.IList ReadGenericArray(String iName, Type iType, StreamingFormat aFormat)
        {
            if (this.ReadByte() == BinHelpers.FLAG_OBJECT_ASSIGNED)
            {
                Int32 LLen = this.ReadInt32();
                if ((LLen < 0) || (LLen > fStream.Length))
                {
                    throw new Exception("Invalid array length read from stream.");
                }
                System.Collections.IList list = (System.Collections.IList) Activator.CreateInstance(iType);
                for (Int32 i = 0; i <= LLen - 1; i++)
                {
                    list.Add(this.Read(null, iType.BaseType.GetGenericArguments()[0], aFormat));
                }
                return list;
            }
            return null;
        }        

        /// <summary>
        /// Takes the element type from the runtime type's generic base, following the same rule as
        /// ReadGenericArray.
        /// </summary>
        public override void WriteGenericArray(string iName, System.Collections.IList iValue, StreamingFormat aFormat)
        {
            if (iValue != null)
            {
                this.WriteByte(BinHelpers.FLAG_OBJECT_ASSIGNED);
                this.WriteInt32(iValue.Count);
                Type aType = iValue.GetType().BaseType.GetGenericArguments()[0];
                foreach (Object LElem in iValue)
                {
                    this.Write(null, LElem, aType, aFormat);
                }
            }
            else
            {
                this.WriteByte(BinHelpers.FLAG_OBJECT_UNASSIGNED);
            }
        }


    }
}
