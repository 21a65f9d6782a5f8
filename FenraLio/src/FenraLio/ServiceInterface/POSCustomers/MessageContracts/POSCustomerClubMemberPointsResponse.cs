/*
 * Response carrying a customer's balances per points type. No constructor creates the list, so it
 * stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Points.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class POSCustomerClubMemberPointsResponse : BaseApiResponse
    {
        [DataMember]
        public List<PointsPerPointsTypeBalance> PointsPerPointsTypeBalances { get; set; }
    }
}
