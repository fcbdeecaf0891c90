/*
 * Participant search result with a token, identification and service status, marked [Serializable]
 * only, without data-member attributes.
 */
using System;
using Obvifen.MMS.Entities.Core;

namespace MarsFramework.Entities.Participant
{
    [Serializable]
    public class ParticipantDemographicsSearchResult
    {
        public string participantToken { get; set; }

        public ParticipantIdentification participantIdentification { get; set; }

        public ServiceStatus status  { get; set;}
    }
 
}
