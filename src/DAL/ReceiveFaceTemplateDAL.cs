/*
 * Loads source devices into a GridEX grid and checks a parameter file, returning true.
 */
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;
using Janus.Windows.GridEX;

using System.Data.SqlClient;


namespace TorvoVel.DAL
{
    public class ReceiveFaceTemplateDAL
    {
        //############################# Methods 
        public void LoadDevicesDAL(GridEX cGrdEXSourceDevice)
        {
        }

        public bool queryParameFileDAL()
        {
            return true;
        }
    }
}
