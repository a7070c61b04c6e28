using System.Runtime.InteropServices;

namespace TorvoVel.Common
{
    public class TorvoVelStructs
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct Photologs1600
        {
            public int ID;
            public double EmpNo;
            public string PhotoName;
        }
    }
}
