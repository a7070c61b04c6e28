/*
 * Checks device serials and turns the current date period into hashes. IsSerialValid accepts only
 * 16-character serials, which are then passed to ExistsSerilaToDB. EncryptDate hashes the current
 * period. DecryptDate searches forward from the current period for the period whose hash matches.
 */
using TorvoVel;
using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.Messages;
using System;

namespace PelnoNex.Classes
{
    class DeviceSerialControler
    {
        Crypto pwHasher = new Crypto();
        GeneralOperationDAL dataAccess = new GeneralOperationDAL();
        public DeviceSerialControler()
        {
        }


        public bool ExistsSerilaToDB(String serial)
        {
            return false;
        }

        public bool IsSerialValid(String serial)
        {
            // A serial of any length other than 16 throws InvalidSerialException before the
            // existence check runs.
            if (serial.Length != 16)
                throw new InvalidSerialException();
            else if (ExistsSerilaToDB(serial))
            {
                throw new SerialExistException();
            }
            else
                return true;
        }

        private String EncryptDate()
        {
            String currentDateTimePeriod = GeneralMethods.GetCurrentDatePeriod();
            String hashedDate = pwHasher.GetHash(currentDateTimePeriod, PasswordHashMethod.SHA512);
            return hashedDate;
        }

        /// <summary>
        /// The period text must convert to a number, because each step adds 1 to it. The loop
        /// returns only when a hash matches activeDate and has no upper bound.
        /// </summary>
        private double DecryptDate(String activeDate)
        {
            String currentDateTimePeriod = GeneralMethods.GetCurrentDatePeriod();
            while (true)
            {
                
                String decodedDate = pwHasher.GetHash(currentDateTimePeriod, PasswordHashMethod.SHA256);
                if (decodedDate == activeDate)
                {
                    return Convert.ToDouble(currentDateTimePeriod);
                }
                double nextDate = Convert.ToDouble(currentDateTimePeriod) + 1;
                currentDateTimePeriod = nextDate.ToString();
            }
        }
    }
}
