using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Catalog
{
    /// <summary>
    /// Container DTO for catalog feed data
    /// </summary>
    [Serializable]
    [DataContract]
    public class CatalogFeed
    {
        /// <summary>
        /// Only wrapper for the item list; a null list is serialized as null rather than as an
        /// empty list.
        /// </summary>
        [DataMember]
        public List<ItemFeed> itemFeed { get; set; }
    }
}
