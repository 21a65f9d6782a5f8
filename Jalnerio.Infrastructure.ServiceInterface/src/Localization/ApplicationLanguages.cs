using System;
using System.Linq;

namespace Jalnerio.Infrastructure.ServiceInterface.Localization
{
    /// <summary>
    /// ApplicationLanguage wrapper.
    /// </summary>
    public class ApplicationLanguages
    {
        /// <summary>
        /// Gets or sets the current option.
        /// </summary>
        /// <value>
        /// The current option.
        /// </value>
        private ApplicationLanguagesEnum currentOption = ApplicationLanguagesEnum.Hebrew;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationLanguages"/> class.
        /// </summary>
        public ApplicationLanguages()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationLanguages"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public ApplicationLanguages(int value)
        {
            // Numbers that match no defined language fall back to Hebrew. For example, 45 (a gap
            // in the enum) gives Hebrew, while 46 gives SpanishArgentina.
            currentOption = GetLanguage(value);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationLanguages"/> class.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        public ApplicationLanguages(ApplicationLanguagesEnum enumValue)
        {
            currentOption = enumValue;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="System.Int32"/> to <see cref="ApplicationLanguages"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ApplicationLanguages(int value)
        {
            // Lets an int be assigned where ApplicationLanguages is expected, with the same Hebrew
            // fallback for undefined numbers.
            return new ApplicationLanguages(value);
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ApplicationLanguages"/> to <see cref="System.Int32"/>.
        /// </summary>
        /// <param name="applicationLanguages">The application languages.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator int(ApplicationLanguages applicationLanguages)
        {
            // Dereferences the argument, so converting a null reference throws
            // NullReferenceException.
            return applicationLanguages.InternalValue;
        }

        /// <summary>
        /// Gets ApplicationLanguage value as int.
        /// </summary>
        /// <value>
        /// The internal value.
        /// </value>
        private int InternalValue
        {
            get
            {
                return (int)currentOption;
            }
        }

        /// <summary>
        /// Gets current option.
        /// </summary>
        /// <value>
        /// The current option.
        /// </value>
        public ApplicationLanguagesEnum CurrentOption
        {
            get
            {
                return currentOption;
            }
        }

        /// <summary>
        /// Gets the language.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private ApplicationLanguagesEnum GetLanguage(int value)
        {
            // Hebrew is also the field initializer default, so both unknown input and the
            // parameterless constructor give the same language.
            var option = ApplicationLanguagesEnum.Hebrew;
            // IsDefined is checked first because Enum.Parse would accept any numeric string, even
            // one with no named member.
            if (Enum.IsDefined(typeof(ApplicationLanguagesEnum), value))
            {
                option = (ApplicationLanguagesEnum)Enum.Parse(typeof(ApplicationLanguagesEnum), value.ToString());
            }
            return option;
        }
    }
}
