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
    [EdmEntityTypeAttribute(NamespaceName="MARSSecurityModel", Name="ClientAttributeValue")]
    public partial class ClientAttributeValue : EntityObject
    {
        public static ClientAttributeValue CreateClientAttributeValue(int clientAttributeValueId, int clientId, int attributeId, string value)
        {
            ClientAttributeValue clientAttributeValue = new ClientAttributeValue();
            clientAttributeValue.ClientAttributeValueId = clientAttributeValueId;
            clientAttributeValue.ClientId = clientId;
            clientAttributeValue.AttributeId = attributeId;
            clientAttributeValue.Value = value;
            return clientAttributeValue;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientAttributeValueId
        {
            get
            {
                return _ClientAttributeValueId;
            }
            set
            {
                if (_ClientAttributeValueId != value)
                {
                    ClientAttributeValueIdChanging(value);
                    ReportPropertyChanging("ClientAttributeValueId");
                    _ClientAttributeValueId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClientAttributeValueId");
                    ClientAttributeValueIdChanged();
                }
            }
        }
        private int _ClientAttributeValueId;
        partial void ClientAttributeValueIdChanging(int value);
        partial void ClientAttributeValueIdChanged();
    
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
        public int AttributeId
        {
            get
            {
                return _AttributeId;
            }
            set
            {
                AttributeIdChanging(value);
                ReportPropertyChanging("AttributeId");
                _AttributeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AttributeId");
                AttributeIdChanged();
            }
        }
        private int _AttributeId;
        partial void AttributeIdChanging(int value);
        partial void AttributeIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ValueChanging(value);
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Value");
                ValueChanged();
            }
        }
        private string _Value;
        partial void ValueChanging(string value);
        partial void ValueChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FilterCriteria
        {
            get
            {
                return _FilterCriteria;
            }
            set
            {
                FilterCriteriaChanging(value);
                ReportPropertyChanging("FilterCriteria");
                _FilterCriteria = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FilterCriteria");
                FilterCriteriaChanged();
            }
        }
        private string _FilterCriteria;
        partial void FilterCriteriaChanging(string value);
        partial void FilterCriteriaChanged();
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientAttributeValue_Client", "Client")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientAttributeValue_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientAttributeValue_Client", "Client").Value = value;
            }
        }
    
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientAttributeValue_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("MARSSecurityModel.FK_ClientAttributeValue_Client", "Client", value);
                }
            }
        }
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientAttributeValue_ClientAttribute", "ClientAttribute")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public ClientAttribute ClientAttribute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientAttribute>("MARSSecurityModel.FK_ClientAttributeValue_ClientAttribute", "ClientAttribute").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientAttribute>("MARSSecurityModel.FK_ClientAttributeValue_ClientAttribute", "ClientAttribute").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ClientAttribute> ClientAttributeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientAttribute>("MARSSecurityModel.FK_ClientAttributeValue_ClientAttribute", "ClientAttribute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ClientAttribute>("MARSSecurityModel.FK_ClientAttributeValue_ClientAttribute", "ClientAttribute", value);
                }
            }
        }
    }
}
