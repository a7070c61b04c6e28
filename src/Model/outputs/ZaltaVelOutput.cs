/*
 * Declares an internal output class that has no members.
 */
namespace TorvoVel.Model.outputs
{
    class ZaltaVelOutput
    {
    }
}
