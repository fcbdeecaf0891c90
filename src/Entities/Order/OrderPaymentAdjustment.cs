/*
 * Holds one payment adjustment: category, type and account, with point and dollar amounts kept as
 * unparsed strings and written through data contract members.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class OrderPaymentAdjustment
    {
        [DataMember]
        public string paymentCategory { get; set; }
        [DataMember]
        public string paymentType { get; set; }
        [DataMember]
        public string accountID { get; set; }
        [DataMember]
        public string adjustmentPointAmount { get; set; }
        [DataMember]
        public string adjustmentDollarAmount { get; set; }
    }
}
