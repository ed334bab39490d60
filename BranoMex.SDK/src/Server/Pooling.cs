using System;
using System.Collections.Generic;
using BranoMex.SDK.Exceptions;

namespace BranoMex.SDK.Pooling
{
  /// <summary>
  /// What a pool does when every one of its MaxPoolSize instances is in use.
  /// </summary>
  public enum PoolBehavior
  {
    /// <summary>Makes one more instance, beyond the maximum.</summary>
    CreateAdditional
  }

  public delegate T CreateObjectDelegate<T>();

  /// <summary>
  /// A pool of instances made by a creator delegate: AcquireInstance hands one out (a free one,
  /// else a new one while fewer than MaxPoolSize exist, else as PoolBehavior says),
  /// ReleaseInstance takes it back. Instances made beyond the maximum are dropped on release.
  /// </summary>
  public class CustomObjectPool<T> where T : class
  {
    private readonly CreateObjectDelegate<T> fCreator;
    private readonly PoolBehavior fBehavior;
    private readonly Stack<T> fFree = new Stack<T>();
    private readonly HashSet<T> fPooled = new HashSet<T>();
    private int fMaxPoolSize;

    /// <param name="aPreInitializeCount">instances made at once</param>
    /// <param name="aTimeout">unused: no behavior waits</param>
    public CustomObjectPool(CreateObjectDelegate<T> aCreator, PoolBehavior aBehavior, int aPreInitializeCount, int aMaxPoolSize, int aTimeout)
    {
      fCreator = aCreator;
      fBehavior = aBehavior;
      fMaxPoolSize = aMaxPoolSize;
      for (int i = 0; i < aPreInitializeCount && i < aMaxPoolSize; i++)
      {
        T lInstance = fCreator();
        fPooled.Add(lInstance);
        fFree.Push(lInstance);
      }
    }

    public int MaxPoolSize
    {
      get { lock (fFree) return fMaxPoolSize; }
      set { lock (fFree) fMaxPoolSize = value; }
    }

    public T AcquireInstance()
    {
      lock (fFree)
      {
        if (fFree.Count > 0)
          return fFree.Pop();
        if (fPooled.Count < fMaxPoolSize)
        {
          T lInstance = fCreator();
          fPooled.Add(lInstance);
          return lInstance;
        }
        if (fBehavior == PoolBehavior.CreateAdditional)
          return fCreator();
        throw new NoFreeObjectsInPoolException(fMaxPoolSize, typeof(T).Name);
      }
    }

    /// <summary>
    /// Null (nothing was acquired) is ignored.
    /// </summary>
    public void ReleaseInstance(T aInstance)
    {
      if (aInstance == null)
        return;
      lock (fFree)
      {
        if (!fPooled.Contains(aInstance))
          return;
        if (fPooled.Count > fMaxPoolSize)
        {
          fPooled.Remove(aInstance);
          return;
        }
        fFree.Push(aInstance);
      }
    }
  }
}
