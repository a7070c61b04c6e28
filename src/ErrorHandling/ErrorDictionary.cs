/*
 * String-to-string message table that ErrorHandler fills by XML deserialization.
 */
using System.Collections.Generic;

namespace TorvoVel.ErrorHandling
{
    public class ErrorDictionary : Dictionary<string, string>
    {
    }
}
