namespace MarsFramework.Security.DataEntity
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="MARSSecurityModel", Name="ClientImplementation")]
    public partial class ClientImplementation : EntityObject
    {
        public static ClientImplementation CreateClientImplementation(int clientImplId, int clientId, int implementationId)
        {
            ClientImplementation clientImplementation = new ClientImplementation();
            clientImplementation.ClientImplId = clientImplId;
            clientImplementation.ClientId = clientId;
            clientImplementation.ImplementationId = implementationId;
            return clientImplementation;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientImplId
        {
            get
            {
                return _ClientImplId;
            }
            set
            {
                if (_ClientImplId != value)
                {
                    ClientImplIdChanging(value);
                    ReportPropertyChanging("ClientImplId");
                    _ClientImplId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClientImplId");
                    ClientImplIdChanged();
                }
            }
        }
        private int _ClientImplId;
        partial void ClientImplIdChanging(int value);
        partial void ClientImplIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                ClientIdChanging(value);
                ReportPropertyChanging("ClientId");
                _ClientId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientId");
                ClientIdChanged();
            }
        }
        private int _ClientId;
        partial void ClientIdChanging(int value);
        partial void ClientIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ImplementationId
        {
            get
            {
                return _ImplementationId;
            }
            set
            {
                ImplementationIdChanging(value);
                ReportPropertyChanging("ImplementationId");
                _ImplementationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImplementationId");
                ImplementationIdChanged();
            }
        }
        private int _ImplementationId;
        partial void ImplementationIdChanging(int value);
        partial void ImplementationIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ImplementationFilter
        {
            get
            {
                return _ImplementationFilter;
            }
            set
            {
                ImplementationFilterChanging(value);
                ReportPropertyChanging("ImplementationFilter");
                _ImplementationFilter = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImplementationFilter");
                ImplementationFilterChanged();
            }
        }
        private string _ImplementationFilter;
        partial void ImplementationFilterChanging(string value);
        partial void ImplementationFilterChanged();
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientImplementation_Client", "Client")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientImplementation_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientImplementation_Client", "Client").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientImplementation_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("MARSSecurityModel.FK_ClientImplementation_Client", "Client", value);
                }
            }
        }
    
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientImplementation_Implementation", "Implementation")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        public Implementation Implementation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Implementation>("MARSSecurityModel.FK_ClientImplementation_Implementation", "Implementation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Implementation>("MARSSecurityModel.FK_ClientImplementation_Implementation", "Implementation").Value = value;
            }
        }
    
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Implementation> ImplementationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Implementation>("MARSSecurityModel.FK_ClientImplementation_Implementation", "Implementation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Implementation>("MARSSecurityModel.FK_ClientImplementation_Implementation", "Implementation", value);
                }
            }
        }
    }
}
