using System;

namespace BranoMex.DebugServer
{
  /// <summary>
  /// Implementation of this class is called when there is a message object that has an identical
  /// or matching GUID to the one with which you have registered the class in the config file
  /// </summary>
  public interface IDebugServerTarget
  {

    /// <summary>
    /// Called once per message whose type Guid matches the one this target was registered for.
    /// aType carries that Guid, and iBinary may carry an attached binary payload.
    /// </summary>
    void HandleMessage(
      string iTimeStamp, 
      string iMessageName, 
      string iMessageValue, 
      DSBinary iBinary, 
      Guid aType, 
      int    iSeverityCode, 
      string[] iCategories);
  }

  /// <summary>
  /// Optional configuration support for a target; Configure may replace aConfigString in place and
  /// returns whether configuration took place.
  /// </summary>
  public interface IDebugServerTargetConfig
  {
    bool CanConfig { get; }
    bool DisplayConfigString { get; }
    string DefautConfigString { get; }
    bool Configure(ref string aConfigString);
  }

  // Interface of the class that must be implemented in order for TargetLoader
  //   to create instances of the target as required by it's configuration.
  public interface IDebugServerTargetFactory
  {
    // Textual name of the target. Used in messages.
    string TargetName { get; }

    /// <summary>
    /// aConfig is the target's configuration string; the factory builds a new target from it.
    /// </summary>
    IDebugServerTarget CreateTarget(string aConfig);
  }
}
