/*
 * Groups three string fields that identify a participant for a batch, each serialized as a data
 * contract member.
 */
namespace MarsFramework.Entities.Order
{
    using System.Runtime.Serialization;
    using System;

    [Serializable]
    [DataContractAttribute()]
    public class ParticipantBatchIdentifier
    {
		[DataMemberAttribute()]
		public string ssn { get; set; }

		[DataMemberAttribute()]
		public string customerIDNumber { get; set; }

		[DataMemberAttribute()]
		public string postalCode { get; set; }
    }
}
