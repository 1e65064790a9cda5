using System;
using System.Reflection;

namespace PulseStreamerApp;

/// <summary>
/// The unhandled exception that ends the program, and the program it ended.
/// </summary>
public class EmergencyShutdownEventArgs : EventArgs
{
    public AssemblyName AssemblyName { get; set; }
    public Exception Exception { get; set; }
}
