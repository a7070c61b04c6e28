using System;

namespace TorvoVel.BLL
{
    /// <summary>The outcome fields of ApiConnect's face transfers.</summary>
    public partial class OperationResult<T>
    {
        public bool Success { set; get; }
        public string ErrorMessage { set; get; }
        public T Data { set; get; }
        public Exception Exception { set; get; }
    }
}
