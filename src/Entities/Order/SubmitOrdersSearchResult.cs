/*
 * Gathers the outcome of submitting orders: response metadata as text, two bools, a list of error
 * records, a list of per-order entry responses and a service status. Each property is a bare
 * get/set over its field. The class has [Serializable] but no [DataContract] or [DataMember], so a
 * field-based serializer sees the underscored fields rather than these property names.
 */
using System;
using System.Collections.Generic;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    public class SubmitOrdersSearchResult
    {
        #region [ Fields ]
        /// <summary>
        /// timestamp stays a string and is never parsed here.
        /// </summary>
        private string _timestamp;
        private string _ack;
        private string _version;
        /// <summary>
        /// success and serverError are set separately; nothing here keeps them consistent with each
        /// other, with ack or with status.
        /// </summary>
        private bool _success;
        private bool _serverError;
        /// <summary>
        /// Both lists start null, so callers should check them before iterating; the getters return
        /// the stored lists, not copies.
        /// </summary>
        private List<ErrorRecord>  _submitOrdersErrorRecords;
        private List<OrderEntryResponse> _orderEntryResponses;
        private ServiceStatus _status;
        #endregion

        public string timestamp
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

        public string ack
        {
            get
            {
                return _ack;
            }
            set
            {
                _ack = value;
            }
        }

        public string version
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

        public bool success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }

        public bool serverError
        {
            get
            {
                return _serverError;
            }
            set
            {
                _serverError = value;
            }
        }

        public List<ErrorRecord>  submitOrdersErrorRecords
        {
            get
            {
                return _submitOrdersErrorRecords;
            }
            set
            {
                _submitOrdersErrorRecords = value;
            }
        }

        public List<OrderEntryResponse> orderEntryResponses
        {
            get
            {
                return _orderEntryResponses;
            }
            set
            {
                _orderEntryResponses = value;
            }
        }

        public ServiceStatus status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

    }
}
