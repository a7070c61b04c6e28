using System.Runtime.InteropServices;

namespace TorvoVel.Common
{
    public partial class TorvoVelStructs
    {
        [StructLayout(LayoutKind.Sequential)]
        public partial struct Photologs1600
        {
            public int ID;
            public double EmpNo;
            public string PhotoName;
        }
    }
}
