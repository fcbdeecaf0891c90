/*
 * Describes one error or warning as a data contract: its number, prefix, text and description,
 * plus the object it concerns, given by identifier and an optional index.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework
{
    [Serializable]
    [DataContract]
    public class ErrorRecord
    {
        private string _errorDescription;
        private string _errorNumber;
        private string _errorPrefix;
        private string _errorText;
        private string _objectIdentifier;
        /// <summary>
        /// Nullable so an error can omit the index: null means no position was given, while 0 is a
        /// real position.
        /// </summary>
        private int? _objectIndex;
        private bool? _objectIndexFieldSpecified;
        /// <summary>
        /// Null, true and false are distinct states, and null means not stated.
        /// </summary>
        private bool? _warningOnly;

        [DataMember]
        public string errorDescription { get { return _errorDescription; } set { _errorDescription = value; } }
        [DataMember]
        public string errorNumber { get { return _errorNumber; } set { _errorNumber = value; } }
        [DataMember]
        public string errorPrefix { get { return _errorPrefix; } set { _errorPrefix = value; } }
        [DataMember]
        public string errorText { get { return _errorText; } set { _errorText = value; } }
        [DataMember]
        public string objectIdentifier { get { return _objectIdentifier; } set { _objectIdentifier = value; } }
        [DataMember]
        public int? objectIndex { get { return _objectIndex; } set { _objectIndex = value; } }
        /// <summary>
        /// The property name ends in 1 and the field name does not; serialized data uses the
        /// property name.
        /// </summary>
        [DataMember]
        public bool? objectIndexFieldSpecified1 { get { return _objectIndexFieldSpecified; } set { _objectIndexFieldSpecified = value; } }
        [DataMember]
        public bool? warningOnly { get { return _warningOnly; } set { _warningOnly = value; } }
    }
}
