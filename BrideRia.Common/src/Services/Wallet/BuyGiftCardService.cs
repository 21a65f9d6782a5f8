using System;
using System.Threading.Tasks;
using BrideRia.Models.Payments.Transaction;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.Logger;

namespace BrideRia.Common.Services.Wallet
{
	public static class BuyGiftCardService
	{
		/// <summary>
		/// Closes a gift-card purchase on the MobilePayment endpoint. Returns null if the response
		/// is not a BrideRiaTransactionResult; network errors are rethrown to the caller.
		/// </summary>
		public async static Task<BrideRiaTransactionResult> CloseGiftCardTransaction (string apiAddress, GiftCardTransactionModel transactionModel)
		{
			BrideRiaTransactionResult transactionResult = null;
			try{
				transactionResult = await HttpClient.PostAsync (apiAddress, "MobilePayment", "CloseGiftCardTransaction", null, transactionModel, typeof(BrideRiaTransactionResult)) as BrideRiaTransactionResult;
			}
			catch(Exception ex){
				throw ex;
			}
			return transactionResult;
		}
	}
}
