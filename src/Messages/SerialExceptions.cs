using System;

namespace TorvoVel.Messages
{
    /// <summary>
    /// A device serial that is not 16 characters long.
    /// </summary>
    public class InvalidSerialException : Exception
    {
        public InvalidSerialException() : base("Invalid serial") { }
    }

    /// <summary>
    /// A device serial that is already in the database.
    /// </summary>
    public class SerialExistException : Exception
    {
        public SerialExistException() : base("Serial exists") { }
    }
}
