using System.ServiceModel;

namespace CymeRen
{
    /// <summary>
    /// Represents remote server command service in SimuPOS.
    /// </summary>
    public interface IRemoteServerCommandService
    {
        /// <summary>
        /// Sends a registration request of a POS- clears sent messages queue for this POS port and name.
        /// </summary>
        /// <param name="serverCommandPort">The server command port.</param>
        /// <param name="companyName">The company name.</param>
        /// <param name="dispatcherPort">The dispatcher port.</param>
        [OperationContract]
        void RegisterPOS(int serverCommandPort, string companyName, int dispatcherPort);

        /// <summary>
        /// Switches from the current company name to alternate in the Alternate Buffering manager.
        /// </summary>
        /// <param name="currentCompanyName">Name of the current company.</param>
        [OperationContract(IsOneWay = true)]
        void SwitchToAlternateCompany(string currentCompanyName);

        /// <summary>
        /// Switches the application between the main application to the training application and vice versa.
        /// </summary>
        /// <param name="companyName">Name of the current company.</param>
        [OperationContract(IsOneWay = true)]
        void SwitchApplication(string companyName);

        /// <summary>
        /// Starts the incoming POS-related jobs.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void StartIncomingSync();
    }
}
