/*
 * Checks serialization and date helpers. SerializerFactory builds a serializer of each kind, and
 * each must round-trip a club membership model through a stream. KnownTypesProvider collects types
 * marked DataContract and keeps them. PrioriPOSDateTime converts between DateTime and whole
 * minutes counted from 1988-01-01. Further tests pin its culture and format handling and when
 * DateTimeHelper counts two ranges as overlapping.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using BrideRia.Models.Clubs;
using BrideRia.Models.Payments.Transaction;
using Jalnerio.aNative.Core.Serialization;
using SoltaLix.CreditTransactions;
using SoltaLix.CreditTransactions.Shva;
using SoltaLix.Helpers;
using SoltaLix.Priority;
using SoltaLix.Serialization;
using SoltaLix.WCF;
using Xunit;

namespace ValreZo.Tests.Libraries
{
    public class SerializationTests
    {
        public SerializationTests()
        {
            TestServices.Register();
        }

        [Theory]
        [InlineData(SerializerTypeEnum.DataContract)]
        [InlineData(SerializerTypeEnum.DataContractJson)]
        [InlineData(SerializerTypeEnum.NewtonsoftJson)]
        public void SerializerRoundTripsAClubMembershipTransaction(SerializerTypeEnum serializerType)
        {
            var model = new ClubMemberShipTransactionModel
            {
                ClubCode = "GOLD",
                ClubMemberShipTransactionType = ClubMemberShipTransactionTypeEnum.Renew,
                ChainCode = "7",
                LeftToPay = 12.5m
            };
            var serializer = new SerializerFactory().BuildSerializer<ClubMemberShipTransactionModel>(serializerType);
            var stream = new MemoryStream();

            serializer.WriteObject(stream, model);
            // The stream must be rewound after writing, or ReadObject would start reading at its
            // end.
            stream.Position = 0;
            var copy = (ClubMemberShipTransactionModel)serializer.ReadObject(stream);

            Assert.Equal(("GOLD", ClubMemberShipTransactionTypeEnum.Renew, "7", 12.5m),
                         (copy.ClubCode, copy.ClubMemberShipTransactionType, copy.ChainCode, copy.LeftToPay));
        }

        [Fact]
        public void UnknownSerializerKindGivesNoSerializer()
        {
            // The value 3 is cast in directly, and the factory is expected to return null rather
            // than throw.
            Assert.Null(new SerializerFactory().BuildSerializer<ClubMemberShipTransactionModel>((SerializerTypeEnum)3));
        }

        [Fact]
        public void KnownTypesAreTheDataContractTypesOfTheFrameworkAssemblyCollectedOnce()
        {
            var knownTypes = KnownTypesProvider.GetKnownTypes();

            Assert.Contains(typeof(CreditPointDetail), knownTypes);
            Assert.DoesNotContain(typeof(ShvaCreditTransactionResponse), knownTypes);
            // The false argument requires the attribute on the type itself, not inherited from a
            // base type.
            Assert.All(knownTypes, type => Assert.True(Attribute.IsDefined(type, typeof(DataContractAttribute), false)));
            // A second call must return the same instance, so the list is built once and kept.
            Assert.Same(knownTypes, KnownTypesProvider.GetKnownTypes());
            Assert.Empty(KnownTypesProvider.GetReportsKnownTypes());
        }

        [Fact]
        public void PrioriDateTimeCountsMinutesFrom1988()
        {
            var date = new DateTime(2024, 3, 5, 13, 45, 59);

            // 1440 minutes is one day, so the count starts at 1988-01-01 00:00.
            Assert.Equal(new DateTime(1988, 1, 2), PrioriPOSDateTime.ConvertToDateValue(1440));
            // Seconds are dropped: 13:45:59 comes back as 13:45:00, which also equals the value of
            // the ISO string below.
            Assert.Equal(date.AddSeconds(-59), PrioriPOSDateTime.ConvertToDateValue(PrioriPOSDateTime.ConvertToInternalValue(date)));
            Assert.Equal(PrioriPOSDateTime.ConvertToInternalValue(date), PrioriPOSDateTime.ConvertToInternalValue("2024-03-05T13:45:00"));
            // The seconds value is the minutes value times 60, plus the 59 seconds.
            Assert.Equal(PrioriPOSDateTime.ConvertToInternalValue(date) * 60L + 59, PrioriPOSDateTime.ConvertToInternalSecondsValue(date));
            // A minute before the start gives -1.
            Assert.Equal(-1, PrioriPOSDateTime.ConvertToInternalValue(new DateTime(1987, 12, 31, 23, 59, 0)));
            // The time of day alone is 13 * 60 + 45 = 825 minutes, and 825 converts back to 13:45
            // on day one of year one.
            Assert.Equal(825, PrioriPOSDateTime.ConvertToInternalTimeValue(date));
            Assert.Equal(new DateTime(1, 1, 1, 13, 45, 0), PrioriPOSDateTime.ConvertToTimeValue(825));
            Assert.Equal(date, PrioriPOSDateTime.GetDateTimeFromFullStringFormat("20240305134559"));
            // Thirty seconds past the start still counts as the initial date.
            Assert.True(PrioriPOSDateTime.IsInitialDateTime(new DateTime(1988, 1, 1, 0, 0, 30)));
        }

        /// <summary>Both copies of the Priori conversions: hhmm on a 24-hour clock in any culture, and a string that is no date refused.</summary>
        [Fact]
        public void PrioriTimeTextIsA24HourClockInAnyCulture_AndANonDateStringIsRefused()
        {
            var culture = CultureInfo.CurrentCulture;
            // The current culture is set for this test and restored in finally, since it is shared
            // with whatever runs next on the thread.
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal(new TimeSpan(13, 45, 0), PrioriPOSDateTime.ConvertSpecialTimeFormatToTime("1345").TimeOfDay);
                Assert.Equal(new TimeSpan(13, 45, 0), FenraLio.ServiceInterface.PrioriPOSDateTime.ConvertSpecialTimeFormatToTime("1345").TimeOfDay);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            // The refusal of a non-date string is checked after the culture is restored, for both
            // classes.
            Assert.Throws<FormatException>(() => PrioriPOSDateTime.ConvertToInternalValue("no date"));
            Assert.Throws<FormatException>(() => FenraLio.ServiceInterface.PrioriPOSDateTime.ConvertToInternalValue("no date"));
        }

        [Theory]
        [InlineData(9, 12, true)]   // the same range
        [InlineData(8, 13, true)]   // the second holds the first
        [InlineData(12, 14, false)] // they only touch
        public void TimeRangesOverlapWhenTheyShareAMoment(int secondEntry, int secondExit, bool overlapping)
        {
            var day = new DateTime(2024, 3, 5);
            // The first range runs from 9 to 12. A second range starting exactly at 12 is no
            // overlap, so a shared boundary moment does not count.
            Assert.Equal(overlapping, DateTimeHelper.TimeRangeIsOverlapping(day.AddHours(9), day.AddHours(12), day.AddHours(secondEntry), day.AddHours(secondExit)));
        }
    }
}
