
namespace BranoMex.SDK.Types
{
  /// <summary>
  /// Base of the structures sent in messages. The generated classes override ReadComplex and
  /// WriteComplex; the base streams the public properties in name order.
  /// </summary>
  public abstract class ComplexType
  {
    protected ComplexType()
    {
    }

    public virtual void ReadComplex(Serializer aSerializer)
    {
      aSerializer.ReadObject(this);
    }

    public virtual void WriteComplex(Serializer aSerializer)
    {
      aSerializer.WriteObject(this);
    }
  }
}
