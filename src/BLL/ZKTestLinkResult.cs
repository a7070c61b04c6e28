/*
 * Collects what the ZK link-test steps report: device details as strings and a message text.
 * Result is numeric, and ZKTestLink treats the run as a success only when it equals 1.
 */
using System;

namespace TorvoVel.BLL
{
    public class ZKTestLinkResult
    {
        public string FirmwareVersion { get; set; }
        public string DeviceStatusCount { get; set; }
        public string DeviceIP { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceDate { get; set; }
        public string DeviceTime { get; set; }
        public string CardFun { get; set; }
        public string NumberOfFaces { get; set; }
        public string FaceCapacity { get; set; }
        public string CountOfRemnantDefineFace { get; set; }
        public string Message_Results { get; set; }
        public Int16 Result { get; set; }
    }
}
