/*
 * Operation names stored as public static strings; because they are not readonly, any assignment
 * changes the value for every reader.
 */
namespace FenraLio.ServiceInterface.Channels
{
    public static class ChannelsOperations
    {
        public static string RetrieveItems = "RetrieveItems";

        public static string UnknownFunction = "UnknownFunction";

        public static string CreateClubMembership = "CreateClubMembership";
    }
}
