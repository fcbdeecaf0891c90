/*
 * Serializable data contract whose only member is the ship-to key object.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class ShipToInfo
    {
        [DataMember]
        public ShipToInfoShiptoKey shipToInfoShiptoKey { get; set; }
    }
}
