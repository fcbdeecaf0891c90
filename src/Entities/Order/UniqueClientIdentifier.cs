using System;
using System.Linq;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// Data structure passed in from a request to corroborate the proper subclient/product combination
    /// </summary>	
    [Serializable]
    [DataContract]
    public class UniqueClientIdentifier
    {
        /// <summary>
        /// Subclient is part of production team's standard client identifier currently (subclient should equal client level one which would be equal to the standard 20 digit code field) or subclient will always equal the clientName if clientLevelOne is populated.
        /// </summary>	
        [DataMember]
        public string subClient { get; set; }

        /// <summary>
        /// The ordering environment within which order(s)/requests are to be made
        /// </summary>	
        [DataMember]
        public string product { get; set; }
    }
}
