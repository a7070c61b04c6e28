/*
 * Exposes a static factory method that takes a system-type enum and yields an IMakeExcelFile;
 * MakeExcel inherits it and adds no members.
 */
using TorvoVel.BLL.Excel.MakeExcelFile;
using TorvoVel.BLL.Excel.Model.Excel_personData_1830;
using TorvoVel.Common.PwEnums;
using System.Windows;


namespace TorvoVel.BLL.Excel
{
    public class MakeExcel:MakeExcelFactory
    {
    }
    public class MakeExcelFactory
    {
        public static IMakeExcelFile MakeExcelFileFactory(TorvoVel.Common.PwEnums.EnumClass.enumSystemType deviceType)
        {
            return default(IMakeExcelFile);
        }
    }
}
