/*
 * Builds one process-wide server component that wires a connection manager with session pooling,
 * an in-memory session manager and an event sink manager that sends events as binary messages. The
 * constructor stores itself in a static field, so callers reach the component and its schema,
 * session count and pool size through static members. SetSchema supplies the schema and registers
 * a default connection definition. Connect and disconnect notifications add and remove a session's
 * IOlympiaEvents subscription, and Cleanup clears event and session state in OlympiaServices.
 */
using System;
using System.ComponentModel;

using BranoMex.DataAbstract;
using BranoMex.DataAbstract.Schema;
using BranoMex.DataAbstract.Server;
using BranoMex.SDK;
using BranoMex.SDK.Server;

namespace BranoMex.Olympia
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public class OlympiaComponent : System.ComponentModel.Component
    {
        private static OlympiaComponent fInstance = null;

        /// <summary>
        /// Static, so the static Schema property returns whatever SetSchema last stored; null until
        /// SetSchema is called.
        /// </summary>
        private static ServiceSchema fSchema = null;

        private IContainer components;
        private MemoryMessageQueueManager MessageQueue;

        private MemorySessionManager SessionManager;

        private BinMessage EventMessage;

        public ConnectionManager ConnectionManager;

        public EventSinkManager Events;


        private static int GetSessionsCount()
        {
            return OlympiaServices.SessionCount();
        }

        /// <summary>
        /// Only ConnectionManager and SessionManager are registered with components; the message
        /// queue, event sink manager and event message are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so a rejected second construction
        /// still creates its own settings object before throwing.
        /// </summary>
        private ServerSettings fSettings = new ServerSettings();
        public OlympiaComponent()
        {
            // Only one component may exist per process. Dispose does not reset fInstance, so any
            // later construction also throws.
            if (fInstance != null)
                throw new Exception("Only one instance allowed of OlympiaComponent");

            fInstance = this;
            InitializeComponent();
        }

        public void Cleanup()
        {
            OlympiaServices.CleanupEvents();

            OlympiaServices.CleanupSession();
        }

        public void SetSchema(ServiceSchema aSchema, ConnectionDefinition aConnection)
        {
            fSchema = aSchema;
            ConnectionManager.ConnectionDefinitions.Add(aConnection);
            // Each call adds another definition and marks it default; definitions from earlier
            // calls keep their Default flag.
            aConnection.Default = true;
        }

        public void ServerDisconnected(Guid sid)
        {
            // Clients are deactivated before the event subscription is dropped.
            OlympiaServices.DeactivateClients(sid);
            EventSinkManager.UnsubscribeClient(sid, typeof(IOlympiaEvents));
        }

        public void ServerConnected(Guid sid)
        {
            // Subscription is keyed by session id; ServerDisconnected removes it for the same id.
            EventSinkManager.SubscribeClient(sid, typeof(IOlympiaEvents));
        }

        /// <summary>
        /// Timeout is set to int.MaxValue, so sessions in practice never expire from idle time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ConnectionManager = new ConnectionManager(this.components);
            this.SessionManager = new MemorySessionManager(this.components);
            this.MessageQueue = new MemoryMessageQueueManager();
            this.Events = new EventSinkManager();
            this.EventMessage = new BinMessage();
            //
            // ConnectionManager
            //
            this.ConnectionManager.PoolingBehavior = BranoMex.Common.Pooling.PoolBehavior.Session;
            //
            // SessionManager
            //
            this.SessionManager.Timeout = int.MaxValue;
            //
            // Events
            //
            this.Events.Message = this.EventMessage;

            // 
            // EventMessage
            // 
            this.EventMessage.ContentType = "application/octet-stream";
            this.EventMessage.SerializerInstance = null;
        }

        public static OlympiaComponent Instance
        {
            // Null until the constructor has run.
            get { return fInstance; }
        }

        public static ServiceSchema Schema
        {
            get { return fSchema; }
        }

        public static int SessionsCount
        {
            // Asks OlympiaServices on every read; no count is cached here.
            get { return OlympiaComponent.GetSessionsCount(); }
        }

        public static int MaxOlympiaPoolSize
        {
            // Passes straight through to OlympiaServices; the component stores no value of its
            // own.
            get { return OlympiaServices.MaxOlympiaPoolSize; }
            set { OlympiaServices.MaxOlympiaPoolSize = value; }
        }

        /// <summary>
        /// Held per instance, unlike Schema, which is static.
        /// </summary>
        public ServerSettings Settings
        {
            get { return fSettings; }
        }
    }
}
