using System.Diagnostics;

namespace TorvoVel.Common
{
    /// <summary>Reports an error of a background check (test link) to the program's trace log.</summary>
    public static class Error
    {
        public static void Write(string message) => Trace.TraceError(message ?? "");

        public static void Write(string message, string detail) => Trace.TraceError((message ?? "") + (string.IsNullOrEmpty(detail) ? "" : ": " + detail));
    }
}
