/*
 * Combines the caller's identity with the MMSAttribute profile to act as an IPrincipal, and
 * chooses which implementation serves a requested service. With one association for the service,
 * that implementation is returned directly. With several, each ImplementationFilter is evaluated
 * against the request header in collection order, and the first one that passes is used.
 * ServiceAssociation is the plain record that links a service name, an implementation and its
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using MarsFramework.Entities;
using MarsFramework.Framework;
using MarsFramework.Interfaces;
using MarsFramework.Helpers;
using Obvifen.MMS.Entities.Performance;

namespace MarsFramework.Security
{
    public class MMSPrincipal : MMSAttribute, IPrincipal
    {
        private IIdentity m_identity;

        private MMSMarsShared.MARSUtilities.IExpressionEvaluator expressionEvaluator;


        /// <summary>
        /// MMSPrincipal
        /// </summary>
        public MMSPrincipal() { }
        /// <summary>
        /// MMSPrincipal
        /// </summary>
        public MMSPrincipal(IIdentity MMSIdentity, IRoleProvider provider, IHeader header)
            : base(MMSIdentity, provider,header)
        {
            // Stored only after the base constructor has loaded attributes, associations and IP
            // rules. If that load throws, no principal is returned.
            m_identity =  MMSIdentity;
        }
        public IIdentity Identity
        {
            get
            {
                return m_identity;
            }
        }

        public ImplementationAssembly ServiceImplementationClass(string ServiceName, Header header)
        {
            ImplementationAssembly Implementation = null;
            try
            {
                // Service names are compared exactly and case-sensitively. The query is
                // re-enumerated by each Count and ToArray call.
                var matchedImplementations = Associations.Where(Association => Association.Service == ServiceName);
                if (matchedImplementations.Count() > 0)
                {
                    // A single candidate is returned without evaluating its filter.
                    if (matchedImplementations.Count() == 1)
                    {
                        if (matchedImplementations != null)
                            Implementation = matchedImplementations.ToArray()[0].Implementation;
                    }
                    else // if there are multiple candidates, pick the first implementation that matches the filter.
                        Implementation = GetServiceAssociationByImplementationFilter(matchedImplementations, header);
                }


            }
            catch
            {
                throw;
            }
            // Null when no association names the service, or when none of several candidates
            // passes its filter.
            return Implementation;
        }

        public ImplementationAssembly GetServiceAssociationByImplementationFilter(
            IEnumerable<ServiceAssociation> associations, Header header)
        {
            try
            {
                ImplementationAssembly Implementation = null;
                // The evaluator is resolved again on each call and kept in the field.
                expressionEvaluator = DependencyFactory.Resolve<MMSMarsShared.MARSUtilities.IExpressionEvaluator>();
                foreach (ServiceAssociation association in associations)
                {
                    try
                    {
                        // Order matters: the first association, in collection order, whose filter
                        // is true wins.
                        if (
                            expressionEvaluator.EvaluateExpression(header,
                                                                              association.ImplementationFilter))
                        {
                            Implementation = association.Implementation;
                            break;
                        }
                    }
                    catch (Exception expressionEvaluationEx)
                    {
                        // A throwing filter is logged and that candidate is skipped, so the search
                        // goes on with the next one.
                        EventServiceHelper.MakeLogEntry("Failed on expression evaluation: " + association.ImplementationFilter,
                                           header.ServiceEvent.mmsEvent, expressionEvaluationEx,
                                           AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    }
                }
                return Implementation;
            }
            catch
            {
                throw;
            }
        }


    }

    /// <summary>
    /// Filled by MMSAttribute from the client's implementation rows, with one instance per row.
    /// </summary>
    public class ServiceAssociation
    {
        private string service;
        public string Service
        {
            get { return service; }
            set { service = value; }
        }
        private ImplementationAssembly implementation;
        public ImplementationAssembly Implementation
        {
            get { return implementation; }
            set { implementation = value; }
        }
        private string implementationFilter;
        /// <summary>
        /// Expression text evaluated against the request header. It is only consulted when a
        /// service has more than one candidate.
        /// </summary>
        public string ImplementationFilter
        {
            get { return implementationFilter; }
            set { implementationFilter = value; }
        }
    }
}
