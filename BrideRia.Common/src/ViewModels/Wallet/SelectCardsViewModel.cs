/*
 * Configures a card picker: the candidate cards, a callback for the chosen card and a callback for
 * cancelling. Both callbacks are null until assigned.
 */
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.CreditCards;
using System;
using System.Collections.Generic;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class SelectCardsViewModel : BaseViewModel
    {
        public static LocaleString SelectCard = new LocaleString("SelectCard");
        public static LocaleString PaySuccess = new LocaleString("PaySuccess");

        public string Title;
        public List<MobileUserCreditCard> Cards;
        public Action<MobileUserCreditCard> OnSelectCardAction;
        public Action CancelAction;
        public string MessageNumber;
    }
}
