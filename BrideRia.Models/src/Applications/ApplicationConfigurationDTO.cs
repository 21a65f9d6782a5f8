/*
 * Data contracts for per-application configuration: a response holding configurations keyed by
 * string, and the configuration itself with chain code, logo, offline flag, colors, main view and
 * UI components.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrideRia.Models.Generic;

namespace BrideRia.Models.Applications
{
    [DataContract]
    public class ApplicationConfigurationResponse
    {
        [DataMember]
        public Dictionary<string, ApplicationConfiguration> ApplicationConfigurations { get; set; }

        public ApplicationConfigurationResponse()
        {
            // Starts as an empty dictionary rather than null, so callers can add entries or
            // enumerate it without a null check.
            ApplicationConfigurations = new Dictionary<string, ApplicationConfiguration>();
        }
    }

    [DataContract]
    public class ApplicationConfiguration
    {
        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public GenericImage Logo { get; set; }

        [DataMember]
        public bool CanRunOffline { get; set; }

        /// <summary>
        /// Colors are int arrays; the constructor starts them empty, and this class puts no limit
        /// on their length or element range.
        /// </summary>
        [DataMember]
        public int[] BarColor { get; set; }

        [DataMember]
        public int[] MainColor { get; set; }

        [DataMember]
        public MainApplicationView MainApplicationView { get; set; }

        [DataMember]
        public ApplicationUIComponents ApplicationUIComponents { get; set; }

        public ApplicationConfiguration()
        {
            CanRunOffline = false;
            BarColor = new int[] { };
            MainColor = new int[] { };
            MainApplicationView = new MainApplicationView();
            ApplicationUIComponents = new ApplicationUIComponents();
        }
    }

}
