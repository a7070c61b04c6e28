using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    /// <summary>
    /// A row a general procedure returns: how many rows it changed.
    /// </summary>
    public class SP_CALLRes
    {
        public int Result { get; set; }
    }

    /// <summary>
    /// Runs TorvoVel's general procedures (two int arguments, one result set of SP_CALLRes rows).
    /// </summary>
    public class BLLManager : IDisposable
    {
        private readonly PWComLinqDataContext db = new PWComLinqDataContext();

        public List<SP_CALLRes> ExecSP_General(string procedureName, int firstArgument, int secondArgument)
        {
            return db.ExecuteQuery<SP_CALLRes>("EXEC " + procedureName + " {0}, {1}", firstArgument, secondArgument).ToList();
        }

        public void Dispose()
        {
            db.Dispose();
        }
    }
}
