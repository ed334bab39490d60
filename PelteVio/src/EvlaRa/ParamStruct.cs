// -----------------------------------------------------------
// BranoMex SDK Library - Generated Unit
// -----------------------------------------------------------

namespace EvlaRa
{
  using System;
  using BranoMex.SDK;
  using BranoMex.SDK.Types;
  using BranoMex.SDK.Server;
  
  
  /// <summary>
  /// The activator lets the BranoMex runtime create this type by name when deserializing.
  /// </summary>
  [Remotable(ActivatorClass=typeof(ParamStruct_Activator))]
  public class ParamStruct : ComplexType
  {
    /// <summary>
    /// 参数名称
    /// </summary>
    private string __FName;
    /// <summary>
    /// FDirection is carried as a plain int on the wire, so both ends must agree on how the numbers
    /// map to directions.
    /// </summary>
    private int __FDirection;
    /// <summary>
    /// 字段类型
    /// </summary>
    private int __FDateType;
    /// <summary>
    /// FFieldLen is carried as a plain int with no range check here.
    /// </summary>
    private int __FFieldLen;
    /// <summary>
    /// 值
    /// </summary>
    private object __FValue;
    
    /// <summary>
    /// 参数名称
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string FName
    {
      get
      {
        return __FName;
      }
      set
      {
        __FName = value;
      }
    }
    
    /// <summary>
    /// DMO.DataColumnParamDirection
    /// </summary>
    public virtual int FDirection
    {
      get
      {
        return __FDirection;
      }
      set
      {
        __FDirection = value;
      }
    }
    
    /// <summary>
    /// 字段类型
    /// </summary>
    public virtual int FDateType
    {
      get
      {
        return __FDateType;
      }
      set
      {
        __FDateType = value;
      }
    }
    
    public virtual int FFieldLen
    {
      get
      {
        return __FFieldLen;
      }
      set
      {
        __FFieldLen = value;
      }
    }
    
    /// <summary>
    /// 值
    /// </summary>
    [StreamAs(StreamingFormat.Variant)]
    public virtual object FValue
    {
      get
      {
        return __FValue;
      }
      set
      {
        __FValue = value;
      }
    }
    
    /// <summary>
    /// Reads this structure from the binary stream
    /// </summary>
    /// <param name="aSerializer">Current Serializer object</param>
    public override void ReadComplex(BranoMex.SDK.Serializer aSerializer)
    {
      // Strict order reads fields in declaration order. Otherwise the order is alphabetical by
      // name (FDateType, FDirection, FFieldLen, FName, FValue). The reader and the writer must use
      // the same order, or the fields decode into the wrong slots.
      if (aSerializer.RecordStrictOrder)
      {
        this.FName = aSerializer.ReadWideString("FName");
        this.FDirection = aSerializer.ReadInt32("FDirection");
        this.FDateType = aSerializer.ReadInt32("FDateType");
        this.FFieldLen = aSerializer.ReadInt32("FFieldLen");
        // FValue is read as a variant, so its runtime type depends on what the sender wrote.
        this.FValue = aSerializer.ReadVariant("FValue");
      }
      else
      {
        this.FDateType = aSerializer.ReadInt32("FDateType");
        this.FDirection = aSerializer.ReadInt32("FDirection");
        this.FFieldLen = aSerializer.ReadInt32("FFieldLen");
        this.FName = aSerializer.ReadWideString("FName");
        this.FValue = aSerializer.ReadVariant("FValue");
      }
    }
    
    /// <summary>
    /// Writes this structure to the binary stream
    /// </summary>
    /// <param name="aSerializer">Current Serializer object</param>
    public override void WriteComplex(BranoMex.SDK.Serializer aSerializer)
    {
      // Must mirror ReadComplex's two orders exactly; adding a field means placing it in both
      // branches of both methods.
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteWideString("FName", this.FName);
        aSerializer.WriteInt32("FDirection", this.FDirection);
        aSerializer.WriteInt32("FDateType", this.FDateType);
        aSerializer.WriteInt32("FFieldLen", this.FFieldLen);
        aSerializer.WriteVariant("FValue", this.FValue);
      }
      else
      {
        aSerializer.WriteInt32("FDateType", this.FDateType);
        aSerializer.WriteInt32("FDirection", this.FDirection);
        aSerializer.WriteInt32("FFieldLen", this.FFieldLen);
        aSerializer.WriteWideString("FName", this.FName);
        aSerializer.WriteVariant("FValue", this.FValue);
      }
    }
  }

  [Activator()]
  public class ParamStruct_Activator : TypeActivator
  {
    /// <summary>
    /// Creates a new instance of the associated type
    /// </summary>
    /// <returns>Activated instance</returns>
    public override object CreateInstance()
    {
      return new ParamStruct();
    }
  }
}
