/*
 * Turns the rows in the parameter's Records list into IoRecordModel entries, keeping only rows
 * whose card matches a current employee and whose time is later than the device's last stored
 * record time. The constructor runs ConvertMiladi, which loads the employee list and the
 * card-matching flag that GetEmpNo reads, so both are set before any lookup. After that, the
 * constructor collects every row that shares period, direction, time, device and card with another
 * row and counts them. It then keeps one row per such group in Records.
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
    public class Sql_Uniubi_RecordConvert : RecordConvert
    {
        #region private properties
        /// <summary>
        /// When true, cards are matched on CardNumber and EmpNo is returned. When false, matching
        /// uses UniubiCardNo and the employee's CardNumber is returned.
        /// </summary>
        private bool _empNoChangeToCardNumber;
        private List<vwTorvoVelPersonnelAndZaltavelEmployeIn> _emps;
        private PersonnelDAL pDal;
        private Utilities _utilities;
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
                // The getter always returns default(OutputTable). A value given to the setter goes
                // only to the base property and is not read back here.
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
            // Find returns the first employee that matches, so two employees with the same card
            // number resolve to whichever comes first in the list.
            var ll = _emps.Find(delegate (vwTorvoVelPersonnelAndZaltavelEmployeIn e)
            {
                return (_empNoChangeToCardNumber ?
                    cardNoRecivedFromDevice == (double)e.CardNumber
                    :
                 cardNoRecivedFromDevice == (double)e.UniubiCardNo);
            });
            if (ll != null)
            {
                // A matched employee whose returned number is 0 cannot be told apart from no
                // match, and ConvertMiladi drops that row as well.
                empNo = (_empNoChangeToCardNumber ? ll.EmpNo : (int)ll.CardNumber);
            }
            return empNo;
        }
        #endregion

        #region constructor
        private List<IoRecordModel> ConvertMiladi(IoRecordConvertParameter ioRecordConvertParameter)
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
                // Takes the first three characters of the period id: for example, 12345 gives
                // "123" and later 123. An id shorter than three characters makes Substring throw
                // ArgumentOutOfRangeException.
                string tt = item.Id_TimePeriod.ToString().Substring(0, 1)
                   + item.Id_TimePeriod.ToString().Substring(1, 2);

                // Rebuilding the time from its parts drops any fraction of a second, so rows
                // compare and group by whole seconds.
                DateTime ioTime = new DateTime(item.DT.Year, item.DT.Month, item.DT.Day, item.DT.Hour, item.DT.Minute, item.DT.Second);

                // With no stored last record time, every non-null row passes this filter.
                if (appSetToLimitRecordDate != null)
                {
                    // اگر تاریخ ضبط گزارش کمتر از آخرین تاریخ تولید باشد آن ضبط را نمی آورد
                    if (ioTime.Date < ((DateTime)appSetToLimitRecordDate).Date)
                        continue;
                    // With a limit of 08:30:00, a row on the same day at 08:30:00 or earlier is
                    // skipped and one at 08:30:01 is kept. Rows on any later day are kept whatever
                    // their time.
                    TimeSpan tsApp = TimeSpan.Parse(((DateTime)appSetToLimitRecordDate).ToString("HH:mm:ss"));
                    TimeSpan tsRec = TimeSpan.Parse(ioTime.ToString("HH:mm:ss"));
                    if (ioTime.Date == ((DateTime)appSetToLimitRecordDate).Date)
                        if (tsApp >= tsRec)
                            continue;
                }

               
                io = new IoRecordModel();
                io.EmpNo = GetEmpNo(item.CR_Number);
                // در صورت پیدا نشدن کارت حاضر و ثبت نام به هیچ عنوان کارت ناشناس لاگ نمیشود
                if (io.EmpNo == 0)
                    continue;

                io.UsableDate = item.UsableDate;
                io.Id_TimePeriod = Int32.Parse(tt);
                io.IO_Bit = item.IO_Bit;
                io.DevicCodeHardWare = item.HardWareKey;
                io.ioRecordOrderInDevice = 0;
                io.ioRecordTime = new DateTime(item.DT.Year, item.DT.Month, item.DT.Day, item.DT.Hour, item.DT.Minute, item.DT.Second);
                io.CardNumber = item.CR_Number;
                io.empKey = item.empKey;
                res.Add(io);
            }
          
            return res;
        } 
        #endregion

        public Sql_Uniubi_RecordConvert(IoRecordConvertParameter ioRecordConvertParameter)
        {
            _records = ConvertMiladi(ioRecordConvertParameter);
            // For each row this scans the whole list again, so the cost grows with the square of
            // the row count. Every copy in a group is collected: three identical rows add three
            // entries, not two.
            _recsRepeated = _records.FindAll(delegate (IoRecordModel r)
             {
                 return _records.FindAll(bfv =>
                 {
                     return bfv.Id_TimePeriod == r.Id_TimePeriod &&
                     bfv.IO_Bit == r.IO_Bit &&
                     bfv.ioRecordTime == r.ioRecordTime &&
                     bfv.DevicCodeHardWare == r.DevicCodeHardWare && bfv.CardNumber == r.CardNumber;
                 }).Count() > 1;});
            // This count must be taken before the GroupBy below, since grouping leaves one row per
            // group and no repeats would remain to count.
            _countRepeatedRecodsInConvert = _recsRepeated.Count;
            // Keeps the first record of each repeated group (same period, direction, time, device and card).
            _records = _records.GroupBy(r => new { r.Id_TimePeriod, r.IO_Bit, r.ioRecordTime, r.DevicCodeHardWare, r.CardNumber })
                .Select(g => g.First()).ToList();
        }
    }
}
