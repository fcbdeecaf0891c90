/*
 * Holds one value with its Type, as filled in by ObjectData.GetObjectDataDictionary; both start
 * null and are set separately, so nothing ensures that type matches the value's runtime type.
 */
using System;

namespace MarsFramework.Helpers
{
    public class ObjectElements
    {
        #region [ Fields ]
        private object _value;
        private Type _type;

        #endregion

        #region [ Properties ]
        public object value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        public Type type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        #endregion
    }
}
