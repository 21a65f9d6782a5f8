using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Points.DataContracts
{
    /// <summary>
    /// Enum for Club Member Points Error codes
    /// </summary>
    [DataContract]
    public enum UpdateClubMemberPointsErrorEnum
    {
        /// <summary>
        /// Every value is explicit, so the codes stay stable even if members are reordered.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// POS Customer Number is empty
        /// </summary>
        [EnumMember]
        EmptyPosCustomer = 1,
        /// <summary>
        /// POS Customer Number does not exist or is not active
        /// </summary>
        [EnumMember]
        PosCustomerNotExistOrNotActive = 2,
        /// <summary>
        /// Club code is empty
        /// </summary>
        [EnumMember]
        EmptyClub = 3,
        /// <summary>
        /// Invalid club code
        /// </summary>
        [EnumMember]
        InvalidClub = 4,
        /// <summary>
        /// No default club is defined
        /// </summary>
        [EnumMember]
        NoDefaultClub = 5,
        /// <summary>
        /// POS Reference Number is empty
        /// </summary>
        [EnumMember]
        EmptyReference = 6,
        /// <summary>
        /// Invalid POS Reference Number length
        /// </summary>
        [EnumMember]
        ReferenceLengthInvalid = 7,
        /// <summary>
        /// Points cannot be zero
        /// </summary>
        [EnumMember]
        NoPoints = 8,
        /// <summary>
        /// Club points total sum does not comply total sum requirements
        /// </summary>
        [EnumMember]
        InvalidPointsSum = 9,
        /// <summary>
        /// The customer exists but has no active membership in the requested club.
        /// </summary>
        [EnumMember]
        CustomerHasNoActiveClubMembershipInClub = 10,
        /// <summary>
        /// If only club points given then the club source should be set to 'offline transfer'
        /// </summary>
        [EnumMember]
        ClubPointSourceConflict = 11,
        /// <summary>
        /// A points entry arrived without a point type.
        /// </summary>
        [EnumMember]
        PointTypeMissing = 12,
        /// <summary>
        /// The club does not allow the point types that were supplied.
        /// </summary>
        [EnumMember]
        PointTypesNotAllowedForThisClub = 13,
        /// <summary>
        /// The club transaction reference number already exists
        /// </summary>
        [EnumMember]
        TransactionReferenceAlreadyExists = 14,
        /// <summary>
        /// The same point type appears more than once in one request.
        /// </summary>
        [EnumMember]
        DuplicatePointType = 15,
        /// <summary>
        /// The point type is not recognized.
        /// </summary>
        [EnumMember]
        InvalidPointType = 16
    }
}
