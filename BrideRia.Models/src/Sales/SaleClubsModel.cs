/*
 * Wraps the list of clubs for a sale so it can be sent as one object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.Sales
{
    [DataContractAttribute]
    public class SaleClubsModel
    {
        [DataMember]
        public List<SaleClubModel> ClubsForSale { get; set; }

        /// <summary>
        /// The list starts empty rather than null.
        /// </summary>
        public SaleClubsModel()
        {
            ClubsForSale = new List<SaleClubModel>();
        }
    }
}
