/*
 * Checks whether a date falls within a range, comparing calendar days only and including both
 * ends.
 */
using System;

namespace SoltaLix.Helpers
{
    public static class DateRangeHelper
    {
        public static bool IsInsideDateRange(DateTime fromDate, DateTime toDate, DateTime currentDate)
        {
            // Both comparisons use .Date, so a currentDate late on toDate's day still counts as
            // inside the range.
            if (fromDate.Date <= currentDate.Date && toDate.Date >= currentDate.Date)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
