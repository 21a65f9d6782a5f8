using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.UserManagement
{
    /// <summary>
    /// Result model for new user registration process.
    /// </summary>
    [DataContract]
    public class AuthenticationUserRegistrationResultModel
    {
        /// <summary>
        /// Gets or sets the new user.
        /// </summary>
        /// <value>
        /// The new user.
        /// </value>
        [DataMember]
        public string NewUser { get; set; }

        public AuthenticationUserRegistrationResultModel()
        {
            // The serializer skips this constructor, so after deserialization the list holds
            // whatever the payload carried, including null if the member is absent.
            AuthenticationUserRegistrationErrors = new List<AuthenticationUserRegistrationErrorEnum>();
        }

        /// <summary>
        /// The given error is stored both as the single value and as the first list entry, so the
        /// list always starts with one item, even for ValidRegistration.
        /// </summary>
        public AuthenticationUserRegistrationResultModel(string newUserCode, bool userCreated, AuthenticationUserRegistrationErrorEnum registrationError)
        {
            NewUser = newUserCode;
            UserCreated = userCreated;
            AuthenticationUserRegistrationError = registrationError;
            AuthenticationUserRegistrationErrors = new List<AuthenticationUserRegistrationErrorEnum>();
            AuthenticationUserRegistrationErrors.Add(AuthenticationUserRegistrationError);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [user created].
        /// </summary>
        /// <value>
        /// <c>true</c> if [user created]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool UserCreated { get; set; }

        /// <summary>
        /// Gets or sets the authentication registration error.
        /// </summary>
        /// <value>
        /// The authentication registration error.
        /// </value>
        [DataMember]
        public AuthenticationUserRegistrationErrorEnum AuthenticationUserRegistrationError { get; set; }

        /// <summary>
        /// Gets or sets the authentication registration errors.
        /// </summary>
        /// <value>
        /// The authentication registration errors.
        /// </value>
        [DataMember]
        public List<AuthenticationUserRegistrationErrorEnum> AuthenticationUserRegistrationErrors { get; set; }

        /// <summary>
        /// The private field carries the serialized value under the name "description". The public
        /// property only adds the empty-string mapping when reading.
        /// </summary>
        [DataMember]
        private string description;
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description, or an empty string when none is set.
        /// </value>
        public string Description
        {
            // A null description reads as "", so callers never see null from this getter.
            get
            {
                if (description == null)
                {
                    return "";
                }
                return description;
            }
            set { description = value; }
        }

        /// <summary>
        /// Appends without removing duplicates, so the same error can appear more than once.
        /// </summary>
        public void AddRegistrationErrorEnum(AuthenticationUserRegistrationErrorEnum registrationError)
        {
            AuthenticationUserRegistrationErrors.Add(registrationError);
        }
    }
}
