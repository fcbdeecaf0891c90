// Stand-in for the maker's shared assembly Obvifen.RENVATEC.Entities (not to be had): the types that
// ISingleUseCodeImpl and ImplementationDataObject name. MarsFramework reads none of their members.
namespace Obvifen.RENVATEC.Entities.Performance.Interfaces
{
    public interface IEvent
    {
    }
}

namespace Obvifen.RENVATEC.Entities.SingleUseCode
{
    public class ActivateCodeSearchResult
    {
    }

    public class VoidCodeSearchResult
    {
    }

    public class IssueBatchSearchResult
    {
    }
}
