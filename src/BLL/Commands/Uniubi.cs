/*
 * Declares an empty public class that has no members or behaviour.
 */
namespace TorvoVel.BLL.Commands
{
    public class Uniubi
    {
    }
}
