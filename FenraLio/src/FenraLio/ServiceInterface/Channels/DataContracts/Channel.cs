/*
 * Decides, per operation name, which mode a channel applies. A per-operation dictionary overrides
 * a channel-wide default. The shorter constructors fall back to Deny as the default and no
 * dictionary.
 */
using System.Collections.Generic;

namespace FenraLio.ServiceInterface.Channels.DataContracts
{
    public class Channel: IChannel
    {
        public Channel(string identifier) : this(identifier, ChannelsOperationMode.Deny, null)
        {
        }

        public Channel(string identifier, ChannelsOperationMode defaultChannelMode) : 
            this(identifier, defaultChannelMode, null)
        {
        }

        public Channel(string identifier, ChannelsOperationMode defaultChannelMode,
            Dictionary<string, ChannelsOperationMode> operations)
        {
            Identifier = identifier;
            this.defaultChannelMode = defaultChannelMode;
            // With a null dictionary the field stays null, and IsOperationAllowed then returns the
            // default for every name. A non-null dictionary is kept by reference, so later changes
            // the caller makes to it apply here.
            if (operations != null)
            {
                this.operations = operations;
            }
        }

        public string Identifier { get; private set; }

        /// <summary>
        /// Example: with default Deny and a dictionary mapping CreateClubMembership to some mode M,
        /// that name yields M and every other name yields Deny. A null name with a non-null
        /// dictionary makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public ChannelsOperationMode IsOperationAllowed(string operationIdentifier)
        {
            var mode = defaultChannelMode;

            if (operations != null &&
                operations.ContainsKey(operationIdentifier))
            {
                mode = operations[operationIdentifier];
            }

            return mode;
        }

        protected readonly ChannelsOperationMode defaultChannelMode;

        protected readonly Dictionary<string, ChannelsOperationMode> operations;
    }
}
