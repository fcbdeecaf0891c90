/*
 * Adds no members to IndividualInformation; its serialized shape comes entirely from that base
 * type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using MarsFramework.Entities.Billing;
using MarsFramework.Entities.Participant;

namespace MarsFramework.Entities.Participant
{
    [Serializable]
    [DataContract]
    public class ParticipantInformation : IndividualInformation
    {
        
    }
}
