/*
 * Models DNS resource records as used for zero-configuration service discovery, and reads and
 * writes them in packet wire form. The abstract DNSResource.ReadFrom reads the shared record
 * header: the name, the type, the class with its 0x8000 flag split off, the TTL and a
 * length-prefixed body. It picks a subclass by type and passes the body bytes to that subclass's
 * BodyReadFrom. WriteTo runs the same layout in reverse, using BodyWriteTo for the body. Equality
 * first matches type, name and class, then compares the decoded body value or the encoded body
 * bytes.
 */
namespace BranoMex.SDK.ZeroConf.Server.Internal
{
	using System;
	using System.Net.Sockets;
	using System.Net;
	using System.IO;
	using System.Runtime.InteropServices;

	#region DNSResource

	/// <summary>
	/// Common header of every record; subclasses supply only the type code, body encoding and
	/// cloning. Header fields are filled either by the constructor or directly by ReadFrom, so a
	/// parameterless instance has a null name until set.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal abstract class DNSResource
	{
		private string fName;
		private DNSClass fClass;
		private bool fClearCache;
		private ushort fTTL;
		private DateTime fParseTime;

		public abstract DNSResource Clone();

		public abstract byte[] BodyWriteTo();

		/// <summary>
		/// Reads the data from the body of a resource
		/// </summary>
		/// <param name="aData">The array of data read from the resource itself</param>
		/// <param name="aMainStream">The stream containing the DNS packet. This is required
		/// for name parsing of resource types that contain embedded names.</param>
		public abstract void BodyReadFrom(byte[] aData, Stream aMainStream);

		public abstract DNSType Type { get; }

		/// <summary>
		/// Header bytes counted as the name length plus 8; subclasses add their body size on top.
		/// </summary>
		public virtual int Size
		{
			get
			{
				return fName.Length + 8;
			}
		}

		public DNSResource() { }

		public DNSResource(string aName, [DefaultParameterValue(DNSClass.Internet)] DNSClass aClass, [DefaultParameterValue(false)] bool aClearCache, ushort aTTL)
		{
			fName = aName;
			fClass = aClass;
			fClearCache = aClearCache;
			fTTL = aTTL;
		}

		/// <summary>
		/// Checks the type, name and class of obj against this resource. This
		/// is part of the checks that Equals does to compare instances and allows
		/// an easy way to look for existing resources in a list.
		/// </summary>
		/// <param name="obj">The object to compare against</param>
		/// <returns>True if obj is a DNSResource and it has the same type, name and class as
		///  this resource</returns>
		public bool IntEquals(object obj)
		{
			if (obj is DNSResource)
			{
				DNSResource compare = obj as DNSResource;
				return (compare.fClass == fClass && compare.fName == fName && compare.Type == Type);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Fallback equality: after type, name and class match, both bodies are re-encoded through
		/// BodyWriteTo and compared byte by byte, so two records are equal when their wire bodies
		/// are identical.
		/// </summary>
		public override bool Equals(object obj)
		{
			// see if the easy bits match
			if (!this.IntEquals(obj))
				return false;

			// compare the body arrays
			byte[] thisBody = this.BodyWriteTo();
			// Safe to cast here because IntEquals already returned true only for a DNSResource.
			byte[] thatBody = (obj as DNSResource).BodyWriteTo();

			if (thisBody.Length != thatBody.Length)
				return false;

			for (int i = 0; i < thisBody.Length; ++i)
			{
				if (thisBody[i] != thatBody[i])
					return false;
			}

			return true;
		}

		/// <summary>
		/// Reads one record at the reader's current position and leaves the reader just past its
		/// body. The body is cut out as its own array first, so a subclass cannot read past its
		/// declared length. BaseStream is still passed on for names inside the body.
		/// </summary>
		public static DNSResource ReadFrom(BinaryReader aSrc)
		{
			DNSResource newRes;

			string name = DNSPacket.ParseName(aSrc, aSrc.BaseStream);
			DNSType type = (DNSType)DNSPacket.N2H(aSrc.ReadUInt16());
			DNSClass cls = (DNSClass)DNSPacket.N2H(aSrc.ReadUInt16());

			bool clearCache = false;
			// The top bit of the class field is the cache-flush flag. For example, a raw class of
			// 0x8001 gives ClearCache true and a stored class of 0x0001.
			if (((ushort)cls & 0x8000) != 0)
			{
				clearCache = true;
			}
			cls &= (DNSClass)(~0x8000);
			uint ttl = DNSPacket.N2H(aSrc.ReadUInt32());

			ushort dataSize = DNSPacket.N2H(aSrc.ReadUInt16());
			// BinaryReader.ReadBytes returns a shorter array, rather than throwing, if the stream
			// ends before dataSize bytes.
			byte[] data = aSrc.ReadBytes(dataSize);
			switch (type)
			{
				case DNSType.A:
					{
						newRes = new DNSARecord();
						break;
					}
				case DNSType.AAAA:
					{
						newRes = new DNSAAAARecord();
						break;
					}
				case DNSType.PTR:
					{
						newRes = new DNSPTRRecord();
						break;
					}
				case DNSType.NS:
					{
						newRes = new DNSNSRecord();
						break;
					}
				case DNSType.TXT:
					{
						newRes = new DNSTXTRecord();
						break;
					}
				case DNSType.CNAME:
					{
						newRes = new DNSCNameRecord();
						break;
					}
				case DNSType.SRV:
					{
						newRes = new DNSSRVRecord();
						break;
					}
				// Any type without a dedicated class is kept as an unknown record that carries its
				// type code, so parsing can go on past it.
				default:
					{
						newRes = new DNSUnknownRecord(type);
						break;
					}
			}

			// Header fields are assigned after the subclass is chosen, because the type is only
			// known once the header has been read. ParseTime is stamped with the UTC time of
			// parsing.
			newRes.fName = name;
			newRes.fParseTime = DateTime.UtcNow;
			newRes.fClass = cls;
			newRes.fClearCache = clearCache;
			newRes.fTTL = (ushort)ttl;

			newRes.BodyReadFrom(data, aSrc.BaseStream);

			return newRes;
		}

		/// <summary>
		/// Writes the fields in the same order ReadFrom expects. The cache-flush flag is folded
		/// back into the class's top bit.
		/// </summary>
		public void WriteTo(BinaryWriter aDest)
		{
			DNSPacket.GenerateName(aDest, fName);
			aDest.Write(DNSPacket.H2N(((ushort)Type)));
			if (fClearCache)
				aDest.Write(DNSPacket.H2N((ushort)((ushort)fClass | 0x8000)));
			else
				aDest.Write(DNSPacket.H2N(((ushort)fClass)));
			// The body is encoded before the TTL is written so that its length is known for the
			// length prefix.
			byte[] data = this.BodyWriteTo();
			// TTL goes out as a 32-bit field, matching the ReadUInt32 in ReadFrom.
			aDest.Write(DNSPacket.H2N(((uint)fTTL)));
			aDest.Write(DNSPacket.H2N(((ushort)data.Length)));
			aDest.Write(data, 0, data.Length);
		}

		public string Name
		{
			get { return fName; }
			set { fName = value; }
		}

		public DNSClass Class
		{
			get { return fClass; }
			set { fClass = value; }
		}

		public bool ClearCache
		{
			get { return fClearCache; }
			set { fClearCache = value; }
		}

		public ushort TTL
		{
			get { return fTTL; }
			set { fTTL = value; }
		}

		public DateTime ParseTime
		{
			get { return fParseTime; }
			set { fParseTime = value; }
		}
	}

	#endregion

	#region A record

	/// <summary>
	/// Address record. Its body is the raw address bytes.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSARecord : DNSResource
	{
		private IPAddress fAddress;

		public override int Size
		{
			get
			{
				return base.Size + fAddress.GetAddressBytes().Length;
			}
		}

		public override void BodyReadFrom(byte[] aData, Stream aMainStream)
		{
			// IPAddress(byte[]) accepts 4 or 16 bytes; any other body length throws
			// ArgumentException.
			this.fAddress = new IPAddress(aData);
		}

		public override byte[] BodyWriteTo()
		{
			return this.fAddress.GetAddressBytes();
		}

		/// <summary>
		/// Compares against another A record by header and address value. For any other object it
		/// falls back to the base check, whose type test then returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result;

			DNSARecord res = obj as DNSARecord;
			if (res != null)
			{
				result = this.IntEquals(obj) && object.Equals(res.fAddress, fAddress);
			}
			else
			{
				result = base.Equals(obj);
			}

			return result;
		}

		/// <summary>
		/// The IPAddress reference is shared with the original. ParseTime is not copied, so the
		/// clone keeps its default value.
		/// </summary>
		public override DNSResource Clone()
		{
			DNSARecord res = new DNSARecord();
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			res.fAddress = this.fAddress;

			return res;
		}

		public DNSARecord() { }

		public DNSARecord(string aName, [DefaultParameterValue(DNSClass.Internet)] DNSClass aClass, [DefaultParameterValue(false)] bool aClearCache, ushort aTTL) : base(aName, aClass, aClearCache, aTTL) { }

		public override DNSType Type
		{
			get { return DNSType.A;}
		}

		public IPAddress Address
		{
			get { return fAddress; }
			set { fAddress = value; }
		}

	}
	#endregion

	#region AAAA record
	/// <summary>
	/// IPv6 address record, handled the same way as the A record but with its own type code.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSAAAARecord : DNSResource
	{
		private IPAddress fAddress;

		public override int Size
		{
			get
			{
				return base.Size + fAddress.GetAddressBytes().Length;
			}
		}

		/// <summary>
		/// A 16-byte body yields an IPv6 address; a 4-byte body is also accepted by IPAddress and
		/// would yield IPv4.
		/// </summary>
		public override void BodyReadFrom(byte[] aData, Stream aMainStream)
		{
			this.fAddress = new IPAddress(aData);
		}

		public override byte[] BodyWriteTo()
		{
			return this.fAddress.GetAddressBytes();
		}

		public override bool Equals(object obj)
		{
			bool result;

			DNSAAAARecord res = obj as DNSAAAARecord;
			if (res != null)
			{
				result = this.IntEquals(obj) && object.Equals(res.fAddress, fAddress);
			}
			else
			{
				result = base.Equals(obj);
			}

			return result;
		}

		public override DNSResource Clone()
		{
			DNSAAAARecord res = new DNSAAAARecord();
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			res.fAddress = this.fAddress;

			return res;
		}

		public DNSAAAARecord() { }

		public DNSAAAARecord(string aName, [DefaultParameterValue(DNSClass.Internet)] DNSClass aClass, [DefaultParameterValue(false)] bool aClearCache, ushort aTTL) : base(aName, aClass, aClearCache, aTTL) { }

		public override DNSType Type
		{
			get { return DNSType.AAAA;}
		}

		public IPAddress Address
		{
			get { return fAddress; }
			set { fAddress = value; }
		}

	}
	#endregion

	#region PTR record

	/// <summary>
	/// Pointer record whose body is a single encoded domain name held as TargetName.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSPTRRecord : DNSResource
	{
		private string fTargetName;

		public override int Size
		{
			get
			{
				return base.Size + 2 + this.Name.Length;
			}
		}

		/// <summary>
		/// The reader covers only the body bytes, while aMainStream is handed to ParseName along
		/// with it.
		/// </summary>
		public override void BodyReadFrom(byte[] aData, Stream aMainStream)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(aData));
			this.fTargetName = DNSPacket.ParseName(reader, aMainStream);
			reader.Close();
		}

		/// <summary>
		/// Encodes TargetName through GenerateName into a temporary memory stream. The Flush before
		/// ToArray pushes any buffered bytes out of the writer.
		/// </summary>
		public override byte[] BodyWriteTo()
		{
			byte[] dest;

			BinaryWriter writer = new BinaryWriter(new MemoryStream());
			DNSPacket.GenerateName(writer, this.fTargetName);
			writer.Flush();
			dest = (writer.BaseStream as MemoryStream).ToArray();
			writer.Close();

			return dest;
		}

		/// <summary>
		/// Equal when header and TargetName strings match exactly, using ordinal string equality.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result;

			DNSPTRRecord res = obj as DNSPTRRecord;
			if (res != null)
			{
				result = this.IntEquals(obj) && (res.fTargetName == fTargetName);
			}
			else
			{
				result = base.Equals(obj);
			}

			return result;
		}

		public override DNSResource Clone()
		{
			DNSPTRRecord res = new DNSPTRRecord();
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			res.fTargetName = this.fTargetName;

			return res;
		}

		public DNSPTRRecord() { }

		public DNSPTRRecord(string aName, [DefaultParameterValue(DNSClass.Internet)] DNSClass aClass, [DefaultParameterValue(false)] bool aClearCache, ushort aTTL) : base(aName, aClass, aClearCache, aTTL) { }

		public override DNSType Type
		{
			get { return DNSType.PTR; }
		}

		public string TargetName
		{
			get { return fTargetName; }
			set { fTargetName = value; }
		}
	}
	#endregion

	#region TXT record

	/// <summary>
	/// Text record. The body is kept as the raw byte array, unparsed, and written back unchanged.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSTXTRecord : DNSResource
	{
		private byte[] fData;

		public override int Size
		{
			get
			{
				return base.Size + this.fData.Length;
			}
		}

		public override void BodyReadFrom(byte[] aData, Stream aMainStream)
		{
			// Stores the caller's array itself, without copying it.
			this.fData = aData;
		}

		public override byte[] BodyWriteTo()
		{
			return this.fData;
		}

		/// <summary>
		/// Relies on the base byte-by-byte body comparison.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		/// <summary>
		/// The clone and the original share one byte array, so changing its contents affects both.
		/// </summary>
		public override DNSResource Clone()
		{
			DNSTXTRecord res = new DNSTXTRecord();
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			res.fData = this.fData;

			return res;
		}

		public DNSTXTRecord() { }

		public DNSTXTRecord(string aName, [DefaultParameterValue(DNSClass.Internet)] DNSClass aClass, [DefaultParameterValue(false)] bool aClearCache, ushort aTTL) : base(aName, aClass, aClearCache, aTTL) { }

		public override DNSType Type
		{
			get
			{
				return DNSType.TXT;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.fData;
			}
			set
			{
				this.fData = value;
			}
		}
	}

	#endregion

	#region CNAME record types

	/// <summary>
	/// Canonical-name record. Its body is one encoded domain name, parsed and written the same way
	/// as the PTR record.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSCNameRecord : DNSResource
	{
		private string fTargetName;

		public override int Size
		{
			get
			{
				return base.Size + 2 + this.Name.Length;
			}
		}

		/// <summary>
		/// Body-only reader, plus the whole packet stream, given to ParseName so that the target
		/// name can be decoded.
		/// </summary>
		public override void BodyReadFrom(byte[] aData, Stream aMainStream)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(aData));
			this.fTargetName = DNSPacket.ParseName(reader, aMainStream);
			reader.Close();
		}

		public override byte[] BodyWriteTo()
		{
			byte[] dest;

			BinaryWriter writer = new BinaryWriter(new MemoryStream());
			DNSPacket.GenerateName(writer, this.fTargetName);
			writer.Flush();
			dest = (writer.BaseStream as MemoryStream).ToArray();
			writer.Close();

			return dest;
		}

		/// <summary>
		/// Equal when header and TargetName strings match; other types go through the base
		/// comparison.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result;

			DNSCNameRecord res = obj as DNSCNameRecord;
			if (res != null)
			{
				result = this.IntEquals(obj) && (res.fTargetName == fTargetName);
			}
			else
			{
				result = base.Equals(obj);
			}

			return result;
		}

		public override DNSResource Clone()
		{
			DNSCNameRecord res = new DNSCNameRecord();
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			res.fTargetName = this.fTargetName;

			return res;
		}

		public DNSCNameRecord() { }

		public DNSCNameRecord(string aName, [DefaultParameterValue(DNSClass.Internet)] DNSClass aClass, [DefaultParameterValue(false)] bool aClearCache, ushort aTTL) : base(aName, aClass, aClearCache, aTTL) { }

		public override DNSType Type
		{
			get { return DNSType.CNAME; }
		}

		public string TargetName
		{
			get { return fTargetName; }
			set { fTargetName = value; }
		}
	}
	#endregion

}
