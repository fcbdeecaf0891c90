/*
 * Request to change an existing order, found by obvifenOrderNumber, client or external merchant
 * order number and by a participant identifier or token. It carries action and refund action
 * types, per-line updates, point and dollar adjustments for standard and external payments, a
 * payment adjustment list and billable components for a partial refund. Every member is a
 * [DataMember] property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
     [Serializable]
     [DataContract]
    public class OrderUpdate {
         [DataMember]
         public string obvifenOrderNumber { get; set; }

         [DataMember]
         public string clientOrderNumber { get; set; }

         [DataMember]
         public string externalMerchantOrderNumber { get; set; }

         [DataMember]
         public UniqueParticipantIdentifier uniqueParticipantIdentifier { get; set; }

         [DataMember]
         public string uniqueParticipantToken { get; set; }

         [DataMember]
         public string orderActionType { get; set; }

         [DataMember]
         public string paymentRefundActionType { get; set; }

         [DataMember]
         public List<OrderLineUpdate> orderLineUpdates { get; set; }

         /// <summary>
         /// Amounts are strings, so their format and parsing are left to the code that fills or
         /// reads them.
         /// </summary>
         [DataMember]
         public string standardPaymentAdjustmentPointAmount { get; set; }

         [DataMember]
         public string standardPaymentAdjustmentDollarAmount { get; set; }

         [DataMember]
         public string externalPaymentAdjustmentPointAmount { get; set; }

         [DataMember]
         public string externalPaymentAdjustmentDollarAmount { get; set; }

         [DataMember]
         public List<OrderPaymentAdjustment> paymentAdjustments { get; set; }

         [DataMember]
         public List<Billing.BillableComponent> orderPartialRefundBillableComponents { get; set; }
    }
}
