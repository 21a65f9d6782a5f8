using System;
using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace BrideRia.Models.MobileUserActivities
{
    /// <summary>
    /// One recorded action by a mobile user. The type code comes from MobileUserActivityType.
    /// </summary>
    [DataContract]
    public class MobileUserActivityModel
    {
        /// <summary>
        /// The mobile user activity type code.
        /// </summary>
        [DataMember]
        public string MobileUserActivityTypeCode { get; set; }

        /// <summary>
        /// Activity create datetime.
        /// </summary>
        [DataMember]
        public DateTime ActivityCreateDateTime { get; set; }

        /// <summary>
        /// Member code.
        /// </summary>
        [DataMember]
        public string MobileUserCode { get; set; }

        /// <summary>
        /// POS Customer Code.
        /// </summary>
        [DataMember]
        public string POSCustomerCode { get; set; }

        /// <summary>
        /// Extra data relevant according to the activity type code,
        /// specified as JSON string
        /// </summary>
        [DataMember]
        public string ActivityExtraData { get; set; }
    
        /// <summary>
        /// The chain, club and personal fields below are carried next to the codes so a reader
        /// needs no extra lookup. The shown code does not check that they match the codes.
        /// </summary>
        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string ChainName { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubDescription { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string CellularNumber { get; set; }

        /// <summary>
        /// Device Mac address.
        /// </summary>
        [DataMember]
        public string DeviceMACAddress { get; set; }

        [DataMember]
        public string NotificationId { get; set; }

        /// <summary>
        /// DeviceOsEnum comes from the shared user management interface. Changing its members
        /// changes what is sent over the wire.
        /// </summary>
        [DataMember]
        public DeviceOsEnum DeviceOs { get; set; }
    }
}
