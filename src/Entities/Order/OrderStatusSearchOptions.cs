/*
 * Holds an optional client order number and an optional obvifen order number as a search filter;
 * both stay null until set.
 */
using System;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    public class OrderStatusSearchOptions
    {
        private string _clientOrderNumber;
        private string _obvifenOrderNumber;

        public string clientOrderNumber { get { return _clientOrderNumber; } set { _clientOrderNumber = value; } }
        public string obvifenOrderNumber { get { return _obvifenOrderNumber; } set { _obvifenOrderNumber = value; } }
    }
}
