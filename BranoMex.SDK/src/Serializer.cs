/*
 * Base class for format-specific serializers: subclasses supply typed read and write primitives,
 * and this class routes values to them by type and handles whole objects through reflection. Write
 * and Read choose a primitive from the declared type and a StreamingFormat, testing types in a
 * fixed order with Object as the last case. Objects are streamed as their public instance
 * properties in case-insensitive name order, skipping those declared on Exception or marked
 * DontStream. Because writing and reading use the same order, each property's value sits at the
 * same position on both sides. Exceptions are rebuilt by finding a constructor taking (String,
 * Boolean) and then filling in their properties the same way.
 */
using System;
using System.Xml.Linq;
using System.IO;
using System.Collections.Generic;
using BranoMex.SDK.Types;
using BranoMex.SDK.Serialization;
using BranoMex.SDK.Server;
using System.Reflection;

namespace BranoMex.SDK
{
    /// <exclude />
    public abstract class Serializer
    {
        #region Abstract Methods

        /// <summary>
        /// Move the serialized content to or from the given stream as a whole; BinMessage writes
        /// and reads message bodies through these.
        /// </summary>
        public abstract void WriteToStream(Stream iStream);
        public abstract void ReadFromStream(Stream iStream);
        /// <summary>
        /// Typed primitives that subclasses implement; the name argument is the field or property
        /// name, and BinMessage passes null for unnamed values such as the interface and message
        /// names.
        /// </summary>
        public abstract void WriteGuid(String iName, Guid iValue);
        public abstract void WriteXml(String iName, XNode iValue);
        public abstract void WriteAnsiString(String iName, String iValue);
        public abstract void WriteWideString(String iName, String iValue);
        public abstract void WriteUtf8String(String iName, String iValue);
        public abstract void WriteInt32(String iName, Int32 iValue);
        public abstract void WriteInt64(String iName, Int64 iValue);
        public abstract void WriteDateTime(String iName, DateTime iValue);
        public abstract void WriteBinary(String iName, Stream iValue);
        public abstract void WriteDouble(String iName, Double iValue);
        public abstract void WriteEnum(String iName, Enum iValue);
        public abstract void WriteBoolean(String iName, Boolean iValue);
        public abstract void WriteCurrency(String iName, Decimal iValue);
        public abstract void WriteDecimal(String iName, Decimal iValue);
        /// <summary>
        /// Receives the caller's StreamingFormat unchanged from Write.
        /// </summary>
        public abstract void WriteArray(String iName, Array iValue, StreamingFormat aFormat);

        public abstract Guid ReadGuid(String iName);
        public abstract XNode ReadXml(String iName);
        public abstract String ReadAnsiString(String iName);
        public abstract String ReadWideString(String iName);
        public abstract String ReadUtf8String(String iName);
        public abstract Int32 ReadInt32(String iName);
        public abstract Int64 ReadInt64(String iName);
        public abstract Double ReadDouble(String iName);
        public abstract Enum ReadEnum(String iName, Type iType);
        public abstract Boolean ReadBoolean(String iName);
        public abstract Decimal ReadCurrency(String iName);
        public abstract Decimal ReadDecimal(String iName);
        public abstract DateTime ReadDateTime(String iName);
        public abstract Binary ReadBinary(String iName);
        public abstract Array ReadArray(String iName, Type iType, StreamingFormat aFormat);

        //Specializers
        public abstract void WriteVariant(String iName, Object iValue);
        public abstract Object ReadVariant(String iName);

        /// <summary>
        /// Begin/End pairs frame each object handled by WriteObject and ReadObject; BeginReadObject
        /// returns the instance that DoReadObject then fills.
        /// </summary>
        public abstract void BeginWriteObject(String iName, Object iValue);
        public abstract void EndWriteObject(String iName, Object iValue);
        public abstract Object BeginReadObject(String iName, Type aType);
        public abstract void EndReadObject(String iName, Object iValue);

        /// <summary>
        /// Handle ComplexType subclasses; Write and Read send those here instead of using the
        /// reflection path in this class.
        /// </summary>
        public abstract ComplexType ReadComplex(String aName, Type aType);
        public abstract void WriteComplex(String aName, ComplexType aValue);
        #endregion

        public Serializer()
        {
        }

        #region Write/Read

        /// <summary>
        /// A null value has no runtime type to dispatch on, so it goes to WriteObject, which calls
        /// only BeginWriteObject for null.
        /// </summary>
        public virtual void Write(String iName, Object iValue, StreamingFormat aFormat)
        {
            if (iValue != null) 
                Write(iName, iValue, iValue.GetType(), aFormat);
            else
                WriteObject(iName, null);
        }

        /// <summary>
        /// Tests every interface the type implements, inherited ones included, for IArrayType; such
        /// types go to the generic-array methods.
        /// </summary>
        private static bool IsGenericArray(Type aType)
        {
            Type[] interfaces = aType.GetInterfaces();
            if (interfaces == null) return false;

            for (int i = 0; i < interfaces.Length; i++)
            {
                if (interfaces[i] == FArrayType) return true;
            }
            return false;
        }

        /// <summary>
        /// As a static readonly field it is initialized before its first use in IsGenericArray,
        /// wherever it appears in the class.
        /// </summary>
        private static readonly Type FArrayType = typeof(IArrayType);

        /// <summary>
        /// Dispatches on the declared type rather than the value's runtime type, in this order:
        /// Guid, XNode, String, Int32, Int64, Boolean, DateTime, Double, Decimal, Binary, enum,
        /// array, ComplexType subclass, ServerException subclass, IArrayType, Object. A value
        /// declared as a subclass of XNode is caught by the is-test, but one declared as Object
        /// goes to WriteVariant. IsSubclassOf is false for the type itself, so a property typed
        /// exactly as ComplexType or ServerException is not taken by those branches.
        /// </summary>
        public virtual void Write(String iName, Object iValue, Type iType, StreamingFormat aFormat)
        {
            if (iType == null)
                throw new Exception("Unsupported type 'null' passed to Message.Write()");
            if (iType == typeof(Guid))
                WriteGuid(iName, (Guid)iValue);
            
            else if ((iType == typeof(XNode)) || ((iType != typeof(Object)) && (iValue is XNode)))
                WriteXml(iName, (XNode)iValue);
            
            else if (iType == typeof(String))
                switch (aFormat)
                {
                    // Strings default to ANSI for every format other than WideString and
                    // Utf8String.
                    case StreamingFormat.WideString:
                        WriteWideString(iName, (String)iValue);
                        break;
                    case StreamingFormat.Utf8String:
                        WriteUtf8String(iName, (String)iValue);
                        break;
                    default:
                        WriteAnsiString(iName, (String)iValue);
                        break;
                }

            else if (iType == typeof(Int32))
                WriteInt32(iName, (Int32)iValue);
            else if (iType == typeof(Int64))
                WriteInt64(iName, (Int64)iValue);
            else if (iType == typeof(Boolean))
                WriteBoolean(iName, (Boolean)iValue);

            else if (iType == typeof(DateTime))
                WriteDateTime(iName, (DateTime)iValue);

            else if (iType == typeof(Double))
                WriteDouble(iName, (Double)iValue);

            else if (iType == typeof(Decimal))
            {
                switch (aFormat)
                {
                    // Default streams decimals as currency; only the Decimal format uses the full
                    // decimal primitive, and any other format throws.
                    case StreamingFormat.Default:
                    case StreamingFormat.Currency:
                        WriteCurrency(iName, (Decimal)iValue);
                        break;
                    case StreamingFormat.Decimal:
                        WriteDecimal(iName, (Decimal)iValue);
                        break;
                    default:
                        throw new Exception("Streaming format is not supported Variant for decimals");
                }

            }
            else if (iType == typeof(Binary))
                WriteBinary(iName, (Stream)iValue);

            else if (iType.IsEnum)
                WriteEnum(iName, (Enum)iValue);

            else if (iType.IsArray)
                WriteArray(iName, (Array)iValue, aFormat);

            else if (iType.IsSubclassOf(typeof(ComplexType)))
                WriteComplex(iName, (ComplexType)iValue);

            else if (iType.IsSubclassOf(typeof(ServerException)))
                WriteObject(iName, iValue);

            else if (IsGenericArray(iType))
                WriteGenericArray(iName, (System.Collections.IList)iValue, aFormat);

            else if (iType == typeof(Object))
                WriteVariant(iName, iValue);

            else
                throw new Exception("Unsupported type " + iType.Name + " passed to Message.Write()");
        }

        /// <summary>
        /// Mirrors Write's type order, so a value read with the same declared type and format
        /// reaches the primitive it was written with. Unlike Write, XNode matches only the exact
        /// type, strings in Variant format throw, and there is no ServerException branch;
        /// exceptions are rebuilt through ReadException instead.
        /// </summary>
        public Object Read(String iName, Type iType, StreamingFormat aFormat)
        {
            if (iType == typeof(Guid))
                return ReadGuid(iName);

            if (iType == typeof(XNode))
                return ReadXml(iName);
            
            else if (iType == typeof(String))
                switch (aFormat)
                {
                    case StreamingFormat.WideString:
                        return ReadWideString(iName);
                    case StreamingFormat.Utf8String:
                        return ReadUtf8String(iName);
                    case StreamingFormat.Variant:
                        throw new Exception("Streaming format is not supported Variant for strings");
                    default:
                        return ReadAnsiString(iName);
                }

            else if (iType == typeof(Int32))
                return ReadInt32(iName);

            else if (iType == typeof(Int64))
                return ReadInt64(iName);

            else if (iType == typeof(Boolean))
                return ReadBoolean(iName);

            else if (iType == typeof(DateTime))
                return ReadDateTime(iName);

            else if (iType == typeof(Double))
                return ReadDouble(iName);

            else if (iType == typeof(Decimal))
                switch (aFormat)
                {
                    case StreamingFormat.Default:
                    case StreamingFormat.Currency:
                        return ReadCurrency(iName);
                    case StreamingFormat.Decimal:
                        return ReadDecimal(iName);
                    default:
                        throw new Exception("Streaming format is not supported Variant for decimals");
                }

            else if (iType == typeof(Binary))
                return ReadBinary(iName);

            else if (iType.IsEnum)
                return ReadEnum(iName, iType);

            else if (iType.IsArray)
                return ReadArray(iName, iType, aFormat);

            else if (iType.IsSubclassOf(typeof(ComplexType)))
                return ReadComplex(iName, iType);

            else if (IsGenericArray(iType))
                return ReadGenericArray(iName, iType, aFormat);

            else if (iType == typeof(Object))
                return ReadVariant(iName);

            else
                throw new Exception("Unsupported type passed to Message.Read()");
        }

        /// <summary>
        /// Returns the format from the first StreamAs attribute declared directly on the property,
        /// or Default. It is applied to every property type, so it also selects currency or decimal
        /// streaming for Decimal properties.
        /// </summary>
        private StreamingFormat GetStringStreamingType(PropertyInfo aPropertyInfo)
        {
            object[] attrs = aPropertyInfo.GetCustomAttributes(typeof(StreamAsAttribute), false);
            if (attrs.Length > 0)
            {
                return ((StreamAsAttribute)attrs[0]).StreamingFormat;
            }
            else
                return StreamingFormat.Default;
        }

        /// <summary>
        /// For null, only BeginWriteObject runs, so the subclass's BeginWriteObject alone
        /// represents the null value and no End call follows.
        /// </summary>
        public virtual void WriteObject(String iName, Object iValue)
        {
            BeginWriteObject(iName, iValue);
            if (iValue != null)
            {
                DoWriteObject(iName, iValue);
                EndWriteObject(iName, iValue);
            }
        }

        /// <summary>
        /// Writes properties with no per-object framing; WriteObject adds Begin/End around it, and
        /// BinMessage.WriteException calls it directly after streaming the exception's type name
        /// and message itself.
        /// </summary>
        public virtual void DoWriteObject(String iName, Object iValue)
        {
            if (iValue != null)
            {
                Type lType = iValue.GetType();
                List<PropertyInfo> sortedProps = GetSortedPropertiesList(lType);

                for (int i = 0; i < sortedProps.Count; i++)
                {
                    PropertyInfo lProp = sortedProps[i];
                    if (lProp.DeclaringType != typeof(Exception))
                    { // Skip the exception type
                        if (!lProp.IsDefined(typeof(DontStreamAttribute), false))
                            Write(lProp.Name, lProp.GetValue(iValue, null), lProp.PropertyType, GetStringStreamingType(lProp));
                    }
                }
            }
        }

        /// <summary>
        /// Scans the public constructors from last to first and uses the first one taking (String,
        /// Boolean), returning null if there is none. The new exception receives aMessage and
        /// aFromServer through that constructor, and its remaining properties are then read in the
        /// same sorted order DoWriteObject used; aName is only passed on to those reads.
        /// </summary>
        public Exception ReadException(String aName, String aMessage, Type aExceptionType, Boolean aFromServer)
        {
            ConstructorInfo[] constructors = aExceptionType.GetConstructors();
            if (constructors == null) return null;

            ConstructorInfo constructor = null;

            Type stringParamType = typeof(String);
            Type booleanParamType = typeof(Boolean);

            for (int i = constructors.Length-1; i >= 0; i--)
            {
                ParameterInfo[] parameterList = constructors[i].GetParameters();
                if (constructors[i].IsPublic && !(constructors[i].IsStatic)
                    && parameterList != null
                    && parameterList.Length == 2
                    && parameterList[0].ParameterType == stringParamType
                    && parameterList[1].ParameterType == booleanParamType
                    )
                {
                    constructor = constructors[i];
                    break;
                }
            }

            if (constructor == null) return null;

            Exception lResult = (Exception)constructor.Invoke(BindingFlags.CreateInstance | BindingFlags.Public, null, new object[] { aMessage, aFromServer }, null);

            DoReadObject(aName, lResult);

            return lResult;
        }

        /// <summary>
        /// If BeginReadObject returns null, DoReadObject does nothing but EndReadObject is still
        /// called, and null is returned.
        /// </summary>
        public Object ReadObject(String aName, Type aType)
        {
            object lValue = BeginReadObject(aName, aType);
            DoReadObject(aName, lValue);
            EndReadObject(aName, lValue);

            return lValue;
        }

        /// <summary>
        /// Reads each property in the order DoWriteObject wrote it and assigns it with SetValue, so
        /// every streamed property needs a setter; a read-only property makes SetValue throw.
        /// </summary>
        protected void DoReadObject(String aName, Object aValue)
        {
            if (aValue != null)
            {
                Type lType = aValue.GetType();
                List<PropertyInfo> sortedProps = GetSortedPropertiesList(lType);

                for (int i = 0; i < sortedProps.Count; i++)
                {
                    PropertyInfo lProp = sortedProps[i];
                    if (lProp.DeclaringType != typeof(Exception))
                    { // Skip the exception type

                        if (!lProp.IsDefined(typeof(DontStreamAttribute), false))
                        {
                            Object lValue = Read(lProp.Name, lProp.PropertyType, GetStringStreamingType(lProp));
                            lProp.SetValue(aValue, lValue, null);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hands control to the value's own Write or Read, which streams itself through this
        /// serializer instead of the reflection path.
        /// </summary>
        public void WriteISerializable(String iName, IROSerializable iValue)
        {
            iValue.Write(iName, this);
        }

        public void ReadISerializable(String iName, IROSerializable iValue)
        {
            iValue.Read(iName, this);
        }

        /// <summary>
        /// Ordinal and case-insensitive: "code" sorts before "Name", whereas a case-sensitive
        /// ordinal comparison would put "Name" first because 'N' (0x4E) is below 'c' (0x63).
        /// </summary>
        private static int PropertySort(PropertyInfo aLeft, PropertyInfo aRight)
        {
            return String.Compare(aLeft.Name, aRight.Name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Includes inherited public instance properties. Names that differ only in case compare as
        /// equal, and List.Sort is not stable, so the relative order of such names is not
        /// guaranteed.
        /// </summary>
        private List<PropertyInfo> GetSortedPropertiesList(Type iType)
        {
            List<PropertyInfo> result = new List<PropertyInfo>();
            PropertyInfo[] propList = iType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo pi in propList) result.Add(pi);
            result.Sort(PropertySort);

            return result;
        }

        /// <summary>
        /// Streams the properties under an empty name with no Begin/End framing around them.
        /// </summary>
        internal void ReadObject(Object anObject)
        {
            DoReadObject("", anObject);
        }

        internal void WriteObject(Object anObject)
        {
            DoWriteObject("", anObject);
        }
        #endregion

        /// <summary>
        /// Overridable flag; the base class returns false, and no code in this class reads it.
        /// </summary>
        public virtual bool RecordStrictOrder
        {
            get { return false; }
        }

        /// <summary>
        /// The base write emits nothing and the base read returns null, so a serializer that
        /// supports IArrayType values must override both.
        /// </summary>
        public virtual void WriteGenericArray(String iName, System.Collections.IList iValue, StreamingFormat aFormat)
        {

        }
        
        public virtual System.Collections.IList ReadGenericArray(String iName, Type iType, StreamingFormat aFormat)
        {
            return null;
        }
      
    }
}
