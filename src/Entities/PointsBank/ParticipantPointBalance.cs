using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarsFramework.Entities.PointsBank
{
    /// <summary>
    /// Used to pass the participant point bank balance and DollarsPerPointConversionRate back to the partner service
    /// </summary>
    [Serializable]
    [DataContract]
    public class ParticipantPointBalance
    {
        /// <summary>
        /// The balance is sent as text, so nothing here checks that it holds a number. Callers
        /// parse it.
        /// </summary>
        private string _pointBalance;
        /// <summary>
        /// This is single precision, so a rate such as 0.01 is stored approximately, not exactly.
        /// </summary>
        private float _dollarsPerPointConversionRate;

        [DataMember]
        public string PointBalance { get { return _pointBalance; } set { _pointBalance = value; } }
        [DataMember]
        public float DollarsPerPointConversionRate { get { return _dollarsPerPointConversionRate; } set { _dollarsPerPointConversionRate = value; } }
    }
}
