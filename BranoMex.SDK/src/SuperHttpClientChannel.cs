/*
 * Runs a binary protocol over HTTP POSTs in which calls go out as separate package posts while one
 * long-poll wait request stays open to receive replies and server-pushed events. Activating sends
 * a hello that exchanges package limits and a session id. cbHello then marks the channel
 * connected, releases calls queued on fOnConnected and starts the cbAsyncWait loop, which reissues
 * the wait after every reply until fStop turns it into a goodbye. Each call is tracked in
 * fWaitingRequests under a numeric id until a reply, an error or a disconnect completes it.
 * Subclasses supply the HTTP transport through the three abstract methods.
 */
namespace BranoMex.SDK
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Threading;

	public delegate void SuperHttpDisconnectedHandler(SuperHttpClientChannel aChannel, SuperHttpDisconnectedHandlerArgs aArg);
	
	public class SuperHttpDisconnectedHandlerArgs : EventArgs 
	{
		private Exception fException;

		public SuperHttpDisconnectedHandlerArgs(Exception aException)
		{
			fException = aException;
		}

		public Exception Exception
		{
			get
			{
				return fException;
			}
		}
	}


	public delegate void InvalidClientIdHandler(SuperHttpClientChannel aChannel, InvalidClientIdHandlerArgs aArg);

	public class InvalidClientIdHandlerArgs : EventArgs
	{
		private bool fReconnect = false;

		public InvalidClientIdHandlerArgs()
		{
		}

		public bool Reconnect
		{
			get
			{
				return fReconnect;
			}
			set
			{
				fReconnect = value;
			}
		}
	}

	public abstract class SuperHttpClientChannel : ClientChannel, IRodlAccess, IActiveEventChannel
	{
		/// <summary>
		/// Command byte, written at offset 16 of each outgoing frame and read at offset 0 of each
		/// wait reply.
		/// </summary>
		const byte ShHello = 0;
		const byte ShGoodbye = 1;
		const byte ShPackage = 2;
		const byte ShError = 3;

		/// <summary>
		/// Error codes found at offset 5 of an error reply; offsets 1 to 4 carry the id of the call
		/// it concerns.
		/// </summary>
		const byte ShError_InvalidClientId = 0;
		const byte ShError_QueueFull = 1;
		const byte ShError_UnknownOption = 2;
		const byte ShError_Disconnected = 255;

		const byte ShOptions = 4;
		const byte ShAsyncWait = 5;

		private int fConnectTimeout = 10000;
		private int fRequestTimeout =60000;
		private int fHttpTimeout = 10000;
		/// <summary>
		/// Largest package this side accepts, sent to the server in the hello; 1048576 is 1 MiB,
		/// matching the DefaultValue attribute.
		/// </summary>
		private int fMaxPackageSize = 1048576;

		private Guid fConnectionId;
		private Guid fSessionId;

		private bool fConnected;
		private bool fActive;
		/// <summary>
		/// Limit reported by the server in its hello reply; outgoing messages longer than this are
		/// rejected.
		/// </summary>
		private int fRemoteMaxPackageSize;

		private bool fStop;
		private DateTime fLastDispatch;

		private delegate void ConnectedDelegate();
		/// <summary>
		/// Calls issued before the hello reply subscribe here and run, under lock(this), when
		/// cbHello marks the channel connected.
		/// </summary>
		private ConnectedDelegate fOnConnected;
		/// <summary>
		/// Source of call ids; it is kept at 1 or above so that in wait replies positive ids mean
		/// call replies and negative ids mean events.
		/// </summary>
		private int fPackageCounter;

		private bool fOwnsThreadPool;
		private ThreadPool fEventThreadPool;

		/// <summary>
		/// Calls awaiting a reply, keyed by id and guarded by locking the dictionary itself; an
		/// entry is removed only when its Message is read.
		/// </summary>
		private Dictionary<int, SuperHttpClientWaitingRequest> fWaitingRequests = new Dictionary<int,SuperHttpClientWaitingRequest>();

		/// <summary>
		/// Consecutive wait failures that came within 30 seconds of the last wait dispatch;
		/// cbAsyncWait disconnects once this passes 10.
		/// </summary>
		private int fFailedCount;
		private IEventReceiver fEventReceiver;

		public ThreadPool EventThreadPool
		{
			get
			{
				return fEventThreadPool;
			}
			set
			{
				// Setting a pool hands ownership to the caller, so Dispose will not dispose it.
				fEventThreadPool = value;
				fOwnsThreadPool = false;
			}
		}

		public event InvalidClientIdHandler OnInvalidClientId;
		public event SuperHttpDisconnectedHandler OnDisconnected;

		public Guid ConnectionId
		{
			get
			{
				return fConnectionId;
			}
			set
			{
				fConnectionId = value;
			}
		}

		public Guid SessionId
		{
			get
			{
				return fSessionId;
			}
			set
			{
				fSessionId = value;
			}
		}

		public bool Connected
		{
			get
			{
				return fConnected;
			}
		}

		public int ConnectTimeout
		{
			get
			{
				return fConnectTimeout;
			}
			set
			{
				fConnectTimeout = value;
			}
		}

		public int RequestTimeout
		{
			get
			{
				return fRequestTimeout;
			}
			set
			{
				fRequestTimeout = value;
			}
		}

		public int HttpTimeout
		{
			get
			{
				return fHttpTimeout;
			}
			set
			{
				fHttpTimeout = value;
			}
		}

		public bool Active
		{
			get
			{
				return fActive;
			}
			set
			{
				// Only a change of value starts or stops the connection, so assigning the current
				// value again does nothing.
				if (fActive != value)
				{
					fActive = value;
					if (fActive)
						Activate();
					else
						Deactivate();
				}
			}
		}

		[System.ComponentModel.DefaultValue(1024 * 1024)]
		public int MaxPackageSize
		{
			get
			{
				return fMaxPackageSize;
			}
			set
			{
				fMaxPackageSize = value;
			}
		}

		protected override void CheckChannelBusy()
		{
		}

		protected override void CopyProperties(ClientChannel aSource)
		{
			SuperHttpClientChannel lSource = aSource as SuperHttpClientChannel;

			base.CopyProperties(aSource);
			this.MaxPackageSize = lSource.MaxPackageSize;
			this.SessionId = lSource.SessionId;
			this.RequestTimeout = lSource.RequestTimeout;
			this.SessionId = lSource.SessionId;
			this.EventThreadPool = lSource.EventThreadPool;
			this.ConnectTimeout = lSource.ConnectTimeout;
		}

		protected override void IntDispatch(System.IO.Stream aRequestStream, IMessage aResponseMessage)
		{
			throw new NotSupportedException("Blocking calls not supported on Silverlight");
		}

		protected override void BeforeDispatch(IMessage aMessage)
		{
			// Activation only starts the hello; the message is stamped with the session id known
			// right now, and BeginDispatch defers the send until the hello reply arrives.
			lock (this)
			{
				if (!fConnected)
					Active = true;
			}
			
			aMessage.ClientID = fSessionId;
			base.BeforeDispatch(aMessage);
		}

		public override IClientAsyncResult BeginDispatch(IMessage iMessage, AsyncCallback iCallback, object iObject)
		{
			Stream lStream = new MemoryStream();
			iMessage.WriteToStream(lStream);

			// Frame layout: 16-byte connection id, command byte at 16, call id little-endian at 17
			// to 20, then the serialized message from offset 21.
			byte[] lRequest = new byte[4 + 16 + 1 + lStream.Length];
			lStream.Position = 0;
			byte[] lGuidBytes = fConnectionId.ToByteArray();
			for (int i = 0; i < 16; i++)
				lRequest[i] = lGuidBytes[i];
			lRequest[16] = ShPackage;
			lStream.Position = 0;
			lStream.Read(lRequest, 21, (int)lStream.Length);

			SuperHttpClientWaitingRequest lWaitingRequest;
			int lId;
			lock (fWaitingRequests)
			{
				fPackageCounter++;
				// Unchecked overflow past int.MaxValue gives a negative value, which is reset to
				// 1, so ids stay positive and 0 is never issued.
				if (fPackageCounter < 1)
					fPackageCounter = 1;
				lId = fPackageCounter;
				lWaitingRequest = new SuperHttpClientWaitingRequest(this, lId, iMessage, iObject, iCallback);
				fWaitingRequests.Add(lId, lWaitingRequest);
			}
			// For example, id 258 is written as bytes 02 01 00 00, least significant first, the
			// same order cbAsyncWait uses to read ids.
			lRequest[17] = (byte)lId;
			lRequest[18] = (byte)(lId >> 8);
			lRequest[19] = (byte)(lId >> 16);
			lRequest[20] = (byte)(lId >> 24);

			lock (this)
			{
				// Before the hello reply the remote limit is unknown, so both the size check and
				// the send move into a one-shot handler that unsubscribes itself and reports a
				// too-large message through the waiting request instead of throwing.
				if (!fConnected)
				{
					ConnectedDelegate lMyDelegate = null;
					lMyDelegate = () =>
					 	{
					 		fOnConnected -= lMyDelegate;
					 		if (lStream.Length > fRemoteMaxPackageSize)
					 			lWaitingRequest.HaveResponse(new SuperChannelTooLargeException("Package must be < " + fRemoteMaxPackageSize.ToString() + " bytes"));
					 		else
					 			BeginDispatchHttpRequest(false, lRequest, lWaitingRequest.Callback, lWaitingRequest);
					 	};
					fOnConnected += lMyDelegate;
					return lWaitingRequest;
				}
			}
			// The size check covers the serialized message only, not the 21 header bytes.
			if (lStream.Length > fRemoteMaxPackageSize)
				throw new SuperChannelTooLargeException("Package must be < " + fRemoteMaxPackageSize.ToString() + " bytes");
			BeginDispatchHttpRequest(false, lRequest, lWaitingRequest.Callback, lWaitingRequest);
			return lWaitingRequest;
		}

		/// <summary>
		/// aWaiting is true for hello, wait and goodbye posts and false for call packages; the
		/// callback receives the IAsyncResult that EndDispatchHttpRequest turns into response bytes
		/// or an exception.
		/// </summary>
		protected abstract IAsyncResult BeginDispatchHttpRequest(bool aWaiting, byte[] aRequest, AsyncCallback cb, object state);
		protected abstract void EndDispatchHttpRequest(bool aWaiting, IAsyncResult ar, out byte[] aResponse);
		protected abstract void CancelRequest(bool aWaitingThread);


        public void Dispose()
        {
            if (fActive)
                Active = false;

            if (fOwnsThreadPool && fEventThreadPool != null)
                fEventThreadPool.Dispose();
        }

		protected virtual void Activate()
		{
			if (fEventThreadPool == null)
			{
				fOwnsThreadPool = true;
				fEventThreadPool = new ThreadPool();
			}	
			// Clears a stop request left by an earlier Deactivate so that the new wait loop keeps
			// running.
			fStop = false;
			SendHello();
		}

		protected virtual void Deactivate()
		{
			// The flag is read when the aborted wait completes; cbAsyncWait then sends a goodbye
			// instead of another wait.
			fStop = true;
			CancelRequest(true);
		}

		private void SendHello()
		{
			// Once created, the connection id is kept across later hellos.
			if (fConnectionId == Guid.Empty)
				fConnectionId = Guid.NewGuid();
			// Hello frame: connection id, command, 8 fixed bytes, local max package size
			// little-endian at 25 to 28, and a session id at 29 to 44, 45 bytes in all.
			byte[] lRequest = new byte[16 + 13 + 16];

			byte[] lGuidBytes = fConnectionId.ToByteArray();
			for (int i = 0; i < 16; i++)
				lRequest[i] = lGuidBytes[i];
			lRequest[16] = ShHello;

			lRequest[17] = 0x52;
			lRequest[18] = 0x4F;
			lRequest[19] = 0x53;
			lRequest[20] = 0x48;
			lRequest[21] = 0x31;
			lRequest[22] = 0x30;
			lRequest[23] = 0x30;
			lRequest[24] = 0x30;
			lRequest[25] = (byte)(fMaxPackageSize >> 0);
			lRequest[26] = (byte)(fMaxPackageSize >> 8);
			lRequest[27] = (byte)(fMaxPackageSize >> 16);
			lRequest[28] = (byte)(fMaxPackageSize >> 24);

			// The proposed session id is the connection id itself; this byte array is also the
			// callback state, which cbHello overwrites with the session id the server returns.
			fSessionId = new Guid(lGuidBytes);
			lGuidBytes = fSessionId.ToByteArray();
			for (int i = 0; i < 16; i++)
				lRequest[29 + i] = lGuidBytes[i];

			try
			{
				BeginDispatchHttpRequest(true, lRequest, cbHello, lGuidBytes);
			}
			catch (Exception e)
			{
				HandleDisconnect(e);
			}
		}

		private void HandleDisconnect(Exception ex)
		{
			// Handlers run before the flags are cleared; ex is null when the stop was requested
			// rather than caused by an error.
			if (OnDisconnected != null)
			{
				SuperHttpDisconnectedHandlerArgs lArgs = new SuperHttpDisconnectedHandlerArgs(ex);
				OnDisconnected(this, lArgs);
			}
			fActive = false;
			fConnected = false;
			List<SuperHttpClientWaitingRequest> lPending;
			// The pending calls are copied under the lock and failed outside it, so their
			// completion callbacks run without the dictionary lock held.
			lock (fWaitingRequests)
			{
				lPending = new List<SuperHttpClientWaitingRequest>(fWaitingRequests.Values);
			}
			foreach (SuperHttpClientWaitingRequest wr in lPending)
				wr.HaveResponse(new SuperChannelException("Connection closed"));
		}

		private void cbHello(IAsyncResult ar)
		{
			byte[] lGuid = ar.AsyncState as byte[];
			byte[] lResponse;
			try
			{
				EndDispatchHttpRequest(true, ar, out lResponse);
			}
			catch (Exception e)
			{
				HandleDisconnect(e);
				return;
			}
			// A valid reply is exactly 28 bytes and begins with the first four of the fixed hello
			// bytes; offsets 8 to 11 hold the server limit and 12 to 27 its session id.
			if (lResponse.Length != 28 ||
				(lResponse[0] != 0x52 || lResponse[1] != 0x4F || lResponse[2] != 0x53 || lResponse[3] != 0x48))
			{
				string lError = System.Text.Encoding.UTF8.GetString(lResponse, 0, lResponse.Length);

				HandleDisconnect(new SuperChannelException("Invalid response from server for connection initiation command"));
			}
			else
			{
				fRemoteMaxPackageSize = lResponse[8] | (lResponse[9] << 8) | (lResponse[10] << 16) | (lResponse[11] << 24);

				for (int i = 0; i < 16; i++)
					lGuid[i] = lResponse[12 + i];
				fSessionId = new Guid(lGuid);

				// Because BeginDispatch checks the flag under the same lock, each call either sees
				// the channel connected or is queued before these handlers run.
				lock (this)
				{
					fConnected = true;
					if (fOnConnected != null)
						fOnConnected();
				}

				// The wait frame is 21 bytes, the connection id plus the async-wait command with a
				// zero id; this buffer is reused for every later wait and finally for the goodbye.
				byte[] lRequest = new byte[4 + 16 + 1];
				lGuid = fConnectionId.ToByteArray();
				for (int i = 0; i < 16; i++)
					lRequest[i] = lGuid[i];
				lRequest[16] = ShAsyncWait;

				try
				{
					fLastDispatch = DateTime.UtcNow;
					fFailedCount = 0;
					BeginDispatchHttpRequest(true, lRequest, cbAsyncWait, lRequest);
				}
				catch (Exception e)
				{
					HandleDisconnect(e);
				}
			}
		}

		private void Stop()
		{
			HandleDisconnect(null);
		}

		private void SendGoodbye(byte[] aRequest)
		{
			aRequest[16] = ShGoodbye;
			try
			{
				BeginDispatchHttpRequest(true, aRequest, cbStop, aRequest);
			}
			catch (Exception e)
			{
				HandleDisconnect(e);
			}
		}

		private void cbAsyncWait(IAsyncResult ar)
		{
			byte[] lRequest = ar.AsyncState as byte[];
			byte[] lResponse;
			try
			{
				EndDispatchHttpRequest(true, ar, out lResponse);
			}
			catch (Exception e)
			{
				// After Deactivate, the aborted wait arrives here as an exception and turns into
				// the goodbye.
				if (fStop)
				{
					SendGoodbye(lRequest);
					return;
				}
				// Quick failures accumulate: the eleventh in a row within 30 seconds of its
				// dispatch disconnects, while a failure after a longer wait resets the count to 0
				// and retries.
				if ((DateTime.UtcNow - fLastDispatch).TotalSeconds < 30)
				{
					fFailedCount++;
					if (fFailedCount > 10)
					{
						HandleDisconnect(e);
						return;
					}
				}
				else
					fFailedCount = 0;
				try
				{
					fLastDispatch = DateTime.UtcNow;
					BeginDispatchHttpRequest(true, lRequest, cbAsyncWait, lRequest);
				}
				catch (Exception e1)
				{
					HandleDisconnect(e1);
				}
				return;
			}
			// An empty reply means the long poll ended with nothing to deliver; the wait is
			// reissued without updating fLastDispatch.
			if (lResponse == null || lResponse.Length == 0)
			{
				if (fStop)
				{
					SendGoodbye(lRequest);
					return;
				}
				try
				{
					BeginDispatchHttpRequest(true, lRequest, cbAsyncWait, lRequest);
				}
				catch (Exception e)
				{
					HandleDisconnect(e);
				}
				return;
			}
			switch (lResponse[0])
			{
				case ShError:
					if (lResponse.Length >= 6)
					{
						// This error is not tied to a call; a handler may set Reconnect, which
						// sends a new hello and ends this loop because cbHello starts a fresh
						// wait, otherwise the loop continues.
						if (lResponse[5] == ShError_InvalidClientId)
						{
							if (OnInvalidClientId != null)
							{
								InvalidClientIdHandlerArgs lArgs = new InvalidClientIdHandlerArgs();
								OnInvalidClientId(this, lArgs);
								if (lArgs.Reconnect)
								{
									SendHello();
									return;
								}
							}
						}
						else
						{
							// Other errors fail only the call whose id sits at offsets 1 to 4; ids
							// not in the table are ignored.
							int lId = lResponse[1] | (lResponse[2] << 8) | (lResponse[3] << 16) | (lResponse[4] << 24);
							lock (fWaitingRequests)
							{
								SuperHttpClientWaitingRequest lWr = fWaitingRequests.ContainsKey(lId) ? fWaitingRequests[lId] : null;
								if (lWr != null)
								{
									switch (lResponse[5])
									{
										case ShError_InvalidClientId:
											lWr.HaveResponse(new SuperChannelException("Invalid client id"));
											break;
										case ShError_QueueFull:
											lWr.HaveResponse(new SuperChannelException("Super queue full"));
											break;
										default:
											lWr.HaveResponse(new SuperChannelException("Unknown error"));
											break;
									}
								}
							}
						}
					}
					break;
				case ShPackage:
					if (lResponse.Length >= 4)
					{
						// The sign of the id selects the target: negative ids are events, positive
						// ids are call replies, and 0 is dropped; the payload starts at offset 5.
						int lId = lResponse[1] | (lResponse[2] << 8) | (lResponse[3] << 16) | (lResponse[4] << 24);
						if (lId < 0)
						{
							ProcessEvent(lId, new MemoryStream(lResponse, 5, lResponse.Length - 5));
						}
						else
							if (lId > 0)
							{
								ProcessResponse(lId, new MemoryStream(lResponse, 5, lResponse.Length - 5));
							}
					}
					break;
			}
			// Each handled reply ends by sending the goodbye or reissuing the wait, which keeps
			// the loop going until a stop.
			if (fStop)
				SendGoodbye(lRequest);
			else
			{
				try 
				{ 
					fLastDispatch = DateTime.UtcNow;
					BeginDispatchHttpRequest(true, lRequest, cbAsyncWait, lRequest);
				}
				catch (Exception e)
				{
					HandleDisconnect(e);
				}
			}
		}

		public void cbStop(IAsyncResult ar)
		{
			try
			{
				byte[] lResponse;
				EndDispatchHttpRequest(true, ar, out lResponse);
			}
			catch (Exception e)
			{
				HandleDisconnect(e);
				return;
			}
			// A completed goodbye also goes through HandleDisconnect, with a null exception,
			// failing any calls still pending.
			HandleDisconnect(null);
		}

		private void ProcessEvent(int aId, MemoryStream aStream)
		{
			EventCallback lCallback = new EventCallback(aStream, this);
			// Events are handed to the event pool so receiver work does not delay the next wait
			// post; the event id is not passed on.
			fEventThreadPool.QueueItem(new ThreadPoolCallback(lCallback.Execute));
		}

		private class EventCallback
		{
			private SuperHttpClientChannel fChannel;
			private MemoryStream fStream;

			public EventCallback(MemoryStream aStream, SuperHttpClientChannel aChannel)
			{
				fStream = aStream;
				fChannel = aChannel;
			}

			public void Execute(ThreadPool aPool)
			{
                try
                {
                    // Any exception from the receiver is caught and discarded here.
                    fChannel.fEventReceiver.Dispatch(fStream);
                }
                catch { }
			}
		}

		private void ProcessResponse(int aId, MemoryStream aStream)
		{
			SuperHttpClientWaitingRequest lWr;
			lock (fWaitingRequests)
			{
				// Replies for ids no longer in the table, for example calls whose Message was
				// already read, are ignored.
				lWr = fWaitingRequests.ContainsKey(aId) ? fWaitingRequests[aId] : null;
				if (lWr != null)
					lWr.HaveResponse(aStream);
			}
		}

		/// <summary>
		/// Completion handle for one call: the call's own message object is cleared and refilled
		/// with the reply, and completion is signalled through the callback and a lazily created
		/// wait handle.
		/// </summary>
		private class SuperHttpClientWaitingRequest : IClientAsyncResult
		{
			private object fState;
			private AsyncCallback fCallback;
			private SuperHttpClientChannel fClient;
			private IMessage fMessage;
			private int fId;
			private ManualResetEvent fWaitHandle;

			private IMessage fResponse;
			private Exception fException;

			public SuperHttpClientWaitingRequest(SuperHttpClientChannel aClient, int aId, IMessage aMessage, object aState, AsyncCallback aCallback)
			{
				fClient = aClient;
				fId = aId;
				fCallback = aCallback;
				fState = aState;
				fMessage = aMessage;
				fWaitHandle = null;
			}

			internal void HaveResponse(Stream aData)
			{
				try
				{
					// A reply that fails to parse is stored as the exception instead of the
					// message.
					fMessage.Clear();
					fMessage.ReadFromStream(aData);
					fResponse = fMessage;
				}
				catch (Exception e)
				{
					fException = e;
				}
				TriggerResponse();
			}

			internal void HaveResponse(Exception aData)
			{
				fException = aData;
				TriggerResponse();
			}

			private void TriggerResponse()
			{
				// The user callback runs before the wait handle is set, so a thread blocked on the
				// handle wakes only after the callback has returned.
				if (fCallback != null)
					fCallback(this);
				lock (this)
				{
					if (fWaitHandle != null)
						fWaitHandle.Set();
				}
			}

			/// <summary>
			/// Completes the package post itself; a normal result carries no reply, which arrives
			/// later through the wait loop, so only a transport failure or an error frame completes
			/// the call here.
			/// </summary>
			internal void Callback(IAsyncResult ar)
			{
				byte[] lResponse;
				try
				{
					fClient.EndDispatchHttpRequest(false, ar, out lResponse);
				}
				catch (Exception e)
				{
					fException = e;
					TriggerResponse();
					return;
				}
				if (lResponse != null && lResponse.Length >= 6 && lResponse[0] == ShError)
				{
					switch (lResponse[5])
					{
						case ShError_InvalidClientId:
							fException = new SuperChannelException("Invalid client id");
							break;
						case ShError_QueueFull:
							fException = new SuperChannelException("Super queue full");
							break;
						default:
							fException = new SuperChannelException("Unknown error");
							break;
					}
					TriggerResponse();
				}
			}
			
			public IMessage Message
			{
				get
				{
					// Blocks until completion, then closes the handle and removes this call from
					// the channel's table before returning the message or throwing the stored
					// exception.
					if (!IsCompleted)
						AsyncWaitHandle.WaitOne();

					// lock this, so that someone else doesn't use the waithandle again...
					lock (this)
					{
						if (AsyncWaitHandle != null)
						{
							AsyncWaitHandle.Close();
							fWaitHandle = null;
						}
					}
					lock (fClient.fWaitingRequests)
					{
						fClient.fWaitingRequests.Remove(fId);
					}
					if (fException != null)
						throw fException;
					return fMessage;
				}
			}

			public object AsyncState
			{
				get
				{
					return fState;
				}
			}

			public WaitHandle AsyncWaitHandle
			{
				get
				{
					// TriggerResponse only sets a handle that already exists, so a handle created
					// after completion must be set here or its waiters would block.
					if (fWaitHandle == null)
					{
						lock (this)
						{
							// recheck, since someone else could have gone before
							if (fWaitHandle == null)
								fWaitHandle = new ManualResetEvent(false);
							// finally, if we have a response add the x-th one...
							if (this.IsCompleted)
								fWaitHandle.Set();
						}
					}
					return fWaitHandle;
				}
			}

			public bool CompletedSynchronously
			{
				get
				{
					return false;
				}
			}

			public bool IsCompleted
			{
				get
				{
					// Completion is inferred from a stored response or exception; no separate flag
					// is kept.
					return fException != null || fResponse != null;
				}
			}

			public void Dispose()
			{
				lock(this)
				{
					if (fWaitHandle != null)
					{
						fWaitHandle.Close();
						fWaitHandle = null;
					}
				}
			}
		}

        public void RegisterEventReceiver(IEventReceiver aReceiver)
        {
            // Only one receiver is held; registering replaces any previous one.
            fEventReceiver = aReceiver;
        }

        public void UnregisterEventReceiver(IEventReceiver aReceiver)
        {
            // Clears the receiver whichever one is passed.
            fEventReceiver = null;
        }
 	}
}
