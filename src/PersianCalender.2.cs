using System;

namespace TorvoVel
{
    /// <summary>
    /// Every conversion overwrites the instance fields, so one instance must serve one call at a
    /// time.
    /// </summary>
    public class PersianCalender 
    {
        /// <summary>
        /// 1 while the Gregorian year being converted is leap, else 0. NOArkristDay and the
        /// new-year test read it.
        /// </summary>
        private byte Leap;

			/// <summary>
			/// Days before each Gregorian month in a common year; index 3 is 90, the days of
			/// January to March.
			/// </summary>
			private int[] Crist_Months = new int[] {0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334, 365};

			/// <summary>
			/// Days before each solar month: the first six have 31 days, the rest 30.
			/// </summary>
			private int[] SolHej_Months = new int[] {0, 31, 62, 93, 124, 155, 186, 216, 246, 276, 306, 336, 366};

			private int Crist_Year;
			private int Crist_Month;
			private int Crist_Day;

			private int SolHej_Year;
			private int SolHej_Month;
			private int SolHej_Day;
              
        #region پارامتر های عمومی

         
        /// <summary>
        /// عملیات مقدماتی تبدیل تاریخ
        /// </summary>
        /// <remarks>کاربر نمی بایست این متد را فراخوانی کند
        /// فقط برای مقا دیر دهی اولیه است</remarks>
        private void init()
        {
			// The same steps as MtoS, applied to today's date, with results left in the fields.
			DateTime datetime = DateTime.Now.Date;

			Crist_Year = datetime.Year;
			Crist_Month = datetime.Month;
			Crist_Day = datetime.Day;

			Leap = 0;

			//تبدیل تاریخ میلادی به شمسی
			SolHej_Year = CYearToSHYear(Crist_Year);
			int SolHej_DayOfYear = NOArkristDay(Crist_Month, Crist_Day);

			Leap = IsCristLeap(Crist_Year);

			//تعیین تعداد روزهای تقویم شمسی
			int SolHej_DaysOfArkrist = 0;
			if (Leap == 0)
				SolHej_DaysOfArkrist = 365;
			else
                SolHej_DaysOfArkrist = 366;

            //محاسبه ماه و روز شمسی
			if (SolHej_DayOfYear <= (SolHej_DaysOfArkrist - 286 - Leap))
				ComputeSHMD(ref SolHej_DayOfYear);
			else
                ComputeSHMD2(ref SolHej_DayOfYear); //آرک ماه که در سال جدید شمسی محاسبه می شود
        }


        /// <summary>
        ///تشخیص کبیسه بودن سال میلادی
        /// </summary>
        /// <param name="Year">سال میلادی</param>
        /// <returns>غلط یا درست به معنی کبیسه بودن): 0</returns>
        private byte IsCristLeap(int Year)
        {
            try
            {
				// February has 29 days only in a leap year, and 28 % 29 is not 0. The catch covers
				// years outside 1..9999.
				if (((DateTime.DaysInMonth( Year, 2)) % 29) == 0)
					return 1;
				else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// تشخیص کبیسه بودن سال شمسی
        /// </summary>
        /// <param name="Year">سال شمسی</param>
        /// <returns>غلط یا درست به معنی کبیسه بودن): 1</returns>
        private byte IsSolHejLeap(int Year)
        {
            try
            {
				// Returns 1 for leap. When Year is below 474, the C# remainder stays negative.
				if ((((Year - 474) % 2820) + 474) % 128 == 0 || (((((Year - 474) % 2820) + 512) % 128) < 30))
					return 1;
				else
                    return 0;
            }
            catch 
            {
                return 0;
            }
        }


        /// <summary>
        /// تبدیل سال میلادی به سال شمسی
        /// </summary>
        /// <param name="CYear">سال میلادی</param>
        /// <returns>سال شمسی</returns>
        private int CYearToSHYear(int CYear)
        {
			int SolHej_Year = (CYear - 622);

			//تشخیص کبیسه بودن سال میلادی
			Leap = IsCristLeap(CYear);
			// Counts Gregorian leap years from 1601 to CYear - 1. For 2024: 105 - 4 + 1 = 102.
			int NOkabis = ((CYear - 1) - 1600) / 4 - (((CYear - 1) - 1600) / 100) + (((CYear - 1) - 1600) / 400);

			//تشخیص کبیسه بودن سال شمسی
			if (IsSolHejLeap(Crist_Months[1] + 1 + 284 + NOkabis - 1) == 1)
				SolHej_Year = SolHej_Year - 1;

			return SolHej_Year;
        }


        /// <summary>
        ///تعداد روز های گذشته از سال میلادی
        /// </summary>
        /// <param name="CMonth">ماه میلادی</param>
        /// <param name="CDay">روز میلادی</param>
        /// <returns>تعداد روز های گذشته از سال میلادی</returns>
        private int NOArkristDay(int CMonth, int CDay)
        {
			// Day of the year from the common-year table, one more from March on in a leap year,
			// so February 29 is 60 and March 1 is 61. CMonth must be 1 to 12.
			return Crist_Months[CMonth - 1] + CDay + (CMonth > 2 ? Leap : 0);
        }

        /// <summary>
        /// محاسبه شماره ماه و روز شمسی
        /// </summary>
        /// <param name="days">تعداد روز های گذشته از سال میلادی قبل</param>
        /// <remarks>کاربر نمی بایست این متد را فراخوانی کند</remarks>
        private void ComputeSHMD2(ref int CristDays)
        {
            // CristDays is the Gregorian day of the year. CYearToSHYear gives the solar year that
            // ends at the new year, so it is raised by one. The new year starts on day 80: March
            // 21, or in a leap year March 20. So April 15, 2024, day 106, becomes day 27 of the new
            // year. Its first 186 days are six 31-day months: day 27 gives 27 % 31 = 27 and 27 / 31
            // + 1 = 1, which is day 27 of month 1, and day 62 leaves remainder 0, so it becomes day
            // 31 of month 2.
            SolHej_Year += 1;
            CristDays -= 79;
            if (CristDays <= (6 * 31))
            {
                SolHej_Day = (int)((CristDays % 31));
                SolHej_Month = (int)(((CristDays / 31) + 1));
                if (SolHej_Day == 0)
                {
                    SolHej_Day = 31; 
                    SolHej_Month -=1; 
                }
            }
            else
            {
                // Days past 186 count in 30-day steps from month 7, so day 286, December 31 of a
                // common year, gives day 10 of month 10.
                CristDays -= 6 * 31;
                SolHej_Day = (int)((CristDays % 30)); 
                SolHej_Month = (int)(((CristDays / 30) + 7)); 
                if (SolHej_Day == 0)
                {
                    SolHej_Day = 30; 
                    SolHej_Month -=1;
                }
            }
        }
        /// <summary>
        /// محاسبه شماره ماه و روز شمسی
        /// </summary>
        /// <param name="days">تعداد روز های گذشته از سال میلادی قبل</param>
        /// <remarks>کاربر نمی بایست این متد را فراخوانی کند</remarks>
        private void ComputeSHMD(ref int CristDays)
        {
            // Jan 1 is day 11 of month 10, or day 12 when the year before was leap and its solar
            // year began on March 20. Months 10 to 12 count 30 days: day 40 of 2023, February 9,
            // gives day 50, which is day 20 of month 11, and day 50 of 2024 gives day 60, which
            // leaves remainder 0 and becomes day 30 of month 11.
            CristDays += 10 + IsCristLeap(Crist_Year - 1);
            if ((CristDays % 30) > 0)
            {
                SolHej_Day = (int)(CristDays % 30); 
                SolHej_Month = (int)((CristDays / 30) + 10);
            }
            else
            {
                SolHej_Day = 30;
                SolHej_Month = (int)((CristDays / 30) + 10 - 1);
            }
        }


        #endregion

        /// <summary>
        /// تبدیل تاریخ میلادی به تاریخ شمسی
        /// </summary>
        /// <param name="Date"> تاریخ میلادی</param>
        /// <returns> تاریخ شمسی</returns>
        public string MtoS(string MDate, string seprator)
        {
            // DateTime.Parse uses the current culture, and text it cannot read throws
            // FormatException.
            DateTime datetime = DateTime.Parse(MDate);



			Crist_Year = datetime.Year;
			Crist_Month = datetime.Month;
			Crist_Day = datetime.Day;

			Leap = 0;

			//Äí? Çá®¸ Full  ?È?Ç®¸ ´ æÊ?ä ?Ýã?ÊäíÍê
			SolHej_Year = CYearToSHYear(Crist_Year);
			int SolHej_DayOfYear = NOArkristDay(Crist_Month, Crist_Day);

			Leap = IsCristLeap(Crist_Year);

			//Ç?® Çá®¸ Çã? Çá åÉ ?Ê?È?Ç®¸  
			int SolHej_DaysOfArkrist = 0;
			if (Leap == 0)
				SolHej_DaysOfArkrist = 365;
			else
                SolHej_DaysOfArkrist = 366;

            //Ó®¸ ãÇåÓ áÏÇ ?È?
			if (SolHej_DayOfYear <= (SolHej_DaysOfArkrist - 286 - Leap))
				ComputeSHMD(ref SolHej_DayOfYear);
			else
                ComputeSHMD2(ref SolHej_DayOfYear);

            // Month and day are padded to two digits. Year 1402, month 3, day 5 with "/" gives
            // "1402/03/05".
            return (SolHej_Year.ToString() + seprator + ((SolHej_Month < 10) ? ("0" + SolHej_Month.ToString()) : SolHej_Month.ToString()) + seprator + ((SolHej_Day < 10) ? ("0" + SolHej_Day.ToString()) : SolHej_Day.ToString()));
        }

        
        /// <summary>
        /// تبدیل تاریخ میلادی به تاریخ شمسی
        /// </summary>
        /// <param name="Date">تاریخ میلادی</param>
        /// <returns> تاریخ شمسی</returns>
        public string MtoS(string MDate)
        {
            DateTime datetime = DateTime.Parse(MDate);



			Crist_Year = datetime.Year;
			Crist_Month = datetime.Month;
			Crist_Day = datetime.Day;

			Leap = 0;

			//Äí? Çá®¸ ÓÇá ÇÓÊ?  ?È?Ç®¸ ´ æÊ?ä ?Ýã?ÊäíÍê
			SolHej_Year = CYearToSHYear(Crist_Year);
			int SolHej_DayOfYear = NOArkristDay(Crist_Month, Crist_Day);

			Leap = IsCristLeap(Crist_Year);

			//Ç?® Çá®¸ Çã? Çá åÉ ?Ê?È?Ç®¸  
			int SolHej_DaysOfArkrist = 0;
			if (Leap == 0)
				SolHej_DaysOfArkrist = 365;
			else
                SolHej_DaysOfArkrist = 366;

            //محاسبه ماه و روز شمسی
			if (SolHej_DayOfYear <= (SolHej_DaysOfArkrist - 286 - Leap))
				ComputeSHMD(ref SolHej_DayOfYear);
			else
                ComputeSHMD2(ref SolHej_DayOfYear);

            // With no separator the result is "14020305", the yyyyMMdd form that StoM reads.
            return (SolHej_Year.ToString() + ((SolHej_Month < 10) ? ("0" + SolHej_Month.ToString()) : SolHej_Month.ToString()) + ((SolHej_Day < 10) ? ("0" + SolHej_Day.ToString()) : SolHej_Day.ToString()));
        }

        /// <summary>
        /// تبدیل تاریخ میلادی به تاریخ شمسی
        /// </summary>
        /// <param name="Date">تاریخ میلادی</param>
        /// <returns> تاریخ شمسی</returns>
        public string MtoS(string MDate, string seprator, ref short y, ref byte m, ref byte d)
        {
            DateTime datetime = DateTime.Parse(MDate);


			Crist_Year = datetime.Year;
			Crist_Month = datetime.Month;
			Crist_Day = datetime.Day;
			Leap = 0;

			//Äí? Çá®¸ ÓÇá ÇÓÊ?  ?È?Ç®¸ ´ æÊ?ä ?Ýã?ÊäíÍê
			SolHej_Year = CYearToSHYear(Crist_Year);
			int SolHej_DayOfYear = NOArkristDay(Crist_Month, Crist_Day);

			Leap = IsCristLeap(Crist_Year);

			//Ç?® Çá®¸ Çã? Çá åÉ ?Ê?È?Ç®¸  
			int SolHej_DaysOfArkrist = 0;
			if (Leap == 0)
				SolHej_DaysOfArkrist = 365;
			else
                SolHej_DaysOfArkrist = 366;

            //Ó®¸ ãÇåÓ áÏÇ ?È?
			if (SolHej_DayOfYear <= (SolHej_DaysOfArkrist - 286 - Leap))
				ComputeSHMD(ref SolHej_DayOfYear);
			else
                ComputeSHMD2(ref SolHej_DayOfYear);

            // y, m and d get the same values that the returned string shows.
            y = (short)SolHej_Year;
            m = (byte)SolHej_Month;
            d = (byte)SolHej_Day;

            return (SolHej_Year.ToString() + seprator + ((SolHej_Month < 10) ? ("0" + SolHej_Month.ToString()) : SolHej_Month.ToString()) + seprator + ((SolHej_Day < 10) ? ("0" + SolHej_Day.ToString()) : SolHej_Day.ToString()));
        }

        /// <summary>
        /// نمایش ת?? ??? ????
        /// </summary>
        /// <returns>تاریخ امروز شمسی</returns>
        public string SDate()
        {
			// Only the date parts of the current time are read.
			DateTime datetime = DateTime.Now;

			Crist_Year = datetime.Year;
			Crist_Month = datetime.Month;
			Crist_Day = datetime.Day;

			//Äí? Çá®¸ ÓÇá ÇÓÊ?  ?È?Ç®¸ ´ æÊ?ä ?Ýã?ÊäíÍê
			SolHej_Year = CYearToSHYear(Crist_Year);
			int SolHej_DayOfYear = NOArkristDay(Crist_Month, Crist_Day);

			Leap = IsCristLeap(Crist_Year);

			//Ç?® Çá®¸ Çã? Çá åÉ ?Ê?È?Ç®¸ 
			int SolHej_DaysOfArkrist = 0;
			if (Leap == 0)
				SolHej_DaysOfArkrist = 365;
			else
                SolHej_DaysOfArkrist = 366;

            // Days up to 79, the last before the new year in either kind of year, go to
            // ComputeSHMD, and later days go to ComputeSHMD2.
            if (SolHej_DayOfYear <= (SolHej_DaysOfArkrist - 286 - Leap))
				ComputeSHMD(ref SolHej_DayOfYear);
			else 
                ComputeSHMD2(ref SolHej_DayOfYear);

            return (SolHej_Year.ToString() + "/" + ((SolHej_Month < 10) ? ("0" + SolHej_Month.ToString()) : SolHej_Month.ToString()) + "/" + ((SolHej_Day < 10) ? ("0" + SolHej_Day.ToString()) : SolHej_Day.ToString()));
        }
        public static double StoM(string PersianDate)
        {
            // PersianDate must start with yyyyMMdd digits and no separators, and it must be at
            // least 8 characters long.
            int Year = Convert.ToInt32(PersianDate.Substring(0, 4));
            int mon = Convert.ToInt32(PersianDate.Substring(4, 2));
            int day = Convert.ToInt32(PersianDate.Substring(6, 2));

            // Accepts years 1000 to 1450 and any day from 1 to 31, whatever the month.
            if (mon < 1 || mon > 12 || day < 1 || day > 31 || Year < 1000 || Year > 1450)
            {
                throw new ArgumentOutOfRangeException("Invalid Date");
            }


            int addDaysToGrg = 0;

            // Days before month mon: months 1 to 6 add 31 and months 7 to 11 add 30. Month 8 gives
            // 6 * 31 + 30 = 216.
            for (int i = 1; i < mon; i++)
            {
                if (i < 7)
                {
                    addDaysToGrg += 31;
                    continue;
                }
                if ((i < 12 && i > 6))
                {
                    addDaysToGrg += 30;
                    continue;
                }
                if (i == 12)
                {
                    addDaysToGrg += 29;
                    continue;
                }
            }

            System.DateTime Grg;
            // Counts from 21 March of Year + 621. 1402/08/01 is 216 days later, 2023-10-23.
            Grg = new System.DateTime(Year + 621, 03, 21);
            Grg = Grg.AddDays(addDaysToGrg + day - 1);

            // Returned as a yyyyMMdd number, for example 20231023.
            return Convert.ToDouble(Grg.ToString("yyyyMMdd"));
        }
        /// <summary>
        /// محاسبه تفاضل روز بین دو تاریخ. تاریخ های مبد و مقصد می بایست از نوع شمسی و به فرمت 
        /// </summary>
        /// <param name="FromDate">تاریخ مبدا شمسی به فرمت 
        /// </param>
        /// <param name="ToDate">تاریخ مقصد شمسی به فرمت 
        /// </param>
        /// <returns>تعداد روز پس از محاسبه تفاضل</returns>
        public static int GetDifTowSolarDate(string FromDate, string ToDate)
        {
            int PFromDate = 0;
            int PToDate = 0;
            int PYear = 0;
            int tPFromDate = 0;
            int tPToDate = 0;

            try
            {
                PFromDate = (int)StoM(FromDate);
                PToDate = (int)StoM(ToDate);

            }
            catch (Exception)
            {
            }

            // Orders the two dates so the result does not depend on argument order.
            if (PFromDate > PToDate)
            {


                tPFromDate = PToDate;
                tPToDate = PFromDate;

            }
            else
            {
                tPFromDate = PFromDate;
                tPToDate = PToDate;
            }


            // Each yyyyMMdd number is rearranged as yyyy/MM/dd text for Convert.ToDateTime, which
            // reads it with the current culture.
            string sF1 = tPFromDate.ToString().Substring(0, 4) + "/" + tPFromDate.ToString().Substring(4, 2) + "/" + tPFromDate.ToString().Substring(6, 2);
            string sT1 = tPToDate.ToString().Substring(0, 4) + "/" + tPToDate.ToString().Substring(4, 2) + "/" + tPToDate.ToString().Substring(6, 2);

            // The year, month and day differences are weighted 60000, 4000 and 200. The +500 and
            // +256 terms add 244 to each of F1 to F3, so 732 to F4.
            int F1 = ((Convert.ToDateTime(sT1).Year * 60000) + 1 + 500) - ((Convert.ToDateTime(sF1).Year * 60000) + 1 + 256);
            int F2 = ((Convert.ToDateTime(sT1).Month * 4000) + 1 + 500) - ((Convert.ToDateTime(sF1).Month * 4000) + 1 + 256);
            int F3 = ((Convert.ToDateTime(sT1).Day * 200) + 1 + 500) - ((Convert.ToDateTime(sF1).Day * 200) + 1 + 256);
            int F4 = F1 + F2 + F3;

            //محاسبه سال
            double intFractionYear = ((F4 / 60000.0) < 0 ? Math.Ceiling((F4 / 60000.0)) : Math.Floor((F4 / 60000.0)));

            // PYear holds the whole years between the dates, 0 when there are fewer than one.
            if (intFractionYear >= 1)
            {
                PYear = (int)intFractionYear;
            }

            // The result is every day between the two dates, not the whole years alone.
            return (Convert.ToDateTime(sT1) - Convert.ToDateTime(sF1)).Days;
        }
        public static string getStringMDate(double mDate)
        {
            // Splits a yyyyMMdd number, so 14020305 gives "1402/03/05".
            return (int)mDate / 10000 + "/" + (((int)mDate % 10000) / 100).ToString("00") + "/" + (((int)mDate % 10000) % 100).ToString("00");
        }
        public static string getStringSDate(double mDate)
        {
            // 0 is shown as an empty-date placeholder.
            if (mDate == 0) return "__/__/__";

            try
            {
                return (int)mDate / 10000 + "/" + (((int)mDate % 10000) / 100).ToString("00") + "/" + (((int)mDate % 10000) % 100).ToString("00");
            }
            catch
            {
                return "  /  /1388";
            }
        }

        public static string Yesterday
        {
            get
            {
                TorvoVel.PersianCalender p = new TorvoVel.PersianCalender();
                // The date goes through culture-formatted text and is parsed back by MtoS, which
                // returns the compact yyyyMMdd form.
                return p.MtoS((DateTime.Today.AddDays(-1)).ToString());
            }
        }
        public static string FirstDayInYear
        {
            get
            {
                TorvoVel.PersianCalender p = new TorvoVel.PersianCalender();
                // Assumes a four-digit solar year at the start and returns day 1 of month 1 of
                // that year.
                return p.SDate().Substring(0, 4) + "/01/01";
            }
        }
        public static DateTime ToDayGregorian
        {
            get { return DateTime.Now; }
        }

        public static string DoubleYesterday
        {
            get
            {
                TorvoVel.PersianCalender p = new TorvoVel.PersianCalender();
                return p.MtoS((DateTime.Today.AddDays(-2)).ToString());
            }
        }
        //already shamsi cannot call MtoS()
        public static string Today
        {
            get
            {
                return Date.Today;
            }
        }
        /// <summary>
        /// _PriorGDate receives the day before _Date as DateTime text, and _PriorFDate receives
        /// that day in compact solar form.
        /// </summary>
        public static bool setDate(string _Date, byte _DateType, ref string _FDate, ref string _GDate, string _MaxFlagGDate, string _MaxFlagFDate, ref string _PriorGDate, ref string _PriorFDate)
        {
            DateTime t = Convert.ToDateTime(_Date);
            TorvoVel.PersianCalender p = new TorvoVel.PersianCalender();

            _PriorGDate = t.AddDays(-1).ToString();
            _PriorFDate = p.MtoS(t.AddDays(-1).ToString());

            return true;
        }


    }
}
