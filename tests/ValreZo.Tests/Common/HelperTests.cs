/*
 * Checks validation and lookup helpers used by registration, the profile, messages and the
 * club-join form. Most tests call static helpers directly. The system-constant test is the
 * exception: it runs a LoopbackServer, points Global.ApiAddress at it, clears the helper's private
 * cache by reflection, and restores both in finally.
 */
using System;
using System.Reflection;
using System.Threading;
using BrideRia.Common.Globals;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.MobileUserClubs;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using ValreZo.Tests.Core;
using Xunit;

namespace ValreZo.Tests.Common
{
    /// <summary>
    /// The phone, birth-year and gender rules behind registration, the profile and gift screens, and
    /// the club-join form's regulations rule.
    /// </summary>
    public class HelperTests
    {
        /// <summary>
        /// Valid only when exactly ten digits start with 0; nine digits, eleven digits, a letter or
        /// null all fail.
        /// </summary>
        [Theory]
        [InlineData("0501234567", true)]
        [InlineData("501234567", false)]
        [InlineData("05012345678", false)]
        [InlineData("050123456a", false)]
        [InlineData(null, false)]
        public void CellularPhoneNumberMustBeTenDigitsFromZero(string phoneNumber, bool valid)
        {
            Assert.Equal(valid, phoneNumber.ValidateCellularPhoneNumber());
        }

        [Theory]
        [InlineData("+972-50-123-4567", "0501234567")]
        [InlineData("050-1234567", "0501234567")]
        public void CellularPhoneNumberIsNormalizedToLocalDigits(string phoneNumber, string normalized)
        {
            Assert.Equal(normalized, CellularPhoneNumberHelper.NormalizeCellularPhoneNumber(phoneNumber));
        }

        [Fact]
        public void BirthYearsRunFromThisYearDownTo1901()
        {
            // The array runs newest first: index 0 holds the current year and the last entry is
            // 1901, the lowest year that validates.
            Assert.Equal(DateTime.Now.Year.ToString(), BirthYearHelper.BirthYearsArray[0]);
            Assert.Equal("1901", BirthYearHelper.BirthYearsArray[BirthYearHelper.BirthYearsArray.Length - 1]);
            Assert.True(BirthYearHelper.IsBirthYearValid(1901));
            Assert.False(BirthYearHelper.IsBirthYearValid(1900));
        }

        [Fact]
        public void GendersOfferedAreMaleFemaleOtherByServerCode()
        {
            // The three offered codes are 1, 2 and 3. None translates to an empty string, and
            // UnSet is not a valid choice.
            Assert.Equal(new[] { 1, 2, 3 }, GenderHelper.GenderCodes);
            Assert.Equal(string.Empty, GenderHelper.TranslateGender(GenderEnum.None));
            Assert.False(GenderHelper.IsGenderValid(GenderEnum.UnSet));
            Assert.True(GenderHelper.IsGenderValid(GenderEnum.Other));
        }

        /// <summary>The mailing-list licence number in a message's removal text: the default until the constants arrive.</summary>
        [Fact]
        public void SystemConstantBeforeTheConstantsArrive_IsTheDefault_ThenTheServers()
        {
            // The helper's private cache. Clearing it by reflection forces the first lookup to go
            // to the server.
            var field = typeof(SystemConstantsHelper).GetField("systemConstants", BindingFlags.NonPublic | BindingFlags.Static);
            var address = Global.ApiAddress;
            var answer = new ManualResetEventSlim();
            using (var server = new LoopbackServer())
            {
                server.Respond = request =>
                {
                    // The server holds its reply until the test sets the event, so the first
                    // lookup runs while no constants are loaded.
                    answer.Wait(5000);
                    return (200, "{\"MAILINGLISTLICENSE\":{\"Code\":\"MAILINGLISTLICENSE\",\"TextValue\":\"12345\"}}");
                };
                try
                {
                    TestServices.Register();
                    field.SetValue(null, null);
                    Global.ApiAddress = server.Address + "/api";

                    // Before the reply arrives, the supplied default comes back and no error line
                    // is logged.
                    Assert.Equal("none", SystemConstantsHelper.GetSystemConstant(SystemConstantsHelper.MailingListLicenseNumber, "none").TextValue);
                    Assert.DoesNotContain(TestServices.Log.Lines, line => line.StartsWith("Error"));
                    answer.Set();
                    // Once released, the reply fills the cache within five seconds, and the
                    // server's value then replaces the default.
                    Assert.True(SpinWait.SpinUntil(() => field.GetValue(null) != null, 5000));
                    Assert.Equal("12345", SystemConstantsHelper.GetSystemConstant(SystemConstantsHelper.MailingListLicenseNumber, "none").TextValue);
                }
                finally
                {
                    // Sets the event again so that a waiting request can finish before the server
                    // is disposed. The cache and the API address are then put back for other
                    // tests.
                    answer.Set();
                    field.SetValue(null, null);
                    Global.ApiAddress = address;
                }
            }
        }

        [Theory]
        [InlineData("https://club.example/regulations", true)]
        [InlineData("", false)]
        public void JoinFormAsksToAcceptRegulationsOnlyWhenTheClubHasThem(string regulationsLink, bool required)
        {
            // A regulations link makes acceptance required, an empty link does not, and a view
            // model with no club does not either.
            Assert.Equal(required, new AddClubDetailsViewModel { Club = new MobileUserClubModel { ClubRegulationsPageLink = regulationsLink } }.IsClubRegulationsRequired);
            Assert.False(new AddClubDetailsViewModel().IsClubRegulationsRequired);
        }
    }
}
