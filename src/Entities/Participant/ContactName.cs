/*
 * Serializable data contract holding a contact's first name, last name and middle initial.
 */
using System;
using System.Runtime.Serialization;

namespace MarsFramework.Entities.Participant
{
    [Serializable]
    [DataContract]
    public class ContactName
    {
        [DataMember]
        public string firstName { get; set; }

        [DataMember]
        public string lastName { get; set; }

        /// <summary>
        /// Typed as a string, so nothing here limits it to one character.
        /// </summary>
        [DataMember]
        public string middleInitial { get; set; }
    }
}
