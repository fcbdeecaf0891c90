/*
 * Carries participant setup settings in a shape the DataContractSerializer can read and write.
 * Every public property is marked as a data member and the private fields behind them are not, so
 * that serializer goes through the properties under their camelCase names. Each property only
 * stores or returns its field with no validation, so strings may be null or empty. No rule links
 * related flags, such as addressRequired and addressEditable. The Serializable mark separately
 * lets field-based formatters copy the private fields directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Participant
{
    /// <summary>
    /// With the data contract attribute present, that serializer includes only members marked
    /// DataMember, so any property added later needs the attribute to be written or read.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class ParticipantInfoParticipantSetup
    {

        private string _paymentType;
        private string _paymentTypeDescription;
        /// <summary>
        /// Starting at false matches the default a bool has anyway, so the flag begins false
        /// whether the object comes from new or from a deserializer that skips initialisers.
        /// Because all five flags are non-nullable, none of them can express "not set".
        /// </summary>
        private bool _allowRedemption = false;
        private string _anonymousParticipant;
        private string _customerServiceSurrogate;
        private string _customerServiceSurrogateType;
        private string _customerServiceSurrogateID;
        private string _collectUpdateDemographics;
        private bool _addressRequired = false;
        private bool _addressEditable = false;
        private bool _emailRequired = false;
        private bool _emailEditable = false;

        /// <summary>
        /// This is held as a plain string; nothing here checks that it is a well-formed URL or that
        /// it matches any entry in _redirectorLocations.
        /// </summary>
        private string _redirectorURL;

        /// <summary>
        /// This nested object is null until assigned and is serialized as a whole through its data
        /// member property.
        /// </summary>
        private ParticipantInfoParticipantIdentification _participantIdentification;

        /// <summary>
        /// Both lists are stored and returned by reference with no copy, so a caller that adds to
        /// the list from the getter changes this object. Neither list is created here, so readers
        /// must handle null.
        /// </summary>
        private List<CustomParameter> _participantSetupCustomParameters;
        private List<RedirectorLocation> _redirectorLocations;

        [DataMemberAttribute]
        public string paymentType
        {
            get
            {
                return _paymentType;
            }
            set
            {
                _paymentType = value;
            }
        }

        [DataMemberAttribute]
        public string paymentTypeDescription
        {
            get
            {
                return _paymentTypeDescription;
            }
            set
            {
                _paymentTypeDescription = value;
            }
        }

        [DataMemberAttribute]
        public bool allowRedemption
        {
            get
            {
                return _allowRedemption;
            }
            set
            {
                _allowRedemption = value;
                
            }
        }

        [DataMemberAttribute]
        public string anonymousParticipant
        {
            get
            {
                return _anonymousParticipant;
            }
            set
            {
                _anonymousParticipant = value;
            }
        }

        [DataMemberAttribute]
        public string customerServiceSurrogate
        {
            get
            {
                return _customerServiceSurrogate;
            }
            set
            {
                _customerServiceSurrogate = value;
            }
        }

        [DataMemberAttribute]
        public string customerServiceSurrogateType
        {
            get
            {
                return _customerServiceSurrogateType;
            }
            set
            {
                _customerServiceSurrogateType = value;
            }
        }

        [DataMemberAttribute]
        public string customerServiceSurrogateID
        {
            get
            {
                return _customerServiceSurrogateID;
            }
            set
            {
                _customerServiceSurrogateID = value;
            }
        }

        [DataMemberAttribute]
        public string collectUpdateDemographics
        {
            get
            {
                return _collectUpdateDemographics;
            }
            set
            {
                _collectUpdateDemographics = value;
            }
        }

        [DataMemberAttribute]
        public bool addressRequired
        {
            get
            {
                return _addressRequired;
            }
            set
            {
                _addressRequired = value;
            }
        }

        [DataMemberAttribute]
        public bool addressEditable
        {
            get
            {
                return _addressEditable;
            }
            set
            {
                _addressEditable = value;
                
            }
        }

        [DataMemberAttribute]
        public bool emailRequired
        {
            get
            {
                return _emailRequired;
            }
            set
            {
                _emailRequired = value;
                
            }
        }

        [DataMemberAttribute]
        public bool emailEditable
        {
            get
            {
                return _emailEditable;
            }
            set
            {
                _emailEditable = value;
                
            }
        }

        [DataMemberAttribute]
        public string redirectorURL
        {
            get
            {
                return _redirectorURL;
            }
            set
            {
                _redirectorURL = value;
            }
        }

        /// <summary>
        /// Replacing this object swaps the whole nested identification at once, because the setter
        /// keeps no copy and no reference to the previous value.
        /// </summary>
        [DataMemberAttribute]
        public ParticipantInfoParticipantIdentification participantIdentification
        {
            get
            {
                return _participantIdentification;
            }
            set
            {
                _participantIdentification = value;
            }
        }
        
        [DataMemberAttribute]
        public List<CustomParameter> participantSetupCustomParameters
        {
            get
            {
                return _participantSetupCustomParameters;
            }
            set
            {
                _participantSetupCustomParameters = value;
            }
        }

        /// <summary>
        /// Like the custom-parameter list, this can be null after deserialization if the payload
        /// omits it, since nothing here supplies an empty list.
        /// </summary>
        [DataMemberAttribute]
        public List<RedirectorLocation> redirectorLocations
        {
            get
            {
                return _redirectorLocations;
            }
            set
            {
                _redirectorLocations = value;
            }
        }

    }
}
