/*
 * Defines the Implementation entity of MARSSecurityModel. It holds an ImplementationId key, a
 * ServiceId and seven strings named for a class, its namespace and its assembly, and none of its
 * scalar properties accepts null. Each scalar property keeps its value in a private field and
 * reports assignments to the Entity Framework change tracker. Service and ClientImplementations
 * are reached through the RelationshipManager under FK_Implementation_Service and
 * FK_ClientImplementation_Implementation. CreateImplementation assigns all nine values through the
 * setters, so the string null checks run at creation.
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
    [EdmEntityType(NamespaceName="MARSSecurityModel", Name="Implementation")]
    public class Implementation : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Implementation object.
        /// </summary>
        /// <param name="implementationId">Initial value of the ImplementationId property.</param>
        /// <param name="serviceId">Initial value of the ServiceId property.</param>
        /// <param name="implementationName">Initial value of the ImplementationName property.</param>
        /// <param name="implementationClass">Initial value of the ImplementationClass property.</param>
        /// <param name="implementationDescription">Initial value of the ImplementationDescription property.</param>
        /// <param name="implementationNamespace">Initial value of the ImplementationNamespace property.</param>
        /// <param name="implementationAssembly">Initial value of the ImplementationAssembly property.</param>
        /// <param name="implementationAssemblyPath">Initial value of the ImplementationAssemblyPath property.</param>
        /// <param name="implementationAssemblyVersion">Initial value of the ImplementationAssemblyVersion property.</param>
        public static Implementation CreateImplementation(int implementationId, int serviceId, global::System.String implementationName, global::System.String implementationClass, global::System.String implementationDescription, global::System.String implementationNamespace, global::System.String implementationAssembly, global::System.String implementationAssemblyPath, global::System.String implementationAssemblyVersion)
        {
            // Every scalar property of this entity is a factory parameter, so the factory returns
            // a fully populated object. A null in any of the seven strings throws a
            // ConstraintException at that string's assignment, and the partly built object is
            // never returned.
            Implementation implementation = new Implementation();
            implementation.ImplementationId = implementationId;
            implementation.ServiceId = serviceId;
            implementation.ImplementationName = implementationName;
            implementation.ImplementationClass = implementationClass;
            implementation.ImplementationDescription = implementationDescription;
            implementation.ImplementationNamespace = implementationNamespace;
            implementation.ImplementationAssembly = implementationAssembly;
            implementation.ImplementationAssemblyPath = implementationAssemblyPath;
            implementation.ImplementationAssemblyVersion = implementationAssemblyVersion;
            return implementation;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ImplementationId
        {
            get
            {
                return _ImplementationId;
            }
            set
            {
                // Assigning the key value the entity already has skips both change reports. Only a
                // real key change reaches the tracker, which does not accept key changes on an
                // entity it already tracks.
                if (_ImplementationId != value)
                {
                    // The changing report comes before the write and the changed report after it,
                    // so the tracker sees both the old and the new value.
                    ReportPropertyChanging("ImplementationId");
                    _ImplementationId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ImplementationId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is zero until assigned.
        /// </summary>
        private int _ImplementationId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ServiceId
        {
            get
            {
                return _ServiceId;
            }
            set
            {
                // Zero or any other int is accepted, and the setter performs no lookup of a
                // matching Service.
                ReportPropertyChanging("ServiceId");
                _ServiceId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServiceId");
            }
        }
        private int _ServiceId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImplementationName
        {
            get
            {
                return _ImplementationName;
            }
            set
            {
                ReportPropertyChanging("ImplementationName");
                // Passing false makes SetValidValue throw a ConstraintException for null. An empty
                // string passes, so ImplementationName = "" is stored as empty.
                _ImplementationName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ImplementationName");
            }
        }
        private global::System.String _ImplementationName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImplementationClass
        {
            get
            {
                return _ImplementationClass;
            }
            set
            {
                ReportPropertyChanging("ImplementationClass");
                // Like every non-key setter here, this one reports the change even when the same
                // string is assigned again.
                _ImplementationClass = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ImplementationClass");
            }
        }
        private global::System.String _ImplementationClass;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImplementationDescription
        {
            get
            {
                return _ImplementationDescription;
            }
            set
            {
                ReportPropertyChanging("ImplementationDescription");
                // The description is required like the other strings, so it can be emptied with ""
                // but not cleared with null.
                _ImplementationDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ImplementationDescription");
            }
        }
        private global::System.String _ImplementationDescription;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImplementationNamespace
        {
            get
            {
                return _ImplementationNamespace;
            }
            set
            {
                ReportPropertyChanging("ImplementationNamespace");
                _ImplementationNamespace = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ImplementationNamespace");
            }
        }
        private global::System.String _ImplementationNamespace;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImplementationAssembly
        {
            get
            {
                return _ImplementationAssembly;
            }
            set
            {
                ReportPropertyChanging("ImplementationAssembly");
                // The assembly name, path and version are separate strings. No setter parses them
                // or checks them against each other, so a version such as "1.0" is stored exactly
                // as given.
                _ImplementationAssembly = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ImplementationAssembly");
            }
        }
        private global::System.String _ImplementationAssembly;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImplementationAssemblyPath
        {
            get
            {
                return _ImplementationAssemblyPath;
            }
            set
            {
                ReportPropertyChanging("ImplementationAssemblyPath");
                // The path is kept as plain text, and nothing here checks that it exists or has a
                // particular form.
                _ImplementationAssemblyPath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ImplementationAssemblyPath");
            }
        }
        private global::System.String _ImplementationAssemblyPath;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImplementationAssemblyVersion
        {
            get
            {
                return _ImplementationAssemblyVersion;
            }
            set
            {
                ReportPropertyChanging("ImplementationAssemblyVersion");
                _ImplementationAssemblyVersion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ImplementationAssemblyVersion");
            }
        }
        private global::System.String _ImplementationAssemblyVersion;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_Implementation_Service", "Service")]
        [DataMember()]
        public Service Service
        {
            get
            {
                // Reads the Value of the FK_Implementation_Service reference, which is null when
                // the Service is not loaded or not related. Assigning null clears the
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Service>("MARSSecurityModel.FK_Implementation_Service", "Service").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Service>("MARSSecurityModel.FK_Implementation_Service", "Service").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Service> ServiceReference
        {
            get
            {
                // Returns the reference object itself, so a caller can use Load or IsLoaded. Both
                // this property and Service use the same relationship and role names.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Service>("MARSSecurityModel.FK_Implementation_Service", "Service");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is passed to
                // InitializeRelatedReference for FK_Implementation_Service.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Service>("MARSSecurityModel.FK_Implementation_Service", "Service", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("MARSSecurityModel", "FK_ClientImplementation_Implementation", "ClientImplementation")]
        [DataMember()]
        public EntityCollection<ClientImplementation> ClientImplementations
        {
            get
            {
                // Holds the ClientImplementation objects related through
                // FK_ClientImplementation_Implementation. The collection lives in the
                // RelationshipManager and is empty until those objects are loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientImplementation>("MARSSecurityModel.FK_ClientImplementation_Implementation", "ClientImplementation");
            }
            set
            {
                // Assigning null leaves the existing collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientImplementation>("MARSSecurityModel.FK_ClientImplementation_Implementation", "ClientImplementation", value);
                }
            }
        }

        #endregion

    }
}
