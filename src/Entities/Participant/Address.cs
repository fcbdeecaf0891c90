using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Participant
{
    /// <summary>
    /// Participant Address Class
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class Address
    {
        /// <summary>
        /// [Serializable] makes binary serialization write these private fields by name, so
        /// renaming a field breaks stored or exchanged binary data. No member validates or trims
        /// its value, and null is accepted everywhere.
        /// </summary>
        private string _addressLine1;
        private string _addressLine2;
        private string _addressNickName;
        private string _addressType;
        private string _city;
        private string _companyName;
        private string _countryCode;
        private string _postalCode;
        private string _stateProvince;

        /// <summary>
        /// Gets or sets the Participant Address Line 1.
        /// </summary>
        /// <value>
        /// The address line1.
        /// </value>
        [DataMember]
        public string addressLine1
        {
            // The DataContract wire name is the property name as spelled, lowercase included, so
            // renaming a property changes the contract. With no Order set, members go out
            // alphabetically, which here matches declaration order. A new member lands in its
            // alphabetical slot.
            get { return _addressLine1; }
            set { _addressLine1 = value; }
        }

        /// <summary>
        /// Gets or sets the Participant Address Line 2.
        /// </summary>
        /// <value>
        /// The address line2.
        /// </value>
        [DataMember]
        public string addressLine2
        {
            get { return _addressLine2; }
            set { _addressLine2 = value; }
        }

        /// <summary>
        /// Gets or sets the Address Nick Name.
        /// </summary>
        /// <value>
        /// The name of the address nick.
        /// </value>
        [DataMember]
        public string addressNickName
        {
            get { return _addressNickName; }
            set { _addressNickName = value; }
        }

        /// <summary>
        /// Gets or sets the Address Type
        /// </summary>
        /// <value>
        /// The type of the address.
        /// </value>
        [DataMember]
        public string addressType
        {
            get { return _addressType; }
            set { _addressType = value; }
        }

        /// <summary>
        /// Gets or sets the City.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        [DataMember]
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// Gets or sets the company name.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        [DataMember]
        public string companyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>
        /// The country code.
        /// </value>
        [DataMember]                
        public string countryCode
        {
            // Stored exactly as given; no country code format or length is enforced.
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        /// <summary>
        /// Gets or sets the Postal Code.
        /// </summary>
        /// <value>
        /// The postal code.
        /// </value>
        [DataMember]
        public string postalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }

        /// <summary>
        /// Gets or sets the Participant State/Province
        /// </summary>
        /// <value>
        /// The state province.
        /// </value>
        [DataMember]
        public string stateProvince
        {
            get { return _stateProvince; }
            set { _stateProvince = value; }
        }
    }
}
