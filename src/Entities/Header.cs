using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using MarsFramework.Security;

namespace MarsFramework.Entities
{
    /// <summary>
    /// The Header is used by any RENVATEC Web Service to identify the application.  
    /// </summary>
    [DataContract(Name = "Header", Namespace = "https://mars.calralio.com/2012/12")]
	public class Header : IHeader
	{
		#region members
		/// <summary>
		/// DataContractSerializer skips constructors and initializers. After deserialization,
		/// TransactionId and Parms are null when the message omits them, and ServiceEvent is always
		/// null.
		/// </summary>
		private string _transId = string.Empty;
        private Collection<Parm> parms = new Collection<Parm>();
        private RENVATECMarsEvent serviceEvent = new RENVATECMarsEvent();
	    private ApplicationData _application;
        private string _securityToken;
        private Member _accountAuth;
        private DateTime _lifeTime;
        private RENVATECPrincipal _principal;

        /// <summary>
        /// ClientAttributes inside ApplicationData is not a data member, so it does not travel with
        /// the header.
        /// </summary>
        [DataMember]
        public ApplicationData Application
        {
            get { return this._application; }
            set { this._application = value; }
        }

        /// <summary>
        /// Marked as ignored, so the token is never serialized.
        /// </summary>
        [IgnoreDataMember]
        public string SecurityToken
        {
            get { return this._securityToken; }
            set { this._securityToken = value; }
        }

        [DataMember]
        public Member AccountAuth
        {
            get { return this._accountAuth; }
            set { this._accountAuth = value; }
        }

        /// <summary>
        /// No DataMember, so under DataContract opt-in rules LifeTime is not serialized and
        /// deserializes as DateTime.MinValue.
        /// </summary>
        public DateTime LifeTime
        {
            get { return this._lifeTime; }
            set { this._lifeTime = value; }
        }

        /// <summary>
        /// The transaction id is set by the client and echoed back. (It can be used to track the flow between a client and the Web Service).
        /// </summary>
		[DataMember]
		public virtual string TransactionId
		{
            get { return this._transId; } 
            set { this._transId = value; }
		}

        /// <summary>
        /// Collection of client application parameters
        /// </summary>
        [DataMember]
        public virtual Collection<Parm> Parms
		{
            get { return this.parms; }
            set { this.parms = value; }
		}

        [IgnoreDataMember]
        public RENVATECMarsEvent ServiceEvent
        {
            get { return this.serviceEvent; }
            set { this.serviceEvent = value; }
        }

        /// <summary>
        /// The prinicipal for the security context with which performance track actions are run
        /// </summary>
        [IgnoreDataMember]
        public RENVATECPrincipal Principal
        {
            get { return this._principal; }
            set { this._principal = value; }
        }
        
        #endregion
    }
}
