/*
 * Thin wrappers over the platform's MessageBox, plus a row check for DataSet code.
 */
using System.Windows.Forms;

namespace TorvoVel.Common
{
    /// <summary>
    /// Shows the screens' messages.
    /// </summary>
    public class MessageUtils
    {
        public DialogResult showMessage(string text)
        {
            // Returns the button the user clicked; with only text, the box shows just OK.
            return MessageBox.Show(text);
        }

        public DialogResult showMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// Checks on DataSet rows.
    /// </summary>
    public static class DataSetHelper
    {
        public static bool RowIsInvalid(System.Data.DataRow row)
        {
            // HasErrors is true when the row or any of its columns has an error text set.
            return row.HasErrors;
        }
    }
}
