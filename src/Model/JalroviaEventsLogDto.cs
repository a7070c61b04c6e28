/*
 * Log entry that CustomMapper maps to, carrying a JSON payload, type, status with its time,
 * creation time and message.
 */
using System;

namespace TorvoVel.Model
{
    public class JalroviaEventsLogDto
    {
        public string JsonData { get; set; }
        public string Type { get; set; }
        public int Status { get; set; }
        public DateTime StatusDateTime { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string Message { get; set; }
    }
}
