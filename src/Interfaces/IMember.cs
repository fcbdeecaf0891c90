/*
 * Declares no members, so implementing it adds no obligations to a type.
 */
namespace MarsFramework.Interfaces
{
    public interface IMember
    {
    }
}
