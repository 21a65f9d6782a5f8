/*
 * Serializable data contract pairing a gender description with its code.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Clubs
{
    [DataContract]
    public class GenderDTO
    {
        #region Properties
        [DataMember]
        public string GenderDescription { get; set; }
        [DataMember]
        public string GenderCode { get; set; }
        #endregion

        #region construuctor
        /// <summary>
        /// Parameterless constructor leaves both strings null; the other constructor sets both as
        /// given.
        /// </summary>
        public GenderDTO()
        {
        }

        public GenderDTO(string genderDescription, string genderCode)
        {
            GenderDescription = genderDescription;
            GenderCode = genderCode;
        }
        #endregion

    }
}
