using System;

namespace MarsFramework.Entities.Participant
{
    /// <summary>
    /// The object used to uniquely identify a participant in the system
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ParticipantIdentification
    {
        /// <summary>
        /// Account and participant identifiers travel together with the participant details in one
        /// contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string accountIdentifier { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string participantIdentifier { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public ParticipantInformation participantInformation { get; set; }
    }
}
