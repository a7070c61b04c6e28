/*
 * Maps the dbo.PERSONNEL table for LINQ to SQL, keyed only by PERSID.
 */
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
    [Table(Name = "dbo.PERSONNEL")]
    public class PERSONNEL
    {
        [Column(IsPrimaryKey = true)]
        public int PERSID { get; set; }
    }
}
