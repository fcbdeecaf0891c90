namespace MarsFramework.Security.DataEntity
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="MARSSecurityModel", Name="ClientAttribute")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ClientAttribute : EntityObject
    {
        public static ClientAttribute CreateClientAttribute(int attributeId, string attributeName, string attributeCode)
        {
            ClientAttribute clientAttribute = new ClientAttribute();
            clientAttribute.AttributeId = attributeId;
            clientAttribute.AttributeName = attributeName;
            clientAttribute.AttributeCode = attributeCode;
            return clientAttribute;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AttributeId
        {
            get
            {
                return _AttributeId;
            }
            set
            {
                if (_AttributeId != value)
                {
                    AttributeIdChanging(value);
                    ReportPropertyChanging("AttributeId");
                    _AttributeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AttributeId");
                    AttributeIdChanged();
                }
            }
        }
        private int _AttributeId;
        partial void AttributeIdChanging(int value);
        partial void AttributeIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string AttributeName
        {
            get
            {
                return _AttributeName;
            }
            set
            {
                AttributeNameChanging(value);
                ReportPropertyChanging("AttributeName");
                _AttributeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AttributeName");
                AttributeNameChanged();
            }
        }
        private string _AttributeName;
        partial void AttributeNameChanging(string value);
        partial void AttributeNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string AttributeCode
        {
            get
            {
                return _AttributeCode;
            }
            set
            {
                AttributeCodeChanging(value);
                ReportPropertyChanging("AttributeCode");
                _AttributeCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AttributeCode");
                AttributeCodeChanged();
            }
        }
        private string _AttributeCode;
        partial void AttributeCodeChanging(string value);
        partial void AttributeCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AttributeDescription
        {
            get
            {
                return _AttributeDescription;
            }
            set
            {
                AttributeDescriptionChanging(value);
                ReportPropertyChanging("AttributeDescription");
                _AttributeDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AttributeDescription");
                AttributeDescriptionChanged();
            }
        }
        private string _AttributeDescription;
        partial void AttributeDescriptionChanging(string value);
        partial void AttributeDescriptionChanged();
    
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientAttributeValue_ClientAttribute", "ClientAttributeValue")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<ClientAttributeValue> ClientAttributeValues
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientAttributeValue>("MARSSecurityModel.FK_ClientAttributeValue_ClientAttribute", "ClientAttributeValue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientAttributeValue>("MARSSecurityModel.FK_ClientAttributeValue_ClientAttribute", "ClientAttributeValue", value);
                }
            }
        }
    }
}
