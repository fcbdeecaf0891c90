/*
 * Holds one process-wide Unity container and resolves types from it. The static constructor builds
 * the container once, from the "unity" configuration section when that section exists.
 */
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;

namespace MarsFramework
{
    public class DependencyFactory
    {
        private static IUnityContainer _container;
        public static IUnityContainer Container
        {
            get
            {
                return _container;
            }
            private set
            {
                _container = value;
            }
        }

        /// <summary>
        /// Initialize the container
        /// </summary>
        static DependencyFactory()
        {
            var container = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");

            // Without a unity section the container stays empty, so every Resolve call returns the
            // default.
            if (section != null)
            {
                section.Configure(container);
            }

            _container = container;
        }
        /// <summary>
        /// Resolve a class
        /// </summary>
        /// <returns>An instance of T</returns>
        public static T Resolve<T>()
        {
            // Unregistered types yield default(T), which is null for interfaces, instead of a
            // container exception.
            var instance = default(T);
            if (Container.IsRegistered(typeof(T)))
            {
                instance = Container.Resolve<T>();
            }
            return instance;
        }

    }
}
