/*
 * Checks the Shva terminal text formats. Request parsers turn a ShvaCreditTransactionRequest into
 * tagged text, plain or masked, and can save it to a file. Response parsers read the terminal's
 * fixed-width reply into a response object. Request and Reply build base values that each test
 * varies in one field, then traces that field into the text or the parsed properties. The PCI
 * parsers differ from the plain ones in the fields they send and read, and the request's setters
 * refuse bad expiry and conflicting card input.
 */
using System.IO;
using System.Linq;
using SoltaLix.CreditTransactions;
using SoltaLix.CreditTransactions.Shva;
using SoltaLix.CreditTransactions.Shva.Parsers;
using SoltaLix.Exceptions;
using Xunit;

namespace ValreZo.Tests.Libraries
{
    public class ShvaTests
    {
        /// <summary>
        /// Registers the file and log fakes that the request-file and parse-error tests read back.
        /// </summary>
        public ShvaTests()
        {
            TestServices.Register();
        }

        private static ShvaCreditTransactionRequest Request()
        {
            // The constructor argument 1234 appears in the S field padded to seven digits,
            // S0001234.
            return new ShvaCreditTransactionRequest(1234)
            {
                CreditCardNumber = "4580000000000000",
                CreditTransactionSum = 12.34m,
                CreditCardExpireMonth = "12",
                CreditCardExpireYear = "29",
                CashRegisterNumber = "01"
            };
        }

        /// <summary>
        /// A reply in the terminal's fixed-width layout: status, card, company codes, expiry, sums, types,
        /// authorization, payments, file, register and sequence numbers, card name, then the given tail.
        /// </summary>
        private static string Reply(string status = "000", string companies = "2", string sum = "00001234", string tail = "")
        {
            // Widths: a three-character status and a space, a 19-character zero-padded card
            // number, "0726" as expiry month then year, eight-digit charged and balance sums with
            // two implied decimals, companies twice, a seven-digit authorization, file 05,
            // register 001 and sequence 042, then a 15-character card name.
            return status + " " + "0004580123412341234" + "1" + companies + "000" + "2" + "0726" + "0" + "1" + sum + "00001250" +
                   "00000000" + companies + "01" + "1" + " " + "1" + "00" + " " + " " + "1" + "0123456" + "00000000" + "00000000" +
                   "00" + "05" + "001" + "042" + "VISA           " + "0" + tail;
        }

        [Fact]
        public void RequestTextCarriesTheTaggedFieldsInOrder()
        {
            var request = Request();

            var text = new ShvaCreditTransactionRequestParser().Parse(request);

            Assert.Equal("B4580000000000000C1234D011100I01T1229S0001234", text);
            // Parsing also stores the text on the request.
            Assert.Equal(text, request.FullRequestText);
        }

        [Fact]
        public void MaskedRequestHidesCardNumberExpiryAndCvv()
        {
            var request = Request();
            request.CVVValue = "123";

            // Masking keeps the last four card digits, stars the four expiry characters and adds
            // the CVV as U***.
            var text = new ShvaCreditTransactionRequestParser().Parse(request, "", true);

            Assert.Equal("B************0000C1234D011100I01T****S0001234U***", text);
        }

        [Fact]
        public void RequestFileHoldsTheFullTextWhileTheRequestKeepsTheMaskedOne()
        {
            var request = Request();

            // With a folder and an extension, the parser writes the text to a file named after
            // RequestNumber and returns its path.
            var fileName = new ShvaCreditTransactionRequestParser().Parse(request, "requests", "req");

            Assert.Equal(Path.Combine("requests", request.RequestNumber + ".req"), fileName);
            Assert.Equal("B4580000000000000C1234D011100I01T1229S0001234", TestServices.File.ReadAllText(fileName));
            // The file holds the plain text, while the request's FullRequestText keeps the masked
            // form.
            Assert.StartsWith("B************0000", request.FullRequestText);
        }

        [Theory]
        [InlineData(true, 50)]
        [InlineData(false, -50)]
        public void RefundsAndForcedCreditAreSentAsCreditOfThePositiveSum(bool forceCredit, int sum)
        {
            // Month "1" is padded to "01", giving T0130.
            var request = new ShvaCreditTransactionRequest(1) { CreditCardNumber = "4580", CreditCardExpireMonth = "1", CreditCardExpireYear = "30" };
            request.CreditTransactionSum = sum;
            request.ForceCreditMode = forceCredit;

            // A forced credit of 50 and a sum of -50 give the same text: C5000 for the positive
            // sum, and 5 instead of 0 as the first digit after D.
            Assert.Equal("B4580C5000D511100T0130S0000001", new ShvaCreditTransactionRequestParser().Parse(request));
        }

        [Fact]
        public void PaymentPlanAddsFirstAndEachPaymentAndTheirCount()
        {
            var request = Request();
            // CreditTypes[8] puts 8 in the third digit after D, as 6 and 4 do in the next test and
            // 1 does by default.
            request.CreditTransactionCreditType = CreditType.CreditTypes[8];
            request.NumberOfPayments = 3;
            request.FirstPaymentSum = 4.34m;
            request.PaymentSumForEachPayment = 4m;
            request.AuthorizationNumber = "77";
            request.PointDiscountSum = -5;

            // The point discount -5 is written as *500 without its sign; E carries the
            // authorization 77, F the first payment 434, G each payment 400 and H the count 3.
            Assert.Equal("B4580000000000000C1234*500D018100E77F434G400H3I01T1229S0001234", new ShvaCreditTransactionRequestParser().Parse(request));
        }

        [Fact]
        public void FixedPaymentsSendOnlyTheCountAndClubCreditAddsTheClubCode()
        {
            var fixedPayments = Request();
            fixedPayments.CreditTransactionCreditType = CreditType.CreditTypes[6];
            fixedPayments.NumberOfPayments = 3;
            fixedPayments.FirstPaymentSum = 4.34m;
            var club = Request();
            club.CreditTransactionCreditType = CreditType.CreditTypes[4];
            club.CreditCardClubCode = "9";
            club.NumberOfPayments = 3;

            // Fixed payments send only H3 even though a first payment sum is set; the club type
            // sends Q9 and no payment count.
            Assert.Equal("B4580000000000000C1234D016100H3I01T1229S0001234", new ShvaCreditTransactionRequestParser().Parse(fixedPayments));
            Assert.Equal("B4580000000000000C1234D014100I01T1229Q9S0001234", new ShvaCreditTransactionRequestParser().Parse(club));
        }

        [Fact]
        public void TrackDataReplacesCardNumberAndExpiryAndIsMaskedWhole()
        {
            var request = new ShvaCreditTransactionRequest(1234) { Channel2RawData = "4580=2912", CreditTransactionSum = 1 };

            // Track data goes in an A field in place of B and T; the sum 1 becomes C100.
            Assert.Equal("A4580=2912C100D011100S0001234", new ShvaCreditTransactionRequestParser().Parse(request));
            // Masking stars the whole nine-character track text.
            Assert.StartsWith("A*********C100", new ShvaCreditTransactionRequestParser().Parse(request, "", true));
            // Once track data is set, a card number is refused, and a request holding a card
            // number refuses track data; both throw CreditTransactionException.
            Assert.Throws<CreditTransactionException>(() => request.CreditCardNumber = "4580");
            Assert.Throws<CreditTransactionException>(() => Request().Channel2RawData = "4580=2912");
        }

        [Theory]
        [InlineData("13", "29")]
        [InlineData("0", "29")]
        [InlineData("12", "2029")]
        public void InvalidExpiryIsRefused(string month, string year)
        {
            var request = new ShvaCreditTransactionRequest(1);

            // The lambda sets both fields, so each row passes whichever setter throws: month 13,
            // month 0 or a four-digit year.
            Assert.Throws<CreditTransactionException>(() =>
            {
                request.CreditCardExpireMonth = month;
                request.CreditCardExpireYear = year;
            });
        }

        [Fact]
        public void NoRequestGivesEmptyText()
        {
            // A null request gives empty text from both parsers.
            Assert.Equal("", new ShvaCreditTransactionRequestParser().Parse(null));
            Assert.Equal("", new ShvaPCICreditTransactionRequestParser().Parse(null, "", false));
        }

        [Fact]
        public void PciRequestSendsTheTokenWithoutExpiryCvvOrTrackData()
        {
            var request = Request();
            request.CVVValue = "123";
            request.CustomerIDNumber = "123456789";

            // Even with masking requested, the expected PCI text has the whole card number and no
            // T, U or customer ID field.
            Assert.Equal("B4580000000000000C1234D011100I01S0001234", new ShvaPCICreditTransactionRequestParser().Parse(request, "", true));
        }

        [Fact]
        public void ApprovedReplyIsParsedIntoTheResponse()
        {
            // Trace: the leading zeros are trimmed from the card number, "0726" splits into 07 and
            // 26, "00001234" becomes 12.34, "00001250" becomes the 12.50 balance, and the tail
            // becomes the extra details.
            var response = new ShvaCreditTransactionResponseParser().Parse(Reply(tail: "details"));

            Assert.True(response.IsValid);
            Assert.True(response.IsApproved);
            Assert.Equal("4580123412341234", response.CreditCardNumber);
            Assert.Equal(("07", "26"), (response.ExpireMonth, response.ExpireYear));
            Assert.Equal(12.34m, response.ActualChargedSum);
            Assert.Equal(12.50m, response.BalanceSum);
            Assert.Equal(ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum.Debit, response.ShvaCreditTransactionType);
            Assert.Same(CreditType.CreditTypes[1], response.CreditTransactionCreditType);
            Assert.Equal(ShvaCreditTransactionEnumLists.CommunicationReasonEnum.NoCommunicationPerformed, response.CommunicationReason);
            Assert.Equal("0123456", response.AuthorizationNumber);
            Assert.Equal("05001042", response.VoucherNumber);
            Assert.Equal("VISA           ", response.CreditCardName);
            Assert.Equal("details", response.ExtraTransactionDetails);
        }

        [Theory]
        [InlineData("306", false, false, true, false, false, false)]
        [InlineData("308", false, false, false, false, false, false)]
        [InlineData("003", true, false, false, true, false, false)]
        [InlineData("200", true, false, false, false, true, false)]
        [InlineData("010", true, false, false, false, false, true)]
        public void StatusDecidesValidityApprovalRetryAndTheCashierAction(string status, bool valid, bool approved, bool retry, bool call, bool manual, bool again)
        {
            // None of these statuses is approved: 306 is invalid and needs a retry, 308 is invalid
            // with no action, and 003, 200 and 010 are valid and ask for a payment-centre call, a
            // manual payment or a new request. The voucher is still read.
            var response = new ShvaCreditTransactionResponseParser().Parse(Reply(status));

            Assert.Equal((valid, approved, retry, call, manual, again),
                         (response.IsValid, response.IsApproved, response.RequiresRetry, response.RequiredCallThirdPartyPaymentCenter, response.RequiredManualPayment, response.RequiredRequestAgain));
            // The status description is the raw status code.
            Assert.Equal(status, response.StatusDescription);
            Assert.Equal("05001042", response.VoucherNumber);
        }

        [Fact]
        public void ApprovalWithoutCardCompaniesIsAMisreadCard()
        {
            // A companies code of "0" in an otherwise approved reply makes it an invalid, misread
            // card with no retry.
            var response = new ShvaCreditTransactionResponseParser().Parse(Reply(companies: "0"));

            Assert.False(response.IsValid);
            Assert.Equal(ThirdPartyTransactionResponseErrorStatusEnum.CreditCardWasScannedWithErrors, response.ResponseErrorStatus);
            Assert.False(response.RequiresRetry);
        }

        [Theory]
        [InlineData("0000abcd")]
        [InlineData(null)]
        public void GarbledOrCutReplyIsABadResponseToRetry(string sum)
        {
            // The null row cuts the reply to 40 characters, while the other puts letters into the
            // sum; both become bad responses to retry and are logged as an error with an empty
            // source.
            var raw = sum == null ? Reply().Substring(0, 40) : Reply(sum: sum);

            var response = new ShvaCreditTransactionResponseParser().Parse(raw);

            Assert.False(response.IsValid);
            Assert.Equal(ThirdPartyTransactionResponseErrorStatusEnum.BadResponseFromShva, response.ResponseErrorStatus);
            Assert.True(response.RequiresRetry);
            Assert.True(response.IsCommunicationError);
            Assert.StartsWith("Error||parse response error in location:", TestServices.Log.Lines.Last());
        }

        [Fact]
        public void ReplyShorterThanItsStatusThrows()
        {
            // A two-character reply is shorter than the three-character status, so reading it
            // throws ArgumentOutOfRangeException.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => new ShvaCreditTransactionResponseParser().Parse("00"));
        }

        [Fact]
        public void PciReplyReadsCustomerIdAndTokenAndSkipsTheExpiry()
        {
            // The reply starts with a nine-digit customer ID and a space; its tail holds a
            // 19-character field and then the token.
            var raw = "123456789 " + Reply(tail: "1234567890123456789" + "TOKEN0000000042");

            var response = new ShvaPCICreditTransactionResponseParser().Parse(raw, true, false);

            Assert.True(response.IsValid);
            Assert.Equal("123456789", response.CustomerIDNumber);
            // The PCI parser keeps the card number's leading zeros and leaves the expiry empty.
            Assert.Equal("0004580123412341234", response.CreditCardNumber);
            Assert.Equal("", response.ExpireDate);
            Assert.Equal("TOKEN0000000042", response.TokenNumber);
            Assert.Equal("05001042", response.VoucherNumber);
        }

        [Fact]
        public void PciReplyWithoutTokenStaysValidAndThePlainParserTrimsAgain()
        {
            // With no ID prefix, the first flag false and no tail, the PCI reply stays valid with
            // an empty token; the plain parser trims the same reply's card number.
            var pci = new ShvaPCICreditTransactionResponseParser().Parse(Reply(), false, false);
            var plain = new ShvaCreditTransactionResponseParser().Parse(Reply());

            Assert.True(pci.IsValid);
            Assert.Equal("", pci.TokenNumber);
            Assert.Equal("4580123412341234", plain.CreditCardNumber);
        }

        [Theory]
        [InlineData("05", "001", "042", "05001042")]
        [InlineData("05", null, "042", "05042")]
        public void VoucherNumberJoinsFileRegisterAndSequence(string file, string register, string sequence, string expected)
        {
            // A null register is left out, so 05 and 042 join as 05042.
            Assert.Equal(expected, ShvaVoucherNumberBuilder.BuildVoucherNumber(file, register, sequence));
        }
    }
}
