/*
 * Reports whether a POS customer number exists and whether that customer is active. The number and
 * the existence flag are stored in private fields behind plain properties, while IsActive is an
 * auto-property. InternalNotIsActive is an unserialized text view of the inverse of IsActive. Its
 * getter converts !IsActive through PriorityBoolConverter, and its setter stores the negation of
 * the converted bool.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    #region Using
    #endregion

    [DataContract]
    public class POSCustomerExistanceInfo
    {
        #region POSCustomerExistanceInfo
        [DataMember]
        public string POSCustomerNumber
        {
            get
            {
                return posCustomerNumber;
            }
            set
            {
                posCustomerNumber = value;
            }
        }

        [DataMember]
        public bool POSCustomerExists
        {
            get
            {
                return posCustomerExists;
            }
            set
            {
                posCustomerExists = value;
            }
        }

        /// <summary>
        /// Example: if IsActive is true, the getter converts false; setting text that converts to
        /// true sets IsActive to false.
        /// </summary>
        public string InternalNotIsActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(!IsActive);
            }
            set
            {
                IsActive = !PriorityBoolConverter.ConvertToBool(value);
            }
        }
        
        [DataMember]
        public bool IsActive { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        ///  Constructor for POSCustomerExistanceInfo
        /// </summary>
        public POSCustomerExistanceInfo()
        {
        }

        /// <summary>
        ///  Constructor for POSCustomerExistanceInfo
        /// </summary>
        public POSCustomerExistanceInfo(string posCustomerNumber, bool posCustomerExists)
        {
            // initialize the class members
            this.posCustomerNumber = posCustomerNumber;
            // IsActive is not set here, so it stays false unless assigned.
            this.posCustomerExists = posCustomerExists;
        }

        #endregion

        #region ToString()
        /// <summary>
        /// ToString()
        /// </summary>
        public override string ToString()
        {
            // Reports only the number and the existence flag; IsActive is not included.
            return string.Format("POSCustomerNumber: {0}, POSCustomerExists: {1}", posCustomerNumber, posCustomerExists);
        }
        #endregion

       
        #region Private Members

        #region POSCustomerExistanceInfo

        private string posCustomerNumber;
        private bool posCustomerExists;
       
        #endregion
        #endregion

    }

}
