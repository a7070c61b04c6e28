using System;

namespace TorvoVel.BLL.Communications
{
    /// <summary>
    /// The GeneralCommParameter columns GeneralOperationDAL.GetGeneralCommParameters reads: who
    /// made and last changed the row and when, the computer's number and name, its TCP port,
    /// connection and wait times, the screen reset time, how often personnel are sent, and
    /// whether and where files are saved by hand.
    /// </summary>
    public partial struct GeneralCommParameters_Fetch
    {
        public DateTime crDt;
        public string crNam;
        public DateTime LMdDt;
        public string LMdNam;
        public byte Nr;
        public string Nam;
        public int TCPPort;
        public short ConTim;
        public byte WTimC;
        public int aMScrResetT;
        public byte PersSenFreq;
        public bool ManualSaving;
        public string SavingPath;
    }
}
