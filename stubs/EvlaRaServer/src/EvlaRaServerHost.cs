// Stand-in for the remote application server (ZenridorServiceLib, ReportLibrary, PrintLib, SendMailLib,
// RecMailLib): the server channel and what the services hold between calls. It keeps files in the folder it
// is given, relays messages with their events to the logged-in clients and hands DB calls on to a SQL Server
// (the SQL Server stand-in). It holds no licence: GetRegInfo always refuses.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.EventSinks;
using EvlaRa;

namespace EvlaRaServer
{
  /// <summary>
  /// One logged-in user: a client (ClientID) of the CS login, or an operator of the BS login (no ClientID).
  /// </summary>
  public class OnlineUser
  {
    public Guid ClientID;
    public string OpCode;
    public string Computer;
    public bool BS;
    public EnumUserStatus Status;
  }

  public class EvlaRaServerHost : IDisposable
  {
    private static EvlaRaServerHost fCurrent;
    private readonly SuperTcpServerChannel fChannel;
    private readonly string fFileFolder;
    private readonly string fDatabaseServer;
    private readonly string fDatabaseName;

    internal readonly object Lock = new object();
    internal readonly List<OnlineUser> Online = new List<OnlineUser>();
    /// <summary>Each operator's password, kept from the first login.</summary>
    internal readonly Dictionary<string, string> Passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    internal readonly Dictionary<int, string> Uidls = new Dictionary<int, string>();
    internal readonly HashSet<int> Pop3s = new HashSet<int>();
    internal readonly Dictionary<long, string> MergedMails = new Dictionary<long, string>();
    internal readonly EventSinkManager Events = new EventSinkManager { Message = new BinMessage() };

    public EvlaRaServerHost(int aPort, string aFileFolder, string aDatabaseServer, string aDatabaseName)
    {
      fFileFolder = Path.GetFullPath(aFileFolder).TrimEnd(Path.DirectorySeparatorChar);
      Directory.CreateDirectory(fFileFolder);
      fDatabaseServer = aDatabaseServer;
      fDatabaseName = String.IsNullOrEmpty(aDatabaseName) ? "PelteVio" : aDatabaseName;
      fChannel = new SuperTcpServerChannel { Port = aPort, SessionManager = new MemorySessionManager() };
      fChannel.ClientDisconnected += ClientGone;
    }

    /// <summary>The server the services of this process belong to.</summary>
    public static EvlaRaServerHost Current
    {
      get
      {
        if (fCurrent == null)
          throw new InvalidOperationException("EvlaRaServer is not started");
        return fCurrent;
      }
    }

    public int Port
    {
      get { return fChannel.Port; }
    }

    public string FileFolder
    {
      get { return fFileFolder; }
    }

    public void Start()
    {
      fCurrent = this;
      fChannel.Activate();
    }

    public void Dispose()
    {
      fChannel.Deactivate();
      lock (Lock)
      {
        foreach (OnlineUser lUser in Online)
          if (lUser.ClientID != Guid.Empty)
            UnsubscribeAll(lUser.ClientID);
        Online.Clear();
      }
      if (fCurrent == this)
        fCurrent = null;
    }

    /// <summary>
    /// Connection string for the database a call names (the server's own database when it names none).
    /// </summary>
    internal string ConnectionString(string aDbName)
    {
      if (String.IsNullOrEmpty(fDatabaseServer))
        throw new InvalidOperationException("EvlaRaServer was started without a database server");
      SqlConnectionStringBuilder lBuilder = new SqlConnectionStringBuilder();
      lBuilder.DataSource = fDatabaseServer;
      lBuilder.InitialCatalog = String.IsNullOrEmpty(aDbName) ? fDatabaseName : aDbName;
      lBuilder.UserID = "EvlaRaServer";
      lBuilder.Password = "";
      return lBuilder.ConnectionString;
    }

    internal string DatabaseName
    {
      get { return fDatabaseName; }
    }

    /// <summary>
    /// A path under the file folder; refuses one that leaves it.
    /// </summary>
    internal string PathOf(params string[] aParts)
    {
      string lPath = fFileFolder;
      foreach (string lPart in aParts)
        lPath = Path.Combine(lPath, (lPart ?? "").Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar));
      lPath = Path.GetFullPath(lPath);
      if (!lPath.StartsWith(fFileFolder + Path.DirectorySeparatorChar, StringComparison.Ordinal))
        throw new ArgumentException("path outside the file folder: " + String.Join("/", aParts));
      return lPath;
    }

    /// <summary>
    /// The message events sink for these clients. The sender is made here: the event
    /// sink manager looks for it in the sink interface's assembly only.
    /// </summary>
    internal IMsgEvents MsgEventsTo(List<Guid> aClients)
    {
      return new MsgEvents_EventSinkProxy(new BinMessage(), Events, new RecipientListEventTargets(aClients.ToArray()));
    }

    internal ISendMailEvent SendMailEventsTo(Guid aClient)
    {
      return new SendMailEvent_EventSinkProxy(new BinMessage(), Events, new RecipientListEventTargets(new[] { aClient }));
    }

    /// <summary>The connected (CS) clients online, other than aExcept.</summary>
    internal List<Guid> OnlineClients(Guid aExcept)
    {
      List<Guid> lClients = new List<Guid>();
      lock (Lock)
        foreach (OnlineUser lUser in Online)
          if (lUser.ClientID != Guid.Empty && lUser.ClientID != aExcept)
            lClients.Add(lUser.ClientID);
      return lClients;
    }

    internal OnlineUser FindByOpCode(string aOpCode)
    {
      lock (Lock)
        return Online.Find(u => String.Equals(u.OpCode, aOpCode, StringComparison.OrdinalIgnoreCase));
    }

    internal static void UnsubscribeAll(Guid aClientID)
    {
      EventSinkManager.UnsubscribeClient(aClientID, typeof(IMsgEvents));
      EventSinkManager.UnsubscribeClient(aClientID, typeof(ISendMailEvent));
    }

    /// <summary>
    /// A client whose connection dropped is logged out.
    /// </summary>
    private void ClientGone(object aSender, Guid aClientID)
    {
      OnlineUser lUser;
      lock (Lock)
      {
        lUser = Online.Find(u => u.ClientID == aClientID);
        if (lUser != null)
          Online.Remove(lUser);
      }
      UnsubscribeAll(aClientID);
      if (lUser == null)
        return;
      try
      {
        MsgEventsTo(OnlineClients(aClientID)).UserLogOut(lUser.OpCode, lUser.Computer);
      }
      catch (Exception)
      {
        // a connection closing as the server stops: nobody is left to tell
      }
    }
  }
}
