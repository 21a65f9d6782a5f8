namespace Jalnerio.Infrastructure.ServiceInterface.ErrorHandling
{
    /// <summary>
    /// Values of JalnerioError.ErrorSource, which is carried as a plain int.
    /// </summary>
    public static class JalnerioErrorSourceEnum
    {
        /// <summary>
        /// The error was raised by the server.
        /// </summary>
        public const int Server = 2;
    }
}
