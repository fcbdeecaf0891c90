/*
 * Describes a change to one order line for data contract serialization: its line numbers, the
 * catalog item, an action and quantity, shipping details, and optional partial refund components
 * and item customizations. Every value is a string or a list, so nothing is validated when it is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MarsFramework.Entities.Billing;
namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class OrderLineUpdate
    {
        [DataMember]
        public string obvifenOrderLineNumber { get; set; }
        [DataMember]
        public string clientOrderLineNumber { get; set; }
        [DataMember]
        public string catalogItemNumber { get; set; }
        [DataMember]
        public string orderLineActionType { get; set; }
        [DataMember]
        public string actionQuantity { get; set; }
        [DataMember]
        public string shipDate { get; set; }
        [DataMember]
        public string shipMethod { get; set; }
        [DataMember]
        public string trackingNumber { get; set; }
        [DataMember]
        public string unitShipCost { get; set; }
        /// <summary>
        /// Lists start as null, not empty, so readers must check for null before iterating.
        /// </summary>
        [DataMember]
        public List<BillableComponent> orderLinePartialRefundBillableComponents { get; set; }
        [DataMember]
        public List<NameValueParameter> itemCustomizations { get; set; }
    }
}
