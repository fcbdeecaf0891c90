using System;
using System.Collections.Generic;
using MarsFramework.Framework;
using System.Runtime.Serialization;
using System.ServiceModel;
using MarsFramework.Interfaces;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using MarsFramework.Entities;
using MarsFramework.Security;


namespace MarsFramework
{
    /// <summary>
    /// This class holds the information about header details which has to pass through services.
    /// </summary>
    [DataContract]
    public class Header:IHeader
    {
        /// <summary>
        /// These field initializers run only for headers built with new. DataContractSerializer
        /// skips constructors and initializers, so any member missing from a received message is
        /// left null.
        /// </summary>
        private string _transId = string.Empty;
        /// <summary>
        /// A received header without Parms therefore has a null list rather than an empty one, and
        /// the setter also accepts null.
        /// </summary>
        private List<Parm> parms = new List<Parm>();
        /// <summary>
        /// ServiceEvent is not serialized, so on a deserialized header this stays null until
        /// assigned.
        /// </summary>
        private IEvent serviceEvent = new MarsEvent();        

        /// <summary>
        /// App structure used for application configuration parameters
        /// </summary>
        [DataMember]
        public ApplicationData Application
        {
            get;
            set;
        }

        /// <summary>
        /// Crypto token
        /// </summary>
        [IgnoreDataMember]
        public string SecurityToken
        {
            // This is not part of the data contract, so a received header has no token until one
            // is set locally.
            get;
            set;
        }

        /// <summary>
        /// Account Authentication member
        /// </summary>
        [DataMember]
        public Member AccountAuth
        {
            get;
            set;

        }
        /// <summary>
        /// Lifetime for the header
        /// </summary>
        public DateTime LifeTime { get; set; }
        /// <summary>
        ///TransactionId for client
        /// </summary>
        [DataMember]
        public virtual string TransactionId
        {
            get { return _transId; }
            set { _transId = value; }
        }

        [DataMember()]
        public virtual List<Parm> Parms
        {
            get { return parms; }
            set { parms = value; }
        }

        /// <summary>
        /// Event Logging 
        /// </summary>

        [IgnoreDataMember]
        public IEvent ServiceEvent
        {
            get { return serviceEvent; }
            set { serviceEvent = value; }
        }

        /// <summary>
        /// MMS specific content so we know who is using the header
        /// </summary>
        [IgnoreDataMember]
        public MMSPrincipal Principal { get; set; }
    }
}
