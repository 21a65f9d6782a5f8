/*
 * Converts between DateTime values and integer encodings. A date-time becomes whole minutes, or
 * seconds, elapsed since the fixed InitialDateTime, and a time of day becomes minutes since
 * midnight. ConvertToDateValue and ConvertToTimeValue turn the minute encodings back into DateTime
 * values. Lenient parsers for compact ddMMyy and hhmm strings fall back to the current day or
 * moment instead of failing, and a strict parser handles a 14-digit year-to-second string.
 */
using System;

using System.Runtime.Serialization;
using System.Globalization;
using SoltaLix.Helpers;


namespace SoltaLix.Priority
{
    [DataContract]
    public static class PrioriPOSDateTime
    {
        static private DateTime initialDateTime = new DateTime(1988, 01, 01);

        static public DateTime InitialDateTime
        {
            get
            {
                return initialDateTime;
            }
        }

        static public DateTime InitialTime
        {
            get
            {
                return ConvertToTimeValue(0);
            }
        }

        public static DateTime ConvertToDateValue(int internalValue)
        {
            return InitialDateTime.AddMinutes(internalValue);
        }

        public static int ConvertToInternalValue(DateTime dateTime)
        {
            return CalcInternalValueFromDate(dateTime);
        }

        public static int ConvertToInternalSecondsValue(DateTime dateTime)
        {
            return CalcInternalValueFromDate(dateTime, true);
        }

        /// <summary>
        /// An unparsable string throws FormatException, rather than passing on as DateTime.MinValue.
        /// </summary>
        public static int ConvertToInternalValue(string dateTimeAsString)
        {
            DateTime dateTime = DateTime.Parse(dateTimeAsString);

            return ConvertToInternalValue(dateTime);
        }

        private static int CalcInternalValueFromDate(DateTime dateTime)
        {
            return CalcInternalValueFromDate(dateTime, false);
        }

        private static int CalcInternalValueFromDate(DateTime dateTime, bool resultInSeconds)
        {
            // Dates before InitialDateTime give negative spans and so negative results.
            TimeSpan timeSpanDateTime = dateTime.Subtract(InitialDateTime);

            if (!resultInSeconds)
            {
                // The cast truncates toward zero: 150.75 minutes past the base gives 150, and 0.5
                // minutes before it gives 0 rather than -1.
                return (int)timeSpanDateTime.TotalMinutes;
            }
            else
            {
                // An int of seconds only reaches about 68 years either side of the base date.
                return (int)timeSpanDateTime.TotalSeconds;
            }
        }

        public static DateTime ConvertSpecialDateFormatToDateTime(string curStringToConvert)
        {
            DateTime dateTime;
            //Check the input parameter - if it can be parsed then return the value immediately
            if (DateTime.TryParse(curStringToConvert, out dateTime))
            {
                // TryParse uses the current culture, so a six-digit string it already accepts is
                // returned from here and never reaches the ddMMyy branch; a null input fails here
                // and then throws on Length.
                return dateTime;
            }
            else if (curStringToConvert.Length == 6)
            {
                //ddMMyy
                string dateString = curStringToConvert.Substring(0, 2) + "/" +
                                    curStringToConvert.Substring(2, 2) + "/" +
                                    "20" + curStringToConvert.Substring(4, 2);

                // ddMMyy is rebuilt as dd/MM/20yy, so every year lands in 2000 to 2099; a day or
                // month out of range fails here and yields today.
                if (DateTime.TryParseExact(dateString, "dd/MM/yyyy",
                                            CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal,
                                            out dateTime))
                {
                    return dateTime;
                }
                else
                {
                    return DateTime.Today;
                }
            }
            else
            {
                return DateTime.Today;
            }
        }

        public static int ConvertToInternalTimeValue(DateTime time)
        {
            int hoursPart = time.Hour;
            int minutesPart = time.Minute;




            // Seconds and the date are dropped: 14:35:50 on any day gives 14 * 60 + 35 = 875.
            return hoursPart * 60 + minutesPart;
        }

        public static DateTime ConvertToTimeValue(int time)
        {
            int remainder = 0;
            // Splits minutes into hours and leftover minutes, so 605 gives 10 and 5; a negative
            // input gives a negative hour and remainder, such as -5 giving 0 and -5.
            int hoursPart = System.Math.DivRem(time, 60, out remainder);
            return DateTimeHelper.GetTime(hoursPart, remainder);
        }

        public static DateTime ConvertSpecialTimeFormatToTime(string dateTimeToConvertToTime)
        {
            // hhmm is parsed with the invariant short time pattern, HH:mm, whatever the culture.
            if (dateTimeToConvertToTime.Length == 4)
            {
                //hhmm
                string dateString = dateTimeToConvertToTime.Substring(0, 2) + ":" +
                                    dateTimeToConvertToTime.Substring(2, 2);
                DateTime dateTime;
                // With no date in the text, the parsed result carries the current date: "0930"
                // gives 09:30 today, while "2460" fails and returns DateTime.Now.
                if (DateTime.TryParseExact(dateString, DateTimeFormatInfo.InvariantInfo.ShortTimePattern, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AssumeLocal, out dateTime))
                {
                    return dateTime;
                }
                else
                {
                    return DateTime.Now;
                }
            }
            else
            {
                return DateTime.Now;
            }
        }

        public static bool IsInitialDateTime(DateTime dateTime)
        {
            // Because of the truncation, any value less than one minute before or after
            // InitialDateTime counts as initial.
            return ConvertToInternalValue(dateTime) == 0;
        }

        public static bool IsInitialTime(DateTime dateTime)
        {
            // True for any moment from 00:00:00 to 00:00:59, on any date.
            return ConvertToInternalTimeValue(dateTime) == 0;
        }

        public static DateTime GetDateTimeFromFullStringFormat(string stringDateTime)
        {
            // Fixed positions yyyyMMddHHmmss: characters past the fourteenth are ignored, a
            // shorter string throws ArgumentOutOfRangeException from Substring, and a non-numeric
            // part throws FormatException; the result has DateTimeKind.Unspecified.
            var year = int.Parse(stringDateTime.Substring(0, 4));
            var month = int.Parse(stringDateTime.Substring(4, 2));
            var day = int.Parse(stringDateTime.Substring(6, 2));

            var hour = int.Parse(stringDateTime.Substring(8, 2));
            var minute = int.Parse(stringDateTime.Substring(10, 2));
            var second = int.Parse(stringDateTime.Substring(12, 2));

            return new DateTime(year, month, day, hour, minute, second);
        }
    }
}
