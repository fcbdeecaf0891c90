/*
 * Describes one pricing tier as a serializable set of floats: a dollar range, a dollars-per-point
 * rate, fixed, minimum and maximum points, a rounding factor and a text tier type.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Pricing
{
	[Serializable]
	[DataContract]
	public class PricingTier
	{

		[DataMember]
		public float dollarsPerPointConversionRate { get; set; }
		
		[DataMember]
		public float dollarsTierBegin { get; set; }
		
		/// <summary>
		/// Nothing here keeps dollarsTierBegin at or below dollarsTierEnd.
		/// </summary>
		[DataMember]
		public float dollarsTierEnd { get; set; }
		
		[DataMember]
		public float fixedPoints { get; set; }
		
		[DataMember]
		public float minimumPoints { get; set; }
		
		[DataMember]
		public float maximumPoints { get; set; }
		
		[DataMember]
		public float pointsRoundingFactor { get; set; }
		
		[DataMember]
		public string tierType { get; set; }
		
	}
}
