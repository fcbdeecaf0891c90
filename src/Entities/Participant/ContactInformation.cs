/*
 * Groups one participant's ways of being reached: a list of postal addresses, an email address,
 * and separate phone and fax numbers. Every member is a [DataMember] property that reads and
 * writes its field directly, so values pass through without format checks and unset ones stay
 * null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Participant
{
    [Serializable]
    [DataContract]
    public class ContactInformation
    {
        #region [ Fields ]
        /// <summary>
        /// The getter returns this same list, so edits through it change the stored addresses; it
        /// is null until a list is assigned.
        /// </summary>
        private List<Address> _addresses;
        private string _emailAddress;
        /// <summary>
        /// All phone and fax numbers are strings, which keeps leading zeros, plus signs and
        /// separators exactly as entered.
        /// </summary>
        private string _homePhoneNumber;
        /// <summary>
        /// The office extension is held apart from the office number, so joining them for display
        /// or dialing is left to the caller.
        /// </summary>
        private string _officePhoneNumber;
        private string _officePhoneNumberExtension;
        private string _mobilePhoneNumber;
        private string _faxNumber;
        #endregion

        #region [ Properties ]

        [DataMember]
        public List<Address> addresses
        {
            get
            {
                return _addresses;
            }
            set
            {
                _addresses = value;
            }
        }

        [DataMember]
        public string emailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                _emailAddress = value;
            }
        }

        [DataMember]
        public string homePhoneNumber
        {
            get
            {
                return _homePhoneNumber;
            }
            set
            {
                _homePhoneNumber = value;
            }
        }

        [DataMember]
        public string officePhoneNumber
        {
            get
            {
                return _officePhoneNumber;
            }
            set
            {
                _officePhoneNumber = value;
            }
        }

        [DataMember]
        public string officePhoneNumberExtension
        {
            get
            {
                return _officePhoneNumberExtension;
            }
            set
            {
                _officePhoneNumberExtension = value;
            }
        }

        [DataMember]
        public string mobilePhoneNumber
        {
            get
            {
                return _mobilePhoneNumber;
            }
            set
            {
                _mobilePhoneNumber = value;
            }
        }

        [DataMember]
        public string faxNumber
        {
            get
            {
                return _faxNumber;
            }
            set
            {
                _faxNumber = value;
            }
        }
        #endregion
    }
}
