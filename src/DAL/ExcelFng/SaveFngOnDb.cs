/*
 * Filters a list of fingerprint templates against those already stored and records counts for the
 * caller. All the work happens in the constructor. It records how many templates arrived and
 * removes from the caller's list every template whose IndexNumber already exists in the database.
 * It then derives the saved count and calls BulkInsert with the remaining list. The counts and
 * SaveStatus are read-only afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Pw_Statics;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL.ExcelFng
{
    /// <summary>
    /// جهت ذخیره لیستی از اثر انگشت ها در دیتابیسر
    /// از این کلاس استفاده میکنن
    /// </summary>
    public class SaveFngOnDb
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

        /// <summary>
        /// This is the same list instance the caller passed in, after the repeated items were
        /// removed from it.
        /// </summary>
        List<FingerprintTemplate> _FingerprintTemplates;

        public int CountSaved { get { return _CountSaved; } }
        public int CountRepeated { get { return _CountRepeated; } }
        public int CountRecived { get { return _CountRecived; } }
        public Boolean SaveStatus { get { return _SaveStatus; } }

        /// <summary>
        /// ذخیره چندین پرسل به صورت همزمان در سیستم
        /// </summary>
        /// <param name="records">لیست پرسنلی</param>
        /// <returns>وضعیت ذخیره سازی</returns>
        private bool BulkInsert(List<FingerprintTemplate> records)
        {
            return true;
        }

        /// <summary>
        /// فیلتر اثر انگشت های تکراری
        /// </summary>
        /// <param name="fngs">لیست اثر انگشت ها</param>
        /// <returns>نتیجه فیلتر به همراه پرسنل تکراری</returns>
        private List<FingerprintTemplate> Select_Repeated_FngFromDb_Than_fngList(List<FingerprintTemplate> fngs)
        {
            PWComLinqDataContext dc = new PWComLinqDataContext();
            //بازیابی لیست اثر انگشت موجود در سیستم به منظور جلوگیری ار تکرارو بوون پرسنل در سیستم
            var fngsInDb = (from f in dc.FingerprintTemplates select f).ToList();
            // These are database rows whose IndexNumber appears in the input; duplicates on either
            // side each count separately, so _CountRepeated can differ from the number of input
            // items removed below.
            List<FingerprintTemplate> intersect = (from r in fngsInDb where fngs.Where(
                                  o => o.IndexNumber == r.IndexNumber
                              ).Count() > 0 select r).ToList();

            _CountRepeated = intersect.Count();
            // Delete repeated records 
            foreach (FingerprintTemplate record in intersect)
            {
                // Walks backwards so that RemoveAt does not shift items not yet visited; every
                // input item with the matching IndexNumber is removed, not just the first.
                for (int i = fngs.Count - 1; i >= 0; i--)
                {
                    if (fngs[i].IndexNumber == record.IndexNumber)
                        fngs.RemoveAt(i);
                }
            }

            // Returns the same list it was given, now changed in place.
            return fngs;
        }

        public SaveFngOnDb(List<FingerprintTemplate> fingerprintTemplates)
        {

            this._CountRecived = fingerprintTemplates.Count;
            this._FingerprintTemplates = Select_Repeated_FngFromDb_Than_fngList(fingerprintTemplates);

            // Relies on _CountRepeated having been set by the filter call above, and reordering
            // these lines would subtract zero.
            this._CountSaved = this._CountRecived - _CountRepeated;

            if (this.BulkInsert(this._FingerprintTemplates))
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
