/*
 * Declares the WCF contract for reading, searching, syncing and saving POS customers, along with
 * their segments, mobile matching and club points. Every operation takes a single request object
 * and returns a single response object. Adding an input therefore means changing a request type,
 * not an operation signature.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.MobileUser.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.POSCustomers.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers
{
    public interface IPOSCustomersServiceContract
        : IContract
    {
        /// <summary>
        /// Shares SearchPOSCustomersRequest with Search, so a change to that request type affects
        /// both operations.
        /// </summary>
        [OperationContract]
        GetPOSCustomerResponse GetPOSCustomer(SearchPOSCustomersRequest getPosCustomersRequest);

        [OperationContract]
        GetPOSCustomerByCreationDateResponse GetPOSCustomerByCreationDate(GetUpdatedDataRequest getUpdatedPOSCustomersRequest);

        [OperationContract]
        GetUpdatedPOSCustomersChunkResponse GetUpdatedPOSCustomersChunk(GetUpdatedDataChunkRequest getUpdatedPOSCustomersChunkRequest);

        [OperationContract]
        SearchPOSCustomersResponse Search(SearchPOSCustomersRequest getPosCustomersRequest);

        [OperationContract]
        CreateOrUpdatePOSCustomerResponse CreateOrUpdatePOSCustomer(CreateOrUpdatePOSCustomerRequset createOrUpdatePOSCustomerRequset);

        /// <summary>
        /// Gets POS customer with all details, used in POS Online mode
        /// </summary>
        /// <returns>POS customer with extended details</returns>                
        [OperationContract]
        POSCustomerExtendedDetailsResponse GetPOSCustomerWithExtendedDetails(GetPOSCustomerWithExtendedDetailsRequest getPOSCustomerWithExtendedDetailsRequest);

        [OperationContract]
        SavePOSCustomerManagedByPOSCustomerCardResponse SavePOSCustomerManagedByPOSCustomerCard(SavePOSCustomerManagedByPOSCustomerCardRequest savePOSCustomerManagedByPOSCustomerCardRequest);

        [OperationContract]
        GetPOSCustomerSegmentsResponse GetPOSCustomerSegments(GetPOSCustomerSegmentsRequest getPOSCustomerSegmentsRequest);

        /// <summary>
        /// Has its own request type, unlike GetUpdatedPOSCustomersChunk, which uses the general
        /// GetUpdatedDataChunkRequest.
        /// </summary>
        [OperationContract]
        GetUpdatedPOSCustomersSegmentsChunkResponse GetUpdatedPOSCustomersSegmentsChunk(GetUpdatedPOSCustomersSegmentsChunkRequest getUpdatedPOSCustomersSegmentsChunkRequest);

        /// <summary>
        /// Takes a CrossSaleUserRequest but returns MobilePosCustomerMatchResponse. The location
        /// approval operation of the mobile user contract returns the same response type.
        /// </summary>
        [OperationContract]
        MobilePosCustomerMatchResponse GetPOSCustomerDetails(CrossSaleUserRequest mobilePosCustomerMatchRequest);

        [OperationContract]
        POSCustomerClubMemberPointsResponse GetPOSCustomerClubMemberPoints(POSCustomerClubMemberPointsRequest posCustomerClubMemberPointsRequest);
    }
}
