/*
 * Wraps the operation-type and payment-source enums in small classes that convert implicitly to
 * and from int. Either value can be stored or passed as a plain number and read back through
 * CurrentOption.
 */
namespace SoltaLix.ThirdPartyPayments
{
   /// <summary>
    /// Represents the third party payment operation type 
    /// </summary>
    public class ThirdPartyPaymentOperationType
    {
        private ThirdPartyPaymentOperationTypeEnum currentOption;

        public ThirdPartyPaymentOperationType(int value)
        {
            // The cast does not check the value: an int with no enum member is stored and comes
            // back unchanged from the int conversion.
            currentOption = (ThirdPartyPaymentOperationTypeEnum)value;
        }

        public ThirdPartyPaymentOperationType(ThirdPartyPaymentOperationTypeEnum enumValue)
        {
            currentOption = enumValue;
        }

        public static implicit operator ThirdPartyPaymentOperationType(int value)
        {
            return new ThirdPartyPaymentOperationType(value);
        }

        public static implicit operator int(ThirdPartyPaymentOperationType operationType)
        {
            // A null instance throws NullReferenceException here.
            return operationType.InternalValue;
        }

        private int InternalValue 
        {
            get { return (int)currentOption; }
        }
        
        /// <summary>
        /// The class does not override Equals or ==, so two wrappers holding the same option
        /// compare as different objects.
        /// </summary>
        public ThirdPartyPaymentOperationTypeEnum CurrentOption
        {
            get { return currentOption; }
        }

    }

    /// <summary>
    /// Represents the third party payment source type
    /// </summary>
    public class ThirdPartyPaymentSource
    {
        private ThirdPartyPaymentSourceEnum currentOption;

        public ThirdPartyPaymentSource(int value)
        {
            // As with the operation type, any int is accepted, and converting a null instance to
            // int throws.
            currentOption = (ThirdPartyPaymentSourceEnum)value;
        }

        public ThirdPartyPaymentSource(ThirdPartyPaymentSourceEnum enumValue)
        {
            currentOption = enumValue;
        }

        public static implicit operator ThirdPartyPaymentSource(int value)
        {
            return new ThirdPartyPaymentSource(value);
        }

        public static implicit operator int(ThirdPartyPaymentSource paymentSource)
        {
            return paymentSource.InternalValue;
        }

        private int InternalValue
        {
            get { return (int)currentOption; }
        }

        public ThirdPartyPaymentSourceEnum CurrentOption
        {
            get { return currentOption; }
        }


    } 
}
