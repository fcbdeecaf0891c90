/*
 * Links a return to its original order by both order numbers and a sequence number, all exposed as
 * string data contract members.
 */
namespace MarsFramework.Entities.Order
{
    using System;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract]
    public class ReturnOrderDetail
    {
        [DataMember]
        public string originalObvifenOrderNumber { get; set; }

        [DataMember]
        public string rMASequenceNumber { get; set; }

        [DataMember]
        public string originalClientOrderNumber { get; set; }
    }
}
