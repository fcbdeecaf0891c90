/*
 * Defines plain data-contract shapes for catalog feeds, with no behavior. ItemFeed carries one
 * item's stock, price, shipping, category, brand, image and size fields, plus a nested list of
 * ItemFeedAttribute. FeedBOMComp describes one component row with a sequence number and quantity.
 * CatalogSourceItemSearchOptions carries a source code and a date range used as search filter
 * values. Every property of the first two types is a DataMember, while the search options type is
 * only marked Serializable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MarsFramework;		
using MarsFramework.Entities;


namespace MarsFramework.Entities.Catalog
{
	[Serializable]
	[DataContract]
	public class ItemFeed
	{
		
		[DataMember]
		public bool rushDeliveryFlag { get; set; }
		
		[DataMember]
		public String subBrand { get; set; }
		
		[DataMember]
		public int onHandQuantity { get; set; }
		
		/// <summary>
		/// Kept as text rather than a DateTime, so nothing here parses or validates the date.
		/// </summary>
		[DataMember]
		public string stockExpectedDate { get; set; }
		
		/// <summary>
		/// Money values in this class are single-precision floats, so sums and comparisons on them
		/// carry binary rounding.
		/// </summary>
		[DataMember]
		public float recommendedSell { get; set; }
		
		[DataMember]
		public String priceProtectionLevel { get; set; }
		
		[DataMember]
		public float itemMSRP { get; set; }
		
		[DataMember]
		public string mandatoryShipMethod { get; set; }
		
		[DataMember]
		public string itemKeywords { get; set; }
		
		/// <summary>
		/// Weight and dimensions are free text, kept apart from the numeric itemLength, itemWidth
		/// and itemHeight below; nothing here derives one from the other.
		/// </summary>
		[DataMember]
		public string itemWeight { get; set; }
		
		[DataMember]
		public string itemType { get; set; }
		
		[DataMember]
		public string itemDimensions { get; set; }
		
		[DataMember]
		public bool customizationRequiredFlag { get; set; }
		
		[DataMember]
		public bool giftWrapAvailable { get; set; }
		
		[DataMember]
		public string itemFeatures { get; set; }
		
		[DataMember]
		public String itemDescription { get; set; }
		
		[DataMember]
		public string itemBulletedFeatures { get; set; }
		
		[DataMember]
		public string itemWarranty { get; set; }
		
		[DataMember]
		public float realisticRetail { get; set; }
		
		[DataMember]
		public float fairMarketValue { get; set; }
		
		[DataMember]
		public string estimatedShippingDays { get; set; }
		
		[DataMember]
		public float estimatedShipping { get; set; }
		
		[DataMember]
		public String countryOfOrigin { get; set; }
		
		[DataMember]
		public string categoryOne { get; set; }
		
		[DataMember]
		public string categoryTwo { get; set; }
		
		[DataMember]
		public string categoryThree { get; set; }
		
		[DataMember]
		public string brandTerms { get; set; }
		
		[DataMember]
		public string brandDescription { get; set; }
		
		[DataMember]
		public string brand { get; set; }
		
		[DataMember]
		public String itemNumber { get; set; }
		
		[DataMember]
		public string itemNumberInv { get; set; }
		
		[DataMember]
		public string thumbNailImage { get; set; }
		
		[DataMember]
		public string productDetailImage { get; set; }
		
		/// <summary>
		/// No constructor fills this list, so it stays null until a caller or the deserializer sets
		/// it.
		/// </summary>
		[DataMember]
		public List<ItemFeedAttribute> itemFeedAttribute { get; set; }
		
			
		[DataMember]
		public double itemLength { get; set; }
		
		[DataMember]
		public double itemWidth { get; set; }

		[DataMember]
		public double itemHeight { get; set; }
		
	}
		
	[Serializable]
	[DataContract]
	public  class FeedBOMComp
	{
		[DataMember]
		public string itemSKU { get; set; }
		
		[DataMember]
		public string itemDescription { get; set; }
		
		[DataMember]
		public string componentDetails { get; set; }
		
		[DataMember]
		public int itemSeq { get; set; }
		
		[DataMember]
		public int quantity { get; set; }
		
		/// <summary>
		/// DateTime is not nullable, so an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		[DataMember]
		public DateTime dateEffectivityTo { get; set; }

	}
    
	/// <summary>
	/// Lacks DataContract, so its members have no DataMember marks, unlike the two types above.
	/// </summary>
	[Serializable]
	public class CatalogSourceItemSearchOptions
	{
		
		/// <summary>
		/// The source code of the client that source items are needed according to
		/// </summary>
		public string sourceCode { get; set; }
		
		/// <summary>
		/// The starting date that the modified items in the filter should be included in certain export
		/// </summary>
		public string startDate { get; set; }
        
		/// <summary>
		/// The ending date that the modified items in the filter should be included in certain export
		/// </summary>
		public string endDate { get; set; }
		
	}

}
