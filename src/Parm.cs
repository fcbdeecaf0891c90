/*
 * A serializable pair of name and value strings, created either empty or with both parts at once.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarsFramework
{
    [Serializable]
    [DataContract]
    public class Parm
    {
        private string _name;
        private string _value;

        public Parm() { }

        /// <summary>
        /// Assigns through the properties, so the setters run for both values.
        /// </summary>
        public Parm(string name, string value)
        {
            Name = name;
            Value = value;
        }

         [DataMember]
         public string Name { get { return _name; } set { _name = value; } }
         [DataMember]
         public string Value { get { return _value; } set { _value = value; } }
    }
}
