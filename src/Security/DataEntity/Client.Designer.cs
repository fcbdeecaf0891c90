namespace MarsFramework.Security.DataEntity
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="MARSSecurityModel", Name="Client")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Client : EntityObject
    {
        public static Client CreateClient(int clientID, string clientName)
        {
            Client client = new Client();
            client.ClientID = clientID;
            client.ClientName = clientName;
            return client;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientID
        {
            get
            {
                return _ClientID;
            }
            set
            {
                if (_ClientID != value)
                {
                    ClientIDChanging(value);
                    ReportPropertyChanging("ClientID");
                    _ClientID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClientID");
                    ClientIDChanged();
                }
            }
        }
        private int _ClientID;
        partial void ClientIDChanging(int value);
        partial void ClientIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ClientName
        {
            get
            {
                return _ClientName;
            }
            set
            {
                ClientNameChanging(value);
                ReportPropertyChanging("ClientName");
                _ClientName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClientName");
                ClientNameChanged();
            }
        }
        private string _ClientName;
        partial void ClientNameChanging(string value);
        partial void ClientNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ClientParentId
        {
            get
            {
                return _ClientParentId;
            }
            set
            {
                ClientParentIdChanging(value);
                ReportPropertyChanging("ClientParentId");
                _ClientParentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientParentId");
                ClientParentIdChanged();
            }
        }
        private Nullable<int> _ClientParentId;
        partial void ClientParentIdChanging(Nullable<int> value);
        partial void ClientParentIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ClientMasterId
        {
            get
            {
                return _ClientMasterId;
            }
            set
            {
                ClientMasterIdChanging(value);
                ReportPropertyChanging("ClientMasterId");
                _ClientMasterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientMasterId");
                ClientMasterIdChanged();
            }
        }
        private Nullable<int> _ClientMasterId;
        partial void ClientMasterIdChanging(Nullable<int> value);
        partial void ClientMasterIdChanged();
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientAttributeValue_Client", "ClientAttributeValue")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<ClientAttributeValue> ClientAttributeValues
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientAttributeValue>("MARSSecurityModel.FK_ClientAttributeValue_Client", "ClientAttributeValue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientAttributeValue>("MARSSecurityModel.FK_ClientAttributeValue_Client", "ClientAttributeValue", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientRegex_Client", "ClientRegex")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<ClientRegex> ClientRegexes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientRegex>("MARSSecurityModel.FK_ClientRegex_Client", "ClientRegex");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientRegex>("MARSSecurityModel.FK_ClientRegex_Client", "ClientRegex", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_Identity_Client", "Identity")]
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Identity> Identities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Identity>("MARSSecurityModel.FK_Identity_Client", "Identity");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Identity>("MARSSecurityModel.FK_Identity_Client", "Identity", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientImplementation_Client", "ClientImplementation")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<ClientImplementation> ClientImplementations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientImplementation>("MARSSecurityModel.FK_ClientImplementation_Client", "ClientImplementation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientImplementation>("MARSSecurityModel.FK_ClientImplementation_Client", "ClientImplementation", value);
                }
            }
        }
    }
}
