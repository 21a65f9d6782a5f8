/*
 * Fills an existing POSCustomerCardFieldsDetails in place and returns that same instance, so a new
 * entry can be created and set in one expression; all five properties are overwritten, and
 * MinimumCharacters defaults to 0.
 */
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;

namespace BrideRia.Common.Services.Clubs
{
    public static class POSCustomerCardFieldsDetailsExtension
    {
        public static POSCustomerCardFieldsDetails Create(this POSCustomerCardFieldsDetails POSCustomerCardFieldsDetails, int fieldId, string fieldTitle, bool showFiled, bool requiredField, int MinimumCharacters = 0)
        {
            POSCustomerCardFieldsDetails.FieldId = fieldId;
            POSCustomerCardFieldsDetails.FieldTitle = fieldTitle;
            POSCustomerCardFieldsDetails.ShowField = showFiled;
            POSCustomerCardFieldsDetails.RequiredField = requiredField;
            POSCustomerCardFieldsDetails.MinimumCharacters = MinimumCharacters;
            return POSCustomerCardFieldsDetails;
        }
    }
}
