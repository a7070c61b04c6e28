/*
 * A LogBase subclass whose two Log overloads both return true without reading their arguments. A
 * private generic helper lists the field names of a type through reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;


namespace Logging
{
    public class DBLogger : BaseClass.LogBase
    {
        private string connectionString;

        public override bool Log(LogMsgMaster message)
        {
            return true;
        }

        private List<string> getFieldName<T>()
        {
            // Only instance non-public members are asked for and only fields are kept, so public
            // fields and static fields never appear in the list.
            var v = typeof(T).GetMembers(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(m => m.MemberType == MemberTypes.Field)
                .Select(m => m.Name)
                .ToList();
            return v;
        }

        public override bool Log(LogMsgMaster msgMaster, List<LogMsgDetails> lstMsgDetail)
        {
            return true;
        }
    }
}
