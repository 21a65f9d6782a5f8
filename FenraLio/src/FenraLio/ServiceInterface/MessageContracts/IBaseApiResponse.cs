namespace FenraLio.ServiceInterface.MessageContracts
{
    /// <summary>
    /// Base Message Body Contract for all response messages
    /// </summary>
    public interface IBaseApiResponse
    {
        /// <summary>
        /// Holds an integer error code. The error enums, where 0 is None, are carried here as
        /// numbers.
        /// </summary>
        int ErrorCode { get; set; }
    }
}
