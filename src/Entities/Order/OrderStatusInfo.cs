using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// This class used to send response back to Get Order API request.
    /// </summary>
    [DataContract]
    [Serializable]
    public class OrderStatusInfo
    {
        #region properties

        /// <summary>
        /// Attribute holds information about related order number.
        /// </summary>
        [DataMember()]
        public RelatedOrderNumbers relatedOrderNumbers { get; set; }

        /// <summary>
        /// Attribute holds information about order status detail.
        /// </summary>
        [DataMember()]
        public OrderEntryOrderStatusDetail orderStatusDetail { get; set; }

        #endregion
    }
}
