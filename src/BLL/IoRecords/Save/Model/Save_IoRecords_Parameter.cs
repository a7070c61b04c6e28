/*
 * Holds one integer property, MyProperty, and has no other members.
 */
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.IOrecords.Save.Model
{
    public class Save_IoRecords_Parameter
    {
        public int MyProperty { get; set; }
    }
}
