/*
 * A plain data holder with no logic of its own: every value is a settable property, most kept as
 * text, so whoever fills or reads it does any parsing or formatting.
 */
using System;
using System.Net.Mail;
using System.Net.Http;
using TorvoVel.DAL.LinQ;
using TorvoVel.DAL;
using System.Timers;
using DevComponents.DotNetBar;

namespace TorvoVel.BLL
{
    public class TestLinkResult
    {
        /// <summary>
        /// A single byte, unlike the text fields that follow; no range is checked here.
        /// </summary>
        public Byte TestLink_Var { get; set; }
        public string Message_Results_Var { get; set; }
        public string BiosVer { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string DateType { get; set; }
        public string FCards { get; set; }
        public string GrpCodes { get; set; }
        public string MemPercent { get; set; }
        public string Reader1 { get; set; }
        public string Reader2 { get; set; }
        public string ReaderActive { get; set; }
        public string Records { get; set; }
        public string Ser { get; set; }
        public string SysCode { get; set; }
        public string SysId { get; set; }
        public string Ver { get; set; }
        public bool IsGPRS { get; set; }
        public string Sup_iso_mode { get; set; }
    }
}
