/*
 * Mailing status values 0 to 5 in order; Readed aliases Read.
 */
namespace BrideRia.Models.MobileUserMailing {
    public enum MobileUserMailingStatusEnum {
        Created = 0,
        Sent = 1,
        Pulled = 2,
        Received = 3,
        Read = 4,
        Readed = Read,
        Hidden = 5
    }
}
