using System.Windows.Forms;

namespace TorvoVel.Common
{
    partial class Utilities
    {
        /// <summary>
        /// Lets only digits and control keys (backspace and the like) into the box.
        /// </summary>
        public static void DigitsOnly(MaskedTextBox box, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
    }
}
