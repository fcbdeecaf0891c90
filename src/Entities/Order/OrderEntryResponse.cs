/*
 * Result of an order entry: client and obvifenOrderNumber values, commit and existence flags, an
 * error summary and status info.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class OrderEntryResponse {
        [DataMember]
        public string clientOrderNumber { get; set; }

        [DataMember]
        public string obvifenOrderNumber { get; set; }

        [DataMember]
        public bool orderCommited { get; set; }

        [DataMember]
        public bool orderExists { get; set; }

        /// <summary>
        /// Marked [IgnoreDataMember], as are serverError and orderEntryErrorRecords, so these three
        /// are left out when the response is written or read as a data contract.
        /// </summary>
        [IgnoreDataMember]
        public string success { get; set; }

        [IgnoreDataMember]
        public string serverError { get; set; }

        [DataMember]
        public OrderErrorSummary orderErrorSummary { get; set; }

        [DataMember]
        public OrderStatusInfo orderStatusInfo { get; set; }

        [IgnoreDataMember]
        public List<ErrorRecord> orderEntryErrorRecords { get; set; }
    }
}
