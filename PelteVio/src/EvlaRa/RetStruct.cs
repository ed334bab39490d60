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
  /// Carries the result of a call: the ExecID and the output parameter values.
  /// </summary>
  [Remotable(ActivatorClass=typeof(RetStruct_Activator))]
  public class RetStruct : ComplexType
  {
    /// <summary>
    /// ExecID is carried back with the result; the shown code does not match it against a
    /// ProcStruct.
    /// </summary>
    private int __ExecID;
    /// <summary>
    /// 返回值
    /// </summary>
    private ParamStruct[] __OutPutParams;
    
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
    /// 返回值
    /// </summary>
    public virtual ParamStruct[] OutPutParams
    {
      get
      {
        return __OutPutParams;
      }
      set
      {
        __OutPutParams = value;
      }
    }
    
    /// <summary>
    /// Reads this structure from the binary stream
    /// </summary>
    /// <param name="aSerializer">Current Serializer object</param>
    public override void ReadComplex(BranoMex.SDK.Serializer aSerializer)
    {
      // Both branches read in the same order because ExecID and OutPutParams are already
      // alphabetical as declared.
      if (aSerializer.RecordStrictOrder)
      {
        this.ExecID = aSerializer.ReadInt32("ExecID");
        this.OutPutParams = ((ParamStruct[])(aSerializer.Read("OutPutParams", typeof(ParamStruct[]), StreamingFormat.Default)));
      }
      else
      {
        this.ExecID = aSerializer.ReadInt32("ExecID");
        this.OutPutParams = ((ParamStruct[])(aSerializer.Read("OutPutParams", typeof(ParamStruct[]), StreamingFormat.Default)));
      }
    }
    
    /// <summary>
    /// Writes this structure to the binary stream
    /// </summary>
    /// <param name="aSerializer">Current Serializer object</param>
    public override void WriteComplex(BranoMex.SDK.Serializer aSerializer)
    {
      // Identical branches for the same reason; a new field would need separate placement in each
      // branch.
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt32("ExecID", this.ExecID);
        aSerializer.Write("OutPutParams", this.OutPutParams, typeof(ParamStruct[]), StreamingFormat.Default);
      }
      else
      {
        aSerializer.WriteInt32("ExecID", this.ExecID);
        aSerializer.Write("OutPutParams", this.OutPutParams, typeof(ParamStruct[]), StreamingFormat.Default);
      }
    }
  }

  [Activator()]
  public class RetStruct_Activator : TypeActivator
  {
    /// <summary>
    /// Creates a new instance of the associated type
    /// </summary>
    /// <returns>Activated instance</returns>
    public override object CreateInstance()
    {
      return new RetStruct();
    }
  }
}
