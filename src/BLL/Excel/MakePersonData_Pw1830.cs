using Newtonsoft.Json;
using TorvoVel.BLL.Excel.MakeExcelFile;
using TorvoVel.BLL.Excel.Model.Excel_personData_1830;
using System.Collections.Generic;
using System.IO;


namespace TorvoVel.BLL.Excel
{
    /// <summary>
    /// IMakeExcelFile writer for Pw1830 staff data, built on Emp_1830 rows.
    /// </summary>
    public class MakePersonData_Pw1830 : IMakeExcelFile
    {
        #region "Create Text File"

        /// <summary>
        /// Create rows based on objects of list <see cref="T"/>
        /// </summary>
        /// <typeparam name="T">Need valid object as argument</typeparam>
        /// <param name="list">param type <see cref="IEnumerable{T}"/></param>
        /// <param name="sw"></param>
        private static void CreateRows<T>(List<T> list, StreamWriter sw)
        {
        }

        /// <summary>
        /// Create header based on <see cref="T"/> type arguments.
        /// Create before Crateing Rows
        /// </summary>
        /// <typeparam name="T">dynamic type but not optional</typeparam>
        /// <param name="list">IEnumerable of <see cref="T"/></param>
        /// <param name="sw">StreamWriter</param>
        private static void CreateHeader<T>(List<T> list, StreamWriter sw)
        {
        }

        #endregion

        /// <summary>
        /// Private and static, using no instance state. It maps a list of any type T to Emp_1830
        /// rows.
        /// </summary>
        private static List<Emp_1830> ConvertTo<T>(List<T> lst)
        {
            return default(List<Emp_1830>);
        }

        /// <summary>
        /// Public entry through IMakeExcelFile. It accepts any list type T, and deviceNo is passed
        /// as a string.
        /// </summary>
        public OperationResult<TorvoVel.Common.PwEnums.ClsEnum.Result> CreateFile<T>(List<T> list, string filePath, string deviceNo)
        {
           
            return default(OperationResult<TorvoVel.Common.PwEnums.ClsEnum.Result>);
        }
    }

}
