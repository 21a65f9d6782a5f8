/*
 * Reply listing points of sale, as a list or as compressed bytes, with BaseApiResponse error data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.PointOfSale.DataContracts;

namespace FenraLio.ServiceInterface.PointOfSale.MessageContracts
{
    [DataContract]
    public class PointOfSalesResponse : BaseApiResponse
    {
        public PointOfSalesResponse()
            :
            this(errorCode: ApiErrorCodes.Ok, pointOfSales: new List<BasicPointOfSaleInfo>())
        {
        }

        /// <summary>
        /// Stores the list as given, then sets the code through ErrorCode so a non-Ok value flags
        /// the server as the error source; CompressedPointOfSales stays null.
        /// </summary>
        public PointOfSalesResponse(int errorCode, List<BasicPointOfSaleInfo> pointOfSales)
        {
            PointOfSales = pointOfSales;
            ErrorCode = errorCode;
        }

        [DataMember]
        public List<BasicPointOfSaleInfo> PointOfSales { get; set; }

        [DataMember]
        public byte[] CompressedPointOfSales { get; set; }
    }
}
