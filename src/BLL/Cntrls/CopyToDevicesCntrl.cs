/*
 * Declares a class with only an empty constructor and no members.
 */
using TorvoVel.Common;
using TorvoVel.DAL;



namespace TorvoVel.BLL.Cntrls
{
    public class CopyToDevicesCntrl
    {
        public CopyToDevicesCntrl()
        {
        }

        #region Methods

        #endregion
    }
}
