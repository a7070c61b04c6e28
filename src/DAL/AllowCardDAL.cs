/*
 * Declares AllowCardDAL, a class with no fields or methods.
 */
using System.Dynamic;

namespace TorvoVel.DAL
{
	public class AllowCardDAL
	{

	}
}
