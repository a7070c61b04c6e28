/*
 * Three error kinds, implicitly numbered 0 to 2 in declaration order.
 */
namespace TorvoVel.ErrorHandling
{
    public enum ErrorTypes
    {
        NullRefrence,
        ArgumentException,
        CustomeDataGridViewCaptionChecking
    }
}
