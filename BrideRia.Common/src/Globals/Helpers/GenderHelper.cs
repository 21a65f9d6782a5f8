/*
 * Builds, once per app domain, a static list of the three genders with their numeric codes and
 * localized descriptions. It also builds parallel arrays of codes and descriptions taken from that
 * list. The static constructor fills these collections, and separate methods map a GenderEnum to
 * its localized name and reject GenderEnum.None.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using BrideRia.Models.Clubs;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using GenderEnum = Jalnerio.Infrastructure.ServiceInterface.UserManagement.GenderEnum;
using System.Linq;
namespace BrideRia.Common.Globals.Helpers
{
    public static class GenderHelper
    {
        #region Public Static Properties

        public static List<GenderDTO> Genders { get; set; }

        public static int[] GenderCodes { get; set; }

        public static string[] GenderDescriptions { get; set; }

        #endregion

        /// <summary>
        /// Static field initializers run before the static constructor, so these LocaleStrings
        /// exist when ConfigureGenders reads their DisplayValue.
        /// </summary>
        public static LocaleString Female = new LocaleString("Female");
        public static LocaleString Male = new LocaleString("Male");
        public static LocaleString Other = new LocaleString("Other");

        #region Constructors

        static GenderHelper()
        {
            ConfigureGenders();
        }

        #endregion

        #region Private Static Methods

        private static void ConfigureGenders()
        {
            // Descriptions are copied as strings at this moment, so the list and arrays keep the
            // display values current when the class first loads, while TranslateGender reads
            // DisplayValue on every call.
            Genders = new List<GenderDTO>();

            // The "d" format writes the enum's numeric value as a decimal string, which
            // GenderCodes later parses back into an int.
            Genders.Add(new GenderDTO() { GenderCode = Enum.Format(typeof(GenderEnum), GenderEnum.Male, "d"), GenderDescription = Male.DisplayValue });
            Genders.Add(new GenderDTO() { GenderCode = Enum.Format(typeof(GenderEnum), GenderEnum.Female, "d"), GenderDescription = Female.DisplayValue });
            Genders.Add(new GenderDTO() { GenderCode = Enum.Format(typeof(GenderEnum), GenderEnum.Other, "d"), GenderDescription = Other.DisplayValue });

            // Both arrays follow the list order Male, Female, Other, so index i in one matches
            // index i in the other.
            GenderCodes = Genders.Select(i => int.Parse(i.GenderCode)).ToArray();
            GenderDescriptions = Genders.Select(i => i.GenderDescription).ToArray();
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// This method Translates a GenderEnum into a String containing its description
        /// </summary>
        /// <param name="gender">A GenderEnum</param>
        /// <returns>String</returns>
        public static string TranslateGender(GenderEnum gender)
        {
            // GenderEnum.None, or any value outside the three cases, falls through and returns an
            // empty string.
            var result = string.Empty;
            switch (gender)
            {
                case GenderEnum.Female:
                    result = Female.DisplayValue;
                    break;
                case GenderEnum.Male:
                    result = Male.DisplayValue;
                    break;
                case GenderEnum.Other:
                    result = Other.DisplayValue;
                    break;
            }

            return result;
        }

        /// <summary>
        /// This method validates a gender
        /// </summary>
        /// <param name="gender">the gender code to validate</param>
        /// <returns></returns>
        public static bool IsGenderValid(GenderEnum gender)
        {
            return gender != GenderEnum.None;
        }

        #endregion
    }
}
