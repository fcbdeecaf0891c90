/*
 * A response returns a Header and a ServiceStatus, which Program prints.
 */
using Obvifen.MMS.Entities.Core;

namespace MarsFramework.Interfaces
{
    public interface IServiceResponse
    {
        Header Header { get; set; }
        ServiceStatus Status { get; set; }
    }
}
