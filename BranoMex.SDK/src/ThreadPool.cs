/*
 * A pool of background worker threads fed from a shared queue. QueueItem enqueues a callback and
 * releases one semaphore permit, and each PooledThread loops taking a permit, dequeuing a callback
 * and running it with the pool as argument. Threads start on demand in QueueItem.
 */
namespace BranoMex.SDK {
using System;
using System.Collections.Generic;
using System.Threading;

  public class PooledThread : IDisposable {
    private Thread fThread;
    private ThreadPool fOwner;
    private bool fStop = false;

    public PooledThread(ThreadPool aOwner) {
      fOwner = aOwner;

      fThread = new Thread(ThreadMain);
      fThread.IsBackground = true;
      fThread.Start();
    }

    public void Stop() {
      fStop = true;
    }

    private void ThreadMain() {
      ThreadPoolCallback Callback;
      // Registering lets Dispose find the thread, and the finally block removes it again on exit.
      lock (fOwner.fThreads) {
        fOwner.fThreads.Add(this);
      }
      try {
        while (!fStop) {
          fOwner.fSemaphore.Acquire();
          // grab an item to process
          lock (fOwner.fQueue) {
            // Dispose releases permits without enqueuing items, so the queue can be empty here;
            // the loop then rechecks fStop.
            if (fOwner.fQueue.Count > 0) {
              Callback = fOwner.fQueue.Dequeue();
            }
            else Callback = null;
          }
          if (Callback != null) {
            fOwner.AdjustWorkingCount(true);
            try {
              // Callback exceptions are swallowed so the worker survives, and the working count is
              // still decremented.
              Callback(fOwner);
             }
            catch {
            }
            fOwner.AdjustWorkingCount(false);
          }
        }
      } finally {
        lock (fOwner.fThreads) {
          fOwner.fThreads.Remove(this);
        }
      }
    }

    #region IDisposable Members

    public void Dispose() {
      Stop();
    }

    #endregion
  }

  public class ThreadPool : IDisposable {

    private int fMaxThreads = 10;
    int fMaxQueue = 15;
    int fPoolThreads = 5;

    internal void AdjustWorkingCount(bool aIncrement) {
      if (aIncrement) {
        System.Threading.Interlocked.Increment(ref this.fWorkingCount);
      }
      else {
        System.Threading.Interlocked.Decrement(ref this.fWorkingCount);
      }
    }

    int fThreadCount;
    int fWorkingCount;

    [System.ComponentModel.DefaultValueAttribute(15)]
    [System.ComponentModel.CategoryAttribute("Thread Pool")]
    public int MaxQueue {
      get {
        return fMaxQueue;
      }
      set {
        fMaxQueue = value;
      }
    }

    [System.ComponentModel.CategoryAttribute("Max Threads")]
    [System.ComponentModel.DefaultValueAttribute(10)]
    public int MaxThread {
      get {
        return fMaxThreads;
      }
      set {
        fMaxThreads = value;
      }
    }

    [System.ComponentModel.DefaultValueAttribute(5)]
    [System.ComponentModel.CategoryAttribute("Thread Pool")]
    public int PoolThreads {
      get {
        return fPoolThreads;
      }
      set {
        fPoolThreads = value;
      }
    }

    public int GetCurrentQueueSize() {
      int lQueueSize;
      lock (fQueue) {
        lQueueSize = fQueue.Count;
      }
      return lQueueSize;
    }

    public void QueueItem(ThreadPoolCallback Callback) {
      int lQueueSize;
      lock (fQueue) {
        // Queued plus running plus this one; with the defaults, requests are refused once this
        // reaches 150 (15 × 10).
        lQueueSize = fQueue.Count + fWorkingCount + 1;
        if (lQueueSize >= fMaxQueue * fMaxThreads) {
          throw new Exception("Not enough threads available for request");
        }

        // With 6 threads, 4 queued and 6 working, 11 halves to 5, which is below 6, so no thread
        // is started.
        if (fThreadCount > fPoolThreads) {
          lQueueSize /= 2;
        }

        // The first item sees size 1 against 0 threads and starts one; a second item sent while
        // the first runs sees 2 against 1 and starts another.
        if (lQueueSize >= fThreadCount && fThreadCount < fMaxThreads) {
          // boost thread count so next thread can execute immediately
          fThreadCount++;
          new PooledThread(this);
        }

        fQueue.Enqueue(Callback);
        this.fSemaphore.Release();
      }
    }

    internal Semaphore fSemaphore;
    internal List<PooledThread> fThreads;
    internal Queue<ThreadPoolCallback> fQueue;

    public ThreadPool() {
      // Starts with no permits, and each queued item adds one.
      fSemaphore = new Semaphore(Int32.MaxValue, 0);
      fQueue = new Queue<ThreadPoolCallback>();
      fThreads = new List<PooledThread>();
    }

    #region IDisposable Members

    public void Dispose() {
      bool lAgain = true;
      while (lAgain) {
        lock (fThreads) {
          // Stops every registered thread and releases one permit per thread so blocked workers
          // wake and see fStop, repeating every 10 ms until the list is empty.
          for (int i = fThreads.Count - 1; i >= 0; i--) {
            fThreads[i].Stop();
            this.fSemaphore.Release();
          }
          lAgain = (fThreads.Count != 0);
        }
        if (lAgain) {
          System.Threading.Thread.Sleep(10);
        }
      }
    }
    #endregion
  }

}
