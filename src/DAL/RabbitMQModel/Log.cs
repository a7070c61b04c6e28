using System;
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.RabbitMQModel
{
    /// <summary>One line of the RabbitMQ receivers' log (table Log): what happened, on which machine, when.</summary>
    [Table(Name = "dbo.Log")]
    public class Log
    {
        [Column(Name = "id", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int id { get; set; }

        [Column(Name = "description", DbType = "NVarChar(max)")]
        public string description { get; set; }

        [Column(Name = "ip", DbType = "NVarChar(100)")]
        public string ip { get; set; }

        [Column(Name = "created_date", DbType = "DateTime")]
        public DateTime? created_date { get; set; }
    }
}
