namespace FenraLio.ServiceInterface.MessageContracts
{
    /// <summary>
    /// Error codes shared by every response; 0 is the None/Ok value of each *ErrorCodesEnum.
    /// </summary>
    public static class ApiErrorCodes
    {
        public const int Ok = 0;
    }
}
