/*
 * Campaign-level free-text entry that inherits every member of FreeTextDTO and adds none.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.FreeText.DataContracts;

namespace FenraLio.ServiceInterface.Campaigns.DataContracts
{
    [DataContract]
    public class CampaignFreeTextDTO : FreeTextDTO
    {
        public CampaignFreeTextDTO() : base() { }
    }
}
