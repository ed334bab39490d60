namespace BranoMex.Olympia
{
  using System;
  using BranoMex.SDK;
  using BranoMex.SDK.Types;

  /// <summary>
  /// Session store settings as ReadConfiguration returns them and UpdateConfiguration takes them.
  /// </summary>
  [Remotable(ActivatorClass=typeof(OlympiaSessionManagerConfiguration_Activator))]
  public class OlympiaSessionManagerConfiguration : ComplexType
  {
    private int __MaxSessions;
    private int __MessageDuration;
    private int __SessionDuration;

    public virtual int MaxSessions
    {
      get { return __MaxSessions; }
      set { __MaxSessions = value; }
    }

    public virtual int MessageDuration
    {
      get { return __MessageDuration; }
      set { __MessageDuration = value; }
    }

    public virtual int SessionDuration
    {
      get { return __SessionDuration; }
      set { __SessionDuration = value; }
    }

    /// <summary>
    /// Fields are read in the order WriteComplex writes them. BinSerializer ignores the names, so
    /// in binary form the order alone is the format, and both methods must change together.
    /// </summary>
    public override void ReadComplex(BranoMex.SDK.Serializer aSerializer)
    {
      this.MaxSessions = aSerializer.ReadInt32("MaxSessions");
      this.MessageDuration = aSerializer.ReadInt32("MessageDuration");
      this.SessionDuration = aSerializer.ReadInt32("SessionDuration");
    }

    public override void WriteComplex(BranoMex.SDK.Serializer aSerializer)
    {
      aSerializer.WriteInt32("MaxSessions", this.MaxSessions);
      aSerializer.WriteInt32("MessageDuration", this.MessageDuration);
      aSerializer.WriteInt32("SessionDuration", this.SessionDuration);
    }
  }

  /// <summary>
  /// When reading, BinSerializer creates the instance from the class name in the stream through
  /// TypeManager. This activator supplies that instance.
  /// </summary>
  [Activator()]
  public class OlympiaSessionManagerConfiguration_Activator : TypeActivator
  {
    public override object CreateInstance()
    {
      return new OlympiaSessionManagerConfiguration();
    }
  }

  /// <summary>
  /// One stored session as ReadSession returns it.
  /// </summary>
  [Remotable(ActivatorClass=typeof(OlympiaUserSession_Activator))]
  public class OlympiaUserSession : ComplexType
  {
    private DateTime __Created;
    private Binary __Data;
    private DateTime __LastAccessed;
    private string __SessionID;

    public virtual DateTime Created
    {
      get { return __Created; }
      set { __Created = value; }
    }

    public virtual Binary Data
    {
      get { return __Data; }
      set { __Data = value; }
    }

    public virtual DateTime LastAccessed
    {
      get { return __LastAccessed; }
      set { __LastAccessed = value; }
    }

    public virtual string SessionID
    {
      get { return __SessionID; }
      set { __SessionID = value; }
    }

    public override void ReadComplex(BranoMex.SDK.Serializer aSerializer)
    {
      this.Created = aSerializer.ReadDateTime("Created");
      // Data is read through the general Read with type Binary. Under BinSerializer an unassigned
      // flag in the stream gives a null Data.
      this.Data = ((Binary)(aSerializer.Read("Data", typeof(Binary), StreamingFormat.Default)));
      this.LastAccessed = aSerializer.ReadDateTime("LastAccessed");
      this.SessionID = aSerializer.ReadAnsiString("SessionID");
    }

    public override void WriteComplex(BranoMex.SDK.Serializer aSerializer)
    {
      aSerializer.WriteDateTime("Created", this.Created);
      aSerializer.Write("Data", this.Data, typeof(Binary), StreamingFormat.Default);
      aSerializer.WriteDateTime("LastAccessed", this.LastAccessed);
      aSerializer.WriteAnsiString("SessionID", this.SessionID);
    }
  }

  [Activator()]
  public class OlympiaUserSession_Activator : TypeActivator
  {
    public override object CreateInstance()
    {
      return new OlympiaUserSession();
    }
  }

  /// <summary>
  /// Client side of the OlympiaEvents sink: reads a HaveMessage event and calls every registered
  /// handler with it.
  /// </summary>
  public class OlympiaEvents_EventSinkInvoker : EventSinkInvoker
  {
    public static void Invoke_HaveMessage(IROEventSinkHandlers __Handlers, IMessage __Message)
    {
      // The disposer's capacity of 2 covers Targets and Data. EventID is a Guid value and needs no
      // disposing.
      ObjectDisposer __disposer = new ObjectDisposer(2);
      try
      {
        // Targets, EventID and Data must be read in the order the sender wrote them. Names do not
        // locate values in the binary format.
        System.Guid[] Targets = ((System.Guid[])(__Message.Read("Targets", typeof(System.Guid[]), StreamingFormat.Default)));
        __disposer.Add(Targets);
        System.Guid EventID = __Message.ReadGuid("EventID");
        Binary Data = ((Binary)(__Message.Read("Data", typeof(Binary), StreamingFormat.Default)));
        __disposer.Add(Data);
        // Every handler gets the same Targets array and Data instance. Both are disposed in the
        // finally block once the loop ends, so handlers must not keep them after the call. If one
        // handler throws, the handlers after it are skipped, but disposal still runs.
        for (int i = 0; i < __Handlers.Count; i++)
          ((IOlympiaEvents)__Handlers[i]).HaveMessage(Targets, EventID, Data);
      }
      finally
      {
        __disposer.Dispose();
      }
    }
  }
}
