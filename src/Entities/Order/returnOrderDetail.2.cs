/*
 * Mirrors ReturnOrderItemDetail member for member but is the type that OrderStatusDetail stores
 * for a return. Its three string members are plain get/set pairs, each a [DataMember], with null
 * as the unset value and no check on format. Renaming this class means updating the field and
 * property types in OrderStatusDetail, whose property carries the same name.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class returnOrderDetail
    {
        #region [ Fields ]
        private string _originalObvifenLineNumber;
        private string _originalObvifenLineLevelNumber;
        private string _originalClientOrderLineNumber;

        #endregion

        #region [ Properties ]

        [DataMember]
        public string originalObvifenLineNumber
        {
            get
            {
                return _originalObvifenLineNumber;
            }
            set
            {
                _originalObvifenLineNumber = value;
            }
        }

        [DataMember]
        public string originalObvifenLineLevelNumber
        {
            get
            {
                return _originalObvifenLineLevelNumber;
            }
            set
            {
                _originalObvifenLineLevelNumber = value;
            }
        }

        [DataMember]
        public string originalClientOrderLineNumber
        {
            get
            {
                return _originalClientOrderLineNumber;
            }
            set
            {
                _originalClientOrderLineNumber = value;
            }
        }
        #endregion
    }
}
