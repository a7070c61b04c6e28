/*
 * Event data that carries the vwDevice picked in a single-device selection to
 * SingleDeviceSelectedEventHandler subscribers.
 */
using TorvoVel.DAL.LinQ;

namespace TorvoVel.UI.UserControls.Filter
{
    public delegate void SingleDeviceSelectedEventHandler(SingleDeviceSelectedEventArgs arg);

    public class SingleDeviceSelectedEventArgs
    {
        /// <summary>
        /// SelectedId's backing field; the constructor never sets it, so it stays 0 until a caller
        /// assigns it.
        /// </summary>
        int _selectedDeviceNo;
        vwDevice _deviceSelected;
        public SingleDeviceSelectedEventArgs(vwDevice DeviceSelected)
        {
            this.DeviceSelected = DeviceSelected;
        }
        public  int SelectedId
            {
            get { return _selectedDeviceNo; }
            set { _selectedDeviceNo =value; }
            }
        public vwDevice DeviceSelected
        {
            get { return _deviceSelected; }
            set { _deviceSelected = value; }
        }
    }
}
