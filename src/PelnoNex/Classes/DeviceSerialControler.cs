/*
 * Serial-checking class whose methods return constants. Both serial checks return true for any
 * input, including null or empty. EncryptDate returns null and DecryptDate returns 0, whatever the
 * text.
 */
using System.Data.OleDb;
using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.BLL;

namespace PelnoNex.Classes
{
    class DeviceSerialControler
    {
        private Crypto pwHasher;
        private GeneralOperationDAL dataAccess;

        public DeviceSerialControler()
        {
        }

        public bool ExistsSerilaToDB(string serial)
        {
            return true;
        }

        public bool IsSerialValid(string serial)
        {
            return true;
        }

        private string EncryptDate()
        {
            return null;
        }

        private double DecryptDate(string activeDate)
        {
            return 0;
        }
    }
}
