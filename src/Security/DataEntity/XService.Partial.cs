/*
 * Defines the Entity Framework entity for a Service, holding an integer key plus a required name
 * and description, and exposes its Implementation rows through the FK_Implementation_Service
 * association. Each scalar setter runs its Changing hook, reports the change to the tracking base
 * class, stores the value through SetValidValue and then reports completion and runs its Changed
 * hook. The navigation collection keeps no field of its own and is read through the relationship
 * manager.
 */
using System;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Objects;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.EntityClient;
using System.Runtime.Serialization.Formatters;

namespace MarsFramework.Security.DataEntity
{
    /// <summary>
    /// Partial class Service.
    /// </summary>
    /// <remarks>Add partial methods and other code for methods and properties
    /// needed for classes.</remarks>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "MARSSecurityModel", Name = "Service")]
    public partial class Service : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Service object.
        /// </summary>
        public static Service CreateService(global::System.Int32 serviceId, global::System.String serviceName, global::System.String serviceDescription)
        {
            Service service = new Service();
            // The key is assigned first; a serviceId of 0 matches the default and the key setter
            // reports nothing.
            service.ServiceId = serviceId;
            service.ServiceName = serviceName;
            service.ServiceDescription = serviceDescription;
            return service;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ServiceId
        {
            get
            {
                return _ServiceId;
            }
            set
            {
                // Only the key setter skips work when the new value equals the stored one.
                if (_ServiceId != value)
                {
                    OnServiceIdChanging(value);
                    ReportPropertyChanging("ServiceId");
                    _ServiceId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ServiceId");
                    OnServiceIdChanged();
                }
            }
        }
        private global::System.Int32 _ServiceId;
        partial void OnServiceIdChanging(global::System.Int32 value);
        partial void OnServiceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ServiceName
        {
            get
            {
                return _ServiceName;
            }
            set
            {
                OnServiceNameChanging(value);
                ReportPropertyChanging("ServiceName");
                // The false argument marks the value as not nullable, so a null name throws after
                // the Changing hook and report have already run.
                _ServiceName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ServiceName");
                OnServiceNameChanged();
            }
        }
        private global::System.String _ServiceName;
        partial void OnServiceNameChanging(global::System.String value);
        partial void OnServiceNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ServiceDescription
        {
            get
            {
                return _ServiceDescription;
            }
            set
            {
                OnServiceDescriptionChanging(value);
                ReportPropertyChanging("ServiceDescription");
                // A null description is refused the same way; an empty string is accepted.
                _ServiceDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ServiceDescription");
                OnServiceDescriptionChanged();
            }
        }
        private global::System.String _ServiceDescription;
        partial void OnServiceDescriptionChanging(global::System.String value);
        partial void OnServiceDescriptionChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_Implementation_Service", "Implementation")]
        public EntityCollection<Implementation> Implementations
        {
            get
            {
                // Returns the live collection of Implementation rows for this Service's end of
                // FK_Implementation_Service.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Implementation>("MARSSecurityModel.FK_Implementation_Service", "Implementation");
            }
            set
            {
                // A null assignment is ignored; a non-null collection becomes this end of the
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Implementation>("MARSSecurityModel.FK_Implementation_Service", "Implementation", value);
                }
            }
        }

        #endregion

    }
}
