/*
 * Data contracts carried by the CrossPay service operations. They cover allocation lines sent in
 * and returned as component balances, card records returned by card lookups, and usage lines that
 * report balances before and after a transaction. Every property is marked DataMember, so all of
 * them travel on the wire, and two classes override ToString to give one-line log text.
 * Constructors set the string members to empty, but the WCF DataContractSerializer does not run
 * constructors when it deserializes, so an incoming message that omits a string member leaves it
 * null.
 */
using System;
using System.Runtime.Serialization;

namespace CrossPayServiceContracts
{
    /// <summary>
    /// One allocation line, identified by the KitCode, PackageNumber and ComponentCode triple, that
    /// holds a quantity and a money amount. Lists of these go into ChargeAllocations and
    /// LoadAllocations and come back as componentsBalance.
    /// </summary>
    [DataContract]
    public class CrossPayCardComponentAllocations
    {
        public CrossPayCardComponentAllocations()
        {
            KitCode = string.Empty;
            PackageNumber = string.Empty;
            ComponentCode = string.Empty;
        }
        [DataMember]
        public string KitCode { get; set; }

        [DataMember]
        public string PackageNumber { get; set; }

        [DataMember]
        public string ComponentCode { get; set; }

        [DataMember]
        public decimal QuantityAllocation { get; set; }

        /// <summary>
        /// This is an int kept beside the decimal QuantityAllocation; the two are separate members
        /// and nothing here keeps them equal.
        /// </summary>
        [DataMember]
        public int QuantityAllocationInternal { get; set; }

        [DataMember]
        public decimal MoneyAllocation { get; set; }

        /// <summary>
        /// This overrides object.ToString, so string interpolation or logging through object gets
        /// this text too.
        /// </summary>
        public override string ToString()
        {
            // QuantityAllocationInternal is not printed, and the decimals are formatted with the
            // current culture, so the decimal separator in the text depends on the machine.
            return string.Format("KitCode: <{0}> PackageNumber: <{1}> ComponentCode: <{2}> QuantityAllocation: <{3}> MoneyAllocation:<{4}>", KitCode, PackageNumber, ComponentCode, QuantityAllocation, MoneyAllocation);
        }
    }

    /// <summary>
    /// Card record returned in lists by the card lookup operations and singly through
    /// crossPayCardData or crossPayCard. ExpirationDate and the numeric members get no constructor
    /// value, so they start at DateTime.MinValue and zero.
    /// </summary>
    [DataContract]
    public class CrossPayCardData
    {
        public CrossPayCardData()
        {
            CardNumber = string.Empty;
            Email = string.Empty;
            SerialNumber = string.Empty;
            IdentityNumber = string.Empty;
            BrideRiaCode = string.Empty;
            BrideRiaPhone = string.Empty;
        }
        [DataMember]
        public string CardNumber { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string IdentityNumber { get; set; }
        [DataMember]
        public string Email { get; set; } 
        [DataMember]
        public decimal MoneyBalance { get; set; }
        [DataMember]
        public int PrePaidClubId { get; set; }
        [DataMember]
        public DateTime ExpirationDate { get; set; }
        [DataMember]
        public string BrideRiaCode { get; set; }
        [DataMember]
        public string BrideRiaPhone { get; set; }
    }

    /// <summary>
    /// Returned by ChargeAllocations, LoadAllocations and CancelAllocationsTransaction. The before,
    /// usage and after figures are plain properties, and nothing in this class computes or checks
    /// one from the others.
    /// </summary>
    [DataContract]
    public class CrossPayCardTransactionAllocationsUsage
    {
        public CrossPayCardTransactionAllocationsUsage()
        {
            KitCode = string.Empty;
            PackageNumber = string.Empty;
            ComponentCode = string.Empty;
            CardNumber = string.Empty;
        }

        [DataMember]
        public string KitCode { get; set; }

        [DataMember]
        public string PackageNumber { get; set; }

        [DataMember]
        public string ComponentCode { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public decimal QuantityAllocationUsage { get; set; }

        [DataMember]
        public decimal MoneyAllocationUsage { get; set; }

        [DataMember]
        public decimal QuantityBalanceBeforeTransaction { get; set; }

        [DataMember]
        public decimal MoneyBalanceBeforeTransaction { get; set; }

        [DataMember]
        public decimal MoneyBalanceAfterTransaction { get; set; }

        [DataMember]
        public decimal QuantityBalanceAfterTransaction { get; set; }

        /// <summary>
        /// This also overrides object.ToString. The before, usage and after
        /// figures are printed side by side, so a line can be checked by hand; for example, money
        /// before 100, usage 30 and after 70.
        /// </summary>
        public override string ToString()
        {
            return string.Format("CardNumber: <{0}> KitCode: <{1}> PackageNumber: <{2}> ComponentCode: <{3}> QuantityBalanceBeforeTransaction: <{4}> MoneyBalanceBeforeTransaction:<{5}> QuantityAllocationUsage: <{6}> MoneyAllocationUsage:<{7}> QuantityBalanceAfterTransaction: <{8}> MoneyBalanceAfterTransaction:<{9}> ",
                CardNumber, KitCode, PackageNumber, ComponentCode, QuantityBalanceBeforeTransaction, MoneyBalanceBeforeTransaction, QuantityAllocationUsage, MoneyAllocationUsage, QuantityBalanceAfterTransaction, MoneyBalanceAfterTransaction);
        }
    }
}
