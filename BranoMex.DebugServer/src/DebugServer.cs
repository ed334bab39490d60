/*
 * Sends debug output from a process over TCP to a separate debug-server viewer. The static Debug
 * class is the entry point: its Write, WriteHexDump, SetValue, EnterMethod and ExitMethod
 * overloads send only while Debugging is true, and hand categories, name, message, a type Guid and
 * optional data to DebugServerCommunication.SendMessage. SendMessage drops category-filtered
 * messages, builds a Packet and writes it to a TcpClient that belongs to the calling thread.
 * Per-thread connections live in a static Hashtable keyed by Thread and are created on first use
 * from ExternalServer or the BRANOMEX_DEBUGSERVER_HOST variable; a failed connect switches
 * Debugging off process-wide. DebugServerClient exposes the same calls to COM, and
 * DebugServerTraceListener routes System.Diagnostics trace output into Debug. The #define keeps
 * the Conditional("DEBUGSERVER") calls inside this file; code elsewhere compiles those calls away
 * unless it defines the same symbol.
 */
#define DEBUGSERVER
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Threading;
namespace BranoMex.DebugServer
{
	/// <summary>
	/// COM-visible wrapper whose members forward to the static Debug class, so a COM client shares
	/// the process-wide Debugging flag and the calling thread's connection. The params overloads
	/// are explicit interface implementations, reachable only through an IDebugServerClient
	/// reference.
	/// </summary>
	[GuidAttribute("0e6c140f-e86e-4b64-bca8-e32466d849c3")]
	[ComVisibleAttribute(true)]

	public class DebugServerClient : IDebugServerClient
	{
		/// <summary>
		/// Reads and writes the single static flag in Debug, so setting it here switches output for
		/// the whole process.
		/// </summary>
		public bool Debugging
		{
			get
			{
				return BranoMex.DebugServer.Debug.Debugging;
			}
			set
			{
				BranoMex.DebugServer.Debug.Debugging = value;
			}
		}
		public void Write(string aMessage)
		{
			BranoMex.DebugServer.Debug.Write(aMessage);
		}
		void IDebugServerClient.Write(string aFormat, params object[] aArgs)
		{
			BranoMex.DebugServer.Debug.Write(aFormat, aArgs);
		}
		public void EnterMethod(string aMethod)
		{
			BranoMex.DebugServer.Debug.EnterMethod(aMethod);
		}
		void IDebugServerClient.EnterMethod(string aFormat, params object[] aArgs)
		{
			BranoMex.DebugServer.Debug.EnterMethod(aFormat, aArgs);
		}
		public void ExitMethod(string aMethod)
		{
			BranoMex.DebugServer.Debug.ExitMethod(aMethod);
		}
		void IDebugServerClient.ExitMethod(string aFormat, params object[] aArgs)
		{
			BranoMex.DebugServer.Debug.ExitMethod(aFormat, aArgs);
		}
		/// <summary>
		/// Names only the connection of the thread making this call; other threads keep their own
		/// names.
		/// </summary>
		public void SetThreadName(string aName)
		{
			BranoMex.DebugServer.Debug.ThreadName = aName;
		}
		public void StackTrace()
		{
			BranoMex.DebugServer.Debug.StackTrace();
		}
    }

     // Count class - Helper class to manage counters
     
     public class Counter : IComparable
     {
         /// <summary>
         /// CounterArray keeps Counters sorted by name, so changing Name on a Counter already in a
         /// CounterArray leaves the list out of order for its binary search.
         /// </summary>
         private int _Value = 0;
         private string _Name = "";
         
         public Counter(string aName)
         {
             _Name = aName;
         }

         public int Value
         {
             get
             {
                 return _Value;
             }
             set
             {
                 _Value = value;
             }
         }

         public string Name
         {
             get
             {
                 return _Name;
             }
             set
             {
                 _Name= value;
             }
         }

         /// <summary>
         /// Compares by name against either a bare string or another Counter, using
         /// string.CompareTo's culture-sensitive order; the string case lets CounterArray search
         /// with just a name. Any other object compares as equal (0).
         /// </summary>
         public int CompareTo(object obj) 
         {
             if(obj is string)
                return _Name.CompareTo(obj);
             else
                if(obj is Counter)
                    return _Name.CompareTo(((Counter)obj).Name);
                else
                    return 0;  
         }

    }

    /// <summary>
    /// ArrayList of Counters kept sorted by name so that lookups can binary-search.
    /// </summary>
    public class CounterArray : ArrayList
    {
         public CounterArray()
         {
         }

         private Counter Find(string aName)
         {
           // With a null comparer, ArrayList uses Comparer.Default, which calls each stored
           // Counter's CompareTo with the name string. A miss returns a negative value, the
           // complement of the insertion point, e.g. -1 for an empty list.
           int lId = BinarySearch(0,Count,aName, null);
             Counter lCounter;
             if(lId < 0)
             {
                 // An unknown name gets a new counter at 0, so lookups never fail; Sort restores
                 // the order that the next BinarySearch relies on.
                 lCounter = new Counter(aName); // not found
                 Add(lCounter);
                 Sort();
             }
             else
                 lCounter = this[lId] as Counter;
             return lCounter;

         }


         /// <summary>
         /// Adds aValue, which may be negative, to the named counter and returns the new total;
         /// e.g. IncCounter("x", 3) twice on a fresh array returns 3, then 6.
         /// </summary>
         public int IncCounter(string aName, int aValue)
         {
             Counter lCounter = Find(aName);
             lCounter.Value += aValue;
             return lCounter.Value;
         }

         /// <summary>
         /// Reading a name that does not exist also creates it with value 0, as a side effect of
         /// Find.
         /// </summary>
         public int CounterValue(string aName)
         {
             return Find(aName).Value;
         }

    }


    // Debug class

    public class Debug
    {
        /// <summary>
        /// Severity codes for the aCode parameters; Write(string, int) carries the value into the
        /// packet.
        /// </summary>
        public static int CODE_STANDARD = 0;
        public static int CODE_WARNING = 1;
        public static int CODE_ERROR = 2;

        public static string MainThread = "Main Thread";

        private static bool         _Debugging;
        private static string       _ProjectName;
        private static string       _ModuleName;
        private static string       _MachineName;
        
        /// <summary>
        /// Runs once before Debug is first used. Output starts enabled only when a command-line
        /// argument equals "/debug" or "-debug" exactly (whole argument, case-sensitive); otherwise
        /// Debugging stays false until code sets it.
        /// </summary>
        static Debug()
        {
            _ModuleName  = Helpers.GetModule();
            _MachineName = Helpers.GetMachine();
            _Debugging   = false;
            foreach (string lString in Environment.GetCommandLineArgs())
            {
                if (lString == "/debug" || lString == "-debug")
                {
                    _Debugging  = true;
                    break;
                } 
            }
            _ProjectName = Helpers.GetProject();
       }

        /// <summary>
        /// Goes through GetThreadInstance, so reading or setting the name creates the calling
        /// thread's connection if it has none yet, and the name applies to that thread only.
        /// </summary>
        public static string ThreadName
        {
            get
            {
                return DebugServerCommunication.GetThreadInstance().ThreadName;
            }
            set
            {
                DebugServerCommunication.GetThreadInstance().ThreadName = value;
            }
        }


        public static bool Debugging
        {
            get
            {
                return _Debugging;
            }
            set
            {
                _Debugging = value;
            }
        }

        /// <summary>
        /// The getter computes the name of the assembly that called it; it does not read
        /// _ModuleName, which only the setter and the static constructor write.
        /// </summary>
        public static string ModuleName
        {
            get
            {
                return Helpers.GetAssemblyName(Assembly.GetCallingAssembly());
            }
            set
            {
                _ModuleName = value;
            }
        }

        public static string MachineName
        {
            get
            {
                return _MachineName;
            }
            set
            {
                _MachineName = value;
            }
        }

        public static string ProjectName
        {
            get
            {
                return _ProjectName;
            }
            set 
            {
                _ProjectName = value;
            }
        }

        /// <summary>
        /// Filter names are stored lower-case, so matching against message categories ignores case;
        /// filters take effect only while Filtered is true.
        /// </summary>
        public static void AddFilter(string aFilter)
        {
            DebugServerCommunication.AddFilter(aFilter);
        }
        public static void RemoveFilter(string aFilter)
        {
            DebugServerCommunication.RemoveFilter(aFilter);
        }

        public static bool Filtered
        {
            get
            {     
                return DebugServerCommunication.Filtered;
            }
            set
            {
                DebugServerCommunication.Filtered = value;
            }
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(string aString)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aString,CODE_STANDARD);
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(string aString, int aCode)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aString,aCode);
        }

        /// <summary>
        /// Uses the category overload with an empty category list, so the message always passes the
        /// category filter.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void Write(string aFormat, params object[] aArgs)
        {
            Write(new string[0],aFormat,aArgs);
        }

        /// <summary>
        /// String.Format runs only after the Debugging check, so disabled output costs no
        /// formatting.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void Write(string[] aCategories, string aFormat, params object[] aArgs)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aCategories, "", String.Format(aFormat,aArgs), Types.TYPE_PLAIN);
			
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(string[] aCategories, string aMessage)  
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aCategories, "", aMessage, Types.TYPE_PLAIN);
			
        }

        /// <summary>
        /// Joins aValue with CRLF into one string payload of type TYPE_STRINGLIST; a null array
        /// yields an empty payload.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void Write(string aMessage, string[] aValue, int aCode)
        {
            Write(new string[0],aMessage,aValue,aCode);
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(string[] aCategories, string aMessage, string[] aValue, int aCode)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aCategories, "", aMessage, Types.TYPE_STRINGLIST, Helpers.CombineLines(aValue));
        }


        /// <summary>
        /// StringCollection form of the list message, joined with CRLF in the same way as the array
        /// form.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void Write(string aMessage, StringCollection aValue, int aCode)
        {
            Write(new string[0],aMessage,aValue,aCode);
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(string[] aCategories, string aMessage, StringCollection aValue, int aCode)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aCategories, "", aMessage, Types.TYPE_STRINGLIST, Helpers.CombineLines(aValue));
        }


        /// <summary>
        /// Each WriteIf tests aCondition before it forwards, so a false condition skips the
        /// matching Write overload; that overload still checks Debugging.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string aString)
        {
            if (aCondition)
                Write(aString);
        }

		[Conditional("DEBUGSERVER")]
		public static void WriteIf(bool aCondition, string aString, int aCode)
		{
			if (aCondition)
				Write(aString,aCode);
		}


        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string aFormat, params object[] aArgs)
        {
            if (aCondition)
                Write(aFormat,aArgs);
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string[] aCategories, string aFormat, params object[] aArgs)
        {
            if (aCondition)
                Write(aCategories,aFormat,aArgs);
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string[] aCategories, string aMessage)  
        {
            if (aCondition)
                Write(aCategories,aMessage);
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string aMessage, string[] aValue, int aCode)
        {
            if (aCondition)
                Write(aMessage,aValue,aCode);
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string[] aCategories, string aMessage, string[] aValue, int aCode)
        {
            if (aCondition)
                Write(aCategories,aMessage,aValue,aCode);
        }


        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string aMessage, StringCollection aValue, int aCode)
        {
            if (aCondition)
                Write(aMessage,aValue,aCode);
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteIf(bool aCondition, string[] aCategories, string aMessage, StringCollection aValue, int aCode)
        {
            if (aCondition)
                Write(aCategories,aMessage,aValue,aCode);
        }





        [Conditional("DEBUGSERVER")]
        public static void WriteHexDump(string aMessage, byte[] aData)
        {
            WriteHexDump(new string[0],aMessage,aData);
        }

        /// <summary>
        /// The string is converted to UTF-16 little-endian bytes first, so each character dumps as
        /// two bytes; e.g. "AB" becomes 41 00 42 00.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void WriteHexDump(string aMessage,  string aData)
        {
			WriteHexDump(new string[0],aMessage,Helpers.StringToByteArray(aData));
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteHexDump(string[] aCategories, byte[] aData)
        {
            WriteHexDump(aCategories,"",aData);
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteHexDump(string[] aCategories,  string aData)
        {
            WriteHexDump(aCategories,"",Helpers.StringToByteArray(aData));
        }

        [Conditional("DEBUGSERVER")]
        public static void WriteHexDump(string[] aCategories, string aMessage,byte[] aData)
        {
			if (Debugging)
                DebugServerCommunication.SendMessage(aCategories, "", aMessage, Types.TYPE_HEXDUMP, aData);
        }

        /// <summary>
        /// When true, exception reports are sent even while Debugging is off; see Write(string[],
        /// string, Exception).
        /// </summary>
        private static bool fForceDebugOnException = false;

        public static bool ForceDebugOnException
        {
            get
            {
                return fForceDebugOnException;
            }
            set
            {
                fForceDebugOnException = value;
            }
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(Exception aException)
        {
            Write("",aException);
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(string aMessage,Exception aException)
        {
            Write(new string[0],aMessage,aException);
        }

        [Conditional("DEBUGSERVER")]
        public static void Write(string[] aCategories,Exception aException)
        {
            Write(aCategories,"", aException);
        }


        /// <summary>
        /// Sends one TYPE_EXCEPTION header, then the message, source, stack trace, target site and
        /// any inner exception between EnterMethod and ExitMethod markers with the same text, so
        /// the details nest under the header.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void Write(string[] aCategories,string aMessage,Exception aException)
        {
            // lForcedOn records whether this call itself switched Debugging on, so the finally block
            // turns it off only in that case and leaves a caller-set true untouched.
            bool lForcedOn = false;
            // Only the outermost call forces output on. The recursive call for an inner exception
            // finds Debugging already true, so its own lForcedOn stays false and only the outer
            // finally restores the flag.
            if ((fForceDebugOnException) && (!BranoMex.DebugServer.Debug.Debugging))
            {
                lForcedOn = true;
                BranoMex.DebugServer.Debug.Debugging = true;
            }
            try
            {
                if (Debugging)
                {
                    // A null exception gives one plain line; the return still runs the finally
                    // block, so a forced-on flag is switched off again.
                    if(aException == null)
                    {
                        Write("Exception is null");
                        return;
                    }

                    string lMessage = "";
                    // The header is "<message>: <type name>", e.g. "Load failed: IOException", or
                    // only the type name when aMessage is empty.
                    if( aMessage != "")
                        lMessage = aMessage + ": " + aException.GetType().Name ;
                    else
                        lMessage = aException.GetType().Name ;
                    DebugServerCommunication.SendMessage(aCategories, "",lMessage , Types.TYPE_EXCEPTION);

                    EnterMethod("Exception details");

                    Write("Message: " + aException.Message );
                    Write("Source: " + aException.Source );
                    if(aException.StackTrace != null)
                    {
                        // Splits the trace at its line breaks so that each frame becomes one entry
                        // of a string-list message.
                        string[] lTrace = Helpers.SeparateLines(aException.StackTrace,false);
                        Write("Stack trace",lTrace,CODE_STANDARD);
                    }
                    else
                        Write("Stack trace", "NONE");

                    if(aException.TargetSite != null)
                    {
                        Write( "Target site: " + aException.TargetSite.Name);
                    }

                    // Binds to Write(string, Exception), so each inner exception is reported
                    // recursively inside the outer exception's details block, one nesting level
                    // per inner exception.
                    if(aException.InnerException != null)
                    {
                        Write( "Inner exception: ", aException.InnerException);
                    }

                    ExitMethod("Exception details");
                }
            }
            finally
            {
                if (lForcedOn) BranoMex.DebugServer.Debug.Debugging = false;
            }
        
        }

        /// <summary>
        /// Sends a named value: aName fills the packet's name field and the value fills its message
        /// field, with no categories.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void SetValue(string aName, string aValue)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(new string[0],aName,aValue,Types.TYPE_PLAIN);
			
        }

        /// <summary>
        /// List values go in the data payload joined with CRLF; the message field stays empty.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void SetValue(string aName, StringCollection aValue)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(new string[0],aName,"",Types.TYPE_STRINGLIST, Helpers.CombineLines(aValue));
        }

        [Conditional("DEBUGSERVER")]
        public static void SetValue(string aName, string[] aValue)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(new string[0],aName,"",Types.TYPE_STRINGLIST, Helpers.CombineLines(aValue));
        }

        /// <summary>
        /// The string stays in the message field and no data payload is sent, unlike the list and
        /// byte overloads, which put the content in the data block.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void SetValueHexDump(string aName, string aValue)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(new string[0],aName,aValue,Types.TYPE_HEXDUMP);
        }

        [Conditional("DEBUGSERVER")]
        public static void SetValueHexDump(string aName, StringCollection aValue)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(new string[0],aName,"",Types.TYPE_HEXDUMP, Helpers.CombineLines(aValue));
        }

        [Conditional("DEBUGSERVER")]
        public static void SetValueHexDump(string aName, string[] aValue)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(new string[0],aName,"",Types.TYPE_HEXDUMP, Helpers.CombineLines(aValue));
        }

        [Conditional("DEBUGSERVER")]
        public static void SetValueHexDump(string aName, byte[] aValue)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(new string[0],aName,"",Types.TYPE_HEXDUMP, aValue);
        }
        

        [Conditional("DEBUGSERVER")]
        public static void EnterMethod(string aMethodName)
        {
            EnterMethod(new string[0],aMethodName);
        }

        [Conditional("DEBUGSERVER")]
        public static void EnterMethod(string aFormat, params object[] aArgs)
        {
            EnterMethod(new string[0],aFormat,aArgs);
        }

        /// <summary>
        /// The text is formatted before EnterMethod(string[], string) checks Debugging, so
        /// String.Format runs, and can throw on a bad format, even while output is off.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void EnterMethod(string[] aCategories, string aFormat, params object[] aArgs)
        {
            EnterMethod(aCategories,String.Format(aFormat,aArgs));
        }

        [Conditional("DEBUGSERVER")]
        public static void EnterMethod(string[] aCategories, string aMethodName)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aCategories, "", aMethodName, Types.TYPE_ENTERMETHOD);
        }

        [Conditional("DEBUGSERVER")]
        public static void ExitMethod(string aMethodName)
        {
            ExitMethod(new string[0],aMethodName);
        }

        [Conditional("DEBUGSERVER")]
        public static void ExitMethod(string aFormat, params object[] aArgs)
        {
            ExitMethod(new string[0],aFormat,aArgs);
        }

        [Conditional("DEBUGSERVER")]
        public static void ExitMethod(string[] aCategories, string aFormat, params object[] aArgs)
        {
            ExitMethod(aCategories,String.Format(aFormat,aArgs));
        }
        
        [Conditional("DEBUGSERVER")]
        public static void ExitMethod(string[] aCategories, string aMethodName)
        {
            if (Debugging)
                DebugServerCommunication.SendMessage(aCategories, "", aMethodName, Types.TYPE_EXITMETHOD);
        }

        /// <summary>
        /// Called this way, the trace also lists this parameterless frame, because
        /// StackTrace(string) drops only its own frame.
        /// </summary>
        [Conditional("DEBUGSERVER")]
        public static void StackTrace()
        {
			StackTrace("Stack trace");
        }

        [Conditional("DEBUGSERVER")]
        public static void StackTrace(string aMessage)
        {
            // Passing true requests file names and line numbers, which exist only where debug
            // symbols are available; otherwise GetFileName returns null and the line number is 0.
            System.Diagnostics.StackTrace lStackTrace = new System.Diagnostics.StackTrace(true);
            // i != 0: skip 1st element, since it is this method.
            string[] lLines = new string[lStackTrace.FrameCount - 1];
            // Example: with 4 frames, lLines gets 3 entries, for frames 1 to 3.
            for (int i = 1; i < lStackTrace.FrameCount; i++)
            {
                StackFrame lStackFrame = lStackTrace.GetFrame(i);
                lLines[i-1] = String.Format("at {0}, {1} ({2})", lStackFrame.GetMethod(), lStackFrame.GetFileName(), lStackFrame.GetFileLineNumber());
            }

            // The trace is collected before Debugging is checked, so it is built even when nothing
            // is sent.
            Write(aMessage,lLines, BranoMex.DebugServer.Debug.CODE_STANDARD);
        }

        /// <summary>
        /// A non-empty host sends new connections there on port SocketDebugServer, ignoring the
        /// environment variable. The reset replaces only the calling thread's connection; other
        /// threads keep their old one until their own entry is reset.
        /// </summary>
        public static String ExternalServer
        {
            get { 
                    return DebugServerCommunication.ExternalServer ; 
                }
            set { 
                    DebugServerCommunication.ExternalServer = value;
                    DebugServerCommunication.ResetThreadInstance();
                }
        }

    }


    // Attributes

    [AttributeUsage(AttributeTargets.Class)]
    public class DebugServerAttribute : System.Runtime.Remoting.Contexts.ContextAttribute
    {
        public DebugServerAttribute() : base("")
        {
        }

        /// <summary>
        /// When a marked class is activated, the remoting infrastructure calls this method, which
        /// adds a TracingProperty to the new object's context.
        /// </summary>
        public override void GetPropertiesForNewContext(System.Runtime.Remoting.Activation.IConstructionCallMessage aMessage)
        {
            aMessage.ContextProperties.Add(new TracingProperty());
        }
    }

    public class DebugServerCommunication : IDebugServerCommunication
    {
        /// <summary>
        /// Default TCP port, used with ExternalServer and whenever BRANOMEX_DEBUGSERVER_HOST gives
        /// no port.
        /// </summary>
        public static int SocketDebugServer             = 1666;
        /// <summary>
        /// Constructors increment this count and the finalizer decrements it, both through
        /// Interlocked, so it counts instances not yet finalized rather than open sockets.
        /// </summary>
        public static int DebugServerCommunicationCount = 0;

        private string _Server;
        private int _Port;

        private TcpClient _ClientSocket;

        /// <summary>
        /// Constructor used for ExternalServer; it connects at once if Debugging is already on.
        /// </summary>
        public DebugServerCommunication(string aServer, int aPort)
        {
            System.Threading.Interlocked.Increment(ref DebugServerCommunicationCount);
            _Server = aServer;
            _Port = aPort;
            CreateSockets();
        }

        public DebugServerCommunication()
        {
            
            System.Threading.Interlocked.Increment(ref DebugServerCommunicationCount);
            GetServerAndSocket();
            CreateSockets();
       }

        /// <summary>
        /// Runs on the finalizer thread once an instance is collected, e.g. after
        /// ResetThreadInstance dropped its table entry; the try in DisconnectFromServer absorbs the
        /// error from a client that never connected.
        /// </summary>
        ~DebugServerCommunication()
        {
            System.Threading.Interlocked.Decrement(ref DebugServerCommunicationCount);
            DisconnectFromServer();
        }
        public static void AddFilter(string aFilter)
        {
            aFilter = aFilter.ToLower();
            // Duplicates are not added, so a single RemoveFilter removes a filter completely.
            if(!fClientFilter.Contains(aFilter))
                fClientFilter.Add(aFilter);
        }
        public static void RemoveFilter(string aFilter)
        {
            aFilter = aFilter.ToLower();
            fClientFilter.Remove(aFilter);
        }
        public static bool Filtered
        {
            get
            {
                return fFiltered;
            }
            set
            {
                if(fFiltered == value)
                    return;
                fFiltered = value;
            }
        }

        /// <summary>
        /// Initialised on the thread that constructs the instance, which GetThreadInstance makes
        /// its owning thread; the default name is that thread's hash code in hex, e.g. 26 gives
        /// "1A".
        /// </summary>
        private string _ThreadName = Thread.CurrentThread.GetHashCode().ToString("X");

        public string ThreadName
        {
            get
            {
                return _ThreadName;
            }
            set
            {
                _ThreadName = value;
            }
        }

        /// <summary>
        /// Example: "dbg:2000" gives server "dbg" and port 2000; "dbg" alone keeps port 1666; unset
        /// or empty keeps localhost:1666.
        /// </summary>
        public void GetServerAndSocket()
        {
            // Setup Server and Socket...
            _Server = "localhost";
            _Port = SocketDebugServer;
  
            string lVar = Environment.GetEnvironmentVariable("BRANOMEX_DEBUGSERVER_HOST");
            if(lVar != null && lVar != "")
            {
                if(lVar.IndexOf(":") >= 0)
                {
                    _Server = lVar.Substring(0,lVar.IndexOf(":"));
                    // A port part that is not a number makes int.Parse throw out of the
                    // constructor, and so out of GetThreadInstance.
                    _Port = int.Parse(lVar.Substring(lVar.IndexOf(":")+1));
                }
                else
                    _Server = lVar;
            }

        }

        /// <summary>
        /// When Debugging is off, the client is created unconnected. The first send then fails, and
        /// SendPacket's retry goes through HandleCommunicationFailed, which connects.
        /// </summary>
        public void CreateSockets()
        {
            // Create Sockets...

            _ClientSocket = new TcpClient();


            // If debug mode, connect to Debug Server
            if(Debug.Debugging)
                ConnectToServer();
        }

        /// <summary>
        /// A connect failure does not throw: it switches Debugging off for the whole process, so
        /// later Debug calls do nothing until something sets Debugging again.
        /// </summary>
        public void ConnectToServer()
        {
            try
            {
                _ClientSocket.Connect (_Server, _Port);
            }
            catch(Exception)
            {
                Debug.Debugging = false;
            }
        }

        /// <summary>
        /// Errors are swallowed so this can run on a client that never connected, and from the
        /// finalizer.
        /// </summary>
        public void DisconnectFromServer()
        {

            // DisConnect from Debug Server
            try
            {
                _ClientSocket.GetStream().Close(); 
            }
            catch
            {
            
            }
        }

        /// <summary>
        /// Replaces the socket with a fresh TcpClient and reconnects. ConnectToServer handles its
        /// own connect errors by clearing Debugging.
        /// </summary>
        public bool HandleCommunicationFailed()
        {
            // If fails, then try to reconnect
            DisconnectFromServer();
            _ClientSocket = new TcpClient();
            try
            {
                ConnectToServer();
                return true;
            }
            catch
            {
                Debug.Debugging = false;
                return false;
            }
        }

        /// <summary>
        /// All other SendMessage overloads end here. It gets the calling thread's connection first,
        /// creating it if needed, then applies the category filter, builds one packet and writes it
        /// on that thread's socket.
        /// </summary>
        public static void SendMessage( string[] aCategories,
            string aName, 
            string aMessage, 
            Guid aType, 
            object aData,
            int aCode)
        {

            DebugServerCommunication lThreadInstance = DebugServerCommunication.GetThreadInstance();

            // Check if category filter is on:

            if(fFiltered && aCategories.Length > 0)
            {
                // Only categorised messages are filtered: one category found in the filter list is
                // enough. E.g. with filter "net", {"UI","Net"} passes and {"UI"} is dropped.
                bool lCategoryMatched = false;
                for (int i = 0 ; i < aCategories.Length ; i++)
                {
                    if( fClientFilter.Contains(aCategories[i].ToLower()))
                    {
                        lCategoryMatched = true;
                        break;
                    }
                }
                if(! lCategoryMatched)
                    return;
            }



                        // Build the packet
            Packet lPacket = new Packet();
            // The order of these Add calls is the packet layout; changing it changes what the
            // receiving side reads.
            lPacket.Add(TimeStamp()            );
            lPacket.Add(BuildString(aName)           );
            lPacket.Add(BuildString(aMessage)        );
            lPacket.AddBlock(aData               );
            lPacket.Add(aType                   );
            lPacket.Add(Helpers.HexLongword(aCode) );            
            // Counts the strings that follow: the four fixed ones below plus one per category;
            // e.g. two categories give "00000006".
            lPacket.Add(Helpers.HexLongword(aCategories.Length+4));
            lPacket.Add(BuildString(Debug.ProjectName));
            lPacket.Add(BuildString(Debug.MachineName));
            lPacket.Add(BuildString(Debug.ModuleName));
            lPacket.Add(BuildString(lThreadInstance.ThreadName));

            lPacket.Add(aCategories);
            // If the write fails, SendPacket reconnects and resends once.
            lThreadInstance.SendPacket(lPacket);
            
        }

        public static void SendMessage( string[] aCategories,
            string aName, 
            string aMessage, 
            Guid aType, 
            byte[] aData)
        {
            SendMessage(aCategories,aName,aMessage,aType,aData,0);
        }

        public static void SendMessage( string[] aCategories,
            string aName, 
            string aMessage, 
            Guid aType, 
            int aCode)
        {
            SendMessage(aCategories,aName,aMessage,aType,new byte[0],aCode);
        }

        /// <summary>
        /// The string data is passed on as the object aData, with code 0.
        /// </summary>
        public static void SendMessage(string[] aCategories,
            string aName, 
            string aMessage, 
            Guid aType, 
            string aData)
        {
            SendMessage(aCategories,aName,aMessage,aType,aData,0);
        }

        public static void SendMessage(string[] aCategories,
            string aName, 
            string aMessage, 
            Guid aType)
        {
            SendMessage(aCategories,aName,aMessage,aType,new byte[0],0);
        }

        public static void SendMessage(string[] aCategories, string aMessage)
        {
            SendMessage(aCategories,"",aMessage,Types.TYPE_PLAIN);
        }

        public static void SendMessage(string aMessage,int aCode)
        {
            SendMessage(new string[0],"",aMessage,Types.TYPE_PLAIN,aCode);
        }

        public static void SendMessage(string aMessage)
        {
            SendMessage(new string[0],"",aMessage,Types.TYPE_PLAIN);
        }
        /// <summary>
        /// Empty means the environment variable or localhost is used; set it through
        /// Debug.ExternalServer, which also resets the calling thread's connection.
        /// </summary>
        public static String ExternalServer = "";

        /// <summary>
        /// Returns the string unchanged, null included; every string field passes through here
        /// before going into the packet.
        /// </summary>
        private static string BuildString(string aString)
        {
            return aString ;
        }

        /// <summary>
        /// Local time to the millisecond as 17 digits, year first, so the time stamps sort
        /// correctly as text.
        /// </summary>
        private static string TimeStamp()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// Maps each Thread to its own DebugServerCommunication, each with its own TcpClient.
        /// Writes take the SyncRoot lock; the shown code never removes entries, it only sets them
        /// to null.
        /// </summary>
        private static Hashtable ThreadInstances = new Hashtable();
        private static StringCollection fClientFilter = new StringCollection();
        private static bool fFiltered = false;

        /// <summary>
        /// Setting the entry to null makes the calling thread's next GetThreadInstance build a new
        /// connection from the current settings; the old instance closes its stream when it is
        /// finalized.
        /// </summary>
        public static void ResetThreadInstance()
        {
            lock(ThreadInstances.SyncRoot)
                ThreadInstances[Thread.CurrentThread] = null;
        }

        /// <summary>
        /// Looks up the calling thread's instance and creates it on first use: ExternalServer with
        /// the default port when that is set, otherwise the host and port from GetServerAndSocket.
        /// </summary>
        public static DebugServerCommunication GetThreadInstance()
        {
            DebugServerCommunication lInstance = ThreadInstances[Thread.CurrentThread] as DebugServerCommunication;
            if(lInstance == null)
            {
                if(ExternalServer != "")
                    lInstance = new DebugServerCommunication(ExternalServer,SocketDebugServer);
                else
                    lInstance = new DebugServerCommunication();
                lock(ThreadInstances.SyncRoot)
                    ThreadInstances[Thread.CurrentThread] = lInstance;
            }

            return lInstance;
        }

        /// <summary>
        /// aRetry allows one reconnect and resend. The recursive call passes false, so a second
        /// failure is swallowed and the packet is not sent.
        /// </summary>
        public void SendPacket(Packet aPacket, bool aRetry)
        {
            try  
            {
                byte [] lPacketByte = aPacket.Bytes();         
                _ClientSocket.GetStream().Write(lPacketByte, 0 , lPacketByte.Length);   
            } 
            catch (Exception)   
            {
                if(aRetry)
                {
                    if(HandleCommunicationFailed())
                        SendPacket(aPacket,false);
                }              
            }
        }

        public void SendPacket(Packet aPacket)
        {
            SendPacket(aPacket,true);
        }
    }


    // Class that catches trace, and sends it thru abstract Debug Server.
    public class DebugServerTraceListener : System.Diagnostics.TraceListener
    {
        /// <summary>
        /// Added to Trace.Listeners, it sends trace output through Debug, where Debugging applies
        /// and, for the category overloads, the category filter.
        /// </summary>
        public DebugServerTraceListener()
        {
        }

        public override void Write(object o) 
        {
            Debug.Write(o.ToString());
        }
        public override void Write(object o, string category) 
        {

            string[] lCategories = {category};
            Debug.Write(lCategories, o.ToString());
        }

        public override void Write(string message) 
        {
            Debug.Write(message);
        }

        public override void Write(string message, string category) 
        {
            string[] lCategories = {category};
            Debug.Write(lCategories,message);
        }

        /// <summary>
        /// No line break is added; each call already becomes one separate message.
        /// </summary>
        public override void WriteLine(object o) 
        {
            Write(o);
        }
        public override void WriteLine(object o, string category) 
        {
            Write(o,category);
        }

        public override void WriteLine(string message) 
        {
            Write(message);
        }

        public override void WriteLine(string message, string category) 
        {
            Write(message,category);
        }

        /// <summary>
        /// The base Fail writes its text through WriteLine, which here becomes a plain Debug
        /// message.
        /// </summary>
        public override void Fail(string message)
        {
            base.Fail( message);
        }

        public override void Fail(string message, string detailMessage) 
        {
            base.Fail( message, detailMessage);
        }
    }


    // Misc

    public class DSBinary
    {
        /// <summary>
        /// Holds one value either as bytes or as a string; _type records which setter ran last, and
        /// the getters convert between the forms on demand.
        /// </summary>
        private byte[] _data;
        private string _string;

        private BinaryType _type;
        /// <summary>
        /// False until a setter runs; every getter throws until then.
        /// </summary>
        private bool _initialized = false;

        public DSBinary()
        {
        }

        public BinaryType Type
        {
            get
            {
                return _type;
            }
        }

        public byte[] GetBytes()
        {
            if(!_initialized)
                throw(new Exception("Binary class not initialized!"));
            
            // A string becomes UTF-16 bytes; Bytes and ShortString data come back as stored.
            switch(_type)
            {
            case BinaryType.String :
                return Helpers.StringToByteArray(_string);
            default:
                return _data;
            }
        }

        public void SetBytes(byte[] value)
        {
            _type = BinaryType.Bytes;
            _data = value;
            _initialized = true;
        }

        /// <summary>
        /// A string is encoded with code page 1252, one byte per character, so "AB" becomes 41 42;
        /// stored bytes come back unchanged.
        /// </summary>
        public byte[] GetShortString()
        {
            if(!_initialized)
                throw(new Exception("Binary class not initialized!"));
            
            switch(_type)
            {
                case BinaryType.String :
                    return Helpers.StringToByteArray8(_string);
                default:
                    return _data;
            }
        }

        public void SetShortString(byte[] value)
        {
            _type = BinaryType.ShortString;
            _data = value;
            _initialized = true;
        }

        /// <summary>
        /// Stored data is decoded by how it was set: ShortString bytes as code page 1252, plain
        /// bytes as UTF-16, so SetBytes(new byte[]{0x41,0x00}) reads back as "A".
        /// </summary>
        public string GetString()
        {
            if(!_initialized)
                throw(new Exception("Binary class not initialized!"));

            switch(_type)
            {
                case BinaryType.String :
                    return _string;
                case BinaryType.ShortString:
                    return Helpers.ByteArrayToString8(_data);

                default:
                    return Helpers.ByteArrayToString(_data);
            }
        }

        /// <summary>
        /// The string is stored as given and encoded only when a byte getter is called; _data keeps
        /// any earlier value.
        /// </summary>
        public void SetString(string value)
        {
            _type = BinaryType.String;
            _string = value;
            _initialized = true;
        }

    }
}
