/*
 * Holds the shipping details for one order item as a data contract. Every property is a serialized
 * member, and the shipped date is kept as a string rather than parsed.
 */
namespace MarsFramework.Entities.Order
{
    using System.Runtime.Serialization;
    using System;

    [Serializable]
    [DataContractAttribute()]
    public class OrderItemShippingInfo
    {
		/// <summary>
		/// This is an int, so it stays 0 when the serialized input leaves it out.
		/// </summary>
		[DataMemberAttribute()]
		public int actualQuantityShipped { get; set; }

		[DataMemberAttribute()]
		public string serialNumber { get; set; }

		[DataMemberAttribute()]
		public string shippedDate { get; set; }

		[DataMemberAttribute()]
		public string shippingMethod { get; set; }

		[DataMemberAttribute()]
		public string trackingNumber { get; set; }

		[DataMemberAttribute()]
		public string trackingUrl { get; set; }
	}
}
