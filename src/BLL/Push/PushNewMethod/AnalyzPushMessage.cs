/*
 * Turns one raw push-protocol datagram from a networked device into saved attendance records and
 * the acknowledgement bytes to send back. AnalyzMessage reads the command byte at index 4. For a
 * record upload it looks the device up in a device list loaded once by the constructor, has
 * check_frame decode the frame into a PushPacket, hands its records to Save, and builds the ack
 * from the frame data. Each upload also leaves a CustomQueries log row holding the record count,
 * packet number and the ack in hex. Any other command yields an AnalyzResult whose ack is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using xLink;
using TorvoVel.BLL.DeviceInfo;
using xLink.NetTypes;
using TorvoVel.BLL.Push;
using System.Threading.Tasks;
using TorvoVel.BLL.Layer.Layer3;
using TorvoVel.BLL.IOrecords.Convert;
using System.Data.OleDb;
using Pw.ToolsSolution.DAL.LinQ.PwSystem;
using TorvoVel.BLL.IOrecords;
using TorvoVel.BLL.IOrecords.Model;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.BLL.IoRecords;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.ProjectSettings;

namespace TorvoVel.BLL.Push.PushNewMethod
{
    /// <summary>
    /// زمانی که دستگاه های تحت شبکه در حالت پاسخ مستقیم به نرم افزار باشند
    /// </summary>
    public partial class AnalyzPushMessage
    {
        #region Privates
        /// <summary>
        /// 
        /// </summary>
        private LogBLL _logBll;
        /// <summary>
        /// 
        /// </summary>
        private GeneralCommParameter generalCommParameter;

        /// <summary>
        /// 
        /// </summary>
        private Utilities utilities;

        xLinkClass _dll;

        private byte outputType;
        /// <summary>
        /// Snapshot of all devices taken once in the constructor. GetDevice and Save search only
        /// this list, so a device added afterwards is not found until a new instance is built.
        /// </summary>
        private List<vwDevice> lstDevices;
        #endregion

        /// <summary>
        /// 
        /// </summary>
        public LogBLL LogBll
        {
            get { return _logBll; }
        }

        /// <summary>
        /// 
        /// </summary>
        public AnalyzPushMessage()
        {
            _logBll = new LogBLL();
            generalCommParameter = new GeneralCommParameter();
            this.utilities = new Utilities();
            _dll = new xLinkClass(_logBll);
            outputType = GlobalQueryBLL.GetOutputType();

            this.lstDevices = new DeviceInfoBLL().GetAllList();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="message"></param>
        public async Task<AnalyzResult> AnalyzMessage(byte[] message)
        {
            var result = new AnalyzResult();

            byte[] bytes = null;
            // Byte 4 is the command byte; a message shorter than 5 bytes makes this indexing throw
            // IndexOutOfRangeException.
            byte cmd = message[4];

            #region خواندن تعدادی رکورد تردد که به سمت نرم افزار ارسال شده است
            if (cmd == Cmd.CMD_SEND_RECORDS)
            {
                // GetDevice returns null for a number not in the snapshot, and the DeviceSerial
                // read below then throws, so the exception reaches the caller.
                var device = this.GetDevice(getDeviceNo(message));

                var o_xlink = new DLL_xLink();
                // The record count is the single byte at index 7 of the raw message, read before
                // the frame is decoded; this is the value stored in the log row.
                var recorCount = o_xlink.get_1(message, 7);
                // check_frame reads the command again at Global.OFS_CMD, and only its
                // CMD_SEND_RECORDS branch fills recs, frmdata and packNumber.
                PushPacket f = await this.check_frame(message);
                // Records are stored before the ack is built, so a failure while saving throws
                // before any ack exists and the device gets no reply.
                var saveResult = await this.Save(recorCount, f.recs, f);
                var query = new CustomQueries()
                {
                    DeviceSerial = device.DeviceSerial,
                    DeviceNo = device.DeviceNo,
                    RecordCount = recorCount,
                    RxFormat = "CMD_SEND_RECORDS",
                    MessageNumber = (int)f.packNumber
                };
                // The ack is built from the packet's copied frame data. The same bytes go into the
                // log row as BitConverter.ToString hex pairs such as 0A-1B-2C, appended to the
                // label.
                bytes = Make_records_ack(f.frmdata);
                query.TxFormat = "CMD_ACK_SEND_RECORDS" + BitConverter.ToString(bytes);
                new CustomQueryBLL().Add(query);
            }
            #endregion

            // The ack stays null for every command except CMD_SEND_RECORDS;
            // ClsPushNewMethod.startPushAsync sends nothing back in that case.
            result.ack = bytes;
            return result;
        }

        /// <summary>
        /// Linear search of the snapshot by DeviceNo, returning the first match or null.
        /// </summary>
        private vwDevice GetDevice(int deviceNo)
        {
            return lstDevices.FirstOrDefault(d => d.DeviceNo == deviceNo);
        }

        /// <summary>
        /// SaveRecsResult کلاس برگشتی آرایه رکوردهای تحویلی دستگاه پوش داخلی 
        /// </summary>
        /// <param name="recordCount"></param>
        /// <param name="recs"></param>
        /// <param name="message"></param>
        private async Task<SaveRecordResult> Save(byte recordCount, AttendanceLog[] recs, PushPacket message)
        {
            var result = new SaveRecordResult();
            #region Save
            // header was copied from raw offset 5, so header[0] and header[1] are message bytes 5
            // and 6, and deviceNo equals what getDeviceNo gives for the same frame.
            int deviceNo = this.utilities.ReverseBytes(BitConverter.ToInt16(new byte[] { message.header[0], message.header[1] }, 0));

            // A number missing from the snapshot leaves device null, and the serial read below
            // then throws.
            var device = this.lstDevices.FirstOrDefault(d => d.DeviceNo == deviceNo);

            int gateNo = this.getGateNo(deviceNo);

            string result_save;
            var parameter = new IoRecordConvertParameter()
            {
                oriDeviceSerial = device.DeviceSerial.ToString(),
            };
            var oldContactSAVE = new ContactOldSaveAndNew();
            // AddNewRange receives the whole recs array and is awaited, so the packet number below
            // is decoded only after the records are stored.
            await oldContactSAVE.AddNewRange(recs, parameter);
            #endregion

            // The packet number here is decoded from the frame header, not from the raw buffer.
            result.packetNo = Global.decode_packet_number(message.frmhdr);

            return await Task.FromResult(result);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="message"></param>
        private int getDeviceNo(byte[] message)
        {
            // Bytes 5 and 6 are combined by BitConverter.ToInt16 and passed through
            // Utilities.ReverseBytes. Save and ClsPushNewMethod.listen repeat this computation on
            // the same two bytes.
            return this.utilities.ReverseBytes(BitConverter.ToInt16(new byte[] { message[5], message[6] }, 0));
        }

        private int getGateNo(int deviceNo)
        {
            // A new DeviceInfoBLL is created on each call, so this lookup goes to the data layer
            // rather than to the snapshot.
            return new DeviceInfoBLL().GetGateNumberWithDeviceSerail(deviceNo);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="rxBuf"></param>
        /// <returns></returns>
        private async Task<PushPacket> check_frame(byte[] rxBuf)
        {
            // Decoding runs on the thread pool, and DEVICE_TIME_SET is read from SettingDAO again
            // on every call.
            var result = await Task.Run(() =>
            {
                var _setting = new SettingDAO();
                var _device_time_set = _setting.Get(SettingFieldNames.DEVICE_TIME_SET);

                ushort len = Global.get_2(rxBuf, Global.OFS_LEN_L);
                byte context = Global.get_1(rxBuf, Global.OFS_FLAG);
                byte cmd = Global.get_1(rxBuf, Global.OFS_CMD);
                ushort dlen = Global.get_2(rxBuf, Global.OFS_DATALEN);
                byte checksum = Global.get_1(rxBuf, Global.OFS_FLAG + rxBuf.Length - 3);

                // The command picks the shape of the result: a heartbeat with a packed timestamp,
                // a record upload, or a general record that keeps its raw data.
                switch (cmd)
                {
                    case Global.CMD_HEARTBEAT:
                        {
                            Heartbeat p = new Heartbeat();
                            p.header = new byte[Global.BINARY_HDR_SIZE];
                            p.data = new byte[Global.HEARTBEAT_DATA_SIZE];

                            // In every branch the header starts at raw offset 5.
                            Array.Copy(rxBuf, 5, p.header, 0, Global.BINARY_HDR_SIZE);
                            Array.Copy(rxBuf, Global.OFS_DATA, p.data, 0, Global.HEARTBEAT_DATA_SIZE);

                            // The timestamp is bit-packed across four data bytes. For data 0x31
                            // 0x4A 0x62 0x2D: year is FIRST_YEAR + 24; month is DEFAULT_MONTH + 8
                            // (low bit of byte 0) + 2 (top three bits of byte 1); day is 10; hour
                            // is 12; minute is (2 << 3) + 5 = 21; second is 5.
                            p.dt = new DateTime((int)Global.FIRST_YEAR + (p.data[0] >> 1),
                                (int)Global.DEFAULT_MONTH + ((p.data[0] & 1) << 3) + (p.data[1] >> 5),
                                p.data[1] & 0x1f, p.data[2] >> 3, ((p.data[2] & 7) << 3) + (p.data[3] >> 3), p.data[3] & 7);
                            return p;
                        }
                    case Global.CMD_SEND_RECORDS:
                        {
                            PushPacket p = new PushPacket();
                            p.header = new byte[Global.BINARY_HDR_SIZE];
                            p.frmhdr = new byte[Global.FRAME_HDR_SIZE];
                            p.frmdata = new byte[Global.FULL_FRAME_DATA_SIZE];

                            // packNumber, recCount and serial are read straight from the raw
                            // buffer at fixed Global offsets, before any copy.
                            p.packNumber = Global.decode_packet_number(rxBuf);
                            p.recCount = Global.get_1(rxBuf, Global.OFS_RECORDS);
                            p.serial = Global.get_2(rxBuf, Global.OFS_LOCAL_ID);

                            // Header comes from offset 5, frame header from 8 and frame data from
                            // 16. The data copy takes FULL_FRAME_DATA_SIZE bytes, so a shorter
                            // buffer makes Array.Copy throw.
                            Array.Copy(rxBuf, 5, p.header, 0, Global.BINARY_HDR_SIZE);
                            Array.Copy(rxBuf, 8, p.frmhdr, 0, Global.FRAME_HDR_SIZE);
                            Array.Copy(rxBuf, 16, p.frmdata, 0, p.frmdata.Length);
                            // One entry per record the device reports; a count of zero gives an
                            // empty array and the loop is skipped.
                            p.recs = new AttendanceLog[p.recCount];

                            bool sameTime = false;
                            for (int i = 0; i < p.recCount; i++)
                            {
                                // When DEVICE_TIME_SET is 3, the device's own timestamps are
                                // ignored and every record gets the current local time.
                                if (_device_time_set == 3)
                                {
                                    p.recs[i].time = DateTime.Now;
                                    sameTime = true;
                                }
                                else if (sameTime)
                                {//Waite for some second
                                    p.recs[i - 1].time = p.recs[i - 1].time.AddSeconds(1);
                                    var currTime = p.recs[i - 1].time;
                                    string strMinute = currTime.Minute.ToString().PadLeft(2, '0');
                                    string strSecond = currTime.Second.ToString().PadLeft(2, '0');
                                    var sTime = $"{currTime.Hour}:{strMinute}:{strSecond}";

                                    p.recs[i].time = (DateTime)DateTime.Parse(sTime);
                                }
                                else
                                {
                                    // Record i starts at OFS_FRAME_DATA + RECORD_SIZE * i, so for
                                    // i = 2 the offset is OFS_FRAME_DATA + 2 * RECORD_SIZE. A
                                    // decoded field outside DateTime's range makes the constructor
                                    // below throw ArgumentOutOfRangeException.
                                    int year = Global.decode_year(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);
                                    int month = Global.decode_month(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);
                                    int day = Global.decode_day(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);
                                    int hour = Global.decode_hour(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);
                                    int minute = Global.decode_minute(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);
                                    int second = Global.decode_second(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);

                                    p.recs[i].time = new DateTime(year, month, day, hour, minute, second);
                                }

                                p.recs[i].cardno = Global.get_cardno(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);

                                #region Bit 24
                                //Bit 24 سمت تردد-----> ورود =1 خروج= 0
                                byte inOut = Global.get_io(rxBuf, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);
                                //مقدار دستگاه در تنظیمات که نشان می دهد این دستگاه از چه روندی برای ثبت ترددهای
                                //ورود و خروج استفاده می کند - بیت 24
                                byte _device_in_out_rule = 1;
                                // A card number of 0 forces AUTO, whatever the direction bit says.
                                if (p.recs[i].cardno == 0)
                                {
                                    p.recs[i].io = IO_MODE.AUTO;
                                    p.recs[i].bit24 = InOutModeMap_To_OnlineVal[p.recs[i].io];
                                }
                                else if (_device_in_out_rule == 1)
                                {
                                    // io keeps the direction from bit 24, with 1 giving IN and
                                    // anything else OUT. bit24 is overwritten two lines below with
                                    // the AUTO mapping, so it ends the same as for card 0.
                                    p.recs[i].io = inOut == 1 ? IO_MODE.IN : IO_MODE.OUT;
                                    p.recs[i].bit24 = InOutModeMap_To_OnlineVal[p.recs[i].io];
                                    //به این دلیل که بیت 24 را به صفحه دستگاه ارسال نمی کنیم و از این هنگام به بعد
                                    //دستگاه خودش بر مبنای بیت 24 قانع می شود و روند قانون ثبت حضور و غیاب خودش 
                                    //که همان زمانبند است معتبر می شود
                                    p.recs[i].bit24 = InOutModeMap_To_OnlineVal[IO_MODE.AUTO];
                                }
                                else
                                {
                                    p.recs[i].io = IO_MODE.AUTO;
                                    p.recs[i].bit24 = InOutModeMap_To_OnlineVal[p.recs[i].io];
                                }
                                #endregion
                            }

                            return p;
                        }
                    default:
                        {
                            // Any other command becomes a GeneralRec. dlen bytes are copied from
                            // offset 8, so a dlen larger than GENERAL_REC_DATA_SIZE or beyond the
                            // buffer makes Array.Copy throw.
                            GeneralRec p = new GeneralRec();
                            p.header = new byte[Global.BINARY_HDR_SIZE];
                            p.data = new byte[Global.GENERAL_REC_DATA_SIZE];

                            Array.Copy(rxBuf, 5, p.header, 0, Global.BINARY_HDR_SIZE);
                            Array.Copy(rxBuf, 8, p.data, 0, dlen);

                            return p;
                        }
                }
            });

            return result;
        }
    }
}
