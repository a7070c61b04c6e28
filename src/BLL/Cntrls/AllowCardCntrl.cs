/*
 * Declares a class with only a parameterless constructor and no other members.
 */
using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;


namespace TorvoVel.BLL.Cntrls
{
    public class AllowCardCntrl
    {
        public AllowCardCntrl()
        {
        }

        #region Methods

        #endregion
    }
}
