using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BranoMex.SDK.Server
{
  /// <summary>
  /// Base of the service classes. A server channel creates the instance for one call and tells it
  /// whose call it is: SessionID is the caller's ClientID and Session its session, taken from the
  /// session manager (created on first use).
  /// </summary>
  public class Service : Component, IROService
  {
    private Guid fSessionID;
    private MemorySessionManager fSessionManager;
    private Session fSession;

    public Service()
    {
    }

    public Guid SessionID
    {
      get { return fSessionID; }
    }

    public MemorySessionManager SessionManager
    {
      get { return fSessionManager ?? MemorySessionManager.Default; }
    }

    public Session Session
    {
      get
      {
        if (fSession == null || fSession.Disposed)
          fSession = SessionManager.GetSession(fSessionID, true);
        return fSession;
      }
    }

    /// <summary>
    /// Called by the server channel before the invoker runs.
    /// </summary>
    internal void Activate(Guid aSessionID, MemorySessionManager aSessionManager)
    {
      fSessionID = aSessionID;
      fSessionManager = aSessionManager;
      fSession = null;
    }
  }

  /// <summary>
  /// Values a server keeps for one client between its calls. Dispose ends the session: it leaves
  /// its manager, and the client's next call starts a new one.
  /// </summary>
  public class Session : IDisposable
  {
    private readonly Dictionary<string, object> fValues = new Dictionary<string, object>();
    private readonly MemorySessionManager fManager;
    private readonly Guid fSessionID;
    private readonly DateTime fCreated = DateTime.UtcNow;
    private DateTime fLastAccessed = DateTime.UtcNow;
    private bool fDisposed;

    internal Session(MemorySessionManager aManager, Guid aSessionID)
    {
      fManager = aManager;
      fSessionID = aSessionID;
    }

    public Guid SessionID
    {
      get { return fSessionID; }
    }

    public DateTime Created
    {
      get { return fCreated; }
    }

    public DateTime LastAccessed
    {
      get { return fLastAccessed; }
      internal set { fLastAccessed = value; }
    }

    public bool Disposed
    {
      get { return fDisposed; }
    }

    /// <summary>
    /// Null for a name never set.
    /// </summary>
    public object this[string aName]
    {
      get
      {
        lock (fValues)
        {
          object lValue;
          fValues.TryGetValue(aName, out lValue);
          return lValue;
        }
      }
      set
      {
        lock (fValues)
          fValues[aName] = value;
      }
    }

    public void Dispose()
    {
      if (fDisposed)
        return;
      fDisposed = true;
      fManager.RemoveSession(this);
    }
  }

  /// <summary>
  /// Keeps the sessions in memory. Timeout is in seconds: a session not used for that long is
  /// dropped. The first manager created is the Default one the services use.
  /// </summary>
  public class MemorySessionManager : Component
  {
    private static MemorySessionManager fDefault;
    private static readonly object fDefaultLock = new object();
    private readonly Dictionary<Guid, Session> fSessions = new Dictionary<Guid, Session>();
    private int fTimeout = 15 * 60;

    public MemorySessionManager()
    {
      lock (fDefaultLock)
        if (fDefault == null)
          fDefault = this;
    }

    public MemorySessionManager(IContainer aContainer)
      : this()
    {
      aContainer.Add(this);
    }

    public static MemorySessionManager Default
    {
      get
      {
        lock (fDefaultLock)
        {
          if (fDefault == null)
            fDefault = new MemorySessionManager();
          return fDefault;
        }
      }
      set
      {
        lock (fDefaultLock)
          fDefault = value;
      }
    }

    public int Timeout
    {
      get { return fTimeout; }
      set { fTimeout = value; }
    }

    public int SessionCount
    {
      get
      {
        lock (fSessions)
        {
          DropExpired();
          return fSessions.Count;
        }
      }
    }

    /// <summary>
    /// The live session of aSessionID, created when aCreate is set; null otherwise.
    /// </summary>
    public Session GetSession(Guid aSessionID, bool aCreate)
    {
      lock (fSessions)
      {
        DropExpired();
        Session lSession;
        if (!fSessions.TryGetValue(aSessionID, out lSession))
        {
          if (!aCreate)
            return null;
          lSession = new Session(this, aSessionID);
          fSessions.Add(aSessionID, lSession);
        }
        lSession.LastAccessed = DateTime.UtcNow;
        return lSession;
      }
    }

    public void DeleteSession(Guid aSessionID)
    {
      Session lSession = GetSession(aSessionID, false);
      if (lSession != null)
        lSession.Dispose();
    }

    internal void RemoveSession(Session aSession)
    {
      lock (fSessions)
      {
        Session lSession;
        if (fSessions.TryGetValue(aSession.SessionID, out lSession) && lSession == aSession)
          fSessions.Remove(aSession.SessionID);
      }
    }

    private void DropExpired()
    {
      DateTime lNow = DateTime.UtcNow;
      List<Guid> lExpired = null;
      foreach (KeyValuePair<Guid, Session> lEntry in fSessions)
        if ((lNow - lEntry.Value.LastAccessed).TotalSeconds > fTimeout)
          (lExpired ?? (lExpired = new List<Guid>())).Add(lEntry.Key);
      if (lExpired != null)
        foreach (Guid lID in lExpired)
          fSessions.Remove(lID);
    }

    protected override void Dispose(bool aDisposing)
    {
      if (aDisposing)
        lock (fDefaultLock)
          if (fDefault == this)
            fDefault = null;
      base.Dispose(aDisposing);
    }
  }
}
