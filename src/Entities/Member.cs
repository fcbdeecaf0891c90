using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MarsFramework.Interfaces;

namespace MarsFramework.Entities
{
    /// <summary>
    /// A member contains all information that constitues a user.
    /// </summary>
    [DataContract(Name = "Member", Namespace = "https://mars.calralio.com/2012/12")]
	public class Member : IMember
	{
        /// <summary>
        /// Neither field is a data member. DataContractSerializer skips initializers, so after
        /// deserialization Password is null unless the message carries it.
        /// </summary>
        internal StringBuilder token;
        internal string pwdReturn = string.Empty;
        private string _accountId;
        private string _passwordStrengthRegex;

        /// <summary>
        /// Unique Identifier
        /// </summary>
        [DataMember]
        public virtual string AccountId
        {
            get { return this._accountId; }
            set { this._accountId = value; }
        }

        /// <summary>
        /// The password.
        /// </summary>
        [DataMember]
        public virtual string Password
        {
            get { return this.pwdReturn; }

            set
            { //keep a tally of attempts at password 
                if (this.token == null) this.token = new StringBuilder();

                this.token.Append( value );
                this.pwdReturn = value;
            }
        }
        
        /// <summary>
        /// Internal use only
        /// </summary>
        public virtual StringBuilder Token
        {
            // Null until Password has been set at least once.
            get { return this.token; }
        }

        /// <summary>
        /// Expression to evaluate the password strength with
        /// </summary>
        [IgnoreDataMember]
        public virtual string PasswordStrengthRegex
        {
            get { return this._passwordStrengthRegex; }
            set { this._passwordStrengthRegex = value; }
        }
	}
}
