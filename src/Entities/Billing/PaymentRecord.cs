/*
 * Carries one payment as a data contract: a category and type label, point and dollar amounts, and
 * lists of name/value codes and custom parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Billing
{
    [Serializable]
    [DataContract]
    public class PaymentRecord
    {
        [DataMember]
        public string paymentCategory { get; set; }

        [DataMember]
        public string paymentType { get; set; }
        
        /// <summary>
        /// Amounts are strings, so no range or numeric format is checked here; readers must parse
        /// them.
        /// </summary>
        [DataMember]
        public string paymentPointAmount { get; set; }
        
        [DataMember]
        public string paymentDollarAmount { get; set; }
        
        [DataMember]
        public List<NameValueParameter> paymentCustomCodes { get; set; }
        
        [DataMember]
        public List<CustomParameter> paymentCustomParameters { get; set; }
    }
}
