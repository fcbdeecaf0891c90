/*
 * Describes how an order item is configured: its type, its point-to-dollar rate, its bounds on
 * external payment percent, and lists of fees, custom parameters, billable components,
 * customizations and pricing tiers, all serialized as data contract members.
 */
namespace MarsFramework.Entities.Participant
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System;
    using MarsFramework.Entities.Billing;
    using MarsFramework.Entities.Pricing;

    [Serializable]
    [DataContractAttribute]
    public class OrderItemConfiguration
    {
		[DataMemberAttribute()]
        public string orderItemConfigurationType { get; set; }


		[DataMemberAttribute()]
        public string obvifenItemType { get; set; }


		/// <summary>
		/// This is a single-precision float, so amounts converted with it carry float rounding, and
		/// it stays 0 when not supplied.
		/// </summary>
		[DataMemberAttribute()]
        public float dollarsPerPointConversionRate { get; set; }


		/// <summary>
		/// The minimum and maximum percents are strings, so any numeric check on them requires
		/// parsing by the caller.
		/// </summary>
		[DataMemberAttribute()]
        public string minimumExternalPaymentPercent { get; set; }


		[DataMemberAttribute()]
        public string maximumExternalPaymentPercent { get; set; }


		[DataMemberAttribute()]
        public List<Fee> fees { get; set; }


		/// <summary>
		/// Custom parameters are kept in two lists, one for the item configuration and one for its
		/// category.
		/// </summary>
		[DataMemberAttribute()]
        public List<CustomParameter> orderItemConfigurationCustomParameters { get; set; }


		[DataMemberAttribute()]
        public List<CustomParameter> categoryCustomParameters { get; set; }


		[DataMemberAttribute()]
        public List<BillableComponent> billableComponents { get; set; }


		[DataMemberAttribute()]
        public List<NameValueParameter> orderCustomizations { get; set; }


		[DataMemberAttribute()]
        public List<NameValueParameter> orderItemCustomizations { get; set; }


        [DataMemberAttribute()]
        public List<PricingTier> pricingTiers { get; set; }

    }

}
