namespace TorvoVel.BLL
{
    /// <summary>
    /// frmTransferInformation holds a GeneralOperationBll field and calls none of its members;
    /// GeneralOperationBll.cs (ZK wrapper, GeneralOperationDAL) joins this part when it is built.
    /// </summary>
    public partial class GeneralOperationBll
    {
    }
}
