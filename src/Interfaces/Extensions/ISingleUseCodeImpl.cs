/*
 * Extends IImpl with single-use code operations that activate or void codes and issue batches,
 * each taking an ImplementationDataObject and returning its own result type.
 */
using System.ServiceModel;
using Obvifen.RENVATEC.Entities.SingleUseCode;
using MarsFramework.Entities;
using MarsFramework.Interfaces;

namespace MarsFramework.Interfaces.Extensions
{   
    public interface ISingleUseCodeImpl : IImpl
    {   
        ActivateCodeSearchResult ActivateCode(ImplementationDataObject data);
        VoidCodeSearchResult VoidCode(ImplementationDataObject data);
        IssueBatchSearchResult IssueCodeBatch(ImplementationDataObject data);
    }
}
