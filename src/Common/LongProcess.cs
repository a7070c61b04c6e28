using System;
using System.Windows.Forms;

namespace TorvoVel.Global
{
    /// <summary>Shows the wait cursor while a long piece of work runs (until Dispose).</summary>
    public class LongProcess : IDisposable
    {
        private readonly Cursor previous = Cursor.Current;

        public LongProcess()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = previous;
        }
    }
}
