/*
 * Maps Serializer calls onto a JSON tree owned by a JsonMessage instead of onto bytes. Writes add
 * a node under fOwner.fCurrObject, appended when it is an array and keyed by name when it is an
 * object. Reads look values up by name, or take array elements in order through fArrayIndex.
 * Arrays and complex types descend by swapping fOwner.fCurrObject and restoring it afterwards, so
 * nesting must stay balanced. Decimal, currency, date, guid, enum and base64 binary travel as JSON
 * strings, while Int32, Int64 and double are JSON numbers.
 */
using System;
using System.Linq;
using System.IO;
using BranoMex.SDK;
using BranoMex.SDK.Helpers;
using System.Xml.Linq;


namespace BranoMex.SDK
{
	public class JsonSerializer : Serializer
	{
		/// <summary>
		/// Has no fraction and no zone, so WriteDateTime drops milliseconds and writes no offset.
		/// </summary>
		private static string DateFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss";

		public JsonSerializer(JsonMessage aOwner)
		{
			fOwner = aOwner;
		}

		/// <summary>
		/// The index of the next element to hand out while the current object is an array.
		/// ReadArray saves it and resets it to 0.
		/// </summary>
		private Int32 fArrayIndex = 0;
		private JsonMessage fOwner;

		/// <summary>
		/// Set while reading inside an array or complex value, so the unwrapped-result shortcut in
		/// IntReadObject applies only at top level.
		/// </summary>
		internal bool fNested;

		private JsonBaseObject IntReadObject(String iName)
		{
			// For a top-level unwrapped response, the first read returns the whole current object
			// as the result regardless of name, and later reads get null.
			if (fOwner.MessageType == MessageType.Response && !fOwner.WrapResult && !fNested) {
				if (fOwner.fHaveResult) {
					return null;
				} else {
					fOwner.fHaveResult = true;
					return fOwner.fCurrObject;
				}
			}

			// Array elements are consumed in sequence and the name is ignored. Past the end, null
			// is returned.
			if (fOwner.fCurrObject.Type == JsonObjectType.Array) {
				if (fArrayIndex < (fOwner.fCurrObject as JsonArray).Count) {
					JsonBaseObject LValue;
					LValue = (fOwner.fCurrObject as JsonArray)[fArrayIndex];
					fArrayIndex += 1;
					return LValue;
				} else {
					return null;
				}
            } else {
                JsonObject LObject;
                LObject = (fOwner.fCurrObject as JsonObject);
                int LValueIndex = LObject.IndexOfTextKey(iName);
                // A missing key gives null, which each typed reader turns into its own default.
                if (LValueIndex == -1) {
                    return null;
                }
                return LObject.GetValue(LValueIndex);
            }
		}

		private void IntWriteObject(String iName, JsonBaseObject obj) 
		{
			// An unwrapped response has no current object at top level, so its one value is stored
			// under "result" in the root, and a second value is refused.
			if (fOwner.MessageType == MessageType.Response && !fOwner.WrapResult && fOwner.fCurrObject == null) {
				if (fOwner.fHaveResult) {
					throw new JsonSerializerException("Only one result allowed when WrapResult is false");
				} else {
					fOwner.fRoot.Add(new JsonString("result"), obj);
					fOwner.fHaveResult = true;
				}
			} else {
				if (fOwner.fCurrObject.Type == JsonObjectType.Array) {
					(fOwner.fCurrObject as JsonArray).Add(obj);
				} else {
					(fOwner.fCurrObject as JsonObject).Add(new JsonString(iName), obj);
				}
			}
		}


		public override string ReadAnsiString(string iName)
		{
			return ReadWideString(iName);
		}

		public override Array ReadArray(string iName, Type iType, StreamingFormat aFormat)
		{
			JsonArray LArr = IntReadObject(iName) as JsonArray;
			if (LArr == null) {
				return null;
			}
			// The state is saved here and restored below, so an outer array's position and current
			// object survive an inner ReadArray.
			Int32 LOldArrayIndex = fArrayIndex;
			fArrayIndex = 0;
			JsonBaseObject LOldCurrObject = fOwner.fCurrObject;
			fOwner.fCurrObject = LArr;

			Type aElementType = iType.GetElementType();
			var aOldNested = fNested;
			fNested = true; //this is here to support nested arrays! Do not move! 
			// The result's length comes from the JSON array itself. Each Read call then pulls the
			// next element through IntReadObject.
			Array result = Array.CreateInstance(aElementType, LArr.Count);
			int i = 0;
			while (i < result.Length) {
				result.SetValue(Read("", aElementType, aFormat), i);
				i++;
			}

			fNested = aOldNested;
			fOwner.fCurrObject = LOldCurrObject;
			fArrayIndex = LOldArrayIndex;
			return result;
		}

		public override BranoMex.SDK.Types.Binary ReadBinary(string iName)
		{
			// A missing or non-string value gives null, and anything else must be valid base64.
			String Str = ReadWideString(iName);
			if (Str == null) {
				return null;
			} else {
				return new BranoMex.SDK.Types.Binary(Convert.FromBase64String(Str));
			}
		}

		public override bool ReadBoolean(string iName)
		{
			JsonBaseObject LVal = IntReadObject(iName);
			// Only a JSON true yields true; missing, null, false or any other node type yields
			// false.
			if ((LVal == null) || (LVal.Type != JsonObjectType.True)) {
				return false;
			} else {
				return true;
			}
		}

        public override BranoMex.SDK.Types.ComplexType ReadComplex(String aName, Type aType)
        {
            BranoMex.SDK.Types.ComplexType LResult = null;
            JsonBaseObject LVal = IntReadObject(aName);
            // JSON carries no class name, so aType is instantiated directly and needs a
            // parameterless constructor. Any node that is not an object, including JSON null,
            // gives null.
            if ((LVal != null) && (LVal.Type == JsonObjectType.Object)) {
                LResult = (BranoMex.SDK.Types.ComplexType) (Activator.CreateInstance(aType));
                JsonBaseObject LOldCurrObject= fOwner.fCurrObject;
                var aOldNested = fNested;
                fNested = true; //this is here to support nested arrays! Do not move! 
                fOwner.fCurrObject = LVal;
                LResult.ReadComplex(this);
                fNested = aOldNested;
                fOwner.fCurrObject = LOldCurrObject;
            }
            return LResult;
        }

		public override decimal ReadCurrency(string iName)
		{
			return ReadDecimal(iName);
		}

		/// <summary>
		/// Accepts two shapes. A string shorter than 10 characters or without '-' is read as
		/// HH:mm:ss with optional .fff, on day 1 of year 1. Otherwise it is read as a date whose
		/// time parts are parsed only as far as the length allows. A trailing "+hh:mm", "-hh:mm" or
		/// "+n" offset is turned into minutes and applied with its sign flipped. For example,
		/// 10:00:00+02:00 leaves s as "+02:00", which gives 120, negated to -120, and the result is
		/// 08:00.
		/// </summary>
		public static DateTime StrToSOAPDateTime(String s) {
			Int32 LHour = 0;
			Int32 LMinute = 0;
			Int32 LSec = 0;
			Int32 LMSec = 0;
            Int32 LYear = 1;
            Int32 LMonth = 1;
            Int32 LDay =1;
            Int32 LTimeZone = 0;
            Int32 LPos;

            try
            {
                // In the time-only and date-only cases s is not trimmed, so s[0] is a digit and no
                // offset is applied.
                if ((s.Length < 10) || (s.IndexOf('-') == -1))
                {
                    LHour = Int32.Parse(s.Substring(0, 2));
                    LMinute = Int32.Parse(s.Substring(3, 2));
                    LSec = Int32.Parse(s.Substring(6, 2));
                    if (s.Length > 10)
                    {
                        LMSec = Int32.Parse(s.Substring(9, 3));
                    }
                }
                else
                {
                    LYear = Int32.Parse(s.Substring(0, 4));
                    LMonth = Int32.Parse(s.Substring(5, 2));
                    LDay = Int32.Parse(s.Substring(8, 2));
                    if (s.Length > 11)
                    {
                        LHour = Int32.Parse(s.Substring(11, 2));
                        if (s.Length > 14)
                        {
                            LMinute = Int32.Parse(s.Substring(14, 2));
                            if (s.Length > 17)
                            {
                                LSec = Int32.Parse(s.Substring(17, 2));
                                if ((s.Length > 21) && (s[19] == '.'))
                                {
                                    LMSec = Int32.Parse(s.Substring(20, 3));
                                    s = s.Substring(23);
                                }
                                else
                                {
                                    s = s.Substring(19);
                                }
                            }
                        }
                    }
                }
                if (s.Length > 0)
                {
                    if ((s[0] == '+') || (s[0] == '-'))
                    {
                        LPos = s.IndexOf(':');
                        if (LPos > 0)
                        {
                            LTimeZone = Int32.Parse(s.Substring(1, LPos - 1)) * 60 + Int32.Parse(s.Substring(LPos + 1));
                        }
                        else
                        {
                            LTimeZone = Int32.Parse(s.Substring(1));
                        }
                        if (s[0] == '+')
                        {
                            LTimeZone = -LTimeZone;
                        }
                    }
                }
                DateTime LResult = new DateTime(LYear, LMonth, LDay, LHour, LMinute, LSec, LMSec);
                LResult = LResult.AddMinutes(LTimeZone);
                return LResult;
            }
            catch
            {
                throw new BranoMex.SDK.Exceptions.SoapException("Invalid SOAP date");
            }
		}

		public static string SOAPDateTimeToStr(DateTime d) {
			// The invariant culture keeps the separators fixed whatever the current culture is.
			return d.ToString(DateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
		}

		public override DateTime ReadDateTime(string iName)
		{
			return StrToSOAPDateTime(ReadWideString(iName));
		}

		public override decimal ReadDecimal(string iName)
		{
			JsonBaseObject LVal = IntReadObject(iName);
			// Accepts either a JSON number or a string, because WriteDecimal and WriteCurrency
			// write strings. Anything else gives 0.
			if ((LVal != null) && (LVal.Type == JsonObjectType.Number)) {
				return (LVal as JsonNumber).AsDecimal;
			} else if ((LVal != null) && (LVal.Type == JsonObjectType.String)) {
				return Decimal.Parse((LVal as JsonString).Value, System.Globalization.NumberFormatInfo.InvariantInfo);
			} else {				
				return new Decimal(0);
			}
		}

		public override double ReadDouble(string iName)
		{
			JsonBaseObject LVal = IntReadObject(iName);
			if ((LVal != null) && (LVal.Type == JsonObjectType.Number)) {
				return (LVal as JsonNumber).AsDouble;
			} else if ((LVal != null) && (LVal.Type == JsonObjectType.String)) {
				return Double.Parse((LVal as JsonString).Value, System.Globalization.NumberFormatInfo.InvariantInfo);
			} else {
				return 0.0;
			}
		}

		public override Enum ReadEnum(string iName, Type iType)
		{
			// Parses by member name, case-sensitively, since WriteEnum writes iValue.ToString().
			return Enum.Parse(iType, ReadWideString(iName), false) as Enum;
		}

		public override void ReadFromStream(Stream iStream)
		{
			fOwner.ReadFromStream(iStream);
		}

		public override Guid ReadGuid(string iName)
		{
			return new Guid(ReadWideString(iName));
		}

		public override int ReadInt32(string iName)
		{
			// The explicit decimal-to-int conversion truncates toward zero, so 3.9 becomes 3, and
			// it throws OverflowException outside the Int32 range.
			return (int)ReadDecimal(iName);
		}

		public override long ReadInt64(string iName)
		{
			return (long)ReadDecimal(iName);
		}

		public override string ReadUtf8String(string iName)
		{
			return ReadWideString(iName);
		}

		public override object ReadVariant(string iName)
		{
			// Variants come back only as strings, matching WriteVariant's ToString.
			return ReadWideString(iName);
		}

		public override String ReadWideString(String iName)
		{
			JsonBaseObject LVal = IntReadObject(iName);
			if ((LVal == null) || (LVal.Type != JsonObjectType.String)) {
				return null;
			} else {
				return (LVal as JsonString).Value;
			}
		}

        public override XNode ReadXml(String iName)
        {
            String s = ReadWideString(iName);
            if (s == null) {
                return null;
            } else {
                return System.Xml.Linq.XElement.Parse(s);
            }
        }

		public override void WriteAnsiString(String iName, string iValue)
		{
			WriteWideString(iName, iValue);
		}

		public override void WriteArray(String iName, Array iValue, StreamingFormat aFormat) 
		{
			// A null array writes no key, so the reader finds nothing and returns null.
			if (iValue == null) {
				return;
			}
			JsonBaseObject LOldCurrObject= fOwner.fCurrObject;
			JsonArray LArr = new JsonArray();
			IntWriteObject(iName, LArr);
			fOwner.fCurrObject = LArr;
			// Inside the array IntWriteObject appends, so iName has no effect on the elements.
			for (int i = 0; i <= iValue.Length - 1; i++) {
				this.Write(iName, iValue.GetValue(i), aFormat);
			}
			fOwner.fCurrObject = LOldCurrObject;
		}

		public override void WriteBinary(String iName, Stream iValue)
		{
			// The bytes become a base64 JSON string, which ReadBinary decodes with
			// Convert.FromBase64String.
			WriteWideString(iName, Convert.ToBase64String(StreamHelpers.StreamToBuffer(iValue)));
		}

		public override void WriteBoolean(String iName, Boolean iValue)
		{
			if (iValue) {
				IntWriteObject(iName, new JsonTrue());
			} else {
				IntWriteObject(iName, new JsonFalse());
			}
		}

		public override void WriteComplex(String aName, BranoMex.SDK.Types.ComplexType aValue) 
		{
			if (aValue == null) {
				// A JSON null is written explicitly, and ReadComplex returns null for it because
				// it is not an object.
				this.IntWriteObject(aName, new JsonNull());
            } else {
                JsonObject LObj = new JsonObject();
                JsonBaseObject LOldCurrObject = fOwner.fCurrObject;
                IntWriteObject(aName, LObj);
                fOwner.fCurrObject = LObj;
                aValue.WriteComplex(this);
                fOwner.fCurrObject = LOldCurrObject;
            }
		}

		public override void WriteCurrency(String iName, Decimal iValue)
		{
			WriteWideString(iName, iValue.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
		}

		public override void WriteDateTime(String iName, DateTime iValue)
        {
            // Rebuilds the value from its ticks with Unspecified kind and formats it to whole
            // seconds, so milliseconds are lost and no offset is written.
            WriteWideString(iName, SOAPDateTimeToStr(new DateTime(iValue.Ticks, DateTimeKind.Unspecified)));
		}

		public override void WriteDecimal(String iName, Decimal  iValue)
		{
			WriteWideString(iName, iValue.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
		}

		public override void WriteDouble(String iName, Double iValue)
		{
			IntWriteObject(iName, new JsonNumber(iValue));
		}

		public override void WriteEnum(String iName, Enum iValue)
		{
			WriteWideString(iName, iValue.ToString());
		}

		public override void WriteGuid(String iName, Guid iValue)
		{
			WriteWideString(iName, iValue.ToString());
		}

		public override void WriteInt32(String iName, Int32 iValue)
		{
			IntWriteObject(iName, new JsonNumber(iValue));
		}

		public override void WriteInt64(String iName, Int64 iValue)
		{
			IntWriteObject(iName, new JsonNumber(iValue));
		}

		public override void WriteToStream(Stream iStream)
		{			
            fOwner.WriteToStream(iStream);
		}

		public override void WriteUtf8String(String iName, string iValue)
		{
			WriteWideString(iName, iValue);
		}

		public override void WriteVariant(String iName, object iValue)
		{
			// Written with ToString, so a variant reads back as a string regardless of its
			// original type.
			WriteWideString(iName, iValue.ToString());
		}

		public override void WriteWideString(String iName, string iValue)
		{
			// A null string writes no key, so the reader gets null back.
			if (iValue != null) { 
				IntWriteObject(iName, new JsonString(iValue));
			}
		}

		public override void WriteXml(string iName, XNode iValue)
		{
			if (iValue == null) {
				// Null is written as JSON null. ReadXml then gets null from ReadWideString because
				// the node is not a string.
				IntWriteObject(iName, new JsonNull());
			} else {
				IntWriteObject(iName, new JsonString(iValue.ToString()));
			}
		}

		/// <summary>
		/// Objects in JSON go through ReadComplex/WriteComplex. These four begin/end methods throw
		/// whenever they are called.
		/// </summary>
		public override Object BeginReadObject(String iName, Type aType) 
		{
            throw new Exception("The method or operation is not implemented.");
		}

		public override void BeginWriteObject(String iName, Object iValue) 
		{
            throw new Exception("The method or operation is not implemented.");
		}

		public override void EndReadObject(String iName, Object iValue) 
		{
            throw new Exception("The method or operation is not implemented.");
		}

		public override void EndWriteObject(String iName, Object iValue) 
		{
            throw new Exception("The method or operation is not implemented.");
		}
	}
}
