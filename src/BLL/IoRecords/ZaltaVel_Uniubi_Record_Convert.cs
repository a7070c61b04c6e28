using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.IOrecords;
using TorvoVel.BLL.Core;
using TorvoVel.Common;
using TorvoVel.DAL;

namespace TorvoVel.BLL.IoRecords
{
    /// <summary>
    /// خروجی بر اساس سیستم حضورو غیاب
    /// </summary>
    public class ZaltaVel_Uniubi_Record_Convert : RecordConvert
    {
        #region private properties
        private Utilities _utilities;
        private bool _empNoChangeToCardNumber;
        private List<vwTorvoVelPersonnelAndZaltavelEmployeIn> _emps;
        private PersonnelDAL pDal;
        #endregion

        private List<IoRecordModel> _records;
        private List<IoRecordModel> _recsRepeated;
        private int _countRepeatedRecodsInConvert;


        public override List<IoRecordModel> Records
        {
            get
            {
                return _records;
            }
        }

        public override int CountRepeatedRecodsInConvert
        {
            get
            {
                return _countRepeatedRecodsInConvert;
            }
        }


        public override List<IoRecordModel> IoRecordsRepeated
        {
            get
            {
                return _recsRepeated;
            }
        }

        public override OutputTable OutputTableAttribiutes
        {
            get
            {
                return default(OutputTable);
            }
            set
            {
                base.OutputTableAttribiutes = value;
            }
        }

        #region private methods
        /// <summary>
        /// متد تبدیل شماره کارت به شماره پرسنلی
        /// در صورئ موجود نبودن شماره پرسنلی بجای آن مقدار صفر
        /// محتولست شماره کارت معیوب به عنوان یک نال به شمار آید
        /// ممکن است در صورت موجود نبودن این متغیر در لیست پرسنلی 
        /// شماره یکسانی ایجاد شود مانند صفر
        /// </summary>
        /// <param name="cardNoRecivedFromDevice">ورودی بصورت 8 رقمی از دستگاه</param>
        /// <returns></returns>
        private long GetEmpNo(double cardNoRecivedFromDevice)
        {
            long empNo = 0;
            var ll = _emps.Find(delegate (vwTorvoVelPersonnelAndZaltavelEmployeIn e)
            {
                // True matches CardNumber and returns EmpNo. False matches UniubiCardNo and
                // returns that UniubiCardNo. 0 means no match, and Find takes the first match.
                return (_empNoChangeToCardNumber ?
                    cardNoRecivedFromDevice == (double)e.CardNumber
                    :
                 cardNoRecivedFromDevice == (double)e.UniubiCardNo);
            });
            if (ll != null)
            {
                empNo = (_empNoChangeToCardNumber ? ll.EmpNo : (long)ll.UniubiCardNo);
            }
            return empNo;
        }
        #endregion

        #region constructor
        /// <summary>
        /// Reads IoRecordsFromFileDevice. Each item can give up to three entries: a device entry
        /// from combinKey1, and a service entry and a service exit from combinKey2, all with the
        /// HardWareKey of ZaltaVelDeviceDAL.
        /// </summary>
        private List<IoRecordModel> ConvertZaltaVel(IoRecordConvertParameter ioRecordConvertParameter)
        {
            List<IoRecordModel> resFinal = new List<IoRecordModel>();
            pDal = new PersonnelDAL();
            var fileDevice = ioRecordConvertParameter.IoRecordsFromFileDevice;
            foreach (var item in fileDevice)
            {
                // logtime, to the second, is packed with ArrayToInt and used to look up a period
                // id. Only the device entry uses that id.
                var logTime = item.logtime;

                //تبدیل تاریخ زد کی
                int logtimeNumber = (new int[]{(int)logTime.Year,
                (int)logTime.Month,
                (int)logTime.Day,
                (int)logTime.Hour,
                (int)logTime.Minute,
                (int)logTime.Second}).ArrayToInt();

                //بگیر payRoll رند کردن تایم
                int? id_timpPeriod = new PersonnelDAL().GetId_TimePeriodFromLogtime(logtimeNumber);

                _utilities = new Utilities("");

                // The personnel list and the flag are read again for every item, before GetEmpNo
                // uses them.
                _emps = pDal.GetAllCurrentUsersList();
                _empNoChangeToCardNumber = Convert.ToBoolean(ioRecordConvertParameter.ZaltaVelDeviceDAL
                    .GetKeyValuePairInXmlSetting("_empNoChangeToCardNumber"));
                //تا اینجا


                

                IoRecordModel io;
                io = new IoRecordModel();
                {//تقدم در دستگاه
                    // An empty key adds (0, logTime) to IoRecordsNotConvert and moves on to the
                    // next block of the same item.
                    if (item.onlyRecord.combinKey1 != "")
                    {
                        // A non-numeric key throws FormatException. When no employee matches, this
                        // block gives no record and nothing goes to IoRecordsNotConvert; the service
                        // blocks still run for the item.
                        io.EmpNo = GetEmpNo(Convert.ToInt64(item.onlyRecord.combinKey1));
                        io.Id_TimePeriod = id_timpPeriod;
                        io.IO_Bit = false;
                        io.DevicCodeHardWare = ioRecordConvertParameter.ZaltaVelDeviceDAL.HardWareKey;
                        io.ioRecordOrderInDevice = 0;
                        io.ioRecordTime = new DateTime(item.logtime.Year
                            , item.logtime.Month, item.logtime.Day
                            , item.logtime.Hour, item.logtime.Minute
                            , item.logtime.Second);
                        // The card number stored is item.cardNo, not the key that was used for the
                        // lookup.
                        io.CardNumber = item.cardNo;
                        // در صورت پیدا نشدن کارت حاضر به هیچ عنوان کارت ناشناس لاگ نمیشود
                        if (io.EmpNo != 0)
                            resFinal.Add(io);
                    }
                    else
                    {
                        IoRecordsNotConvert.Add((0, logTime));
                    }
                }

                {//تقدم در سرویس
                    if (item.onlyRecord.combinKey2 != "")
                    {
                        io = new IoRecordModel();
                        // An unmatched card here also skips the service exit block below.
                        io.EmpNo = GetEmpNo(Convert.ToInt64(item.onlyRecord.combinKey2));
                        // در صورت پیدا نشدن کارت حاضر به هیچ عنوان کارت ناشناس لاگ نمیشود
                        if (io.EmpNo == 0)
                            continue;


                        io.Id_TimePeriod = (int)item.nextEntOrExit.entranceKindId;
                        io.IO_Bit = false;
                        io.DevicCodeHardWare = ioRecordConvertParameter.ZaltaVelDeviceDAL.HardWareKey;
                        io.ioRecordOrderInDevice = 0;
                        // The service entry takes its time from nextEntOrExit.logtime, not from
                        // the item's logtime.
                        io.ioRecordTime = item.nextEntOrExit.logtime;
                        io.CardNumber = item.cardNo;
                        resFinal.Add(io);
                    }
                    else
                    {
                        IoRecordsNotConvert.Add((0, logTime));
                    }
                }

                {//خروج در سرویس
                    if (item.onlyRecord.combinKey2 != "")
                    {
                        io = new IoRecordModel();
                        io.EmpNo = GetEmpNo(Convert.ToInt64(item.onlyRecord.combinKey2));
                        // در صورت پیدا نشدن کارت حاضر به هیچ عنوان کارت ناشناس لاگ نمیشود                        
                        if (io.EmpNo == 0)
                            continue;


                        io.Id_TimePeriod = (int)item.nextEntOrExit.leavingKind;
                        io.IO_Bit = true;
                        io.DevicCodeHardWare = ioRecordConvertParameter.ZaltaVelDeviceDAL.HardWareKey;
                        io.ioRecordOrderInDevice = 0;
                        // The exit sets IO_Bit true and takes nextlogTime; both entry blocks set
                        // false.
                        io.ioRecordTime = item.nextEntOrExit.nextlogTime;
                        io.CardNumber = item.cardNo;
                        resFinal.Add(io);
                    }
                    else
                    {
                        IoRecordsNotConvert.Add((0, logTime));
                    }
                }
            }
            return resFinal;
        }
        #endregion

        public ZaltaVel_Uniubi_Record_Convert(IoRecordConvertParameter ioRecordConvertParameter)
        {
            _records = ConvertZaltaVel(ioRecordConvertParameter);
            // Lists every record that shares period, direction, time, device and card with at
            // least one other, so a pair adds two to the count.
            _recsRepeated = _records.FindAll(delegate (IoRecordModel r)
            {
                return _records.FindAll(bfv =>
                {
                    return bfv.Id_TimePeriod == r.Id_TimePeriod &&
                    bfv.IO_Bit == r.IO_Bit &&
                    bfv.ioRecordTime == r.ioRecordTime &&
                    bfv.DevicCodeHardWare == r.DevicCodeHardWare && bfv.CardNumber == r.CardNumber;
                }).Count() > 1;
            });
            _countRepeatedRecodsInConvert = _recsRepeated.Count;
            // Keeps the first record of each repeated group (same period, direction, time, device and card).
            _records = _records.GroupBy(r => new { r.Id_TimePeriod, r.IO_Bit, r.ioRecordTime, r.DevicCodeHardWare, r.CardNumber })
                .Select(g => g.First()).ToList();
        }
    }
}
