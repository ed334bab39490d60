/*
 * Declares attribute classes that only hold configuration values: each constructor and property
 * just stores or returns a field, with no other behaviour. DontStream, Default, Message and
 * Activator have no fields at all, so only their presence on a target carries meaning. The two
 * channel attributes default ShowInWizard to true through constructor chaining. StreamAs and
 * DefaultClientChannel must receive their value at construction. RODLCustom is the only one that
 * may be applied more than once, and only at assembly level.
 */
using System;

namespace BranoMex.SDK
{
  /// <summary>
  /// Allowed once on a class or enum and inherited by derived classes; ActivatorClass stays null
  /// unless it is given as a named argument, e.g. [Remotable(ActivatorClass = typeof(X))].
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum, AllowMultiple = false, Inherited = true)]
  public class RemotableAttribute : Attribute
  {
    private Type fActivatorClass = null;

    public Type ActivatorClass
    {
      get { return fActivatorClass; }
      set { fActivatorClass = value; }
    }
  }

  /// <summary>
  /// Interface-only and inherited; there is no constructor taking Name or InvokerClass, so both
  /// stay null unless set as named arguments.
  /// </summary>
  [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
  public class EventSinkAttribute : Attribute
  {
    private string fName;
    private Type fInvokerClass;
    
    public string Name
    {
      get { return fName; }
      set { fName = value; }
    }

    public Type InvokerClass
    {
      get { return fInvokerClass; }
      set { fInvokerClass = value; }
    }
  }

  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
  public class StreamAsAttribute : Attribute
  {
    private StreamingFormat fStreamingFormat;
    /// <summary>
    /// There is no parameterless constructor, so every use of this attribute must name a
    /// StreamingFormat.
    /// </summary>
    public StreamAsAttribute(StreamingFormat aStreamingFormat)
    {
      fStreamingFormat = aStreamingFormat;
    }
    
    public StreamingFormat StreamingFormat
    {
      get { return fStreamingFormat; }
      set { fStreamingFormat = value; }
    }
  }

  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
  public class DontStreamAttribute : Attribute
  {
    public DontStreamAttribute() {}
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class DefaultAttribute : Attribute
  {
    public DefaultAttribute() {}
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class MessageAttribute : Attribute
  {
    public MessageAttribute() {}
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class ClientChannelAttribute : Attribute
  {
    private bool fShowInWizard;

    /// <summary>
    /// The parameterless form chains to the bool constructor with true, so a bare [ClientChannel]
    /// means ShowInWizard is true and [ClientChannel(false)] turns it off.
    /// </summary>
    public ClientChannelAttribute() : this(true)
    {
    }

    public ClientChannelAttribute(bool aShowInWizard)
    {
      fShowInWizard = aShowInWizard;
    }

    public bool ShowInWizard
    {
      get { return fShowInWizard; }
      set { fShowInWizard = value; }
    }
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class ServerChannelAttribute : Attribute
  {
    private bool fShowInWizard;

    public ServerChannelAttribute() : this(true)
    {
    }

    public ServerChannelAttribute(bool aShowInWizard)
    {
      fShowInWizard = aShowInWizard;
    }

    public bool ShowInWizard
    {
      get { return fShowInWizard; }
      set { fShowInWizard = value; }
    }
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class DefaultClientChannelAttribute : Attribute
  {
    private Type fChannelType;

    public DefaultClientChannelAttribute(Type aChannelType)
    {
      fChannelType = aChannelType;
    }
    public Type ChannelType
    {
      get { return fChannelType; }
      set { fChannelType = value; }
    }
  }
  
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class ActivatorAttribute : Attribute
  {
    public ActivatorAttribute() {}
  }

  /// <summary>
  /// The only attribute here with AllowMultiple = true: an assembly may carry several, each one
  /// name/value pair, and nothing rejects duplicate names.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
  public class RODLCustomAttribute : Attribute
  {
    private string fName;
    private string fValue;

    public string Name
    {
      get { return fName; }
      set { fName = value; }
    }

    public string Value
    {
      get { return fValue; }
      set { fValue = value; }
    }

    public RODLCustomAttribute(string aName, string aValue)
    {
      fName = aName;
      fValue = aValue;
    }
  }

}
