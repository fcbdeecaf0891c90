using System;
using Obvifen.MMS.Entities.Core;
using System.Collections.Generic;
using System.Linq;

namespace MarsFramework.Entities.Catalog
{
    /// <summary>
    /// A collection of annual catalogFeeds for a source code.
    /// </summary>	
    [Serializable]
    public class CatalogSourceItemSearchResult
    {
        /// <summary>
        /// Client Code and Project Control Number (5).
        /// </summary>	
        public string sourceCode { get; set; }

        /// <summary>
        /// The start date (YYYY-MM-DD) for validity of this catalog.
        /// </summary>	
        public string startDate { get; set; }

        /// <summary>
        /// The end date (YYYY-MM-DD) for validity of this catalog.
        /// </summary>	
        public string endDate { get; set; }

        /// <summary>
        /// A collection of catalogFeeds from the validityStartDate year and all successive years.
        /// </summary>	
        public List<CatalogFeed> catalogFeed { get; set; }

        /// <summary>
        /// Used to communicate to the caller the current operational status of the service. The below information is provided to clearly indicate how the requesting system should proceed in order to provide the best overall experience for the recipient of the award or to correctly interpret the results based upon the return status of the request. Once a final status has been determined, either through this return or from a prior request, the appropriate Experience Resource will be presented. If the caller does not supply a verboseStatus value in the request, it is defaulted to false, and OE will output a deprecatedStatus statusCode in the event no OE response is received and the order is sent into B1 asynchronously.
        /// </summary>	
        public ServiceStatus status { get; set; }
    }
}
