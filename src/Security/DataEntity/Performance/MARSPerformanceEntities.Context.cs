namespace MarsFramework.Security.DataEntity.Performance
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    /// <summary>
    /// Object context over the MARSPerformanceEntities entity container. Every constructor passes
    /// that container name, so the model metadata must define a container with exactly that name.
    /// </summary>
    public class MARSPerformanceEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new MARSPerformanceEntities object using the connection string found in the 'MARSPerformanceEntities' section of the application configuration file.
        /// </summary>
        public MARSPerformanceEntities() : base("name=MARSPerformanceEntities", "MARSPerformanceEntities")
        {
            // With lazy loading, navigation properties such as Application.OwningDomain or
            // Client.Events load on first access. That access queries the store, so this context
            // must still be undisposed at that point.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new MARSPerformanceEntities object.
        /// </summary>
        public MARSPerformanceEntities(string connectionString) : base(connectionString, "MARSPerformanceEntities")
        {
            // Accepts either a full EntityClient connection string with metadata, provider and
            // provider connection string, or a "name=..." reference to a configuration entry.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new MARSPerformanceEntities object.
        /// </summary>
        public MARSPerformanceEntities(EntityConnection connection) : base(connection, "MARSPerformanceEntities")
        {
            // The caller supplies this connection and keeps ownership of it. Dispose it after the
            // context is done.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Application> Applications
        {
            get
            {
                // Each set is created on first access and cached for this context's lifetime. The
                // null check is unsynchronized, so use one context per thread.
                if ((_Applications == null))
                {
                    _Applications = base.CreateObjectSet<Application>("Applications");
                }
                return _Applications;
            }
        }
        private ObjectSet<Application> _Applications;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Client> Clients
        {
            get
            {
                if ((_Clients == null))
                {
                    _Clients = base.CreateObjectSet<Client>("Clients");
                }
                return _Clients;
            }
        }
        private ObjectSet<Client> _Clients;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Log> Logs
        {
            get
            {
                if ((_Logs == null))
                {
                    _Logs = base.CreateObjectSet<Log>("Logs");
                }
                return _Logs;
            }
        }
        private ObjectSet<Log> _Logs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Mode> Modes
        {
            get
            {
                if ((_Modes == null))
                {
                    _Modes = base.CreateObjectSet<Mode>("Modes");
                }
                return _Modes;
            }
        }
        private ObjectSet<Mode> _Modes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<OwningDomain> OwningDomains
        {
            get
            {
                if ((_OwningDomains == null))
                {
                    _OwningDomains = base.CreateObjectSet<OwningDomain>("OwningDomains");
                }
                return _OwningDomains;
            }
        }
        private ObjectSet<OwningDomain> _OwningDomains;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Event> Events
        {
            get
            {
                if ((_Events == null))
                {
                    _Events = base.CreateObjectSet<Event>("Events");
                }
                return _Events;
            }
        }
        private ObjectSet<Event> _Events;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Service> Services
        {
            get
            {
                if ((_Services == null))
                {
                    _Services = base.CreateObjectSet<Service>("Services");
                }
                return _Services;
            }
        }
        private ObjectSet<Service> _Services;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Applications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplications(Application application)
        {
            // The set name is a plain string that must match the one passed to CreateObjectSet. A
            // mismatch surfaces only at run time. The entity is inserted only when SaveChanges
            // runs.
            base.AddObject("Applications", application);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Clients EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClients(Client client)
        {
            base.AddObject("Clients", client);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Logs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogs(Log log)
        {
            base.AddObject("Logs", log);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Modes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToModes(Mode mode)
        {
            base.AddObject("Modes", mode);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the OwningDomains EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOwningDomains(OwningDomain owningDomain)
        {
            base.AddObject("OwningDomains", owningDomain);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Events EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvents(Event @event)
        {
            base.AddObject("Events", @event);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Services EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToServices(Service service)
        {
            base.AddObject("Services", service);
        }

        #endregion

    }
}
