namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    /// <summary>
    /// <see cref="TransactionProcessType"/>
    /// </summary>
    public enum TransactionProcessType
    {
        /// <summary>
        ///  <see cref="TransactionProcessType.None" />
        /// </summary>
        None = 0,
        /// <summary>
        /// <see cref="TransactionProcessType.Order" />
        /// </summary>
        Order = 1,
        /// <summary>
        /// <see cref="TransactionProcessType.Transaction" />
        /// </summary>
        Transaction = 2,
    }
}
