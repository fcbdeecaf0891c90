using System.Data;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using MarsFramework.Security;
using MarsFramework.Security.DataEntity;

namespace MarsFramework.Managers
{
    /// <summary>
    /// The Base Manager inialized all propreties common to any manager
    /// </summary>  
    public class BaseManager
    {
        /// <summary>
        /// Database context, one for each thread
        /// </summary>
        [System.ThreadStatic]
        protected static MARSSecurityEntities context = null;

        /// <summary>
        /// Sets the provider class used to convert the password from plain text to hash format.
        /// </summary>
        static private void SetHashProvider()
        {
           // Throws NullReferenceException when the HashProvider app setting is missing, before
           // any save is attempted.
           HashHelper.SetHashProvider(System.Configuration.ConfigurationManager.AppSettings["HashProvider"].ToString());
        }

        /// <summary>
        /// Initialize the database context.
        /// </summary>
        protected static void InitializeContext()
        {

                // Each thread has its own context, so concurrent calls never share one.
                if (context == null)
                {
                    //Initialize the Data Base Connections
                    context = new MARSSecurityEntities();
                    context.ContextOptions.LazyLoadingEnabled = true;
                }

            // Runs on every call, even when the context already exists, so the provider follows
            // the current configuration.
            SetHashProvider();
        }

        /// <summary>
        /// Dispose the database context.
        /// </summary>
        protected static void DisposeContext()
        {
            if (context != null)
            {
                context.Dispose();
                context = null;
            }
        }

        /// <summary>
        /// Commit current context
        /// </summary>
        protected static void SaveOrUpdate<TEntity>(TEntity entity) where TEntity : class
        {
            ObjectStateEntry entry = null;
            try
            {

                // A context created here has no entry for an entity tracked by an earlier context,
                // but such an entity keeps the key that the earlier context gave it.
                InitializeContext();
                context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry);
                ObjectSet<TEntity> oSet = context.CreateObjectSet<TEntity>();
                EntityKey key = entry != null ? entry.EntityKey : (entity as IEntityWithKey)?.EntityKey;
                // No key or a temporary key means the entity is new, so it is added and inserted
                // on save; one with a key is attached and updated on save.
                if (key == null || key.IsTemporary == true)
                    oSet.AddObject(entity);
                else if (entry == null || entry.State == System.Data.Entity.EntityState.Detached)
                {
                    oSet.Attach(entity);
                    context.ObjectStateManager.ChangeObjectState(entity, System.Data.Entity.EntityState.Modified);
                }
                context.SaveChanges();

            }
            finally {
                // The context is disposed and nulled after every save, even a failed one, so
                // entities passed in afterwards are no longer tracked by it.
                DisposeContext();
            }

            

        }

        protected static void Delete<TEntity>(TEntity entity) where TEntity : class
        {

        }
    
    }
}
