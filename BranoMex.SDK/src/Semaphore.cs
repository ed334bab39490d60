/*
 * A counting semaphore on Monitor: Acquire blocks while the count is zero and then takes one, and
 * Release adds one, wakes a single waiter, and throws if the count is already at the maximum.
 */
using System;
using System.Threading;

namespace BranoMex.SDK {
  public class Semaphore {

    private int fCount;
    private int fMaximum;
    private object fLock;

    public Semaphore(int aMaximum, int aStartCount) {
      fCount = aStartCount;
      fMaximum = aMaximum;
      fLock = new object();
    }

    public bool Acquire() {
      Monitor.Enter(fLock);
      try {
        // The loop rechecks after waking because another thread may take the permit first.
        while (fCount == 0) {
          Monitor.Wait(fLock);
        }
        fCount--;
        return true;
      } finally {
        Monitor.Exit(fLock);
      }
    }

    public void Release() {
      Monitor.Enter(fLock);
      try {
        if (fCount >= fMaximum) {
          throw new Exception("Semaphore limit exceeded");
        }
        fCount++;
        Monitor.Pulse(fLock);
      } finally {
        Monitor.Exit(fLock);
      }
    }

  }

}
