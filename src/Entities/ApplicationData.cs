using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MarsFramework.Interfaces;

namespace MarsFramework.Entities
{
    /// <summary>
    /// An application has a unique identifier, multiple clients, and a client can have multiple programs.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ApplicationData", Namespace = "https://mars.calralio.com/2012/12")]
	public class ApplicationData : IApplicationData
	{
        public ApplicationData()
        {

        }

	    /// <summary>
	    /// ClientAttributes has no DataMember, so DataContractSerializer drops it. It only travels
	    /// with binary serialization.
	    /// </summary>
	    public ApplicationData(Collection<Parm> ClientAttributes)
	    {
	        this.ClientAttributes = ClientAttributes;
	    }

		#region members

        /// <summary>
        /// Unique Identifier for this application.  
        /// This is the primary identifier to match against DAS
        /// </summary>
	    [DataMember]
        public string ApplicationIdentifier { get; set; }

        /// <summary>
        /// Unique Identifier for this application.  
        /// This is the client identifier to match against DAS
        /// </summary>
        [DataMember]
        public string ClientIdentifier { get; set; }

        /// <summary>
        /// Unique Identifier for this application.  
        /// This is the program identifier to match against DAS
        /// </summary>
        [DataMember]
        public string ProgramIdentifier { get; set; }

        /// <summary>
        /// Custom case-sensitive identifiers can be stored in these attribute key/value pairs and retrieved on the service side. 
        /// </summary>
        public Collection<Parm> ClientAttributes { get; set; }

        /// <summary>
        /// Returns the Value of the first Parm whose Name equals attrCd by ordinal, case-sensitive
        /// comparison. Returns an empty string when ClientAttributes is null or nothing matches,
        /// and null when the matching Value is null.
        /// </summary>
        public string GetAttributeValueByCd(string attrCd)
        {
            string attributeValue = string.Empty;
            try
            {
                if (this.ClientAttributes != null)
                {
                    foreach (Parm p in this.ClientAttributes)
                    {
                        if (p.Name == attrCd)
                        {
                            attributeValue = p.Value;
                            break;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return attributeValue;
        }

		#endregion
    }
}
