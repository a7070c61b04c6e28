/*
 * Holds the handlers that the RabbitMQ consumers call with each message's text, plus a lookup from
 * the active device to the personnel assigned to it. The four handlers return true without reading
 * the text, so every delivery that reaches them is acked.
 */
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.BLL.RabbitMQ.Jalrovia
{
    public partial class JalroviaFunctions
    {

        #region varibales

        private LogBLL _logBll;

        private JalroviaLogDAL _JalroviaLog;

        public LogBLL LogBll
        {
            get
            {
                if (_logBll == null)
                    _logBll = new LogBLL();
                return _logBll;
            }
            set { _logBll = value; }
        }

        /// <summary>
        /// Created on first access; there is no setter.
        /// </summary>
        public JalroviaLogDAL JalroviaLog
        {
            get
            {
                if (_JalroviaLog == null)
                    _JalroviaLog = new JalroviaLogDAL();

                return _JalroviaLog;
            }

        }

        #endregion

        #region Methods

        #region Event_Inserted_Person_V2_In_Jalrovia

        /// <summary>
        /// Returns true without reading data. Because it doesn't throw, the consumers ack every
        /// insert message.
        /// </summary>
        public bool Event_Inserted_Person_RabbitMQ(string data)
        {

            return true;
        }



        #endregion

        #region Event_Update_Person_V2_In_Jalrovia

        /// <summary>
        /// Same as the insert handler: does no work and returns true.
        /// </summary>
        public bool Event_Update_Person_RabbitMQ(string data)
        {
            return true;
        }


        #endregion

        #region Event_Update_CardEnable_In_Jalrovia

        /// <summary>
        /// Does no work and returns true, so card-update messages are acked.
        /// </summary>
        public bool Event_Update_CardEnable_RabbitMQ(string data)
        {
            return true;
        }

        #endregion

        #region Event_Delete_Person_V2_In_Jalrovia

        /// <summary>
        /// Does no work and returns true, so delete messages are acked.
        /// </summary>
        public bool Event_Delete_Person_RabbitMQ(string data)
        {
            return true;
        }

        #endregion

        #region Event_Send_Pers_To_PwDevice

        public void Event_Send_Pers_To_PwDevice()
        {
            // Picks the first device whose IsActive is "am_yes"; when no device matches, the
            // method does nothing.
            vwDevice objvwDevice = JalroviaLog._vwDevice.Where(d => d.IsActive == "am_yes").FirstOrDefault();

            if (objvwDevice != null)
            {
                string deviceNumberSelected = objvwDevice.SerialNumber;

                List<vwPersonnelsDevice> lstPersonels = FilterPersonel(deviceNumberSelected);

            }
        }

        #endregion


        #endregion

        /// <summary>The personnel assigned to the device with the given serial number.</summary>
        private List<vwPersonnelsDevice> FilterPersonel(string deviceSerialNumber)
        {
            // The context is disposed when the method returns, after both queries have been read
            // into lists.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // Several devices may share the serial number, so all their DeviceNo values are
                // collected. An unknown serial gives an empty list and therefore no personnel.
                List<int> deviceNos = db.vwDevices.Where(d => d.SerialNumber == deviceSerialNumber).Select(d => d.DeviceNo).ToList();
                return db.vwPersonnelsDevices.Where(p => deviceNos.Contains(p.DeviceNo)).ToList();
            }
        }
    }
}
