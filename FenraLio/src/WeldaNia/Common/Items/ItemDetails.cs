/*
 * A data contract describing one item: codes, descriptions in two languages, colour, size, kit and
 * package data, and five web description slots per language. Two boolean flags are computed from
 * public or private raw strings through PriorityBoolConverter. Several IDs and the raw strings
 * carry no DataMember attribute, so they stay in-process, and only the derived flags are
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;

namespace WeldaNia.Common.Items
{
    [DataContract]
    public class ItemDetails
    {
        /// <summary>
        /// The web descriptions, barcode and usage code start empty; the other strings, including
        /// ItemCode and Description, start null.
        /// </summary>
        public ItemDetails()
        {
            DescriptionForWeb1 = String.Empty;
            DescriptionForWeb2 = String.Empty;
            DescriptionForWeb3 = String.Empty;
            DescriptionForWeb4 = String.Empty;
            DescriptionForWeb5 = String.Empty;
            ForeignLanguageDescriptionForWeb1 = String.Empty;
            ForeignLanguageDescriptionForWeb2 = String.Empty;
            ForeignLanguageDescriptionForWeb3 = String.Empty;
            ForeignLanguageDescriptionForWeb4 = String.Empty;
            ForeignLanguageDescriptionForWeb5 = String.Empty;
            Barcode = String.Empty;
            UsageCode = String.Empty;
        }

        [DataMember]
        public String ItemCode { get; set; }

        [DataMember]
        public String Description { get; set; }

        [DataMember]
        public String Barcode { get; set; }

        [DataMember]
        public String ModelCode { get; set; }

        [DataMember]
        public String FamilyCode { get; set; }

        /// <summary>
        /// The raw flag value. It is private and not serialized, so this class exposes its content
        /// only through ParticipatingInPOS.
        /// </summary>
        private String ParticipatingInPOSInternal { get; set; }
        /// <summary>
        /// ItemID has no DataMember attribute and is not serialized.
        /// </summary>
        public int ItemID { get; set; }

        /// <summary>
        /// Computed on each read from ParticipatingInPOSInternal. DataContractSerializer needs a
        /// setter on a data member, and this one ignores assigned values, so the flag changes only
        /// through the raw string.
        /// </summary>
        [DataMember]
        public bool ParticipatingInPOS
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(ParticipatingInPOSInternal);
            }
            set{}
        }

        [DataMember]
        public String ForeignLanguageDescription { get; set; }

        [DataMember]
        public String ColorDescription { get; set; }

        [DataMember]
        public String Size { get; set; }

        [DataMember]
        public String ColorCode { get; set; }

        [DataMember]
        public String DescriptionForWeb1 { get; set; }

        [DataMember]
        public String DescriptionForWeb2 { get; set; }

        [DataMember]
        public String DescriptionForWeb3 { get; set; }

        [DataMember]
        public String DescriptionForWeb4 { get; set; }

        [DataMember]
        public String DescriptionForWeb5 { get; set; }

        [DataMember]
        public String ForeignLanguageDescriptionForWeb1 { get; set; }

        [DataMember]
        public String ForeignLanguageDescriptionForWeb2 { get; set; }

        [DataMember]
        public String ForeignLanguageDescriptionForWeb3 { get; set; }

        [DataMember]
        public String ForeignLanguageDescriptionForWeb4 { get; set; }

        [DataMember]
        public String ForeignLanguageDescriptionForWeb5 { get; set; }

        [DataMember]
        public Boolean AllowDescriptionChange { get; set; }

        [DataMember]
        public String KitCode { get; set; }

        [DataMember]
        public String PackageNumber { get; set; }

        /// <summary>
        /// KitID and InternalIsModel are not serialized. InternalIsModel is public, so callers set
        /// the raw model flag directly.
        /// </summary>
        public int KitID { get; set; }
        public String InternalIsModel { get; set;}
        
        /// <summary>
        /// Follows the same pattern as ParticipatingInPOS: it reads InternalIsModel through
        /// PriorityBoolConverter and ignores writes.
        /// </summary>
        [DataMember]
        public Boolean IsModel
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(InternalIsModel);
            }
            set{}
        }

        /// <summary>
        /// Not serialized, unlike UsageCode just below it.
        /// </summary>
        public int ItemUsageID { get; set; }
        [DataMember]
        public String UsageCode { get; set; }
    }
}
