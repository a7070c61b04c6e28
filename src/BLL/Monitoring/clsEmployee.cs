/*
 * Holds a person's number, card and id; TABLE and BADGENUMBER name the table and its number
 * column.
 */
namespace TorvoVel.BLL.Monitoring
{
    /// <summary>A person the monitoring code matches device records against (a Personnels row).</summary>
    public class clsEmployee
    {
        public const string TABLE = "Personnels";
        public const string BADGENUMBER = "EmpNo";

        public double BadgeNumber { get; set; }
        public double PersonCard { get; set; }
        public double CardNo { get { return PersonCard; } set { PersonCard = value; } }
        /// <summary>
        /// Both card properties read and write PersonCard; setting cardNo throws on text that
        /// double.Parse cannot read.
        /// </summary>
        public string cardNo { get { return PersonCard.ToString(); } set { PersonCard = double.Parse(value); } }
        public int PID { get; set; }
        public int No { get { return PID; } set { PID = value; } }
        public string name { get; set; }
    }
}
