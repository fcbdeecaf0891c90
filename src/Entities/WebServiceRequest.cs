using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarsFramework.Entities
{
    /// <summary>
    /// Class Name:     WebServiceRequest.cs
    /// Purpose:        This class used to send request details to web services.   
    /// </summary>
    [DataContract]
    [Serializable]
    public class WebServiceRequest
    {
        #region properties

        /// <summary>
        ///This attribute holds information about client identifier.
        /// </summary>
        [DataMember()]
        public string clientIdentifier { get; set; }

        /// <summary>
        ///This attribute holds information about fulfillment vendor name.
        /// </summary>
        [DataMember()]
        public string fulfillmentVendorName { get; set; }

        /// <summary>
        ///This attribute holds information about  partner identifier.
        /// </summary>
        [DataMember()]
        public string partnerIdentifier { get; set; }

        #endregion
    }
}
