/*
 * Holds a view name, VwName, for personnel-filter events; it starts as "vwPersonel" until a caller
 * replaces it.
 */
namespace TorvoVel.UserControl.Filter
{
    public class UCFilterPersonelEventArgs
    {
        private string _vwName = "vwPersonel";
        public UCFilterPersonelEventArgs()
        {

        }
        public string VwName
        {
            get
            {
                return _vwName;
            }

            set
            {
                _vwName = value;
            }
        }
    }
}
