/*
 * Authenticates and authorises a service request, then hands it to an implementation type created
 * by reflection. ProcessRequest runs its steps in order: member validation, credential
 * authentication, copying the principal's client attributes into the header, building filters, the
 * origin IP check, and the role check. Each failed check logs an event and returns a response
 * carrying the request header and an error status. The principal is cached in a field that
 * IsAuthenticated fills and ProcessRequest reads. Any exception becomes a PROCESS_FAILURE
 * response.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using MarsFramework.Managers;
using MarsFramework.Security;
using Microsoft.Practices.EnterpriseLibrary.Validation;
namespace MarsFramework.Processors
{
    public class RequestProcessor : ProcessorBase
    {
        /// <summary>
        /// Set by the first successful authentication on this instance and reused by later
        /// requests; the IP and role checks read it.
        /// </summary>
        private MMSPrincipal principal;
        /// <summary>
        /// Built from the "serviceValidate" rule set and applied to the header's AccountAuth member
        /// before any credential check.
        /// </summary>
        private Validator<Member> servicememberValidator = ValidationFactory.CreateValidator<Member>("serviceValidate");
        /// <summary>
        /// Created for each request that passes every check; it must implement IRequestProcessor
        /// and have a public parameterless constructor for Assembly.CreateInstance.
        /// </summary>
        private Type Implementor;
        public RequestProcessor(Type implementation) : base()
        {
            Implementor = implementation;
        }
        public override IServiceResponse ProcessRequest(IServiceRequest request)
        {
            IServiceResponse serviceResponse = null;
            IRequestProcessor requestProcessor = null;
            string authenticationMessage = String.Empty;
            try
            {
                // Created before any check so the catch block has a response to fill.
                serviceResponse = new ServiceResponse();
                ValidationResults valResults = this.servicememberValidator.Validate(request.Header.AccountAuth);                
                if (!valResults.IsValid)
                {
                    EventServiceHelper.MakeLogEntry("Authentication Failed", request.Header.ServiceEvent.mmsEvent, AppDomain.CurrentDomain.FriendlyName, "UserName or Password is null or empty.", Obvifen.MMS.Entities.Performance.Severity.MEDIUM);
                    serviceResponse.Header = request.Header;
                    serviceResponse.Status = ServiceExceptionManager.GetException(ErrorFields.MISSING_AUTHMEMBER, valResults);
                    return serviceResponse;
                }

                bool isAuthenticated = IsAuthenticated(request.Header, ref authenticationMessage);
                // The password is cleared whether or not authentication succeeded, so later log
                // entries and responses never see it.
                request.Header.AccountAuth.Password = String.Empty;
                if (!isAuthenticated)
                {
                    EventServiceHelper.MakeLogEntry("Authentication Failed", request.Header.ServiceEvent.mmsEvent, AppDomain.CurrentDomain.FriendlyName, authenticationMessage, Obvifen.MMS.Entities.Performance.Severity.MEDIUM);
                    serviceResponse.Header = request.Header;
                    serviceResponse.Status = ServiceExceptionManager.GetException(ErrorFields.AUTHENTICATION_FAILURE);
                    return serviceResponse;
                }

                // The client attributes come from the principal cached by IsAuthenticated. A
                // missing Application is created from them, and CreateFiltersFromHeader below
                // depends on that.
                if (request.Header.Application != null)
                {
                    request.Header.Application.ClientAttributes = principal.ClientAttributes.ToList();
                }
                else
                {
                    request.Header.Application = new ApplicationData(principal.ClientAttributes.ToList());
                }

                //map application specific information in header to filters
                if (request.Filters == null)
                {
                    request.Filters = CreateFiltersFromHeader(request.Header);
                }
                else
                {
                    // Header-derived filters are appended after the caller's own filters in a new
                    // collection.
                    request.Filters = new Collection<Filter>(request.Filters.Concat(CreateFiltersFromHeader(request.Header)).ToList());
                }

                //Add service wide filters
                request.Filters = new Collection<Filter>(request.Filters.Concat(LoadServiceWideFilters()).ToList());

                //Validating the IP address
                string ipAddress = request.Header.ServiceEvent.mmsEvent.TrackingIPAddress;
                // Runs after the filters are built, so a rejected response still carries the
                // header with its client attributes.
                if (!principal.IsValidOriginIp(ipAddress))
                {
                    EventServiceHelper.MakeLogEntry("IPAddress Validation Failed", request.Header.ServiceEvent.mmsEvent, AppDomain.CurrentDomain.FriendlyName, "IPAddress validation failed for : " + ipAddress, Obvifen.MMS.Entities.Performance.Severity.MEDIUM);
                    serviceResponse.Header = request.Header;
                    serviceResponse.Status = ServiceExceptionManager.GetException(ErrorFields.AUTHENTICATION_FAILURE);
                    return serviceResponse;
                }

                // Validating the IServiceRole
                string serviceType = request.Header.ServiceEvent.ClassName + "." + request.Header.ServiceEvent.ServiceName;
                // The role name joins the class and service names; for example, ClassName "Orders"
                // and ServiceName "Get" give "Orders.Get".
                if (!principal.IsInRole(serviceType))
                {
                    EventServiceHelper.MakeLogEntry("Role Validation Failed", request.Header.ServiceEvent.mmsEvent, AppDomain.CurrentDomain.FriendlyName, "User does not have access to the method : "+ request.Header.ServiceEvent.ServiceName, Obvifen.MMS.Entities.Performance.Severity.MEDIUM);
                    Dictionary<string, string> parms = new Dictionary<string, string>();
                    parms.Add("Service", request.Header.ServiceEvent.ClassName);
                    parms.Add("Consumer", request.Header.AccountAuth.AccountId);
                    serviceResponse.Header = request.Header;
                    serviceResponse.Status = ServiceExceptionManager.GetException(ErrorFields.ACCESS_DENIED, parms);
                    return serviceResponse;
                }                

                // Assembly.CreateInstance returns null when the type is not found, so the next
                // call then throws and ends in the PROCESS_FAILURE branch.
                requestProcessor = (IRequestProcessor)(Implementor.Assembly.CreateInstance(Implementor.FullName));
                serviceResponse = requestProcessor.ProcessRequest(request);
                
            }
            catch (Exception ex)
            {
                // Covers failures in any check and in the implementation; the response keeps the
                // header and gets fixed error code 120 with the class name.
                EventServiceHelper.MakeLogEntry("ProcessingError", request.Header.ServiceEvent.mmsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.HIGH);
                serviceResponse.Header = request.Header;
                var parms = new Dictionary<string, string>();
                parms.Add("ExternalServiceCallName", request.Header.ServiceEvent.ClassName);
                parms.Add("ErrorCode", "120");
                parms.Add("ErrorDescription", "InternalError");
                serviceResponse.Status = ServiceExceptionManager.GetException(ErrorFields.PROCESS_FAILURE, parms);
                return serviceResponse;
            }
            return serviceResponse;
        }

        /// <summary>
        /// Adds one exact-match application filter holding the UseProcessIsolation app setting; its
        /// value is null when the setting is absent.
        /// </summary>
        private List<Filter> LoadServiceWideFilters()
        {
            var filters = new List<Filter>();
            Filter filter = new Filter();
            filter.Field = "UseProcessIsolation";
            filter.LowValue = System.Configuration.ConfigurationManager.AppSettings.Get("UseProcessIsolation");
            filter.TypeOf = FilterType.Exactly;
            filter.ClassOf = FilterClass.Application;
            filters.Add(filter);
            return filters;
        }
        /// <summary>
        /// Builds a BasicIdentity from the account id and the token text, and returns its
        /// IsAuthenticated flag, setting a message for the log on failure. Either way the header's
        /// Principal is set to the cached field, so after a failure it holds null or a principal
        /// from an earlier request.
        /// </summary>
        private bool IsAuthenticated(IHeader iServiceHeader, ref string authenticationMessage)
        {
            Member iMember = null;
            System.Security.Principal.IIdentity identity = null;
            try
            {
                iMember = iServiceHeader.AccountAuth;
                identity = new BasicIdentity(iMember.AccountId, iMember.Token.ToString());
                if (identity.IsAuthenticated)
                {
                    // The principal and its database role provider are built only once per
                    // processor instance.
                    if (this.principal == null)
                    {
                        this.principal = CreatePrincipalFromUserCredentials(identity, iServiceHeader);
                    }
                }
                else
                    authenticationMessage = "Invalid UserName or Password.";
                iServiceHeader.Principal = this.principal;


            }
            catch
            {
                // Exceptions pass unchanged to the catch block in ProcessRequest.
                throw;
            }
            return identity.IsAuthenticated;
        }

        /// <summary>
        /// Wraps the identity in a principal backed by an MMSDbRoleProvider and also passes in the
        /// header; exceptions propagate to the caller.
        /// </summary>
        private MMSPrincipal CreatePrincipalFromUserCredentials(System.Security.Principal.IIdentity identity, IHeader serviceHeader)
        {
            IRoleProvider roleProvider = null;
            MMSPrincipal userPrincipal = null;
            try
            {
                roleProvider = new MMSDbRoleProvider(identity);
                userPrincipal = new MMSPrincipal(identity, roleProvider, serviceHeader);
            }
            catch
            {
                throw;
            }
            return userPrincipal;
        }

        /// <summary>
        /// Produces four exact-match application filters: the application and client identifiers
        /// from the header's application attributes, then the service name and the class name.
        /// Header.Application must be non-null, which ProcessRequest ensures beforehand.
        /// </summary>
        private Collection<Filter> CreateFiltersFromHeader(IHeader Header)
        {
            Collection<Filter> filters = new Collection<Filter>()
            {
                ApplicationFilter("ApplicationIdentifier",Header.Application.GetAttributeValueByCd("ApplicationId")),
                ApplicationFilter("ClientIdentifier",Header.Application.GetAttributeValueByCd("ClientIdentifier")),
                ApplicationFilter("ServiceAction",Header.ServiceEvent.ServiceName),
                ApplicationFilter("ServiceType",Header.ServiceEvent.ClassName)
            };
            return filters;
        }

        /// <summary>
        /// Shorthand for an exact-match filter of the Application class that sets only a low value.
        /// </summary>
        private Filter ApplicationFilter(string field,string lowValue)
        {
            return new Filter(field,lowValue,FilterType.Exactly,FilterClass.Application);
        }
    }
}
