using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Participant
{
    /// <summary>
    /// This class used to hold individual participant information data.
    /// </summary>
    [DataContract]
    [Serializable]
    public class IndividualInformation
    {
        #region properties

        /// <summary>
        ///  Class which holds information about contact name.
        /// </summary>
        [DataMember()]
        public ContactName name { get; set; }

        /// <summary>
        /// Class which holds information about contact information.
        /// </summary>
        [DataMember()]
        public ContactInformation contactInformation { get; set; }

        #endregion
    }
}
