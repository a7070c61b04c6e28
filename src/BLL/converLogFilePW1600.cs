/*
 * Turns device log records into rows of strings held in lstLogDevice. Records come either from a
 * file read as fixed 17-byte blocks or from an array already fetched from a device. Both paths
 * pass each record through toLog, which fills the date through computeDate and
 * LogClass.ChristToSolar, then the time and the card number. The array path also stores the rows
 * through PwDevices_Log: first the file name, then the details under the id it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using xLink.NetTypes;
using TorvoVel.Common;
using System.IO;
using TorvoVel.DAL;

namespace TorvoVel.BLL
{
    public class convertLogFilePW1600
    {
        private List<log1600> _logDevice;
        Utilities utilities;
        public List<log1600> lstLogDevice
        {
            get { return _logDevice; }
            set { _logDevice = value; }
        }

        public convertLogFilePW1600()
        {

        }

        #region ToString

        /// <summary>
        /// Reads a log file saved from a device (17 bytes a record: date 4, time 2, card 8, log
        /// type 1, log code 2 high byte first) into lstLogDevice.
        /// </summary>
        public void convertLogFile(string fullFileName, int deviceNr, out string msg)
        {
            msg = string.Empty;
            try
            {
                byte[] file = File.ReadAllBytes(fullFileName);
                var recs = new List<LOG_RECORD_TYPE>();
                // The loop stops at the last full record, so trailing bytes are ignored; e.g. a
                // 40-byte file yields records at offsets 0 and 17 and drops bytes 34..39. LogCode
                // bytes 0x01, 0x02 give 258.
                for (int i = 0; i + 17 <= file.Length; i += 17)
                    recs.Add(new LOG_RECORD_TYPE
                    {
                        Date = file.Skip(i).Take(4).ToArray(),
                        Time = file.Skip(i + 4).Take(2).ToArray(),
                        CardNr = file.Skip(i + 6).Take(8).ToArray(),
                        LogType = file[i + 14],
                        LogCode = (ushort)(file[i + 15] * 256 + file[i + 16])
                    });
                // The list is assigned only after every record is read, so a read error keeps the
                // previous list and puts the exception text in msg.
                _logDevice = recs.Select(toLog).ToList();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
        }

        #endregion

        #region from records
        /// <summary>
        /// Turns the first recCount records got from a device into lstLogDevice and saves them in
        /// the database under fileName.
        /// </summary>
        public void convertLogFile(LOG_RECORD_TYPE[] recs, int recCount, int deviceNr,
                                      string fileName, out string msg)
        {
            msg = string.Empty;
            // Take returns all records when recCount exceeds the array length, and an empty list
            // for zero or less. The list is replaced before saving, so it holds the rows even if
            // saving fails.
            _logDevice = recs.Take(recCount).Select(toLog).ToList();
            var dal = new PwDevices_Log();
            // || short-circuits, so InsertDetail runs only after InsertFileName succeeded and
            // supplied id. Exceptions from the database classes are not caught here.
            if (!dal.InsertFileName(fileName, deviceNr, out long id) || !dal.InsertDetail(_logDevice, id))
                msg = "The log of device " + deviceNr + " was not saved in the database";
        }

        private log1600 toLog(LOG_RECORD_TYPE r)
        {
            // The helpers' bool results are ignored. A field whose decoding failed is left as an
            // empty string, and Detail stays null.
            var log = new log1600 { LogType = r.LogType.ToString(), LogCode = r.LogCode.ToString() };
            computeDate(r.Date, out log.Date);
            computeTime(r.Time, out log.Time);
            copmuteCardNr(r.CardNr, out log.UserNumber);
            return log;
        }
        #endregion




        #region private mehtods
        private bool computeDate(byte[] b, out string solarDate)
        {
            try
            {
                if (b == null || b.Length == 0)
                {
                    solarDate = "";
                    return true;
                }

                short year = 0;
                // The date bytes are day, month, then a two-byte year with the high byte first;
                // e.g. {10, 5, 0x07, 0xE7} is 10 May 2023, which becomes 1445/02/05. An invalid
                // date or fewer than four bytes throws and is caught below.
                year = (short)((int)b[2] * 256 + b[3]);
                var month = b[1];
                var day = b[0];

                return computeDate(year, month, day, out solarDate);
            }
            catch (Exception ex)
            {
                solarDate = "";
                return false;
            }
        }



        private bool computeDate(short year, byte month, byte day, out string solarDate)
        {
            new LogClass().ChristToSolar(new DateTime(year, month, day), out solarDate, out string dayOfWeek, out short fYear, "/");

            return true;

        }

        private bool computeTime(byte[] b, out string time)
        {
            try
            {

                if (b == null || b.Length == 0)
                {
                    time = "";
                    return true;
                }


                // Each of the two bytes is zero-padded to two digits, e.g. {8, 5} gives 08:05.
                time = String.Concat((b[0] > 9 ? b[0].ToString() : "0" + b[0].ToString()),
                    ":", (b[1] > 9 ? b[1].ToString() : "0" + b[1].ToString()));


                return true;
            }
            catch (Exception ex)
            {
                time = "";
                return false;
            }
        }

        private bool copmuteCardNr(byte[] b, out string strCardNr)
        {
            try
            {
                if (b == null || b.Length == 0)
                {
                    strCardNr = "";
                    return true;
                }
                // Each of the eight bytes becomes one char with the same code, after a leading @;
                // e.g. the ASCII bytes of 00001234 give @00001234. Fewer than eight bytes throw,
                // which yields an empty string.
                strCardNr = "@";
                for (int i = 0; i <= 7; i++)
                {
                    strCardNr = strCardNr + ((char)b[i]).ToString();
                }
                return true;
            }
            catch (Exception ex)
            {
                strCardNr = "";
                return false;
            }
        }

        private void computeEspect(byte[] b, UInt16 logCode, ref log1600 _log1600)
        {
        }
        #endregion
    }

    /// <summary>
    /// Plain string fields filled by toLog; toLog does not set Detail.
    /// </summary>
    public class log1600
    {
        public string Date;
        public string Time;
        public string UserNumber;
        public string LogType;
        public string LogCode;
        public string Detail;

    }
}
