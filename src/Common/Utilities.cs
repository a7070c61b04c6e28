/*
 * Gathers general helpers for a Windows Forms program in Utilities, and in a second namespace the
 * ClsEnum enumerations that name device commands, packet states, form codes, access levels and
 * result codes. The helpers that compute here work from their arguments alone. GetSpliteIndex
 * pulls a bracketed integer out of text, and miladiToShamsi and ConvertMiTyped turn a DateTime
 * into a Persian date string or a yyyyMMdd number. DigitsOnly filters key presses, and LogError
 * writes to System.Diagnostics.Trace. The only per-instance state is the withMessages flag fixed
 * at construction and the MessageUtils object built on first use, so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TorvoVel.BLL;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls.CustomGridEX;
using System.Globalization;

namespace TorvoVel.Common
{
    class Utilities
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReturnArrayByteToDecimal(byte[] Data1)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IndexOf(byte[] array, byte value, int offset)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void unzipDate(ushort x, ref ushort mYear, ref ushort mMonth, ref ushort mDay)
        {
        }


        private sealed class ByteParser
        {
            public byte tempForParsing;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ByteParser()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool TryParse(string text)
            {
                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string concatenatedArray(byte[] TempArray, int len)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string concatenatedArray(byte[] TempArray, int fromIndex, int toIndex)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string concatenatedArray(byte[] TempArray)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveImgFromDBOnHard(System.Data.Linq.Binary Img, string PathAndFileName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte CreateDirectory1(string fPath1)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte CreateDirectoryAndDeleteIfExist(string fPath)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ImageToBinary(string imagePath)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Drawing.Image BinaryToImage(System.Data.Linq.Binary binaryData)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyDictionaryToDictionary(Dictionary<string, string> baseDictionary, ref Dictionary<string, string> OutDictionary)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChristToSolar(DateTime MyDateTime, out string MyDate_Solar, out string MyDayOfWeek, out short MyYear, string MyDateSeparator)
        {
            MyDate_Solar = null;
            MyDayOfWeek = null;
            MyYear = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyFile(string SourcePathAndFilName, string DestinationPath, bool DeleteFileFromSourceFlag)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ChangeIpFormat(string inputIPAddress)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string changeLenghPasswordForViewInTxtBox(string Password)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string XorString(string MyStr)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write_Byte_ToFile(byte Item_Var, System.IO.FileStream _FileStream)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write_ushort_ToFile(ushort Item_Var, System.IO.FileStream _FileStream)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write_double_ToFile(double Item_Var, System.IO.FileStream _FileStream)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write_int_ToFile(int Item_Var, System.IO.FileStream _FileStream)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort Converter_ByteToUInt16(byte[] buff1, ref int index1)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort Converter_ByteToUShort(byte[] buff1, ref int index1)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Converter_ByteToString(byte[] buff1, ref int index1)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public float Converter_ByteToSingle(byte[] buff1, ref int index1)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort zipDate(ushort mYear, ushort mMonth, ushort mDay)
        {
            return 0;
        }

#region for upgrade

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PingHost(string host)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string BinaryToString(System.Data.Linq.Binary binaryData)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.Linq.Binary StringToBinary(string stringData)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ToBytes(string value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] StringToBytes(string value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToStringFromBytes(byte[] value)
        {
            return null;
        }

        public class BinaryCodec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string encode(string ascii)
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string decode(string binary)
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StringToBits(string stringData)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string StringToBits1(string stringData)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExecuteCommandSync(object command)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExecuteCommandAsync(string command)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ImageToBinary1(string imagePath)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Drawing.Image BinaryToImage1(System.Data.Linq.Binary binaryData)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string checkEmptythings(Control container)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Emptythings(Control container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int MaxCount(PWComLinqDataContext db_PWComLinq, string strFieldName, string StrTableNumber)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void changeEnable(Control ctrl, bool status)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void changeVisible(List<Control> lstctrl, bool status)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void changeVisible(Control ctrl, bool status, string tag = "")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StatusButton(EnumClass.E4Button status,out bool[] GetStaus)
        {
            GetStaus = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void checkIsEnterDigitChar(KeyPressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ValidateIPv4(string ipString)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void checkIsPipe_Char(KeyPressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void changeTag(Control ctrl, string strTag)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyListToList<T>(List<T> lstCopyFrom, ref List<T> lstCopyTo)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public short GetRecordStatus_IFace(short IoType)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public short GetConvertRecordStatusWithPwDllFormatForIFace(short IoType)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public short GetRecordStatus_PWxxxx(short IoType)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowTaskbarNotifier(string str)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double> extractCardNr(List<vwPersonnelsDevice> lstPepole)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsUserAccess(ClsEnum.FormCode menuCode)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsUserAccess(ClsEnum.FormCode menuCode, out ClsEnum.AccessUserToForm accessUser)
        {
            accessUser = ClsEnum.AccessUserToForm.noAccess;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteFile(string sourcePathWithFileName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<T> CheckList<T>(CustomGridEX gridEXInput, string ColNameSelected)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<T> CheckList<T>(Janus.Windows.GridEX.GridEX gridEXInput, string ColNameSelected)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void insertColumnSelectedToGrid(CustomGridEX cGrdEX)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectGridEX(CustomGridEX gridEXInput, bool checkMark )
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FilePathAndFileName> GetAllFilesInAllDirectoriesInThisPath(string pathNew_fps_Name)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FilePathAndFileName> GetAllFilesInDirectory(string pathNew_fps_Name)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ConvertBinaryFileToArrayByte(string filePath)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void deleteFilesAndFoldersInToBaseFolder(string SourcePath)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveFpBinaryFromDBOnHard(System.Data.Linq.Binary fp, string filePath,string directoryName, string fileName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyFileToTheNewPathAndDeleteThis(string sourceFileName,string desFileName,string fileName,  bool DeleteFileFromSourceFlag)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void copyAllFilesFromSourceToDes(string sourcePath, string descPath,bool isDeleteFiles)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void changeReadonlyAttribute(string configFilePath)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string BaudrateName(byte baudrate)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshGrid(CustomGridEX CustomGridEXInput, BindingSource bindingSourceInput, string frmName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowInNotePad(string msg)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshGrid<T>(CustomGridEX CustomGridEXInput, BindingSource bindingSourceInput, string frmName, string sqlStr)
        {
        }
#endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Stuff(string expression, int starting_position, int lenOfString, string str)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Stuff(char expression, int countOfExpression, int starting_position, int lenOfString, string str)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveLog(string msg, string pathName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AppendTextToFile(string Path_FileName1, string msg, string Date_Solar_Current1)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteInTextFile(string msg, string pathName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AppendTextToFile(string Path_FileName1, string msg)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Log(string logMessage, System.IO.TextWriter w, string Date_Solar_Current2)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string getCurrTimeInStr()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] Convert_IPStringToArray(string ip)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double Converter_ByteToDouble(byte[] buff1, int fromIndex, int toIndex)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long Converter_ByteToLong(byte[] buff1)
        {
            return 0L;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Converter_ByteToInt(byte[] buff1)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte CreateDirectoryIfNotExist(string fPath)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteFileIfExist(string path, string fullFileName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteOrAppendInTextFile(string msg, string pathName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double CutPartOfDecimal(double dDate)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getBonesFormat(PwEnums.EnumClass.enumSystemType deviceType, ref Dictionary<BonesFieldNames, BonesFormat> bonesFieldsFormat, ref int recordsLen)
        {
        }

        /// <summary>Hands a text to a control's thread (Control.Invoke).</summary>
        public delegate void del(string text);

        /// <summary>
        /// Fixed for the life of the instance: the parameterless constructor leaves it false, and
        /// only the one-argument constructor sets it.
        /// </summary>
        private readonly bool withMessages;

        /// <summary>
        /// Leaves every field at its default, so no MessageUtils exists until that property is
        /// first read.
        /// </summary>
        public Utilities()
        {
        }

        /// <summary>withMessages: the screen shows this helper's messages.</summary>
        public Utilities(bool withMessages)
        {
            this.withMessages = withMessages;
        }

        /// <summary>
        /// The number between the index-th open and the following close character of text; for
        /// "12<3> 45<6>" with '&lt;', '&gt;' and 2 it gives 6. 0 when there is none.
        /// </summary>
        public int GetSpliteIndex(string text, char open, char close, int index)
        {
            // at holds the position of the last opening character found; starting at -1 lets the
            // first search begin at position 0, and when index is 0 or negative it makes the
            // closing search below start at the front of text.
            int at = -1;
            // Each pass finds the next opening character after the previous one, so after the loop
            // at is the index-th opening character, counting from 1; in the example the passes
            // land at 2 and then 8. A null text throws NullReferenceException here or at the
            // closing search.
            for (int i = 0; i < index; i++)
            {
                at = text.IndexOf(open, at + 1);
                // Fewer than index opening characters exist, so there is no number to read and the
                // result is 0.
                if (at < 0) return 0;
            }
            // Only the first closing character after that opening one counts; later pairs are
            // ignored. In the example this is position 10.
            int end = text.IndexOf(close, at + 1);
            int value;
            // end > at fails when no closing character follows, since IndexOf gives -1, so the
            // result is 0. Otherwise the text between the two characters (position 9, length 1,
            // giving "6" in the example) goes through int.TryParse with the current culture. That
            // accepts surrounding spaces and a sign, so "< 7>" gives 7 and "<-3>" gives -3, while
            // "<>" or "<x>" gives 0, which looks the same as a real 0. With index 0 the substring
            // starts at the front of text, so "12>" gives 12.
            return end > at && int.TryParse(text.Substring(at + 1, end - at - 1), out value) ? value : 0;
        }

        /// <summary>The Persian (solar) date of a Gregorian date as yyyy/MM/dd; format 0 only.</summary>
        public string miladiToShamsi(DateTime date, int format)
        {
            // A new PersianCalendar is made on each call; its GetYear, GetMonth and GetDayOfMonth
            // throw ArgumentOutOfRangeException for dates outside the range that calendar
            // supports.
            var pc = new PersianCalendar();
            // The format zero-pads the year to four digits and the month and day to two, and uses
            // '/' whatever the current culture; the time of day plays no part.
            return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date));
        }

        private MessageUtils messageUtils;

        public MessageUtils MessageUtils
        {
            // Built on the first read and then returned on every later read from this instance, so
            // callers of one Utilities share a single MessageUtils while each new Utilities gets
            // its own.
            get { return messageUtils ?? (messageUtils = new MessageUtils()); }
        }

        /// <summary>
        /// Lets only digits and control keys (backspace and the like) into the box.
        /// </summary>
        public static void DigitsOnly(MaskedTextBox box, KeyPressEventArgs e)
        {
            // Setting Handled drops the keystroke. char.IsDigit accepts any Unicode decimal digit,
            // so Persian and Arabic-Indic digits get through as well as 0 to 9, and control
            // characters such as backspace pass so editing still works. Text pasted into the box
            // is not checked here.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Exception.ToString includes the type, message, stack trace and inner exceptions; the
        /// text reaches only the listeners attached to Trace, and a null ex throws
        /// NullReferenceException.
        /// </summary>
        public void LogError(Exception ex) => System.Diagnostics.Trace.WriteLine(ex.ToString());

        /// <summary>
        /// A Gregorian date as the number yyyyMMdd.
        /// </summary>
        public double ConvertMiTyped(DateTime date)
        {
            // The sum is computed as int and then widened to double: for 5 March 2024 it is
            // 20240000 + 300 + 5 = 20240305. The largest possible result, 99991231, fits in an
            // int, and the time of day is dropped.
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }
    }
}

namespace TorvoVel.Common.PwEnums
{
    /// <summary>
    /// Holds the enumerations as nested types, so callers write ClsEnum.Result, ClsEnum.FormCode
    /// and so on; each enum fixes its own underlying type, and values are stored or cast at that
    /// width.
    /// </summary>
    public class ClsEnum
    {
        public enum FingerprintType : short
        {
            /// <summary>
            /// SupremaI and SupremaV take no explicit value, so they continue from ZK as 26 and 27;
            /// default(FingerprintType) is 0, which no member names.
            /// </summary>
            ZK=25,
            SupremaI,
            SupremaV

        }
        public enum ProgressbarMode : byte
        {
            /// <summary>
            /// The values run 0 to 6 without gaps, so an unset ProgressbarMode reads as
            /// changeProgressAndPrintMessageIntoLable.
            /// </summary>
            changeProgressAndPrintMessageIntoLable = 0x00,
            endProgressAndshowNotify = 0x01,
            showMessage = 0x02,
            changeProgressbar = 0x03,
            PrintMessageIntoLable = 0x04,
            enableBtnDelete = 0x05,
            changeMaximumSizeOfProgress = 0x06


        }

        public enum FlashFileType:int
        {
            /// <summary>
            /// No values are given, so the members number from 0: xlsx is 0, csv 1, dat 2, E 3, F 4
            /// and unKnown 5. An unset value therefore reads as xlsx, not unKnown.
            /// </summary>
            xlsx,
            csv,
            dat,
            E,
            F,
            unKnown
                
        }
        public enum Comannds : byte
        {
            /// <summary>
            /// Codes run 1 to 29 without a gap, and the decimal entries continue the hex ones
            /// (SendPers = 24 is 0x18, deletePers = 26 is 0x1A). No command has the value 0, and a
            /// new member needs 30 or above to avoid reusing a code.
            /// </summary>
            SendDateTime = 0x01,
            GetRecords = 0x02,
            GetMemoryImage = 0x03,
            TestLink = 0x04,
            GetRecovery = 0x05,
            SendKeyCards = 0x06,
            SendTitles = 0x07,
            SendGroups = 0x08,
            SendAllowed = 0x09,
            ClearAllowed = 0x0A,
            SendWoFinger = 0x0B,
            ClearWoFinger = 0x0C,
            SendAlarms = 0x0D,
            SendActives = 0x0E,
            SendPassword = 0x0F,
            SendIOMode = 0x10,
            SendDayLight = 0x11,
            ClearActives = 0x12,
            ClearAlarms = 0x13,
            GetWoFinger = 0x14,
            SendInactivatedIface = 0x15,
            SendActivatedIface = 0x16,
            CreateDllObject = 0x17,
            SendPers = 24,
            receivedFace = 0x19,
            deletePers = 26,
            deleteFaceFromDb = 27,
            sendFace = 28,
            makeExcelFile = 29
        }

        public enum statusCommandIfaceGprs : byte
        {
            /// <summary>
            /// NotFetch shares 0 with READY and Fetched shares 1 with DONE, so each pair is one
            /// value. Comparing against either name matches both, and turning 0 or 1 back into text
            /// gives only one name of the pair.
            /// </summary>
            READY = 0x00,
            DONE = 0x01,
            // A queued iFace GPRS command as stored in IFaceGprsCommand.Status ("0", "1", "2"; DAL/GprsIfaceCommonicationDAL.cs).
            NotFetch = 0x00,
            Fetched = 0x01,
            Execute = 0x02
        }
        /// <summary>
        /// Declaration order is not numeric order: Start = 0 and Terminate = 1 sit among 16 to 20. The run
        /// 16, 17, 18, 20 leaves 19 unnamed, so casting 19 gives a value that Enum.IsDefined
        /// rejects.
        /// </summary>
        public enum enumStatusReceivedPacket : byte
        {
            Data16 = 16,

            Ack17 = 17,

            Ack18 = 18,

            Start = 0,

            Ack20 = 20,

            Terminate = 1,

            // What clsFrameAnalyse reads a frame as (BLL/clsFrameAnalyse.cs).
            IO = 2,
            /// <summary>
            /// IO through UnKnown fill 2 to 7, so together with Start and Terminate every value
            /// from 0 to 7 has a name; 8 to 15 and 19 do not.
            /// </summary>
            ACK16 = 3,
            NoData = 4,
            TimeOffsetDay = 5,
            Nonce = 6,
            UnKnown = 7
        }

        /// <summary>
        /// The 0 value is ZaltaVel, not None (None is 2). An unset Output field therefore means
        /// ZaltaVel.
        /// </summary>
        public enum Output : byte
        {
            ZaltaVel = 0x00,
            SqlServer = 0x01,
            None = 0x02,
            MQ = 0x03,
            Oracle = 0x04
        }

        public enum StampName : byte
        {
            /// <summary>
            /// There is no 0 member, so default(StampName) and any unset field hold an unnamed
            /// value that matches neither stamp.
            /// </summary>
            AttStamp = 0x01,
            OpStamp = 0x02,
        }

        public enum dwStatus : byte
        {
            /// <summary>
            /// Values 1 to 12 are contiguous, then the face counts jump to 0x15 and 0x16 (21 and
            /// 22). 0 and 13 to 20 have no name, so a cast from one of those numbers succeeds but
            /// Enum.IsDefined rejects it.
            /// </summary>
            NumberOfAdministrators = 0x01,
            NumberOfRegisteredUsers = 0x02,
            NumberOfFingerprintTemplatesInTheDevice = 0x03,
            NumberOfPasswords = 0x04,
            NumberOfOperationRecords = 0x05,
            NumberOfAttendanceRecords = 0x06,
            FingerprintTemplateCapacity = 0x07,
            UserCapacity = 0x08,
            AttendanceRecordCapacity = 0x09,
            ResidualFingerprintTemplateCapacity = 0x0A,
            ResidualUserCapacity = 0x0B,
            ResidualAttendanceRecordCapacity = 0x0C,
            FaceCapacity = 0x15,
            NumberOfFaces = 0x16,
        }

        public enum DeviceStatus : int
        {
            /// <summary>
            /// Numbering starts at 1, so 0, the default of an int-backed field, is none of the
            /// three states.
            /// </summary>
            IsOnline = 1,
            IsPushOn = 2,
            IsBusy = 3
        }

        public enum FormCode : byte
        {
            /// <summary>
            /// Codes start at 1 and skip 3, since 0x02 is followed by 0x04. From 4 the run is
            /// unbroken up to 26, with the decimal entries continuing the hex ones (GPRSIFace = 24
            /// is 0x18). 0 names no form.
            /// </summary>
            DevicesDefinition = 0x01,
            GatesDefinition = 0x02,
            GeneralCommParamSetting = 0x04,
            TransferInfoNoneAutoMaticGPRS = 0x05,
            OtherConnectionNoneAutoMatic = 0x06,
            UdpMonitoring = 0x07,
            Users_DefineForm = 0x08,
            Users_DefineAccessLevel = 0x09,
            Users_DefinePass = 0x0A,
            OtherConnectionAutoMatic = 0x0B,
            GeneralCommParamMonitoring = 0x0C,
            ConverBonesToDatabase = 0x0D,
            AutoInstructions = 0x0E,
            TransferInfoAutoMaticGPRS = 0x0F,
            DevicesAssignedToPersonnel = 0x10,
            EditInfoPersonnel = 0X11,
            SendFaceTemplate = 0X12,
            ReceiveFaceTemplate = 0x13,
            SendFngTemplate = 0x14,
            ReceiveFngTemplate = 0x15,
            SendInfoPersonnel = 0x16,
            OutputToCustomerDB=0x17,
            GPRSIFace=24,
            frmChangeEmployeeNumber=25,
            frmGetFpFromBioMini=26
        }

        /// <summary>
        /// Numbered 0 to 4 in the order noAccess, view, edit, admin, UserDefine. Stored as byte, so casting a
        /// wider integer above 255 wraps instead of failing.
        /// </summary>
        public enum AccessUserToForm : byte
        {
            noAccess = 0x00,
            view = 0x01,
            edit = 0x02,
            admin = 0x03,
            UserDefine = 0x04

        }

        public enum Result : short
        {
            /// <summary>
            /// Done is 0, so default(Result) reads as success, and Failed is 1. Among the small
            /// codes, 3 has no name, and 16 is skipped between Err_DeviceType and Connection.
            /// </summary>
            Done = 0,
            Failed = 1,
            ErrorInConnectToIFaceDevice = 2,
            /// <summary>
            /// Device-link errors take 1001 to 1010 (this entry plus the ERR_ entries from 1002
            /// below), and file, socket and protocol errors take 2000 to 2058. These blocks keep
            /// the numbers apart from the small codes and from the 3000s.
            /// </summary>
            ErrorInConnectToPWDevice = 1001,
            Default = 4,
            Stop = 5,
            SerialIsNotValid = 6,
            CanNotCreatePath = 7,

            ENCOM_0_DisableAuthenticate = 8,
            ENCOM_1_EnableAuthenticate = 9,

            ENCOM_0_isDiffrentWithDB = 10,
            ENCOM_1_isDiffrentWithDB = 11,
            Dose_Not_HaveKeyInDB_ChangeDeviceKey = 12,
            Error_In_Create_Path = 13,
            Error_In_Access_To_ZaltaVel = 14,
            Err_DeviceType=15,

            /// <summary>
            /// 2039 to 2045 sit between ERR_NOT_EQUAL_FNO (2038) and ERR_INVALID_HARDWARE (2046),
            /// so together the 2000 block has no gaps up to SaveChangesFailed at 2058.
            /// </summary>
            POOR_security = 2039,
            Authentication_needed = 2040,
            Authentication_pass1_needed = 2041,
            Change_Default_Key = 2042,
            Authentication_Max_Tries = 2043,
            Authentication_Failed = 2044,
            Invalid_Key_amount = 2045,
            /// <summary>
            /// The only negative value; it fits because Result is backed by short, whose range also
            /// bounds every other code here, the highest being 3103.
            /// </summary>
            only_OneUseage_Port =-200,

            ERR_LINK_ERR = 1002,
            ERR_BAUD_SET = 1003,
            ERR_BAD_MODEM_ID = 1004,
            ERR_BONES_CREATE = 1005,
            ERR_BONES_OPEN = 1006,
            ERR_BONES_WRITE = 1007,
            ERR_NOT_EQUAL_LEN = 1008,
            ERR_NO_RECORDS = 1009,
            ERR_TEXT_CREATE = 1010,

            ERR_FILE_CREATE = 2000,
            ERR_BAD_SUB = 2001,
            ERR_BAD_PTRS = 2002,
            ERR_FILE_OPEN = 2003,
            ERR_TEXT_FILE = 2004,
            ERR_MORE_RECORDS = 2005,
            ERR_SEND_DATA = 2006,
            ERR_SOCKET_GET = 2007,
            ERR_SOCKET_SEND = 2008,
            ERR_BAD_DEVICE = 2009,
            ERR_OLD_VERSION = 2010,
            ERR_GET_DAYS_FAILED = 2011,
            ERR_BAD_DATA_LEN = 2012,
            ERR_SAVE_IN_STRUCT = 2013,
            ERR_BAD_COOL_LEN = 2014,
            ERR_EMPTY_COOLDISK_FILE = 2015,
            ERR_BAD_COOLDISK_FILE = 2016,
            ERR_MEDIA_OPEN_ERROR = 2017,
            ERR_MEDIA_CLOSE_ERROR = 2018,
            ERR_BAD_SEQ_VALUE = 2019,
            ERR_BAD_FILE_LEN = 2020,
            ERR_REGISTERED = 2021,
            ERR_BAD_TMPL_LEN = 2022,
            ERR_INVALID_FILE = 2023,
            ERR_NOT_REGISTERED = 2024,
            ERR_BAD_REPEAT_SECS = 2025,
            ERR_NO_ITEMS_TO_SEND = 2026,
            ERR_BAD_GRP_CODE = 2027,
            errInvalidId = 2028,
            errInvalidIndex = 2029,
            errReadingData = 2030,
            ERR_MV_TIMEOUT = 2031,
            ERR_FILE_CHKSUM = 2032,
            ERR_FILE_NAME_LEN = 2033,
            ERR_FILE_FNO_LEN = 2034,
            ERR_FILE_CHK_LEN = 2035,
            ERR_FILE_BAD_AMOUNT = 2036,
            ERR_NOT_EQUAL_CHK = 2037,
            ERR_NOT_EQUAL_FNO = 2038,
            ERR_INVALID_HARDWARE = 2046,
            ERR_INVALID_APP = 2047,
            ERR_POOR_KEY = 2048,
            ERR_INVALID_VERSION = 2049,
            ERR_ENC_NOT_USED = 2050,
            ERR_INVALID_OPERATOR = 2051,
            ERR_INVALID_TEMPLATES_NO = 2052,
            ERR_INVALID_CMD = 2053,
            ERR_INVALID_ID = 2054,
            ERR_FILE_EXISTS = 2055,
            ERR_INVALID_PERS_In_RAM = 2056,
            ERR_ONLY_PW16xx = 2057,
            /// <summary>
            /// These four reuse 17 to 20, so by number they sit beside Done through Err_DeviceType
            /// rather than near the 2000 block around them.
            /// </summary>
            Connection = 17,
            NoData = 18,
            OK = 19,
            Error = 20,
            SaveChangesFailed = 2058,

            // Results the monitoring classes return.
            success = 3001,
            warning = 3002,
            error = 3003,
            unSuccess = 3004,
            /// <summary>
            /// success, SUCCESS and Success are three different values (3001, 3005, 3101), and
            /// error, ERROR and Error are 3003, 3102 and 20. These names differ only in letter
            /// case, so text parsed without case sensitivity cannot reliably pick the intended one.
            /// </summary>
            SUCCESS = 3005,
            SUCCESSFULLY_READ_FROM_DEVICE = 3006,
            FAILED_OPERATION = 3007,

            // Results the Cntrls return.
            Success = 3101,
            ERROR = 3102,
            bad = 3103,
        }

        public enum enumRunStatus : Int16
        {
            /// <summary>
            /// Values start at 1, so an unset enumRunStatus (0) matches no run mode;
            /// RunWithBuffersAndLoadPicFromHard = 3 continues the hex entries.
            /// </summary>
            RunWithDB=0x01,
            RunWithBuffers=0x02,
            RunWithBuffersAndLoadPicFromHard=3
        }

        public enum enumStatusCardNr:byte
        {
            /// <summary>
            /// Numbered 0 to 4 without gaps, so an unset value reads as Repeated.
            /// </summary>
            Repeated=0x00,
            Gheyremojaz=0x01,
            Vorodkhoroj=0x02,
            IsCut=0x03,
            EndDate=0x04
        }

        public enum Mode : byte
        {
            /// <summary>
            /// Values run 0 to 7 without gaps; view is 0, so an unset Mode reads as view.
            /// </summary>
            view = 0x00,
            send=0x01,
            delete=0x02,
            cancel=0x03,
            received=0x04,
            refresh=0x05,
            takhsis=0x06,
            get=0x07
            
        }

        /// <summary>Whether a record received from a device has been taken into the attendance data yet.</summary>
        public enum DataStatus : byte
        {
            /// <summary>
            /// default(DataStatus) is 0, which reads as UnDownload; only the value 1 means
            /// Downloaded.
            /// </summary>
            UnDownload = 0,
            Downloaded = 1
        }
    }
}
