using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MarsFramework.Entities.Billing;

namespace MarsFramework.Entities.Pricing
{
    /// <summary>
    /// Container used to return item specific prices and values
    /// </summary>	
    [Serializable]
    [DataContract]
    public class ItemPriceData
    {
        /// <summary>
        /// Conversion rate is kept as a string, so callers parse it themselves.
        /// </summary>
        [DataMember]
        public string dollarsPerPointConversionRate { get; set; }

        /// <summary>
        /// May be null when no billing details were sent.
        /// </summary>
        [DataMember]
        public List<BillableComponent> billableComponents { get; set; }
    }
}
