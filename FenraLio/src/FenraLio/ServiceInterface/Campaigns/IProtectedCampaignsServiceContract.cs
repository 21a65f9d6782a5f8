using System.Collections.Generic;
using System.ServiceModel;
using BrideRia.ServiceInterface.UserManagement;
using FenraLio.ServiceInterface.Campaigns.DataContracts;

namespace FenraLio.ServiceInterface.Campaigns
{
    /// <summary>
    /// Campaign operations work on whole CampaignDTO objects. The boolean results report success or
    /// failure instead of carrying error codes.
    /// </summary>
    public interface IProtectedCampaignsServiceContract : IContract
    {
        /// <summary>
        /// Return all campaigns
        /// </summary>
        /// <returns>all campaigns</returns>
        [OperationContract]
        IList<CampaignDTO> GetCampaigns();

        /// <summary>
        /// Set new status for the coupon
        /// </summary>
        /// <param name="campaignDTO">CampaignDTO which hold all properties</param>
        /// <returns>true if operation success, false otherwise</returns>
        [OperationContract]
        bool UpdateCampaignStatus(CampaignDTO campaignDTO);

        /// <summary>
        /// Update campaign customers status
        /// </summary>
        /// <param name="campaignDTO">CampaignDTO which hold all properties and customers</param>
        /// <returns>true if operation success, false otherwise</returns>
        [OperationContract]
        bool UpdateCampaignCustomersStatus(CampaignDTO campaignDTO);

        /// <summary>
        /// Load the specific campaign customers and update 
        /// the status and sending counters
        /// </summary>
        /// <param name="campaignID">The campaignID</param>
        /// <param name="maxFailed">The maximum of counting failed send</param>
        [OperationContract]
        IList<CampaignCustomerDTO> GetCampaignCustomers(int campaignID, int maxFailed);

        /// <summary>
        /// Check and create the campaign customer for the Cross_Sale user who related to the proximity campaign
        /// </summary>
        [OperationContract]
        bool ApplyPosCustomerEligibilityToProximityCampaign(BrideRiaUser brideRiaUser, string campaignCode);

    }
}
