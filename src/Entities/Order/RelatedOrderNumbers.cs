/*
 * Links one original order number to a list of RMA order numbers. The list stays null when it is
 * not supplied.
 */
namespace MarsFramework.Entities.Order
{

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System;

	[Serializable]
    [DataContractAttribute()]
    public class RelatedOrderNumbers 
    {
		[DataMemberAttribute()]
		public string OriginalObvifenOrderNumber { get; set; }

		[DataMemberAttribute()]
		public List<string> RMAObvifenOrderNumbers { get; set; }
    }
}
