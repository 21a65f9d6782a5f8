/*
 * Body posted by both ResetPassword and ResetPincode: the user name, the three security answers
 * and a new value entered twice.
 */
using System.Runtime.Serialization;

namespace Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions
{
    [DataContract]
    public class SecurityAnswersModel
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string FirstSecureA { get; set; }

        [DataMember]
        public string SecondSecureA { get; set; }

        [DataMember]
        public string ThirdSecureA { get; set; }

        [DataMember]
        public string NewPassword { get; set; }

        [DataMember]
        public string ConfirmNewPassword { get; set; }
    }
}
