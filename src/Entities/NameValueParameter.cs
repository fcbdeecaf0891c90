using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities
{
    /// <summary>
    /// Name value parameter used for sending the client credentials.
    /// </summary>
    [DataContract]
    [Serializable]
    public class NameValueParameter
    {
        #region properties

        /// <summary>
        ///This attribute holds information about  parameter name.
        /// </summary>
        [DataMember()]
        public string parameterName { get; set; }

        /// <summary>
        /// This attribute holds information about parameter value.
        /// </summary>
        [DataMember()]
        public string parameterValue { get; set; }

        #endregion
    }
}
