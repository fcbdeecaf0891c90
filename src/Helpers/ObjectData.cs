using System;
using System.Collections.Generic;
using System.Reflection;

namespace MarsFramework.Helpers
{
    public class ObjectData
    {
        #region [ Fields ]
        /// <summary>
        /// The same dictionary is returned on every call and keeps earlier entries. If one instance
        /// reads an object twice, Add throws ArgumentException on the repeated name, so use a new
        /// instance per object.
        /// </summary>
        internal Dictionary<String, ObjectElements> myProperties = new Dictionary<String, ObjectElements>();

        #endregion

        #region [ Methods ]
        /// <summary>
        /// Gets the object data dictionary.
        /// </summary>
        /// <param name="objectIn">The object in.</param>
        public virtual Dictionary<String, ObjectElements> GetObjectDataDictionary(Object objectIn)
        {
            //get object properties
            PropertyInfo[] p = objectIn.GetType().GetProperties();

            foreach (PropertyInfo pr in p)
            {
                ObjectElements element = new ObjectElements();
                // A write-only or indexed property is still added, with a null type and a null
                // value.
                if (pr.CanRead && pr.GetIndexParameters().Length == 0)
                {
                    element.type = pr.PropertyType;
                    element.value = pr.GetValue(objectIn, null);
                }
                myProperties.Add(pr.Name, element);
            }
            
            FieldInfo[] f =  objectIn.GetType().GetFields();
            foreach (FieldInfo fl in f)
            {
                ObjectElements element = new ObjectElements();
                element.type = fl.FieldType;
                element.value = fl.GetValue(objectIn);
                myProperties.Add(fl.Name, element);
            }
            

            return myProperties;
        }
        #endregion
    }
}
