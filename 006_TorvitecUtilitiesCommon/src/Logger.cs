using System;
using System.Diagnostics;

namespace Torvitec.Utilities.Common
{
    /// <summary>
    /// Application log: each call writes one timestamped line (level, source, text) to the trace
    /// listeners and hands the same line to LineLogged, which the log view shows.
    /// </summary>
    public static class Logger
    {
        public static event Action<string> LineLogged;

        public static void Log(string message, string source = null)
        {
            Write("INFO", message, source);
        }

        public static void LogError(string message, string source = null)
        {
            Write("ERROR", message, source);
        }

        public static void LogException(Exception exception, string source = null)
        {
            Write("EXCEPTION", exception.ToString(), source);
        }

        private static void Write(string level, string message, string source)
        {
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level} [{source ?? "-"}] {message}";
            Trace.WriteLine(line);
            LineLogged?.Invoke(line);
        }
    }
}
