using MarsFramework.Entities;
using MarsFramework.Security;

namespace MarsFramework.Interfaces
{
    /// <summary>
    /// The header members that the processors and the security classes read and set.
    /// </summary>
    public interface IHeader
    {
        ApplicationData Application { get; set; }
        Member AccountAuth { get; set; }
        IEvent ServiceEvent { get; set; }
        MMSPrincipal Principal { get; set; }
    }
}
