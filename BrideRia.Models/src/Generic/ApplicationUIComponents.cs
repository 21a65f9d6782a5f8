/*
 * Groups the alert view and app-studio view settings into one data contract. The constructor
 * creates both, so neither property starts out null.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class ApplicationUIComponents
    {
        public ApplicationUIComponents()
        {
            AlertView = new GenericAlertView();
            GenericAppStudioView = new GenericAppStudioView();
        }

        [DataMember]
        public GenericAlertView AlertView { get; set; }

        [DataMember]
        public GenericAppStudioView GenericAppStudioView { get; set; }
    }
}
