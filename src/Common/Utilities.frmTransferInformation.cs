using System;

namespace TorvoVel.Common
{
    partial class Utilities
    {
        public void LogError(Exception ex) => System.Diagnostics.Trace.WriteLine(ex.ToString());
    }
}
