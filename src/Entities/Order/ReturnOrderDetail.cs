namespace MarsFramework.Entities.Order
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Ties a return to its original order by both order numbers. All three values are plain
    /// strings.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ReturnOrderDetail
    {
        [DataMember]
        public string originalObvifenOrderNumber { get; set; }

        [DataMember]
        public string rMASequenceNumber { get; set; }

        [DataMember]
        public string originalClientOrderNumber { get; set; }
    }

    /// <summary>
    /// The original order line that the return refers to.
    /// </summary>
    public partial class ReturnOrderDetail
    {
        #region [ Fields ]
        /// <summary>
        /// Line numbers are strings, so leading zeros are kept as sent.
        /// </summary>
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
