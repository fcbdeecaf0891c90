/*
 * Data contract naming a participant by ID, product, sub-client and unique token; all four are
 * string [DataMember] properties.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Participant
{
    [Serializable]
    [DataContract]
    public class ParticipantInfoParticipantIdentification
    {
        [DataMember]
        public string participantID { get; set; }

        [DataMember]
        public string product { get; set; }

        [DataMember]
        public string subClient { get; set; }

        [DataMember]
        public string uniqueParticipantToken { get; set; }
    }
}
