using System;

namespace MarsFramework.Framework
{
    /// <summary>
    /// This class encapsulates data relative to its any of
    /// the Implementation required for transaction handling like
    /// Interface Name, Interface assembly name, corresponding namespace and active version
    /// </summary>
    public class InterfaceAssembly
    {
        #region "Member variable"

        /// <summary>
        /// Every field starts null and no member checks anything, so code that builds a type from
        /// these values must deal with a missing Assembly, Namespace or ClassName itself.
        /// </summary>
        private string name;
        private string assembly;
        private string nameSpace;
        private string version;
        private string className;
        #endregion

        #region "Properties"

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Assembly
        {
            get { return assembly; }
            set { assembly = value; }
        }
        /// <summary>
        /// The backing field is nameSpace because namespace is a C# keyword.
        /// </summary>
        public string Namespace
        {
            get { return nameSpace; }
            set { nameSpace = value; }
        }
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }
        #endregion
    }
}
