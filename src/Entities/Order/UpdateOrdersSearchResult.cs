namespace MarsFramework.Entities.Order
{
    using System.Collections.Generic;

    /// <summary>
    /// Update Orders Search Result.
    /// </summary>
    [System.Serializable]
    public class UpdateOrdersSearchResult
    {
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public string timestamp
        {
            // Kept as a plain string, so no date format is checked or enforced here.
            get; set;
        }

        /// <summary>
        /// Gets or sets the acknowledgement.
        /// </summary>
        /// <value>
        /// The acknowledgement.
        /// </value>
        public string ack
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string version
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [success].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [success]; otherwise, <c>false</c>.
        /// </value>
        public bool success
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [server error].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [server error]; otherwise, <c>false</c>.
        /// </value>
        public bool serverError
        {
            // Defaults to false and is set independently of success; nothing here keeps the two
            // flags consistent.
            get; set;
        }

        /// <summary>
        /// Gets or sets the update order responses.
        /// </summary>
        /// <value>
        /// The update order responses.
        /// </value>
        public List<UpdateOrderResponse> updateOrderResponses
        {
            // No initializer, so this list is null until a caller assigns it; readers must check
            // for null before iterating, not only for an empty list.
            get; set;
        }

        /// <summary>
        /// Gets or sets the update order error records.
        /// </summary>
        /// <value>
        /// The update order error records.
        /// </value>
        public List<ErrorRecord> updateOrderErrorRecords
        {
            // Like the responses list, this starts as null rather than empty.
            get; set;
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public ServiceStatus status
        {
            get; set;
        }
    }
}
