/*
 * Status of a pending benefit: Pending as 0 and default, Committed, Cancelled.
 */
namespace Jalnerio.Core.Models.MobileUsers.PendingBenefits {
    public enum BenefitStatusEnum {
        Pending,
        Committed,
        Cancelled
    }
}
