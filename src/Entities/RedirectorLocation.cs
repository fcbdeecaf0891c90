/*
 * Describes one destination a redirector can send a user to: keys and descriptions for the
 * destination and its location, three bools marking it as a home, login or return location, two
 * URLs and a list of custom parameters. Each member is a [DataMember] property over its own field,
 * with no logic. The three bools are independent, so a location may be marked for several roles or
 * none, and any choice among locations is made by the code that reads them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities
{
    [Serializable]
    [DataContract]
    public class RedirectorLocation
    {
        #region [ Fields ]
        private string _destinationDescription;
        /// <summary>
        /// Keys and descriptions are separate strings, and nothing here links a key to its
        /// description.
        /// </summary>
        private string _destinationKey;
        private string _destinationLocationDescription;
        private string _destinationLocationKey;
        /// <summary>
        /// A bool left unset reads false, so an absent value cannot be told apart from an explicit
        /// false.
        /// </summary>
        private bool _homeLocation;
        private bool _loginLocation;
        private bool _returnLocation;
        /// <summary>
        /// Both URLs are plain strings with no parsing or checking, so a null, empty or relative
        /// value is stored as given.
        /// </summary>
        private string _directLinkURL;
        private string _destinationOverrideURL;
        /// <summary>
        /// The list is null until assigned; the getter returns the stored list, so changes made
        /// through it are seen by every holder of this object.
        /// </summary>
        private List<CustomParameter> _destinationCustomParameters;

        #endregion

        #region [ Properties ]
        [DataMember]
        public string destinationDescription
        {
            get
            {
                return _destinationDescription;
            }
            set
            {
                _destinationDescription = value;
            }
        }

        [DataMember]
        public string destinationKey
        {
            get
            {
                return _destinationKey;
            }
            set
            {
                _destinationKey = value;
            }
        }

        [DataMember]
        public string destinationLocationDescription
        {
            get
            {
                return _destinationLocationDescription;
            }
            set
            {
                _destinationLocationDescription = value;
            }
        }

        [DataMember]
        public string destinationLocationKey
        {
            get
            {
                return _destinationLocationKey;
            }
            set
            {
                _destinationLocationKey = value;
            }
        }

        [DataMember]
        public bool homeLocation
        {
            get
            {
                return _homeLocation;
            }
            set
            {
                _homeLocation = value;
            }
        }

        [DataMember]
        public bool loginLocation
        {
            get
            {
                return _loginLocation;
            }
            set
            {
                _loginLocation = value;
            }
        }

        [DataMember]
        public bool returnLocation
        {
            get
            {
                return _returnLocation;
            }
            set
            {
                _returnLocation = value;
            }
        }

        [DataMember]
        public string directLinkURL
        {
            get
            {
                return _directLinkURL;
            }
            set
            {
                _directLinkURL = value;
            }
        }

        [DataMember]
        public string destinationOverrideURL
        {
            get
            {
                return _destinationOverrideURL;
            }
            set
            {
                _destinationOverrideURL = value;
            }
        }

        [DataMember]
        public List<CustomParameter> destinationCustomParameters
        {
            get
            {
                return _destinationCustomParameters;
            }
            set
            {
                _destinationCustomParameters = value;
            }
        }

        #endregion
    
    }
}
