using System;
using System.Runtime.InteropServices;

namespace BranoMex.DebugServer
{
  /// <summary>
  /// Transport contract used to deliver a built Packet to the engine.
  /// </summary>
  public interface IDebugServerCommunication
  {
    /// <summary>
    /// Sends the packet to the engine engaging a rety procedure if there is no response
    /// within a number of milliseconds - maximum of 5 times
    /// </summary>
    /// <param name="aPacket">Packet to send</param>
    /// <param name="iRetry">True to retry 5 times over UDP</param>
    void SendPacket(BranoMex.DebugServer.Packet aPacket, bool iRetry);
  }

  /// <summary>
  /// The fixed Guid keeps the COM interface identity stable for COM clients; changing it or the
  /// member order breaks existing COM callers.
  /// </summary>
  [Guid("9d0ec113-ce56-4f22-9d85-7c8eefd5f121")]
  [ComVisible(true)]
  public interface IDebugServerClient
  {
    /// <summary>
    /// Property for debugging enable/disable - set this property to disable sending of Write and 
    /// and Enter/ExitMethod messages - to avoid unnecessary processing if there will be no debugger
    /// receiving them
    /// </summary>
    bool Debugging
    {
      // Implementations should check this before building packets, so that disabled debugging
      // costs little.
      get;
      set;
    }

    /// <summary>
    /// Writes a message to the debugger
    /// </summary>
    /// <param name="aMessage">String to write</param>
    void Write(string aMessage);

    /// <summary>
    /// Writes a formatted message to the debugger
    /// </summary>
    /// <param name="aFormat">Format</param>
    /// <param name="aArgs">Arguments</param>
    void Write(string aFormat, params object[] aArgs);

    /// <summary>
    /// Write an EnterMethod event to the message that indicates to the debugger that the 
    /// method is being entered
    /// </summary>
    /// <param name="aMethod">Name of the method</param>
    void EnterMethod(string aMethod);

    /// <summary>
    /// Write a formatted EnterMethod event to the message that indicates to the debugger that the 
    /// method is being entered
    /// </summary>
    /// <param name="aFormat">Name of the method</param>
    /// <param name="aArgs">Formatting arguments for the method</param>
    void EnterMethod(string aFormat, params object[] aArgs);

    /// <summary>
    /// Write an ExitMethod event to the message that indicates to the debugger that the 
    /// method is being left
    /// </summary>
    /// <param name="aMethod">Name of the method</param>
    void ExitMethod(string aMethod);

    /// <summary>
    /// Write a formatted ExitMethod event to the message that indicates to the debugger that the
    ///  method is being left
    /// </summary>
    /// <param name="aFormat">Name of the method</param>
    /// <param name="aArgs">Formatting arguments for the method</param>
    void ExitMethod(string aFormat, params object[] aArgs);

    /// <summary>
    /// Sets a constant name - thread name is sent to the target in the top level thread list window 
    /// to as the thread name
    /// </summary>
    /// <param name="aName">Name of the thread</param>
    void SetThreadName(string aName);

    /// <summary>
    /// Prints a snapshot of the call stack
    /// </summary>
    void StackTrace();
  }
}
