/*
 * Describes one order's status as returned data: three order numbers from different sources,
 * header values, an optional return reference and a list of per-line statuses. Every property is a
 * direct get/set over its field, and all are [DataMember], so DataContractSerializer carries each
 * one. Nothing checks that the order numbers agree or that the line statuses belong to this order;
 * the object holds whatever the code filling it assigns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class OrderStatusDetail
    {
        #region [ Fields ]
        private string _obvifenOrderNumber;
        private string _clientOrderNumber;
        private string _externalMerchantOrderNumber;
        /// <summary>
        /// The entered date is kept as text, so its format is whatever the source supplied, and
        /// callers must parse it themselves.
        /// </summary>
        private string _orderEnteredDate;
        private string _orderMerchant;
        private string _orderModel;
        /// <summary>
        /// A single-precision float holds about seven significant digits, so a total such as
        /// 12345.678 is stored only approximately.
        /// </summary>
        private float _orderPriceTotal;
        private string _orderStatus;
        private string _orderType;
        /// <summary>
        /// Points at a returnOrderDetail, not a ReturnOrderItemDetail; the two types have the same
        /// three members but are separate classes.
        /// </summary>
        private returnOrderDetail _returnOrderDetail;
        private List<OrderLineStatus> _orderLineStatuses;
        #endregion

        #region [ Properties ]

        [DataMember]
        public string obvifenOrderNumber
        {
            get
            {
                return _obvifenOrderNumber;
            }
            set
            {
                _obvifenOrderNumber = value;
            }
        }


        [DataMember]
        public string clientOrderNumber
        {
            get
            {
                return _clientOrderNumber;
            }
            set
            {
                _clientOrderNumber = value;
            }
        }

        [DataMember]
        public string externalMerchantOrderNumber
        {
            get
            {
                return _externalMerchantOrderNumber;
            }
            set
            {
                _externalMerchantOrderNumber = value;
            }
        }

        [DataMember]
        public string orderEnteredDate
        {
            get
            {
                return _orderEnteredDate;
            }
            set
            {
                _orderEnteredDate = value;
            }
        }

        [DataMember]
        public string orderMerchant
        {
            get
            {
                return _orderMerchant;
            }
            set
            {
                _orderMerchant = value;
            }
        }

        [DataMember]
        public string orderModel
        {
            get
            {
                return _orderModel;
            }
            set
            {
                _orderModel = value;
            }
        }

        [DataMember]
        public float orderPriceTotal
        {
            get
            {
                return _orderPriceTotal;
            }
            set
            {
                _orderPriceTotal = value;
            }
        }

        [DataMember]
        public string orderStatus
        {
            get
            {
                return _orderStatus;
            }
            set
            {
                _orderStatus = value;
            }
        }

        [DataMember]
        public string orderType
        {
            get
            {
                return _orderType;
            }
            set
            {
                _orderType = value;
            }
        }

        /// <summary>
        /// The property shares the name returnOrderDetail with its type, which C# allows; it stays
        /// null unless assigned, so an order with no return simply leaves it unset.
        /// </summary>
        [DataMember]
        public returnOrderDetail returnOrderDetail
        {
            get
            {
                return _returnOrderDetail;
            }
            set
            {
                _returnOrderDetail = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored list itself, so items a caller adds or removes change
        /// this object; the list is null until set.
        /// </summary>
        [DataMember]
        public List<OrderLineStatus> orderLineStatuses
        {
            get
            {
                return _orderLineStatuses;
            }
            set
            {
                _orderLineStatuses = value;
            }
        }
        #endregion
    }
}
