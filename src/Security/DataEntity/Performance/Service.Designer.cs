namespace MarsFramework.Security.DataEntity.Performance
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
	
	/// <summary>

	/// No Metadata Documentation available.

	/// <summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="MARSModel", Name="Service")]
    public partial class Service : EntityObject
    {
        #region Factory Method
    	
        /// <summary>
        /// Create a new Service object.
        /// </summary>
        /// <param name="serviceID">Initial value of the ServiceID property.</param>
        /// <param name="serviceName">Initial value of the ServiceName property.</param>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        public static Service CreateService(global::System.Int32 serviceID, global::System.String serviceName, global::System.Int32 applicationID)
        {
            Service service = new Service();
            service.ServiceID = serviceID;
            service.ServiceName = serviceName;
            service.ApplicationID = applicationID;
            return service;
        }

        #endregion
        #region Primitive Properties
    	
        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ServiceID
        {
            get
            {
                return _ServiceID;
            }
            set
            {
                if (_ServiceID != value)
                {
                    OnServiceIDChanging(value);
                    ReportPropertyChanging("ServiceID");
                    _ServiceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ServiceID");
                    OnServiceIDChanged();
                }
            }
        }
        private global::System.Int32 _ServiceID;
        partial void OnServiceIDChanging(global::System.Int32 value);
        partial void OnServiceIDChanged();

        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _ServiceDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceDescription");
                OnServiceDescriptionChanged();
            }
        }
        private global::System.String _ServiceDescription;
        partial void OnServiceDescriptionChanging(global::System.String value);
        partial void OnServiceDescriptionChanged();
    
        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ApplicationID
        {
            get
            {
                return _ApplicationID;
            }
            set
            {
                OnApplicationIDChanging(value);
                ReportPropertyChanging("ApplicationID");
                _ApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationID");
                OnApplicationIDChanged();
            }
        }
        private global::System.Int32 _ApplicationID;
        partial void OnApplicationIDChanging(global::System.Int32 value);
        partial void OnApplicationIDChanged();
    
        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ServiceParentID
        {
            get
            {
                return _ServiceParentID;
            }
            set
            {
                OnServiceParentIDChanging(value);
                ReportPropertyChanging("ServiceParentID");
                _ServiceParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServiceParentID");
                OnServiceParentIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ServiceParentID;
        partial void OnServiceParentIDChanging(Nullable<global::System.Int32> value);
        partial void OnServiceParentIDChanged();

        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ServiceCode
        {
            get
            {
                return _ServiceCode;
            }
            set
            {
                OnServiceCodeChanging(value);
                ReportPropertyChanging("ServiceCode");
                _ServiceCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceCode");
                OnServiceCodeChanged();
            }
        }
        private global::System.String _ServiceCode;
        partial void OnServiceCodeChanging(global::System.String value);
        partial void OnServiceCodeChanged();
        #endregion
    	#region Navigation Properties
    	
        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Service_Application_ApplicationID", "Application")]
        public Application Application
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("MARSModel.FK_Perf_Service_Application_ApplicationID", "Application").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("MARSModel.FK_Perf_Service_Application_ApplicationID", "Application").Value = value;
            }
        }

        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Application> ApplicationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("MARSModel.FK_Perf_Service_Application_ApplicationID", "Application");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Application>("MARSModel.FK_Perf_Service_Application_ApplicationID", "Application", value);
                }
            }
        }

        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Event_Service_ServiceID", "Event")]
        public EntityCollection<Event> Events
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Event>("MARSModel.FK_Perf_Event_Service_ServiceID", "Event");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Event>("MARSModel.FK_Perf_Event_Service_ServiceID", "Event", value);
                }
            }
        }

        /// <summary>

        /// No Metadata Documentation available.

        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSModel", "FK_Perf_Log_Service_ServiceID", "Log")]
        public EntityCollection<Log> Logs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Log>("MARSModel.FK_Perf_Log_Service_ServiceID", "Log");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Log>("MARSModel.FK_Perf_Log_Service_ServiceID", "Log", value);
                }
            }
        }

        #endregion
    }
}
