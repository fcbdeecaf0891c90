// Stand-in for the maker's shared assembly Obvifen.MMS.Entities (not to be had): the service status
// types that MarsFramework returns in every response.
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Obvifen.MMS.Entities.Core.Interfaces;

namespace Obvifen.MMS.Entities.Core.Interfaces
{
    public interface IServiceException
    {
    }
}

namespace Obvifen.MMS.Entities.Core
{
    [DataContract]
    public class ServiceStatus : IServiceException
    {
        [DataMember]
        public int StatusCode { get; set; }

        [DataMember]
        public string StatusMessage { get; set; }

        [DataMember]
        public Collection<string> DetailedMessage { get; set; } = new Collection<string>();
    }
}
