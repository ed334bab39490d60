using System.IO;

namespace BranoMex.SDK
{
  /// <summary>
  /// Wraps a whole message stream (for example to encrypt it). The wrapped stream starts with the
  /// envelope header the message writes, so the reader knows which envelope to unwrap it with.
  /// </summary>
  public abstract class MessageEnvelope
  {
    public abstract string EnvelopeMarker { get; }

    /// <summary>
    /// Writes aSource, from its current position, into aDestination in wrapped form.
    /// </summary>
    protected abstract void IntWrap(Stream aSource, Stream aDestination);

    /// <summary>
    /// Writes the unwrapped form of aSource, from its current position, into aDestination.
    /// </summary>
    protected abstract void IntUnwrap(Stream aSource, Stream aDestination);

    public Stream Wrap(Message aMessage, Stream aStream)
    {
      MemoryStream lResult = new MemoryStream();
      aMessage.WriteEnvelopeHeader(this, lResult);
      IntWrap(aStream, lResult);
      return lResult;
    }

    /// <summary>
    /// aStream stands just past the envelope header.
    /// </summary>
    public Stream Unwrap(Stream aStream)
    {
      MemoryStream lResult = new MemoryStream();
      IntUnwrap(aStream, lResult);
      return lResult;
    }
  }

  public class MessageEnvelopeItem
  {
    private MessageEnvelope fEnvelope;
    private bool fEnabled;

    public MessageEnvelopeItem(MessageEnvelope anEnvelope)
      : this(anEnvelope, true)
    {
    }

    public MessageEnvelopeItem(MessageEnvelope anEnvelope, bool anEnabled)
    {
      fEnvelope = anEnvelope;
      fEnabled = anEnabled;
    }

    public MessageEnvelope Envelope
    {
      get { return fEnvelope; }
      set { fEnvelope = value; }
    }

    public bool Enabled
    {
      get { return fEnabled; }
      set { fEnabled = value; }
    }

    public string EnvelopeMarker
    {
      get { return fEnvelope == null ? null : fEnvelope.EnvelopeMarker; }
    }
  }
}
