using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Billing
{
    /// <summary>
    /// A collection of name-value pair "componentName" & "componentValue", which are to be included in the billing details for Web services operationName
    /// </summary>	
    [Serializable]
    [DataContract]
    public class BillableComponent
    {
        /// <summary>
        /// All four members are strings, so numeric values travel as text and componentValueType is
        /// what tells the reader how to interpret componentValue.
        /// </summary>
        [DataMember]
        public string componentType { get; set; }

        [DataMember]
        public string componentName { get; set; }

        [DataMember]
        public string componentValue { get; set; }

        [DataMember]
        public string componentValueType { get; set; }
    }
}
