using System.IO;

namespace BranoMex.SDK.Types
{
  /// <summary>
  /// Binary value of a message: a memory stream. Made from a byte array it wraps that array, so
  /// GetBuffer returns exactly the bytes it was given.
  /// </summary>
  public class Binary : MemoryStream
  {
    public Binary()
      : base()
    {
    }

    public Binary(byte[] aBuffer)
      : base(aBuffer, 0, aBuffer.Length, true, true)
    {
    }

    /// <summary>
    /// Writes the first aCount bytes of aBuffer at the current position.
    /// </summary>
    public void Write(byte[] aBuffer, int aCount)
    {
      Write(aBuffer, 0, aCount);
    }
  }
}
