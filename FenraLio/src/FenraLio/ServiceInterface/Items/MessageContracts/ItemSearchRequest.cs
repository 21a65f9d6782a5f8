/*
 * Carries item search criteria (item code, barcode, description, model, family, season and year),
 * all as strings, with the POS identifier and compression flag passed to the base request.
 */
using System.Runtime.Serialization;

using WeldaNia.Common;

using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Items.MessageContracts
{
    [DataContract]
    public class ItemSearchRequest : BaseApiRequest
    {
        /// <summary>
        /// Starts every criterion as an empty string, not null; the base request's members are left
        /// to its parameterless constructor.
        /// </summary>
        public ItemSearchRequest()
        {
            ItemCode = string.Empty;
            Barcode = string.Empty;
            ItemDescription = string.Empty;
            ModelCode = string.Empty;
            FamilyCode = string.Empty;
            Season = string.Empty;
            Year = string.Empty;

        }

        /// <summary>
        /// Stores each criterion as given, without null checks, so a null argument stays null,
        /// unlike in the empty constructor.
        /// </summary>
        public ItemSearchRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult, string itemCode, string barcode, string itemDescription, string modelCode, string familyCode, string season, string year)
            : base(uniquePosIdentifier, compressResult)
        {
            ItemCode = itemCode;
            Barcode = barcode;
            ItemDescription = itemDescription;
            ModelCode = modelCode;
            FamilyCode = familyCode;
            Season = season;
            Year = year;
        }

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string ItemDescription { get; set; }

        [DataMember]
        public string ModelCode { get; set; }

        [DataMember]
        public string FamilyCode { get; set; }

        [DataMember]
        public string Season { get; set; }

        [DataMember]
        public string Year { get; set; }
    }
}
