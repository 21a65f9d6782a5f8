/*
 * Keeps the texts for an identity number screen along with the entered Pincode, a
 * BiometricConfirmed flag and a SuccessAction callback. Here Hint uses the key IdentityNumberHint,
 * while the IdentityNumberHint field uses UserIdHint.
 */
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using System;

namespace BrideRia.Common.ViewModels.IdentityNumber
{
    public class IdentityNumberViewModel : BaseViewModel
    {
        public static LocaleString 
            Title = new LocaleString("IdentityNumberTitle"),
            Text = new LocaleString("IdentityNumberText"),
            Hint = new LocaleString("IdentityNumberHint"),
            Save = new LocaleString("Save"),
            FailedMessage = new LocaleString("IdentityNumberFailedMessage"),
            IdentityNumberHint = new LocaleString("UserIdHint");




        public string Pincode { get; set; }

        public bool BiometricConfirmed { get; set; }
        public Action SuccessAction { get; set; }
    }
}
