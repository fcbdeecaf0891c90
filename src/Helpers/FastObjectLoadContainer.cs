using System;
using System.Collections.Generic;
using System.Reflection;
using MarsFramework.Interfaces;
using MarsFramework.Managers;

namespace MarsFramework.Helpers
{
    /// <summary>
    /// This class exposes both a static way and an ability to instantiate types within an arbitrary type of assembly.  This class enforces that classes getting loaded from the type of assemblies it supports
    /// should implement an interface that is type of IBusinessObject.  The class also provides a way to check whether the type has been already loaded before and in that case return the cached type rather than re-
    /// instantiating a new instance of the type every time. This helper class uses Factory pattern along with Cache pattern which are the preferred and commonly used in the software design patterns.
    /// </summary>
    public static class FastObjectLoadContainer
    {
		#region Fields 
        /// <summary>
        /// Taken once when the class is first used and shared by every call.
        /// </summary>
        static MarsAppDomainManager Mdm = MarsAppDomainManager.Instance();

		// The following is a collection of types loaded that are cached
        static List<Type> types = new List<Type>();

		#endregion

        #region Methods

        /// <summary>
        /// This method loads a class from a given assembly by name, and returns it as an IBusinessObject
        /// </summary>
        /// <param name="assemblyFile">The full path of the file system to the assembly, which should be loaded</param>
        /// <param name="classToLoad">The class to search for within the assembly</param>
        /// <returns>An IBusinessObject, which can be cast to what ever Object type was initially specified in classToLoad</returns>
        public static IBusinessObject getTypedObjectFromCompliantAssembly(string assemblyFile, string classToLoad)
        {
            IBusinessObject ret = null;
            object temp = null;
            temp= getObjectFromAssembly(assemblyFile,classToLoad);
            // The object is returned only when it implements IBusinessObject; otherwise, or when
            // the class is not found, the result is null rather than an exception.
            if (temp is IBusinessObject)
				ret = (IBusinessObject)temp;
            return ret;
           
        }


        /// <summary>
        /// This method loads a class from a given assembly by name, and returns it as an object.
        /// </summary>
        /// <param name="assemblyFileFullPath">The full path of the file system to the assembly, which should be loaded</param>
        /// <param name="classToLoad">The class to search for within the assembly</param>
        /// <returns>A class of Type declared as the classToLoad argument to the method</returns>
        public static object getObjectFromAssembly(string assemblyFileFullPath, string classToLoad)
        {
            Assembly assem;
            object ret = null;
            try
            {
                // GetAssemblyName reads the identity from the file and Load then resolves it by
                // that name, so the file must be findable through normal probing; a bad path
                // throws.
                assem = Assembly.Load(AssemblyName.GetAssemblyName(assemblyFileFullPath));
                if (assem != null)
                {                                        
                    // CreateInstance returns null instead of throwing when the named type does not
                    // exist in the assembly.
                    ret = assem.CreateInstance(classToLoad);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; callers see the load exceptions
                // unchanged.
                throw ;            
            }
            return ret;
        }
        public static Type GetTypeFromTargetAssembly(string assemblyFileFullPath, string classToLoad)
        {
            // Cached entries are matched by Type.FullName, the name that classToLoad gives to
            // create the type.
            if (!types.Exists(ty => ty.FullName == classToLoad))
            {
                // A separate domain is created for every cache miss and removed after the type is
                // read.
                var domain = Mdm.CreateAppDomain();

                object typeInstance;
                try
                {
                    typeInstance = domain.CreateInstanceFromAndUnwrap(
                        assemblyFileFullPath,
                        classToLoad);
                }
                catch
                {
                    // A wrong file or type name leaves no domain behind.
                    Mdm.RemoveDomain(domain.FriendlyName);
                    throw;
                }

                // GetType on the unwrapped object gives the type in this domain, which means the
                // assembly gets loaded here as well.
                Type myTypeInstance = typeInstance.GetType();
                types.Add(myTypeInstance);
                // The domain is removed after the type has been captured, so the cached Type must
                // not depend on that domain staying alive.
                Mdm.RemoveDomain(domain.FriendlyName);
                return myTypeInstance;
            }
            else
            {
                return types.Find(ty => ty.FullName == (classToLoad));
            }
			
		}

        #endregion

    }
}
