namespace TorvoVel.BLL.IOrecords.TextFile
{
    using TorvoVel.BLL.IoRecords;
    using TorvoVel.BLL.IOrecords.convert.Helper;
    using TorvoVel.Common.PwEnums;
    using TorvoVel.DAL.LinQ;
    using System.Collections.Generic;
    using System.IO;

    public class CreateTextFile
    {
        private string pathTextFileOutput;

        private string filenamePathTextFileOutput;

        private StreamWriter swTextFileOutput;

        private TorvoVel.Common.Utilities utilities;

        private GeneralCommParameter oGeneralCommParameter;

        /// <summary>
        /// Static, so one value is shared by all CreateTextFile instances rather than held per
        /// object.
        /// </summary>
        private static string TextFileName;

        /// <summary>
        /// The constructor sets no fields, so the writer, paths, utilities and parameters all start
        /// as null.
        /// </summary>
        public CreateTextFile()
        {
        }

        /// <summary>
        /// The public entry returns a bool, while the private file helpers report through
        /// EnumClass.fileOperations values.
        /// </summary>
        public bool DoCreateTextFile(List<IoRecordModel> records, int gateID, int deviceNo, EnumClass.deviceFactoryType deviceType)
        {
            return true;
        }

        private string create12Digit(IoRecordModel ioRecord, int deviceNr)
        {
            return null;
        }

        private string create8Digit(IoRecordModel recordModel, int deviceNr)
        {
            return null;
        }

        private string createDefaultTextFormat(IoRecordModel rec, int deviceNr)
        {
            return null;
        }

        private EnumClass.fileOperations WriterToTextFileOutput(string logMessage, int GateID, int deviceNr)
        {
            return default(EnumClass.fileOperations);
        }

        /// <summary>
        /// Create_File and Do_Create_File differ by the FileDelete flag, which only the latter and
        /// CreateFileForTextFileOutput accept.
        /// </summary>
        private EnumClass.fileOperations Create_File(string FilePath, string FileName)
        {
            return default(EnumClass.fileOperations);
        }

        private EnumClass.fileOperations Do_Create_File(string FilePath, string FileName, bool FileDelete)
        {
            return default(EnumClass.fileOperations);
        }

        private EnumClass.fileOperations CreateFileForTextFileOutput(string FilePath, string FileName, bool FileDelete)
        {
            return default(EnumClass.fileOperations);
        }

        private EnumClass.fileOperations CreateDirectory(string IosPath)
        {
            return default(EnumClass.fileOperations);
        }
    }
}
