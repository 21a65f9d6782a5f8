using System.Runtime.Serialization;

namespace BrideRia.Models.MobileCategories
{
    /// <summary>
    /// One category as shown in the app. The image can be null when the category has none.
    /// </summary>
    [DataContract]
    public class MobileCategoryModel
    {
        /// <summary>
        /// Category code.
        /// </summary>
        [DataMember]
        public string CategoryCode { get; set; }

        /// <summary>
        /// Category name.
        /// </summary>
        [DataMember]
        public string CategoryDescription { get; set; }

        /// <summary>
        /// Category image (if exists).
        /// </summary>
        [DataMember]
        public string CategoryImage { get; set; }
    }
}
