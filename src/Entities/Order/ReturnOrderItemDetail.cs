/*
 * Holds the references from a returned item back to the order line it came from: two line numbers
 * in one numbering scheme and the client's own line number. All three are strings passed through
 * unchanged, and each is a [DataMember]. The returnOrderDetail class has the same three members
 * but is a separate type, so values must be copied between them.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Order
{
    [Serializable]
    [DataContract]
    public class ReturnOrderItemDetail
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
