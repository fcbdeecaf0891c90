/*
 * Describes the recipient of a shipment and how it is marked: the recipient's
 * IndividualInformation, a third-party indicator and free shipping text. All three are data
 * members, and none is checked or converted.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using MarsFramework.Entities.Participant;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class ShipToInfoShiptoKey
    {
        private IndividualInformation _recipientInformation;
        /// <summary>
        /// Kept as a string, so any indicator text is accepted unchanged.
        /// </summary>
        private string _thirdPartyIndicator;
        private string _shippingText;

        [DataMember]
        public IndividualInformation recipientInformation { get { return _recipientInformation; } set { _recipientInformation = value; } }
        [DataMember]
        public string thirdPartyIndicator { get { return _thirdPartyIndicator; } set { _thirdPartyIndicator = value; } }
        [DataMember]
        public string shippingText { get { return _shippingText; } set { _shippingText = value; } }
    }
}
