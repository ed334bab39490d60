namespace BranoMex.SDK
{
  /// <summary>
  /// How a PostMessage writes binary values into its text lines.
  /// </summary>
  public enum PostMessageBinaryType
  {
    InlineBase64,
    InlineHex
  }
}
