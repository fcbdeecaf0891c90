/*
 * A plain serializable data contract for one item's catalog feed record: text identifiers and
 * statuses, dates, single-precision amounts, integer quantities and lead times, two lists of
 * related records and one nested component object. Every property carries DataMember, so
 * DataContractSerializer includes each of them, while Serializable covers binary formatting. The
 * class has no logic or validation, and any value set is returned unchanged.
 */
using System;
using System.Collections.Generic;

namespace MarsFramework.Entities.Catalog
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class ItemFeedAttribute
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string catalogItemNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string catalogCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string catalogItemStatus { get; set; }
        /// <summary>
        /// Dates are kept as raw strings, so no format is parsed or checked here, and callers must
        /// agree on the text format themselves.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string addedToCatalogDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string itemSKU { get; set; }
        /// <summary>
        /// Money amounts are float, so a value such as 19.99 is stored only approximately in single
        /// precision.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public float deliveredSellAmount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public float itemSellAmount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string itemStatus { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string lastUpdatedDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string onhandStatus { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public float redemptionFeeAmount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public float salesTaxAmount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string salesTaxCostCategory { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public float shippingAmount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string shippingCostCategory { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string stockExpectedDate { get; set; }
        /// <summary>
        /// Quantities and lead times are int and default to 0 when unset, so 0 cannot be told apart
        /// from a value that was never supplied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int onHandQuantity { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public int expectedQuantity { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public int dropShipLeadTime { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public int nonShipLeadTime { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both stay null until assigned or filled by
        /// deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ItemFeedAttributeAbbreviation> itemFeedAttributeAbbreviation { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<ItemFeedFeeInformation> itemFeedFeeInformation { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute]
        public FeedBOMComp feedBOMComp { get; set; }
    }
}
