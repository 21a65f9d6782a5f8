/*
 * Returns a list of ItemKinds records next to the base response's error code; no constructor is
 * declared, so the list starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;


namespace FenraLio.ServiceInterface.ItemKinds.MessageContracts
{
    public class GetItemKindsResponse : BaseApiResponse
    {
        [DataMember]
        public List<DataContracts.ItemKinds> ItemKinds { get; set; }
    }
}
