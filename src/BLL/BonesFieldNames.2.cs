/*
 * Lists seven named fields; Nullable here is an enum member, not a type.
 */
namespace TorvoVel.BLL
{
    public enum BonesFieldNames
    {
        Date,
        Time,
        IoType,
        Almosanna,
        CheckSum,
        CardNumber,
        Nullable
    }
}
