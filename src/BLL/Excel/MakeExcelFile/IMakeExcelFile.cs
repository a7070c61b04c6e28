/*
 * Writes a generic list to a file path for a device number, returning an operation result.
 */
using TorvoVel.Common.PwEnums;
using System.Collections.Generic;

namespace TorvoVel.BLL.Excel.MakeExcelFile
{
    public interface IMakeExcelFile
    {
        OperationResult<ClsEnum.Result> CreateFile<T>(List<T> list, string filePath, string deviceNo);
    }
}
