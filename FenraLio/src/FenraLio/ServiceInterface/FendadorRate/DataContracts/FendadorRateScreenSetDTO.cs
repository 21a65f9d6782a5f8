/*
 * Groups a set's screens and scales under one code, with a description, a cashier message and the
 * last calculation time. Both lists stay null until a caller assigns them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;

namespace FenraLio.ServiceInterface.FendadorRate.DataContracts
{
    [DataContract]
    public class FendadorRateScreenSetDTO
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string CashierMessage { get; set; }

        [DataMember]
        public IList<FendadorRateScreenDTO> Screens { get; set; }

        [DataMember]
        public IList<FendadorRateScalesDTO> Scales { get; set; }

        [DataMember]
        public DateTime LastCalculatedDate { get; set; }
    }


}
