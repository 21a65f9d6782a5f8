/*
 * Wraps a list of category models for serialization. The constructor starts the list empty, so
 * callers can add to it without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.MobileCategories
{
    [DataContract]
    public class MobileCategoriesModel
    {
        [DataMember]
        public List<MobileCategoryModel> Categories { get; set; }

        public MobileCategoriesModel() 
        {
            Categories = new List<MobileCategoryModel>();
        }
    }
}
