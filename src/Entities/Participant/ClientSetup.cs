/*
 * Carries one client's program configuration as a serializable data contract: branding, setup and
 * invoice filters, the points-to-dollars rate, limits and handling types for external payments,
 * tax registration, program identifiers, and three lists. Each property passes straight through to
 * its private field with no validation, so whatever a caller or deserializer supplies is stored
 * unchanged. Only the DataMember properties take part in data contract serialization, and the
 * fields are reached through them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using MarsFramework.Entities.Billing;


using System.Xml.Serialization;

namespace MarsFramework.Entities.Participant
{
    [Serializable]
    [DataContract]
    public class ClientSetup
    {
        private string _businessModel;
        private string _clientLogoURL;
        private string _clientSetupType;
        private string _clientInvoiceFilter;
        /// <summary>
        /// Reads 0 when it is never set or is absent from incoming data, so code that uses the rate
        /// must allow for zero.
        /// </summary>
        private float _dollarsPerPointConversionRate;
        /// <summary>
        /// The percent limits are strings, not numbers: a value such as "25" must be parsed by
        /// whoever uses it, and null means none was supplied.
        /// </summary>
        private string _minimumExternalPaymentPercent;
        private string _maximumExternalPaymentPercent;
        private string _externalPaymentForShippingSurchargeType;
        private string _externalPaymentForFeesType;
        private string _feesRefundType;
        /// <summary>
        /// A bool cannot express absence, so a missing value reads as false.
        /// </summary>
        private bool _obvifenRegistersTaxes;
        private string _programSegment;
        private string _projectNumber;
        /// <summary>
        /// The three list fields start as null, not empty, so readers must check for null before
        /// iterating.
        /// </summary>
        private List<PaymentRecord> _approvedObvifenPayments;
        private List<CustomParameter> _clientSetupCustomParameters;
        private List<OrderItemConfiguration> _orderItemConfigurations;

        [DataMember]
        public string businessModel { get { return _businessModel; } set { _businessModel= value; } }
        [DataMember]
        public string clientLogoURL { get { return _clientLogoURL; } set { _clientLogoURL = value; } }
        [DataMember]
        public string clientSetupType { get { return _clientSetupType; } set { _clientSetupType = value; } }
        [DataMember]
        public string clientInvoiceFilter { get { return _clientInvoiceFilter; } set { _clientInvoiceFilter = value; } }
        [DataMember]
        public float dollarsPerPointConversionRate { get { return _dollarsPerPointConversionRate; } set { _dollarsPerPointConversionRate = value; } }
        [DataMember]
        public string minimumExternalPaymentPercent { get { return _minimumExternalPaymentPercent; } set { _minimumExternalPaymentPercent = value; } }
        [DataMember]
        public string maximumExternalPaymentPercent { get { return _maximumExternalPaymentPercent; } set { _maximumExternalPaymentPercent = value; } }
        [DataMember]
        public string externalPaymentForShippingSurchargeType { get { return _externalPaymentForShippingSurchargeType; } set { _externalPaymentForShippingSurchargeType = value; } }
        [DataMember]
        public string externalPaymentForFeesType { get { return _externalPaymentForFeesType; } set { _externalPaymentForFeesType = value; } }
        [DataMember]
        public string feesRefundType { get { return _feesRefundType; } set { _feesRefundType = value; } }
        [DataMember]
        public bool obvifenRegistersTaxes { get { return _obvifenRegistersTaxes; } set { _obvifenRegistersTaxes = value; } }
        [DataMember]
        public string programSegment { get { return _programSegment; } set { _programSegment = value; } }
        [DataMember]
        public string projectNumber { get { return _projectNumber; } set { _projectNumber = value; } }
        /// <summary>
        /// The getter returns the stored list itself, so adding to the returned list changes this
        /// ClientSetup.
        /// </summary>
        [DataMember]
        public List<PaymentRecord> approvedObvifenPayments { get { return _approvedObvifenPayments; } set { _approvedObvifenPayments = value; } }
        [DataMember]
        public List<CustomParameter> clientSetupCustomParameters { get { return _clientSetupCustomParameters; } set { _clientSetupCustomParameters = value; } }
        [DataMember]
        public List<OrderItemConfiguration> orderItemConfigurations { get { return _orderItemConfigurations; } set { _orderItemConfigurations = value; } }
    }
}
