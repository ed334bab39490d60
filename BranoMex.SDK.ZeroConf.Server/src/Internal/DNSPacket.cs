namespace BranoMex.SDK.ZeroConf.Server.Internal
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

	#region Enums

	/// <summary>
	/// Resource record class. On the wire the top bit of the class field is the multicast DNS
	/// cache-flush (records) or unicast-response (questions) flag, kept apart from this value.
	/// </summary>
	internal enum DNSClass
	{
		Internet = 1
	}

	/// <summary>
	/// Resource record and question types (RFC 1035, 3596, 2782).
	/// </summary>
	internal enum DNSType
	{
		A = 1,
		NS = 2,
		CNAME = 5,
		PTR = 12,
		TXT = 16,
		AAAA = 28,
		SRV = 33,
		ANY = 255
	}

	/// <summary>
	/// The opcode of the header flags.
	/// </summary>
	internal enum DNSQueryType
	{
		Standard = 0,
		Inverse = 1,
		Status = 2
	}

	#endregion

	#region DNSQuestion

	/// <summary>
	/// One entry of the question section: name, type and class. ClearCache is the top bit of the
	/// class field, which in a multicast DNS question asks for a unicast reply.
	/// </summary>
	internal class DNSQuestion
	{
		private string fName;
		private DNSType fType;
		private DNSClass fClass;
		private bool fClearCache;

		public int Size
		{
			get { return fName.Length + 6; }
		}

		public static DNSQuestion ReadFrom(BinaryReader aSrc)
		{
			DNSQuestion result = new DNSQuestion();
			result.fName = DNSPacket.ParseName(aSrc, aSrc.BaseStream);
			result.fType = (DNSType)DNSPacket.N2H(aSrc.ReadUInt16());
			ushort cls = DNSPacket.N2H(aSrc.ReadUInt16());
			result.fClearCache = (cls & 0x8000) != 0;
			result.fClass = (DNSClass)(cls & 0x7FFF);
			return result;
		}

		public void WriteTo(BinaryWriter aDest)
		{
			DNSPacket.GenerateName(aDest, fName);
			aDest.Write(DNSPacket.H2N((ushort)fType));
			if (fClearCache)
				aDest.Write(DNSPacket.H2N((ushort)((ushort)fClass | 0x8000)));
			else
				aDest.Write(DNSPacket.H2N((ushort)fClass));
		}

		public string Name
		{
			get { return fName; }
			set { fName = value; }
		}

		public DNSType Type
		{
			get { return fType; }
			set { fType = value; }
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
	}

	#endregion

	#region DNSPacket

	/// <summary>
	/// A DNS message in the standard wire format: a 12-byte header (id, flags, four section
	/// counts) followed by the questions, answers, authority and additional records. Names are
	/// read with compression pointers and written without them.
	/// </summary>
	internal class DNSPacket
	{
		private const ushort FlagResponse = 0x8000;
		private const ushort FlagAuthorative = 0x0400;
		private const ushort FlagTruncated = 0x0200;

		private ushort fSequenceID;
		private ushort fFlags;
		private readonly List<DNSQuestion> fQuestions = new List<DNSQuestion>();
		private readonly List<DNSResource> fAnswers = new List<DNSResource>();
		private readonly List<DNSResource> fAuthorityRecords = new List<DNSResource>();
		private readonly List<DNSResource> fAdditionalRecords = new List<DNSResource>();

		#region byte order

		public static ushort H2N(ushort aValue)
		{
			if (!BitConverter.IsLittleEndian)
				return aValue;
			return (ushort)((aValue >> 8) | (aValue << 8));
		}

		public static uint H2N(uint aValue)
		{
			if (!BitConverter.IsLittleEndian)
				return aValue;
			return (aValue >> 24) | ((aValue >> 8) & 0xFF00) | ((aValue << 8) & 0xFF0000) | (aValue << 24);
		}

		public static ushort N2H(ushort aValue)
		{
			return H2N(aValue);
		}

		public static uint N2H(uint aValue)
		{
			return H2N(aValue);
		}

		#endregion

		#region names

		/// <summary>
		/// Reads a name (length-prefixed labels ending in a zero byte) from aSrc. A compression
		/// pointer (top two bits set) continues at an offset of aMainStream, the whole packet;
		/// each pointer must lead to an earlier offset than the last, so a looping packet fails
		/// instead of hanging. aSrc is left just past the name. Labels are joined with dots,
		/// without a trailing dot.
		/// </summary>
		public static string ParseName(BinaryReader aSrc, Stream aMainStream)
		{
			StringBuilder result = new StringBuilder();
			BinaryReader reader = aSrc;
			long savedPos = -1;
			long limit = aMainStream.Length;
			try
			{
				while (true)
				{
					byte len = reader.ReadByte();
					if (len == 0)
						break;
					if ((len & 0xC0) == 0xC0)
					{
						int offset = ((len & 0x3F) << 8) | reader.ReadByte();
						if (offset >= limit)
							throw new DNSException("Invalid name compression pointer");
						limit = offset;
						// the packet stream goes back to where it stood once the name is read
						if (savedPos < 0)
							savedPos = aMainStream.Position;
						if (reader.BaseStream != aMainStream)
							reader = new BinaryReader(aMainStream);
						aMainStream.Position = offset;
						continue;
					}
					if ((len & 0xC0) != 0)
						throw new DNSException("Invalid label length");
					byte[] label = reader.ReadBytes(len);
					if (label.Length != len)
						throw new EndOfStreamException();
					if (result.Length > 0)
						result.Append('.');
					result.Append(Encoding.UTF8.GetString(label));
					if (result.Length > 255)
						throw new DNSException("Name too long");
				}
			}
			finally
			{
				if (savedPos >= 0)
					aMainStream.Position = savedPos;
			}
			return result.ToString();
		}

		/// <summary>
		/// Writes aName as length-prefixed labels and a closing zero byte.
		/// </summary>
		public static void GenerateName(BinaryWriter aDest, string aName)
		{
			if (aName != null)
				foreach (string part in aName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
				{
					byte[] label = Encoding.UTF8.GetBytes(part);
					if (label.Length > 63)
						throw new DNSException("Label too long: " + part);
					aDest.Write((byte)label.Length);
					aDest.Write(label);
				}
			aDest.Write((byte)0);
		}

		#endregion

		/// <summary>
		/// Multicast DNS probe tie-break (RFC 6762 8.2): both sets are sorted by class, type and
		/// body bytes, then compared record by record; the first difference decides, and a set
		/// that runs out first loses. Returns 1 when aMine is the greater (wins), -1 when aTheirs
		/// is, 0 when they are the same.
		/// </summary>
		public static int CompareAuthority(List<DNSResource> aTheirs, List<DNSResource> aMine)
		{
			List<DNSResource> theirs = new List<DNSResource>(aTheirs);
			List<DNSResource> mine = new List<DNSResource>(aMine);
			theirs.Sort(CompareRecord);
			mine.Sort(CompareRecord);
			for (int i = 0; i < theirs.Count && i < mine.Count; i++)
			{
				int cmp = CompareRecord(mine[i], theirs[i]);
				if (cmp != 0)
					return cmp > 0 ? 1 : -1;
			}
			if (mine.Count == theirs.Count)
				return 0;
			return mine.Count > theirs.Count ? 1 : -1;
		}

		private static int CompareRecord(DNSResource aLeft, DNSResource aRight)
		{
			int cmp = ((int)aLeft.Class).CompareTo((int)aRight.Class);
			if (cmp != 0)
				return cmp;
			cmp = ((int)aLeft.Type).CompareTo((int)aRight.Type);
			if (cmp != 0)
				return cmp;
			byte[] left = aLeft.BodyWriteTo();
			byte[] right = aRight.BodyWriteTo();
			for (int i = 0; i < left.Length && i < right.Length; i++)
				if (left[i] != right[i])
					return left[i].CompareTo(right[i]);
			return left.Length.CompareTo(right.Length);
		}

		/// <summary>
		/// Reads a whole message from the reader's position.
		/// </summary>
		public void ReadFrom(BinaryReader aSrc)
		{
			fSequenceID = N2H(aSrc.ReadUInt16());
			fFlags = N2H(aSrc.ReadUInt16());
			int questions = N2H(aSrc.ReadUInt16());
			int answers = N2H(aSrc.ReadUInt16());
			int authority = N2H(aSrc.ReadUInt16());
			int additional = N2H(aSrc.ReadUInt16());
			fQuestions.Clear();
			fAnswers.Clear();
			fAuthorityRecords.Clear();
			fAdditionalRecords.Clear();
			for (int i = 0; i < questions; i++)
				fQuestions.Add(DNSQuestion.ReadFrom(aSrc));
			for (int i = 0; i < answers; i++)
				fAnswers.Add(DNSResource.ReadFrom(aSrc));
			for (int i = 0; i < authority; i++)
				fAuthorityRecords.Add(DNSResource.ReadFrom(aSrc));
			for (int i = 0; i < additional; i++)
				fAdditionalRecords.Add(DNSResource.ReadFrom(aSrc));
		}

		/// <summary>
		/// Returns the message as it goes on the wire.
		/// </summary>
		public byte[] WriteTo()
		{
			using (MemoryStream ms = new MemoryStream())
			using (BinaryWriter writer = new BinaryWriter(ms))
			{
				writer.Write(H2N(fSequenceID));
				writer.Write(H2N(fFlags));
				writer.Write(H2N((ushort)fQuestions.Count));
				writer.Write(H2N((ushort)fAnswers.Count));
				writer.Write(H2N((ushort)fAuthorityRecords.Count));
				writer.Write(H2N((ushort)fAdditionalRecords.Count));
				foreach (DNSQuestion q in fQuestions)
					q.WriteTo(writer);
				foreach (DNSResource r in fAnswers)
					r.WriteTo(writer);
				foreach (DNSResource r in fAuthorityRecords)
					r.WriteTo(writer);
				foreach (DNSResource r in fAdditionalRecords)
					r.WriteTo(writer);
				writer.Flush();
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Appends the sections of a later part of a truncated message; the Truncated flag is
		/// taken from that part, so merging the last part completes the message.
		/// </summary>
		public void MergeCopyFrom(DNSPacket aSource)
		{
			fQuestions.AddRange(aSource.fQuestions);
			fAnswers.AddRange(aSource.fAnswers);
			fAuthorityRecords.AddRange(aSource.fAuthorityRecords);
			fAdditionalRecords.AddRange(aSource.fAdditionalRecords);
			Truncated = aSource.Truncated;
		}

		private void SetFlag(ushort aFlag, bool aValue)
		{
			if (aValue)
				fFlags |= aFlag;
			else
				fFlags &= (ushort)~aFlag;
		}

		#region Properties

		/// <summary>
		/// Estimated size in bytes of the written message.
		/// </summary>
		public int Size
		{
			get
			{
				int size = 12;
				foreach (DNSQuestion q in fQuestions)
					size += q.Size;
				foreach (DNSResource r in fAnswers)
					size += r.Size;
				foreach (DNSResource r in fAuthorityRecords)
					size += r.Size;
				foreach (DNSResource r in fAdditionalRecords)
					size += r.Size;
				return size;
			}
		}

		public ushort SequenceID
		{
			get { return fSequenceID; }
			set { fSequenceID = value; }
		}

		/// <summary>
		/// The whole 16-bit flags word of the header.
		/// </summary>
		public ushort Flags
		{
			get { return fFlags; }
			set { fFlags = value; }
		}

		public bool Response
		{
			get { return (fFlags & FlagResponse) != 0; }
			set { SetFlag(FlagResponse, value); }
		}

		public bool Authorative
		{
			get { return (fFlags & FlagAuthorative) != 0; }
			set { SetFlag(FlagAuthorative, value); }
		}

		public bool Truncated
		{
			get { return (fFlags & FlagTruncated) != 0; }
			set { SetFlag(FlagTruncated, value); }
		}

		public DNSQueryType QueryType
		{
			get { return (DNSQueryType)((fFlags >> 11) & 0x0F); }
			set { fFlags = (ushort)((fFlags & ~0x7800) | (((int)value & 0x0F) << 11)); }
		}

		public List<DNSQuestion> Questions
		{
			get { return fQuestions; }
		}

		public List<DNSResource> Answers
		{
			get { return fAnswers; }
		}

		public List<DNSResource> AuthorityRecords
		{
			get { return fAuthorityRecords; }
		}

		public List<DNSResource> AdditionalRecords
		{
			get { return fAdditionalRecords; }
		}

		#endregion
	}

	#endregion
}
