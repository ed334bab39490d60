/*
 * Declares the exception types exchanged between client and server, together with the
 * reflection-based event invoker. ServerException is the base of most of them. When it is built
 * with the from-server flag, it prefixes its message with a fixed notice and records that flag. It
 * also offers virtual attribute accessors that report none. The specific exceptions mostly add a
 * default message and mirror the base constructors. EventSinkInvoker turns an incoming event
 * message into a call to a static method on an invoker class, and a small
 * PropertyChangingEventArgs is declared in System.ComponentModel.
 */
using System;
using System.IO;
using System.Reflection;
using System.ComponentModel;

using BranoMex.SDK.Types;

using BranoMex.SDK.Helpers;
#pragma warning disable 1591


namespace BranoMex.SDK.Types
{
  #region ServerException

  public class ServerException : Exception
  {
    /// <summary>
    /// Prefix added only by the (message, fromServer) constructor when fromServer is true.
    /// </summary>
    private static string str_ExceptionOnServer = "An exception occurred on the server: ";

    private bool fFromServer;
    private string fServerStackTrace;

    public ServerException()
    {
      fFromServer = false;
    }

    public ServerException(string iMessage)
      : base(iMessage)
    {
      fFromServer = false;
    }

    /// <summary>
    /// ("Disk full", true) gives Message "An exception occurred on the server: Disk full" and
    /// FromServer true; with false the text is unchanged and FromServer stays false.
    /// </summary>
    public ServerException(string iMessage, bool iFromServer)
      : base(iFromServer ? str_ExceptionOnServer + iMessage : iMessage)
    {
      fFromServer = iFromServer;
    }

    public ServerException(string iMessage, Exception iInnerException)
      : base(iMessage, iInnerException)
    {
      fFromServer = false;
    }

    [DontStream]
    public bool FromServer
    {
      get { return fFromServer; }
    }

    /// <summary>
    /// No constructor here fills the server stack trace; it is only set through this setter.
    /// </summary>
    [DontStream]
    public string ServerStackTrace
    {
      get { return fServerStackTrace; }
      set { fServerStackTrace = value; }
    }

    /// <summary>
    /// The default accessors describe an exception with no attributes: count 0 and null for any
    /// index, with no range check.
    /// </summary>
    public virtual string GetAttributeName(int aIndex)
    {
      return null;
    }

    public virtual int GetAttributeCount()
    {
      return 0;
    }

    public virtual string GetAttributeValue(int aIndex)
    {
      return null;
    }
  }
  #endregion
}

// =====================================================================

namespace BranoMex.SDK.Exceptions
{
  #region BranoMex.SDK-specific exception types

  #region Exceptions.SoapException

  public class SoapException : Exception
  {
    public SoapException(string iMessage)
      : base(iMessage)
    { }
  }
  #endregion

  #region Exceptions.ChannelBusyException

  public class ChannelBusyException : Exception
  {
    public ChannelBusyException(string iMessage)
      : base(iMessage)
    { }
  }
  #endregion

  #region Exceptions.InvalidStreamException

  [Remotable]
  public class InvalidStreamException : Exception
  {
    /// <summary>
    /// The message is aMessage followed by whatever text StreamHelpers.RestOfStreamToString
    /// produces for aStream.
    /// </summary>
    public InvalidStreamException(string aMessage, Stream aStream)
      : base(aMessage + StreamHelpers.RestOfStreamToString(aStream))
    { }
  }
  #endregion

  #region Exceptions.InvalidMessageTypeException

  [Remotable()]
  public class InvalidMessageTypeException : ServerException
  {
    public InvalidMessageTypeException(String aMessage)
      : base(aMessage)
    { }

    public InvalidMessageTypeException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.ServerSetupException

  [Remotable()]
  public class ServerSetupException : ServerException
  {
    public ServerSetupException(String aMessage)
      : base(aMessage)
    {
    }
    public ServerSetupException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.VariantException
  [Remotable()]
  public class VariantException : ServerException
  {
    public VariantException(String aMessage)
      : base(aMessage)
    {
    }
    public VariantException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion
  
  #region Exceptions.SessionNotFoundException
  [Remotable]
  public class SessionNotFoundException : ServerException
  {
    /// <summary>
    /// Default text used by the parameterless constructor.
    /// </summary>
    private const string sMessage = "Session could not be found.";
    public SessionNotFoundException()
      : base(sMessage)
    {
    }
    public SessionNotFoundException(string aMessage)
      : base(aMessage)
    { }
    public SessionNotFoundException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }

  /// <summary>
  /// Internal subtype with only the from-server constructor; catching SessionNotFoundException also
  /// catches it.
  /// </summary>
  [Remotable]
  internal class EROSessionNotFound : SessionNotFoundException
  {
    public EROSessionNotFound(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.LoginFailedException

  [Remotable()]
  public class LoginFailedException : ServerException
  {
    private const string sMessage = "Login failed.";
    public LoginFailedException()
      : base(sMessage)
    {
    }
    public LoginFailedException(string aMessage)
      : base(aMessage)
    {
    }
    public LoginFailedException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.NoFreeObjectsInPoolException

  [Remotable()]
  public class NoFreeObjectsInPoolException : ServerException
  {
    /// <summary>
    /// {0} takes the service name and {1} the pool size, following the String.Format argument order
    /// rather than the constructor's parameter order: (3, "Orders") reads "...pool for Orders, all
    /// 3 instances are in use...".
    /// </summary>
    public const String sMessage = "There are no free objects in the pool for {0}, all {1} instances are in use. Please try again later.";
    public NoFreeObjectsInPoolException(int aPoolSize, String aServiceName)
      : base(String.Format(sMessage, aServiceName, aPoolSize))
    { }
    public NoFreeObjectsInPoolException(string aMessage)
      : base(aMessage)
    { }
    public NoFreeObjectsInPoolException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.InstanceBusyException

  [Remotable()]
  public class InstanceBusyException : ServerException
  {
    public const String sMessage = "The service instance is busy. Please try again later.";
    public InstanceBusyException()
      : base(sMessage)
    { }
    public InstanceBusyException(String aMessage)
      : base(aMessage)
    { }
    public InstanceBusyException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.SingletonBusyException

  /// <summary>
  /// Derives from InstanceBusyException, so a catch for instance-busy errors also receives
  /// singleton-busy ones; its own sMessage hides the base constant.
  /// </summary>
  [Remotable()]
  public class SingletonBusyException : InstanceBusyException
  {
    public const String sMessage = "The singleton instance is busy. Please try again later.";
    public SingletonBusyException()
      : base(sMessage)
    { }
    public SingletonBusyException(String aMessage)
      : base(aMessage)
    { }
    public SingletonBusyException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.TooManySessionsException

  [Remotable()]
  public class TooManySessionsException : ServerException
  {
    private const string sMessage = "Too many sessions. Please try again later.";
    public TooManySessionsException()
      : base(sMessage)
    { }
    public TooManySessionsException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }
  #endregion

  #region Exceptions.SessionsHasBeedDisposedException

  /// <summary>
  /// Like TooManySessionsException, it offers only the default message and the from-server
  /// constructor.
  /// </summary>
  [Remotable]
  public class SessionsHasBeedDisposedException : ServerException
  {
    private const string sMessage = "This session has already beed disposed.";
    public SessionsHasBeedDisposedException()
      : base(sMessage)
    { }
    public SessionsHasBeedDisposedException(String aMessage, bool aFromServer)
      : base(aMessage, aFromServer)
    { }
  }

  #endregion

  #endregion

}

// =====================================================================

namespace BranoMex.SDK
{
  #region EventSinkInvoker

  /// <summary>
  /// Abstract holder of the static dispatch helper; the protected constructor allows only
  /// subclasses to create instances.
  /// </summary>
  public abstract class EventSinkInvoker
  {
    protected EventSinkInvoker()
    {
    }

    /// <summary>
    /// Finds a public static method named "Invoke_" plus the message's MessageName on aInvokerClass
    /// and calls it with the handler list and the message: an event named OnUpdate calls
    /// Invoke_OnUpdate(aHandlers, aMessage). The receiver argument is not passed on. Exceptions
    /// thrown by the target arrive wrapped in TargetInvocationException.
    /// </summary>
    public static void InvokeEvent(Type aInvokerClass, IROEventSinkHandlers aHandlers, IMessage aMessage, IEventReceiver aEventReceiver)
    {
      object[] lParams = new object[] {aHandlers, aMessage};
      var lMethod = aInvokerClass.GetMethod("Invoke_"+aMessage.MessageName, BindingFlags.Static|BindingFlags.Public);
      lMethod.Invoke(null, lParams);
    }
  }
  #endregion
}
namespace System.ComponentModel
{
  /// <summary>
  /// Minimal event data holding the name of a property about to change; PropertyName is virtual.
  /// </summary>
  public class PropertyChangingEventArgs: EventArgs 
  {
    private string fPropName;
    public PropertyChangingEventArgs(string propertyName)
    {
      fPropName = propertyName;
    }
    public virtual string PropertyName
    {
      get { return fPropName; }
    }
  }
}
