/*
 * A list of envelope items that adds lookup by envelope marker, plus Add overloads that wrap a
 * MessageEnvelope in a MessageEnvelopeItem, with or without an enabled flag.
 */
namespace BranoMex.SDK {

  public class MessageEnvelopes : System.Collections.Generic.List<MessageEnvelopeItem> {

    private System.Collections.Generic.List<MessageEnvelopeItem> fList;

    public MessageEnvelopes() : base() {
      fList = this;
    }

    public MessageEnvelopeItem this[string aEnvelopeMarker] {
      get {
        // Linear scan that returns the first item whose marker equals the string; null when none
        // matches or the list is empty.
        foreach (MessageEnvelopeItem item in this) {
          if (item.EnvelopeMarker.Equals(aEnvelopeMarker)) {
            return item;
          }
        }
        return null;
      }
    }

    public MessageEnvelopeItem this[int aIndex] {
      get {
        return fList[aIndex];
      }
    }

    public void Add(MessageEnvelope anEnvelope) {
      fList.Add(new MessageEnvelopeItem(anEnvelope));
    }

    public void Add(MessageEnvelope anEnvelope, bool anEnabled) {
      fList.Add(new MessageEnvelopeItem(anEnvelope, anEnabled));
    }
  }
}
