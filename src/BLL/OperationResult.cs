  
namespace TorvoVel.BLL
{
    /// <summary>
    /// Pairs a device operation with its status code, message and typed Result payload.
    /// </summary>
    public partial class OperationResult<T>
    {
        public DeviceOperation oper { set; get; }
        public string message { set; get; }
        public int RunStatus { set; get; }
        public T Result { set; get; }
    }
}
