/*
 * Carries one catalog item's fee settings as a plain data holder: each private field backs exactly
 * one public property, whose getter and setter read and write it with no validation, conversion or
 * side effect. The class is marked [Serializable], so field-based serializers see the underscored
 * fields, and [DataContract], so DataContractSerializer sends only the [DataMember] properties
 * under their lowercase names. Unset strings stay null, the two bools stay false and fixedAmount
 * stays zero, so a receiver cannot tell an omitted value from a real false or zero.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Catalog
{
    [Serializable]
    [DataContract]
    public class ItemFeedFeeInformation
    {
        #region [ Fields ]
        /// <summary>
        /// The nine string fields keep codes and flags exactly as given; nothing here trims, checks
        /// or parses them.
        /// </summary>
        private string _billableComponentCode;
        private string _catalogCode;
        private string _catalogItemNumber;
        private string _componentTypeCode;
        private string _costingCategory;
        private string _defaultShipMethod;
        /// <summary>
        /// Unlike the refundable and taxable flags below, this flag is a string, so any text,
        /// including null or empty, can be stored in it.
        /// </summary>
        private string _paxClientFlag;
        private string _priceListCode;
        private string _pricingCode;
        private bool _refundableFlag;
        private bool _taxableFlag;
        /// <summary>
        /// Whole number with no unit or scale applied anywhere in this class.
        /// </summary>
        private int _fixedAmount;



        #endregion

        #region [ Properties ]

        /// <summary>
        /// With no Name set on [DataMember], the property name itself, in this lowercase form, is
        /// the serialized member name, so renaming any property here changes the wire format.
        /// </summary>
        [DataMember]
        public string billableComponentCode
        {
            get
            {
                return _billableComponentCode;
            }
            set
            {
                _billableComponentCode = value;
            }
        }

        [DataMember]
        public string catalogCode
        {
            get
            {
                return _catalogCode;
            }
            set
            {
                _catalogCode = value;
            }
        }

        [DataMember]
        public string catalogItemNumber
        {
            get
            {
                return _catalogItemNumber;
            }
            set
            {
                _catalogItemNumber = value;
            }
        }

        [DataMember]
        public string componentTypeCode
        {
            get
            {
                return _componentTypeCode;
            }
            set
            {
                _componentTypeCode = value;
            }
        }

        [DataMember]
        public string costingCategory
        {
            get
            {
                return _costingCategory;
            }
            set
            {
                _costingCategory = value;
            }
        }

        [DataMember]
        public string defaultShipMethod
        {
            get
            {
                return _defaultShipMethod;
            }
            set
            {
                _defaultShipMethod = value;
            }
        }

        [DataMember]
        public string paxClientFlag
        {
            get
            {
                return _paxClientFlag;
            }
            set
            {
                _paxClientFlag = value;
            }
        }

        [DataMember]
        public string priceListCode
        {
            get
            {
                return _priceListCode;
            }
            set
            {
                _priceListCode = value;
            }
        }

        [DataMember]
        public string pricingCode
        {
            get
            {
                return _pricingCode;
            }
            set
            {
                _pricingCode = value;
            }
        }

        [DataMember]
        public bool refundableFlag
        {
            get
            {
                return _refundableFlag;
            }
            set
            {
                _refundableFlag = value;
            }
        }

        [DataMember]
        public bool taxableFlag
        {
            get
            {
                return _taxableFlag;
            }
            set
            {
                _taxableFlag = value;
            }
        }

        [DataMember]
        public int fixedAmount
        {
            get
            {
                return _fixedAmount;
            }
            set
            {
                _fixedAmount = value;
            }
        }

        #endregion
    }
}
