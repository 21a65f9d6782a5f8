/*
 * Gathers every value sent to start a payment session: the terminal login, the return URLs, the
 * amount and currency, which input fields the form shows, the payment count limits, styling, and
 * the supported cards. Most options are strings, even yes/no flags and counts, so callers must
 * format them as text. The DataMember attributes set no Name, so each member is serialized under
 * its own spelling, lower case included.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContractAttribute]
    public class PaymentInitializationRequest
    {
        /// <summary>
        /// SupportedCards is the only member set here; every string stays null until assigned.
        /// </summary>
        public PaymentInitializationRequest()
        {
            SupportedCards = new SupportedCards();
        }

        /// <summary>
        /// Terminal, user and password are held as plain strings and sent with the request.
        /// </summary>
        [DataMember] 
        public String terminal { get; set; }
        [DataMember] 
        public String user { get; set; }
        [DataMember] 
        public String password { get; set; }
        [DataMember] 
        public String GoodURL { get; set; }
        [DataMember] 
        public String ErrorURL { get; set; }
        [DataMember] 
        public String ActionType { get; set; }
        [DataMember] 
        public String Currency { get; set; }
        /// <summary>
        /// Total is the only amount typed as a number; FreeTotal beside it is a string.
        /// </summary>
        [DataMember] 
        public Int32 Total { get; set; }
        [DataMember] 
        public String FreeTotal { get; set; }
        [DataMember] 
        public String CreateToken { get; set; }
        [DataMember] 
        public String Language { get; set; }
        [DataMember] 
        public String CardHolderName { get; set; }
        [DataMember] 
        public String CustomerIdField { get; set; }
        [DataMember] 
        public String Cvv2Field { get; set; }
        [DataMember] 
        public String EmailField { get; set; }
        [DataMember] 
        public String TelField { get; set; }
        [DataMember] 
        public String SplitCCNumber { get; set; }
        [DataMember] 
        public String FeedbackOnTop { get; set; }
        [DataMember] 
        public String UseBuildInFeedbackPage { get; set; }
        [DataMember] 
        public String MaxPayments { get; set; }
        [DataMember] 
        public String MinPayments { get; set; }
        [DataMember] 
        public String MinPaymentsForCredit { get; set; }
        [DataMember] 
        public String FirstPayment { get; set; }
        [DataMember] 
        public String ShopNo { get; set; }
        [DataMember] 
        public String ParamX { get; set; }
        [DataMember] 
        public String ShowXParam { get; set; }
        [DataMember] 
        public String AddHolderNameToXParam { get; set; }
        [DataMember] 
        public String CssURL { get; set; }
        [DataMember] 
        public String LogoURL { get; set; }
        [DataMember] 
        public String ShowConfirmationCheckbox { get; set; }
        [DataMember] 
        public Boolean HiddenPelecardLogo { get; set; }
        [DataMember] 
        public String SetFocus { get; set; }
        [DataMember] 
        public string UserKey { get; set; }
        [DataMember] 
        public string AuthNum { get; set; }
        [DataMember] 
        public string topText { get; set; }
        /// <summary>
        /// A public field rather than a property, still serialized because it carries DataMember.
        /// </summary>
        [DataMember] 
        public SupportedCards SupportedCards;
    }
}
