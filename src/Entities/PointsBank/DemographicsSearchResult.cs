/*
 * Holds one demographics search result: a participant token, the participant's identification and
 * a service status, each behind a plain get/set property over a private backing field.
 */
namespace MarsFramework.Entities.PointsBank
{
    using System;
    using Obvifen.MMS.Entities.Core;
    using System.Xml.Serialization;
    using MarsFramework.Entities.Participant;
    
    
    /// <summary>
    /// Marked only Serializable, with no DataContract, so DataContractSerializer writes the private
    /// backing fields under their own names, while XmlSerializer uses the public properties.
    /// </summary>
    [System.SerializableAttribute()]
    public class DemographicsSearchResult {
        
        private string participantTokenField;
        
        private ParticipantIdentification participantIdentificationField;
        
        private ServiceStatus statusField;
        public string participantToken {
            get {
                return this.participantTokenField;
            }
            set {
                this.participantTokenField = value;
            }
        }
        
        public ParticipantIdentification participantIdentification {
            get {
                return this.participantIdentificationField;
            }
            set {
                this.participantIdentificationField = value;
            }
        }
        
        public ServiceStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
