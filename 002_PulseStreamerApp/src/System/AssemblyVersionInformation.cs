/*
 * Gathers the assembly's title, product, description, version and configuration as compile-time
 * constants. They are internal and can be reached wherever System is imported.
 */
using System.Resources;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;

namespace System
{
    internal static class AssemblyVersionInformation
    {
        internal const string AssemblyTitle = "PulseStreamerApp";
        internal const string AssemblyProduct = "Pulse Streamer";
        internal const string AssemblyDescription = "Control application for Northwind Devices Pulse Streamer";
        /// <summary>
        /// Const values are copied into each use when compiling.
        /// </summary>
        internal const string AssemblyVersion = "2.1.0";
        internal const string AssemblyFileVersion = "2.1.0";
        internal const string AssemblyConfiguration = "Release";
    }
}
