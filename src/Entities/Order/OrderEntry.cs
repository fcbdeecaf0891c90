/*
 * Order-entry request held as a data contract: participant, inventory and non-inventory items,
 * shipping, payment summary and payments, order references, customizations and billable
 * components. Each member is a [DataMember] and none holds logic, so no value is checked here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class OrderEntry {
        [DataMember]
        public string onHoldFlag { get; set; }

        [DataMember]
        public string holdToCompleteFlag { get; set; }

        /// <summary>
        /// A public field rather than a property, but as a [DataMember] it is serialized like the
        /// properties.
        /// </summary>
        [DataMember]
        public string item;

        [DataMember]
        public OrderParticipant participantIdentification { get; set; }

        [DataMember]
        public List<BaseOrderItem> inventoryOrderItems { get; set; }

        [DataMember]
        public List<NonInventoryOrderItem> nonInventoryOrderItems { get; set; }

        [DataMember]
        public ShipToInfo shipToInfo { get; set; }

        [DataMember]
        public Billing.PaymentSummary paymentSummary { get; set; }

        [DataMember]
        public List<OrderPaymentRecord> standardPayments { get; set; }

        [DataMember]
        public List<OrderEntryOrderReference> orderEntryOrderReferences { get; set; }

        [DataMember]
        public List<NameValueParameter> orderCustomizations { get; set; }

        [DataMember]
        public List<Billing.BillableComponent> orderBillableComponents { get; set; }
    }
}
