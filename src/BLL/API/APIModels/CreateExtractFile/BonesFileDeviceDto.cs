using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.API.APIModels.CreateExtractFile
{
    /// <summary>
    /// Input for one gate's export file, filled in by the caller of CreateBonesFile.
    /// </summary>
    public class BonesFileDeviceDto
    {
        /// <summary>
        /// شماره سريال دروازه(یک بایت)
        /// </summary>
        public int deviceNo { get; set; }

        /// <summary>
        /// Null writes no serial bytes. Otherwise only its first 32 ASCII bytes enter the header
        /// checksum.
        /// </summary>
        public string serialNo { get; set; }

        /// <summary>
        /// تعداد تردد
        /// </summary>
        public int recCount;

        public int gateNo { get; set; }

        /// <summary>
        /// لیست تردد مربوط به دروازه
        /// </summary>
        public AttendanceLog[] Recs { get; set; }
        /// <summary>
        /// نام فایل استخوانبندی
        /// </summary>
        public string bonseName_Var;

        /// <summary>
        /// Picks the file-name prefix. Its enum member name also becomes the file extension.
        /// </summary>
        public EnumClass.FileType fType { get; set; }
    }
}
