namespace MarsFramework.Framework
{
    /// <summary>
    /// This class encapsulates data relative to its any of
    /// the Implementation Assembly required for dynamic type creation
    /// </summary>
    public class ImplementationAssembly : InterfaceAssembly
    {
        #region "Members variable"

        /// <summary>
        /// Path is kept next to the inherited fields; nothing here checks that it exists.
        /// </summary>
        private string path;
        #endregion

        #region "Properties"

        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        #endregion
    }
}
