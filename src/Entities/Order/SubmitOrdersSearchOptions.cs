/*
 * Holds the inputs for one order submission as a mutable bag of six values. Each property passes
 * straight through to its private field, with no checks, defaults or conversion. Callers fill it
 * and pass it on. Nothing here requires an order of assignment or ties one value to another.
 */
using System;
using System.Collections.Generic;
using MarsFramework.Entities.Account;
using MarsFramework.Common.Constants;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    public class SubmitOrdersSearchOptions
    {
        private String _timestamp;
        private String _version;
        private WebServiceRequest _webServiceRequest;
        /// <summary>
        /// This is nullable so a caller can leave it unset (null) as distinct from an explicit
        /// false; _isRetry works the same way.
        /// </summary>
        private Boolean? _enforceUniqueClientOrderNumber;
        private Boolean? _isRetry;
        /// <summary>
        /// The getter returns this same list with no copy, so adding to it changes this object; it
        /// stays null until assigned.
        /// </summary>
        private List<OrderEntry> _orderEntryRequests;

        public String timestamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                _timestamp = value;
            }
        }

        public String version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        public WebServiceRequest webServiceRequest
        {
            get
            {
                return _webServiceRequest;
            }
            set
            {
                _webServiceRequest = value;
            }
        }

        public Boolean? enforceUniqueClientOrderNumber
        {
            get
            {
                return _enforceUniqueClientOrderNumber;
            }
            set
            {
                _enforceUniqueClientOrderNumber = value;
            }
        }

        public Boolean? isRetry
        {
            get
            {
                return _isRetry;
            }
            set
            {
                _isRetry = value;
            }
        }

        public List<OrderEntry> orderEntryRequests
        {
            get
            {
                return _orderEntryRequests;
            }
            set
            {
                _orderEntryRequests = value;
            }
        }

    }
}
