using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// This class used to hold Order Entry Order Status Detail.
    /// </summary>
    [DataContract]
    [Serializable]
    public class OrderEntryOrderStatusDetail
    {
        #region properties

        /// <summary>
        /// Attribute holds order informtion about obvifen order number.
        /// </summary>
        [DataMember()]
        public string obvifenOrderNumber { get; set; }

        /// <summary>
        /// Attribute holds order information about client order number.
        /// </summary>
        [DataMember()]
        public string clientOrderNumber { get; set; }

        /// <summary>
        /// Attribute holds order information about order merchant.
        /// </summary>
        [DataMember()]
        public string orderMerchant { get; set; }

        /// <summary>
        /// Attribute holds order information about order type.
        /// </summary>
        [DataMember()]
        public string orderType { get; set; }

        /// <summary>
        /// Attribute holds order information about order method.
        /// </summary>
        [DataMember()]
        public string orderMethod { get; set; }

        /// <summary>
        /// Attribute holds order information about order entered date.
        /// </summary>
        [DataMember()]
        public string orderEnteredDate { get; set; }

        /// <summary>
        /// Attribute holds order information about order entered time.
        /// </summary>
        [IgnoreDataMember]
        public string orderEnteredTime { get; set; }

        /// <summary>
        /// Attribute holds order information about order status.
        /// </summary>
        [DataMember()]
        public string orderStatus { get; set; }

        /// <summary>
        /// Attribute holds order information about order client reference 1.
        /// </summary>
        [DataMember()]
        public string clientReference1 { get; set; }

        /// <summary>
        /// Attribute holds order information about order client reference 2.
        /// </summary>
        [DataMember()]
        public string clientReference2 { get; set; }

        /// <summary>
        /// Attribute holds order information about return order detail.For Future Use Only.
        /// </summary>
        [DataMember()]
        public ReturnOrderDetail returnOrderDetail { get; set; }

        /// <summary>
        /// Attribute holds order information about order participant.
        /// </summary>
        [DataMember()]
        public OrderParticipant participantIdentification { get; set; }

        /// <summary>
        /// Attribute holds order information about shipping details.
        /// </summary>
        [DataMember()]
        public List<ShipToGroupStatus> shipToGroupStatuses { get; set; }

       
        /// <summary>
        /// Attribute holds order information about billing details.
        /// </summary>
        [DataMember()]
        public Billing.PaymentSummary paymentSummary { get; set; }

        /// <summary>
        /// Attribute holds order informationabout Order Payment Detail.
        /// </summary>
        [DataMember()]
        public List<OrderPaymentDetail> orderPaymentDetails { get; set; }

        /// <summary>
        /// Attribute holds order information abour order pricing.For Future Use Only.
        /// </summary>
        [DataMember()]
        public string orderPricing { get; set; }

        /// <summary>
        /// Attribute holds order information about order additional fees.
        /// </summary>
        [DataMember()]
        public float? orderAdditionalFeesPrice { get; set; }

        /// <summary>
        /// Attribute holds order information about order price total.
        /// </summary>
        [DataMember()]
        public float? orderPriceTotal { get; set; }

        #endregion
    }
}
