/*
 * Defines a string-identified channel that reports which access mode it allows for a given
 * operation identifier.
 */
namespace FenraLio.ServiceInterface.Channels.DataContracts
{
    public enum ChannelsOperationMode
    {
        Deny = 0,
        Read = 1,
        Write = 2,
        /// <summary>
        /// ReadWrite is 3, the sum of Read (1) and Write (2), so it carries the values of both
        /// modes.
        /// </summary>
        ReadWrite = Read + Write
    }

    public interface IChannel
    {
        string Identifier { get; }
        ChannelsOperationMode IsOperationAllowed(string operationIdentifier);
    }
}
