/*
 * Serializable response that carries a header and a status; the status is held as a service
 * exception, starts as the success entry, and is cast back to ServiceStatus when read.
 */
using System.Runtime.Serialization;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Core.Interfaces;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using MarsFramework.Managers;

namespace MarsFramework
{
    [DataContract(Name = "ServiceResponse", Namespace = "https://mars.example/2012/12")]
    public class ServiceResponse : IServiceResponse
    {
        private Header _header;

        [DataMember] public Header Header { get { return _header; } set { _header = value; } }

        /// <summary>
        /// The getter throws InvalidCastException if the stored exception is not a ServiceStatus.
        /// </summary>
        [DataMember]
        public ServiceStatus Status { get { return (ServiceStatus)_status; } set { _status = value; } }

        private IServiceException _status = ServiceExceptionManager.GetException(ErrorFields.SUCCESS);
    }
}
