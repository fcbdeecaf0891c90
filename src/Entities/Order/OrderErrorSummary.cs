using System;
using System.Linq;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// This class provides a standard error summary that all other services that communicate with OE can use or build upon.
    /// </summary>	
    [Serializable]
    [DataContract]
    public class OrderErrorSummary
    {
        /// <summary>
        /// Each flag is independent and defaults to false, so several categories may be set at once
        /// and an all-false summary means no error was reported.
        /// </summary>
        [DataMember]
        public bool communicationError { get; set; }

        [DataMember]
        public bool requestError { get; set; }

        [DataMember]
        public bool systemError { get; set; }

        /// <summary>
        /// Either invalid pricing program, client or pin was provided with the request
        /// </summary>	
        [DataMember]
        public bool clientSetupError { get; set; }

        /// <summary>
        /// Problems pertaining to the participant in the request – i.e. participant not found, participant found to not be Active
        /// </summary>	
        [DataMember]
        public bool participantError { get; set; }

        /// <summary>
        /// Problems pertaining to the items in the request i.e. item not found, item not orderable from the participant’s level, returns for item are not allowed
        /// </summary>	
        [DataMember]
        public bool itemError { get; set; }

        /// <summary>
        /// There was a problem in calculating the pricing or value from the item in the request.
        /// </summary>	
        [DataMember]
        public bool itemPriceError { get; set; }

        /// <summary>
        /// The ship, payment and order flags pair a broad category with narrower ones; the narrower
        /// flags are separate members, and setting one does not set its broad flag automatically.
        /// </summary>
        [DataMember]
        public bool shipError { get; set; }

        [DataMember]
        public bool shipAddressError { get; set; }

        [DataMember]
        public bool shipDestinationError { get; set; }

        [DataMember]
        public bool paymentError { get; set; }

        [DataMember]
        public bool paymentValueError { get; set; }

        [DataMember]
        public bool paymentDeniedError { get; set; }

        [DataMember]
        public bool orderError { get; set; }

        [DataMember]
        public bool orderTotalError { get; set; }

        /// <summary>
        /// OrderEntry throws this error when no other OrderEntry error type applies and when the inner exception for the OrderEntry error is not null.
        /// </summary>	
        [DataMember]
        public bool uncategorizedError { get; set; }
    }
}
