/*
 * Provides the Entity Framework ObjectContext for the MARSSecurityModel container. It offers one
 * ObjectSet per entity set for querying and one AddTo method per set for inserting. Each set
 * property creates its ObjectSet on first access and caches it in a per-instance field, so
 * repeated reads on the same context return the same object. Entities passed to an AddTo method
 * enter the context in the Added state and reach the database only when SaveChanges runs. All
 * three constructors pass MARSSecurityEntities as the default container name and turn lazy loading
 * on.
 */
namespace MarsFramework.Security.DataEntity
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    
    public class MARSSecurityEntities : ObjectContext
    {
        /// <summary>
        /// Static, so every context instance shares this one lock object. It is taken only while
        /// the Services set is created.
        /// </summary>
        private static object _Lock = new object();

        /// <summary>
        /// The name= form looks up the connection string named MARSSecurityEntities in the
        /// application configuration. The second argument sets the default container, which lets
        /// the entity set names below be written without a container prefix.
        /// </summary>
        public MARSSecurityEntities()
            : base("name=MARSSecurityEntities", "MARSSecurityEntities")
        {
            // With lazy loading on, navigation properties such as Challenge.Question load on first
            // access. Without it, they stay null or empty until they are loaded explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes a full entity connection string, carrying metadata, provider and provider
        /// connection string, instead of a configuration entry name.
        /// </summary>
        public MARSSecurityEntities(string connectionString)
            : base(connectionString, "MARSSecurityEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Builds the context over an existing EntityConnection, using it in place of one built
        /// from configuration.
        /// </summary>
        public MARSSecurityEntities(EntityConnection connection)
            : base(connection, "MARSSecurityEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The string must match an entity set name in the model. CreateObjectSet resolves it
        /// against the default container and throws if no set of that name and element type exists.
        /// </summary>
        public ObjectSet<Challenge> Challenges
        {
            get
            {
                // The field is null only before the first access. Every later read on the same
                // context reuses the cached set, and each context instance keeps its own sets.
                if (_Challenges == null)
                {
                    _Challenges = base.CreateObjectSet<Challenge>("Challenges");
                }
                return _Challenges;
            }
        }
        /// <summary>
        /// Per-instance cache for the Challenges set, filled by the property above.
        /// </summary>
        private ObjectSet<Challenge> _Challenges;

        public ObjectSet<ClientMaster> ClientMasters
        {
            get
            {
                if (_ClientMasters == null)
                {
                    _ClientMasters = base.CreateObjectSet<ClientMaster>("ClientMasters");
                }
                return _ClientMasters;
            }
        }
        private ObjectSet<ClientMaster> _ClientMasters;

        public ObjectSet<IpFilter> IpFilters
        {
            get
            {
                // Same create-once pattern as Challenges: the set is built on first read and
                // reused afterwards.
                if (_IpFilters == null)
                {
                    _IpFilters = base.CreateObjectSet<IpFilter>("IpFilters");
                }
                return _IpFilters;
            }
        }
        private ObjectSet<IpFilter> _IpFilters;

        public ObjectSet<Question> Questions
        {
            get
            {
                if (_Questions == null)
                {
                    _Questions = base.CreateObjectSet<Question>("Questions");
                }
                return _Questions;
            }
        }
        private ObjectSet<Question> _Questions;

        public ObjectSet<Role> Roles
        {
            get
            {
                if (_Roles == null)
                {
                    _Roles = base.CreateObjectSet<Role>("Roles");
                }
                return _Roles;
            }
        }
        private ObjectSet<Role> _Roles;

        public ObjectSet<Implementation> Implementations
        {
            get
            {
                if (_Implementations == null)
                {
                    _Implementations = base.CreateObjectSet<Implementation>("Implementations");
                }
                return _Implementations;
            }
        }
        private ObjectSet<Implementation> _Implementations;

        public ObjectSet<ClientRegex> ClientRegexes
        {
            get
            {
                // ClientRegexes is the entity set name in the model, so this string has to change
                // if that set is renamed there.
                if (_ClientRegexes == null)
                {
                    _ClientRegexes = base.CreateObjectSet<ClientRegex>("ClientRegexes");
                }
                return _ClientRegexes;
            }
        }
        private ObjectSet<ClientRegex> _ClientRegexes;

        public ObjectSet<Right> Rights
        {
            get
            {
                if (_Rights == null)
                {
                    _Rights = base.CreateObjectSet<Right>("Rights");
                }
                return _Rights;
            }
        }
        private ObjectSet<Right> _Rights;

        public ObjectSet<XRoleProcess> XRoleProcesses
        {
            get
            {
                if (_XRoleProcesses == null)
                {
                    _XRoleProcesses = base.CreateObjectSet<XRoleProcess>("XRoleProcesses");
                }
                return _XRoleProcesses;
            }
        }
        private ObjectSet<XRoleProcess> _XRoleProcesses;

        public ObjectSet<Process> Processes
        {
            get
            {
                if (_Processes == null)
                {
                    _Processes = base.CreateObjectSet<Process>("Processes");
                }
                return _Processes;
            }
        }
        private ObjectSet<Process> _Processes;

        public ObjectSet<Client> Clients
        {
            get
            {
                if (_Clients == null)
                {
                    _Clients = base.CreateObjectSet<Client>("Clients");
                }
                return _Clients;
            }
        }
        private ObjectSet<Client> _Clients;

        public ObjectSet<ClientAttribute> ClientAttributes
        {
            get
            {
                if (_ClientAttributes == null)
                {
                    _ClientAttributes = base.CreateObjectSet<ClientAttribute>("ClientAttributes");
                }
                return _ClientAttributes;
            }
        }
        private ObjectSet<ClientAttribute> _ClientAttributes;

        public ObjectSet<ClientAttributeValue> ClientAttributeValues
        {
            get
            {
                if (_ClientAttributeValues == null)
                {
                    _ClientAttributeValues = base.CreateObjectSet<ClientAttributeValue>("ClientAttributeValues");
                }
                return _ClientAttributeValues;
            }
        }
        private ObjectSet<ClientAttributeValue> _ClientAttributeValues;

        public ObjectSet<Identity> Identities
        {
            get
            {
                // The Identities set created here is the same set that Challenge.Identity
                // navigates into through FK_Challenge_Identity.
                if (_Identities == null)
                {
                    _Identities = base.CreateObjectSet<Identity>("Identities");
                }
                return _Identities;
            }
        }
        private ObjectSet<Identity> _Identities;

        public ObjectSet<Service> Services
        {
            get
            {
                // Services is the only set whose creation is wrapped in the static lock. The null
                // check runs before the lock is taken.
                if (_Services == null)
                {
                    lock (_Lock)
                    {
                        // The lock is held only for this assignment. Because the lock is static,
                        // creation of Services is serialized across all context instances, not
                        // just within this one.
                        _Services = base.CreateObjectSet<Service>("Services");
                    }
                }
                return _Services;
            }
        }
        private ObjectSet<Service> _Services;

        public ObjectSet<ClientImplementation> ClientImplementations
        {
            get
            {
                if (_ClientImplementations == null)
                {
                    // Unlike Services, this set and every other set here are created without any
                    // lock.
                    _ClientImplementations = base.CreateObjectSet<ClientImplementation>("ClientImplementations");
                }
                return _ClientImplementations;
            }
        }
        private ObjectSet<ClientImplementation> _ClientImplementations;

        /// <summary>
        /// Puts the entity into the Challenges set in the Added state. Related entities reachable
        /// from it that are not yet tracked are added with it. Nothing is written until
        /// SaveChanges, and an entity already tracked by a different context is rejected with an
        /// exception.
        /// </summary>
        public void AddToChallenges(Challenge challenge)
        {
            base.AddObject("Challenges", challenge);
        }

        public void AddToClientMasters(ClientMaster clientMaster)
        {
            base.AddObject("ClientMasters", clientMaster);
        }

        public void AddToIpFilters(IpFilter ipFilter)
        {
            base.AddObject("IpFilters", ipFilter);
        }

        /// <summary>
        /// The first argument must name the entity set that matches the entity's type; a Question
        /// added under another set name is rejected.
        /// </summary>
        public void AddToQuestions(Question question)
        {
            base.AddObject("Questions", question);
        }

        public void AddToRoles(Role role)
        {
            base.AddObject("Roles", role);
        }

        public void AddToImplementations(Implementation implementation)
        {
            base.AddObject("Implementations", implementation);
        }

        public void AddToClientRegexes(ClientRegex clientRegex)
        {
            base.AddObject("ClientRegexes", clientRegex);
        }

        public void AddToRights(Right right)
        {
            base.AddObject("Rights", right);
        }

        /// <summary>
        /// Adds an XRoleProcess in the Added state; the insert happens on the next SaveChanges of
        /// this context.
        /// </summary>
        public void AddToXRoleProcesses(XRoleProcess xRoleProcess)
        {
            base.AddObject("XRoleProcesses", xRoleProcess);
        }

        public void AddToProcesses(Process process)
        {
            base.AddObject("Processes", process);
        }

        public void AddToClients(Client client)
        {
            base.AddObject("Clients", client);
        }

        public void AddToClientAttributes(ClientAttribute clientAttribute)
        {
            base.AddObject("ClientAttributes", clientAttribute);
        }

        public void AddToClientAttributeValues(ClientAttributeValue clientAttributeValue)
        {
            base.AddObject("ClientAttributeValues", clientAttributeValue);
        }

        /// <summary>
        /// Identities added here can be related to Challenge entities before saving, and both are
        /// inserted by the same SaveChanges call.
        /// </summary>
        public void AddToIdentities(Identity identity)
        {
            base.AddObject("Identities", identity);
        }

        /// <summary>
        /// Adding a Service does not take the lock used by the Services property.
        /// </summary>
        public void AddToServices(Service service)
        {
            base.AddObject("Services", service);
        }

        /// <summary>
        /// Same pattern as the other AddTo methods: the entity is tracked as Added under
        /// ClientImplementations and persisted on SaveChanges.
        /// </summary>
        public void AddToClientImplementations(ClientImplementation clientImplementation)
        {
            base.AddObject("ClientImplementations", clientImplementation);
        }
    }
}
