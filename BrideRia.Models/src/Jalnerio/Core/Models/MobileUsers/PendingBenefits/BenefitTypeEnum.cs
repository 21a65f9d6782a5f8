/*
 * Kinds of pending benefit; GiftCard, as 0, is the only member.
 */
namespace Jalnerio.Core.Models.MobileUsers.PendingBenefits {
    public enum BenefitTypeEnum {
        GiftCard
    }
}
