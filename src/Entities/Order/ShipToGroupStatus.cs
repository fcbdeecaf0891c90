/*
 * A serializable data contract that groups one ship-to party's details with the status of each
 * order line sent to that party.
 */
using System;
using System.Collections.Generic;
using MarsFramework.Entities.Participant;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ShipToGroupStatus
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public IndividualInformation shipToInformation { get; set; }
        /// <summary>
        /// The list has no initializer and is null until it is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<OrderEntryOrderLineStatus> orderLineStatuses { get; set; }
    }
}
