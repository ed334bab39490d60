/*
 * Exposes a session-and-message service over the BranoMex SDK server, plus small data holders for
 * settings and client registrations. Each public service method first checks authentication: when
 * the component settings require it, the caller's session must hold an "Authenticated" entry,
 * which only Login sets after matching a user name and password against the configured pairs.
 * OlympiaSessionManager turns string session IDs into Guids and hands storage, counting and event
 * delivery to OlympiaServices. Olympia adds Guid-based event sending, fetching and removal. Logout
 * disposes the caller's session.
 */
namespace BranoMex.Olympia
{
	using System;
	using System.Reflection;
	using System.ComponentModel;
	using System.Collections.Generic;
	using BranoMex.SDK;
	using BranoMex.SDK.Server;
	using BranoMex.SDK.Types;

	using BranoMex.DataAbstract;
	using BranoMex.DataAbstract.Schema;

	public class ServerSettings
	{
		private bool fRequireAuthentication;

		public bool RequireAuthentication
		{
			get
			{
				return fRequireAuthentication;
			}
			set
			{
				fRequireAuthentication = value;
			}
		}

		/// <summary>
		/// Pairs of user name (Key) and password (Value) that Login compares with exact,
		/// case-sensitive string equality; when this is null, no login can succeed.
		/// </summary>
		private KeyValuePair<string, string>[] fValidLogins;

		public KeyValuePair<string, string>[] ValidLogins
		{
			get
			{
				return fValidLogins;
			}
			set
			{
				fValidLogins = value;
			}
		}


		private TimeSpan fSessionTimeout;

		public TimeSpan SessionTimeout
		{
			get
			{
				return fSessionTimeout;
			}
			set
			{
				fSessionTimeout = value;
			}
		}

		private TimeSpan fEventTimeout;

		public TimeSpan EventTimeout
		{
			get
			{
				return fEventTimeout;
			}
			set
			{
				fEventTimeout = value;
			}
		}
	}

	[global::BranoMex.SDK.Server.ClassFactories.StandardClassFactory()]
	[global::BranoMex.SDK.Server.Service(InvokerClass=typeof(OlympiaSessionManager_Invoker), ActivatorClass=typeof(OlympiaSessionManager_Activator), Name="OlympiaSessionManager")]
	public class OlympiaSessionManager : BranoMex.SDK.Server.Service, IOlympiaSessionManager
	{

		private global::System.ComponentModel.Container components = null;

		public OlympiaSessionManager()
			: base()
		{

			InitializeComponent();

		}

		private void InitializeComponent()
		{
		}

		/// <summary>
		///  used to check if the requesting client is authenticated, if required by the server.
		/// </summary>
		private void CheckAuthentication()
		{
			// The setting is read on every call; when it is false the session is not inspected at
			// all.
			if (OlympiaComponent.Instance.Settings.RequireAuthentication)
			{
				// Only presence is tested, so any non-null value passes, not just the "Yes" that
				// Login stores; an unauthenticated caller gets the same exception as one with no
				// session.
				if (this.Session["Authenticated"] == null)
					throw new BranoMex.SDK.Exceptions.SessionNotFoundException();
			}
		}

		/// <summary>
		/// Parses a textual session ID into a Guid. Strings the Guid constructor rejects, such as
		/// null or "abc", are swallowed by the empty catch and leave Guid.Empty, as does a string
		/// that parses to Guid.Empty; both end in ArgumentOutOfRangeException, so callers never see
		/// a FormatException from here.
		/// </summary>
		private static Guid ConvertToSessionGuid(string aSessionID)
		{
			Guid sessionGuid = Guid.Empty;
			try
			{
				sessionGuid = new Guid(aSessionID);
			}
			catch
			{
			}
			if (sessionGuid == Guid.Empty)
			{
				throw new ArgumentOutOfRangeException("SessionId", "Session Id is not valid");
			}
			return sessionGuid;
		}

		protected override void Dispose(bool aDisposing)
		{
			if (aDisposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(aDisposing);
		}

		public virtual OlympiaSessionManagerConfiguration ReadConfiguration()
		{
			CheckAuthentication();
			OlympiaSessionManagerConfiguration lConfiguration = new OlympiaSessionManagerConfiguration();
			// These are fixed values that do not depend on any stored configuration.
			lConfiguration.MaxSessions = -1;
			lConfiguration.SessionDuration = int.MaxValue;
			lConfiguration.MessageDuration = int.MaxValue;
			return lConfiguration;
		}

		public virtual void UpdateConfiguration(OlympiaSessionManagerConfiguration Configuration)
		{
			CheckAuthentication();
		}

		public virtual bool CreateSession(string SessionID, global::BranoMex.SDK.Types.Binary SessionData)
		{
			CheckAuthentication();
			bool result;
			Guid sessionGuid = ConvertToSessionGuid(SessionID);
			try
			{
				// The true flag marks a creation, unlike UpdateSession's false; any exception from
				// the store becomes a false result instead of propagating.
				OlympiaServices.StoreSessionData(sessionGuid, SessionData, true);
				result = true;
			}
			catch
			{
				result = false;
			}
			// register this session.
			OlympiaServices.RegisterEvents(this.SessionID, new Guid[] { sessionGuid }, false);
			return result;
		}

		public virtual OlympiaUserSession ReadSession(string SessionID)
		{
 			CheckAuthentication();
			OlympiaUserSession result;
			Guid sessionGuid = ConvertToSessionGuid(SessionID);

			DateTime created;
			DateTime lastaccessed;
			global::BranoMex.SDK.Types.Binary Data;

			OlympiaServices.GetSessionData(sessionGuid, out created, out lastaccessed, out Data);

			// A missing session needs both null data and an unset creation time; if either one is
			// present, a session object is still built.
			if ((Data == null) && (created == DateTime.MinValue))
			{
				return null;
			}
			result = new OlympiaUserSession();
			result.SessionID = SessionID;
			result.Created = created;
			result.Data = Data;
			result.LastAccessed = lastaccessed;
			return result;
		}

		public virtual void UpdateSession(string SessionID, global::BranoMex.SDK.Types.Binary SessionData)
		{
 			CheckAuthentication();
			Guid sessionGuid = ConvertToSessionGuid(SessionID);
			OlympiaServices.StoreSessionData(sessionGuid, SessionData, false);
		}

		public virtual bool DeleteSession(string SessionID)
		{
 			CheckAuthentication();
			bool result = false;
			Guid sessionGuid = ConvertToSessionGuid(SessionID);

			// The session is deleted first, then its Guid is unregistered with the same false flag
			// that CreateSession used to register it.
			OlympiaServices.DeleteSession(sessionGuid);
			// And unregister
			OlympiaServices.UnregisterEvents(new Guid[] { sessionGuid }, false);
			return result;
		}

		public virtual void ClearSessions(bool OnlyExpired)
		{
 			CheckAuthentication();
		}

		public virtual int GetSessionCount()
		{
 			CheckAuthentication();
			return OlympiaServices.SessionCount();
		}

		public virtual void StoreMessage(string SourceSessionID, global::BranoMex.SDK.Types.Binary MessageData)
		{
 			CheckAuthentication();
			// The source ID is parsed with the Guid constructor directly rather than
			// ConvertToSessionGuid. A malformed ID therefore raises FormatException instead of
			// ArgumentOutOfRangeException, and an empty Guid is passed through.
			OlympiaServices.BroadcastEvent(new Guid(SourceSessionID), MessageData);
		}

		public virtual int GetMessages(string SessionID, out global::BranoMex.SDK.Types.Binary MessageData)
		{
 			CheckAuthentication();
			Guid sessionGuid = ConvertToSessionGuid(SessionID);

			// The returned count and the out data both come straight from OlympiaServices.
			return OlympiaServices.GetOldStyleEvents(sessionGuid, out MessageData);
		}

		public virtual int GetTimeout()
		{
 			CheckAuthentication();
			// Reports int.MaxValue regardless of any earlier SetTimeout call.
			return int.MaxValue;
		}

		public virtual void SetTimeout(int value)
		{
 			CheckAuthentication();
		}
	}

	/// <summary>
	/// Extends the session manager with Guid-addressed event messages and a login/logout pair that
	/// sets or drops the session flag that the authentication checks read.
	/// </summary>
	[global::BranoMex.SDK.Server.ClassFactories.StandardClassFactory()]
	[global::BranoMex.SDK.Server.Service(InvokerClass=typeof(Olympia_Invoker), ActivatorClass=typeof(Olympia_Activator), Name="Olympia")]
	public class Olympia : OlympiaSessionManager, IOlympia
	{

		private global::System.ComponentModel.Container components = null;

		public Olympia()
			: base()
		{

			InitializeComponent();

		}

		private void InitializeComponent()
		{
		}

		protected override void Dispose(bool aDisposing)
		{
			if (aDisposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(aDisposing);
		}

		public virtual void StoreMessageEx(global::System.Guid Source, global::System.Guid[] Destination, global::BranoMex.SDK.Types.Binary Data)
		{
 			// Repeats the base check inline, because CheckAuthentication is private to
 			// OlympiaSessionManager and cannot be called here.
 			if (OlympiaComponent.Instance.Settings.RequireAuthentication)
			{
				if (this.Session["Authenticated"] == null)
					throw new BranoMex.SDK.Exceptions.SessionNotFoundException();
			}
			// Only null means broadcast; an empty array is not null, so it goes to SendEvent.
			if (Destination == null)
			{
				OlympiaServices.BroadcastEvent(Source, Data);
			}
			else
			{
				OlympiaServices.SendEvent(Source, Destination, Data);
			}
		}

		public virtual void RemoveEventMessage(global::System.Guid SessionID, global::System.Guid[] EventID)
		{
 			if (OlympiaComponent.Instance.Settings.RequireAuthentication)
			{
				if (this.Session["Authenticated"] == null)
					throw new BranoMex.SDK.Exceptions.SessionNotFoundException();
			}
			OlympiaServices.DeleteEventData(SessionID, EventID);
		}

		public virtual void GetMessagesEx(global::System.Guid SessionID, out global::System.Guid[] EventIDs, out global::BranoMex.SDK.Types.Binary[] EventData)
		{
 			if (OlympiaComponent.Instance.Settings.RequireAuthentication)
			{
				if (this.Session["Authenticated"] == null)
					throw new BranoMex.SDK.Exceptions.SessionNotFoundException();
			}
			// A null result becomes an empty list, so the caller gets two zero-length arrays
			// rather than null outputs. The arrays are parallel: with three events both have
			// length 3, and EventIDs[i] identifies EventData[i]. Those IDs are what
			// RemoveEventMessage takes.
			List<KeyValuePair<Guid, BranoMex.SDK.Types.Binary>> res = BranoMex.Olympia.OlympiaServices.GetEvents(SessionID) ?? new List<KeyValuePair<Guid, BranoMex.SDK.Types.Binary>>();

			EventIDs = new Guid[res.Count];
			EventData = new BranoMex.SDK.Types.Binary[res.Count];
			for (int i = 0; i < res.Count; i++)
			{
				EventIDs[i] = res[i].Key;
				EventData[i] = res[i].Value;
			}
		}

		public virtual void RegisterActiveEvents(global::System.Guid[] Users)
		{
 			if (OlympiaComponent.Instance.Settings.RequireAuthentication)
			{
				if (this.Session["Authenticated"] == null)
					throw new BranoMex.SDK.Exceptions.SessionNotFoundException();
			}
			// Registers with true, unlike CreateSession's false, against the caller's own
			// SessionID.
			OlympiaServices.RegisterEvents(this.SessionID, Users, true);
		}

		public virtual void UnregisterActiveEvents(global::System.Guid[] Users)
		{
 			if (OlympiaComponent.Instance.Settings.RequireAuthentication)
			{
				if (this.Session["Authenticated"] == null)
					throw new BranoMex.SDK.Exceptions.SessionNotFoundException();
			}
			OlympiaServices.UnregisterEvents(Users, true);
		}

		/// <summary>
		/// Checks the configured pairs in order; the first pair that matches both user name and
		/// password sets the flag and returns early. A null list or no match throws
		/// OlympiaException, leaving the session unchanged.
		/// </summary>
		public virtual void Login(string UserName, string Password)
		{
 			// lets see if our magic matches.
			KeyValuePair<string, string>[] lValidLogins = BranoMex.Olympia.OlympiaComponent.Instance.Settings.ValidLogins;
			if (lValidLogins != null)
			{
				foreach (KeyValuePair<string, string> lLogin in lValidLogins)
				{
					if ((lLogin.Key == UserName) && (lLogin.Value == Password))
					{
						this.Session["Authenticated"] = "Yes";
						return;
					}
				}
			}
			throw new OlympiaException("Invalid username or password");
		}
		public virtual void Logout()
		{
 			// Disposes the caller's whole session object rather than just removing the
 			// Authenticated entry.
 			this.Session.Dispose();
		}

	}

	/// <summary>
	/// Pairs a client's Guid with the Guid of a server.
	/// </summary>
	public class ClientInfo 
	{
		private Guid _Guid;

		public Guid Guid
		{
			get { return _Guid; }
			set { _Guid = value; }
		}
		private Guid _Server;

		public Guid Server
		{
			get { return _Server; }
			set { _Server = value; }
		}
	}

	public class ServerRegistrationInfo
	{
		/// <summary>
		/// Created once and exposed without a setter, so it is never null; callers change its
		/// contents in place and cannot replace the list.
		/// </summary>
		private List<Guid> fActiveClients = new List<Guid>();
		public List<Guid> ActiveClients
		{
			get
			{
				return fActiveClients;
			}
		}
	}
}
