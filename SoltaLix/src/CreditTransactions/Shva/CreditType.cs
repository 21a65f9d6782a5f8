/*
 * Builds a lazily filled static catalog of credit types, keyed by number. Each entry carries a
 * description and members shaped for list binding: display text, value text and column titles.
 * CreditType.CreditTypes fills the collection on first read through InitializeCreditTypes, and
 * later reads get the same instance. CreditTypeCollection wraps a dictionary: Add goes through
 * AddIfNotContainsKey, the indexer gives null for unknown numbers, and enumeration yields the
 * values. The numbers and names match ShvaRequestedCreditType.
 */
using System;
using System.Collections.Generic;
using SoltaLix.Helpers;

namespace SoltaLix.CreditTransactions.Shva
{
    public class CreditType
    {
        public static CreditTypeCollection CreditTypes
        {
            get
            {
                // Filled only when still null, so the first reader builds the collection and later
                // readers share it.
                if (creditTypes == null)
                {
                    InitializeCreditTypes();
                }
                return creditTypes;
            }
        }

        static void InitializeCreditTypes()
        {
            // Each key equals its CreditTypeInfo.Index. Number 7 has no entry, so CreditTypes[7]
            // returns null.
            creditTypes = new CreditTypeCollection();
            creditTypes.Add(1, new CreditTypeInfo(1, "RegularCredit"));
            creditTypes.Add(8, new CreditTypeInfo(8, "CreditCardPayments"));
            creditTypes.Add(2, new CreditTypeInfo(2, "Visa30"));
            creditTypes.Add(3, new CreditTypeInfo(3, "ImmediateCharge"));
            creditTypes.Add(4, new CreditTypeInfo(4, "ClubCredit"));
            creditTypes.Add(5, new CreditTypeInfo(5, "SuperCreditCardCreditPayments"));
            creditTypes.Add(6, new CreditTypeInfo(6, "CreditCardCreditPayments"));
            creditTypes.Add(9, new CreditTypeInfo(9, "CreditCardClubTransactionPayments"));
            creditTypes.Add(0, new CreditTypeInfo(0, "Unknown"));
        }

        static CreditTypeCollection creditTypes;
    }

    public class CreditTypeCollection : System.Collections.Generic.IEnumerable<CreditTypeInfo>
    {
        public void Add(int index, CreditTypeInfo creditTypeInfo)
        {
            creditTypes.AddIfNotContainsKey<int, CreditTypeInfo>(index, creditTypeInfo);
        }

        /// <summary>
        /// Checks ContainsKey first, so an unknown number gives null instead of the
        /// KeyNotFoundException the dictionary indexer would throw.
        /// </summary>
        public CreditTypeInfo this[int index]
        {
            get
            {
                if (!creditTypes.ContainsKey(index))
                {
                    return null;
                }

                return creditTypes[index];
            }
        }

        Dictionary<int, CreditTypeInfo> creditTypes = new Dictionary<int, CreditTypeInfo>();

        #region IEnumerable<CreditTypeInfo> Members

        /// <summary>
        /// Yields the dictionary values, not the keys. The order follows the dictionary, not a sort
        /// by Index.
        /// </summary>
        public System.Collections.Generic.IEnumerator<CreditTypeInfo> GetEnumerator()
        {
            return creditTypes.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }

    public class CreditTypeInfo
    {
        public CreditTypeInfo(int index, string description)
        {
            Index = index;
            Description = description;
        }

        public int Index { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Same text as Description, e.g. "Visa30" for index 2.
        /// </summary>
        public string DisplayMember
        {
            get
            {
                return Description;
            }
        }

        /// <summary>
        /// Index as text, e.g. 8 gives "8".
        /// </summary>
        public string ValueMember
        {
            get
            {
                return Index.ToString();
            }
        }

        public string DisplayMemberColumnTitle
        {
            get
            {
                return string.Empty;
            }
        }

        public string ValueMemberColumnTitle
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
