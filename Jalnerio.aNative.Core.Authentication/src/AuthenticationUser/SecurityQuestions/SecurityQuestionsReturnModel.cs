/*
 * Three question strings returned by GetSecurityQuestion and GetSecurityQuestions.
 */
using System.Runtime.Serialization;

namespace Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions
{
    [DataContract]
    public class SecurityQuestionsReturnModel
    {
        [DataMember]
        public string FirstSecureQ { get; set; }

        [DataMember]
        public string SecondSecureQ { get; set; }

        [DataMember]
        public string ThirdSecureQ { get; set; }
    }
}
