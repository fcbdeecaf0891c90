/*
 * Defines the Identity entity of the MARSSecurityModel conceptual model as an Entity Framework
 * EntityObject. Each scalar property keeps its value in a private field, and its setter reports
 * the change to the change tracker before and after writing that field. The navigation properties
 * hold no fields: they read and write the related Challenge, IpFilter, Right and Client objects
 * through the entity's RelationshipManager. CreateIdentity builds a detached instance by assigning
 * each required value through those same setters, so the non-null string checks run at
 * construction. IsReference on the DataContract lets a graph that points back to this identity
 * serialize without looping, such as an IpFilter whose Identity is this object.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace MarsFramework.Security.DataEntity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="MARSSecurityModel", Name="Identity")]
    public class Identity : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Identity object.
        /// </summary>
        /// <param name="identityId">Initial value of the IdentityId property.</param>
        /// <param name="pAXID">Initial value of the PAXID property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="failedLogins">Initial value of the FailedLogins property.</param>
        /// <param name="locked">Initial value of the Locked property.</param>
        public static Identity CreateIdentity(int identityId, global::System.String pAXID, global::System.String firstName, global::System.String lastName, global::System.String password, int failedLogins, global::System.Boolean locked)
        {
            // Each required value goes through its property setter rather than straight into the
            // field, so SetValidValue rejects a null PAXID, FirstName, LastName or Password with a
            // ConstraintException. For example, CreateIdentity(1, null, "A", "B", "p", 0, false)
            // throws at the PAXID assignment, before FirstName is set. ClientId, UserName,
            // InitialPasswordChangeDt, ChangePassword and AuthModule are not parameters, so they
            // stay null.
            Identity identity = new Identity();
            identity.IdentityId = identityId;
            identity.PAXID = pAXID;
            identity.FirstName = firstName;
            identity.LastName = lastName;
            identity.Password = password;
            identity.FailedLogins = failedLogins;
            identity.Locked = locked;
            return identity;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int IdentityId
        {
            get
            {
                return _IdentityId;
            }
            set
            {
                // The equality check turns assigning the current key into a no-op with no
                // notifications, so only a real key change is reported. The change tracker does
                // not allow a key change on an entity it already tracks.
                if (_IdentityId != value)
                {
                    // ReportPropertyChanging runs before the field write so the tracker can
                    // capture the old value. ReportPropertyChanged, after the write, marks the
                    // property modified and raises PropertyChanged.
                    ReportPropertyChanging("IdentityId");
                    // For a value type, SetValidValue passes the value through unchanged.
                    _IdentityId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdentityId");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, which is zero on a new Identity until it is assigned.
        /// </summary>
        private int _IdentityId;
        /// <summary>
        /// Backing field for ClientId, whose default null means no value has been set.
        /// </summary>
        private global::System.Nullable<int> _ClientId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<int> ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                // Unlike the key setter, this setter and the other non-key setters report a change
                // even when the new value equals the old one.
                ReportPropertyChanging("ClientId");
                _ClientId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientId");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String PAXID
        {
            get
            {
                return _PAXID;
            }
            set
            {
                ReportPropertyChanging("PAXID");
                // Passing false as the nullability flag makes SetValidValue throw a
                // ConstraintException for null, which matches IsNullable=false on the attribute.
                // An empty string is accepted and stored.
                _PAXID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PAXID");
            }
        }
        private global::System.String _PAXID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                // The setter only checks for null and records the change, and the value is stored
                // and returned exactly as assigned.
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // Passing true allows null, so UserName can be cleared. AuthModule uses the same
                // flag, and the nullable value-type properties also accept null.
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> InitialPasswordChangeDt
        {
            get
            {
                return _InitialPasswordChangeDt;
            }
            set
            {
                ReportPropertyChanging("InitialPasswordChangeDt");
                // A null date is stored as it is, with no default substituted.
                _InitialPasswordChangeDt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InitialPasswordChangeDt");
            }
        }
        private global::System.Nullable<global::System.DateTime> _InitialPasswordChangeDt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int FailedLogins
        {
            get
            {
                return _FailedLogins;
            }
            set
            {
                ReportPropertyChanging("FailedLogins");
                // Any int is accepted, including negatives, because the setter applies no range
                // check. Counting and resetting failed logins are left to the caller.
                _FailedLogins = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FailedLogins");
            }
        }
        private int _FailedLogins;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                ReportPropertyChanging("Locked");
                // Locked and FailedLogins are independent here, so setting one never changes the
                // other.
                _Locked = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Locked");
            }
        }
        private global::System.Boolean _Locked;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Boolean> ChangePassword
        {
            get
            {
                return _ChangePassword;
            }
            set
            {
                ReportPropertyChanging("ChangePassword");
                // Three states are possible: true, false or null. Null is a separate value from
                // false for anything that reads it.
                _ChangePassword = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChangePassword");
            }
        }
        private global::System.Nullable<global::System.Boolean> _ChangePassword;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AuthModule
        {
            get
            {
                return _AuthModule;
            }
            set
            {
                ReportPropertyChanging("AuthModule");
                _AuthModule = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AuthModule");
            }
        }
        private global::System.String _AuthModule;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_Challenge_Identity", "Challenge")]
        [DataMemberAttribute()]
        public EntityCollection<Challenge> Challenges
        {
            get
            {
                // The collection comes from the RelationshipManager under the relationship name
                // and the target role name. It reflects whichever Challenge objects are loaded or
                // attached for this identity, and it is empty when there are none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Challenge>("MARSSecurityModel.FK_Challenge_Identity", "Challenge");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays in place. A
                // non-null collection is passed to InitializeRelatedCollection for this
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Challenge>("MARSSecurityModel.FK_Challenge_Identity", "Challenge", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_Identity_Client", "Client")]
        [DataMemberAttribute()]
        public Client Client
        {
            get
            {
                // Returns the Value of the FK_Identity_Client reference, which is null when no
                // Client is loaded or related. Assigning null here clears the relationship,
                // whereas the collection setters ignore null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_Identity_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_Identity_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                // Exposes the EntityReference itself, so a caller can check IsLoaded or call Load
                // to fetch the Client. It uses the same relationship and role names as Client, so
                // both properties see the same related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_Identity_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("MARSSecurityModel.FK_Identity_Client", "Client", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_IpFilter_Identity", "IpFilter")]
        [DataMemberAttribute()]
        public EntityCollection<IpFilter> IpFilters
        {
            get
            {
                // Same pattern as Challenges, but over FK_IpFilter_Identity. That is the
                // relationship IpFilter.Identity uses from the other end, so each filter in this
                // collection has this identity as its Identity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<IpFilter>("MARSSecurityModel.FK_IpFilter_Identity", "IpFilter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<IpFilter>("MARSSecurityModel.FK_IpFilter_Identity", "IpFilter", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_Right_Identity", "Right")]
        [DataMemberAttribute()]
        public EntityCollection<Right> Rights
        {
            get
            {
                // Rights follows the same pattern over FK_Right_Identity, and it is empty until
                // related Right objects are loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Right>("MARSSecurityModel.FK_Right_Identity", "Right");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Right>("MARSSecurityModel.FK_Right_Identity", "Right", value);
                }
            }
        }

        #endregion

    }
}
