/*
 * Converts the parameter's Records list into IoRecordModel entries, dropping null rows and rows
 * not later than the device's last stored record time. A row whose card matches no current
 * employee is still kept, with EmpNo 0, and its card number and time are also added to
 * IoRecordsNotConvert. The constructor runs ConvertTorvoVel, which sets the employee list and
 * card-matching flag that GetEmpNo reads. It then collects rows that repeat another row's period,
 * direction, time, device and card, counts them, and keeps one row per group.
 */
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
    public class TorvoVel_RecordConvert : RecordConvert
    {
        #region private properties
        private Utilities _utilities;
        /// <summary>
        /// When true, cards match on CardNumber and EmpNo is returned. When false, matching uses
        /// UniubiCardNo and the employee's CardNumber is returned.
        /// </summary>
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
                // The getter always returns default(OutputTable). The setter writes only to the
                // base property, which this getter never reads.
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
            // Stays 0 when no employee matches, and ConvertTorvoVel treats 0 as an unknown card.
            long empNo = 0;
            // Find stops at the first match, so a card number shared by two employees resolves to
            // the earlier one in the list.
            var ll = _emps.Find(delegate (vwTorvoVelPersonnelAndZaltavelEmployeIn e)
            {
                return (_empNoChangeToCardNumber ?
                    cardNoRecivedFromDevice == (double)e.CardNumber
                    :
                 cardNoRecivedFromDevice == (double)e.UniubiCardNo);
            });
            if (ll != null)
            {
                empNo = (_empNoChangeToCardNumber ? ll.EmpNo : ll.CardNumber);
            }
            return empNo;
        }
        #endregion

        #region constructor
        private List<IoRecordModel> ConvertTorvoVel(IoRecordConvertParameter ioRecordConvertParameter)
        {
            pDal = new PersonnelDAL();

            _utilities = new Utilities("");
            var res = new List<IoRecordModel>();
            _emps = pDal.GetAllCurrentUsersList();
            _empNoChangeToCardNumber = Convert.ToBoolean(ioRecordConvertParameter.ZaltaVelDeviceDAL
                .GetKeyValuePairInXmlSetting("_empNoChangeToCardNumber"));
            DateTime? appSetToLimitRecordDate = ioRecordConvertParameter.ZaltaVelDeviceDAL.GetLastRecordTransDate();
            IoRecordModel io;
            for (int i = 0; i < ioRecordConvertParameter.Records.Count; i++)
            {
                var item = ioRecordConvertParameter.Records[i];
                if (item == null)
                    continue;

                // Keeps the first three characters of the period id: for example, 12345 becomes
                // "123" and then 123. Fewer than three characters makes Substring throw
                // ArgumentOutOfRangeException.
                string tt = item.Id_TimePeriod.ToString().Substring(0, 1)
                   + item.Id_TimePeriod.ToString().Substring(1, 2);

                DateTime ioTime = new DateTime(item.DT.Year, item.DT.Month, item.DT.Day, item.DT.Hour, item.DT.Minute, item.DT.Second);

                if (appSetToLimitRecordDate != null)
                {                    
                    // With a limit of 08:30:00, rows from earlier days are skipped, and so are
                    // same-day rows at 08:30:00 or earlier. Rows from 08:30:01 on, or from later
                    // days, are kept.
                    if (ioTime.Date < ((DateTime)appSetToLimitRecordDate).Date)
                        continue;
                    TimeSpan tsApp = TimeSpan.Parse(((DateTime)appSetToLimitRecordDate).ToString("HH:mm:ss"));
                    TimeSpan tsRec = TimeSpan.Parse(ioTime.ToString("HH:mm:ss"));
                    if (ioTime.Date == ((DateTime)appSetToLimitRecordDate).Date)
                        if (tsApp >= tsRec)
                            continue;
                }


                io = new IoRecordModel();
                io.EmpNo = GetEmpNo(item.CR_Number);
                // Nothing is skipped here, so rows with EmpNo 0 reach Records and also take part
                // in the repeat checks in the constructor.
                if (io.EmpNo == 0)
                    IoRecordsNotConvert.Add( (item.CR_Number , item.DT));
                io.UsableDate = item.UsableDate;
                io.Id_TimePeriod = Int32.Parse(tt);
                io.IO_Bit = item.IO_Bit;
                io.DevicCodeHardWare = item.HardWareKey;
                io.ioRecordOrderInDevice = 0;
                io.ioRecordTime = new DateTime(item.DT.Year, item.DT.Month, item.DT.Day, item.DT.Hour, item.DT.Minute, item.DT.Second);
                io.CardNumber = item.CR_Number;
                res.Add(io);
            }
            return res;
        } 
        #endregion

        public TorvoVel_RecordConvert(IoRecordConvertParameter ioRecordConvertParameter)
        {
            _records =  ConvertTorvoVel(ioRecordConvertParameter);
            // Each row rescans the whole list, so the cost grows with the square of the row count.
            // All copies in a group are collected: three identical rows give three entries.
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
            // Counted before grouping, because the GroupBy below leaves one row per group and the
            // repeats could no longer be counted.
            _countRepeatedRecodsInConvert = _recsRepeated.Count;
            // Keeps the first record of each repeated group (same period, direction, time, device and card).
            _records = _records.GroupBy(r => new { r.Id_TimePeriod, r.IO_Bit, r.ioRecordTime, r.DevicCodeHardWare, r.CardNumber })
                .Select(g => g.First()).ToList();
        }
        
    }
}
