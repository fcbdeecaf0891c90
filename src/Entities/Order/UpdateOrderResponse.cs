/*
 * Carries the result of an order update. The order numbers, error summary, status info and nested
 * return-order response are serialized, while the success value, server error and error records
 * are skipped by the data contract serializer.
 */
namespace MarsFramework.Entities.Order
{

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System;

    [Serializable]
    [DataContractAttribute()]
    public class UpdateOrderResponse
    {
		[DataMemberAttribute()]
		public string obvifenOrderNumber { get; set; }

		[DataMemberAttribute()]
		public string clientOrderNumber { get; set; }

		/// <summary>
		/// Success is held as a string, not a bool.
		/// </summary>
		[IgnoreDataMemberAttribute()]
        public string success { get; set; }

		[IgnoreDataMemberAttribute()]
        public string serverError { get; set; }

		[DataMemberAttribute()]
        public OrderErrorSummary orderErrorSummary { get; set; }

		[DataMemberAttribute()]
        public OrderStatusInfo orderStatusInfo { get; set; }


		[DataMemberAttribute()]
        public OrderEntryResponse returnOrderResponse { get; set; }


		/// <summary>
		/// The ignore attribute applies only to data contract serialization, so the [Serializable]
		/// mark still lets binary formatters write these records.
		/// </summary>
		[IgnoreDataMemberAttribute()]
        public List<ErrorRecord> updateOrderErrorRecords { get; set; }
    }
}
