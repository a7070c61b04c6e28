/*
 * Declares CopyToDevicesDAL, a class with no fields or methods.
 */
using System.Runtime.CompilerServices;

namespace TorvoVel.DAL
{
	public class CopyToDevicesDAL
	{
	}
}
