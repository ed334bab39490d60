namespace BranoMex.SDK.ZLib.Zip.Compression
{
  /// <summary>
  /// zlib compressor of the binary message body; the work is done by SharpZipLib's Deflater
  /// (zlib header and Adler-32 trailer included).
  /// </summary>
  public class Deflater : ICSharpCode.SharpZipLib.Zip.Compression.Deflater
  {
    public Deflater()
      : base()
    {
    }
  }

  /// <summary>
  /// zlib decompressor of the binary message body, done by SharpZipLib's Inflater.
  /// </summary>
  public class Inflater : ICSharpCode.SharpZipLib.Zip.Compression.Inflater
  {
    public Inflater()
      : base()
    {
    }
  }
}
