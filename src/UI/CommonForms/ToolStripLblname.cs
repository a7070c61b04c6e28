using System.Windows.Forms;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// A status-strip label whose shown text is its Message (user name, access level and the like).
    /// </summary>
    public class ToolStripLblname : ToolStripStatusLabel
    {
        public string Message
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
