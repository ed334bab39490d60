/*
 * Delivers server events to client handler objects, either pushed in by a channel that handles
 * events itself or fetched by timer-driven polling. Registering a handler stores it in a list
 * keyed by sink interface, maps the interface's EventSinkAttribute name to that type, and starts
 * reception, which needs Message and Channel to be set first. In polling mode a thread-pool timer
 * sends clones of the prototype Message as poll requests, unpacks each returned event into another
 * clone and passes it to Dispatch, which moves to the SynchronizeControl dispatcher when one is
 * set. DispatchEvent looks up the sink interface by name and passes its handler list to
 * EventSinkInvoker. The poll interval doubles after runs of empty polls and drops back to the
 * minimum when events arrive.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;

using System.Threading;

using System.Windows.Threading;
using BranoMex.SDK.Helpers;

using BranoMex.SDK;
using BranoMex.SDK.Types;

#pragma warning disable 1591

using System.Linq;

namespace BranoMex.SDK

{
  /// <summary>
  /// Event data for message initialisation; Exception is the only writable member, so a handler can
  /// replace or clear the error it was given.
  /// </summary>
  public class InitMessageEventArgs : EventArgs
  {
    private IChannel fChannel;
    private string fInterfaceName;
    private string fMessageName;
    private Exception fException;

    public InitMessageEventArgs(IChannel aChannel, string aInterfaceName, string aMessageName, Exception aException)
    {
      fChannel = aChannel;
      fInterfaceName = aInterfaceName;
      fMessageName = aMessageName;
      fException = aException;
    }
    public IChannel Channel
    {
      get{ return fChannel; }
    }

    public string InterfaceName
    {
      get{ return fInterfaceName; }
    }

    public string MessageName
    {
      get{ return fMessageName; }
    }

    public Exception Exception
    {
      get { return fException; }
      set { fException = value; }
    }
  }


  /// <summary>
  /// Describes one named message parameter with its value, declared type and streaming format.
  /// </summary>
  public class MessageParamEventArgs : EventArgs
  {
    private string fName;
    private object fParameter;
    private Type fType;
    private StreamingFormat fStreamAs;

    public MessageParamEventArgs(string aName, object aParameter, Type aType, StreamingFormat aStreamAs)
    {
      fName = aName;
      fParameter = aParameter;
      fStreamAs = aStreamAs;
      fType = aType;
      // When no type is given, the runtime type of the value is used: ("Count", 5) yields Type
      // Int32, while ("x", null) with no type leaves Type null.
      if (fType == null && aParameter != null)
        fType = aParameter.GetType();
    }

    public MessageParamEventArgs(string aName, object aParameter, Type aType) : this(aName, aParameter, aType, StreamingFormat.Default)
    {
    }
    /// <summary>
    /// Both shorter constructors chain to the full one with StreamingFormat.Default, and this one
    /// also leaves type inference to it.
    /// </summary>
    public MessageParamEventArgs(string aName, object aParameter) : this(aName, aParameter, null, StreamingFormat.Default)
    {
    }


    public string Name
    {
      get{ return fName; }
    }

    public object Parameter
    {
      get{ return fParameter; }
    }

    public Type Type
    {
      get { return fType; }
    }

    public StreamingFormat StreamAs
    {
      get{ return fStreamAs; }
    }
  }

  public class ExceptionEventArgs : EventArgs
  {
    private Exception fException;

    public ExceptionEventArgs(Exception aException)
    {
      fException = aException;
    }

    public Exception Exception
    {
      get { return fException; }
    }
  }

  /// <summary>
  /// Retry defaults to false; handlers set it to report whether the failed request should be
  /// repeated.
  /// </summary>
  public class RequestExceptionEventArgs : ExceptionEventArgs
  {
    private bool fRetry;

    public RequestExceptionEventArgs(Exception aException)
      : base(aException)
    {
    }

    public bool Retry
    {
      get { return fRetry; }
      set { fRetry = value; }
    }

  }


  /// <summary>
  /// Adds LoginSuccessful, default false, for a handler that attempts a login to report its
  /// outcome.
  /// </summary>
  public class LoginNeededEventArgs : RequestExceptionEventArgs
  {
    private bool fLoginSuccessful;

    public LoginNeededEventArgs(Exception aException)
      : base(aException)
    {
    }

    public bool LoginSuccessful
    {
      get { return fLoginSuccessful; }
      set { fLoginSuccessful = value; }
    }
  }

  /// <summary>
  /// Carries a stream that a handler may replace through the settable Stream property.
  /// </summary>
  public class StreamOperationEventArgs : EventArgs
  {
    private Stream fStream;

    public Stream Stream
    {
      get { return fStream; }
      set { fStream = value; }
    }

    public StreamOperationEventArgs(Stream aStream)
    {
      fStream = aStream;
    }
  }

  /// <summary>
  /// The EventReceiver allows you to receive events on the client.
  ///
  /// First, assign a channel to the Channel property and a message to the Message property. If the channel handles
  /// incoming events itself, the receiver registers with it; otherwise the receiver polls the server for pending events.
  ///
  /// Second, register all your event handlers (objects that implement an event sink interface) using
  /// RegisterEventHandler, either passing the handler object and the event sink interface type, or just the handler
  /// object to register it for all event sink interfaces it implements.
  /// </summary>
  public class EventReceiver : IDisposable, IEventReceiver
  {
    IMessage fMessage; // Message used internally for polling, needed as prototype to check class type, can be set in designer
    bool fActive;                              // Indicates polling or event registration is active
    IClientChannel fChannel;                   // Channel used for polling
    /// <summary>
    /// Timer period in milliseconds, set only when StartPolling creates the timer and reported by
    /// CurrentPollInterval.
    /// </summary>
    int fPollInterval;                         // Polling interval as used
    int fMinimumPollInterval = 1000;                                      // Minimum polling interval
    int fMaximumPollInterval = 32000;                                  // Maximum polling interval
    int fMaximumMessagesPerPoll = 10;                                   // Maximum number of messages to poll for
    DispatcherObject fSynchronizeControl;      // Control to synchronize on incoming events
    bool fAdjustPollInterval = true;               // Will increment polling interval, if no messages have been received
    /// <summary>
    /// Backing delegates for the two events whose accessors are synchronized below.
    /// </summary>
    EventHandler fOnPollIntervalChanged;
    ExceptionEventHandler fOnPollException;

    private Timer fTimer;                          // The timer itself
    /// <summary>
    /// Set for the whole of a Poll call and reset in its finally block, so timer ticks that arrive
    /// during a slow poll return at once.
    /// </summary>
    private bool fPolling;                         // True if we are currently polling
    /// <summary>
    /// Counts consecutive empty polls up to 10; reset when events arrive or when StartPolling
    /// recreates the timer.
    /// </summary>
    private int fNoResultsCounter;

    private Dictionary<Type, HandlerArrayList> fHandlers = new Dictionary<Type, HandlerArrayList>();
    // Maps a sink interface type to all instances that have subscribed to it
    private Dictionary<string, Type> fEventSinksByName = new Dictionary<string, Type>();
    // Maps sink interface name to the type

    public EventReceiver()
    {
    }

    /// <summary>
    /// Stops the timer and unregisters from an event-handling channel; the handler lists stay as
    /// they are.
    /// </summary>
    public void Dispose()
    {
      StopPolling();
    }

    #region General Properties and Events

    [Category("Polling")]
    public IMessage Message
    {
      get { return fMessage; }
      set { fMessage = value; }
    }

    /// <summary>
    /// True once StartPolling has registered with an event-handling channel or created the timer;
    /// StopPolling clears it.
    /// </summary>
    public bool Active
    {
      get { return fActive; }
    }

    [Category("Polling")]
    public IClientChannel Channel
    {
      get { return fChannel; }
      set
      {
        // StopPolling runs before the field changes so that an event-handling channel being
        // replaced is unregistered from the old channel; reception resumes at the minimum interval
        // only if it was active and the new channel is not null.
        bool lWasActive = fActive;
        StopPolling();
        fChannel = value;
        if (lWasActive && fChannel != null)
          StartPolling(fMinimumPollInterval);
      }
    }

    [Category("Polling")]
    [DefaultValue(1000)]
    public int MinimumPollInterval
    {
      get { return fMinimumPollInterval; }
      set { fMinimumPollInterval = value; }
    }

    [Category("Polling")]
    [DefaultValue(32000)]
    public int MaximumPollInterval
    {
      get { return fMaximumPollInterval; }
      set { fMaximumPollInterval = value; }
    }

    [Category("Polling")]
    [DefaultValue(10)]
    public int MaximumMessagesPerPoll
    {
      get { return fMaximumMessagesPerPoll; }
      set { fMaximumMessagesPerPoll = value; }
    }

    [Category("Polling")]
    [DefaultValue(true)]
    public bool AdjustPollInterval
    {
      get { return fAdjustPollInterval; }
      set { fAdjustPollInterval = value; }
    }

    /// <summary>
    /// Reports the period the timer was last created with; changing MinimumPollInterval does not
    /// alter it until the timer is rebuilt.
    /// </summary>
    public int CurrentPollInterval
    {
      get { return fPollInterval; }
    }

    [Category("Polling")]
    public DispatcherObject SynchronizeControl
    {
      get { return fSynchronizeControl; }
      set { fSynchronizeControl = value; }
    }

    public event EventHandler OnPollIntervalChanged
    {
      // Synchronized accessors lock on this instance while combining or removing delegates.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        fOnPollIntervalChanged += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        fOnPollIntervalChanged -= value;
      }
    }

    public event ExceptionEventHandler OnPollException
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        fOnPollException += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        fOnPollException -= value;
      }
    }

    // Fires the PollIntervalChanged event synchronized to UI thread if required
    private void TriggerPollIntervalChanged()
    {
      if (fOnPollIntervalChanged != null)
      {
        if (fSynchronizeControl != null)
        {
          // BeginInvoke queues the handler on the control's dispatcher and returns, so it runs
          // later on that thread; otherwise it runs on the calling thread, which here is the
          // polling timer's thread.
          fSynchronizeControl.Dispatcher.BeginInvoke(new SyncMethod(SynchronizedPollIntervalChanged));
        }
        else
        {
          fOnPollIntervalChanged(this, EventArgs.Empty);
        }
      }
    }

    // Helper for above
    private void SynchronizedPollIntervalChanged()
    {
      fOnPollIntervalChanged(this, EventArgs.Empty);
    }

    // Fires the PollException event.
    private void TriggerPollException(Exception e)
    {
      // Unlike the interval event, this one is raised on the polling thread even when
      // SynchronizeControl is set.
      if (fOnPollException != null)
        fOnPollException(this, new ExceptionEventArgs(e));
    }

    #endregion

    #region Event Handler Registration

    /// <summary>
    /// The handler is stored cast to IROEventSink in the list for aSink and skipped if already
    /// present, so registering the same pair twice has no effect. Ends by starting reception, which
    /// throws if Message or Channel is still null and does nothing if already active.
    /// </summary>
    public void RegisterEventHandler(object aHandler, Type aSink)
    {
      if (fHandlers.ContainsKey(aSink))
      {
        HandlerArrayList lList = fHandlers[aSink];
        if (!lList.Contains(aHandler as IROEventSink))
          lList.Add(aHandler as IROEventSink);
      }
      else
      {
        HandlerArrayList lList = new HandlerArrayList();
        fHandlers.Add(aSink, lList);
        lList.Add(aHandler as IROEventSink);
      }

      // Read attribute, and add event sink class to our dictionary
      if (aSink.IsDefined(typeof(EventSinkAttribute), true))
      {
        object[] lAttrs = aSink.GetCustomAttributes(typeof(EventSinkAttribute), true);
        // Only the first EventSinkAttribute returned supplies the name.
        EventSinkAttribute lEventSinkAttribute = (EventSinkAttribute)lAttrs[0];
        if (!fEventSinksByName.ContainsKey(lEventSinkAttribute.Name))
          // You could register different interfaces with the same name, in which case we'll only register the first one
          fEventSinksByName.Add(lEventSinkAttribute.Name, aSink);
      }
      StartPolling(fMinimumPollInterval);
    }

    /// <summary>
    /// Registers the handler once for each implemented interface that carries EventSinkAttribute,
    /// inherited attributes included; a handler without such an interface is not stored and does
    /// not start reception.
    /// </summary>
    public void RegisterEventHandler(object aHandler)
    {
      Type lHandlerType = aHandler.GetType();
      System.Type[] lInterfaces = lHandlerType.GetInterfaces();
      foreach (Type lInterface in lInterfaces)
        if (lInterface.IsDefined(typeof(EventSinkAttribute), true))
        {
          RegisterEventHandler(aHandler, lInterface);
        }
    }

    /// <summary>
    /// Removes the handler from every sink list; emptied lists and the name map stay in place, and
    /// reception keeps running.
    /// </summary>
    public void UnregisterEventHandler(object aHandler)
    {
      IROEventSink lRemoteObject = aHandler as IROEventSink;
      foreach (HandlerArrayList lList in fHandlers.Values)
        lList.Remove(lRemoteObject);
      // We're not turning off polling -yet - in case a channel is using the polling system.
    }
    #endregion

    #region Implementation
    /// <summary>
    /// Precondition for StartPolling; throws a plain Exception naming the missing property.
    /// </summary>
    private void CheckProperties()
    {
      if (Message == null)
        throw new Exception("No Message component assigned");
      if (Channel == null)
        throw new Exception("No Channel component assigned");
    }

    /// <summary>
    /// Does nothing when already active. A channel implementing IActiveEventChannel gets this
    /// receiver registered and no timer is made; otherwise a timer calls Poll first after
    /// aPollInterval and then every aPollInterval, with the empty-poll counter reset.
    /// </summary>
    private void StartPolling(int aPollInterval)
    {
      if (fActive)
        return;

      // Validate we have required objects
      CheckProperties();

      // Do we wish to do active polling with our own message, or is there a channel interested to handle incoming events
      IActiveEventChannel lActiveChannel = Channel as IActiveEventChannel;
      if (lActiveChannel != null)
      {
        lActiveChannel.RegisterEventReceiver(this);
        fActive = true;
      }
      else
      {
        if (fTimer == null)
        {
          fNoResultsCounter = 0;
          fPollInterval = aPollInterval;
          fTimer = new Timer(new TimerCallback(Poll), null, fPollInterval, fPollInterval);
          fActive = true;
        }
      }
    }

    /// <summary>
    /// Clears fActive in every case, which lets a following StartPolling build a new timer with a
    /// different interval.
    /// </summary>
    private void StopPolling()
    {
      IActiveEventChannel lActiveChannel = Channel as IActiveEventChannel;
      if (lActiveChannel != null)
        lActiveChannel.UnregisterEventReceiver(this);
      if (fTimer != null)
      {
        fTimer.Dispose();
        fTimer = null;
      }
      fActive = false;
    }

    /// <summary>
    /// Called after a poll returned events: resets the empty-poll counter and, if the interval had
    /// been raised, recreates the timer at the minimum and announces the change.
    /// </summary>
    private void FullPollingSpeed()
    {
      fNoResultsCounter = 0;
      if (fPollInterval != fMinimumPollInterval)
      {
        StopPolling();
        StartPolling(fMinimumPollInterval);
        TriggerPollIntervalChanged();
      }
    }

    /// <summary>
    /// The first ten consecutive empty polls only count; the eleventh doubles the interval if the
    /// result stays within the maximum, and recreating the timer resets the counter, so each
    /// further doubling needs eleven more empty polls. With 1000 and 32000 the interval goes 2000,
    /// 4000, 8000, 16000, 32000 and then stays, since 64000 exceeds the maximum.
    /// </summary>
    private void DecreasePollingSpeed()
    {
      if (fNoResultsCounter < 10)
      {
        fNoResultsCounter++;
      }
      else
      {
        if (fPollInterval * 2 <= fMaximumPollInterval)
        {
          StopPolling();
          StartPolling(fPollInterval * 2);
          TriggerPollIntervalChanged();
        }
      }
    }

    /// <summary>
    /// Timer callback. Each round sends a Poll request for at most MaximumMessagesPerPoll events,
    /// dispatches it synchronously, and reads MessageCount events followed by MessagesLeft. Rounds
    /// repeat while the server reports events left. Any exception ends the rounds and goes to
    /// OnPollException, and the next tick polls again.
    /// </summary>
    private void Poll(object aData)
    {
      if (fPolling)
        return;

      fPolling = true;
      try
      {
        try
        {
          int lMessageCount;
          int lMessagesLeft;
          do
          {
            // The prototype must carry a client ID; an empty one is rejected before anything is
            // sent.
            if (this.Message.ClientID == Guid.Empty)
              throw new Exceptions.InvalidMessageTypeException("Poll messages may not be sent with empty Client ID.");

            IMessage lMessage = this.Message.Clone();
            lMessage.InitializeMessageEx(Channel, MessageType.Poll);
            lMessage.WriteInt32("MaxMessageCount", this.MaximumMessagesPerPoll);
            lMessage.FinalizeMessage();

            // Dispatch fills the same message object with the reply, which is why the counts are
            // read back from lMessage.
            Channel.Dispatch(lMessage);

            lMessageCount = lMessage.ReadInt32("MessageCount");
            lMessagesLeft = lMessage.ReadInt32("MessagesLeft");

            if (lMessageCount > 0)
            {
              for (int i = 0; i < lMessageCount; i++)
              {
                // Each event arrives as an unnamed Binary, read in order, and is parsed with a
                // fresh clone of the prototype so that it uses the same message format.
                Binary lBinary = (Binary)lMessage.Read("", typeof(Binary), StreamingFormat.Default);

                IMessage lSubMessage = this.Message.Clone();
                lSubMessage.ReadFromStream(lBinary);

                Dispatch(lSubMessage);
              }

              // The interval is adjusted once per round, based on whether that round returned any
              // events.
              if (AdjustPollInterval)
                FullPollingSpeed();
            }
            else
              if (AdjustPollInterval)
                DecreasePollingSpeed();
          }
          while (lMessagesLeft > 0);
        }
        catch (Exception lException)
        {
          TriggerPollException(lException);
        }
      }
      finally
      {
        fPolling = false;
      }
    }

    /// <summary>
    /// Reads the invoker class only from an attribute declared on the interface itself, not
    /// inherited ones; zero or several such attributes throw.
    /// </summary>
    private Type GetInvokerClass(Type aEventSink)
    {
      object[] lAttrs = aEventSink.GetCustomAttributes(typeof(EventSinkAttribute), false);
      if (lAttrs.Length != 1)
        throw new Exception(String.Format("EventSink Attribute for {0} is defined inconsistently.", aEventSink.Name));
      return ((EventSinkAttribute)lAttrs[0]).InvokerClass;
    }

    /// <summary>
    /// Returns null for names that were never registered, which makes DispatchEvent ignore the
    /// event.
    /// </summary>
    private Type GetEventSinkClass(string aName)
    {
      if (fEventSinksByName.ContainsKey(aName))
        return fEventSinksByName[aName];
      else
        return null;
    }

    /// <summary>
    /// Handles passing a message received e.g. via a HTTP-post onto the event receiver.
    /// </summary>
    /// <param name="aMessage">Message containing the event info.</param>
    public void Dispatch(IMessage aMessage)
    {
      MessageType lMessageType = aMessage.MessageType;
      // Only Event messages are accepted; any other type throws InvalidMessageTypeException, which
      // inside Poll reaches OnPollException.
      if (lMessageType == MessageType.Event)
      {
        if (fSynchronizeControl != null)
        {
          // Dispatch returns before the handlers run, so exceptions they throw are raised on the
          // dispatcher thread and do not reach the caller.
          fSynchronizeControl.Dispatcher.BeginInvoke(new SyncEventHandler(SynchronizedDispatchEvent), aMessage);
        }
        else
        {
          DispatchEvent(aMessage);
        }
      }
      else
      {
        throw new Exceptions.InvalidMessageTypeException(String.Format("Unsupported messages type '{0}'.", aMessage.MessageType.ToString()));
      }
    }

    /// <summary>
    /// Parses a raw stream into a clone of the prototype Message, so Message must be set before any
    /// stream is passed here.
    /// </summary>
    public void Dispatch(Stream aStream)
    {
      IMessage lMessage = Message.Clone();
      lMessage.ReadFromStream(aStream);

      Dispatch(lMessage);
    }

    private delegate void SyncEventHandler(IMessage aMsg);

    private delegate void SyncMethod();

    private void SynchronizedDispatchEvent(IMessage aReceivedMessage)
    {
      DispatchEvent(aReceivedMessage);
    }

    /// <summary>
    /// A type found in the name map always has a handler list, because RegisterEventHandler adds
    /// the list before recording the name; after unregistration that list may be empty.
    /// </summary>
    private void DispatchEvent(IMessage aMessage)
    {
      string lSinkInterfaceName = aMessage.InterfaceName;

      Type lSinkInterfaceType = GetEventSinkClass(lSinkInterfaceName);
      if (lSinkInterfaceType != null)
      {
        Type lEventSinkClass = GetInvokerClass(lSinkInterfaceType);
        EventSinkInvoker.InvokeEvent(lEventSinkClass, fHandlers[lSinkInterfaceType], aMessage, this);
      }
    }

    #endregion
  }

  /// <summary>
  /// A list of sinks that also implements IROEventSinkHandlers, so it can be passed directly to
  /// EventSinkInvoker.InvokeEvent.
  /// </summary>
  public class HandlerArrayList : List<IROEventSink>, IROEventSinkHandlers
  {

  }  
}
