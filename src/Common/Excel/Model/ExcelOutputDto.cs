/*
 * Holds three integer counts: received, saved and repeated records.
 */
namespace TorvoVel.Common.Excel.Model
{
    public class ExcelOutputDto
    {
        public int CountRecived;
        public int CountSaved;
        public int CountRepeated;
    }
}
