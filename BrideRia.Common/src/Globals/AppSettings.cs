/*
 * Serializable settings record whose only persisted member is the selected white-label app id;
 * AppSelected turns true once that id is non-empty.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Common.Globals
{
    [DataContract]
    public class AppSettings
    {
        [DataMember]
        public String SelectedWhiteLabelJalnerioAppID { get; set; }

        public bool AppSelected
        {
            get
            {
                return !string.IsNullOrEmpty(SelectedWhiteLabelJalnerioAppID);
            }
        }

        public AppSettings()
        {
            SelectedWhiteLabelJalnerioAppID = "";
        }
    }
}
