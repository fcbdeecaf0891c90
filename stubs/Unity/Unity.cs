// Stand-in for the Microsoft.Practices.Unity names (not served): the container hands on to the served
// Unity 5 container, and the unity section registers each type mapping it lists:
//   <unity><register type="Namespace.IType, Assembly" mapTo="Namespace.Type, Assembly"/></unity>
using System;
using System.Configuration;
using System.Linq;
using System.Xml;
using Unity;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer
    {
        bool IsRegistered(Type type);
        T Resolve<T>();
        IUnityContainer RegisterType(Type from, Type to);
    }

    public class UnityContainer : IUnityContainer
    {
        private readonly global::Unity.IUnityContainer container = new global::Unity.UnityContainer();

        public bool IsRegistered(Type type)
        {
            return container.IsRegistered(type);
        }

        public T Resolve<T>()
        {
            return container.Resolve<T>();
        }

        public IUnityContainer RegisterType(Type from, Type to)
        {
            container.RegisterType(from, to);
            return this;
        }
    }
}

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : IConfigurationSectionHandler
    {
        private XmlNode section;

        public object Create(object parent, object configContext, XmlNode section)
        {
            return new UnityConfigurationSection { section = section };
        }

        public void Configure(IUnityContainer container)
        {
            // Reads every register element anywhere in the section, whichever container holds it,
            // and accepts assembly-qualified names only. Unity's own section configures one named
            // container and resolves aliases.
            foreach (XmlElement register in section.SelectNodes("//register").Cast<XmlElement>())
                container.RegisterType(Type.GetType(register.GetAttribute("type"), true), Type.GetType(register.GetAttribute("mapTo"), true));
        }
    }
}
