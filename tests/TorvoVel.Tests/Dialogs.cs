using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorvoVel.Tests
{
    /// <summary>
    /// Runs UI code and closes the modal dialogs it opens, keeping what they said.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs a screen's handler as under Application.Run, so the workers it starts report back
        /// on this thread (the test pumps it with DoEvents).
        /// </summary>
        public static void OnUiThread(Action action)
        {
            System.Threading.SynchronizationContext old = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try { action(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(old); }
        }

        public static List<string> Run(Action action, params Form[] keep)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !keep.Contains(f)).ToList())
                {
                    shown.Add(f.Text + "|" + string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }
    }
}
