/*
 * Holds a zkemkeeper CZKEMClass and a device for a ZK terminal; the constructor stores nothing,
 * Connect returns true without contacting a device, and the OnAttTransactionEx handler has an
 * empty body.
 */
using System.Windows.Forms;
using zkemkeeper;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.User;
using TorvoVel.DAL;

namespace TorvoVel.BLL.Monitoring
{
    public class ZKMonitoring_New
    {
        public zkemkeeper.CZKEMClass axCZKEM1;
        vwDevice device;
        public ZKMonitoring_New(vwDevice _device)
        {
           
        }

        public bool Connect()
        {
            return true;
        }
        void axCZKEM1_OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        {
        }
    }
}
