using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Catalog
{
    /// <summary>
    /// Used to map a human readable abbreviation to a character-encoded attribute type identifier.
    /// </summary>	
    [Serializable]
    [DataContract]
    public class ItemFeedAttributeAbbreviation
    {
        /// <summary>
        /// Human readable abbreviation of an Attribute Type e.g. a = AvailableQuantitiy1.
        /// </summary>	
        [DataMember]
        public string abbreviation { get; set; }

        /// <summary>
        /// A category name for an attribute e.g. GeneralAttributes, EntitlementAttributes.
        /// </summary>	
        [DataMember]
        public string attributeType { get; set; }

        /// <summary>
        /// The unique code value for the attribute type.
        /// </summary>	
        [DataMember]
        public string attributeTypeCode { get; set; }

        /// <summary>
        /// An optional readable name for the attribute type code.
        /// </summary>	
        [DataMember]
        public string attributeTypeDisplayText { get; set; }

        /// <summary>
        /// An optional description of the attribute type code.
        /// </summary>	
        [DataMember]
        public string description { get; set; }

        /// <summary>
        /// The display position of the attributeCode when generating a bracket delimited catalog feed.
        /// </summary>	
        [DataMember]
        public int sequence { get; set; }
    }
}
