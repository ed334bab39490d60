/*
 * Runs a request through a concrete channel's IntDispatch, either synchronously via Dispatch or on
 * a thread-pool thread via AsyncDispatch and BeginDispatch. Dispatch marks the channel busy while
 * IntDispatch runs, then loops. A SessionNotFoundException is offered to OnLoginNeeded and any
 * other exception to OnException; a positive answer rewinds the request stream and sends it again.
 * The async path wraps Dispatch in a ThreadDispatcher, which stores the result or exception,
 * signals a lazily created wait handle and then calls the user callback. EndDispatch, or the
 * result's Message property, blocks until then and rethrows any failure.
 */
using System;
using System.IO;
using System.Threading;
using BranoMex.SDK.Exceptions;

namespace BranoMex.SDK
{
	public abstract class ClientChannel: Channel, IClientChannel
	{
		public ClientChannel()
		{
		}

		#region Busy
    /// <summary>
    /// Set only around IntDispatch inside Dispatch; a second Dispatch on the same instance during
    /// that window gets ChannelBusyException from CheckChannelBusy.
    /// </summary>
    private bool fBusy = false;

		public bool Busy
		{
			get { return fBusy; }
		}
		#endregion

    protected virtual void CopyProperties(ClientChannel aSource)
    {
      base.CopyProperties(aSource);
      fOnException = aSource.fOnException;
      fOnLoginNeeded = aSource.fOnLoginNeeded;
      fOnTransferStart = aSource.fOnTransferStart;
      fOnTransferProgress = aSource.fOnTransferProgress;
      fOnTransferEnd = aSource.fOnTransferEnd;
    }

    protected virtual void CheckChannelBusy()
    {
      if (fBusy)
        throw new ChannelBusyException("Channel is Busy");
    }

    public abstract object Clone();

    // virtual. Override in sub-classes to Add a Pre-Dispatch Step.
    protected virtual void BeforeDispatch(IMessage aMessage)
    {
    }

    /// <summary>
    /// Async result for one BeginDispatch call. fOwner doubles as the completion flag and is
    /// cleared once Dispatch has finished, whether it succeeded or failed. fMessage is the same
    /// object that Dispatch filled in.
    /// </summary>
    private class ThreadDispatcher : IClientAsyncResult, IDisposable
    {
      private IMessage fMessage;
      private AsyncCallback fCallback;
      private Exception fError;
      private object fData;
      private ManualResetEvent fWaitHandle;
      private ClientChannel fOwner;

      public ThreadDispatcher(ClientChannel iOwner, IMessage iMessage, AsyncCallback iCallback, object iObject)
      {
        fOwner = iOwner;
        fMessage = iMessage;
        fCallback = iCallback;
        fData = iObject;
      }

      /// <summary>
      /// Pool-thread entry point: a Dispatch failure is stored in fError instead of escaping the
      /// thread. The callback runs after completion is marked and outside the lock, so it can read
      /// Message without blocking.
      /// </summary>
      public void Work(object o)
      {
        try
        {
          fOwner.Dispatch(fMessage);
        }
        catch (Exception e)
        {
          fError = e;
        }
        finally
        {
          // Pairs with the lock in AsyncWaitHandle. A handle made before completion is set here; a
          // handle made afterwards sees IsCompleted already true and is set when created. Either
          // way no waiter is left hanging.
          lock(this)
          {
            fOwner = null;
            if (fWaitHandle != null)
              fWaitHandle.Set();
          }
        }
        
        if (fCallback != null)
          fCallback(this);
      }

      /// <summary>
      /// Blocks until the work is done, then closes and drops the wait handle and rethrows the
      /// stored exception, so every read after a failed call throws.
      /// </summary>
      public IMessage Message
      {
        get
        {
          if (!IsCompleted)
            AsyncWaitHandle.WaitOne();
          lock (this)
          {
            if (AsyncWaitHandle != null)
            {
              AsyncWaitHandle.Close();
              fWaitHandle = null;
            }
          }
          if (fError != null)
            throw fError;
          return fMessage;
        }
      }

      public object AsyncState
      {
        get
        {
          return fData;
        }
      }

      /// <summary>
      /// Lazily creates the handle with a check before and inside the lock, so concurrent callers
      /// share one handle.
      /// </summary>
      public WaitHandle AsyncWaitHandle
      {
        get
        {
          if (fWaitHandle != null)
            return fWaitHandle;

          WaitHandle retvalue;
          lock (this)
          {
            if (fWaitHandle != null)
              return fWaitHandle;
            fWaitHandle = new ManualResetEvent(false);
            if (IsCompleted)
              fWaitHandle.Set();
            retvalue = fWaitHandle;
          }
          return retvalue;
        }
      }

      public bool CompletedSynchronously
      {
        get { return false; }
      }

      public bool IsCompleted
      {
        get { return fOwner == null; }
      }

      public void Dispose()
      {
        if (fWaitHandle != null)
        {
          fWaitHandle.Close();
          fWaitHandle = null;
        }
      }
    }

    /// <summary>
    /// A channel that is not IMultiThreadAwareChannel is cloned, so the async call gets its own
    /// busy flag and does not collide with calls on this instance. If Clone returns something other
    /// than a ClientChannel, lChannel is null and the next line throws. With the base
    /// BeginDispatch, BeforeDispatch runs here and again inside Dispatch.
    /// </summary>
    [System.CLSCompliant(false)]
    public IClientAsyncResult AsyncDispatch(IMessage iMessage, System.AsyncCallback iCallback, object iUserData)
    {
      ClientChannel lChannel;
      if (this is IMultiThreadAwareChannel)
        lChannel = this;
      else
        lChannel = Clone() as ClientChannel;

      lChannel.BeforeDispatch(iMessage);
      return lChannel.BeginDispatch(iMessage, iCallback, iUserData);
    }

    /// <summary>
    /// Returns at once after queuing the work; the dispatcher reports CompletedSynchronously as
    /// false even if the work ends before the caller looks.
    /// </summary>
    public virtual IClientAsyncResult BeginDispatch(IMessage iMessage, AsyncCallback iCallback, object iObject)
    {
      ThreadDispatcher lDispatcher = new ThreadDispatcher(this, iMessage, iCallback, iObject);
      System.Threading.ThreadPool.QueueUserWorkItem(lDispatcher.Work);
    
      return lDispatcher;
    }

    /// <summary>
    /// Accepts only results that implement IClientAsyncResult, since any other gives a
    /// NullReferenceException, and blocks through Message until the work ends.
    /// </summary>
    public IMessage EndDispatch(IAsyncResult ar)
    {
      return (ar as IClientAsyncResult).Message;
    }

    public void Dispatch(IMessage aMessage)
    {
      BeforeDispatch(aMessage);      
      // Assigned before the retry loop, so every retry of the same message keeps one ClientID.
      if (aMessage.ClientID == Guid.Empty)
        aMessage.ClientID = Guid.NewGuid();

      // Obtained once and reused across attempts; each retry seeks it back to zero, so the stream
      // must be seekable.
      Stream lRequestStream = aMessage.GetStream();

      bool bRetry = true;
      while (bRetry)
      {
        bRetry = false;
        try
        {
          // Called inside the try, so a ChannelBusyException also reaches the general catch below,
          // where OnException may ask for a retry.
          CheckChannelBusy();
          fBusy = true;
          try
          {
            IntDispatch(lRequestStream, aMessage);
          }
          finally
          {
            fBusy = false;
          }
        }
        catch (SessionNotFoundException ex)
        {
          // A rethrow from this catch is not caught by the sibling catch below. Retries repeat
          // without limit for as long as the login handler reports success.
          bool bRes;
          TriggerOnLoginNeeded(ex, out bRes);

          if (bRes)
          {
            lRequestStream.Seek(0, SeekOrigin.Begin);
            bRetry = true;
          }
          else
            throw;
        }
        catch (Exception e)
        {
          // E.g. a handler sets Retry = true: the stream is rewound and the loop runs again. With
          // no handler, bRetry stays false and the original exception propagates.
          bRetry = false;
          TriggerOnException(e, out bRetry);
          if (!bRetry)
            throw;
          lRequestStream.Seek(0, SeekOrigin.Begin);
        }
      }
    }

    protected abstract void IntDispatch(Stream aRequestStream, IMessage aResponseMessage);

    #region OnTransferStart
    private TransferStartEventHandler fOnTransferStart;
    public event TransferStartEventHandler OnTransferStart
    {
      add { fOnTransferStart += value; }
      remove { fOnTransferStart -= value; }
    }

    protected void TriggerOnTransferStart(TransferDirection aDirection, long aTotal)
    {
      if (fOnTransferStart != null)
        fOnTransferStart(this, new TransferStartEventArgs(aDirection, aTotal));
    }
    #endregion

    #region OnTransferEnd
    private TransferEndEventHandler fOnTransferEnd;
    public event TransferEndEventHandler OnTransferEnd
    {
      add { fOnTransferEnd += value; }
      remove { fOnTransferEnd -= value; }
    }

    protected void TriggerOnTransferEnd(TransferDirection aDirection)
    {
      if (fOnTransferEnd != null)
        fOnTransferEnd(this, new TransferEndEventArgs(aDirection));
    }
    #endregion

    #region OnTransferProgress
    private TransferProgressEventHandler fOnTransferProgress;
    public event TransferProgressEventHandler OnTransferProgress
    {
      add { fOnTransferProgress += value; }
      remove { fOnTransferProgress -= value; }
    }

    protected bool HasOnTransferProgress
    {
      get { return fOnTransferProgress != null; }
    }

    protected void TriggerOnTransferProgress(TransferDirection aDirection, long aCurrent)
    {
      if (fOnTransferProgress != null)
        fOnTransferProgress(this, new TransferProgressEventArgs(aDirection, aCurrent));
    }
    #endregion

    #region OnLoginNeeded
    private LoginNeededEventHandler fOnLoginNeeded;
    public event LoginNeededEventHandler OnLoginNeeded
    {
      add { fOnLoginNeeded += value; }
      remove { fOnLoginNeeded -= value; }
    }

    /// <summary>
    /// With several handlers they all share one args object, so the value the last handler leaves
    /// wins; with no handler the login counts as failed.
    /// </summary>
    protected void TriggerOnLoginNeeded(Exception aException, out bool aLoginSuccessful)
    {
      if (fOnLoginNeeded != null)
      {
        LoginNeededEventArgs args = new LoginNeededEventArgs(aException);
        fOnLoginNeeded(this, args);
        aLoginSuccessful = args.LoginSuccessful;
      }
      else
        aLoginSuccessful = false;
    }
    #endregion

    #region OnException
    private RequestExceptionEventHandler fOnException;
    public event RequestExceptionEventHandler OnException
    {
      add { fOnException += value; }
      remove { fOnException -= value; }
    }

    /// <summary>
    /// Returns the handlers' Retry flag, shared and last-writer-wins as with OnLoginNeeded; with no
    /// handler the exception counts as unhandled.
    /// </summary>
    protected void TriggerOnException(Exception aException, out bool aHandled)
    {
      if (fOnException != null)
      {
        RequestExceptionEventArgs args = new RequestExceptionEventArgs(aException);
        fOnException(this, args);
        aHandled = args.Retry;
      }
      else
        aHandled = false;
    }
    #endregion
  }
}
