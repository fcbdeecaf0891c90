// Stand-in for Enterprise Library Common (not served): the configuration attribute and the container
// that gives the default Database named by <dataConfiguration defaultDatabase="..."/>.
using System;
using System.Configuration;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            ConfigurationType = configurationType;
        }

        public Type ConfigurationType { get; private set; }
    }

    public class EnterpriseLibraryContainer
    {
        public static EnterpriseLibraryContainer Current { get; } = new EnterpriseLibraryContainer();

        /// <summary>
        /// Builds T over the connection string that dataConfiguration names as the default database.
        /// </summary>
        public T GetInstance<T>()
        {
            var name = (string)ConfigurationManager.GetSection("dataConfiguration");
            return (T)Activator.CreateInstance(typeof(T), ConfigurationManager.ConnectionStrings[name]);
        }
    }

    public class DataConfigurationSection : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return ((XmlElement)section).GetAttribute("defaultDatabase");
        }
    }
}
