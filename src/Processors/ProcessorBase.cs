/*
 * Answers every request with an invalid-request status and echoes the caller's header with its
 * password blanked. Derived processors override ProcessRequest and reach the shared
 * BusinessObjectManager instance and the Response through protected members. Disposing removes the
 * current application domain, looked up by its friendly name, from the domain manager.
 */
using System;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using MarsFramework.Managers;
namespace MarsFramework.Processors
{
    [Serializable]
    public class ProcessorBase : MarshalByRefObject, IRequestProcessor, IDisposable
    {
        private IServiceResponse response;
        private BusinessObjectManager bom = BusinessObjectManager.Instance();

        protected BusinessObjectManager BOM
        {
            get
            {
                return this.bom;
            }
            set
            {
                this.bom = value;
            }
        }
        protected internal IServiceResponse Response
        {
            get
            {
                return this.response;
            }
            set
            {
                this.response = value;
            }
        }
        public virtual IServiceResponse ProcessRequest(IServiceRequest request)
        {
            this.response = new ServiceResponse();
            this.response.Header = request.Header;
            // Clears the password on the echoed header so the response does not carry the caller's
            // credential back.
            this.response.Header.AccountAuth.Password = String.Empty;
            this.response.Status = ServiceExceptionManager.GetException(ErrorFields.INVALID_REQUEST);
            return this.response;
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                MarsAppDomainManager domainManager = MarsAppDomainManager.Instance();
                // Runs only through the public Dispose(), which passes true; a false argument
                // skips the domain removal.
                domainManager.RemoveDomain(AppDomain.CurrentDomain.FriendlyName);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
