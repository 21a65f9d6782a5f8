/*
 * An empty class with only a parameterless constructor and no other members.
 */
namespace BrideRia.Models.MobileCategories
{
    public class MobileCategoryPerItem
    {
        public MobileCategoryPerItem() { }
    }
}
