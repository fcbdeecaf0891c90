/*
 * Holds the parameters of an order-update request. It has no data contract attributes, so a data
 * contract serializer handles it through its [Serializable] mark and writes its backing fields.
 */
namespace MarsFramework.Entities.Order
{
    using System.Collections.Generic;
    using System;

    [Serializable()]
    public class UpdateOrdersSearchOptions
    {
        /// <summary>
        /// The timestamp and version are plain strings and are not parsed here.
        /// </summary>
        public string timestamp { get; set; }

        public string version { get; set; }

        public WebServiceRequest webServiceRequest { get; set; }

        public bool returnUpdatedOrderStatus { get; set; }

        public OrderStatusDetailOptions orderStatusDetailOptions { get; set; }

        public bool isRetry { get; set; }

        public List<OrderUpdate> updateOrderRequests { get; set; }

    }
}
