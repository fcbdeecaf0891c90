/*
 * Declares the one call that turns a service request into a response.
 */
namespace MarsFramework.Interfaces
{
    public interface IRequestProcessor
    {
        IServiceResponse ProcessRequest(IServiceRequest request);
    }
}
