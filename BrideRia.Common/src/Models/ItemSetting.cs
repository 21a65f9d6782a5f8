/*
 * Holds an item's description, path and two feature flags. The retail-chain subclass adds chain
 * and club codes, and its constructor passes the shared four values to the base.
 */
namespace BrideRia.Common.Models
{
	public class ItemSetting
	{
		public string Description { get; set; }
		public string Path { get; set; }
		public bool MessageEnabled { get; set; }
		public bool ProximityEnabled { get; set; }

        public ItemSetting(string description, string path, bool messageEnabled, bool proximityEnabled)
        {
            Description = description;
            Path = path;
            MessageEnabled = messageEnabled;
            ProximityEnabled = proximityEnabled;
        }


        public ItemSetting()
        {
        }
    }

    public class RetailChainItemSetting : ItemSetting
    {
        public string RetailChainCode { get; set; }

        public string ClubCode { get; set; }

        /// <summary>
        /// Parameter order differs from the base constructor: the two codes come before the two
        /// flags.
        /// </summary>
        public RetailChainItemSetting(string description, string path, string retailChainCode, string clubCode, bool messageEnabled, bool proximityEnabled): base(description, path, messageEnabled, proximityEnabled)
        {
            this.RetailChainCode = retailChainCode;
            this.ClubCode = clubCode;
        }

    }
}
