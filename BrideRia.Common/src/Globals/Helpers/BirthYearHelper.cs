/*
 * Builds once, in the static constructor, the selectable birth years from 1901 through the current
 * year, newest first. They are exposed as both a string list and an array. It also checks a year
 * against the lower bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrideRia.Common.Globals.Helpers
{
    public static class BirthYearHelper
    {
        public static List<string> BirthYears { get; set; }

        public static string[] BirthYearsArray { get; set; }

        const int baseBirthYear = 1901;

        static BirthYearHelper()
        {
            ConfigureBirthYears();
        }

        static void ConfigureBirthYears()
        {
            var currentYear = DateTime.Now.Year;
            // The count is the current year minus 1900, so both 1901 and the current year are
            // included.
            var birthYearRange = currentYear - baseBirthYear + 1;
            BirthYears = Enumerable.Range(baseBirthYear, birthYearRange)
                                   .ToList().Reverse<int>()
                                   .Select(x => x.ToString())
                                   .ToList();
            BirthYearsArray = BirthYears.ToArray();
        }

        /// <summary>
        /// Only the lower bound is checked; a year after the current one still returns true.
        /// </summary>
        public static bool IsBirthYearValid(int birthYear)
        {
            return birthYear >= baseBirthYear;
        }
    }
}
