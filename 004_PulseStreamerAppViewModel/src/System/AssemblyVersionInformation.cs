/*
 * Fixed text constants for the assembly's title, product, description, version and build
 * configuration.
 */
namespace System
{
    static class AssemblyVersionInformation
    {
        internal const string AssemblyTitle = "PulseStreamerApp.ViewModel";
        internal const string AssemblyProduct = "Pulse Streamer";
        internal const string AssemblyDescription = "Control application for Torvitec Instruments Pulse Streamer";
        internal const string AssemblyVersion = "2.1.0";
        internal const string AssemblyFileVersion = "2.1.0";
        internal const string AssemblyConfiguration = "Release";
    }
}
