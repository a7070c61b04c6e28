/*
 * Person entry with an unsigned employee number, privilege, enabled flag, status type and last
 * modifier.
 */
namespace TorvoVel.Model
{
    public class Person
    {
        public uint EmpNo { get; set; }

        public int Privilege { get; set; }

        public bool Enabled { get; set; }

        public int StatusType { get; set; }

        public int LastModifier { get; set; }
    }
}
