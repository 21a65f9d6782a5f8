using System;

namespace BrideRia.Models.Payments
{
    /// <summary>
    /// Fixed URLs used when setting up a payment at the gateway.
    /// </summary>
    public static class PaymentGlobals
    {
        //As part of the URL we initialize to Pelecard we will insert these URLs:
        public const string SuccessfullInitializingLandingPage = "https://SuccessfullInitializingLandingPage";
        public const string UnsuccessfullInitializingLandingPage = "https://UnsuccessfullInitializingLandingPage";
        /// <summary>
        /// Static and not const, so it can be changed at run time and every later request sees the
        /// change.
        /// </summary>
        public static String CssUrl = "https://gateway20.pelecard.biz/Content/Css/variant-he-1.css";
    }
}
