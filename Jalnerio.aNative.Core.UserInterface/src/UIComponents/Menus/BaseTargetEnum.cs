/*
 * Lists navigation destinations, plus a string constant None that BaseMenuItem uses as its Target
 * when no target is passed.
 */
namespace Jalnerio.aNative.Core.UserInterface.UIComponents.Menus
{
    public enum NavigationTargetEnum
    {
        None,

        CollectionMenu,

        AboutApp,

        ContactUs,

        UserAccount,

        DailyRevenue,

        DailyTargets,

        MonthlyTargets,

        ClubRevenue,
        ClubTargets,

        IrregularDiscounts
    }

    public class BaseTargetEnum
    {
        public const string None = "None";
    }
}
