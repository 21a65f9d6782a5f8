/*
 * Static date and time helpers: building start and end points of days and months, fixed-format
 * strings, parsing with the current culture, weekday checks and names, counting weekdays in a
 * period, and comparing or measuring time ranges. Many of these work with time-of-day values
 * carried on the DateTime for year 1, month 1, day 1. Several members read the system clock
 * directly through DateTime.Today or DateTime.Now. Seconds are usually set to zero when values are
 * built.
 */
using System;
using System.Globalization;

    namespace SoltaLix.Helpers
    {
   public static class DateTimeHelper
        {
      public static string ShortDateFormat
        {
            get
            {
                return "dd/MM/yy";
            }
        }

        public static DateTime GetEndOfDate(DateTime currentDate)
        {
            // The result is 23:59:00 with zero seconds, which is the value IsEndOfDay checks for.
            return new DateTime(currentDate.Year, currentDate.Month,currentDate.Day, 23, 59, 0);
        }

        public static DateTime GetStartOfDate(DateTime currentDate)
        {
            return new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 0, 0, 0);
        }

      /// <summary>
      /// Carries a time of day on the date 1/1/0001, so only Hour and Minute are meaningful to
      /// callers.
      /// </summary>
      public static DateTime GetTime(int hour, int minute)
      {
            return new DateTime(1, 1, 1, hour, minute, 0);
      }

      public static string GetERNDateFormat(DateTime dateToConvertToERN)
      {
            // Produces eight digits, day then month then four-digit year, with no separators.
            return dateToConvertToERN.Day.ToString("00") +dateToConvertToERN.Month.ToString("00") + dateToConvertToERN.Year.ToString("0000");
        }

        /// <summary>
        /// checks whether today is weekend e.g. Friday or Saturday
        /// </summary>
        public static bool TodayIsWeekend
        {
            get
            {
                return DateTime.Today.DayOfWeek == DayOfWeek.Friday || DateTime.Today.DayOfWeek == DayOfWeek.Saturday;
            }
        }

        /// <summary>
        /// checks whether today is Friday 
        /// </summary>
        public static bool TodayIsFriday
        {
            get
            {
                return DateTime.Today.DayOfWeek == DayOfWeek.Friday;
            }
        }

        /// <summary>
        /// checks whether today is Saturday
        /// </summary>
        public static bool TodayIsSaturday
        {
            get
            {
                return DateTime.Today.DayOfWeek == DayOfWeek.Saturday;
            }
        }

        /// <summary>
        /// 1440 is 24 × 60.
        /// </summary>
        public static int MidnightInternalValue
        {
            get
            {
                return 1440;
            }
        }

        /// <summary>
        /// Checks whether a specified date is Friday
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool DateIsFriday(DateTime date)
        {
            return date.DayOfWeek == DayOfWeek.Friday;
        }

        /// <summary>
        /// Checks whether a specified date is Saturday
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool DateIsSaturday(DateTime date)
        {
            return date.DayOfWeek == DayOfWeek.Saturday;
        }

        /// <summary>
        /// Returns the current day of week according to the received date.
        /// date.dayofweek.tostring("ddd") cannot be done according to a specific culture => same within or out of Israel
        /// and needs to return the date according to the current culture 
        /// </summary>
        /// <param name="currentDate"></param>
        /// <returns></returns>
        public static string GetDayOfWeekName(DateTime currentDate, CultureInfo currentCulture)
        {
            // A null culture falls back to he-IL. The match is on the exact culture name, so
            // another Hebrew culture name takes the default branch.
            string dayOfWeekDisplayed = string.Empty;

            if (currentCulture == null)
            {
                currentCulture = new CultureInfo("he-IL");
            }

            switch (currentCulture.Name)
            {
                case "he-IL":
                    switch (currentDate.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            dayOfWeekDisplayed = "א";
                            break;
                        case DayOfWeek.Monday:
                            dayOfWeekDisplayed = "ב";
                            break;
                        case DayOfWeek.Tuesday:
                            dayOfWeekDisplayed = "ג";
                            break;
                        case DayOfWeek.Wednesday:
                            dayOfWeekDisplayed = "ד";
                            break;
                        case DayOfWeek.Thursday:
                            dayOfWeekDisplayed = "ה";
                            break;
                        case DayOfWeek.Friday:
                            dayOfWeekDisplayed = "ו";
                            break;
                        case DayOfWeek.Saturday:
                            dayOfWeekDisplayed = "ש";
                            break;
                    }
                    break;
                default:
                    // Formatted by DateTime.ToString, which uses the current thread culture.
                    dayOfWeekDisplayed = currentDate.ToString("ddd");
                    break;
            }
            return dayOfWeekDisplayed;
        }

        public static DateTime? TryParseTime(string time)
        {
            DateTime parsedTime;

            // Succeeds only when the text matches the current culture's short time pattern
            // exactly; any other text, including null, gives null.
            if (DateTime.TryParseExact(time, DateTimeFormatInfo.CurrentInfo.ShortTimePattern, DateTimeFormatInfo.CurrentInfo, DateTimeStyles.AssumeLocal, out parsedTime))
            {
                return parsedTime;
            }
            return null;
        }

        public static DateTime? TryParseDate(string date, string datePattern)
        {
            DateTime parsedDate;

            if (DateTime.TryParseExact(date, datePattern, DateTimeFormatInfo.CurrentInfo, DateTimeStyles.AssumeLocal, out parsedDate) == true)
            {
                return parsedDate;
            }
            return null;
        }

        public static DateTime GetEndOfMonth(DateTime dateTime)
        {
            // Steps to the first of the month, forward one month, then back one day, so the day
            // count follows the month and leap years; the time is midnight.
            return new DateTime(dateTime.Year, dateTime.Month, 1).AddMonths(1).AddDays(-1);
        }

        public static DateTime GetStartOfMonth(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }
        public static DateTime GetTime(DateTime dateTime)
        {
            return new DateTime(1, 1, 1, dateTime.Hour, dateTime.Minute, 0);
        }
        public static string FormatMinutesForDisplay(int minutes)
        {
            // For 100 minutes, numberOfHours is 1 and rest is about 0.6667; 60 × rest is about
            // 39.99, which rounds to 40, giving "1:40".
            int numberOfHours = minutes / 60;
            decimal rest = ((decimal)minutes / (decimal)60) - numberOfHours;

            return numberOfHours + ":" + DecimalHelper.RoundToNearestInteger(60 * rest).ToString(FormatHelper.IntegerFormat);
        }
        /// <summary>
        /// First walks forward one day at a time to the first matching weekday, then jumps in steps
        /// of seven days.
        /// </summary>
        public static int CountSpecificDayInTimePeriod(DateTime startDate, DateTime endDate, DayOfWeek requestedDay)
        {
            int requestedDayTotalCounter = 0;
            DateTime tempDate = startDate;
            bool isFirstRequestedDayDateFound = false;
            for (; isFirstRequestedDayDateFound == false && tempDate <= endDate; tempDate = tempDate.AddDays(1))
            {
                if (tempDate.DayOfWeek == requestedDay)
                {
                    isFirstRequestedDayDateFound = true;
                    requestedDayTotalCounter++;
                }
            }

            // The for loop's increment runs once more after the match, so this moves back to the
            // matched day. Example: start on a Monday, end 19 days later, requested Wednesday: the
            // match is day 2, then days 9 and 16 are counted and day 23 is not, giving 3. With no
            // match the count stays 0.
            tempDate = tempDate.AddDays(-1);
            while (tempDate <= endDate)
            {
                tempDate = tempDate.AddDays(7);
                if (tempDate <= endDate)
                {
                    requestedDayTotalCounter++;
                }
            }

            return requestedDayTotalCounter;
        }

        public static bool IsEndOfCurrentMonth(DateTime date)
        {
            // The result depends only on DateTime.Today being the last day of the current month.
            DateTime today = DateTime.Today;
            DateTime currentMonthEndDate = GetEndOfMonth(today);
            bool isEndOfCurrentMonth = false;
            if ((today.Day == currentMonthEndDate.Day) &&
                (today.Month == currentMonthEndDate.Month) &&
                (today.Year == currentMonthEndDate.Year))
            {
                isEndOfCurrentMonth = true;
            }
            return isEndOfCurrentMonth;
        }

        public static bool IsStartOfAnyMonth(DateTime date)
        {
            bool isStartofAnyMonth = false;
            if (date.Day == 1)
            {
                isStartofAnyMonth = true;
            }
            return isStartofAnyMonth;

        }

        public static bool DateIsInCurrentMonth(DateTime date)
        {
            bool isInSameMonth = false;
            if (date.Month == DateTime.Now.Month && date.Year == DateTime.Now.Year)
            {
                isInSameMonth = true;
            }
            return isInSameMonth;
        }

        public static bool IsEndOfMonth(DateTime endDate, DateTime startDate)
        {
            bool isEndOfMonth = false;
            // Compares endDate's calendar day with the last day of startDate's month.
            if (GetEndOfMonth(startDate) == endDate.Date)
            {
                isEndOfMonth = true;
            }
            return isEndOfMonth;
        }

        public static TimeSpan CalculateTimeBetweenEntryAndExit(DateTime reportDate, DateTime entryTime, DateTime exitTime)
        {
            // An exit of exactly 00:00 with an entry that is not 00:00 is treated as an exit not
            // yet recorded.
            if (exitTime.Hour == 0 && exitTime.Minute == 0 && (entryTime.Hour != 0 || entryTime.Minute != 0))
            {
                // reportDate must equal DateTime.Today exactly, including its time part, to take
                // the DateTime.Now branch.
                if (reportDate == DateTime.Today)
                {
                    //if exit time is without time
                    exitTime = DateTime.Now;
                }
                else
                {
                    //if exit time is without time 
                    exitTime = DateTimeHelper.GetEndOfDate(exitTime);
                }

            }

            // Only times of day are subtracted, so an exit time earlier in the day than entry
            // gives a negative span; entry 08:30 with a filled-in end-of-day exit gives 15:29.
            return exitTime.TimeOfDay - entryTime.TimeOfDay;


        } 

        /// <summary>
        /// 09:00–11:00 and 10:00–12:00 overlap because 10:00 &lt; 11:00 and 12:00 &gt; 09:00.
        /// </summary>
        public static bool TimeRangeIsOverlapping(DateTime firstEntryTime, DateTime firstExitTime, DateTime secondEntryTime, DateTime secondExitTime)
        {

            // Strict comparisons: ranges that only touch are not overlapping; identical ranges and
            // a second range that fully contains the first are.
            return secondEntryTime < firstExitTime && secondExitTime > firstEntryTime;
        }

        public static bool IsEndOfDay(DateTime dateTime)
        {
            return dateTime.Hour == 23 && dateTime.Minute == 59;
        }

        public static bool IsStartOfDay(DateTime dateTime)
        {
            return dateTime.Hour == 0 && dateTime.Minute == 1;
        }

        /// <summary>
        /// Drops seconds and smaller units; the new value has Kind Unspecified.
        /// </summary>
        public static DateTime TruncateDateTimeToMinutes(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0);
        }

        /// <summary>
        /// Both bounds are inclusive. When end is before start, the range wraps past midnight:
        /// 22:00–06:00 includes 23:00 and 05:00 but not 12:00. Equal bounds match only that exact
        /// time.
        /// </summary>
        public static bool TimeIsBetween(TimeSpan time, TimeSpan startTime, TimeSpan endTime)
        {
            bool timeIsInBetween;
            if (endTime == startTime)
            {
                timeIsInBetween = time == startTime && time == endTime;
            }
            else if (endTime < startTime) //for overnight
            {
                timeIsInBetween = time <= endTime || time >= startTime;
            }
            else
            {
                timeIsInBetween = time >= startTime && time <= endTime;
            }
            return timeIsInBetween;
        }

        public static DateTime CombineDateAndTime(DateTime date, DateTime time)
        {
            // Milliseconds of time are dropped, and the result has Kind Unspecified.
            return new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
        }

        public static string FullDateTimeDisplayFormat(DateTime date)
        {
           // Produces yyyyMMdd-HHmmss with every part zero-padded; PadLeft(2, '0') gives the same
           // two digits as "00".
           return string.Format("{0}{1}{2}-{3}{4}{5}",date.Year.ToString("0000"),date.Month.ToString("00"),date.Day.ToString("00"),
                                                                date.Hour.ToString("00"),date.Minute.ToString().PadLeft(2,'0'),date.Second.ToString().PadLeft(2,'0'));
        }
    }
}
