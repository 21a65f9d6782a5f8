/*
 * Maps each third-party payment source to the translation id of its display name, using a
 * dictionary filled once by the static constructor.
 */
using System;
using System.Collections.Generic;

namespace SoltaLix.ThirdPartyPayments
{
    public static class ThirdPartyPaymentNameLookup
    {
        private static Dictionary<ThirdPartyPaymentSourceEnum, string> thirdPartyPaymentNameLookup;

        static ThirdPartyPaymentNameLookup()
        {
            thirdPartyPaymentNameLookup = new Dictionary<ThirdPartyPaymentSourceEnum, string>();
            thirdPartyPaymentNameLookup.Add(ThirdPartyPaymentSourceEnum.MultiPass, "MultiPassCreditCardCompanyName");
            thirdPartyPaymentNameLookup.Add(ThirdPartyPaymentSourceEnum.CreditCard, "ShvaCreditCardCompanyName");
            thirdPartyPaymentNameLookup.Add(ThirdPartyPaymentSourceEnum.CrossPay, "CrossPayCreditCardCompanyName");
            thirdPartyPaymentNameLookup.Add(ThirdPartyPaymentSourceEnum.DTS, "DTS");
            thirdPartyPaymentNameLookup.Add(ThirdPartyPaymentSourceEnum.MultiPraxell, "PraxellCreditCardCompanyName");
            // Two sources share one translation id, so both show the same name.
            thirdPartyPaymentNameLookup.Add(ThirdPartyPaymentSourceEnum.PraxellGiftCard, "PraxellCreditCardCompanyName");
        }

        public static string GetThirdPartyPaymentTranslationId(ThirdPartyPaymentSourceEnum thirdPartyPaymentSource)
        {
            string translationId = String.Empty;

            // Sources not in the map, including int values cast to the enum that match no member,
            // get String.Empty rather than an exception.
            if (thirdPartyPaymentNameLookup.ContainsKey(thirdPartyPaymentSource))
            {
                translationId = thirdPartyPaymentNameLookup[thirdPartyPaymentSource];
            }

            return translationId;
        }
    }
}
