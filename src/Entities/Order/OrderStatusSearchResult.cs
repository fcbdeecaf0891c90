using System;
using System.Collections.Generic;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// Container object used to communicate back the orderStatusDetail and any related orders information for a given orderNumber/refNumber/email account.
    /// </summary>	
    [Serializable]
    public class OrderStatusSearchResult
    {
        /// <summary>
        /// May be an object containing Header info and List of OrderLines with Status and/or Tracking details, depending on what OE was able to retrieve
        /// </summary>	
        public OrderStatusDetail orderStatusDetail { get; set; }

        /// <summary>
        /// Container object used to communicate back multiple orders related to a given email account.
        /// </summary>	
        public RelatedOrderNumbers relatedOrderNumbers { get; set; }

        /// <summary>
        /// Indicates overall errors in the ServiceStatus and the OrderStatusStatusSearchResult object. OrderStatusDetail may contain individual OrderStatusSearchResult specific errors.
        /// </summary>	
        public ServiceStatus status { get; set; }
    }
}
