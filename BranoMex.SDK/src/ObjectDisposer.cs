/*
 * Collects objects without duplicates and disposes them together: Dispose walks the list, descends
 * into arrays, nested ones too, and disposes anything implementing IDisposable.
 */
namespace BranoMex.SDK {
  using System;
  using System.Collections.Generic;

  public class ObjectDisposer : List<object>, IDisposable {
    public ObjectDisposer(int aCount)
      : base(aCount) {
    }
    public new void Add(object aObject) {
      // Duplicates are found with Contains, so an object added twice is disposed once.
      if (!this.Contains(aObject)) {
        base.Add(aObject);
      }
    }
    #region IDisposable Members

    public void Dispose() {
      foreach (object lObject in this) {
        DisposeObject(lObject);
      }
    }

    private void DisposeObject(object aObject) {
      System.Array lArray = aObject as System.Array;
      if (lArray != null) {
        foreach (object item in lArray) {
          DisposeObject(item);
        }
      }
      IDisposable lDisposable = aObject as IDisposable;
      if (lDisposable != null) {
        lDisposable.Dispose();
      }
    }

    #endregion
  }
}
