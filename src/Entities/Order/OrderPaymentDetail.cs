using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// This class holds information about Order Payment Detail.
    /// </summary>
    [DataContract]
    [Serializable]
    public class OrderPaymentDetail
    {
        #region properties

        /// <summary>
        /// Member holds information about order payment line number.
        /// </summary>
        [DataMember()]
        public string paymentLineNumber { get; set; }

        /// <summary>
        /// Member holds information about order payment invoice number.
        /// </summary>
        [DataMember()]
        public string invoiceNumber { get; set; }

        /// <summary>
        /// Member holds information about order payment project number.
        /// </summary>
        [DataMember()]
        public string projectNumber { get; set; }

        /// <summary>
        /// Member holds information about order payment description.
        /// </summary>
        [DataMember()]
        public string paymentDescription { get; set; }

        /// <summary>
        /// Member holds information about order payment status.
        /// </summary>
        [DataMember()]
        public string paymentStatus { get; set; }

        /// <summary>
        /// Member holds information about order payment.
        /// </summary>
        [DataMember()]
        public OrderPaymentRecord payment { get; set; }

        #endregion
    }
}
