/*
 * Output row with a DateTime date, an integer time, employee number, status, device number and
 * work code.
 */
using System;

namespace TorvoVel.Model.outputs
{
    public class DefaultOutput
    {
        public DateTime Date1 { get; set; }
        public int Time1 { get; set; }
        public long EmpNo { get; set; }
        public int Status1 { get; set; }
        public int DeviceNo { get; set; }
        public int WorkCode { get; set; }
        
    }
}
