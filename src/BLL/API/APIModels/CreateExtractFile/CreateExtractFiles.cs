/*
 * Writes one binary extract file for a gate from a BonesFileDeviceDto. CreateBonesFile builds a
 * timestamped name, opens a fresh file on the Desktop and writes a header that carries an XOR
 * check byte. It then writes the attendance records twice, in two blocks of 18 bytes per record.
 * The Write_*_ToFile helpers all write little-endian through the shared _FileStream field, so they
 * only work while CreateBonesFile has that stream open. LogBll must be set before CreateBonesFile
 * runs, and exceptions raised inside its body are caught, logged and turned into a false result.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.Common.PwEnums;
using static TorvoVel.Common.TorvoVelStructs;

namespace TorvoVel.BLL.API.APIModels.CreateExtractFile
{
    public class CreateExtractFiles
    {
        #region 项目变量

        /// <summary>
        /// Shared by every Write_*_ToFile helper; CreateBonesFile assigns it before the first write
        /// and closes it after the last, so a helper called before any file was opened hits a null
        /// stream.
        /// </summary>
        FileStream _FileStream;
        /// <summary>
        /// Used by CreateBonesFile in the SequenceLogID check, on success and inside its catch, so
        /// it has to be assigned before that method is called.
        /// </summary>
        public LogBLL LogBll { get; set; }

        #endregion 项目变量

        #region 文件写入

        /// <summary>
        /// Appends one byte at the stream's current position; the catch only rethrows, so any IO
        /// exception reaches CreateBonesFile's catch unchanged.
        /// </summary>
        private void Write_Byte_ToFile(byte Item_Var)
        {
            try
            {
                byte[] buffer = new byte[] { Item_Var };
                _FileStream.Write(buffer, 0, 1);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Low byte first: 0x1234 goes to the file as 34 12, the same order CreateBonesFile uses
        /// when it folds xVar and xzVar into the check byte.
        /// </summary>
        private void Write_ushort_ToFile(ushort Item_Var)
        {
            try
            {
                byte[] buffer = new byte[2];
                buffer[0] = (byte)Item_Var;
                buffer[1] = (byte)(Item_Var >> 8);

                _FileStream.Write(buffer, 0, 2);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Four bytes, low byte first: 0x01020304 is written 04 03 02 01, and -1 becomes FF FF FF
        /// FF from its two's-complement bits.
        /// </summary>
        private void Write_int_ToFile(int Item_Var)
        {
            try
            {
                byte[] buffer = new byte[4];
                buffer[0] = (byte)Item_Var;
                buffer[1] = (byte)(Item_Var >> 8);
                buffer[2] = (byte)(Item_Var >> 16);
                buffer[3] = (byte)(Item_Var >> 24);

                _FileStream.Write(buffer, 0, 4);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes UTF-16LE code units, two bytes per char, with no length prefix and no terminator,
        /// so a reader has to learn the length some other way.
        /// </summary>
        private void Write_string_ToFile(string Item_Var)
        {
            try
            {
                byte[] array = System.Text.Encoding.Unicode.GetBytes(Item_Var);
                _FileStream.Write(array, 0, array.Length);
            }
            catch
            {
                throw;
            }
        }

        #endregion 文件写入

        #region 加密并生成文件

        /// <summary>
        /// Falls back to the Desktop when the given folder is null, empty or missing; fType plays
        /// no part in the result.
        /// </summary>
        public string GetPathSave(string GeneralCommParameter_SavePath, EnumClass.FileType fType)
        {
            string path = GeneralCommParameter_SavePath;

            if (string.IsNullOrEmpty(path) || !System.IO.Directory.Exists(path))
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            return path;
        }
        
        /// <summary>
        /// Returns true only if every step inside the try succeeds, the final log call included;
        /// any exception there disposes the stream, is logged, and yields false.
        /// </summary>
        public bool CreateBonesFile(BonesFileDeviceDto devicedto)
        {

            string Path_Object;
            bool Res_Var = true;

            ushort xVar, xzVar;
            byte Data2Zip_Var = 0;
            int i;
            byte TmpChar_1;
            

            // Scratch buffer reused for the A20 checksum input and for each record, which is why
            // each section clears the slots it relies on before filling them.
            byte[] B_Buffer = new byte[96];
            byte[] NameBuffer = new byte[32];
            // Written in A21 and folded into the check byte; while all eight bytes are zero they
            // leave the check byte unchanged.
            byte[] KeyBuffer = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            string devicename;

            // The prefix follows fType and the suffix is the local time to the second. Device 7
            // gives "fube_khorooj7_" under mayanspk but "fube_khorooj_7_" in the default case, so
            // the two names differ by an underscore.
            switch (devicedto.fType)
            {
                case EnumClass.FileType.mayanspk:
                    devicename = "fube_khorooj" + Convert.ToString(devicedto.deviceNo)+"_"+ DateTime.Now.ToString("yyMMdd_HHmmss");
                    devicedto.bonseName_Var = devicename;
                    break;
                case EnumClass.FileType.nah665:
                    devicename = "nah665_" + Convert.ToString(devicedto.deviceNo) + "_" + DateTime.Now.ToString("yyMMdd_HHmmss");
                    devicedto.bonseName_Var = devicename;
                    break;
                case EnumClass.FileType.merLabRpi:
                    devicename = "IQ199392_" + Convert.ToString(devicedto.deviceNo) + "_" + DateTime.Now.ToString("yyMMdd_HHmmss");
                    devicedto.bonseName_Var = devicename;
                    break;
                default:
                    devicename = "fube_khorooj_" + Convert.ToString(devicedto.deviceNo) + "_" + DateTime.Now.ToString("yyMMdd_HHmmss");
                    devicedto.bonseName_Var = devicename;
                    break;
            }

            // The enum member name becomes the extension, so nah665 files end in ".nah665".
            // Because "" is passed, GetPathSave always returns the Desktop, and the backslash
            // separator assumes Windows paths.
            Path_Object = GetPathSave("", devicedto.fType) + "\\" + devicename + "." + devicedto.fType;


            try
            {
                #region opening file

                // Deleting first matters because OpenOrCreate does not truncate: an older, longer
                // file with the same name would otherwise keep its trailing bytes after the new
                // content.
                if (File.Exists(Path_Object))
                {
                    File.Delete(Path_Object);
                }

                _FileStream = new FileStream(Path_Object, FileMode.OpenOrCreate);

                #endregion

                #region fill header & write to file

                xVar = zipDate(Convert.ToUInt16(CommonMethods.GetSystemDateType() == DateType.Shamsi ? CommonMethods.Miladi2ShamsiAPI(DateTime.Now.Year) : DateTime.Now.Year),
       Convert.ToUInt16(CommonMethods.GetSystemDateType() == DateType.Shamsi ? CommonMethods.Miladi2ShamsiAPI(DateTime.Now.Month) : DateTime.Now.Month),
       Convert.ToUInt16(CommonMethods.GetSystemDateType() == DateType.Shamsi ? CommonMethods.Miladi2ShamsiAPI(DateTime.Now.Day) : DateTime.Now.Day));

                xzVar = zipDate((ushort)DateTime.Now.Hour, (ushort)DateTime.Now.Minute, (ushort)DateTime.Now.Second);

                #region bstruct (64 Byte)

                #region atype(4)

                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);

                // Data2Zip_Var is the running XOR check byte of the header. It covers atype,
                // SerialNo, xVar, xzVar and KeyBuffer, but not the three A20 bytes or the four
                // zeros that open A21.
                Data2Zip_Var = (byte)(Data2Zip_Var ^ 0x00);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ 0x00);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ 0x00);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ 0x00);

                #endregion

                #region SerialNo(32)

                for (i = 0; i < 32; i++)
                {
                    NameBuffer[i] = 0x00;
                }

                // A null serialNo leaves 32 zero bytes, and Encoding.ASCII turns any character
                // outside ASCII into '?'.
                if (devicedto.serialNo!=null)
                {
                    byte[] serialBytes = Encoding.ASCII.GetBytes(devicedto.serialNo);
                    // The file and the checksum both get the first 32 ASCII bytes, zero-padded.
                    Array.Copy(serialBytes, NameBuffer, Math.Min(serialBytes.Length, NameBuffer.Length));
                }
                _FileStream.Write(NameBuffer, 0, 32);

                // XOR over all 32 serial bytes; the zero padding has no effect on the result.
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[0]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[1]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[2]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[3]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[4]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[5]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[6]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[7]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[8]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[9]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[10]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[11]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[12]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[13]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[14]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[15]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[16]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[17]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[18]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[19]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[20]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[21]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[22]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[23]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[24]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[25]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[26]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[27]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[28]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[29]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[30]);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ NameBuffer[31]);
                #endregion

                #region xVar(2)

                // Low byte then high byte, matching the two XOR steps that follow.
                Write_ushort_ToFile(xVar);

                Data2Zip_Var = (byte)(Data2Zip_Var ^ (byte)xVar);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ (byte)(xVar >> 8));

                #endregion

                #region xzVar(2)

                Write_ushort_ToFile(xzVar);

                Data2Zip_Var = (byte)(Data2Zip_Var ^ (byte)xzVar);
                Data2Zip_Var = (byte)(Data2Zip_Var ^ (byte)(xzVar >> 8));

                #endregion

                #region A20(24) --變成Len為-2

                // Only the first 24 slots are cleared, because that is the length handed to
                // InfoMatWriteChkSum below.
                for (i = 0; i < 24; i++)
                {
                    B_Buffer[i] = 0x00;
                }
                
                // Bytes 0 and 1 hold recCount minus 2, low byte first, so recCount 10 gives 08 00.
                // The value comes from the recCount field, not from Recs.Length, and recCount 1
                // wraps to FF FF.
                B_Buffer[0] = (byte)(devicedto.recCount - 2);
                B_Buffer[1] = (byte)((devicedto.recCount - 2) >> 8);

                // The checksum of those 24 bytes is written as three bytes: 0 gives 00 00 00, 1
                // gives 00 00 01, 2 gives 00 00 02 and 3 gives 00 01 01.
                if (CommonMethods.InfoMatWriteChkSum(B_Buffer, 24) == 0x00)
                {
                    Write_Byte_ToFile(0x00);
                    Write_Byte_ToFile(0x00);
                    Write_Byte_ToFile(0x00);
                }
                else
                {
                    if (CommonMethods.InfoMatWriteChkSum(B_Buffer, 24) == 0x01)
                    {
                        Write_Byte_ToFile(0x00);
                        Write_Byte_ToFile(0x00);
                        Write_Byte_ToFile(0x01);
                    }
                    else
                    {
                        if (CommonMethods.InfoMatWriteChkSum(B_Buffer, 24) == 0x02)
                        {
                            Write_Byte_ToFile(0x00);
                            Write_Byte_ToFile(0x00);
                            Write_Byte_ToFile(0x02);
                        }
                        else
                        {
                            if (CommonMethods.InfoMatWriteChkSum(B_Buffer, 24) == 0x03)
                            {
                                Write_Byte_ToFile(0x00);
                                Write_Byte_ToFile(0x01);
                                Write_Byte_ToFile(0x01);
                            }
                            else
                            {
                                // Any other value v is written as v, v-1, v-2, so 5 gives 05 04
                                // 03. The values below 4 are all handled by the branches above.
                                byte xVar5 = CommonMethods.InfoMatWriteChkSum(B_Buffer, 24);

                                Write_Byte_ToFile(xVar5);
                                Write_Byte_ToFile((byte)(xVar5 - 1));
                                Write_Byte_ToFile((byte)(xVar5 - 2));
                            }
                        }
                    }
                }

                #endregion

                #region A21(8)

                // These four zeros stand before the key and stay out of the check byte.
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);

                for (i = 0; i < KeyBuffer.Length; i++)
                {
                    TmpChar_1 = KeyBuffer[i];
                    Write_Byte_ToFile(KeyBuffer[i]);
                    Data2Zip_Var = (byte)(Data2Zip_Var ^ TmpChar_1);
                }

                #endregion

                #region A22(24)

                // The finished check byte is written four times; nothing written after this point
                // feeds into it.
                Write_Byte_ToFile(Data2Zip_Var);
                Write_Byte_ToFile(Data2Zip_Var);
                Write_Byte_ToFile(Data2Zip_Var);
                Write_Byte_ToFile(Data2Zip_Var);

                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);

                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);

                Write_Byte_ToFile(0x55);    //این مقدار در روش فعلی در صورت ایجاد استخوانبندی برای اطلاعات رخداده در 24
                //ساعت گذشته  محقق می شود. بنابراین چند بایت برای این کار استفاده نمی   شود.
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);

                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                Write_Byte_ToFile(0x00);
                // Only the low byte of deviceNo is kept, so device 300 is stored as 44.
                Write_Byte_ToFile((byte)devicedto.deviceNo);

                #endregion

                #region b_struct db 96 dup (0)

                // Cleared in full before the records, so any slot the first block leaves unset
                // reads as zero.
                for (i = 0; i < 96; i++)
                {
                    B_Buffer[i] = 0x00;
                }

                // A null Recs throws here, after the header is already written, and the catch
                // turns that into false.
                int MaxJ = devicedto.Recs.Length;

                for (i = 0; i < devicedto.Recs.Length; i++)
                {
                    // Consecutive records must have SequenceLogIDs that rise by exactly 1. A pair
                    // such as 5 then 7 logs and throws, which ends in false, but the records
                    // before that pair are already in the file.
                    if (i + 1 < MaxJ)
                    {
                        if ((devicedto.Recs[i].SequenceLogID + 1) != devicedto.Recs[i + 1].SequenceLogID)
                        {
                            LogBll.WriteLogFile("SequenceLogID Is Bad", "", -1);
                            throw new Exception("SequenceLogID Is Bad");
                        }
                    }


                    AttendanceLog LogRec = devicedto.Recs[i];

                    // Only the three low bytes of PersonId are kept, low byte first: 0x01020304 is
                    // stored as 04 03 02.
                    B_Buffer[0] = (byte)LogRec.PersonId;
                    B_Buffer[1] = (byte)(LogRec.PersonId >> 8);
                    B_Buffer[2] = (byte)(LogRec.PersonId >> 16);
                    B_Buffer[3] = (byte)LogRec.PersonIdType;

                    B_Buffer[4] = LogRec.Year;
                    B_Buffer[5] = LogRec.Month;
                    B_Buffer[6] = LogRec.Day;
                    B_Buffer[7] = LogRec.Hour;
                    B_Buffer[8] = LogRec.Minute;

                    // The first block stores MaskType plus 2, so 0 becomes 2; the second block
                    // stores MaskType unchanged.
                    B_Buffer[9] = (byte)(LogRec.MaskType + 2);             //蒙版

                    B_Buffer[10] = (byte)LogRec.TemperatureType;    //正常体温
                    B_Buffer[11] = (byte)LogRec.AccessStatus;
                    B_Buffer[12] = (byte)LogRec.AccessStateType;    //禁止通行
                    B_Buffer[13] = (byte)LogRec.RecModeType;    //验证方式
                    B_Buffer[14] = (byte)LogRec.RecType;    //未知人员
                    B_Buffer[15] = (byte)LogRec.isOnSchedule;        //未在班表上

                    // Stored as tenths above 12.2, truncated. For example, 36.6 gives 244, written
                    // F4 00. Below 12.2, bytes 16 and 17 are zero.
                    if (Convert.ToDouble(LogRec.Temperature) >= 12.2)
                    {
                        xVar = (ushort)((Convert.ToDouble(LogRec.Temperature) - 12.2) * 10);

                        xVar = (ushort)Math.Abs(xVar);
                        B_Buffer[16] = (byte)xVar;
                        B_Buffer[17] = (byte)(xVar >> 8);
                    }
                    else
                    {
                        B_Buffer[16] = 0x00;
                        B_Buffer[17] = 0x00;
                    }
                    
                    // Each record takes 18 bytes in this order: person id and id type, then access
                    // state, mode, rec type and schedule flag, then year, month, day, hour and
                    // minute, then mask, temperature type, access status and the two temperature
                    // bytes. The write order does not follow the slot numbers.
                    Write_Byte_ToFile(B_Buffer[0]);
                    Write_Byte_ToFile(B_Buffer[1]);
                    Write_Byte_ToFile(B_Buffer[2]);
                    Write_Byte_ToFile(B_Buffer[3]);

                    Write_Byte_ToFile(B_Buffer[12]);
                    Write_Byte_ToFile(B_Buffer[13]);
                    Write_Byte_ToFile(B_Buffer[14]);
                    Write_Byte_ToFile(B_Buffer[15]);

                    Write_Byte_ToFile(B_Buffer[4]);
                    Write_Byte_ToFile(B_Buffer[5]);
                    Write_Byte_ToFile(B_Buffer[6]);
                    Write_Byte_ToFile(B_Buffer[7]);

                    Write_Byte_ToFile(B_Buffer[8]);

                    Write_Byte_ToFile(B_Buffer[9]);

                    Write_Byte_ToFile(B_Buffer[10]);
                    Write_Byte_ToFile(B_Buffer[11]);

                    Write_Byte_ToFile(B_Buffer[16]);
                    Write_Byte_ToFile(B_Buffer[17]);
                }
                #endregion

                #region b_struct_xz db 48 dup (0)   --0x00
                for (i = 0; i < 48; i++)
                {
                    B_Buffer[i] = 0x00;
                }

                // The second block repeats every record in the same 18-byte order. It differs in
                // the unadjusted mask value and in taking the date from the copies in slots 18 to
                // 22.
                for (i = 0; i < devicedto.Recs.Length; i++)
                {
                    AttendanceLog LogRec = devicedto.Recs[i];

                    B_Buffer[0] = (byte)LogRec.PersonId;
                    B_Buffer[1] = (byte)(LogRec.PersonId >> 8);
                    B_Buffer[2] = (byte)(LogRec.PersonId >> 16);
                    B_Buffer[3] = (byte)LogRec.PersonIdType;

                    // Slots 18 to 22 get a copy of the date and time, and the writes below read
                    // those copies.
                    B_Buffer[4] = B_Buffer[18] = LogRec.Year;
                    B_Buffer[5] = B_Buffer[19] = LogRec.Month;
                    B_Buffer[6] = B_Buffer[20] = LogRec.Day;
                    B_Buffer[7] = B_Buffer[21] = LogRec.Hour;
                    B_Buffer[8] = B_Buffer[22] = LogRec.Minute;

                    B_Buffer[9] = (byte)(LogRec.MaskType); 

                    B_Buffer[10] = (byte)(LogRec.TemperatureType); 
                    B_Buffer[11] = (byte)(LogRec.AccessStatus);
                    B_Buffer[12] = (byte)LogRec.AccessStateType;    //禁止通行
                    B_Buffer[13] = (byte)LogRec.RecModeType;    //验证方式
                    B_Buffer[14] = (byte)LogRec.RecType;    //未知人员
                    B_Buffer[15] = (byte)LogRec.isOnSchedule;        //未在班表上

                    Write_Byte_ToFile(B_Buffer[0]);
                    Write_Byte_ToFile(B_Buffer[1]);
                    Write_Byte_ToFile(B_Buffer[2]);
                    Write_Byte_ToFile(B_Buffer[3]);

                    Write_Byte_ToFile(B_Buffer[12]);
                    Write_Byte_ToFile(B_Buffer[13]);
                    Write_Byte_ToFile(B_Buffer[14]);
                    Write_Byte_ToFile(B_Buffer[15]);

                    Write_Byte_ToFile(B_Buffer[18]);
                    Write_Byte_ToFile(B_Buffer[19]);
                    Write_Byte_ToFile(B_Buffer[20]);
                    Write_Byte_ToFile(B_Buffer[21]);


                    Write_Byte_ToFile(B_Buffer[22]);

                    Write_Byte_ToFile(B_Buffer[9]);

                    Write_Byte_ToFile(B_Buffer[10]);
                    Write_Byte_ToFile(B_Buffer[11]);

                    // This loop never sets slots 16 and 17, so they keep the zeros from the
                    // clearing above and every record in this block carries 00 00 for temperature.
                    Write_Byte_ToFile(B_Buffer[16]);
                    Write_Byte_ToFile(B_Buffer[17]);
                }

                #endregion

                #endregion

                #region Close File
                // Closing here flushes all bytes to disk before the success message is logged.
                _FileStream.Close();
                _FileStream.Dispose();
                #endregion

                #region write in logfile

                LogBll.WriteLogFile(string.Format("دروازه {0}" + "فایل استخوان بندی با حجم " + "{1}" + " + بایت ایجاد شد", new string[] { Convert.ToString(devicedto.deviceNo), Convert.ToString(devicedto.Recs.Length * 96) }), "synCreateRqExtractedFile", 2);

                #endregion

                #endregion
            }
            catch(Exception ex) 
            {
                // Disposing releases the file handle so a later call can delete and recreate the
                // same name.
                if (_FileStream != null) _FileStream.Dispose();
                LogBll.WriteLogFile(ex.Message, "create_extract_file", 2);
                Res_Var = false;
            }

            return Res_Var;
        }
        
        /// <summary>
        /// Combines three values into one ushort through shift-and-add loops. CreateBonesFile
        /// passes year, month and day for xVar, and hour, minute and second for xzVar.
        /// </summary>
        private ushort zipDate(ushort mYear, ushort mMonth, ushort mDay)
        {
            ushort xVar, TmpChar_1, i;

            ushort RetVal_Var = 0x0000;

            // The day is lowered by one and offset by 27 modulo 32: day 1 gives 27, and day 6
            // gives 0.
            TmpChar_1 = (ushort)((mDay - 1 + 0x1b) & 0x1f);

            xVar = 0x0000;

            // Each pass doubles the total, adds the remaining value and then halves that value.
            // Starting from 27, the passes give 27, 67, 140, 283 and 567.
            for (i = 0; i < 5; i++)
            {
                xVar = (ushort)(xVar << 1);
                xVar = (ushort)(xVar + TmpChar_1);
                TmpChar_1 = (ushort)(TmpChar_1 >> 1);
            }
            
            RetVal_Var = xVar;
            
            // Month m becomes (m-1)*2 masked to five bits: month 3 gives 4, and the same loop
            // turns 4 into 4, 10, 21, 42 and 84.
            TmpChar_1 = (ushort)((mMonth - 1 << 1) & 0x1f);
            xVar = 0x0000;
            for (i = 0; i < 5; i++)
            {
                xVar = (ushort)(xVar << 1);
                xVar = (ushort)(xVar + TmpChar_1);
                TmpChar_1 = (ushort)(TmpChar_1 >> 1);
            }
            
            // With day 1 and month 3, the running value at this point is 567 + 84 = 651.
            RetVal_Var = (ushort)(RetVal_Var + xVar);


            if (mYear > 1299 || mMonth > 12 || mDay > 31 || mYear < 1395) return 0;

            TmpChar_1 = (ushort)((mYear - 1300 << 0x0c) & 0xfc00);            
           
            xVar = 0x0000;
            for (i = 0; i < 6; i++)
            {
                xVar = (ushort)(xVar << 1);
                xVar = (ushort)(xVar + TmpChar_1);
                TmpChar_1 = (ushort)(TmpChar_1 >> 1);
            }
            RetVal_Var = (ushort)(RetVal_Var + xVar);
            return RetVal_Var;
        }
        #endregion
    }
}
