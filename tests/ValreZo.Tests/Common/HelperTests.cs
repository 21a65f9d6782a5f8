using System;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.Services.LogIn;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Xunit;

namespace ValreZo.Tests.Common
{
    /// <summary>
    /// The phone, birth-year, gender and string rules behind registration and the profile screens.
    /// </summary>
    public class HelperTests
    {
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
            Assert.Equal(DateTime.Now.Year.ToString(), BirthYearHelper.BirthYearsArray[0]);
            Assert.Equal("1901", BirthYearHelper.BirthYearsArray[BirthYearHelper.BirthYearsArray.Length - 1]);
            Assert.True(BirthYearHelper.IsBirthYearValid(1901));
            Assert.False(BirthYearHelper.IsBirthYearValid(1900));
        }

        [Fact]
        public void GendersOfferedAreMaleFemaleOtherByServerCode()
        {
            Assert.Equal(new[] { 1, 2, 3 }, GenderHelper.GenderCodes);
            Assert.Equal(string.Empty, GenderHelper.TranslateGender(GenderEnum.None));
            Assert.False(GenderHelper.IsGenderValid(GenderEnum.UnSet));
            Assert.True(GenderHelper.IsGenderValid(GenderEnum.Other));
        }

        [Theory]
        [InlineData("12", 5, false, "00012")]
        [InlineData("123456", 4, false, "1234")]
        [InlineData("123456", 4, true, "3456")]
        [InlineData(null, 3, false, "000")]
        public void PadLeftAndTruncateGivesExactLength(string text, int length, bool fromRight, string expected)
        {
            Assert.Equal(expected, StringHelper.PadLeftAndTruncate(text, length, fromRight));
        }

        [Fact]
        public void StringHelpersKeepDigitsAndRejectBlankText()
        {
            Assert.Equal("0501234567", StringHelper.StripAlphaCharacters("050-123 4567x"));
            Assert.Equal("cde", StringHelper.SubStringByPositions(2, 5, "abcdef"));
            Assert.Equal(string.Empty, StringHelper.SubStringByPositions(2, 9, "abcdef"));
            Assert.False(StringHelper.AtLeastOneHasText("  ", null));
            Assert.True(StringHelper.AtLeastOneHasText(null, " a "));
            Assert.True(StringHelper.StringHasHebrewChars("abc שלום"));
        }

        [Theory]
        [InlineData("123456782", true)]
        [InlineData("123456789", false)]
        [InlineData("18", true)]
        public void IdentityNumberPassesTheCheckDigit(string userId, bool valid)
        {
            Assert.Equal(valid, RegisterEmailGuiService.ValidateUserId(userId));
        }

        [Theory]
        [InlineData("first.last@mail.com", true)]
        [InlineData("first.last@mail", false)]
        public void EmailNeedsADomainWithADot(string email, bool valid)
        {
            Assert.Equal(valid, RegisterEmailGuiService.ValidateEmail(email));
        }

        [Theory]
        [InlineData("050-1234567", true)]
        [InlineData("0501234567", false)]
        [InlineData("050-0234567", false)]
        public void PhoneWithAreaCodeNeedsTheDash(string phone, bool valid)
        {
            Assert.Equal(valid, RegisterMainGuiService.ValidateNumberPhone(phone));
        }
    }
}
