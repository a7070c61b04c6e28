/*
 * Turns attendance records into lines appended to one text file. The folder, file name and line
 * layout come from the first GeneralCommParameters row read at construction. DoCreateTextFile
 * makes sure the folder exists, then formats each record and passes the line to a writer that
 * creates the file if it is missing and appends to it. Results travel back as
 * EnumClass.fileOperations values, and only the can-not-create values make the run return false.
 */
namespace TorvoVel.BLL.IOrecords.TextFile
{
    using TorvoVel.BLL.IoRecords;
    using TorvoVel.Common.PwEnums;
    using TorvoVel.DAL.LinQ;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public class CreateTextFile
    {
        private string pathTextFileOutput;

        private string filenamePathTextFileOutput;

        private StreamWriter swTextFileOutput;

        private TorvoVel.Common.Utilities utilities;

        private GeneralCommParameter oGeneralCommParameter;

        /// <summary>
        /// Static, so each construction overwrites the file name for every instance in the process.
        /// </summary>
        private static string TextFileName;

        /// <summary>
        /// Reads the first GeneralCommParameters row (or a blank one) and takes the output path and
        /// text file name from it.
        /// </summary>
        public CreateTextFile()
        {
            using (var db = new PWComLinqDataContext())
                oGeneralCommParameter = db.GeneralCommParameters.FirstOrDefault() ?? new GeneralCommParameter();
            pathTextFileOutput = oGeneralCommParameter.PathTextFileOutput;
            TextFileName = oGeneralCommParameter.TextFileName;
        }

        /// <summary>
        /// Appends one line a record to the output text file; FormatTextFile picks the line layout
        /// (8- or 12-digit employee number, else a plain one). Returns false if the folder or file
        /// cannot be made, while the private file helpers report through EnumClass.fileOperations.
        /// </summary>
        public bool DoCreateTextFile(List<IoRecordModel> records, int gateID, int deviceNo, EnumClass.deviceFactoryType deviceType)
        {
            // An empty path returns false before any file work, and an existing folder passes as
            // DirectionIsExist. An empty record list then returns true without creating the file.
            if (string.IsNullOrEmpty(pathTextFileOutput) || CreateDirectory(pathTextFileOutput) == EnumClass.fileOperations.DirectionCanNotCreate)
                return false;
            foreach (var r in records)
            {
                // FormatTextFile is compared with the enum values cast to byte; any other value
                // falls through to the default layout.
                string line = oGeneralCommParameter.FormatTextFile == (byte)EnumClass.enumFormatTextFile._8Digital ? create8Digit(r, deviceNo)
                    : oGeneralCommParameter.FormatTextFile == (byte)EnumClass.enumFormatTextFile._12Digital ? create12Digit(r, deviceNo) : createDefaultTextFormat(r, deviceNo);
                // The first failed write ends the run, and the lines already appended stay in the
                // file.
                if (WriterToTextFileOutput(line, gateID, deviceNo) == EnumClass.fileOperations.fileCanNotCreate)
                    return false;
            }
            return true;
        }

        /// <summary>yyyyMMdd HHmm, the employee number in 12 digits, direction and device.</summary>
        private string create12Digit(IoRecordModel ioRecord, int deviceNr)
        {
            // Zero-padded fields run together with no separators; EmpNumber 1234, IoType 1 and
            // device 7 end the line with 000000001234, 01 and 007. A value longer than its pad is
            // written in full, not cut.
            return $"{ioRecord.Year:0000}{ioRecord.Months:00}{ioRecord.Day:00}{ioRecord.HH:00}{ioRecord.MM:00}{ioRecord.EmpNumber:000000000000}{ioRecord.IoType:00}{deviceNr:000}";
        }

        /// <summary>yyyyMMdd HHmm, the employee number in 8 digits, direction and device.</summary>
        private string create8Digit(IoRecordModel recordModel, int deviceNr)
        {
            // Same as the 12-digit layout, but the employee number is padded to 8 digits, so 1234
            // becomes 00001234.
            return $"{recordModel.Year:0000}{recordModel.Months:00}{recordModel.Day:00}{recordModel.HH:00}{recordModel.MM:00}{recordModel.EmpNumber:00000000}{recordModel.IoType:00}{deviceNr:000}";
        }

        private string createDefaultTextFormat(IoRecordModel rec, int deviceNr)
        {
            // fDate is written as it is; only the time parts are padded, and the fields are
            // separated by single spaces.
            return $"{rec.fDate} {rec.HH:00}:{rec.MM:00}:{rec.SS:00} {rec.EmpNumber} {rec.IoType} {deviceNr}";
        }

        private EnumClass.fileOperations WriterToTextFileOutput(string logMessage, int GateID, int deviceNr)
        {
            string name = string.IsNullOrEmpty(TextFileName) ? "IoRecords.txt" : TextFileName;
            var created = Create_File(pathTextFileOutput, name);
            if (created == EnumClass.fileOperations.fileCanNotCreate) return created;
            try
            {
                File.AppendAllText(Path.Combine(pathTextFileOutput, name), logMessage + System.Environment.NewLine);
                // Returns fileCreated for the first line of a new file and fileIsExists
                // afterwards, and the caller treats both as success.
                return created;
            }
            catch (IOException)
            {
                return EnumClass.fileOperations.fileCanNotCreate;
            }
        }

        private EnumClass.fileOperations Create_File(string FilePath, string FileName)
        {
            return Do_Create_File(FilePath, FileName, false);
        }

        private EnumClass.fileOperations Do_Create_File(string FilePath, string FileName, bool FileDelete)
        {
            string file = Path.Combine(FilePath, FileName);
            try
            {
                if (File.Exists(file) && !FileDelete) return EnumClass.fileOperations.fileIsExists;
                // Create_File passes false, so an existing file is kept and appended to rather
                // than emptied.
                File.WriteAllText(file, "");
                return EnumClass.fileOperations.fileCreated;
            }
            catch (IOException)
            {
                return EnumClass.fileOperations.fileCanNotCreate;
            }
        }

        private EnumClass.fileOperations CreateFileForTextFileOutput(string FilePath, string FileName, bool FileDelete)
        {
            return default(EnumClass.fileOperations);
        }

        private EnumClass.fileOperations CreateDirectory(string IosPath)
        {
            try
            {
                if (Directory.Exists(IosPath)) return EnumClass.fileOperations.DirectionIsExist;
                Directory.CreateDirectory(IosPath);
                return EnumClass.fileOperations.DirectionCreated;
            }
            catch (IOException)
            {
                return EnumClass.fileOperations.DirectionCanNotCreate;
            }
        }
    }
}
