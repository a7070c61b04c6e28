/*
 * Generic result carrier with two independent groups of outcome fields; nothing links them, so a
 * caller must read whichever group its producer fills.
 */
using System;
  
namespace TorvoVel.BLL
{
    public class OperationResult<T>
    {
        public DeviceOperation oper { set; get; }
        public string message { set; get; }
        public int RunStatus { set; get; }
        public T Result { set; get; }

        // The outcome fields of ApiConnect's face transfers.
        public bool Success { set; get; }
        public string ErrorMessage { set; get; }
        /// <summary>
        /// Separate from Result although both are typed T; setting one leaves the other at its
        /// default.
        /// </summary>
        public T Data { set; get; }
        public Exception Exception { set; get; }
    }
}
