namespace SoltaLix.CreditTransactions.Shva
{
    /// <summary>
    /// The voucher number is built from the file number + cash register number + cash register sequential number
    /// </summary>
    public static class ShvaVoucherNumberBuilder
    {
        /// <summary>
        /// builds the voucher number
        /// </summary>
        /// <returns></returns>
        public static string BuildVoucherNumber(string fileNumber, string cashRegisterNumber, string cashRegisterSequentialNumber)
        {
           
            // Plain concatenation; null parts become empty, so "12" + "3" + "456" gives "123456".
            return fileNumber + cashRegisterNumber + cashRegisterSequentialNumber;
        }
    }
}
