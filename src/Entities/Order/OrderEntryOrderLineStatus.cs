using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// Carries both [Serializable] and [DataContract], so it works with binary serialization and
    /// with WCF data contract serialization; only members marked [DataMember] go over WCF.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OrderEntryOrderLineStatus
    {
        [DataMember]
        public string obvifenOrderLineNumber { get; set; }

        [DataMember]
        public string obvifenOrderLineLevelNumber { get; set; }

        /// <summary>
        /// Client Unique Order Item ID - Current (optional since OE will generate)
        /// </summary>	
        [DataMember]
        public string clientOrderLineNumber { get; set; }

        /// <summary>
        /// Carries orderItem status and tracking info for return items
        /// </summary>	
        [DataMember]
        public ReturnOrderItemDetail returnOrderItemDetail { get; set; }

        /// <summary>
        /// Client code and Project Control Number (5)
        /// </summary>	
        [DataMember]
        public string sourceCode { get; set; }

        /// <summary>
        /// Catalog Item Number
        /// </summary>	
        [DataMember]
        public string catalogItemNumber { get; set; }

        /// <summary>
        /// Catalog Item Description
        /// </summary>	
        [DataMember]
        public string catalogItemDescription { get; set; }

        /// <summary>
        /// OrderLine Status based on Quantity Statuses
        /// </summary>
        [DataMember]
        public string orderLineSummaryStatus { get; set; }

        /// <summary>
        /// Quantities are plain int fields and the shown code enforces no relation between them, so
        /// totals such as effective versus ordered quantity are not checked here.
        /// </summary>
        [DataMember]
        public int effectiveOrderLineTotalQuantity { get; set; }

        [DataMember]
        public int orderLineTotalQuantity { get; set; }

        [DataMember]
        public int canceledQuantity { get; set; }

        [DataMember]
        public int inWareHouseQuantity { get; set; }

        [DataMember]
        public int backOrderedQuantity { get; set; }

        [DataMember]
        public int returnQuantity { get; set; }

        [DataMember]
        public int returnRecievedQuantity { get; set; }

        /// <summary>
        /// Unit prices are float, so amounts carry binary rounding; comparing or summing them for
        /// exact money values can drift by fractions of a cent.
        /// </summary>
        [DataMember]
        public float unitPriceItem { get; set; }

        [DataMember]
        public float unitPriceShipping { get; set; }

        [DataMember]
        public float unitPriceTax { get; set; }

        [DataMember]
        public float unitPriceOther { get; set; }

        [DataMember]
        public float unitPriceTotal { get; set; }

        /// <summary>
        /// Nothing here computes this from unitPriceTotal and quantity; the sender sets it
        /// separately.
        /// </summary>
        [DataMember]
        public float orderLinePriceTotal { get; set; }

        [DataMember]
        public int shippedQuantity { get; set; }

        [DataMember]
        public string requestedShipMethod { get; set; }

        /// <summary>
        /// List members default to null when the element is absent from the message, so readers
        /// should treat null and empty the same.
        /// </summary>
        [DataMember]
        public List<OrderItemShippingInfo> orderItemShippingInfos { get; set; }

        /// <summary>
        /// New serialized field of custom content, may be present.  Custom content presence can depend upon configuration in Point Admin
        /// System.
        /// </summary>	
        [DataMember]
        public List<OrderItemCustomization> orderItemCustomizations { get; set; }

        [DataMember]
        public ParticipantRequestOptions participantRequestOptions { get; set; }

        [DataMember]
        public List<OrderLineStatusUnitPriceDetail> orderLineStatusUnitPriceDetails { get; set; }

        /// <summary>
        /// JSON serialized string for Broker1
        /// </summary>	
        [DataMember]
        public string orderLineStatuses { get; set; }
    }
}
