/*
 * MessageDiagnosticsInvoker finds requests through this interface and fills their header's
 * ServiceEvent.
 */
using System.Collections.ObjectModel;
using MarsFramework.Entities;

namespace MarsFramework.Interfaces
{
    public interface IServiceRequest
    {
        Header Header { get; set; }
        Collection<Filter> Filters { get; set; }
    }
}
