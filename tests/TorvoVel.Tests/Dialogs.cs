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
        /// Runs a screen's handler so that the workers it starts report back on this thread, as
        /// under Application.Run: their completions wait in a queue that DoEvents runs.
        /// </summary>
        public static void OnUiThread(Action action)
        {
            System.Threading.SynchronizationContext old = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(Ui);
            // Keeps the message loops of the dialogs the handler opens from putting their own in.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try { action(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(old); }
        }

        /// <summary>
        /// Runs the window messages, then what the workers posted after them.
        /// </summary>
        public static void DoEvents()
        {
            Application.DoEvents();
            while (Ui.Posted.TryDequeue(out var post))
                post.Item1(post.Item2);
        }

        /// <summary>
        /// Runs DoEvents until every BackgroundWorker of the form has ended (its completion has run
        /// here), however long that takes, then once more for what the completion posted.
        /// </summary>
        public static void DoEventsUntilWorkersEnd(Form form)
        {
            var workers = form.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Where(f => typeof(System.ComponentModel.BackgroundWorker).IsAssignableFrom(f.FieldType)).ToList();
            while (workers.Any(f => (f.GetValue(form) as System.ComponentModel.BackgroundWorker)?.IsBusy == true))
                DoEvents();
            DoEvents();
        }

        private static readonly UiContext Ui = new UiContext();

        private class UiContext : System.Threading.SynchronizationContext
        {
            public readonly System.Collections.Concurrent.ConcurrentQueue<Tuple<System.Threading.SendOrPostCallback, object>> Posted = new System.Collections.Concurrent.ConcurrentQueue<Tuple<System.Threading.SendOrPostCallback, object>>();

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                Posted.Enqueue(Tuple.Create(d, state));
            }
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
