/*
 * Carries pickup address details and an error code, inherited from BaseApiResponse, back to a
 * caller as a data contract. The parameterless constructor delegates to the two-argument one, so
 * both paths set ErrorCode and the list in one place.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.AlternatePickupAddresses;

namespace FenraLio.ServiceInterface.AlternatePickupAddresses.MessageContracts
{
    /// <summary>
    /// Pickup address response; the default constructor gives an empty list and error code 0.
    /// </summary>
    [DataContract]
    public class AlternatePickupAddressResponse : BaseApiResponse
    {
        public AlternatePickupAddressResponse() :
            this(ApiErrorCodes.Ok, new List<AlternatePickupAddressDetail>())
        {
        }

        public AlternatePickupAddressResponse(int errorCode, List<AlternatePickupAddressDetail> alternatePickupAddressDetails)
        {
            this.ErrorCode = errorCode;
            // The list reference is stored as given, so passing null leaves the property null.
            this.AlternatePickupAddressDetails = alternatePickupAddressDetails;
        }

        /// <summary>
        /// Neither constructor sets this array, so it stays null unless a caller assigns it.
        /// </summary>
        [DataMember]
        public byte[] CompressedAlternatePickupAddressDetails { get; set; }

        [DataMember]
        public List<AlternatePickupAddressDetail> AlternatePickupAddressDetails { get; set; }
    }
}
