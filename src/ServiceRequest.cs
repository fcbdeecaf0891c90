using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using MarsFramework.Entities;
using MarsFramework.Interfaces;

namespace MarsFramework
{
    /// <summary>
    /// implementation of a Service Request
    /// note that this object is serializable and should reflect ONLY data of a request
    /// </summary>
    [DataContract(Name = "ServiceRequest", Namespace = "https://mars.example/2012/12")]
    public class ServiceRequest : IServiceRequest
    {
        private Header _header;
        private Collection<Filter> _filters;

        [DataMember] public Header Header { get { return _header;}
            set { _header = value; }
        }

        /// <summary>
        /// Filters are not serialized, so a request received over the wire has null here; filters
        /// must be set on the receiving side.
        /// </summary>
        [IgnoreDataMember] public Collection<Filter> Filters { get { return _filters; } set { _filters = value; } }
    }
}
