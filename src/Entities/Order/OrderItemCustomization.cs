using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    /// <summary>
    /// Class used to hold Order Item Customization detail.
    /// </summary>
    [DataContract]
    [Serializable]
    public class OrderItemCustomization
    {
        #region properties

        /// <summary>
        /// Attribute used for custom code.
        /// </summary>
        [DataMember()]
        public string customCode { get; set; }

        /// <summary>
        /// Attribute used for custom values.
        /// </summary>
        [DataMember()]
        public string customValue { get; set; }

        /// <summary>
        /// Attribute used for code descrption.
        /// </summary>
        [DataMember()]
        public string codeDescription { get; set; }

        /// <summary>
        /// Attribute used for displayfield type.
        /// </summary>
        [DataMember()]
        public string displayFieldType { get; set; }

        /// <summary>
        /// Attribute used to check whether items is displayable for online.
        /// </summary>
        [DataMember()]
        public bool isOnlineDisplayable { get; set; }

        /// <summary>
        /// Attribute used to check whether items is displayable for online or not.
        /// </summary>
        [IgnoreDataMember]
        public bool isOnlineDisplayableSpecified { get; set; }

        /// <summary>
        /// Attribute used to check whether items is displayable for orderstatus.
        /// </summary>
        [DataMember()]
        public bool isOrderStatusDisplayable { get; set; }

        /// <summary>
        /// Attribute used to check whether items is displayable for orderstatus or not.
        /// </summary>
        [IgnoreDataMember]
        public bool isOrderStatusDisplayableSpecified { get; set; }

        #endregion
    }
}
