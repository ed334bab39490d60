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
  /// The activator named here supplies empty ProcStruct objects that ReadComplex then fills. The
  /// class holds an ExecID, a procedure name, its input parameters as ParamStruct entries, and the
  /// parent and output fields with their Ex forms. Those fields are only stored and streamed here,
  /// never interpreted.
  /// </summary>
  [Remotable(ActivatorClass=typeof(ProcStruct_Activator))]
  public class ProcStruct : ComplexType
  {
    /// <summary>
    /// 执行Id
    /// </summary>
    private int __ExecID;
    /// <summary>
    /// 存储过程
    /// </summary>
    private string __ProcName;
    /// <summary>
    /// 输入参数
    /// </summary>
    private ParamStruct[] __InputParams;
    /// <summary>
    /// 父ID
    /// </summary>
    private int __ParentID;
    /// <summary>
    /// 父字段
    /// </summary>
    private string __ParentField;
    /// <summary>
    /// 输出字段
    /// </summary>
    private string __OutputField;
    /// <summary>
    /// 父字段扩展
    /// </summary>
    private string __ParentFieldEx;
    /// <summary>
    /// 输出字段扩展
    /// </summary>
    private string __OutputFieldEx;
    
    /// <summary>
    /// 执行Id
    /// </summary>
    public virtual int ExecID
    {
      get
      {
        return __ExecID;
      }
      set
      {
        __ExecID = value;
      }
    }
    
    /// <summary>
    /// 存储过程
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string ProcName
    {
      get
      {
        return __ProcName;
      }
      set
      {
        __ProcName = value;
      }
    }
    
    /// <summary>
    /// 输入参数
    /// </summary>
    public virtual ParamStruct[] InputParams
    {
      // Returns the stored array itself, not a copy, so any change to its elements shows up in
      // this object and in whatever WriteComplex writes later.
      get
      {
        return __InputParams;
      }
      // Stores the reference as given. Null is accepted here, and WriteComplex hands it to the
      // serializer unchanged.
      set
      {
        __InputParams = value;
      }
    }
    
    /// <summary>
    /// 父ID
    /// </summary>
    public virtual int ParentID
    {
      get
      {
        return __ParentID;
      }
      set
      {
        __ParentID = value;
      }
    }
    
    /// <summary>
    /// 父字段
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string ParentField
    {
      get
      {
        return __ParentField;
      }
      set
      {
        __ParentField = value;
      }
    }
    
    /// <summary>
    /// 输出字段
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string OutputField
    {
      get
      {
        return __OutputField;
      }
      set
      {
        __OutputField = value;
      }
    }
    
    /// <summary>
    /// 父字段扩展
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string ParentFieldEx
    {
      // Streamed as an ANSI string, while ParentField and OutputField are wide strings. The
      // StreamAs format here must agree with ReadAnsiString in ReadComplex and WriteAnsiString in
      // WriteComplex.
      get
      {
        return __ParentFieldEx;
      }
      set
      {
        __ParentFieldEx = value;
      }
    }
    
    /// <summary>
    /// 输出字段扩展
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string OutputFieldEx
    {
      get
      {
        return __OutputFieldEx;
      }
      set
      {
        __OutputFieldEx = value;
      }
    }
    
    /// <summary>
    /// Reads this structure from the binary stream
    /// </summary>
    /// <param name="aSerializer">Current Serializer object</param>
    public override void ReadComplex(BranoMex.SDK.Serializer aSerializer)
    {
      // RecordStrictOrder picks the field order. Strict mode uses declaration order; otherwise
      // fields come sorted by name: ExecID, InputParams, OutputField, OutputFieldEx, ParentField,
      // ParentFieldEx, ParentID, ProcName. Each branch must match the same branch in WriteComplex,
      // position by position and read method by write method.
      if (aSerializer.RecordStrictOrder)
      {
        this.ExecID = aSerializer.ReadInt32("ExecID");
        this.ProcName = aSerializer.ReadWideString("ProcName");
        // Reads the array through the general Read call with ParamStruct[] as the target type. The
        // cast lets null through but throws InvalidCastException if the serializer returns any
        // other type.
        this.InputParams = ((ParamStruct[])(aSerializer.Read("InputParams", typeof(ParamStruct[]), StreamingFormat.Default)));
        this.ParentID = aSerializer.ReadInt32("ParentID");
        this.ParentField = aSerializer.ReadWideString("ParentField");
        this.OutputField = aSerializer.ReadWideString("OutputField");
        this.ParentFieldEx = aSerializer.ReadAnsiString("ParentFieldEx");
        this.OutputFieldEx = aSerializer.ReadAnsiString("OutputFieldEx");
      }
      else
      {
        // Sorted order runs from ExecID to ProcName. A new field must go in at its sorted place
        // here and in the non-strict branch of WriteComplex.
        this.ExecID = aSerializer.ReadInt32("ExecID");
        this.InputParams = ((ParamStruct[])(aSerializer.Read("InputParams", typeof(ParamStruct[]), StreamingFormat.Default)));
        this.OutputField = aSerializer.ReadWideString("OutputField");
        this.OutputFieldEx = aSerializer.ReadAnsiString("OutputFieldEx");
        this.ParentField = aSerializer.ReadWideString("ParentField");
        this.ParentFieldEx = aSerializer.ReadAnsiString("ParentFieldEx");
        this.ParentID = aSerializer.ReadInt32("ParentID");
        this.ProcName = aSerializer.ReadWideString("ProcName");
      }
    }
    
    /// <summary>
    /// Writes this structure to the binary stream
    /// </summary>
    /// <param name="aSerializer">Current Serializer object</param>
    public override void WriteComplex(BranoMex.SDK.Serializer aSerializer)
    {
      // Mirrors ReadComplex. The same RecordStrictOrder test chooses declaration order or sorted
      // order, and each name and write method here pairs with the read at the same position there.
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt32("ExecID", this.ExecID);
        aSerializer.WriteWideString("ProcName", this.ProcName);
        // Passes the array with its declared type ParamStruct[], matching the type ReadComplex
        // asks the serializer for.
        aSerializer.Write("InputParams", this.InputParams, typeof(ParamStruct[]), StreamingFormat.Default);
        aSerializer.WriteInt32("ParentID", this.ParentID);
        aSerializer.WriteWideString("ParentField", this.ParentField);
        aSerializer.WriteWideString("OutputField", this.OutputField);
        aSerializer.WriteAnsiString("ParentFieldEx", this.ParentFieldEx);
        aSerializer.WriteAnsiString("OutputFieldEx", this.OutputFieldEx);
      }
      else
      {
        // Same sorted sequence as the non-strict branch of ReadComplex.
        aSerializer.WriteInt32("ExecID", this.ExecID);
        aSerializer.Write("InputParams", this.InputParams, typeof(ParamStruct[]), StreamingFormat.Default);
        aSerializer.WriteWideString("OutputField", this.OutputField);
        aSerializer.WriteAnsiString("OutputFieldEx", this.OutputFieldEx);
        aSerializer.WriteWideString("ParentField", this.ParentField);
        aSerializer.WriteAnsiString("ParentFieldEx", this.ParentFieldEx);
        aSerializer.WriteInt32("ParentID", this.ParentID);
        aSerializer.WriteWideString("ProcName", this.ProcName);
      }
    }
  }

  [Activator()]
  public class ProcStruct_Activator : TypeActivator
  {
    /// <summary>
    /// Creates a new instance of the associated type
    /// </summary>
    /// <returns>Activated instance</returns>
    public override object CreateInstance()
    {
      // Returns a new ProcStruct with ExecID and ParentID at 0 and every string and InputParams
      // null until ReadComplex sets them.
      return new ProcStruct();
    }
  }
}
