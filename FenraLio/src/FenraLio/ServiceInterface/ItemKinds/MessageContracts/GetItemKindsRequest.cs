using System.Runtime.Serialization;
using System;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemKinds.MessageContracts
{
    /// <summary>
    /// Request for item kinds from a date. It carries a DataContract attribute, and the only
    /// constructor requires a date, so there is no parameterless constructor.
    /// </summary>
    [DataContract]
    public class GetItemKindsRequest : BaseApiRequest
    {
        private int fromDateInternal;

        public GetItemKindsRequest(DateTime fromDate)
        {
            FromDate = fromDate;
        }
        /// <summary>
        /// The date is kept in its internal integer form, so reading it back returns the converted
        /// value, not necessarily the instance assigned.
        /// </summary>
        [DataMember]
        public DateTime FromDate
        {
            get { return PrioriPOSDateTime.ConvertToDateValue(fromDateInternal); }
            set { fromDateInternal = PrioriPOSDateTime.ConvertToInternalValue(value); }
        }
    }
}
