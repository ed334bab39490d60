/*
 * Stores sessions and events in a database and pushes new events to connected servers. Session
 * blobs, event data rows and per-user delivery rows are all read and written through named schema
 * commands, on a connection taken from the component's connection manager. Most public methods
 * also hold an object from fOlympiaPool for their whole duration and hand it back in a finally
 * block. Two dictionaries guarded by fLock record which sessions are registered on which server:
 * RegisterEvents fills them, UnregisterEvents and DeactivateClients remove entries, and
 * BroadcastEvent and SendEvent read them to call HaveMessage on each server's event sink after the
 * event rows are written. Pending events are fetched with GetEvents and removed with
 * DeleteEventData, or fetched and removed in one step by GetOldStyleEvents, and the two Cleanup
 * methods purge rows older than the session timeout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using BranoMex.DataAbstract;
using BranoMex.DataAbstract.Expressions;
using BranoMex.DataAbstract.Schema;
using BranoMex.DataAbstract.Server;
using BranoMex.SDK;
using BranoMex.SDK.Helpers;
using BranoMex.SDK.Pooling;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.EventSinks;
using BranoMex.SDK.Types;

namespace BranoMex.Olympia
{
  internal static partial class OlympiaServices
  {
    #region Optional - symbols

    /// <summary>
    /// Guards both dictionaries and every ServerRegistrationInfo.ActiveClients list; readers copy
    /// what they need while holding it and do database or sink work after releasing it.
    /// </summary>
    private static object fLock = new object();
    /// <summary>
    /// Maps a session to the server it was registered against. Entries are added by RegisterEvents
    /// and removed by UnregisterEvents and DeactivateClients.
    /// </summary>
    private static Dictionary<Guid, ClientInfo> fActiveClientGuids = new Dictionary<Guid, ClientInfo>();
    /// <summary>
    /// Server id to its registration, whose ActiveClients list holds the sessions registered there;
    /// BroadcastEvent and SendEvent notify one sink per entry.
    /// </summary>
    private static Dictionary<Guid, ServerRegistrationInfo> fServerGuids = new Dictionary<Guid, ServerRegistrationInfo>();
    /// <summary>
    /// Keeps the last value passed to SetMaxOlympiaPoolSize so the property getter can return it
    /// without reading the pool.
    /// </summary>
    private static int fMaxOlympiaPoolSize;

    /// <summary>
    /// Its objects carry no data (see PrepareOlympiaPoolObject); each public operation acquires one
    /// and releases it in finally.
    /// </summary>
    private static CustomObjectPool<object> fOlympiaPool = new CustomObjectPool<object>(PrepareOlympiaPoolObject, PoolBehavior.CreateAdditional, 0, 16, 1000);
    #endregion

    #region Optional - code

    //This method sets the maximum pool size for the specified pool.
    private static void SetMaxOlympiaPoolSize(int aValue)
    {
      // Both are set together so MaxOlympiaPoolSize reads back what the pool was given.
      fOlympiaPool.MaxPoolSize = aValue;
      fMaxOlympiaPoolSize = aValue;
    }
    #endregion

    #region Per-service instance logic (optional)
    private static IAbstractConnection GetConnection()
    {
      // Each caller hands the connection back through ReleaseConnection when done.
      return OlympiaComponent.Instance.ConnectionManager.AcquireConnection("", true);
    }

    private static void ReleaseConnection(IAbstractConnection val)
    {
      // The ref applies to the local parameter only, so the caller's variable is unchanged.
      OlympiaComponent.Instance.ConnectionManager.ReleaseConnection(ref val);
    }
    #endregion

    #region Pooled Objects

    private static object PrepareOlympiaPoolObject()
    {
      // A bare object: the pool hands these out only to bracket each operation.
      return new object();
    }

    #endregion

    #region Exposed Methods

    /// <summary>
    /// Reads EVENTSFORUSER filtered on EVENTUSER equal to the session id string and pairs column 0,
    /// parsed as a Guid, with column 3 (DATA). Rows are not deleted here. Returns null, not an
    /// empty list, when nothing matches. It takes no pool object, so GetEvents and RegisterEvents
    /// can call it while already holding one.
    /// </summary>
    private static List<KeyValuePair<Guid, Binary>> DoGetEvents(Guid aSessionID)
    {
      List<KeyValuePair<Guid, Binary>> result = null;
      IAbstractConnection conn = GetConnection();

      try
      {
        IDbCommand command;
        using (IDataReader reader = OlympiaComponent.Schema.GetDataReader(conn, "EVENTSFORUSER", new string[] { "EVENTID", "ORIGIN", "SENT", "DATA" }, null,
          new string[] { "EVENTUSER" }, new object[] { aSessionID.ToString() }, out command))
        {
          while (reader.Read())
          {
            // Created lazily, which is why no rows gives a null result.
            if (result == null)
              result = new List<KeyValuePair<Guid, Binary>>();
            Guid evt = new System.Guid(reader.GetString(0));
            // A DBNull DATA column makes the as-cast yield null.
            Binary data = new Binary(reader.GetValue(3) as byte[]);
            result.Add(new KeyValuePair<Guid, Binary>(evt, data));
          }
        }
        // Disposed only after the reader's using block has closed the reader.
        command.Dispose();
      }
      finally
      {
        ReleaseConnection(conn);
      }
      return result;
    }

    /// <summary>
    /// Runs DELETEOLDEVENTS, then DELETEOLDEVENTUSERS with a cutoff of the current UTC time minus
    /// SessionTimeout; with a 20-minute timeout at 12:00 UTC the cutoff is 11:40. Both commands
    /// share one connection and run in that order.
    /// </summary>
    public static void CleanupEvents()
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        try
        {
          OlympiaComponent.Schema.ExecuteCommand(conn, "DELETEOLDEVENTS");
          OlympiaComponent.Schema.ExecuteCommand(conn, "DELETEOLDEVENTUSERS", new string[] { "ALASTUSE" }, System.DateTime.UtcNow - OlympiaComponent.Instance.Settings.SessionTimeout);
        }
        finally
        {
          ReleaseConnection(conn);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Deletes session rows whose ALASTUSE parameter cutoff is now (UTC) minus SessionTimeout,
    /// computed the same way as in CleanupEvents.
    /// </summary>
    public static void CleanupSession()
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        try
        {
          OlympiaComponent.Schema.ExecuteCommand(conn, "DELETEOLDSESSIONS", new string[] { "ALASTUSE" }, System.DateTime.UtcNow - OlympiaComponent.Instance.Settings.SessionTimeout);
        }
        finally
        {
          ReleaseConnection(conn);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Touches memory only: no database work and no pool object. It drops each of the server's
    /// sessions from fActiveClientGuids but leaves the fServerGuids entry and its ActiveClients
    /// list in place, so BroadcastEvent and SendEvent still reach that server.
    /// </summary>
    public static void DeactivateClients(Guid aServerClientID)
    {

      lock (fLock)
      {
        ServerRegistrationInfo sRegInfo;
        if (fServerGuids.TryGetValue(aServerClientID, out sRegInfo))
        {
          if (sRegInfo.ActiveClients != null)
            foreach (Guid cGuid in sRegInfo.ActiveClients)
            {
              fActiveClientGuids.Remove(cGuid);
            }
        }
      }
    }

    /// <summary>
    /// aIsNew picks INSERTSESSION, which stamps CREATED and LASTACCESSED with the same UTC time, or
    /// UPDATESESSION, which refreshes only LASTACCESSED. ToArray stores the whole MemoryStream
    /// content whatever its Position.
    /// </summary>
    public static void StoreSessionData(Guid aUserID, Binary aData, bool aIsNew)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        try
        {
          if (aIsNew)
            OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTSESSION", new string[] { "DATA", "ID", "CREATED", "LASTACCESSED" }, ((MemoryStream)aData).ToArray(), aUserID.ToString(), System.DateTime.UtcNow, System.DateTime.UtcNow);
          else
            OlympiaComponent.Schema.ExecuteCommand(conn, "UPDATESESSION", new string[] { "DATA", "ID", "LASTACCESSED" }, ((MemoryStream)aData).ToArray(), aUserID.ToString(), System.DateTime.UtcNow);
          // Upsert of the event-user row: a zero update count means no row exists yet, so one is
          // inserted. Any exception from that insert is discarded and the session store still
          // completes.
          if (0 == OlympiaComponent.Schema.ExecuteCommand(conn, "UPDATEEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aUserID.ToString()))
          {
            try
            {
              OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aUserID.ToString());
            }
            catch { }
          }
        }
        finally
        {
          ReleaseConnection(conn);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Removes only the session row; event-user and delivery rows for the same id are left alone.
    /// </summary>
    public static void DeleteSession(Guid aUserID)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        try
        {
          OlympiaComponent.Schema.ExecuteCommand(conn, "DELETESESSION", new string[] { "OLD_ID" }, aUserID.ToString());
        }
        finally
        {
          ReleaseConnection(conn);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Filters with an expression tree ID = id string, serialized to XML. Columns are read by their
    /// position in the requested list: 1 is LASTACCESSED, 2 is DATA and 3 is CREATED. If no row
    /// exists, the outputs keep the defaults set below.
    /// </summary>
    public static void GetSessionData(Guid aUserID, out DateTime aCreated, out DateTime aLastAccessed, out Binary aData)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        // The out values are set before any database work, so a missing session returns null data
        // and DateTime.MinValue for both times.
        aData = null;
        aCreated = DateTime.MinValue;
        aLastAccessed = DateTime.MinValue;
        IAbstractConnection conn = GetConnection();
        try
        {
          IDbCommand command;
          using (IDataReader reader = OlympiaComponent.Schema.GetDataReader(conn, "SESSION", new string[] { "ID", "LASTACCESSED", "DATA", "CREATED" },
            new BinaryExpression(new FieldExpression("ID"), new ConstantExpression(aUserID.ToString()), BinaryOperator.Equal).ToXmlNode(), null, null, out command))
          {
            if (reader.Read())
            {
              aLastAccessed = reader.GetDateTime(1);
              aData = new Binary(reader.GetValue(2) as byte[]);
              aCreated = reader.GetDateTime(3);
            }
          }
          command.Dispose();
        }
        finally
        {
          ReleaseConnection(conn);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Reads the first row of SESSIONCOUNT and returns column 0 as an Int32.
    /// </summary>
    public static int SessionCount()
    {
      int result;
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        try
        {
          IDbCommand command;
          using (IDataReader reader = OlympiaComponent.Schema.GetDataReader(conn, "SESSIONCOUNT", out command))
          {
            reader.Read();
            result = reader.GetInt32(0);
          }
          command.Dispose();
        }
        finally
        {
          ReleaseConnection(conn);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
      return result;
    }

    /// <summary>
    /// Gives the event a new id, refreshes the sender's event-user row, stores the data once and
    /// then runs INSERT_EVENTDATA_FOR_ALL_USERS for that id. Afterwards every registered server's
    /// sink gets HaveMessage with all of that server's active sessions, including an empty array
    /// when it has none.
    /// </summary>
    public static void BroadcastEvent(Guid aFrom, Binary aData)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        Guid eventGuid = System.Guid.NewGuid();
        if (0 == OlympiaComponent.Schema.ExecuteCommand(conn, "UPDATEEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aFrom.ToString()))
        {
          try
          {
            OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aFrom.ToString());
          }
          catch { }
        }
        try
        {
          OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTDATA", new string[] { "DATA", "EVENTID", "ORIGIN", "SENT" }, ((MemoryStream)aData).ToArray(), eventGuid.ToString(), aFrom.ToString(), System.DateTime.UtcNow);
          OlympiaComponent.Schema.ExecuteCommand(conn, "INSERT_EVENTDATA_FOR_ALL_USERS", new string[] { "EVENTID" }, eventGuid.ToString());
        }
        finally
        {
          ReleaseConnection(conn);
        }

        List<KeyValuePair<Guid, ServerRegistrationInfo>> regInfos = new List<KeyValuePair<Guid, ServerRegistrationInfo>>();
        lock (fLock)
        {
          // Copies the key/value pairs only; the ActiveClients lists are still shared, hence the
          // second lock below.
          regInfos.AddRange(fServerGuids);
        }
        for (int i = 0; i < regInfos?.Count; i++)
        {
          Guid[] clientGuids;
          lock (fLock)
          {
            KeyValuePair<Guid, ServerRegistrationInfo> sReg = regInfos[i];
            // Copied under the lock because RegisterEvents and UnregisterEvents change this list
            // in place.
            clientGuids = sReg.Value.ActiveClients.ToArray();
          }
          // The sink is addressed to the server id through a recipient list holding only that key.
          IOlympiaEvents sink = OlympiaComponent.Instance.Events.GetEventSink(System.Guid.Empty, typeof(IOlympiaEvents), (BranoMex.SDK.Server.IEventTargets)new RecipientListEventTargets(new Guid[] { regInfos[i].Key })) as IOlympiaEvents;
          sink.HaveMessage(clientGuids, eventGuid, aData);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Works like BroadcastEvent, except that delivery rows are written only for the ids in aTo and
    /// each server is told only about its active sessions that appear in aTo. Example: if a server
    /// has A, B and C and aTo is {B, D}, that server gets HaveMessage([B]), while D still gets a
    /// delivery row.
    /// </summary>
    public static void SendEvent(Guid aFrom, Guid[] aTo, Binary aData)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        Guid eventGuid = System.Guid.NewGuid();
        if (0 == OlympiaComponent.Schema.ExecuteCommand(conn, "UPDATEEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aFrom.ToString()))
        {
          try
          {
            OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aFrom.ToString());
          }
          catch { }
        }
        try
        {
          OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTDATA", new string[] { "DATA", "EVENTID", "ORIGIN", "SENT" }, ((MemoryStream)aData).ToArray(), eventGuid.ToString(), aFrom.ToString(), System.DateTime.UtcNow);
          for (int i2 = 0; i2 < aTo?.Length; i2++)
          {
            // One delivery row per recipient, all pointing at the single data row written above.
            OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTUSERDATA", new string[] { "EVENTID", "EVENTUSER" }, eventGuid.ToString(), aTo[i2].ToString());
          }
        }
        finally
        {
          ReleaseConnection(conn);
        }

        List<KeyValuePair<Guid, ServerRegistrationInfo>> sRegs = new List<KeyValuePair<Guid, ServerRegistrationInfo>>();
        lock (fLock)
        {
          sRegs.AddRange(fServerGuids);
        }
        for (int i = 0; i < sRegs?.Count; i++)
        {
          Guid[] clients;
          lock (fLock)
          {
            List<Guid> clientList = new List<Guid>();
            KeyValuePair<Guid, ServerRegistrationInfo> sReg = sRegs[i];
            List<Guid> sClients = sReg.Value.ActiveClients;
            if (sClients != null)
              foreach (Guid g in sClients)
              {
                // Linear search of aTo for each active session, so the cost is the number of
                // active sessions times aTo's length.
                if (Array.IndexOf(aTo, g) != -1)
                  clientList.Add(g);
              }
            clients = clientList.ToArray();
          }
          IOlympiaEvents sink = OlympiaComponent.Instance.Events.GetEventSink(System.Guid.Empty, typeof(IOlympiaEvents), (BranoMex.SDK.Server.IEventTargets)new RecipientListEventTargets(new Guid[] { sRegs[i].Key })) as IOlympiaEvents;
          // Servers with no matching sessions are skipped, although their sink has already been
          // fetched.
          if (clients.Length > 0)
            sink.HaveMessage(clients, eventGuid, aData);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Builds a stream of a 4-byte event count followed, for each event, by a 4-byte length and its
    /// DATA bytes; event ids and origins are not written. Two events of 3 and 5 bytes give 4 + 7 +
    /// 9 = 20 bytes, with the leading count of 2. The events read are then deleted, so each is
    /// returned once.
    /// </summary>
    public static int GetOldStyleEvents(Guid aSessionID, out Binary aStream)
    {
      int result;
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        // Four zero bytes reserve room for the count, which is only known after the loop.
        aStream = new Binary();
        ((MemoryStream)aStream).WriteByte((byte)0);
        ((MemoryStream)aStream).WriteByte((byte)0);
        ((MemoryStream)aStream).WriteByte((byte)0);
        ((MemoryStream)aStream).WriteByte((byte)0);
        result = 0;
        IAbstractConnection conn = GetConnection();
        List<Guid> eventGuids = new List<Guid>();
        try
        {
          IDbCommand command;
          using (IDataReader reader = OlympiaComponent.Schema.GetDataReader(conn, "EVENTSFORUSER", new string[] { "EVENTID", "ORIGIN", "SENT", "DATA" }, null,
            new string[] { "EVENTUSER" }, new object[] { aSessionID.ToString() }, out command))
          {
            while (reader.Read())
            {
              Guid eventGuid = new System.Guid(reader.GetString(0));
              // With a null buffer, GetBytes returns the field's length instead of copying data.
              int length = (int)reader.GetBytes(3, 0, null, 0, int.MaxValue);//Get the length of data.
              byte[] buffer = new byte[length];
              length = (int)reader.GetBytes(3, 0, buffer, 0, length);//Use that length to create the buffer
              // The prefix uses the byte count actually copied by the second GetBytes.
              byte[] lengthBuffer = BinHelpers.Int32ToBuffer(length);
              aStream.Write(lengthBuffer, 4);
              aStream.Write(buffer, length);
              result++;
              eventGuids.Add(eventGuid);
            }
            byte[] countBuffer = BinHelpers.Int32ToBuffer(result);
            ((MemoryStream)aStream).Position = 0;
            aStream.Write(countBuffer, 4);
          }
          command.Dispose();
        }
        finally
        {
          ReleaseConnection(conn);
        }
        // Runs after this connection is released, using its own connection and a second pool
        // object while this one is still held.
        DeleteEventData(aSessionID, eventGuids.ToArray());
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
      return result;
    }

    /// <summary>
    /// Leaves the rows in place; a caller removes delivered events with DeleteEventData. Returns
    /// null when there are none.
    /// </summary>
    public static List<KeyValuePair<Guid, Binary>> GetEvents(Guid aSessionID)
    {
      List<KeyValuePair<Guid, Binary>> result;
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        result = DoGetEvents(aSessionID);
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
      return result;
    }

    /// <summary>
    /// Deletes one delivery row per event id for this session; a null array skips the loop. The
    /// event-user row is then refreshed or inserted, as in StoreSessionData.
    /// </summary>
    public static void DeleteEventData(Guid aSessionID, Guid[] anEvents)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        try
        {
          for (int i = 0; i < anEvents?.Length; i++)
          {
            OlympiaComponent.Schema.ExecuteCommand(conn, "DELETEEVENTUSERDATA", new string[] { "OLD_EVENTID", "OLD_EVENTUSER" }, anEvents[i].ToString(), aSessionID.ToString());
          }
          if (0 == OlympiaComponent.Schema.ExecuteCommand(conn, "UPDATEEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aSessionID.ToString()))
          {
            try
            {
              OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aSessionID.ToString());
            }
            catch { }
          }
        }
        finally
        {
          ReleaseConnection(conn);
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    /// <summary>
    /// Always refreshes or creates the event-user row for each session. With aRegisterActive it
    /// also records the sessions against the server and pushes every pending event to each
    /// session's sink, without deleting them.
    /// </summary>
    public static void RegisterEvents(Guid aServerID, Guid[] aSessions, bool aRegisterActive)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        IAbstractConnection conn = GetConnection();
        try
        {
          for (int i = 0; i < aSessions?.Length; i++)
          {
            //Try updating EventUser. If fails insert new
            if (0 == OlympiaComponent.Schema.ExecuteCommand(conn, "UPDATEEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aSessions[i].ToString()))
            {
              try
              {
                OlympiaComponent.Schema.ExecuteCommand(conn, "INSERTEVENTUSER", new string[] { "LASTUSE", "USERID" }, System.DateTime.UtcNow, aSessions[i].ToString());
              }
              catch { }
            }
          }
        }
        finally
        {
          ReleaseConnection(conn);
        }

        //Register sessions against particular server (these will be returned as being active)
        if (aRegisterActive)
        {
          lock (fLock)
          {
            for (int i = 0; i < aSessions?.Length; i++)
            {
              Guid sessionID = aSessions[i];
              ServerRegistrationInfo sRegInfo;
              //Get the server registry
              if (!fServerGuids.TryGetValue(aServerID, out sRegInfo))
              {
                //if new register with the server
                sRegInfo = new ServerRegistrationInfo();
                fServerGuids.Add(aServerID, sRegInfo);
              }
              // Contains keeps a session from being listed twice under the same server.
              if (!sRegInfo.ActiveClients.Contains(sessionID))
                sRegInfo.ActiveClients.Add(sessionID);

              //Add client
              fActiveClientGuids[sessionID] = new ClientInfo()
              {
                Guid = sessionID,
                Server = aServerID
              };
            }
          }

          //Send existing events to each client
          for (int i = 0; i < aSessions?.Length; i++)
          {
            // Runs outside fLock, since it reaches the database.
            List < KeyValuePair<Guid, Binary> > events = DoGetEvents(aSessions[i]);
            if (events == null || events.Count == 0)
              continue;
            // Unlike BroadcastEvent and SendEvent, this sink is addressed to the session id rather
            // than the server id.
            IOlympiaEvents sink = OlympiaComponent.Instance.Events.GetEventSink(System.Guid.Empty, typeof(IOlympiaEvents), (BranoMex.SDK.Server.IEventTargets)new RecipientListEventTargets(new Guid[] { aSessions[i]})) as IOlympiaEvents;
            for (int j = 0; j < events.Count; j++)
            {
              sink.HaveMessage(new Guid[] { aSessions[i] }, events[j].Key, events[j].Value);
            }
          }
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
     }

    /// <summary>
    /// With aOnlyUnregisterActive false it first deletes each session's event-user row and then its
    /// delivery rows. In every case it removes the sessions from all servers' ActiveClients lists
    /// and from fActiveClientGuids.
    /// </summary>
    public static void UnregisterEvents(Guid[] aSessions, bool aOnlyUnregisterActive)
    {
      object poolInstance = null;
      try
      {
        poolInstance = fOlympiaPool.AcquireInstance();
        if (!aOnlyUnregisterActive)
        {
          IAbstractConnection conn = GetConnection();
          try
          {
            for (int i = 0; i < aSessions?.Length; i++)
            {
              OlympiaComponent.Schema.ExecuteCommand(conn, "DELETEEVENTUSER", new string[] { "OLD_USERID" }, aSessions[i].ToString());
              OlympiaComponent.Schema.ExecuteCommand(conn, "DELETE_USER_EVENTUSERDATA", new string[] { "USERID" }, aSessions[i].ToString());
            }
          }
          finally
          {
            ReleaseConnection(conn);
          }
        }
        lock (fLock)
        {
          for (int i = 0; i < aSessions?.Length; i++)
          {
            Guid sessionID = aSessions[i];
            //Takes a little longer (because we'd need to scan all the Server Regs) but we don't want stale data
            if (fServerGuids != null)
              foreach(KeyValuePair<Guid, ServerRegistrationInfo> kvp in fServerGuids)
              {
                // Every server is scanned because this method does not use the ClientInfo.Server
                // value stored in fActiveClientGuids.
                kvp.Value.ActiveClients.Remove(sessionID);
              }
            fActiveClientGuids.Remove(sessionID);
          }
        }
      }
      finally
      {
        fOlympiaPool.ReleaseInstance(poolInstance);
      }
    }

    #endregion

    #region property MaxOlympiaPoolSize: Int32
    /// <summary>
    /// Setting this also changes fOlympiaPool.MaxPoolSize, through SetMaxOlympiaPoolSize.
    /// </summary>
    public static int MaxOlympiaPoolSize
    {
      get
      {
        return fMaxOlympiaPoolSize;
      }
      set
      {
        SetMaxOlympiaPoolSize(value);
      }
    }
    #endregion

  }
}
