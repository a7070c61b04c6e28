/*
 * Filters a list of employees against the EMPLOYEEs table by PERSID and records counts for the
 * caller. The constructor records how many arrived and removes from the caller's list every
 * employee whose PERSID is already stored. It then derives the saved count from the repeated count
 * and calls BulkInsert. The filtered list is the same object the caller passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Pw_Statics;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL.ExcelPerson
{
    /// <summary>
    /// جهت ذخیره لیستی از پرسنل در دیتابیسر
    /// از این کلاس استفاده میکنن
    /// </summary>
    public class SavePersonInToZaltaVelDB
    {
        /// <summary>
        /// لیست تعداد ضبط شده
        /// </summary>
        int _CountSaved;

        /// <summary>
        /// تعداد تکراری
        /// </summary>
        int _CountRepeated;

        /// <summary>
        /// تعدادی که باید ذخیره شوند
        /// </summary>
        int _CountRecived;

        /// <summary>
        /// وضعیت ذحیره
        /// </summary>
        bool _SaveStatus;

        List<EMPLOYEE> _employees;

        public int CountSaved { get { return _CountSaved; } }
        public int CountRepeated { get { return _CountRepeated; } }
        public int CountRecived { get { return _CountRecived; } }
        public Boolean SaveStatus { get { return _SaveStatus; } }

        /// <summary>
        /// ذخیره چندین پرسل به صورت همزمان در سیستم
        /// </summary>
        /// <param name="records">لیست پرسنلی</param>
        /// <returns>وضعیت ذخیره سازی</returns>
        private bool BulkInsert(List<EMPLOYEE> records)
        {
            return true;
        }

        /// <summary>
        /// فیلتر پرسنل تکراری
        /// </summary>
        /// <param name="records">لیست پرسنل</param>
        /// <returns>نتیجه فیلتر به همراه پرسنل تکراری</returns>
        private List<EMPLOYEE> Delete_Repeated_RecordaFromTorvoVel_DataFile(List<EMPLOYEE> records)
        {
            PWComLinqDataContext dc = new PWComLinqDataContext();
            //بازیابی لیست پرسنل موجود در سیستم به منظور جلوگیری ار تکرارو بوون پرسنل در سیستم
            var oldPers = (from o in dc.EMPLOYEEs select o).ToList();
            // These are input employees with a stored match, and each duplicate in the input
            // counts once more.
            List<EMPLOYEE> RepetedRecords = (from r in records where oldPers.Where(
                                  o => o.PERSID == r.PERSID
                              ).Count() > 0 select r).ToList();

            _CountRepeated = RepetedRecords.Count();
            // Delete repeated records 
            records.RemoveAll(r => RepetedRecords.Where(o => o.PERSID == r.PERSID).Count() > 0);
            return records;
        }

        public SavePersonInToZaltaVelDB(List<EMPLOYEE> employees)
        {
            this._CountRecived = employees.Count;

            // The returned list is the employees instance itself, so passing employees to
            // BulkInsert below gives it the filtered records.
            this._employees = this.Delete_Repeated_RecordaFromTorvoVel_DataFile(employees);

            // For example, 10 received with 3 already stored gives 7 saved.
            this._CountSaved = this._CountRecived - _CountRepeated;

            if (BulkInsert(employees))
            {
                this._SaveStatus = true;
            }
            else
            {
                this._SaveStatus = false;
            }
        }
    }
}
