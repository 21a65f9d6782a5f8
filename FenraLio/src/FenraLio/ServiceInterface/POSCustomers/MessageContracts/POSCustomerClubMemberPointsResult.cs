/*
 * Standalone points result that implements IBaseApiResponse instead of deriving from
 * BaseApiResponse, so it declares its own ErrorCode. Its only constructor takes that code, and the
 * balances list starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Points.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class POSCustomerClubMemberPointsResult : IBaseApiResponse
    {
        public POSCustomerClubMemberPointsResult(int errorCode)
        {
            ErrorCode = errorCode;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public List<PointsPerPointsTypeBalance> PointsPerPointsTypeBalances { get; set; }
    }
}
