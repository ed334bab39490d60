// Stand-in for the data-access library's pooling setting: how ConnectionManager keeps the
// connections it hands out.
namespace BranoMex.Common.Pooling
{
  public enum PoolBehavior
  {
    /// <summary>Every acquire opens a new connection; release closes it.</summary>
    None,
    /// <summary>Released connections stay open and are handed out again.</summary>
    Session
  }
}
