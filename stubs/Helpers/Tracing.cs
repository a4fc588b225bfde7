// Stands in for the host program: its log.
using System;
using System.Diagnostics;

namespace Travelport.Smartpoint.Helpers
{
    /// <summary>
    /// Writes the host's log
    /// </summary>
    public static class Tracing
    {
        /// <summary>
        /// Logs an error
        /// </summary>
        /// <param name="exception">the error</param>
        /// <param name="message">what failed</param>
        public static void LogError(Exception exception, string message)
        {
            Trace.WriteLine(message + ": " + exception.Message);
        }
    }
}
