/*
 * Serializable data contract holding a club's name, background path and id.
 */
using System.Runtime.Serialization;
using BrideRia.Models.MobileCategories;

namespace BrideRia.Models.Clubs
{
    [DataContract]
    public class ClubDTO
    {
        #region Properties
        [DataMember]
        public string ClubName { get; set; }
        [DataMember]
        public string BackgroundPath { get; set; }
        [DataMember]
        public string Id { get; set; }
        #endregion
        
        #region construuctor
        /// <summary>
        /// The only constructor, so code creating one with new must pass all three values; they are
        /// stored as given, without checks.
        /// </summary>
        public ClubDTO(string clubName, string backgroundPath, string id)
        {
            ClubName = clubName;
            BackgroundPath = backgroundPath;
            Id = id;
        }
        #endregion

    }
}
