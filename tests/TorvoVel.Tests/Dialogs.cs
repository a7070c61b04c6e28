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
