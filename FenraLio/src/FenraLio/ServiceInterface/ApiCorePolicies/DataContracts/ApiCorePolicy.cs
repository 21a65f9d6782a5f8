/*
 * Bundles one point-of-sale behaviour with one channel. The constructor stores both references as
 * passed, and each property reads or replaces its own reference independently, with no null
 * checks.
 */
using FenraLio.ServiceInterface.ApiPosBehaviours.DataContracts;
using FenraLio.ServiceInterface.Channels.DataContracts;

namespace FenraLio.ServiceInterface.ApiCorePolicies.DataContracts
{
    public class ApiCorePolicy
    {
        /// <summary>
        /// These fields hold the caller's objects rather than copies, so changes made through the
        /// caller's references also show through this policy.
        /// </summary>
        ApiPosBehaviour apiPosBehaviour;
        IChannel channel;

        public ApiCorePolicy(ApiPosBehaviour apiPosBehaviour, IChannel channel)
        {
            this.apiPosBehaviour = apiPosBehaviour;
            this.channel = channel;
        }

        public ApiPosBehaviour CurrentApiPosBehaviour
        {
            get
            {
                return apiPosBehaviour;
            }

            set
            {
                apiPosBehaviour = value;
            }
        }

        public IChannel CurrentChannel
        {
            get
            {
                return channel;
            }

            set
            {
                channel = value;
            }
        }
    }
}
