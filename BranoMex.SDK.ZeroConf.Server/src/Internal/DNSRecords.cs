namespace BranoMex.SDK.ZeroConf.Server.Internal
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;

	#region SRV record

	/// <summary>
	/// Service location (RFC 2782): priority, weight and port, then the target host name.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSSRVRecord : DNSResource
	{
		private ushort fPriority;
		private ushort fWeight;
		private ushort fPort;
		private string fTargetName;

		public override int Size
		{
			get
			{
				// Size counts 6 bytes for priority, weight and port, plus the target name as its
				// length + 2. Example: "a.local" (7 chars) counts as 9 bytes, 15 with the fixed
				// fields. TargetName must be set before Size is read.
				return base.Size + 8 + this.fTargetName.Length;
			}
		}

		public override void BodyReadFrom(byte[] aData, Stream aMainStream)
		{
			// aData is only this record's body. ParseName also gets the whole packet stream,
			// because a DNS name can point at bytes elsewhere in the packet.
			BinaryReader reader = new BinaryReader(new MemoryStream(aData));
			// On the wire these three fields are in network byte order, in RFC 2782 order:
			// priority, weight, port. BodyWriteTo writes them back in the same order through H2N.
			this.fPriority = DNSPacket.N2H(reader.ReadUInt16());
			this.fWeight = DNSPacket.N2H(reader.ReadUInt16());
			this.fPort = DNSPacket.N2H(reader.ReadUInt16());
			this.fTargetName = DNSPacket.ParseName(reader, aMainStream);
			reader.Close();
		}

		public override byte[] BodyWriteTo()
		{
			byte[] dest;

			BinaryWriter writer = new BinaryWriter(new MemoryStream());
			writer.Write(DNSPacket.H2N(this.fPriority));
			writer.Write(DNSPacket.H2N(this.fWeight));
			writer.Write(DNSPacket.H2N(this.fPort));
			DNSPacket.GenerateName(writer, this.fTargetName);
			// Flush before ToArray so every buffered byte is in the MemoryStream.
			writer.Flush();
			dest = (writer.BaseStream as MemoryStream).ToArray();
			writer.Close();

			return dest;
		}

		public override bool Equals(object obj)
		{
			bool result;

			DNSSRVRecord res = obj as DNSSRVRecord;
			if (res != null)
			{
				// IntEquals covers the fields in the base class. Two SRV records are equal only if
				// target, port, priority and weight also match. Any other type falls through to
				// base.Equals.
				result = this.IntEquals(obj) && (res.fTargetName == fTargetName) && (res.fPort == fPort) && (res.fPriority == fPriority) && (res.fWeight == fWeight);
			}
			else
			{
				result = base.Equals(obj);
			}

			return result;
		}

		public override DNSResource Clone()
		{
			// Clone copies each field by hand. A field added to the class must be added here, or
			// clones will lose it.
			DNSSRVRecord res = new DNSSRVRecord();
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			res.fPriority = this.fPriority;
			res.fWeight = this.fWeight;
			res.fPort = this.fPort;
			res.fTargetName = this.fTargetName;

			return res;
		}

		public DNSSRVRecord() { }

		public DNSSRVRecord(string aName, [DefaultParameterValue(DNSClass.Internet)] DNSClass aClass, [DefaultParameterValue(false)] bool aClearCache, ushort aTTL) : base(aName, aClass, aClearCache, aTTL) { }

		public override DNSType Type
		{
			get { return DNSType.SRV; }
		}

		public ushort Priority
		{
			get { return fPriority; }
			set { fPriority = value; }
		}

		public ushort Weight
		{
			get { return fWeight; }
			set { fWeight = value; }
		}

		public ushort Port
		{
			get { return fPort; }
			set { fPort = value; }
		}

		public string TargetName
		{
			get { return fTargetName; }
			set { fTargetName = value; }
		}
	}

	#endregion

	#region NS record

	/// <summary>
	/// Name server record: its body is one host name.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSNSRecord : DNSResource
	{
		private string fTargetName;

		public override int Size
		{
			get
			{
				// The body is only the name, counted as its length + 2. TargetName must be set
				// before Size is read.
				return base.Size + 2 + this.fTargetName.Length;
			}
		}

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

		public override bool Equals(object obj)
		{
			bool result;

			DNSNSRecord res = obj as DNSNSRecord;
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
			DNSNSRecord res = new DNSNSRecord();
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			res.fTargetName = this.fTargetName;

			return res;
		}

		public DNSNSRecord() { }

		public override DNSType Type
		{
			get { return DNSType.NS; }
		}

		public string TargetName
		{
			get { return fTargetName; }
			set { fTargetName = value; }
		}
	}

	#endregion

	#region other record types

	/// <summary>
	/// Any type without its own class: the body is kept as raw bytes, so the record can be
	/// compared and written back unchanged.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class DNSUnknownRecord : DNSResource
	{
		/// <summary>
		/// The body bytes carry no type, so the type is fixed when the record is built and can't
		/// change afterwards.
		/// </summary>
		private readonly DNSType fType;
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
			// The caller's array is kept as it is, not copied, so later changes to aData show up
			// in this record.
			this.fData = aData;
		}

		public override byte[] BodyWriteTo()
		{
			// This is the stored array itself, so a caller that changes it changes the record.
			return this.fData;
		}

		public override DNSResource Clone()
		{
			DNSUnknownRecord res = new DNSUnknownRecord(this.fType);
			res.Name = this.Name;
			res.Class = this.Class;
			res.ClearCache = this.ClearCache;
			res.TTL = this.TTL;
			// The clone shares the same byte array with the original.
			res.fData = this.fData;

			return res;
		}

		public DNSUnknownRecord(DNSType aType)
		{
			fType = aType;
		}

		public override DNSType Type
		{
			get { return fType; }
		}
	}

	#endregion
}
