/*
 * Holds the settings for reaching an online service: a connection protocol, separate host names
 * for release and debug, a virtual directory and a timeout. All of these are passed to the
 * constructor and can still be changed afterwards.
 */
namespace FenraLio.ServiceInterface
{
    public class OnlineServiceConfiguration
    {
        public OnlineServiceConfiguration(string connectionProtocol, 
            string releaseHostName,
            string debugHostName, 
            string virtualDirectory, 
            int serviceTimeout)
        {
            ConnectionProtocol = connectionProtocol;
            ReleaseHostName = releaseHostName;
            DebugHostName = debugHostName;
            VirtualDirectory = virtualDirectory;
            ServiceTimeout = serviceTimeout;
        }

        public string ConnectionProtocol { get; set; }
        public string ReleaseHostName { get; set; }
        public string DebugHostName { get; set; }
        public string VirtualDirectory { get; set; }
        public int ServiceTimeout { get; set; }

        /// <summary>
        /// Copies every property into a new instance. Strings are immutable, so changing a property
        /// on the copy leaves the original untouched.
        /// </summary>
        public OnlineServiceConfiguration Clone()
        {
            return new OnlineServiceConfiguration(this.ConnectionProtocol, this.ReleaseHostName, this.DebugHostName, this.VirtualDirectory, this.ServiceTimeout);
        }
    }
}
