/*
 * Builds the security profile of one caller from the security database and answers authorization
 * checks against it. The constructor finds the identity by user name and caches it. From it, it
 * loads the client attribute values that pass their filter against the request header, the
 * service-to-implementation associations and the allowed origin IP addresses. IsInRole queries the
 * role-to-process tables live, using the role names from the injected role provider.
 * IsValidOriginIp and IsValidImplementation only search the collections filled during
 * construction. The database context opened here lives until Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Xml.Serialization;
using MarsFramework.Interfaces;
using MarsFramework.Entities;
using MarsFramework.Framework;
using MarsFramework.Security.DataEntity;
using Identity = MarsFramework.Security.DataEntity.Identity;
using MarsFramework.Helpers;
using Obvifen.MMS.Entities.Performance;


namespace MarsFramework.Security
{
    public class MMSAttribute : IDisposable
    {
        private MARSSecurityEntities context = null;
        /// <summary>
        /// Cached result of the user-name lookup. GetIdentityAttributes and GetIPFilter both query
        /// only while this is null, so the constructor runs the lookup once.
        /// </summary>
        private Identity ThisIdentity = null;
        private IRoleProvider provider;
        /// <summary>
        /// Stays null until GetIdentityAttributes finds a matching identity, so callers can see
        /// null rather than an empty collection for an unknown user.
        /// </summary>
        private Collection<Parm> clientAttributes;
        public Collection<Parm> ClientAttributes
        {
            get { return clientAttributes; }
            set { clientAttributes = value; }
        }

        private Collection<ServiceAssociation> serviceAssociations = new Collection<ServiceAssociation>();
        /// <summary>
        /// Holds every allowed address spelled out one by one, so a LIKE or BETWEEN rule adds one
        /// entry per address in its range. Overlapping rules can add the same address more than
        /// once.
        /// </summary>
        private Collection<IPAddress> ipFilter = new Collection<IPAddress>();

        /// <summary>
        /// MMSAttribute
        /// </summary>
        public MMSAttribute()
        {
        }

        /// <summary>
        /// MMSAttribute
        /// </summary>
        public MMSAttribute(IIdentity identity, IRoleProvider provider, IHeader header)
        {
            // The context has to exist before the lookups below, since both query through it.
            InitDbContext();
            this.provider = provider;
            try
            {
                // Runs before GetIPFilter so that ThisIdentity is already cached when the IP rules
                // are read.
                GetIdentityAttributes(identity, header);
                GetIPFilter(identity);
            }
            catch
            {
                // The caller never gets this instance, so the context is disposed here.
                Dispose();
                throw;
            }
        }

        private void InitDbContext()
        {
            if (context == null)
            {
                context = new MARSSecurityEntities();
                // Navigation properties read later, such as ClientAttribute,
                // Client.ClientImplementations and IpFilters, are loaded on first access, and that
                // needs this context to still be open.
                context.ContextOptions.LazyLoadingEnabled = true;
            }
        }
        /// <summary>
        /// XmlSerializer skips this property when the instance is serialized.
        /// </summary>
        [XmlIgnore]
        public Collection<IPAddress> IpFilter
        {
            get { return ipFilter; }
        }
        public bool IsInRole(string methodName)
        {
            bool result = false;
            try
            {

                if (context == null)
                {
                    InitDbContext();
                }

                // Matches each provider role, by its ToString text, to a database role of the same
                // name, then joins on RoleId to the processes granted to that role. A provider
                // role with no same-named database row contributes nothing.
                var validProcess = from o in (from pr in provider.Roles
                                              join r in context.Roles on pr.ToString()
                                                  equals r.RoleName
                                              select new { pr, r })
                                   join rp in context.XRoleProcesses
                                       on o.r.RoleId equals
                                       rp.RoleId
                                   select new { o, rp };
                // The process name must equal methodName exactly, with string.Equals being
                // case-sensitive. One granted row is enough to return true.
                var q = validProcess.Where(o => o.rp.Process.ProcessName.Equals(methodName)).Select(o => o.o.r);
                if (q != null && q.Count() > 0) result = true; else result = false;
            }
            catch
            {
                throw;
            }
            return result;
        }
        public bool IsValidOriginIp(string ipAddress)
        {
            bool result = false;
            try
            {
                // A null or unparsable string makes IPAddress.Parse throw, and the exception
                // reaches the caller instead of a false result.
                IPAddress address = IPAddress.Parse(ipAddress);
                // Compares text forms, so an address counts as allowed only if its text equals the
                // text of one of the expanded entries.
                result = (ipFilter.ToList().Exists(allowed => allowed.ToString() == address.ToString()));
            }
            catch
            {
                throw;
            }
            return result;
        }
        public bool IsValidImplementation(string implementatioName, string serviceName)
        {
            bool result = false;
            try
            {
                // Both the implementation name and the service name must match one association
                // exactly and case-sensitively. With no associations loaded the result is false.
                result = serviceAssociations.ToList().Exists(sa => sa.Implementation.Name == implementatioName && sa.Service == serviceName);
            }
            catch
            {
                throw;
            }
            return result;

        }
        public Collection<ServiceAssociation> Associations
        {
            get { return serviceAssociations; }
        }
        internal void GetIdentityAttributes(IIdentity identity, IHeader header)
        {
            try
            {
                InitDbContext();
                if (ThisIdentity == null)
                {
                    // If several identities share the user name, only the first row returned is
                    // used.
                    IQueryable<Identity> idns = context.Identities.Where(i => i.UserName.Equals(identity.Name));

                    if (idns != null)
                        ThisIdentity = idns.FirstOrDefault();
                }

                if (ThisIdentity != null)
                {


                    // ToList runs the query now, so the loop below works on loaded rows.
                    List<ClientAttributeValue> atts =
                        context.ClientAttributeValues.Where(ca => ca.ClientId == ThisIdentity.ClientId).ToList();
                    // Each call starts a fresh collection, so attributes from an earlier call do
                    // not pile up here.
                    ClientAttributes = new Collection<Parm>();
                    var expressionEvaluator = DependencyFactory.Resolve<MMSMarsShared.MARSUtilities.IExpressionEvaluator>();
                    foreach (ClientAttributeValue attval in atts)
                    {
                        // An attribute value with no filter applies to every request.
                        if (string.IsNullOrWhiteSpace(attval.FilterCriteria))
                        {
                            ClientAttributes.Add(new Parm()
                                {
                                    Name = attval.ClientAttribute.AttributeCode,
                                    Value = attval.Value
                                });
                        }
                        else
                        {
                            try
                            {
                                // A filtered value is added only when the evaluator returns true
                                // for the current header. False leaves it out without any log
                                // entry.
                                if (expressionEvaluator.EvaluateExpression(header, attval.FilterCriteria))
                                {
                                    ClientAttributes.Add(new Parm()
                                        {
                                            Name = attval.ClientAttribute.AttributeCode,
                                            Value = attval.Value
                                        });
                                }
                            }
                            catch (Exception expressionEvaluationEx)
                            {
                                // A filter that throws is logged, and only that attribute is
                                // skipped. The remaining attributes are still processed.
                                EventServiceHelper.MakeLogEntry("Failed on expression evaluation: " + attval.FilterCriteria,
                                                   header.ServiceEvent.mmsEvent, expressionEvaluationEx,
                                                   AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                            }
                        }
                    }

                    // Associations are appended to the existing collection, so a second call adds
                    // a second copy of each one.
                    var assoc = ThisIdentity.Client.ClientImplementations;
                      foreach (ClientImplementation ci in assoc)
                        {
                                var asocs = new ServiceAssociation();
                                asocs.Service = ci.Implementation.Service.ServiceName;
                                asocs.Implementation = new ImplementationAssembly()
                                {
                                    Assembly = ci.Implementation.ImplementationAssembly,
                                    ClassName = ci.Implementation.ImplementationClass,
                                    Name = ci.Implementation.ImplementationName,
                                    Namespace = ci.Implementation.ImplementationNamespace,
                                    Path = ci.Implementation.ImplementationAssemblyPath,
                                    Version = ci.Implementation.ImplementationAssemblyVersion
                                };
                        // The filter text is kept unevaluated. MMSPrincipal evaluates it later,
                        // but only when a service has more than one implementation.
                        asocs.ImplementationFilter = ci.ImplementationFilter;
                                serviceAssociations.Add(asocs);
                         }
                }
            }
            catch
            {
                throw;
            }
        }
        internal void GetIPFilter(IIdentity identity)
        {
            List<IpFilter> filters = null;
            List<IpFilter> incl=null;
            List<IpFilter> excl=null;

            
            try
            {
                InitDbContext();
                filters = new List<IpFilter>();
                // Fallback lookup for when this runs without a prior GetIdentityAttributes call.
                if (ThisIdentity == null)
                {
                    IQueryable<Identity> idns = context.Identities.Where(i => i.UserName.Equals(identity.Name));

                    if (idns != null)
                        ThisIdentity = idns.FirstOrDefault();
                }

                if (ThisIdentity != null)
                {
                    foreach (IpFilter ipFil in ThisIdentity.IpFilters)
                    {
                        filters.Add(ipFil);
                    }
                }
                // Every operator other than EXCLUDE, compared case-insensitively, counts as an
                // include. Includes are expanded first so the later exclusions have entries to
                // remove. A null Operator throws here.
                incl=filters.FindAll(fil => fil.Operator.ToUpper() !="EXCLUDE");
                ProcessFilterList(incl,true);
                excl =filters.FindAll(fil => fil.Operator.ToUpper() == "EXCLUDE");
                ProcessFilterList(excl, false);


            }
            catch
            {
                throw;
            }
        }
        internal void ProcessFilterList(List<IpFilter> filterList, bool include)
        {
            try
            {
                // Include rules dispatch on the operator. Exclude rules always take a single
                // address from Low.
                if(include==true){
                    foreach (IpFilter filter in filterList)
                    {
                        // Any include operator not listed below adds nothing, since the switch has
                        // no default case.
                        switch (filter.Operator.ToUpper())
                        {
                            case "BETWEEN":
                                AddIpRangeBetween(filter);
                                break;
                            case "LIKE":
                                AddIpRangeLike(filter);
                                break;
                            case "EQUALS":
                            case "EXACTLY":
                                // EQUALS and EXACTLY use only Low. High is ignored.
                                IPAddress address = IPAddress.Parse(filter.Low);
                                ipFilter.Add(address);
                                break;
                        }
                    }
                }
                else {
                    foreach (IpFilter filter in filterList)
                    {
                        // An exclusion removes one exact address. Ranges and wildcards are not
                        // expanded on this side.
                        IPAddress excludeAddress = IPAddress.Parse(filter.Low);
                        // The match is done on text, but Remove relies on IPAddress equality. Both
                        // agree for parsed IPv4 addresses. Overlapping include rules may have added
                        // the address more than once, so every copy is removed.
                        bool exists = (ipFilter.ToList().Exists(allowed => allowed.ToString() == excludeAddress.ToString()));
                        if (exists)
                        {
                            while (ipFilter.Remove(excludeAddress)) { }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        private void AddIpRangeLike(IpFilter filter)
        {
            try
            {
                string[] source = filter.Low.Split('.');
                List<string> first = new List<string>();
                List<string> second = new List<string>();
                List<string> third = new List<string>();
                List<string> fourth = new List<string>();
                // Split always returns at least one element, so source[0] exists even when the
                // spec has no dot.
                first = BuildQuadListFromSpec(source[0], false);
                string octetSpec = string.Empty;
                if (source.GetUpperBound(0) >= 1)
                {
                    octetSpec = source[1].Trim();
                }
                else
                {
                    octetSpec = "*";
                }
                second = BuildQuadListFromSpec(octetSpec, false);
                if (source.GetUpperBound(0) >= 2)
                {
                    octetSpec = source[2].Trim();
                }
                else
                {
                    octetSpec = "*";
                }
                third = BuildQuadListFromSpec(octetSpec, false);
                if (source.GetUpperBound(0) >= 3)
                {
                    octetSpec = source[3].Trim();
                }
                else
                {
                    octetSpec = "*";
                }
                fourth = BuildQuadListFromSpec(octetSpec, false);
                // The prefix string is built up one octet at a time and cut back after each inner
                // loop. For first=10 and second=1, the text runs "10", then "10.1", then "10.1.0",
                // and each fourth octet is appended to that last value.
                string ipsource = string.Empty;
                foreach (string octet in first)
                {
                    ipsource = octet;
                    foreach (string secondOctet in second)
                    {
                        ipsource = ipsource + "." + secondOctet;
                        foreach (string thirdOctet in third)
                        {
                            ipsource = ipsource + "." + thirdOctet;
                            foreach (string fourthOctet in fourth)
                            {
                                AddToList(ipsource + "." + fourthOctet);
                            }
                            // Drops the third octet again, so the next third value is appended to
                            // "10.1" and not to "10.1.0".
                            if(ipsource.LastIndexOf(".")>0)
                            ipsource = ipsource.Remove(ipsource.LastIndexOf(".", StringComparison.Ordinal));
                        }
                        // Drops the second octet, going back to the first-octet prefix for the
                        // next second value.
                        if (ipsource.LastIndexOf(".") > 0)
                            ipsource = ipsource.Remove(ipsource.LastIndexOf(".", StringComparison.Ordinal));
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        private void AddIpRangeBetween(IpFilter filter)
        {
            try
            {
                string address = string.Empty;
                string[] low = filter.Low.Split('.');
                string[] high = filter.High.Split('.');
                Int32 slow = 0;
                Int32 shigh = 0;
                Int32 tlow = 0;
                Int32 thigh = 0;
                Int32 flow = 0;
                Int32 fhigh = 0;
                // Each octet text is parsed with Convert.ToInt16. Non-numeric text throws
                // FormatException, and a value outside the Int16 range throws OverflowException.
                // An address with fewer than four parts throws IndexOutOfRangeException.
                int Fl = System.Convert.ToInt16(low[0]);
                int Fh = System.Convert.ToInt16(high[0]);
                int Sl = System.Convert.ToInt16(low[1]);
                int Sh = System.Convert.ToInt16(high[1]);
                int Tl = System.Convert.ToInt16(low[2]);
                int Th = System.Convert.ToInt16(high[2]);
                int Ql = System.Convert.ToInt16(low[3]);
                int Qh = System.Convert.ToInt16(high[3]);
                // Octets are walked in lexical order. Only along the exact low path does a lower
                // octet start at the low value, and only along the high path does it stop at the
                // high value; elsewhere it spans 0..255.
                for (int first = Fl; first <= Fh; first++)
                {
                    slow =  ((first == Fl) ? Sl : 0);
                    shigh = ((first == Fh) ? Sh : 255);
                    for (int second = slow; second <= shigh; second++)
                    {
                        tlow = ((first == Fl && second == Sl) ? Tl : 0);
                        thigh = ((first == Fh && second == Sh) ? Th : 255);
                        for (int third = tlow; third <= thigh; third++)
                        {
                            flow = ((first == Fl && second == Sl && third == Tl) ? Ql  : 0);
                            fhigh = ((first == Fh && second == Sh && third == Th) ? Qh : 255);
                            for (int fourth = flow; fourth <= fhigh; fourth++)
                            {
                               address = first.ToString() + "." + second.ToString() + "." + third.ToString() + "." + fourth.ToString();
                            AddToList(address);
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        private List<string> BuildQuadListFromSpec(string octet, bool initial = false)
        {
            List<string> octets = null;
            try
            {
                octets = new List<string>();
                int octetsMax = 255;
                // A blank octet is handled the same as "*".
                if (string.IsNullOrEmpty(octet.Trim()))
                {
                    octet = "*";
                }


                // Non-wildcard text is kept as given, unchecked. It is validated only when
                // AddToList parses the full address.
                if (octet.Trim() != "*")
                {
                    octets.Add(octet.Trim());
                }
                else
                {
                    // Every call in this class passes false, so wildcards cover 0..255. With
                    // initial set to true the range would be 1..255.
                    if (!initial)
                    {
                        for (int i = 0; i <= octetsMax; i++)
                        {
                            octets.Add(i.ToString());
                        }
                    }
                    else
                    {
                        for (int i = 1; i <= octetsMax; i++)
                        {
                            octets.Add(i.ToString());
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return octets;
        }
        private void AddToList(string address)
        {
            // Parsing here rejects any built address that IPAddress.Parse cannot read, and the
            // exception ends the whole filter expansion.
            IPAddress parsed = IPAddress.Parse(address);
            try
            {
                ipFilter.Add(parsed);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the database context is disposed. After the parameterless constructor there is
        /// none to dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && context != null)
                context.Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}
