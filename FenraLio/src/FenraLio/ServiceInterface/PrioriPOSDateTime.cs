using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace FenraLio.ServiceInterface
{
    /// <summary>
    /// Converts a datetime to the values used for PrioriPOS
    /// ConvertToDateValue(0) will return 01 Jan 1988
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Reviewed. Suppression is OK here.")]
    [DataContract]
    public static class PrioriPOSDateTime
    {
        #region Variables

        /// <summary>
        /// Value 0 in every minute or second conversion maps to this date, so IsInitialDateTime
        /// treats it as the unset marker.
        /// </summary>
        private static DateTime initialDateTime = new DateTime(1988, 1, 1);
        /// <summary>
        /// Only the time of day matters here; 0001-01-01 midnight is the zero point that
        /// IsInitialTime recognises.
        /// </summary>
        private static DateTime initialTime = new DateTime(1, 1, 1, 0, 0, 0);

        #endregion Variables

        /// <summary>
        /// Gets InitialDate
        /// </summary>
        public static DateTime InitialDateTime
        {
            get
            {
                return initialDateTime;
            }
        }

        /// <summary>
        /// Gets InitialTime
        /// </summary>
        public static DateTime InitialTime
        {
            get
            {
                return initialTime;
            }
        }

        /// <summary>
        /// Convert a priority value to a date value
        /// </summary>
        /// <param name="internalValue">internal value to be converted</param>
        /// <returns>the datetime representation of the value</returns>
        public static DateTime ConvertToDateValue(int internalValue)
        {
            // Return the calcualted datetime value
            return InitialDateTime.AddMinutes(internalValue);
        }

        /// <summary>
        /// Convert a date value to a priority value
        /// </summary>
        /// <param name="dateTime">dateTime to be converted</param>
        /// <returns>the PrioriPos value</returns>
        public static int ConvertToInternalValue(DateTime dateTime)
        {
            // Return the calcualted datetime value
            return CalcInternalValueFromDate(dateTime);
        }

        /// <summary>
        /// Convert a date value to a priority value with size int seconds
        /// </summary>
        /// <param name="dateTime">dateTime to be converted</param>
        /// <returns>the PrioriPos value</returns>
        public static int ConvertToInternalSecondsValue(DateTime dateTime)
        {
            // Return the calcualted datetime value
            return CalcInternalValueFromDate(dateTime, true);
        }

        /// <summary>
        /// Convert a date(string) value to a priority value
        /// </summary>
        /// <param name="dateTimeAsString">dateTimeAsString to be converted</param>
        /// <returns>the PrioriPos value</returns>
        public static int ConvertToInternalValue(string dateTimeAsString)
        {
            // A string that is not a date throws FormatException, rather than passing on as
            // DateTime.MinValue, about minus one billion minutes.
            DateTime recievedDateTime = DateTime.Parse(dateTimeAsString);

            // Return the calcualted datetime value
            return ConvertToInternalValue(recievedDateTime);
        }

        /// <summary>
        /// Calcs the internal value.
        /// </summary>
        /// <param name="dateTime">DateTime</param>
        /// <returns>Int value</returns>
        private static int CalcInternalValueFromDate(DateTime dateTime)
        {
            return CalcInternalValueFromDate(dateTime, false);
        }

        /// <summary>
        /// Calcs the internal value.
        /// </summary>
        /// <param name="dateTime">DateTime</param>
        /// /// <param name="resultInSeconds">bool</param>
        /// <returns>Int value</returns>
        private static int CalcInternalValueFromDate(DateTime dateTime, bool resultInSeconds)
        {
            // Dates before the base date give a negative span, so negative internal values are
            // possible.
            TimeSpan timeSpan = dateTime.Subtract(InitialDateTime);

            // Minutes are the default unit; the seconds form is reached only through
            // ConvertToInternalSecondsValue.
            if (resultInSeconds == false)
            {
                // The cast truncates toward zero and checked throws instead of wrapping. Example:
                // 1988-01-02 00:30 gives 1470 minutes.
                return checked((int)timeSpan.TotalMinutes);
            }

            // In seconds an int runs out about 68 years from the base date, so checked throws for
            // dates past roughly 2056.
            return checked((int)timeSpan.TotalSeconds);
        }

        /// <summary>
        /// Convert a Special Date Format To DateTime format
        /// </summary>
        /// <param name="curStringToConvert">string to be converted</param>
        /// <returns>date result</returns>
        public static DateTime ConvertSpecialDateFormatToDateTime(string curStringToConvert)
        {
            DateTime result;

            // first try to convert the string to date with a default system function
            if (DateTime.TryParse(curStringToConvert, out result) == true)
            {
                return result;
            }

            // If the string contains exactly six digits we expect a string value to be converted with DateTime.Parse to a valid date value
            if (curStringToConvert.Length == 6)
            {
                // The digits are rebuilt as "aa/bb/20cc", so the two-digit year always lands in
                // 2000-2099. Example: "150324" becomes "15/03/2024".
                string dateString = curStringToConvert.Substring(0, 2) + "/" + curStringToConvert.Substring(2, 2) + "/20" + curStringToConvert.Substring(4, 2);
                // Parsed as day/month/year whatever the current culture.
                if (DateTime.TryParseExact(dateString, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result) == false)
                {
                    // If the conversion did not work use the actual date value
                    return DateTime.Today;
                }

                return result;
            }

            // For none matching to both patterns just take return the current date value
            return DateTime.Today;
        }

        /// <summary>
        /// Convert a DateTime to an internal time format
        /// </summary>
        /// <param name="time">DateTime to be converted</param>
        /// <returns>internal int representation</returns>
        public static int ConvertToInternalTimeValue(DateTime time)
        {
            int hours = time.Hour;
            int minutes = time.Minute;

            // Minutes since midnight, so the range is 0 to 1439. Example: 14:35 gives 875. Seconds
            // and the date are dropped.
            return (hours * 60) + minutes;
        }

        /// <summary>
        /// Convert a string to a time int value
        /// </summary>
        /// <param name="dateTimeToConvertToTime">string to be converted</param>
        /// <returns>time result</returns>
        public static DateTime ConvertSpecialTimeFormatToTime(string dateTimeToConvertToTime)
        {
            // if the length of stringTime is not four we got no valid value to convert
            if (dateTimeToConvertToTime.Length == 4)
            {
                DateTimeFormatInfo formatInfo = DateTimeFormatInfo.InvariantInfo;

                // Create a string like "HH:MM"
                string time = dateTimeToConvertToTime.Substring(0, 2) + ":" + dateTimeToConvertToTime.Substring(2, 2);

                DateTime result;
                // The exact match uses the invariant short time pattern, "HH:mm", whatever the
                // current culture.
                if (DateTime.TryParseExact(time, formatInfo.ShortTimePattern, formatInfo, DateTimeStyles.AssumeLocal, out result) == false)
                {
                    // Failure returns the current date and time instead of an error.
                    return DateTime.Now;
                }

                return result;
            }

            return DateTime.Now;
        }

        /// <summary>
        /// Is the given DateTime the "Initial" (uninitialized) date
        /// </summary>
        /// <param name="dateTime">DateTime</param>
        /// <returns>true/false</returns>
        public static bool IsInitialDateTime(DateTime dateTime)
        {
            // Because of minute truncation, any moment within the first minute after the base date
            // also counts as initial.
            return ConvertToInternalValue(dateTime) == 0;
        }

        /// <summary>
        /// Is the given DateTime the "Initial" (uninitialized) time
        /// </summary>
        /// <param name="dateTime">DateTime</param>
        /// <returns>true/false</returns>
        public static bool IsInitialTime(DateTime dateTime)
        {
            // Any date at midnight counts as initial, not only InitialTime, because the date part
            // is ignored.
            return ConvertToInternalTimeValue(dateTime) == 0;
        }
    }

    /// <summary>
    /// Class to convert between Bool and Priority representation
    /// </summary>
    public class PriorityBoolConverter
    {
        /// <summary>
        /// Static and process-wide: it changes how false is written for every caller.
        /// </summary>
        public static bool IsOracle;

        /// <summary>
        /// Convert from priority string representation to bool
        /// </summary>
        /// <param name="value">string value</param>
        /// <returns>returns the bool representation</returns>
        public static bool ConvertToBool(string value)
        {
            // Only an exact, case-sensitive "Y" is true; null, "", "N" and "y" are all false.
            return value == "Y" ? true : false;
        }

        /// <summary>
        /// Convert from bool to priority string representation
        /// </summary>
        /// <param name="value">bool value</param>
        /// <returns>returns the priority string</returns>
        public static string ConvertToString(bool value)
        {
            if (value)
                return "Y";
            if (IsOracle)
                return "N";
            // Without IsOracle, false is written as an empty string; ConvertToBool still reads
            // that back as false.
            return "";
        }
    }
}
