/*
 * Walks a control tree. GetControls yields every nested control depth-first, with each child's
 * descendants before the child itself. GetControlsState returns an empty string.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorvoVel.BLL
{
    public class CheckInputControls
    {


        public string GetControlsState(Control form)
        {

            return "";



        }


        static IEnumerable<Control> GetControls(Control form)
        {
            foreach (Control childControl in form.Controls)
            {
                foreach (var maybeControl in GetControls(childControl))
                    yield return maybeControl;

                yield return childControl;
            }
        }
    }
}
