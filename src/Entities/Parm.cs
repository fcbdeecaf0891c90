/*
 * Holds one name and value string pair that both serializers can carry. ApplicationData finds an
 * attribute by comparing Name exactly.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities
{
    [Serializable]
	[DataContract(Name="Parm", Namespace="https://mars.calralio.com/2012/12")]
	public class Parm
	{
        private string _name;
        private string _value;

        /// <summary>
        /// Leaves both Name and Value null.
        /// </summary>
        public Parm()
        {

        }

        public Parm(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        [DataMember]
        public string Name 
        {
          get { return this._name; }
          set { this._name = value; }        
        }

        [DataMember]
        public string Value 
        {
            get { return this._value; }
            set { this._value = value; }        
        }
	}
}
